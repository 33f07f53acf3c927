using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// The link of an event to its registration in the hospital (the medical card of the stay): the client forms
	/// read it on events typed AMBULANCE_EVENT, so it belongs to the base of EMERGENCY_EVENT.
	/// </summary>
	public partial class AMBULANCE_EVENT
	{
		public const string pMedicalcardRegistration = "MedicalcardRegistration";

		public MEDICALCARD_REGISTRATION MedicalcardRegistration
		{
			get { return (MEDICALCARD_REGISTRATION)Fields[pMedicalcardRegistration].Value; }
			set { Fields[pMedicalcardRegistration].Value = value; }
		}

		public static readonly StepString sipMedicalcardRegistration = new StepString(pMedicalcardRegistration);
	}
}
