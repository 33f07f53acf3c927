namespace AKUZ.Entities
{
	/// <summary>
	/// The codes of the address's Location, as PATIENT_ADDRESS_HISTORY._Location has them: 0 a town (the forms then
	/// ask for the street: AppointmentSelectorRemoteReferralForm, BIRTH_CERTIFICATE), 1 a village (MovementsSevenForm
	/// counts the rural patients by Location 1).
	/// </summary>
	public partial class PATIENT_ADDRESS
	{
		public static class _Location
		{
			public const int _0 = 0; // town
			public const int _1 = 1; // village
		}
	}
}
