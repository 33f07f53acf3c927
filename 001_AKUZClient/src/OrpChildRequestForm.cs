/*
 * Binds the controls laid out in InitializeComponent to fields of the ORP_CHILD_REQUEST record the
 * form shows. The constructor builds the controls, and CustomInitControls then gives each one its
 * field path and connects it to the form.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class OrpChildRequestForm : AKUZDataForm
    {
        private ORP_CHILD_REQUEST OrpChildRequest
        {
            // The cast throws InvalidCastException if the object at the form's data path is not an
            // ORP_CHILD_REQUEST.
            get { return (ORP_CHILD_REQUEST)DataObjectAtPath; }
        }

        public OrpChildRequestForm()
        {
            // Creates the controls that CustomInitControls binds, so they must exist before
            // binding.
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control is given its field path, then connected to the form.
            this.CreateDateTimeVCLibDateBox.SetDataPath(ORP_CHILD_REQUEST.siaCreateDateTime);
            this.Connect(this.CreateDateTimeVCLibDateBox);

            this.StateDbcComboBoxTbl.SetDataPath(ORP_CHILD_REQUEST.sichState);
            this.Connect(this.StateDbcComboBoxTbl);
            
            this.ErrorDescriptionDbcTextBox.SetDataPath(ORP_CHILD_REQUEST.siaErrorDescription);
            this.Connect(this.ErrorDescriptionDbcTextBox);

            this.RequestTypeDbcComboBoxTbl.SetDataPath(ORP_CHILD_REQUEST.sichRequestType);
            this.Connect(this.RequestTypeDbcComboBoxTbl);

            this.MainActionTypeDbcComboBoxTbl.SetDataPath(ORP_CHILD_REQUEST.sichMainActionType);
            this.Connect(this.MainActionTypeDbcComboBoxTbl);
        }
    }
}
