/*
 * Shows the linked documents of a preoperative epicrisis section as a one-column list and lets the
 * user edit an entry by double-clicking it. CustomInitControls binds the list to the section's
 * collection and connects it to the form. The double-click handler opens an edit form on a clone
 * of the selected entry and copies the result back onto the original only when that form returns
 * an object.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
    // Секция "Связанные документы" предоперационного эпикриза
    public partial class CdaSectionLinkdocsPreopEpicrisForm : AKUZDataForm
    {
		private AKUZ.Entities.CDA_SECTION_LINKDOCS_PREOP_EPICRIS CdaSectionLinkdocsPreopEpicris // связанные документы
		{
            // An explicit cast, so a bound object of another type throws InvalidCastException,
            // while null passes through as null.
            get { return (AKUZ.Entities.CDA_SECTION_LINKDOCS_PREOP_EPICRIS)DataObjectAtPath; }
        }

        public CdaSectionLinkdocsPreopEpicrisForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            CdaLinkdocsPreopEpicrisVcLibListView.SetDataPath(AKUZ.Entities.CDA_SECTION_LINKDOCS_PREOP_EPICRIS.sicCdaLinkdocsPreopEpicriss);
            // Each row shows only this one attribute, which matches the single "Наименование"
            // column.
            CdaLinkdocsPreopEpicrisVcLibListView.Attributes = new PathsList { AKUZ.Entities.CDA_LINKDOCS_PREOP_EPICRIS.sipEhrRusSlm365 };
            Connect(CdaLinkdocsPreopEpicrisVcLibListView);
        }

		private void CdaLinkdocsPreopEpicrisVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
            AKUZ.Entities.CDA_LINKDOCS_PREOP_EPICRIS currentCdaLinkdocsPreopEpicris = CdaLinkdocsPreopEpicrisVcLibListView.SelectedObject as AKUZ.Entities.CDA_LINKDOCS_PREOP_EPICRIS;
            // Double-clicking empty space or a non-matching row leaves the selection null and does
            // nothing.
            if (currentCdaLinkdocsPreopEpicris == null)
                return;
            // The edit form works on a clone, so the original row stays unchanged when the form
            // returns null.
            AKUZ.Entities.CDA_LINKDOCS_PREOP_EPICRIS cdaLinkdocsPreopEpicris = currentCdaLinkdocsPreopEpicris.Clone() as AKUZ.Entities.CDA_LINKDOCS_PREOP_EPICRIS;
            cdaLinkdocsPreopEpicris = OpenFormProcess.Run(cdaLinkdocsPreopEpicris, true, null, this) as AKUZ.Entities.CDA_LINKDOCS_PREOP_EPICRIS;
            if (cdaLinkdocsPreopEpicris != null)
            {
                // Overwrite mode copies the edited values onto the same instance that remains in
                // the section's collection.
                currentCdaLinkdocsPreopEpicris.MergeFrom(cdaLinkdocsPreopEpicris, PriteTra.Common.MergeOverwriteMode.Overwrite);
                SetDirty();
                // The form is marked dirty first, then the list is redrawn to show the merged
                // values.
                RefreshData();
            }
		}
    }
}
