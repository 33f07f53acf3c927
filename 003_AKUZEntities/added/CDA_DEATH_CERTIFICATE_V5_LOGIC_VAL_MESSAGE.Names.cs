/*
 * Supplies only string constants. C# copies const values into every assembly that reads them, so a
 * changed name takes effect in those callers only after they are rebuilt.
 */
namespace AKUZ.Entities
{
	/// <summary>
	/// Generated half of CDA_DEATH_CERTIFICATE_V5_LOGIC_VAL_MESSAGE: attribute names and entity name.
	/// </summary>
	public partial class CDA_DEATH_CERTIFICATE_V5_LOGIC_VAL_MESSAGE
	{
		#region Attributes names
		public const string aCdaDeathCertificateV5LogicValMessageID = "CdaDeathCertificateV5LogicValMessageID";
		public const string pCdaDeathCertificateV5LogicalValid = "CdaDeathCertificateV5LogicalValid";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ошибка или предупреждение в ответе от сервиса логической проверки СЭМД";
		public const string _Entity = "AKUZ.CDA_DEATH_CERTIFICATE_V5_LOGIC_VAL_MESSAGE";
		#endregion
	}
}
