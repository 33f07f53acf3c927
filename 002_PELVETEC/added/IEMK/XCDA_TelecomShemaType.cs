using System.ComponentModel;

namespace AKUZ.MessageObjects.IEMK
{
	/// <summary>
	/// The display texts of the uses of a CDA telecommunication address (CDA_RU01.TelecommunicationAddressUse),
	/// member by member of the same name; XCDA_ClientControl shows them through XCDA_DisplayText.GetXCDA_DisplayText.
	/// </summary>
	public enum XCDA_TelecomShemaType
	{
		[Description("Домашний")]
		H,
		[Description("Основной домашний")]
		HP,
		[Description("Дом отдыха")]
		HV,
		[Description("Рабочий")]
		WP,
		[Description("Прямой")]
		DIR,
		[Description("Общедоступный")]
		PUB,
		[Description("Неверный")]
		BAD,
		[Description("Временный")]
		TMP,
		[Description("Автоответчик")]
		AS,
		[Description("Экстренный")]
		EC,
		[Description("Мобильный")]
		MC,
		[Description("Пейджер")]
		PG,
	}
}
