namespace AKUZ.Entities
{
	/// <summary>
	/// The link of an event to its registration in the hospital (the medical card of the stay), an attribute of
	/// EMERGENCY_EVENT (EMERGENCY_EVENT.pMedicalcardRegistration): the client forms read it on emergency events held
	/// as AMBULANCE_EVENT (AppointmentList), so the property is on the base; on another event it finds no attribute.
	/// </summary>
	public partial class AMBULANCE_EVENT
	{
		public MEDICALCARD_REGISTRATION MedicalcardRegistration
		{
			get { return (MEDICALCARD_REGISTRATION)Fields[EMERGENCY_EVENT.pMedicalcardRegistration].Value; }
			set { Fields[EMERGENCY_EVENT.pMedicalcardRegistration].Value = value; }
		}
	}
}
