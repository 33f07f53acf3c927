namespace AKUZ.Entities
{
	/// <summary>
	/// Kinds of a patient's contact (PHONE_NUMBER.PhoneType, codes 1 to 5 of its _PhoneType).
	/// </summary>
	public static class PHONE_TYPES
	{
		/// <summary>
		/// The patient's own phone: the kind that the referral, the dispensary pattern and the patient panel take as the
		/// patient's phone (code 3; code 4 is the e-mail).
		/// </summary>
		public const int Patient = PHONE_NUMBER._PhoneType._3;
	}
}
