/*
 * Binds an editing panel to a CDA_CONSULTATION_LINKDOCS record. Each input control gets a data
 * path on that entity and is then connected. The diagnosis list shows one column, reached through
 * a path from each child item. Double-clicking a diagnosis row edits a clone in a separate form
 * and merges the result back only when that form returns an object, then marks the panel dirty and
 * refreshes it.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaConsultationLinkdocsForm : AKUZDataForm
    {
        /// <summary>
        /// The explicit cast throws InvalidCastException if DataObjectAtPath holds an object of
        /// another type.
        /// </summary>
        private AKUZ.Entities.CDA_CONSULTATION_LINKDOCS CdaConsultationLinkdocs
        {
            get { return (AKUZ.Entities.CDA_CONSULTATION_LINKDOCS)DataObjectAtPath; }
        }

        public CdaConsultationLinkdocsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRusSlm365VcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_CONSULTATION_LINKDOCS.sipEhrRusSlm365);
            Connect(EhrRusSlm365VcLibLinkBox);
            DocDescriptionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_CONSULTATION_LINKDOCS.siaDocDescription);
            Connect(DocDescriptionDbcTextBox);
            DocIssueDateVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_CONSULTATION_LINKDOCS.siaDocIssueDate);
            Connect(DocIssueDateVcLibDateBox);
            DocNumberDbcTextBox.SetDataPath(AKUZ.Entities.CDA_CONSULTATION_LINKDOCS.siaDocNumber);
            Connect(DocNumberDbcTextBox);
            PlannedHospitalizationDateVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_CONSULTATION_LINKDOCS.siaPlannedHospitalizationDate);
            Connect(PlannedHospitalizationDateVcLibDateBox);
            DocumentLinkDbcTextBox.SetDataPath(AKUZ.Entities.CDA_CONSULTATION_LINKDOCS.siaDocumentLink);
            Connect(DocumentLinkDbcTextBox);
            DocumentLinkExtensionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_CONSULTATION_LINKDOCS.siaDocumentLinkExtension);
            Connect(DocumentLinkExtensionDbcTextBox);
            CdaConsultationLinkdocsDgnsDbcListViewDbcListView.SetDataPath(AKUZ.Entities.CDA_CONSULTATION_LINKDOCS.sicCdaConsultationLinkdocsDgns);

            // The single path goes from each diagnosis item to its sipEhrRusMk291qg5ln object and
            // then to that object's siaNameEHR value. It fills the one column declared in the
            // designer.
            CdaConsultationLinkdocsDgnsDbcListViewDbcListView.Attributes =
                new PathsList {
                    new Path(new ILexem[] { AKUZ.Entities.CDA_CONSULTATION_LINKDOCS_DGN.sipEhrRusMk291qg5ln, EHR.Entities.EHR_RUS_MK291QG5LN.siaNameEHR }) };
            Connect(CdaConsultationLinkdocsDgnsDbcListViewDbcListView);
        }

        private void CdaConsultationLinkdocsDgnsDbcListViewDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // SelectedObject is cast with "as"; a double-click with nothing selected, or an item
            // of another type, leaves current null and the handler does nothing.
            var current = CdaConsultationLinkdocsDgnsDbcListViewDbcListView.SelectedObject as AKUZ.Entities.CDA_CONSULTATION_LINKDOCS_DGN;
            if (current == null)
                return;
            // Editing a clone leaves current untouched if the form returns null. Changes reach
            // current only through MergeFrom below.
            var copy = current.Clone() as AKUZ.Entities.CDA_CONSULTATION_LINKDOCS_DGN;

            copy = OpenFormProcess.Run(copy, true, null, this, null) as AKUZ.Entities.CDA_CONSULTATION_LINKDOCS_DGN;
            if (copy != null)
            {
                // Overwrite mode lets the edited values replace those on current. SetDirty then
                // flags the panel as changed before RefreshData updates it.
                current.MergeFrom(copy, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }

        }
    }
}
