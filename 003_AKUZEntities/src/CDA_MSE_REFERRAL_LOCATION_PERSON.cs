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
	/// Класс для сущности: 'AKUZ.CDA_MSE_REFERRAL_LOCATION_PERSON' (Направление на МСЭ (CDA). Местонахождение гражданина (устаревшая сущность)).
	/// </summary>
	[Serializable]
	public class CDA_MSE_REFERRAL_LOCATION_PERSON: AKUZDataObject
	{
		// ============== Attributes
		
		/// <summary>
		/// Константа для атрибута <b>ID сущности местонахождени гражданина</b>.
		/// </summary>
		public const string aCdaMseReferralLocationPersonID = "CdaMseReferralLocationPersonID";

		/// <summary>
		/// Константа для атрибута <b>Свободный формат адреса</b>.
		/// </summary>
		public const string aAddressFreeOrg = "AddressFreeOrg";

		/// <summary>
		/// Константа для атрибута <b>Код субъекта РФ</b>.
		/// </summary>
		public const string aRegionCode = "RegionCode";

		// ============== Pointers
				
		/// <summary>
		/// Константа для указателя <b>Поля иерархического адреса места регистрации. 1 - место регистрации, 2 - место жительства</b>.
		/// </summary>
		public const string pAddressOrg = "AddressOrg";

		/// <summary>
		/// Константа для указателя <b>Ссылка на заявление</b>.
		/// </summary>
		public const string pCdaMseReferral = "CdaMseReferral";
						


		/// <summary>
		/// Константа с описанием объектной сущности.
		/// </summary>
		public const string ObjectDescription = "Направление на МСЭ (CDA). Местонахождение гражданина (устаревшая сущность)";
		
		/// <summary>
		/// Константа с именем объектной сущности.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_LOCATION_PERSON";

		/// <summary>
		/// Конструктор.
		/// </summary>
		public CDA_MSE_REFERRAL_LOCATION_PERSON() : base(_Entity) {}

		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		protected CDA_MSE_REFERRAL_LOCATION_PERSON(string DataName):base(DataName){}
		
		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		protected CDA_MSE_REFERRAL_LOCATION_PERSON(IObjectDescription od, Apartment apartment, object pkValue) :base(od, apartment, pkValue){}
		
		/// <summary>
		/// Вспомогательный защищенный конструктор для сериализации.
		/// </summary>
		protected CDA_MSE_REFERRAL_LOCATION_PERSON(SerializationInfo info, StreamingContext context) : base(info, context)	{}

		// ============== Bridging methods

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_MSE_REFERRAL_LOCATION_PERSON(od, apartment, pkValue); }
		/// <summary>
		/// The bridge passes this instance's DataName rather than _Entity, so objects made this way
		/// keep the same entity name.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new CDA_MSE_REFERRAL_LOCATION_PERSON(DataName); }
		// ============== Field Accessors

		/// <summary>
		/// ID сущности местонахождени гражданина.
		/// </summary>
		public GuidField CdaMseReferralLocationPersonID { get { return (GuidField)Fields[aCdaMseReferralLocationPersonID]; } }
		
		/// <summary>
		/// Свободный формат адреса.
		/// </summary>
		public StringField AddressFreeOrg { get { return (StringField)Fields[aAddressFreeOrg]; } }
		
		/// <summary>
		/// Код субъекта РФ.
		/// </summary>
		public StringField RegionCode { get { return (StringField)Fields[aRegionCode]; } }
		
		// ============== Pointer Accessors
		
		/// <summary>
		/// Поля иерархического адреса места регистрации. 1 - место регистрации, 2 - место жительства.
		/// </summary>
		public PATIENT_ADDRESS AddressOrg { get	{ return (PATIENT_ADDRESS)Fields[pAddressOrg].Value; } set { Fields[pAddressOrg].Value = value;} }
		/// <summary>
		/// Ссылка на заявление.
		/// </summary>
		public CDA_MSE_REFERRAL CdaMseReferral { get	{ return (CDA_MSE_REFERRAL)Fields[pCdaMseReferral].Value; } set { Fields[pCdaMseReferral].Value = value;} }

		// ============== Singletons support
		
		public static readonly StepString siaCdaMseReferralLocationPersonID = new StepString("CdaMseReferralLocationPersonID");
		public static readonly StepString siaAddressFreeOrg = new StepString("AddressFreeOrg");
		public static readonly StepString siaRegionCode = new StepString("RegionCode");
		/// <summary>
		/// sipAddressOrg is a pointer step; it is requested alongside the plain attributes in the
		/// validation set below.
		/// </summary>
		public static readonly StepString sipAddressOrg = new StepString("AddressOrg");
		public static readonly StepString sipCdaMseReferral = new StepString("CdaMseReferral");


/// <summary>
		/// Получить экземпляр сущности 'AKUZ.CDA_MSE_REFERRAL_LOCATION_PERSON'.
		/// </summary>
		/// <param name="isNew">Признак добавления с новым объектом. По умолчанию true.</param>
		public static CDA_MSE_REFERRAL_LOCATION_PERSON GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the base lookup by entity name. Otherwise the given
			// apartment supplies the object, with isNew passed through unchanged.
			if (apartment == null)
				return (CDA_MSE_REFERRAL_LOCATION_PERSON)GetInstance(_Entity, isNew);
			return (CDA_MSE_REFERRAL_LOCATION_PERSON)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр сущности 'AKUZ.CDA_MSE_REFERRAL_LOCATION_PERSON'.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		public static CDA_MSE_REFERRAL_LOCATION_PERSON GetInstance(object primaryKey, Apartment apartment = null)
		{
			// This loads by primary key under the same apartment rule; the cast assumes _Entity
			// yields this class.
			if (apartment == null)				
				return (CDA_MSE_REFERRAL_LOCATION_PERSON)GetInstance(_Entity, primaryKey);
			return (CDA_MSE_REFERRAL_LOCATION_PERSON) apartment.GetInstance(_Entity, primaryKey);
		}

/// <summary>
		/// Получить список атрибутов и указателей объекта, необходимых для выполнения определенного контекста.
		/// </summary>
		/// <param name="context">Контекст и контекстные данные расчета атрибута.</param>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starting from the base set keeps any requirements declared higher up; this override
			// only adds to it.
			PathsCollection paths = base.GetRequiredAttributes(context);
			// Only validation asks for the location fields; any other context gets the base set
			// unchanged.
			if (context is ValidationContext)
			{
				// The free-text address, the structured address link and the region code are all
				// requested, so validation has every form of the location to hand, whichever one
				// was filled.
				paths.Add(siaAddressFreeOrg);
				paths.Add(sipAddressOrg);
				paths.Add(siaRegionCode);
			}
			return paths;
		}
}
}
