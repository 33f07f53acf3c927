using PriteTra.Attributes;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// The link of an emergency event to its registration in the hospital: stored in the column mcr of T_EMERGENCY_EVENT,
	/// which HospitalHandler sets when the registration is saved; the callers reach it on EMERGENCY_EVENT (StepAs
	/// "AKUZ.EMERGENCY_EVENT"). Its property is on the base, AMBULANCE_EVENT.
	/// </summary>
	public partial class EMERGENCY_EVENT
	{
		[ObjectDescription("MEDICALCARD_REGISTRATION", "MedicalcardRegistration", "mcr", true)]
		public const string pMedicalcardRegistration = "MedicalcardRegistration";

		public static readonly StepString sipMedicalcardRegistration = new StepString(pMedicalcardRegistration);
	}
}
