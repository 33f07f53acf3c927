/*
 * Holds the name constants of the partial class CDA_DEATH_SERTIFICATE: attribute names with the a,
 * c, l and p prefixes, plus the description and entity key. As with any const, the values are
 * copied into callers at compile time.
 */
namespace AKUZ.Entities
{
	/// <summary>
	/// Generated half of CDA_DEATH_SERTIFICATE: attribute names and entity name.
	/// </summary>
	public partial class CDA_DEATH_SERTIFICATE
	{
		#region Attributes names
		public const string aCdaDeathSertificateID = "CdaDeathSertificateID";
		public const string aCreateDate = "CreateDate";
		public const string aIsPerinatal = "IsPerinatal";
		public const string cCdaDiagnosiss = "CdaDiagnosiss";
		public const string lCdaParticipantDeathCert = "CdaParticipantDeathCert";
		public const string lCdaSectionAboutdeath = "CdaSectionAboutdeath";
		public const string lCdaSectionAboutdeathShort = "CdaSectionAboutdeathShort";
		public const string lCdaSectionDeadpatinfo = "CdaSectionDeadpatinfo";
		public const string lCdaSectionDeadpatinfoPerinatal = "CdaSectionDeadpatinfoPerinatal";
		public const string lCdaSectionDeathDocinfo = "CdaSectionDeathDocinfo";
		public const string lCdaSectionLabodeliShort = "CdaSectionLabodeliShort";
		public const string lCdaSectionMothinfoPerinDeath = "CdaSectionMothinfoPerinDeath";
		public const string lCdaSectionOrginfo = "CdaSectionOrginfo";
		public const string pAuthenticator = "Authenticator";
		public const string pCardNote = "CardNote";
		public const string pEventBase = "EventBase";
		public const string pLpuMain = "LpuMain";
		public const string pPost = "Post";
		public const string pPrintDeathCertificateForm = "PrintDeathCertificateForm";
		#endregion

		#region Object description
		/// <summary>
		/// The new modifier hides base members of the same names. Code that reaches
		/// ObjectDescription or _Entity through the base type gets the base's values, while code
		/// naming CDA_DEATH_SERTIFICATE gets these.
		/// </summary>
		public new const string ObjectDescription = "Свидетельство о смерти";
		public new const string _Entity = "AKUZ.CDA_DEATH_SERTIFICATE";
		#endregion
	}
}
