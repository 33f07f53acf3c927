/*
 * Binds the year text box and the end-of-year condition drop-down to fields of the current data
 * object; CustomInitControls gives each control its data path, then connects it to the form.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client {
	public partial class OnkPatientYearConditionForm : AKUZDataForm {		
		public OnkPatientYearConditionForm() {
			InitializeComponent();
		}

		/// <summary>
		/// An explicit cast, so a data object of another type throws InvalidCastException here.
		/// </summary>
		private ONK_PATIENT_YEAR_CONDITION OnkPatientYearCondition
        {
            get { return (ONK_PATIENT_YEAR_CONDITION)DataObjectAtPath; }
        }

		protected override void CustomInitControls() {
			// Год
			YearDbcTextBox.SetDataPath(ONK_PATIENT_YEAR_CONDITION.siaYear);
			this.Connect(YearDbcTextBox);
			// Состояние на конец года
			ConditionDbcComboBoxTbl.SetDataPath(ONK_PATIENT_YEAR_CONDITION.sichCondition);
			this.Connect(ConditionDbcComboBoxTbl);

		}
	}
}
