/*
 * Binds the section's lists, link boxes and date box to paths on the section entity, then lets the
 * user add diagnoses through a context menu. On the first RefreshData the menu is filled with one
 * item per diagnosis kind record. Both the "Добавить" link and the diagnosis list's OnAdd event
 * show that menu. Picking an item creates a diagnosis object, opens its edit form and, if a
 * diagnosis comes back, adds it to the section's diagnosis list.
 */
using System;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Processes.UI;
using VCLib.SDProcessing;

using PriteTra.Generator.Types;
using PriteTra.Generator.Forms;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма раздела план проведения лечебно диагностических мероприятий
    /// </summary>
    public partial class CdaOnkoSectionPlansurForm : AKUZDataForm
    {
        /// <summary>
        /// Конструктор формы
        /// </summary>
        public CdaOnkoSectionPlansurForm()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация контролов
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control is given the section member it shows and is then connected to the form,
            // so the form can manage it along with its other bound controls.
            CdaOnkoCodeDgnBasesDbcListView2.SetDataPath(
                new Path((Step)AKUZ.Entities.CDA_ONKO_SECTION_PLANSUR.
            sicCdaOnkoCodeDgnBases)
        );
            this.Connect(CdaOnkoCodeDgnBasesDbcListView2);
            CdaOnkoPlansurMkbLinksDbcListView2.SetDataPath(
                new Path((Step)AKUZ.Entities.CDA_ONKO_SECTION_PLANSUR.
            sicCdaOnkoPlansurMkbLinks)
        );
            this.Connect(CdaOnkoPlansurMkbLinksDbcListView2);
            EhrRus1kqrr908p1VCLibLinkBox.SetDataPath((Step)
            AKUZ.Entities.CDA_ONKO_SECTION_PLANSUR.sipEhrRus1kqrr908p1);
            this.Connect(EhrRus1kqrr908p1VCLibLinkBox);
            ResusIndicateDateVCLibDateBox.SetDataPath((Step)
            AKUZ.Entities.CDA_ONKO_SECTION_PLANSUR.siaResusIndicateDate);
            this.Connect(ResusIndicateDateVCLibDateBox);
            EhrRus4hr8gh5s7jVCLibLinkBox.SetDataPath((Step)
            AKUZ.Entities.CDA_ONKO_SECTION_PLANSUR.sipEhrRus4hr8gh5s7j);
            this.Connect(EhrRus4hr8gh5s7jVCLibLinkBox);
            CdaOnkoPlansurServiceLinksDbcListView2.SetDataPath(
                new Path((Step)AKUZ.Entities.CDA_ONKO_SECTION_PLANSUR.
            sicCdaOnkoPlansurServiceLinks)
        );
            // The service list shows two columns, the code and the name of the item referenced by
            // each service link, in the same order as columnHeader1 and columnHeader2.
            CdaOnkoPlansurServiceLinksDbcListView2.Attributes = new PathsList(new Path[] {
            new Path(new ILexem[] { AKUZ.Entities.CDA_ONKO_PLANSUR_SERVICE_LINK.
            sipEhrRus5p7qt9v2nb, EHR.Entities.EHR_RUS_5P7QT9V2NB.siaCodeEHR }),
            new Path(new ILexem[] { AKUZ.Entities.CDA_ONKO_PLANSUR_SERVICE_LINK.
            sipEhrRus5p7qt9v2nb, EHR.Entities.EHR_RUS_5P7QT9V2NB.siaNameEHR })
            });
            CdaOnkoPlansurServiceLinksDbcListView2.ParentPath = new Path(
            (Step)AKUZ.Entities.CDA_ONKO_PLANSUR_SERVICE_LINK.sipEhrRus5p7qt9v2nb);
            this.Connect(CdaOnkoPlansurServiceLinksDbcListView2);
        }

        /// <summary>
        /// The menu is filled only once; without this flag every refresh would append a second copy
        /// of each item.
        /// </summary>
        private bool isFirstRefresh = true;

        /// <summary>
        /// Обновление данных
        /// </summary>
        public override void RefreshData()
        {
            if(isFirstRefresh){

                // If the query returns no records, the menu stays empty and "Добавить" shows a
                // strip with nothing to pick.
                QueryResult result = EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.CDA_ONKO_CODE_DGN_BASE",
                    "EhrRusApke6ar2v5", null, null, -1);


                if (result.Count > 0)
                {
                    foreach (BaseObject obj in result)
                    {
                        EHR.Entities.EHR_RUS_APKE6AR2V5 ehr =
                            (EHR.Entities.EHR_RUS_APKE6AR2V5)obj;

                        ToolStripItem tsi = new ToolStripMenuItem();

                        tsi.Text = ehr.NameEHR.Value.ToString();
                        // The record id is kept in Tag so the click handler can load the same
                        // record again.
                        tsi.Tag = ehr.EhrRusID.Value;
                        tsi.Click += new EventHandler(ToolStripMenuItem_Click);

                        AddContextMenuStrip.Items.Add(tsi);

                    }
                }

                isFirstRefresh = false;
            }
            base.RefreshData();
        }

        private void AddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddContextMenuStrip.Show(Control.MousePosition);
        }

        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsi = sender as ToolStripMenuItem;


            if (tsi != null)
            {
                AKUZ.Entities.CDA_ONKO_CODE_DGN_BASE cdoDgn;

                // The item's text picks the diagnosis type: text beginning with "Заключительный
                // клинический диагноз" creates a CDA_ONKO_CODE_DGN_FINAL, and any other text
                // creates a CDA_ONKO_CODE_DGN.
                if (tsi.Text.StartsWith("Заключительный клинический диагноз")==true)
                {
                    cdoDgn = (AKUZ.Entities.CDA_ONKO_CODE_DGN_FINAL)
                        CdaOnkoSectionPlansur.Apartment.GetInstance("AKUZ.CDA_ONKO_CODE_DGN_FINAL", true);
                }
                else
                {
                    cdoDgn = (AKUZ.Entities.CDA_ONKO_CODE_DGN)
                        CdaOnkoSectionPlansur.Apartment.GetInstance("AKUZ.CDA_ONKO_CODE_DGN", true);
                }


                // The chosen kind and the owning section are set before the edit form opens, so
                // the form starts with both filled in.
                cdoDgn.EhrRusApke6ar2v5 = (EHR.Entities.EHR_RUS_APKE6AR2V5)
                CdaOnkoSectionPlansur.Apartment.GetInstance("EHR.EHR_RUS_APKE6AR2V5", tsi.Tag);

                cdoDgn.CdaOnkoSectionPlansur = CdaOnkoSectionPlansur;

                // If the form returns null or an object that is not a CDA_ONKO_CODE_DGN_BASE, the
                // cast gives null and nothing is added.
                cdoDgn = OpenFormProcess.Run(cdoDgn, true, this.Context, this,
                    CdaOnkoCodeDgnBasesDbcListView2.DataPath) as AKUZ.Entities.CDA_ONKO_CODE_DGN_BASE;

                if (cdoDgn != null)
                {
                    // The new diagnosis is added to the section, the form is marked as changed,
                    // and the list is reloaded so the new row appears.
                    CdaOnkoSectionPlansur.CdaOnkoCodeDgnBases.AddChild(cdoDgn);
                    this.SetDirty();
                    CdaOnkoCodeDgnBasesDbcListView2.RefreshData();
                }
            }

        }

        /// <summary>
        /// The list's own Add action opens the same menu as the "Добавить" link, so both lead to
        /// the same creation path.
        /// </summary>
        private void CdaOnkoDgnsDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            AddContextMenuStrip.Show(Control.MousePosition);
        }
    }
}
