namespace AKUZ.Server
{
	/// <summary>
	/// The two profiles of REGISTRATION.Profile whose attachments go to the regional register: RegistrationNotifyHandler
	/// sends an attachment only for Profile 1 or 2, and RabbitMQProcessHandler detaches the last attachment of these two.
	/// </summary>
	public enum TProfile
	{
		/// <summary>Code 1 (REGISTRATION.ProfileCatalog.Adult).</summary>
		Pediatr1 = AKUZ.Entities.REGISTRATION.ProfileCatalog.Adult,

		/// <summary>Code 2 (REGISTRATION.ProfileCatalog.Children).</summary>
		Pediatr2 = AKUZ.Entities.REGISTRATION.ProfileCatalog.Children
	}
}
