// Added: PatientHospitalInfoForm, the patient panel of the hospital forms (admission, medical card
// registration, ward consultations, MainHospitalForm); no file declares it. Written from its callers.
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// The patient panel (PatientInfoForm) of a hospital stay: for a stay (EMERGENCY_EVENT) it adds the number of
	/// the case history and the date of admission.
	/// </summary>
	public class PatientHospitalInfoForm : PatientInfoForm
	{
		protected override void CustomInitMoreControls(PriteTra.Common.BaseObject obj)
		{
			if (obj is EMERGENCY_EVENT)
			{
				AddValue("История болезни №", EMERGENCY_EVENT.siaNumberIB);
				AddValue("Дата поступления", EVENT_BASE.siaEventDate);
			}
		}
	}
}
