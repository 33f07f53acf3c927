using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using VCLib;
using PriteTra;

using VCLib.Entities;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс для сущности: 'AKUZ.CDA_MSE_REFERRAL_LOC_DICT' (Направление на МСЭ (CDA). Справочник мест оказания медицинской помощи (устаревшая сущность)).
	/// </summary>
	[Serializable]
	public class CDA_MSE_REFERRAL_LOC_DICT: AKUZDataObject
	{
		// ============== Attributes
		
		/// <summary>
		/// Константа для атрибута <b>ID сущности справочника мест оказания медицинской помощи</b>.
		/// </summary>
		public const string aCdaMseReferralLocDictID = "CdaMseReferralLocDictID";

		/// <summary>
		/// Константа для атрибута <b>Назначение места</b>.
		/// </summary>
		public const string chPlaceUse = "PlaceUse";

		// ============== Pointers
				
		/// <summary>
		/// Константа для указателя <b>Орган, осуществляющий деятельность в сфере охраны здоровья</b>.
		/// </summary>
		public const string pEhrRusT2IA7UQPSP = "EhrRusT2IA7UQPSP";
						


		/// <summary>
		/// Константа с описанием объектной сущности.
		/// </summary>
		public const string ObjectDescription = "Направление на МСЭ (CDA). Справочник мест оказания медицинской помощи (устаревшая сущность)";
		
		/// <summary>
		/// Константа с именем объектной сущности.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_LOC_DICT";

		/// <summary>
		/// Конструктор.
		/// </summary>
		public CDA_MSE_REFERRAL_LOC_DICT() : base(_Entity) {}

		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		protected CDA_MSE_REFERRAL_LOC_DICT(string DataName):base(DataName){}
		
		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		protected CDA_MSE_REFERRAL_LOC_DICT(IObjectDescription od, Apartment apartment, object pkValue) :base(od, apartment, pkValue){}
		
		/// <summary>
		/// Вспомогательный защищенный конструктор для сериализации.
		/// </summary>
		protected CDA_MSE_REFERRAL_LOC_DICT(SerializationInfo info, StreamingContext context) : base(info, context)	{}

		// ============== Bridging methods

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_MSE_REFERRAL_LOC_DICT(od, apartment, pkValue); }
		/// <summary>
		/// The bridge passes this instance's DataName rather than _Entity, so objects made this way
		/// keep the same entity name.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new CDA_MSE_REFERRAL_LOC_DICT(DataName); }
		// ============== Field Accessors

		/// <summary>
		/// ID сущности справочника мест оказания медицинской помощи.
		/// </summary>
		public GuidField CdaMseReferralLocDictID { get { return (GuidField)Fields[aCdaMseReferralLocDictID]; } }
		
		/// <summary>
		/// Назначение места.
		/// </summary>
		public ChoiceField PlaceUse { get { return (ChoiceField)Fields[chPlaceUse]; } }
		
		// ============== Pointer Accessors
		
		/// <summary>
		/// Орган, осуществляющий деятельность в сфере охраны здоровья.
		/// </summary>
		public EHR.Entities.EHR_RUS_T2IA7UQPSP EhrRusT2IA7UQPSP { get	{ return (EHR.Entities.EHR_RUS_T2IA7UQPSP)Fields[pEhrRusT2IA7UQPSP].Value; } set { Fields[pEhrRusT2IA7UQPSP].Value = value;} }

		// ============== Singletons support
		
		public static readonly StepString siaCdaMseReferralLocDictID = new StepString("CdaMseReferralLocDictID");
		/// <summary>
		/// PlaceUse is a choice field holding one of the _PlaceUse codes: 1 for the destination
		/// (place of treatment), 2 for the place of departure.
		/// </summary>
		public static readonly StepString sichPlaceUse = new StepString("PlaceUse");
		/// <summary>
		/// This is the pointer step for the health-care organisation link from the classifier.
		/// </summary>
		public static readonly StepString sipEhrRusT2IA7UQPSP = new StepString("EhrRusT2IA7UQPSP");
		// ============== Enum support of attribute PlaceUse

		/// <summary>Значения атрибута PlaceUse</summary>
		public static class _PlaceUse
		{

			/// <summary>Значение для 'место назначения (место лечения)'.</summary>
			public const int _1= 1;
			/// <summary>Значение для 'место отправления'.</summary>
			public const int _2= 2;
		}

/// <summary>
		/// Получить экземпляр сущности 'AKUZ.CDA_MSE_REFERRAL_LOC_DICT'.
		/// </summary>
		/// <param name="isNew">Признак добавления с новым объектом. По умолчанию true.</param>
		public static CDA_MSE_REFERRAL_LOC_DICT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the base lookup by entity name. Otherwise the given
			// apartment supplies the object, with isNew passed through unchanged.
			if (apartment == null)
				return (CDA_MSE_REFERRAL_LOC_DICT)GetInstance(_Entity, isNew);
			return (CDA_MSE_REFERRAL_LOC_DICT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр сущности 'AKUZ.CDA_MSE_REFERRAL_LOC_DICT'.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		public static CDA_MSE_REFERRAL_LOC_DICT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// This loads by primary key under the same apartment rule; the cast assumes _Entity
			// yields this class.
			if (apartment == null)				
				return (CDA_MSE_REFERRAL_LOC_DICT)GetInstance(_Entity, primaryKey);
			return (CDA_MSE_REFERRAL_LOC_DICT) apartment.GetInstance(_Entity, primaryKey);
		}

/// <summary>
		/// Определение команд объекта. Сущность не предоставляет команд.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}
}
}
