using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// An address for the tuberculosis register, held in two forms: text fields (names, prefixes,
	/// house, flat) and links to FIAS objects. Nothing in this class keeps the two in step, so
	/// setting FIASStreet leaves StreetName unchanged.
	/// </summary>
	[Serializable]
	public class FRBT_ADDRESS : AKUZDataObject
	{

		#region Constants
    		/// <summary>
		/// Атрибут "Идентификатор адреса ФРБТ"
		/// </summary>
		public const string aFrbtAddressID = "FrbtAddressID";

		/// <summary>
		/// Атрибут "Уникальный номер адреса объекта ФИАС"
		/// </summary>
		public const string aAoidArea = "AoidArea";

		/// <summary>
		/// Атрибут "Уникальный номер адреса объекта ФИАС"
		/// </summary>
		public const string aAoidStreet = "AoidStreet";

		/// <summary>
		/// Атрибут "Уникальный индентификатор объекта ФИАС"
		/// </summary>
		public const string aHouseid = "Houseid";

		/// <summary>
		/// Атрибут "Код региона"
		/// </summary>
		public const string aRegion = "Region";

		/// <summary>
		/// Атрибут "Адрес в текстовом виде для выбранного района"
		/// </summary>
		public const string aAreaName = "AreaName";

		/// <summary>
		/// Атрибут "Префикс адрес  района"
		/// </summary>
		public const string aPrefixArea = "PrefixArea";

		/// <summary>
		/// Атрибут "Адрес в тестовом виде для выбранной улицы"
		/// </summary>
		public const string aStreetName = "StreetName";

		/// <summary>
		/// Атрибут "Префикс адреса улицы"
		/// </summary>
		public const string aPrefixStreet = "PrefixStreet";

		/// <summary>
		/// Атрибут "Номер дома"
		/// </summary>
		public const string aHouse = "House";

		/// <summary>
		/// Атрибут "Номер квартиры"
		/// </summary>
		public const string aFlat = "Flat";

		/// <summary>
		/// Предикат "Населенный пункт"
		/// </summary>
		public const string pFIASCity = "FIASCity";

		/// <summary>
		/// Предикат "Улица"
		/// </summary>
		public const string pFIASStreet = "FIASStreet";

		/// <summary>
		/// Предикат "Номер дома"
		/// </summary>
		public const string pFIASHouse = "FIASHouse";

		/// <summary>
		/// Предикат "Код региона"
		/// </summary>
		public const string pRegionObj = "RegionObj";
		
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Адрес";

		/// <summary>
		/// Полное имя объекта
		/// </summary>
		public const string _Entity = "AKUZ.FRBT_ADDRESS";
		#endregion  Constants

		#region Constructors
    		/// <summary>
		/// Конструктор для дочернего объекта
		/// </summary>
		public FRBT_ADDRESS():base("AKUZ.FRBT_ADDRESS")
		{
		}

    		/// <summary>
    		/// Конструктор для потомка - дочернего объекта
    		/// </summary>
    		protected FRBT_ADDRESS(string DataName):base(DataName){}

    		/// <summary>
		/// Конструктор при создании объекта
		/// </summary>
		/// <param name="od">описание примененного типа объекта</param>
		/// <param name="apartment">квартира</param>
		/// <param name="pkValue">значение первичного ключа</param>
		protected FRBT_ADDRESS(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue){}

		/// <summary>
		/// Конструктор сериализации
		/// </summary>
		protected FRBT_ADDRESS(SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context){}
		#endregion  Constructors

		#region XProperties
		/// <summary>
		/// The Region attribute and this RegionObj link are separate fields. Setting one leaves the
		/// other as it was.
		/// </summary>
		public EHR.Entities.EHR_RUS_J5PHS5F9RA RegionObj
		{
            // A missing region link reads as null. The cast throws InvalidCastException only if
            // the linked object is of another type.
            get { return (EHR.Entities.EHR_RUS_J5PHS5F9RA)Fields[pRegionObj].Value; }
			set { Fields[pRegionObj].Value = value; }
		}
		#endregion  XProperties

		#region CustomMethods
		/// <summary>
		/// Must return this concrete type, or the casts in GetInstance throw InvalidCastException.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRBT_ADDRESS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses the current DataName, so a name set through the protected constructor is kept.
			return new FRBT_ADDRESS(DataName);
		}
		#endregion CustomMethods

		#region Properties
		/// <summary>
		/// Атрибут "Идентификатор адреса ФРБТ"
		/// </summary>
		public GuidField FrbtAddressID
		{
			// The cast throws InvalidCastException if the field under "FrbtAddressID" is not a
			// GuidField.
			get { return (GuidField)Fields[aFrbtAddressID]; }
		}

		/// <summary>
		/// Атрибут "Уникальный номер адреса объекта ФИАС"
		/// </summary>
		public StringField AoidArea
		{
			// AoidArea, AoidStreet and Houseid are strings. This class does not fill them from the
			// FIASCity, FIASStreet or FIASHouse links.
			get { return (StringField)Fields[aAoidArea]; }
		}

		/// <summary>
		/// Атрибут "Уникальный номер адреса объекта ФИАС"
		/// </summary>
		public StringField AoidStreet
		{
			get { return (StringField)Fields[aAoidStreet]; }
		}

		/// <summary>
		/// Атрибут "Уникальный индентификатор объекта ФИАС"
		/// </summary>
		public StringField Houseid
		{
			get { return (StringField)Fields[aHouseid]; }
		}

		/// <summary>
		/// Атрибут "Код региона"
		/// </summary>
		public IntField Region
		{
			// Region is an int, so leading zeros are lost. A code entered as 01 reads back as 1,
			// while 77 stays 77.
			get { return (IntField)Fields[aRegion]; }
		}

		/// <summary>
		/// Атрибут "Адрес в текстовом виде для выбранного района"
		/// </summary>
		public StringField AreaName
		{
			get { return (StringField)Fields[aAreaName]; }
		}

		/// <summary>
		/// Атрибут "Префикс адрес  района"
		/// </summary>
		public StringField PrefixArea
		{
			get { return (StringField)Fields[aPrefixArea]; }
		}

		/// <summary>
		/// Атрибут "Адрес в тестовом виде для выбранной улицы"
		/// </summary>
		public StringField StreetName
		{
			get { return (StringField)Fields[aStreetName]; }
		}

		/// <summary>
		/// Атрибут "Префикс адреса улицы"
		/// </summary>
		public StringField PrefixStreet
		{
			get { return (StringField)Fields[aPrefixStreet]; }
		}

		/// <summary>
		/// Атрибут "Номер дома"
		/// </summary>
		public StringField House
		{
			// House and Flat are strings, so values such as 12А or 5/1 are kept exactly as
			// entered.
			get { return (StringField)Fields[aHouse]; }
		}

		/// <summary>
		/// Атрибут "Номер квартиры"
		/// </summary>
		public StringField Flat
		{
			get { return (StringField)Fields[aFlat]; }
		}

		/// <summary>
		/// Предикат "Населенный пункт"
		/// </summary>
		public FIAS.Entities.ADDROBJ FIASCity
		{
			// FIASCity and FIASStreet share the type ADDROBJ, so the compiler cannot stop a street
			// object from being set as the city. Only the caller keeps them apart.
			get { return (FIAS.Entities.ADDROBJ)Fields[pFIASCity].Value; }
			set { Fields[pFIASCity].Value = value; }
		}

		/// <summary>
		/// Предикат "Улица"
		/// </summary>
		public FIAS.Entities.ADDROBJ FIASStreet
		{
			get { return (FIAS.Entities.ADDROBJ)Fields[pFIASStreet].Value; }
			set { Fields[pFIASStreet].Value = value; }
		}

		/// <summary>
		/// Предикат "Номер дома"
		/// </summary>
		public FIAS.Entities.HOUSE FIASHouse
		{
			// A missing house link reads as null, because a null reference casts to any class
			// type.
			get { return (FIAS.Entities.HOUSE)Fields[pFIASHouse].Value; }
			set { Fields[pFIASHouse].Value = value; }
		}
		#endregion Properties

		#region Steps
		/// <summary>
		/// Each step repeats its constant's text as a separate literal. siaRegion and sipRegionObj
		/// are distinct keys for the attribute and the link.
		/// </summary>
		public static readonly StepString siaFrbtAddressID = new StepString("FrbtAddressID");
		public static readonly StepString siaAoidArea = new StepString("AoidArea");
		public static readonly StepString siaAoidStreet = new StepString("AoidStreet");
		public static readonly StepString siaHouseid = new StepString("Houseid");
		public static readonly StepString siaRegion = new StepString("Region");
		public static readonly StepString siaAreaName = new StepString("AreaName");
		public static readonly StepString siaPrefixArea = new StepString("PrefixArea");
		public static readonly StepString siaStreetName = new StepString("StreetName");
		public static readonly StepString siaPrefixStreet = new StepString("PrefixStreet");
		public static readonly StepString siaHouse = new StepString("House");
		public static readonly StepString siaFlat = new StepString("Flat");
		public static readonly StepString sipFIASCity = new StepString("FIASCity");
		public static readonly StepString sipFIASStreet = new StepString("FIASStreet");
		public static readonly StepString sipFIASHouse = new StepString("FIASHouse");
		public static readonly StepString sipRegionObj = new StepString("RegionObj");
		#endregion Steps

		#region Methods
		/// <summary>
		/// GetInstance() and GetInstance(bool) bind here. A null apartment uses the shared
		/// BaseObject store.
		/// </summary>
		public static FRBT_ADDRESS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRBT_ADDRESS)BaseObject.GetInstance(_Entity, isNew);
			return (FRBT_ADDRESS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A null key or any non-bool key binds here, because null does not convert to bool.
		/// </summary>
		public static FRBT_ADDRESS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRBT_ADDRESS)BaseObject.GetInstance(_Entity, primaryKey);
			return (FRBT_ADDRESS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Methods
	}
}
