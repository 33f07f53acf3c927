namespace AKUZ.Server.Services.Datamart.ShowCase
{
	/// <summary>
	/// The codes of an attachment (REGISTRATION) that the datamart maps to the attachment's status and type.
	/// </summary>
	public static class Registration
	{
		/// <summary>
		/// The states of an attachment (Status).
		/// </summary>
		public enum StatusTypes
		{
			/// <summary>Attached: code 1 (REGISTRATION.RegistrationStatus.Attached).</summary>
			Final = 1,

			/// <summary>Waiting to be confirmed. ours: no file gives the value.</summary>
			Expecting = 3
		}

		/// <summary>
		/// The profiles of an attachment (Profile).
		/// </summary>
		public enum UsedProfile
		{
			/// <summary>The therapeutic district's profile: code 1.</summary>
			General = 1,

			/// <summary>The general practitioner's district profile: code 2 (1 and 2 are the two profiles of a general
			/// district).</summary>
			DistrictDoctor = 2,

			/// <summary>ours: no file gives the value.</summary>
			Dentist = 3,

			/// <summary>ours: no file gives the value.</summary>
			Gynecologic = 4
		}
	}
}
