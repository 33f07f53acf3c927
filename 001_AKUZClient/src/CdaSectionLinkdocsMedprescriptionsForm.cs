/*
 * Shows the linked-document entries of a prescriptions section in a two-column list and lets the
 * user edit one by double-clicking it. CustomInitControls binds the list to the entries collection
 * under the form's section object, chooses the attribute for each column and connects the list to
 * the form. The double-click handler gives a clone of the selected entry to an edit form, then
 * merges what comes back into the listed entry and refreshes.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Attributes.Validation;

using AKUZ.Entities;
using AKUZ.Entities.Globals;
using EHR.Entities;

namespace AKUZ.Client
{
    public partial class CdaSectionLinkdocsMedprescriptionsForm : AKUZDataForm
    {
        //-------------------------------------------------------------------------
        #region Fields and Properties
        //-------------------------------------------------------------------------

        //-------------------------------------------------------------------------
        [Browsable(false)]
        private CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS CdaSectionLinkdocsMedprescriptions { get { return (CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS)(object)this.DataObjectAtPath; } }
        //-------------------------------------------------------------------------

        #endregion Fields and Properties

        //-------------------------------------------------------------------------
        #region .ctor and Init
        //-------------------------------------------------------------------------

        //-------------------------------------------------------------------------
        public CdaSectionLinkdocsMedprescriptionsForm()
        {
            // Builds the list view, its two columns and the double-click wiring; the data binding
            // is done in CustomInitControls.
            this.InitializeComponent();
        }
        //-------------------------------------------------------------------------

        //-------------------------------------------------------------------------
        protected override void CustomInitControls()
        {
            (this.CdaLinkdocsMedprescriptionssDbcListView as IDataControl).SetDataPath(
                new Path(CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS.sicCdaLinkdocsMedprescriptionss)
                );
            // Paths map to the designer columns in order: a name reached through a linked
            // reference fills the first column, the issue date the second.
            this.CdaLinkdocsMedprescriptionssDbcListView.Attributes = new PathsList(
                new Path(CDA_LINKDOCS_MEDPRESCRIPTIONS.sipEhrRusSlm365,
                         EHR.Entities.EHR_RUS_SLM365.siaNameEHR),
                CDA_LINKDOCS_MEDPRESCRIPTIONS.siaDocIssueDate
            );
            this.Connect(this.CdaLinkdocsMedprescriptionssDbcListView as IDataControl);
        }
        //-------------------------------------------------------------------------

        #endregion .ctor and Init
        //-------------------------------------------------------------------------
        #region Event handlers
        //-------------------------------------------------------------------------

        private void CdaSectionDrugMedprescriptionssDbcListView_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            // MultiSelect is off, so at most one row is selected; no selection or an object of
            // another type gives null and nothing happens.
            var driver = this.CdaLinkdocsMedprescriptionssDbcListView.SelectedObject as CDA_LINKDOCS_MEDPRESCRIPTIONS;
            if (driver == null) return;
            var chEntity = driver.Clone() as CDA_LINKDOCS_MEDPRESCRIPTIONS;
            // The editor receives the clone, not the listed entry; a null or differently typed
            // result leaves the list as it was.
            chEntity = OpenFormProcess.Run(chEntity, true, null, this, null) as CDA_LINKDOCS_MEDPRESCRIPTIONS;
            if (chEntity != null)
            {
                // The result is merged into the existing entry, so the collection keeps the same
                // object; SetDirty flags the change and RefreshData redraws the row.
                driver.MergeFrom(chEntity, MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.RefreshData();
            }
        }

        //-------------------------------------------------------------------------
        #endregion Event handlers
    }
}
