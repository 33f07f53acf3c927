/*
 * Edits one concomitant-pathology record, which is reached through DataObjectAtPath.
 * CustomInitControls binds each input to an attribute of that record. RefreshData then loads
 * linked entities and fills derived values: it shows the selected disease's name in the disabled
 * MKBtextBox, and copies the doctor's SNILS, post code and organisation id from the chosen post
 * into the record. After that it calls base.RefreshData. Editing the disease or the post link box
 * runs RefreshData again, so these derived values follow the new selection.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Entities;
using PriteTra.Contract;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Visual;
using PriteTra.UI.Common;
using AKUZ.Entities;
namespace AKUZ.Client
{
    public partial class CdaFinalDgnConcomitantPathologyRenmezoForm : AKUZDataForm
    {
        private CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO CdaFinalDgnConcomitantPathologyRenmezo
        {
            // This is a direct cast, so the bound object must be this entity type or an exception
            // is thrown.
            get { return (CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO)DataObjectAtPath; }
        }

        public CdaFinalDgnConcomitantPathologyRenmezoForm() : base()
        {
            InitializeComponent();  
        }

        protected override void CustomInitControls()
        {
            // Each control first gets its attribute path and only then is passed to Connect.
            EhrRusMk291qg5lnRaldaViaLinkBox.SetDataPath(CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO.sipEhrRusMk291qg5ln);
            Connect(EhrRusMk291qg5lnRaldaViaLinkBox);
            DoctorDescDbcTextBox.SetDataPath(CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO.siaDoctorDesc);
            Connect(DoctorDescDbcTextBox);
            EhrRusMkb308RaldaViaLinkBox.SetDataPath(CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO.sipEhrRusMkb308);
            Connect(EhrRusMkb308RaldaViaLinkBox);
            EhrRusPrk237RaldaViaLinkBox.SetDataPath(CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO.sipEhrRusPrk237);
            Connect(EhrRusPrk237RaldaViaLinkBox);
            postLinkBox.SetDataPath(CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO.sipPost);
            Connect(postLinkBox);
            DgnSetDateRaldaViaDateBox.SetDataPath(CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO.siaDgnSetDate);
            Connect(DgnSetDateRaldaViaDateBox);
            DoctorSnilsDbcTextBox.SetDataPath(CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO.siaDoctorSnils);
            Connect(DoctorSnilsDbcTextBox);
            PostCodeDbcTextBox.SetDataPath(CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO.siaPostCode);
            Connect(PostCodeDbcTextBox);
            MoIdDbcTextBox.SetDataPath(CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO.siaMoId);
            Connect(MoIdDbcTextBox);
        }

        public override void RefreshData()
        {
            // MKB ввод значения.
            EHR.Entities.EHR_RUS_MKB308 item = CdaFinalDgnConcomitantPathologyRenmezo.EhrRusMkb308;
            // With no disease selected the box is cleared, so a name from an earlier selection
            // does not stay on screen.
            if(item != null)
            {
                // The name attribute is added to the fetch list before Fetch, so that NameEHR is
                // loaded when it is read below.
                item.FetchAttributes.Add(EHR.Entities.EHR_RUS_MKB308.siaNameEHR);
                item.Fetch(false);
                MKBtextBox.Text = item.NameEHR.Value;
            }
            else
            {
                MKBtextBox.Text = "";
            }

            // Информация о враче, установившем диагноз.
            AKUZ.Entities.POST Post = CdaFinalDgnConcomitantPathologyRenmezo.Post;
            if(Post != null)
            {
                // PostCode Код должности медицинского работника.
                Post.FetchAttributes.Add(new Path(new ILexem[] { POST.sipWorker, WORKER.siaSnils }));
                // The attribute chains read below are requested together and loaded by the single
                // Fetch call that follows.
                Post.FetchAttributes.Add(new Path(new ILexem[] { POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaIdEHR }));
                Post.FetchAttributes.Add(new Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid }));
                Post.Fetch(false);
                // With no linked entry, PostCode keeps its previous value. Otherwise the numeric
                // id is stored as text.
                if(Post.EhrRus7pjsam6gjm != null)
                {
                    CdaFinalDgnConcomitantPathologyRenmezo.PostCode.Value = Post.EhrRus7pjsam6gjm.IdEHR.Value.ToString();
                }
                // MoId Уникальный идентификатор.
                if(Post.Division.Branch.LpuMain.EhrRusMdr308 != null)
                {
                    // MoId is left unchanged when the organisation's registry entry is absent.
                    CdaFinalDgnConcomitantPathologyRenmezo.MoId.Value = Post.Division.Branch.LpuMain.EhrRusMdr308.oid.Value;
                }
                // DoctorSnils
                CdaFinalDgnConcomitantPathologyRenmezo.DoctorSnils.Value = Post.Worker.Snils.Value;
            }

            // This runs last, after the derived record values have been written.
            base.RefreshData();
        }

        private void EhrRusMkb308RaldaViaLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Choosing another disease refreshes the displayed disease name.
            RefreshData();
        }

        private void PostRaldaViaLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Choosing another post recomputes the doctor's SNILS, post code and organisation id.
            RefreshData();
        }
    }
}
