using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Контекст проверки на обязательность атрибутов для класса CDA_CONSULTATION_PROTOCOL_RENMEZO
	/// </summary>
	public class CdaConsultationProtocolRenmezoContext : PriteTra.ValidationContext
	{
		/// <summary>Конструктор</summary>
		public CdaConsultationProtocolRenmezoContext()
		{}
    }//public class CdaConsultationProtocolRenmezoContext : PriteTra.ValidationContext
}//namespace AKUZ.Entities
