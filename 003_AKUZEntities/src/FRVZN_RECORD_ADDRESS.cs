using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.Entities;
using VCLib.Common;

using FIAS.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// A patient address attached to one register entry. It has the same text and registry fields
	/// as FRVZN_PATIENT_RELATIVE_ADDRESS plus the FrvznRecord link to its owning entry. The two
	/// classes share field names but no code, so a change to one has to be repeated in the other by
	/// hand. [Serializable] is not inherited and must stay here. The SerializationInfo and
	/// StreamingContext constructor must keep its signature for deserialization to find it. The
	/// string constants are the Fields keys and must match the field names exactly.
	/// </summary>
	[Serializable]
	public class FRVZN_RECORD_ADDRESS : AKUZDataObject
	{
		#region Constants
        /// <summary>
        /// Наименование поля "Идентификатор записи" БО "Запись описания адреса пациента в записи ФРВЗН".
        /// </summary>
        public const string aFrvznRecordAddressID = "FrvznRecordAddressID";
        /// <summary>
        /// Наименование поля "Код района" БО "Запись описания адреса пациента в записи ФРВЗН".
        /// </summary>
        public const string aAoidArea = "AoidArea";
        /// <summary>
        /// Наименование поля "Код улицы" БО "Запись описания адреса пациента в записи ФРВЗН".
        /// </summary>
        public const string aAoidStreet = "AoidStreet";
        /// <summary>
        /// Наименование поля "Код дома" БО "Запись описания адреса пациента в записи ФРВЗН".
        /// </summary>
        public const string aHouseid = "Houseid";
        /// <summary>
        /// Наименование поля "Код региона" БО "Запись описания адреса пациента в записи ФРВЗН".
        /// </summary>
        public const string aRegion = "Region";
        /// <summary>
        /// Наименование поля "Наименование района" БО "Запись описания адреса пациента в записи ФРВЗН".
        /// </summary>
        public const string aAreaName = "AreaName";
        /// <summary>
        /// Наименование поля "Тип района" БО "Запись описания адреса пациента в записи ФРВЗН".
        /// </summary>
        public const string aPrefixArea = "PrefixArea";
        /// <summary>
        /// Наименование поля "Наименование улицы" БО "Запись описания адреса пациента в записи ФРВЗН".
        /// </summary>
        public const string aStreetName = "StreetName";
        /// <summary>
        /// Наименование поля "Тип улицы" БО "Запись описания адреса пациента в записи ФРВЗН".
        /// </summary>
        public const string aPrefixStreet = "PrefixStreet";
        /// <summary>
        /// Наименование поля "Дом" БО "Запись описания адреса пациента в записи ФРВЗН".
        /// </summary>
        public const string aHouse = "House";
        /// <summary>
        /// Наименование поля "Квартира" БО "Запись описания адреса пациента в записи ФРВЗН".
        /// </summary>
        public const string aFlat = "Flat";

        /// <summary>
        /// Наименование поля "Код населенного пункта" БО "Запись описания адреса пациента в записи ФРВЗН".
        /// </summary>
        public const string pFIASCity = "FIASCity";
        /// <summary>
        /// Наименование поля "Код улицы из ФИАС" БО "Запись описания адреса пациента в записи ФРВЗН".
        /// </summary>
        public const string pFIASStreet = "FIASStreet";
        /// <summary>
        /// Наименование поля "Код дома из ФИАС" БО "Запись описания адреса пациента в записи ФРВЗН".
        /// </summary>
        public const string pFIASHouse = "FIASHouse";
        /// <summary>
        /// Наименование поля "Код субъекта РФ на основании НСИ" БО "Запись описания адреса пациента в записи ФРВЗН".
        /// </summary>
        public const string pRegionObj = "RegionObj";
        /// <summary>
        /// Наименование поля "Запись в регистре ФРВЗН" БО "Запись описания адреса пациента в записи ФРВЗН".
        /// </summary>
        public const string pFrvznRecord = "FrvznRecord";

		/// <summary>
		/// Краткое описание.
		/// </summary>
		public const string ObjectDescription = "Запись описания адреса пациента в записи ФРВЗН";

		/// <summary>
		/// Системное имя бизнес-объекта.
		/// </summary>
		public const string _Entity = "AKUZ.FRVZN_RECORD_ADDRESS";
		#endregion

		#region Constructors
		/// <summary>
		/// Создает новый экземпляр бизнес-объекта.
        /// </summary>
        public FRVZN_RECORD_ADDRESS() : base("AKUZ.FRVZN_RECORD_ADDRESS")

		{
		}

		/// <summary>
		/// Создает новый экземпляр бизнес-объекта с заданным именем.
		/// </summary>
		/// <param name="DataName">Имя данных.</para></param>
		protected FRVZN_RECORD_ADDRESS(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Расширенный конструктор бизнес-объекта (используется платформой).
		/// </summary>
		/// <param name="od">Описание объекта
		/// из которого создается данный бизнес-объект.</param>
		/// <param name="apartment">Контейнер, в котором хранится
		/// данный бизнес-объект.</param>
		/// <param name="pkValue">Значение первичного ключа данного бизнес-объекта.</param>
		protected FRVZN_RECORD_ADDRESS(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}

        /// <summary>
        /// Расширенный конструктор бизнес-объекта, используемый для десериализации бизнес-объекта.
        /// </summary>
        /// <param name="info">Информация о сериализуемом объекте (предоставляется .NET Framework).</param>
        /// <param name="context">Контекст сериализации (предоставляется .NET Framework).</param>
        /// <remarks>Наследуется от <see cref="T:System.Runtime.Serialization.ISerializable"/></remarks>
        protected FRVZN_RECORD_ADDRESS(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

		/// <summary>
		/// Возвращает новый экземпляр аналогичного бизнес-объекта.
		/// </summary>
		/// <param name="od">Описание объекта
		/// из которого создается данный бизнес-объект.</param>
		/// <param name="apartment">Контейнер, в котором хранится
		/// данный бизнес-объект.</param>
		/// <param name="pkValue">Значение первичного ключа данного бизнес-объекта.</param>
		/// <returns>Новый экземпляр аналогичного бизнес-объекта.</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// A subclass that does not override this method still gets FRVZN_RECORD_ADDRESS
			// instances from it.
			return new FRVZN_RECORD_ADDRESS(od, apartment, pkValue);
		}

        /// <summary>
        /// Возвращает новый экземпляр аналогичного бизнес-объекта.
        /// </summary>
        /// <returns>Новый экземпляр аналогичного бизнес-объекта.</returns>
        protected override BaseObject KernelGetObject()
        {
            // Uses the current DataName instead of the "AKUZ.FRVZN_RECORD_ADDRESS" literal, so the
            // new object keeps this object's data name.
            return new FRVZN_RECORD_ADDRESS(DataName);
        }
		#endregion
		
		#region Fields
        /// <summary>
        /// Поле "Идентификатор записи".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="GuidField"/>.</value>
        public GuidField FrvznRecordAddressID { 
			// Like all "a" properties, this returns the field object rather than the value and has
			// no setter. A field of another type under this key makes the cast throw.
			get { return (GuidField)Fields[aFrvznRecordAddressID]; }
		}
        /// <summary>
        /// Поле "Код района".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StringField"/>.</value>
        public StringField AoidArea { 
			// The string codes are stored apart from the FIASCity, FIASStreet and FIASHouse
			// references. This class never fills one form from the other, so the caller must set
			// both for them to agree.
			get { return (StringField)Fields[aAoidArea]; }
		}
        /// <summary>
        /// Поле "Код улицы".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StringField"/>.</value>
        public StringField AoidStreet { 
			get { return (StringField)Fields[aAoidStreet]; }
		}
        /// <summary>
        /// Поле "Код дома".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StringField"/>.</value>
        public StringField Houseid { 
			get { return (StringField)Fields[aHouseid]; }
		}
        /// <summary>
        /// Поле "Код региона".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="IntField"/>.</value>
        public IntField Region { 
			// An integer region code next to the RegionObj reference. Neither is derived from the
			// other here.
			get { return (IntField)Fields[aRegion]; }
		}
        /// <summary>
        /// Поле "Наименование района".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StringField"/>.</value>
        public StringField AreaName { 
			get { return (StringField)Fields[aAreaName]; }
		}
        /// <summary>
        /// Поле "Тип района".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StringField"/>.</value>
        public StringField PrefixArea { 
			// Type prefixes and names are kept separately. A printable address, for example
			// PrefixStreet + StreetName + House + Flat, is left to the caller to assemble.
			get { return (StringField)Fields[aPrefixArea]; }
		}
        /// <summary>
        /// Поле "Наименование улицы".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StringField"/>.</value>
        public StringField StreetName { 
			get { return (StringField)Fields[aStreetName]; }
		}
        /// <summary>
        /// Поле "Тип улицы".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StringField"/>.</value>
        public StringField PrefixStreet { 
			get { return (StringField)Fields[aPrefixStreet]; }
		}
        /// <summary>
        /// Поле "Дом".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StringField"/>.</value>
        public StringField House { 
			get { return (StringField)Fields[aHouse]; }
		}
        /// <summary>
        /// Поле "Квартира".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StringField"/>.</value>
        public StringField Flat { 
			get { return (StringField)Fields[aFlat]; }
		}

        /// <summary>
        /// Поле "Код населенного пункта".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="ADDROBJ"/>.</value>
        public ADDROBJ FIASCity { 
			// A null Value returns null; a Value of another type throws InvalidCastException.
			get { return (ADDROBJ)Fields[pFIASCity].Value; }
			// Only the value changes; the field object stored in Fields stays the same.
			set { Fields[pFIASCity].Value = value; }
		}
        /// <summary>
        /// Поле "Код улицы из ФИАС".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="ADDROBJ"/>.</value>
        public ADDROBJ FIASStreet { 
			get { return (ADDROBJ)Fields[pFIASStreet].Value; }
			set { Fields[pFIASStreet].Value = value; }
		}
        /// <summary>
        /// Поле "Код дома из ФИАС".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="HOUSE"/>.</value>
        public HOUSE FIASHouse { 
			// Typed HOUSE, unlike the ADDROBJ settlement and street fields, so the getter throws
			// if a street or settlement object is stored here.
			get { return (HOUSE)Fields[pFIASHouse].Value; }
			set { Fields[pFIASHouse].Value = value; }
		}
        /// <summary>
        /// Поле "Код субъекта РФ на основании НСИ".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="EHR_RUS_J5PHS5F9RA"/>.</value>
        public EHR_RUS_J5PHS5F9RA RegionObj { 
			get { return (EHR_RUS_J5PHS5F9RA)Fields[pRegionObj].Value; }
			set { Fields[pRegionObj].Value = value; }
		}
        /// <summary>
        /// Поле "Запись в регистре ФРВЗН".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="FRVZN_RECORD"/>.</value>
        public FRVZN_RECORD FrvznRecord { 
			// The back reference to the owning entry. FRVZN_RECORD.FrvznRecordAddresss lists these
			// objects, and this field ties each one to a single entry.
			get { return (FRVZN_RECORD)Fields[pFrvznRecord].Value; }
			set { Fields[pFrvznRecord].Value = value; }
		}
		#endregion

		#region Create Instance Methods
        /// <summary>
        /// Создает экземпляр бизнес-объекта "Запись описания адреса пациента в записи ФРВЗН" 
        /// с заданным признаком создания новой записи.
        /// </summary>
        /// <remarks>Системное имя данных формы: <c>AKUZ.FRVZN_RECORD_ADDRESS</c>.</remarks>
        /// <param name="isNew">Признак создания новой записи.</param>
        /// <param name="apartment">Контейнер, в котором создается данный экземпляр бизнес-объекта.</param>
        /// <returns>Созданный экземпляр бизнес-объекта "Запись описания адреса пациента в записи ФРВЗН".</returns>
		public static FRVZN_RECORD_ADDRESS GetInstance(bool isNew = true, Apartment apartment = null)
			{
			// With no apartment the object is obtained from BaseObject, otherwise from the given
			// apartment. isNew defaults to true.
			if (apartment == null) return (FRVZN_RECORD_ADDRESS) BaseObject.GetInstance(_Entity, isNew);
			return (FRVZN_RECORD_ADDRESS) apartment.GetInstance(_Entity, isNew);
		}
        /// <summary>
        /// Создает экземпляр бизнес-объекта "Запись описания адреса пациента в записи ФРВЗН" 
        /// с заданным значением первичного ключа.
        /// </summary>
        /// <remarks>Системное имя данных формы: <c>AKUZ.FRVZN_RECORD_ADDRESS</c>.</remarks>
        /// <param name="primaryKey">Значение первичного ключа создаваемого объекта.</param>
        /// <param name="apartment">Контейнер, в котором создается данный экземпляр бизнес-объекта.</param>
        /// <returns>Созданный экземпляр бизнес-объекта "Запись описания адреса пациента в записи ФРВЗН".</returns>
		public static FRVZN_RECORD_ADDRESS GetInstance(object primaryKey, Apartment apartment = null)
			{
			// Chosen for any non-bool first argument. A literal null comes here as a null primary
			// key, because null cannot convert to bool.
			if (apartment == null) return (FRVZN_RECORD_ADDRESS) BaseObject.GetInstance(_Entity, primaryKey);
			return (FRVZN_RECORD_ADDRESS) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Fields StepObjects
        /// <summary>
        /// Поле "Идентификатор записи".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaFrvznRecordAddressID = new StepString(aFrvznRecordAddressID);
        /// <summary>
        /// Поле "Код района".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaAoidArea = new StepString(aAoidArea);
        /// <summary>
        /// Поле "Код улицы".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaAoidStreet = new StepString(aAoidStreet);
        /// <summary>
        /// Поле "Код дома".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaHouseid = new StepString(aHouseid);
        /// <summary>
        /// Поле "Код региона".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaRegion = new StepString(aRegion);
        /// <summary>
        /// Поле "Наименование района".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaAreaName = new StepString(aAreaName);
        /// <summary>
        /// Поле "Тип района".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaPrefixArea = new StepString(aPrefixArea);
        /// <summary>
        /// Поле "Наименование улицы".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaStreetName = new StepString(aStreetName);
        /// <summary>
        /// Поле "Тип улицы".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaPrefixStreet = new StepString(aPrefixStreet);
        /// <summary>
        /// Поле "Дом".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaHouse = new StepString(aHouse);
        /// <summary>
        /// Поле "Квартира".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaFlat = new StepString(aFlat);

        /// <summary>
        /// Поле "Код населенного пункта".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString sipFIASCity = new StepString(pFIASCity);
        /// <summary>
        /// Поле "Код улицы из ФИАС".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString sipFIASStreet = new StepString(pFIASStreet);
        /// <summary>
        /// Поле "Код дома из ФИАС".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString sipFIASHouse = new StepString(pFIASHouse);
        /// <summary>
        /// Поле "Код субъекта РФ на основании НСИ".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString sipRegionObj = new StepString(pRegionObj);
        /// <summary>
        /// Поле "Запись в регистре ФРВЗН".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString sipFrvznRecord = new StepString(pFrvznRecord);
		#endregion
	}
}
