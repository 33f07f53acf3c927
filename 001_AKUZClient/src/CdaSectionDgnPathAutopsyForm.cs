/*
 * Binds a link box and three list views on this form to data paths of a
 * CDA_SECTION_DGN_PATH_AUTOPSY object, and lets the user edit list items by double-clicking them.
 * CustomInitControls sets each control's path, gives each list one displayed attribute, and
 * registers the control with the base form through Connect. The three double-click handlers follow
 * one pattern. The selected item is cloned and the clone is passed to OpenFormProcess.Run. A
 * non-null result is merged back over the original, then the form is marked dirty and refreshed.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client {
    public partial class CdaSectionDgnPathAutopsyForm : AKUZ.Client.AKUZDataForm {
        public CdaSectionDgnPathAutopsyForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Each list view gets its collection path and a PathsList holding only the
        /// sipEhrRusMk291qg5ln attribute of its own item type; path and attributes are set before
        /// the control is passed to Connect.
        /// </summary>
        protected override void CustomInitControls() {
            this.EhrRusApke6ar2v5VcLibLinkBox.SetDataPath(CDA_SECTION_DGN_PATH_AUTOPSY.sipEhrRusApke6ar2v5);
            base.Connect(this.EhrRusApke6ar2v5VcLibLinkBox);
            this.CdaDgnMainPathAutopsyDbcListView.SetDataPath(CDA_SECTION_DGN_PATH_AUTOPSY.sicCdaDgnMainPathAutopsys);
            PathsList mainAttributes = new PathsList();
            mainAttributes.Add(CDA_DGN_MAIN_PATH_AUTOPSY.sipEhrRusMk291qg5ln);
            this.CdaDgnMainPathAutopsyDbcListView.Attributes = mainAttributes;
            base.Connect(this.CdaDgnMainPathAutopsyDbcListView);
            this.CdaDgnConcomPathAutopsyvcLibListView.SetDataPath(CDA_SECTION_DGN_PATH_AUTOPSY.sicCdaDgnConcomPathAutopsys);
            PathsList concomAttributes = new PathsList();
            concomAttributes.Add(CDA_DGN_CONCOM_PATH_AUTOPSY.sipEhrRusMk291qg5ln);
            this.CdaDgnConcomPathAutopsyvcLibListView.Attributes = concomAttributes;
            base.Connect(this.CdaDgnConcomPathAutopsyvcLibListView);
            this.CdaDgnComlPathAutopsyvcLibListView.SetDataPath(CDA_SECTION_DGN_PATH_AUTOPSY.sicCdaDgnComlPathAutopsys);
            PathsList comlAttributes = new PathsList();
            comlAttributes.Add(CDA_DGN_COML_PATH_AUTOPSY.sipEhrRusMk291qg5ln);
            this.CdaDgnComlPathAutopsyvcLibListView.Attributes = comlAttributes;
            base.Connect(this.CdaDgnComlPathAutopsyvcLibListView);
        }

        /// <summary>
        /// Explicit cast of DataObjectAtPath: a null value stays null, while an object of another
        /// type throws InvalidCastException.
        /// </summary>
        private CDA_SECTION_DGN_PATH_AUTOPSY CdaSectionDgnPathAutopsy {
            get { return (CDA_SECTION_DGN_PATH_AUTOPSY)this.DataObjectAtPath; }
        }

        private void CdaDgnMainPathAutopsyDbcListView_MouseDoubleClick(object sender, MouseEventArgs e) {
            // The as cast yields null when nothing is selected or the selection has another type,
            // and the handler then returns without doing anything.
            CDA_DGN_MAIN_PATH_AUTOPSY dataVersion = this.CdaDgnMainPathAutopsyDbcListView.SelectedObject as CDA_DGN_MAIN_PATH_AUTOPSY;
            if (dataVersion == null) {
                return;
            }
            // The form edits a clone, so a null result from Run leaves the selected item exactly
            // as it was.
            CDA_DGN_MAIN_PATH_AUTOPSY clone = dataVersion.Clone() as CDA_DGN_MAIN_PATH_AUTOPSY;
            clone = OpenFormProcess.Run(clone, true, null, this, null) as CDA_DGN_MAIN_PATH_AUTOPSY;
            if (clone != null) {
                // The overwrite merge copies the edited values into the original list item;
                // SetDirty and RefreshData run after it, so the refresh shows the merged values.
                dataVersion.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Same clone, edit and merge steps as the first list's handler, applied to
        /// CDA_DGN_CONCOM_PATH_AUTOPSY items.
        /// </summary>
        private void CdaDgnConcomPathAutopsyvcLibListView_MouseDoubleClick(object sender, MouseEventArgs e) {
            CDA_DGN_CONCOM_PATH_AUTOPSY dataVersion = this.CdaDgnConcomPathAutopsyvcLibListView.SelectedObject as CDA_DGN_CONCOM_PATH_AUTOPSY;
            if (dataVersion == null) {
                return;
            }
            CDA_DGN_CONCOM_PATH_AUTOPSY clone = dataVersion.Clone() as CDA_DGN_CONCOM_PATH_AUTOPSY;
            clone = OpenFormProcess.Run(clone, true, null, this, null) as CDA_DGN_CONCOM_PATH_AUTOPSY;
            if (clone != null) {
                dataVersion.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Same clone, edit and merge steps as the first list's handler, applied to
        /// CDA_DGN_COML_PATH_AUTOPSY items.
        /// </summary>
        private void CdaDgnComlPathAutopsyvcLibListView_MouseDoubleClick(object sender, MouseEventArgs e) {
            CDA_DGN_COML_PATH_AUTOPSY dataVersion = this.CdaDgnComlPathAutopsyvcLibListView.SelectedObject as CDA_DGN_COML_PATH_AUTOPSY;
            if (dataVersion == null) {
                return;
            }
            CDA_DGN_COML_PATH_AUTOPSY clone = dataVersion.Clone() as CDA_DGN_COML_PATH_AUTOPSY;
            clone = OpenFormProcess.Run(clone, true, null, this, null) as CDA_DGN_COML_PATH_AUTOPSY;
            if (clone != null) {
                dataVersion.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.RefreshData();
            }
        }
    }
}
