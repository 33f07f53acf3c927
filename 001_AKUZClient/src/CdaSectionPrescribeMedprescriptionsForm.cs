/*
 * Shows the dispensed-drug entries of a prescription section in a three-column list, with a link
 * box above it for the section's post reference, and lets the user edit a drug entry by
 * double-clicking it. CustomInitControls binds both controls to paths under the form's section
 * object and connects each one to the form. A double-click opens a clone of the selected entry in
 * an edit form. When an entry of the same type comes back, it is merged into the original, and the
 * form is marked changed and refreshed.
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
    public partial class CdaSectionPrescribeMedprescriptionsForm : AKUZDataForm
    {
        //-------------------------------------------------------------------------
        #region Fields and Properties
        //-------------------------------------------------------------------------

        //-------------------------------------------------------------------------
        [Browsable(false)]
        private CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS CdaSectionPrescribeMedprescriptions { get { return (CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS)(object)this.DataObjectAtPath; } }
        //-------------------------------------------------------------------------

        #endregion Fields and Properties

        //-------------------------------------------------------------------------
        #region .ctor and Init
        //-------------------------------------------------------------------------

        //-------------------------------------------------------------------------
        public CdaSectionPrescribeMedprescriptionsForm()
        {
            // Creates the labels, link box and list with its double-click wiring; binding happens
            // later in CustomInitControls.
            this.InitializeComponent();
        }
        //-------------------------------------------------------------------------

        //-------------------------------------------------------------------------
        protected override void CustomInitControls()
        {
            (this.CdaSectionDrugMedprescriptionssDbcListView as IDataControl).SetDataPath(
                new Path(CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS.sicCdaSectionDrugMedprescriptionss)
                );
            // Three paths in designer column order: a name through one linked reference, the
            // dispensing date, then a name through a second linked reference.
            this.CdaSectionDrugMedprescriptionssDbcListView.Attributes = new PathsList(
                new Path(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.sipEhrRus9a9g09e8kl,
                         EHR.Entities.EHR_RUS_9A9G09E8KL.siaNameEHR),
                CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaDispOfMedicinalProductDate,
                new Path(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.sipEhrRusD4U765T5TH,
                         EHR.Entities.EHR_RUS_D4U765T5TH.siaNameEHR)
            );
            // The list is connected once its path and columns are set; the link box gets its own
            // path and connection below.
            this.Connect(this.CdaSectionDrugMedprescriptionssDbcListView as IDataControl);

            (this.PostVCLibLinkBox as IDataControl).SetDataPath(
                new Path(CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS.sipPost)
                );
            // The link box is bound to a single reference of the section, while the list above
            // shows a collection.
            this.Connect(this.PostVCLibLinkBox as IDataControl);
        }
        //-------------------------------------------------------------------------

        #endregion .ctor and Init
        //-------------------------------------------------------------------------
        #region Event handlers
        //-------------------------------------------------------------------------
        
        private void CdaSectionDrugMedprescriptionssDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // With MultiSelect off, at most one row can be selected; an empty selection or another
            // type yields null and the handler returns.
            var driver = this.CdaSectionDrugMedprescriptionssDbcListView.SelectedObject as CDA_SECTION_DRUG_MEDPRESCRIPTIONS;
            if (driver == null) return;
            var chEntity = driver.Clone() as CDA_SECTION_DRUG_MEDPRESCRIPTIONS;
            // Editing happens on the clone; if the process returns null or another type, the
            // original entry stays untouched.
            chEntity = OpenFormProcess.Run(chEntity, true, null, this, null) as CDA_SECTION_DRUG_MEDPRESCRIPTIONS;
            if (chEntity != null)
        	{
                // Merging keeps the original object in the collection; the form is then flagged
                // dirty and the list redrawn to show the new values.
                driver.MergeFrom(chEntity, MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.RefreshData();
            }
        }
        
        //-------------------------------------------------------------------------
        #endregion Event handlers
    }
}
