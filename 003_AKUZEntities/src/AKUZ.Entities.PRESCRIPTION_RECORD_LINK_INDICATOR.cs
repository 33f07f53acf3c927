using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{

	/// <summary>
	/// Entity wrapper that links a prescription record to a research indicator with an integer
	/// weight. Each property looks up Fields by the name constants above. Each constant, its
	/// StepString and the field name in the metadata must stay identical.
	/// </summary>
	[Serializable]
	public class PRESCRIPTION_RECORD_LINK_INDICATOR: AKUZDataObject
	{
		#region Метаданные
		
		/// <summary>Имя поля "PrescriptionRecordLinkIndicatorID"</summary>/// <summary>Связка рекомендации с индикаторами оценки. Мета данные. </summary>
		public const string aPrescriptionRecordLinkIndicatorID = "PrescriptionRecordLinkIndicatorID";
		/// <summary>Имя поля "IndicatorWeigth"</summary>/// <summary>Вес индикатора. Мета данные. </summary>
		public const string aIndicatorWeigth = "IndicatorWeigth";
		/// <summary>Имя поля "ResearchIndicator"</summary>/// <summary>Индикатор оценки исследования. Мета данные. </summary>
		public const string pResearchIndicator = "ResearchIndicator";
		/// <summary>Имя поля "PrescriptionRecord"</summary>/// <summary>Запись рекомендации. Мета данные. </summary>
		public const string pPrescriptionRecord = "PrescriptionRecord";
		/// <summary>Описание объекта (для интерфейса пользователя)</summary>
		public const string ObjectDescription = "Связка с индикаторами оценки";
		/// <summary>Идентификатор типа объекта</summary>
		public const string _Entity = "AKUZ.PRESCRIPTION_RECORD_LINK_INDICATOR";
		#endregion
		/// <summary>Конструктор объекта</summary>
		public  PRESCRIPTION_RECORD_LINK_INDICATOR():base("AKUZ.PRESCRIPTION_RECORD_LINK_INDICATOR")
		{
		}
		/// <summary>
		/// KernelGetObject() uses this to build a fresh instance under the same DataName as the
		/// current one. That name need not be the default type name.
		/// </summary>
		protected PRESCRIPTION_RECORD_LINK_INDICATOR(string DataName): base(DataName) { }
		
		/// <summary>Конструктор для приложения интеграции(с указанными квартирой и PK)</summary>
		protected PRESCRIPTION_RECORD_LINK_INDICATOR(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }
		/// <summary>Конструктор для создания через сериализацию</summary>
		protected PRESCRIPTION_RECORD_LINK_INDICATOR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning the concrete type lets objects made through the base pass the casts in
			// GetInstance.
			return new PRESCRIPTION_RECORD_LINK_INDICATOR(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new PRESCRIPTION_RECORD_LINK_INDICATOR(DataName);
		}
		#region Описание полей сущности
		/// <summary>Поле для доступа к данным "Связка рекомендации с индикаторами оценки"</summary>
		/// <summary>Связка рекомендации с индикаторами оценки</summary>
		public GuidField PrescriptionRecordLinkIndicatorID
		{
			get { return (GuidField)Fields[aPrescriptionRecordLinkIndicatorID]; }
		}

		/// <summary>Поле для доступа к данным "Вес индикатора"</summary>
		/// <summary>Вес индикатора</summary>
		public IntField IndicatorWeigth
		{
			// This class sets no default or range for the weight.
			get { return (IntField)Fields[aIndicatorWeigth]; }
		}

		/// <summary>Поле для доступа к ссылочной сущности "Индикатор оценки исследования"</summary>
		/// <summary>Индикатор оценки исследования</summary>
		public RESEARCH_INDICATOR ResearchIndicator
		{
			// This is a direct cast. An unset reference comes back as null, and a value of another
			// type throws InvalidCastException.
			get { return (RESEARCH_INDICATOR)Fields[pResearchIndicator].Value; }
			set {  Fields[pResearchIndicator].Value = value; }
		}

		/// <summary>Поле для доступа к ссылочной сущности "Запись рекомендации"</summary>
		/// <summary>Запись рекомендации</summary>
		public PRESCRIPTION_RECORD PrescriptionRecord
		{
			get { return (PRESCRIPTION_RECORD)Fields[pPrescriptionRecord].Value; }
			set {  Fields[pPrescriptionRecord].Value = value; }
		}

		/// <summary>Функция получения/создания объекта сущноcти</summary>
		/// <param name="isNew">Флаг creation object (false - только GetObject even if not found, true - GetObject if found else Request)</param>
		/// <param name="apartment">Apartment, из которой нужно получить объект сущности</param>
		/// <returns>Объект сущности</returns>
		public static PRESCRIPTION_RECORD_LINK_INDICATOR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A call with no arguments picks this overload over the primary-key one, because bool
			// is the better match. So GetInstance() means isNew = true. A null apartment falls
			// back to the inherited static lookup.
			return (apartment != null ? (PRESCRIPTION_RECORD_LINK_INDICATOR)apartment.GetInstance(_Entity, isNew) : (PRESCRIPTION_RECORD_LINK_INDICATOR)GetInstance(_Entity, isNew));
		}
		
		/// <summary>Функция получения объекта сущноcти</summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Apartment, из которой нужно получить объект сущности</param>
		/// <returns>Объект сущности</returns>
		public static PRESCRIPTION_RECORD_LINK_INDICATOR GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument never reaches this overload, since the bool one wins. The cast
			// throws InvalidCastException if the object found is of another type.
			return (apartment != null ? (PRESCRIPTION_RECORD_LINK_INDICATOR)apartment.GetInstance(_Entity, primaryKey) : (PRESCRIPTION_RECORD_LINK_INDICATOR)GetInstance(_Entity, primaryKey));
		}
		#endregion Описание полей сущности
		
		#region Имена полей для выражений
		/// <summary>
		/// These literals repeat the constants rather than referring to them, so a rename has to be
		/// made in both places.
		/// </summary>
		public static readonly StepString siaPrescriptionRecordLinkIndicatorID = new StepString("PrescriptionRecordLinkIndicatorID");
		public static readonly StepString siaIndicatorWeigth = new StepString("IndicatorWeigth");
		public static readonly StepString sipResearchIndicator = new StepString("ResearchIndicator");
		public static readonly StepString sipPrescriptionRecord = new StepString("PrescriptionRecord");
		#endregion Имена полей для выражений
		
	}

}
