/*
 * Binds seven controls to OPERATION_INFO attributes: text boxes for the organisation names,
 * registry phones, registrar and extra info, a date box for the registration time and a combo box
 * for the event state. Each control gets its data path and is then passed to Connect, in the same
 * order as the tab indexes.
 */
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Data;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
	public partial class OperationInfoForm : AKUZDataForm
	{
		public OperationInfoForm()
		{
			// Creates the controls; CustomInitControls reads these fields, so they are null before
			// this runs.
			InitializeComponent();
		}

        #region Init code

        protected override void CustomInitControls()
        {
            // -------------------- LpuNameDbcTextBox Init --------------------
            this.LpuNameDbcTextBox.SetDataPath(OPERATION_INFO.siaLpuName);
            this.Connect(LpuNameDbcTextBox);
            // -------------------- LpuShortNameDbcTextBox Init --------------------
            this.LpuShortNameDbcTextBox.SetDataPath(OPERATION_INFO.siaLpuShortName);
            this.Connect(LpuShortNameDbcTextBox);
            // -------------------- RegistryPhonesDbcTextBox Init --------------------
            this.RegistryPhonesDbcTextBox.SetDataPath(OPERATION_INFO.siaRegistryPhones);
            this.Connect(RegistryPhonesDbcTextBox);
            // -------------------- RegistrarDbcTextBox Init --------------------
            this.RegistrarDbcTextBox.SetDataPath(OPERATION_INFO.siaRegistrar);
            this.Connect(RegistrarDbcTextBox);
            // -------------------- InfoTimeVCLibDateBox Init --------------------
            this.InfoTimeVCLibDateBox.SetDataPath(OPERATION_INFO.siaInfoTime);
            this.Connect(InfoTimeVCLibDateBox);
            // -------------------- InfoStateDbcComboBoxTbl Init --------------------
            this.InfoStateDbcComboBoxTbl.SetDataPath(OPERATION_INFO.sichInfoState);
            // Unlike the text fields, this path uses a sich member rather than a sia one; the
            // combo box is a DropDownList with ChoiceAttributeMode on, so the user picks a value
            // and cannot type one.
            this.Connect(InfoStateDbcComboBoxTbl);
            // -------------------- InfoDbcTextBox Init --------------------
            this.InfoDbcTextBox.SetDataPath(OPERATION_INFO.siaInfo);
            this.Connect(InfoDbcTextBox);
        }

        #endregion
    }
}
