/*
 * Lists the prescription-execution entries of a services section in two columns and opens the
 * selected one for editing on double-click. CustomInitControls binds the list to the entries
 * collection under the form's section object, sets which attribute fills each column and connects
 * it to the form. The double-click handler edits a clone through an edit form. A returned entry is
 * merged back into the listed one, after which the form is marked changed and refreshed.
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
    public partial class CdaSectionServicesMedprescriptionsForm : AKUZDataForm
    {
        //-------------------------------------------------------------------------
        #region Fields and Properties
        //-------------------------------------------------------------------------

        //-------------------------------------------------------------------------
        [Browsable(false)]
        private CDA_SECTION_SERVICES_MEDPRESCRIPTIONS CdaSectionServicesMedprescriptions { get { return (CDA_SECTION_SERVICES_MEDPRESCRIPTIONS)(object)this.DataObjectAtPath; } }
        //-------------------------------------------------------------------------

        #endregion Fields and Properties

        //-------------------------------------------------------------------------
        #region .ctor and Init
        //-------------------------------------------------------------------------

        //-------------------------------------------------------------------------
        public CdaSectionServicesMedprescriptionsForm()
        {
            // Builds the label and the list, and wires the list's double-click to the handler
            // below.
            this.InitializeComponent();
        }
        //-------------------------------------------------------------------------

        //-------------------------------------------------------------------------
        protected override void CustomInitControls()
        {
            (this.CdaServicesPrescribesDbcListView as IDataControl).SetDataPath(
                new Path(CDA_SECTION_SERVICES_MEDPRESCRIPTIONS.sicCdaServicesPrescribes)
                );
            // Both columns come straight from attributes of each entry, with no linked-reference
            // paths, and follow the designer's column order.
            this.CdaServicesPrescribesDbcListView.Attributes = new PathsList(
                CDA_SERVICES_PRESCRIBE.siaPrescribeDate,
                CDA_SERVICES_PRESCRIBE.siaExecutionMultiplicity
            );
            this.Connect(this.CdaServicesPrescribesDbcListView as IDataControl);
        }
        //-------------------------------------------------------------------------

        #endregion .ctor and Init
        //-------------------------------------------------------------------------
        #region Event handlers
        //-------------------------------------------------------------------------
        
        private void CdaServicesPrescribesDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only one row can be selected; if there is none, or it is not this entry type, the
            // cast gives null and nothing is edited.
            var driver = this.CdaServicesPrescribesDbcListView.SelectedObject as CDA_SERVICES_PRESCRIBE;
            if (driver == null) return;
            var chEntity = driver.Clone() as CDA_SERVICES_PRESCRIBE;
            // The edit form works on the clone; a null or mismatched result discards the edit.
            chEntity = OpenFormProcess.Run(chEntity, true, null, this, null) as CDA_SERVICES_PRESCRIBE;
            if (chEntity != null)
        	{
                // The edited values go into the same entry object, so the collection is not
                // rebuilt; SetDirty and RefreshData then flag and show the change.
                driver.MergeFrom(chEntity, MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.RefreshData();
            }
        }
        
        //-------------------------------------------------------------------------
        #endregion Event handlers
    }
}
