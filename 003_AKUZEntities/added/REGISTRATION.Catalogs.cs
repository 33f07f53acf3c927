namespace AKUZ.Entities
{
	public partial class REGISTRATION
	{
		/// <summary>
		/// The profiles of an attachment (Profile): 1 and 2 are the two profiles of a general district (the client
		/// matches them to therapeutic and GP districts, PatientClientModule, InputStateForm).
		/// </summary>
		public static class ProfileCatalog
		{
			/// <summary>Adults: code 1.</summary>
			public const int Adult = 1;

			/// <summary>Children: code 2.</summary>
			public const int Children = 2;

			/// <summary>Hospital care, as the hospital's active calls look up the attachment. Value ours: the tree gives
			/// none (STATE._StateProfile lists codes up to 99).</summary>
			public const int STAT_POMOSH = 100;

			/// <summary>Urgent care (the same look-up). Value ours: the tree gives none.</summary>
			public const int POMOSH_SROCH = 101;

			/// <summary>An examination of hospital care (the look-up of such an active call). Value ours: the tree gives
			/// none.</summary>
			public const int ОСМОТР_СТАЦИОНАРНОЙ_ПОМОЩИ = 102;
		}

		/// <summary>
		/// The causes of an attachment (Cause) that the server's save handler names.
		/// </summary>
		public static class CauseCatalog
		{
			/// <summary>The patient stays in the area for a time. Value ours: the tree gives none (the client writes 6
			/// for an attachment by application, the exchange with the fund reads 2, an attachment the fund's exchange
			/// reports is 3).</summary>
			public const int temporarilyPresent = 7;

			/// <summary>An attachment the fund's (the regional register's) exchange reports: 3, the cause
			/// AttachmentsProcessHandler gives such an attachment (with Status 1 and AttachmentStatus 1).</summary>
			public const int Attach = 3;
		}

		/// <summary>
		/// Where an attachment is registered (AttachmentStatus): the client gives a new attachment made at the desk 1
		/// (PersonInfoForm) and an attachment renewed after a central registration 2.
		/// </summary>
		public static class AttachmentStatusCatalog
		{
			/// <summary>Registered by the clinic only: code 1.</summary>
			public const int LocalRegistry = 1;

			/// <summary>Registered in the central (regional) register: code 2.</summary>
			public const int CentralRegistry = 2;
		}
	}
}
