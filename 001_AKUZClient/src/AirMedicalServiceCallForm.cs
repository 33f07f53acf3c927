/*
 * Edits one call date-time field of an AIR_MEDICAL_SERVICE_CALL through two boxes, a date box and
 * an HH:mm time box, with the calling organisation, division, needed speciality and comment. Both
 * boxes share the same field path, so the form keeps the last known value in date and, after
 * either box is edited, merges one box's date part with the other's time part and refreshes the
 * other box.
 */
using System;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common.Fields;
using PriteTra.UI.Forms;
using AKUZ.Entities;
using VCLib.Entities;
using EHR.Entities;

namespace AKUZ.Client {
	public partial class AirMedicalServiceCallForm : AKUZDataForm {
		/// <summary>
		/// Last known call date-time; default(DateTime), year 1, means none is known yet, which the
		/// handlers test with Year != 1.
		/// </summary>
		private DateTime date;
		
		private AIR_MEDICAL_SERVICE_CALL AirMedicalServiceCall
		{
			get { return (AIR_MEDICAL_SERVICE_CALL)DataObjectAtPath; }
		}
		
		//=========================================
		//конструкторы
		//=========================================

		public AirMedicalServiceCallForm() {
			InitializeComponent();
		}
		
		//=========================================
		//инициализация формы
		//=========================================

		protected override void CustomInitControls() {
			CallDateBox.SetDataPath(AIR_MEDICAL_SERVICE_CALL.siaCallDateTime);
			Connect(CallDateBox);

			CallTimeBox.SetDataPath(AIR_MEDICAL_SERVICE_CALL.siaCallDateTime);
			CallTimeBox.EditTextInShortDateFromat = false;
			Connect(CallTimeBox);

			LpuMainVCLibLinkBox.SetDataPath(AIR_MEDICAL_SERVICE_CALL.sipCallingLpu);
			Connect(LpuMainVCLibLinkBox);

            DivisionComboBox.SetDataPath(AIR_MEDICAL_SERVICE_CALL.sichDivision);
            Connect(DivisionComboBox);

			NeededDoctorsSpecialityVCLibLinkBox.SetDataPath(AIR_MEDICAL_SERVICE_CALL.sipNeededDoctorsSpeciality);
			Connect(NeededDoctorsSpecialityVCLibLinkBox);

			CommentTextBox.SetDataPath(AIR_MEDICAL_SERVICE_CALL.siaComment);
			Connect(CommentTextBox);
		}

		#region public & protected methods
		private void CallDateBox_OnEdited(object sender, EventArgs e) {
            if (!AirMedicalServiceCall.CallDateTime.IsNull)
            {
				// Keeps the stored time when only the date changes: with date at 10.03 14:30 and
				// 12.03 picked, the field becomes 12.03 14:30.
				if (date.Year != 1)
					AirMedicalServiceCall.CallDateTime.Value = 
						AirMedicalServiceCall.CallDateTime.Date.Add(date.TimeOfDay);

            	date = AirMedicalServiceCall.CallDateTime.Value;
            }
			// The other box shares the field, so it is refreshed to show the merged value.
			CallTimeBox.RefreshData();
        }

		public override void RefreshData()
		{
			// Reloads date from the current object so later merges do not use a value from a
			// previous object.
			if (!AirMedicalServiceCall.CallDateTime.IsNull)
				date = AirMedicalServiceCall.CallDateTime.Value;
			else
				date = default(DateTime);

			base.RefreshData();
		}
		private void CallTimeBox_OnEdited(object sender, EventArgs e) {
            if (!AirMedicalServiceCall.CallDateTime.IsNull)
            {
            	if (date.Year != 1)
				{
					// Keeps the stored date and takes the time just entered: 10.03 14:30 with
					// 09:15 typed gives 10.03 09:15.
					date = date.Date.Add(AirMedicalServiceCall.CallDateTime.Value.TimeOfDay);
					AirMedicalServiceCall.CallDateTime.Value = date;
				}
				else
					date = AirMedicalServiceCall.CallDateTime.Value;
            }
			CallDateBox.RefreshData();
        }
        #endregion
    }
}
