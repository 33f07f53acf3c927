/*
 * Binds a CDA_ONKO_SECTION_SCOPORG object to two link boxes, each tied to one attribute path, and
 * to a list view tied to its collection of service links. Double-clicking a list entry opens that
 * entry in its own form and merges the result back. CustomInitControls needs the controls that
 * InitializeComponent creates, and it gives each one its path before calling Connect.
 */
namespace AKUZ.Client {
    using System.Windows.Forms;
    using PriteTra;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.Types;
    using AKUZ.Entities;
    using VCLib.Expressions;


    /// <summary>
    /// Класс CdaOnkoSectionScoporgForm.
    /// </summary>
    public partial class CdaOnkoSectionScoporgForm : PELVETECDataForm {

        /// <summary>
        /// A direct cast, so a data object of any other type throws instead of giving null.
        /// </summary>
        private CDA_ONKO_SECTION_SCOPORG CdaOnkoSectionScoporg { get { return (CDA_ONKO_SECTION_SCOPORG)DataObjectAtPath; } }

        public CdaOnkoSectionScoporgForm() {
            InitializeComponent();
        }

        protected override void CustomInitControls() {
            EhrRusUfv619e3suVCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_SCOPORG.sipEhrRusUfv619e3su);
            Connect(EhrRusUfv619e3suVCLibLinkBox);
            LpuMainToVCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_SCOPORG.sipLpuMainTo);
            Connect(LpuMainToVCLibLinkBox);
            // The collection attribute is wrapped in a new Path, while the two single attributes
            // above are passed as they are.
            CdaOnkoScoporgServiceLinksDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_ONKO_SECTION_SCOPORG.sicCdaOnkoScoporgServiceLinks));
            Connect(CdaOnkoScoporgServiceLinksDbcListView2);
        }

        /// <summary>
        /// Edits a clone so that cancelling the child form leaves the list item untouched; only a
        /// non-null result is merged back and marks the form dirty. A double-click with no selected
        /// item does nothing.
        /// </summary>
        private void CdaOnkoScoporgServiceLinksDbcListView2_MouseDoubleClick(object sender, MouseEventArgs e) {
            CDA_ONKO_SCOPORG_SERVICE_LINK current = CdaOnkoScoporgServiceLinksDbcListView2.SelectedObject as CDA_ONKO_SCOPORG_SERVICE_LINK;
            if (current == null) return;
            CDA_ONKO_SCOPORG_SERVICE_LINK cachedCurrent = current.Clone() as CDA_ONKO_SCOPORG_SERVICE_LINK;
            // The as cast means a result of another type is treated the same as a cancel.
            cachedCurrent = PriteTra.Processes.UI.OpenFormProcess.Run(cachedCurrent, true, null, this, null) as CDA_ONKO_SCOPORG_SERVICE_LINK;
            if (cachedCurrent != null) {
                current.MergeFrom(cachedCurrent, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
            }
        }


    }
}
