namespace AKUZ.Client
{
	/// <summary>
	/// The context strings with which forms are opened (OpenFormProcess context) that StatePassportClientModule
	/// tells apart; each is the string that the opening files pass.
	/// </summary>
	public static class ContextNames
	{
		/// <summary>The admission department.</summary>
		public const string admission = "admission";

		/// <summary>The emergency department.</summary>
		public const string emergency = "emergency";

		/// <summary>The air ambulance service.</summary>
		public const string air_medical_service = "air_medical_service";

		/// <summary>The registry's registration (attachment) of a patient.</summary>
		public const string RegistrRegistration = "RegistrRegistration";

		/// <summary>Discount cards.</summary>
		public const string DiscountCards = "DiscountCards";

		/// <summary>Patient data edited for a CDA document.</summary>
		public const string CDA = "CDA";
	}
}
