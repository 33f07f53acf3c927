using AKUZ.Entities;

namespace AKUZ.Server.Services.Datamart.ShowCase
{
	/// <summary>
	/// The codes of an entry (ENTRY_BASE) that the datamart maps to the booking's status and source.
	/// </summary>
	public static class EntryBase
	{
		/// <summary>
		/// The kinds of an entry (EntryKind) that the datamart gives a status code. ours: no file gives the values (the
		/// tree shows only 0, made by the patient, and 1-3 of pre-entries); they lie outside those, so until the real
		/// codes are set no entry gets a status code.
		/// </summary>
		public static class EntryKinds
		{
			public const int Emergency = 10;
			public const int Urgent = 11;
			public const int Immediate = 12;
			public const int Ambulance = 13;
			public const int ToDayAfterTomorrow = 14;
		}

		/// <summary>
		/// The places an entry is made from (EntryPlace), in the sequence of ENTRY_LOG2._EntryPlace.
		/// </summary>
		public static class Places
		{
			/// <summary>Стойка регистрации: code 1.</summary>
			public const int Reg = ENTRY_LOG2._EntryPlace._1;

			/// <summary>The portal (Web): code 6.</summary>
			public const int Epgu = ENTRY_LOG2._EntryPlace._6;

			/// <summary>From the outpatient doctor: 7, the place the server gives the entries a doctor makes ("Из амбулатории").</summary>
			public const int Doctor = 7;

			/// <summary>An information kiosk. ours: no file gives the value.</summary>
			public const int Infomat = 10;
		}
	}
}
