namespace AKUZ.Entities
{
	public partial class ENTRY_BASE
	{
		/// <summary>
		/// Codes of the enum list "EntryType" (ENTRY_BASE.EntryType) that the server books with.
		/// </summary>
		public enum EntryTypes
		{
			/// <summary>An entry by appointment: 1, the type WaitingListRegistrationForm books a waiting-list request
			/// with (enumHolder["EntryType", 1]) and the one the registry's entries take.</summary>
			OnAppointment = 1,

			/// <summary>An entry made from a referral: 2, the type RouteToDoctorInspectionForm books a referral's entry with
			/// (holder["EntryType", 2]).</summary>
			Route = 2
		}
	}
}
