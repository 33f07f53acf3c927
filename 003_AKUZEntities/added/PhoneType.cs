namespace AKUZ.Entities
{
	/// <summary>
	/// The codes of the kind of a phone number (PHONE_NUMBER.PhoneType) by meaning, as PHONE_NUMBER._PhoneType lists
	/// them: 1 mobile, 2 home, 3 work (4 is an e-mail address).
	/// </summary>
	public static class PhoneType
	{
		public const int Mobile = PHONE_NUMBER._PhoneType._1;

		public const int Home = PHONE_NUMBER._PhoneType._2;

		public const int Work = PHONE_NUMBER._PhoneType._3;
	}
}
