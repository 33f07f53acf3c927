using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// The kinds of a phone number (PHONE_NUMBER.PhoneType) that SickCallHomePattern tells apart, as the entity's codes
	/// (PHONE_NUMBER._PhoneType: 1 is "мобильный телефон").
	/// </summary>
	public static class PhoneNumberType
	{
		/// <summary>A mobile phone.</summary>
		public const int Mobile = PHONE_NUMBER._PhoneType._1;
	}
}
