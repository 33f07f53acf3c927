using System.ComponentModel;

namespace AKUZ.MessageObjects.IEMK
{
	/// <summary>
	/// The display texts of the uses of a CDA address (CDA_RU01.PostalAddressUse), member by member of the same
	/// name; XCDA_ClientControl shows them through XCDA_DisplayText.GetXCDA_DisplayText.
	/// </summary>
	public enum XCDA_AddressType
	{
		[Description("Адрес регистрации")]
		H,
		[Description("Основной домашний адрес")]
		HP,
		[Description("Адрес места отдыха")]
		HV,
		[Description("Рабочий адрес")]
		WP,
		[Description("Прямой адрес")]
		DIR,
		[Description("Общедоступный адрес")]
		PUB,
		[Description("Неверный адрес")]
		BAD,
		[Description("Временный адрес")]
		TMP,
		[Description("Адрес фактического проживания")]
		PHYS,
		[Description("Почтовый адрес")]
		PST,
	}
}
