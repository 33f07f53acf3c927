/*
 * Adds diagnosis records to the section the form is bound to. On the first RefreshData it fills
 * the Add menu with one item per EHR query result, and both the Add link and the list's own add
 * action show that menu at the cursor. Picking an item creates a diagnosis object, links it to the
 * chosen EHR record and the section, and opens it in a form. If the form returns an object, it is
 * added to the section's collection and the list reloads.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using VCLib.Reporting;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class CdaOnkoSectionDgnForm : AKUZDataForm
    {
        /// <summary>Табличная часть</summary>
        /// <remarks>CdaOnkoSectionDgn</remarks>
        private AKUZ.Entities.CDA_ONKO_SECTION_DGN CdaOnkoSectionDgn
        {
            // A bound object of another type makes this cast throw InvalidCastException.
            get { return (AKUZ.Entities.CDA_ONKO_SECTION_DGN)DataObjectAtPath; }
        }

        /// <summary>
        /// Stops the menu from being filled again, which would duplicate its items on every
        /// refresh.
        /// </summary>
        private bool isFirstRefresh = true;

        public CdaOnkoSectionDgnForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {

            // Binds the list to the section's diagnosis collection before Connect registers it
            // with the form.
            CdaOnkoDgnsDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_ONKO_SECTION_DGN.sicCdaOnkoCodeDgnBases));
            Connect(CdaOnkoDgnsDbcListView2);
        }

        public override void RefreshData()
        {
            if (isFirstRefresh)
            {
                QueryResult ehrs = EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.CDA_ONKO_CODE_DGN_BASE", "EhrRusApke6ar2v5", null, null, -1);
                if (ehrs.Count > 0)
                {
                    foreach (BaseObject bo in ehrs)
                    {
                        EHR.Entities.EHR_RUS_APKE6AR2V5 ehrType = (EHR.Entities.EHR_RUS_APKE6AR2V5)bo;
                        ToolStripMenuItem item = new ToolStripMenuItem();
                        item.Text = ehrType.NameEHR.Value.ToString();
                        // The tag holds the record ID that ToolStripMenuItem_Click uses to load
                        // the same EHR record.
                        item.Tag = ehrType.EhrRusID.Value;
                        item.Click += new EventHandler(ToolStripMenuItem_Click);
                        AddContextMenuStrip.Items.Add(item);
                    }
                }
                // Cleared even when the query returns nothing, so an empty menu is not queried
                // again.
                isFirstRefresh = false;
            }
            base.RefreshData();          
        }

        /// <summary>
        /// Добавление ключевых диагнозов в СЭМД КС
        /// </summary>
        private void AddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddContextMenuStrip.Show(Control.MousePosition);    
        }

        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null)
            {
                AKUZ.Entities.CDA_ONKO_CODE_DGN_BASE cdaOnkoCodeDgn;
                // Items whose text starts with this phrase create the final-diagnosis type, and
                // all others create the ordinary type.
                if (item.Text.StartsWith("Заключительный клинический диагноз"))
                {
                    cdaOnkoCodeDgn = (AKUZ.Entities.CDA_ONKO_CODE_DGN_FINAL)CdaOnkoSectionDgn.Apartment.GetInstance("AKUZ.CDA_ONKO_CODE_DGN_FINAL", true);
                }
                else
                {
                    cdaOnkoCodeDgn = (AKUZ.Entities.CDA_ONKO_CODE_DGN)CdaOnkoSectionDgn.Apartment.GetInstance("AKUZ.CDA_ONKO_CODE_DGN", true);
                }
                cdaOnkoCodeDgn.EhrRusApke6ar2v5 = (EHR.Entities.EHR_RUS_APKE6AR2V5)CdaOnkoSectionDgn.Apartment.GetInstance("EHR.EHR_RUS_APKE6AR2V5", item.Tag);
                cdaOnkoCodeDgn.CdaOnkoSectionDgn = CdaOnkoSectionDgn;
                // When Run's result is null or not of the base type, as casts it to null and
                // nothing is added.
                cdaOnkoCodeDgn = OpenFormProcess.Run(cdaOnkoCodeDgn, true, Context, this, CdaOnkoDgnsDbcListView2.DataPath) as AKUZ.Entities.CDA_ONKO_CODE_DGN_BASE;
                if (cdaOnkoCodeDgn != null)
                {
                    // SetDirty then flags unsaved changes, and the list is reloaded to show the
                    // new row.
                    CdaOnkoSectionDgn.CdaOnkoCodeDgnBases.AddChild(cdaOnkoCodeDgn);
                    SetDirty();
                    CdaOnkoDgnsDbcListView2.RefreshData();
                }
            }
        }

        private void CdaOnkoDgnsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The list's add action shows the same menu as the link and leaves the cancel
            // arguments unchanged.
            AddContextMenuStrip.Show(Control.MousePosition);        
        }
    }
}
