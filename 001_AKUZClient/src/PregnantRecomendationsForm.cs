/*
 * Binds five form controls to the attributes of a pregnancy recommendation entity and keeps the
 * doctor fields consistent with the chosen medical organisation. CustomInitControls ties each
 * control to its attribute, and GetRequiredAttributes asks for the linked-entity chains that the
 * handlers later read. When the organisation changes, a doctor post from another organisation is
 * cleared and the doctor fields are locked or unlocked. The "..." button opens a modal doctor
 * list, and its choice fills the post link and the doctor's name and specialty.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UIRemote;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Interface;
using PriteTra.UI;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using SELSARIA.Entities;

namespace AKUZ.Client
{
    public partial class PregnantRecomendationsForm : AKUZDataForm
    {
        #region Inner Data
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private AKUZ.Entities.PREGNANT_RECOMENDATIONS PregnantRecomendations
        {
            get
            {
                // The handlers read and write the current record only through this cast of
                // DataObjectAtPath.
                return (AKUZ.Entities.PREGNANT_RECOMENDATIONS)this.DataObjectAtPath;
            }
        }
        #endregion

        #region Constructor and Initialization
        public PregnantRecomendationsForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Инициализация контролов
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        protected override void CustomInitControls()
        {
            // Each control is given one entity attribute by SetDataPath and is then registered
            // with the form through Connect.
            RecomendationTextDbcTextBox.SetDataPath(Entities.PREGNANT_RECOMENDATIONS.siaRecomendationText);
            this.Connect(RecomendationTextDbcTextBox);

            DoctorSpecialtyDbcTextBox.SetDataPath(Entities.PREGNANT_RECOMENDATIONS.siaDoctorSpecialty);
            this.Connect(DoctorSpecialtyDbcTextBox);

            DoctorFIODbcTextBox.SetDataPath(Entities.PREGNANT_RECOMENDATIONS.siaDoctorFIO);
            this.Connect(DoctorFIODbcTextBox);

            RecomendationDateVCLibDateBox.SetDataPath(Entities.PREGNANT_RECOMENDATIONS.siaRecomendationDate);
            this.Connect(RecomendationDateVCLibDateBox);

            LpuMainVCLibLinkBox.SetDataPath(Entities.PREGNANT_RECOMENDATIONS.sipLpuMain);
            this.Connect(LpuMainVCLibLinkBox);
        }

        /// <summary>
        /// Получить атрибуты, необходимые для работы
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Extends the base paths with the chains the handlers follow. The first lets them test
            // LpuMain.LpuSettings, and the second reaches the LPU that owns the selected post
            // through its division and branch.
            PathsCollection pathsCollection = base.GetRequiredAttributes(context);
            pathsCollection.Add(new Path(new ILexem[] { Entities.PREGNANT_RECOMENDATIONS.sipLpuMain, Entities.LPU_MAIN.silLpuSettings }));
            pathsCollection.Add(new Path(new ILexem[] { Entities.PREGNANT_RECOMENDATIONS.sipPost, Entities.RESOURCE.sipDivision, Entities.DIVISION.sipBranch, Entities.BRANCH.sipLpuMain }));
            return pathsCollection;
        }

        #endregion
        
        #region Handlers
        private void LpuMainVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // A post is dropped if the organisation is now empty or has a different LpuID than the
            // post's branch organisation. For example, a post from LPU 5 with LPU 7 now chosen
            // clears the post, FIO and specialty.
            if (PregnantRecomendations.Post != null && (PregnantRecomendations.LpuMain == null || PregnantRecomendations.LpuMain.LpuID.Value != PregnantRecomendations.Post.Division.Branch.LpuMain.LpuID.Value))
            {
                PregnantRecomendations.Post = null;
                PregnantRecomendations.DoctorFIO.IsNull = true;
                PregnantRecomendations.DoctorSpecialty.IsNull = true;
            }

            // An organisation with settings forces the doctor to be picked from the list, so the
            // text fields are locked. Otherwise they can be typed freely and the picker is
            // disabled.
            if (PregnantRecomendations.LpuMain != null && PregnantRecomendations.LpuMain.LpuSettings != null)
            {
                DoctorSpecialtyDbcTextBox.ForceReadOnly = true;
                DoctorFIODbcTextBox.ForceReadOnly = true;
                setPostButton.Enabled = true;
            }
            else
            {
                setPostButton.Enabled = false;
                DoctorFIODbcTextBox.ForceReadOnly = false;
                DoctorSpecialtyDbcTextBox.ForceReadOnly = false;
            }

            // The entity values were changed directly, so the bound boxes must re-read them.
            DoctorFIODbcTextBox.RefreshData();
            DoctorSpecialtyDbcTextBox.RefreshData();
        }
        
        private void setPostButton_Click(object sender, EventArgs e)
        {
            AKUZ.Entities.POST post = new AKUZ.Entities.POST();
            StandardListFormParameters param = new StandardListFormParameters();
            param.Entity = "AKUZ.POST";
            param.Caption = "Выберите врача";
            param.FetchAttributes = new PathsCollection();
            param.FetchAttributes.Add(new Path(new ILexem[] { Entities.POST.sipWorker, Entities.WORKER.siaFIO }));
            param.FetchAttributes.Add(new Path(new ILexem[] { Entities.POST.sipMedicalSpeciality, Entities.DICTIONARY_BASE.siaName }));
            param.MultiSelect = false;
            param.SaveListState = false;

            // A null result means nothing was picked, and the record is then left unchanged.
            post = OpenListProcess.OpenListModal(param) as AKUZ.Entities.POST;
            if (post != null)
            {
                // The doctor's name and specialty are stored as plain values next to the post
                // link.
                PregnantRecomendations.Post = post;
                PregnantRecomendations.DoctorFIO.Value = post.Worker.FIO.Value;
                PregnantRecomendations.DoctorSpecialty.Value = post.Speciality.Name.Value;
                DoctorFIODbcTextBox.RefreshData();
                DoctorSpecialtyDbcTextBox.RefreshData();
            }
        }
        #endregion
    }
}
