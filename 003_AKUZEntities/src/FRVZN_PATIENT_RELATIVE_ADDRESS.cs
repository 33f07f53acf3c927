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
	/// Address of a patient's relative, held twice: as text parts (area, street, house, flat) and
	/// as references into the address registry and the region reference book. [Serializable] has to
	/// stay on this class even though the base class is serializable, because the attribute is not
	/// inherited in .NET, and without it serializing this type fails at run time. The protected
	/// constructor taking SerializationInfo and StreamingContext is looked up by its signature
	/// during deserialization, so it must keep exactly that signature. The string constants are the
	/// keys the Fields collection is indexed by and have to match the field names exactly; renaming
	/// one breaks every property that uses it. Constants with the "a" prefix name plain value
	/// fields, and those with "p" name reference fields.
	/// </summary>
	[Serializable]
	public class FRVZN_PATIENT_RELATIVE_ADDRESS : AKUZDataObject
	{
		#region Constants
        /// <summary>
        /// Наименование поля "Идентификатор записи" БО "Адрес родственника пациента в ФРВЗН".
        /// </summary>
        public const string aFrvznPatientRelativeAddressID = "FrvznPatientRelativeAddressID";
        /// <summary>
        /// Наименование поля "Код района" БО "Адрес родственника пациента в ФРВЗН".
        /// </summary>
        public const string aAoidArea = "AoidArea";
        /// <summary>
        /// Наименование поля "Код улицы" БО "Адрес родственника пациента в ФРВЗН".
        /// </summary>
        public const string aAoidStreet = "AoidStreet";
        /// <summary>
        /// Наименование поля "Код дома" БО "Адрес родственника пациента в ФРВЗН".
        /// </summary>
        public const string aHouseid = "Houseid";
        /// <summary>
        /// Наименование поля "Код региона" БО "Адрес родственника пациента в ФРВЗН".
        /// </summary>
        public const string aRegion = "Region";
        /// <summary>
        /// Наименование поля "Наименование района" БО "Адрес родственника пациента в ФРВЗН".
        /// </summary>
        public const string aAreaName = "AreaName";
        /// <summary>
        /// Наименование поля "Тип района" БО "Адрес родственника пациента в ФРВЗН".
        /// </summary>
        public const string aPrefixArea = "PrefixArea";
        /// <summary>
        /// Наименование поля "Наименование улицы" БО "Адрес родственника пациента в ФРВЗН".
        /// </summary>
        public const string aStreetName = "StreetName";
        /// <summary>
        /// Наименование поля "Тип улицы" БО "Адрес родственника пациента в ФРВЗН".
        /// </summary>
        public const string aPrefixStreet = "PrefixStreet";
        /// <summary>
        /// Наименование поля "Дом" БО "Адрес родственника пациента в ФРВЗН".
        /// </summary>
        public const string aHouse = "House";
        /// <summary>
        /// Наименование поля "Квартира" БО "Адрес родственника пациента в ФРВЗН".
        /// </summary>
        public const string aFlat = "Flat";

        /// <summary>
        /// Наименование поля "Код населенного пункта" БО "Адрес родственника пациента в ФРВЗН".
        /// </summary>
        public const string pFIASCity = "FIASCity";
        /// <summary>
        /// Наименование поля "Код улицы из ФИАС" БО "Адрес родственника пациента в ФРВЗН".
        /// </summary>
        public const string pFIASStreet = "FIASStreet";
        /// <summary>
        /// Наименование поля "Код дома из ФИАС" БО "Адрес родственника пациента в ФРВЗН".
        /// </summary>
        public const string pFIASHouse = "FIASHouse";
        /// <summary>
        /// Наименование поля "Код субъекта РФ на основании НСИ" БО "Адрес родственника пациента в ФРВЗН".
        /// </summary>
        public const string pRegionObj = "RegionObj";

		/// <summary>
		/// Краткое описание.
		/// </summary>
		public const string ObjectDescription = "Адрес родственника пациента в ФРВЗН";

		/// <summary>
		/// Системное имя бизнес-объекта.
		/// </summary>
		public const string _Entity = "AKUZ.FRVZN_PATIENT_RELATIVE_ADDRESS";
		#endregion

		#region Constructors
		/// <summary>
		/// Создает новый экземпляр бизнес-объекта.
        /// </summary>
        public FRVZN_PATIENT_RELATIVE_ADDRESS() : base("AKUZ.FRVZN_PATIENT_RELATIVE_ADDRESS")

		{
		}

		/// <summary>
		/// Создает новый экземпляр бизнес-объекта с заданным именем.
		/// </summary>
		/// <param name="DataName">Имя данных.</para></param>
		protected FRVZN_PATIENT_RELATIVE_ADDRESS(string DataName) : base(DataName)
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
		protected FRVZN_PATIENT_RELATIVE_ADDRESS(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}

        /// <summary>
        /// Расширенный конструктор бизнес-объекта, используемый для десериализации бизнес-объекта.
        /// </summary>
        /// <param name="info">Информация о сериализуемом объекте (предоставляется .NET Framework).</param>
        /// <param name="context">Контекст сериализации (предоставляется .NET Framework).</param>
        /// <remarks>Наследуется от <see cref="T:System.Runtime.Serialization.ISerializable"/></remarks>
        protected FRVZN_PATIENT_RELATIVE_ADDRESS(SerializationInfo info, StreamingContext context) : base(info, context)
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
			// The concrete type is fixed here. A subclass that does not override this method still
			// gets FRVZN_PATIENT_RELATIVE_ADDRESS instances, not instances of its own type.
			return new FRVZN_PATIENT_RELATIVE_ADDRESS(od, apartment, pkValue);
		}

        /// <summary>
        /// Возвращает новый экземпляр аналогичного бизнес-объекта.
        /// </summary>
        /// <returns>Новый экземпляр аналогичного бизнес-объекта.</returns>
        protected override BaseObject KernelGetObject()
        {
            // Passes the current DataName, not the "AKUZ.FRVZN_PATIENT_RELATIVE_ADDRESS" literal
            // used by the public constructor. An object built under another data name therefore
            // produces a sibling with that same name.
            return new FRVZN_PATIENT_RELATIVE_ADDRESS(DataName);
        }
		#endregion
		
		#region Fields
        /// <summary>
        /// Поле "Идентификатор записи".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="GuidField"/>.</value>
        public GuidField FrvznPatientRelativeAddressID { 
			// Returns the field object itself rather than its value, which is why there is no
			// setter: the value is read and written through the field. The cast throws
			// InvalidCastException if the field stored under this name is of another type.
			get { return (GuidField)Fields[aFrvznPatientRelativeAddressID]; }
		}
        /// <summary>
        /// Поле "Код района".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StringField"/>.</value>
        public StringField AoidArea { 
			// The area, street and house codes are kept as strings apart from the FIASCity,
			// FIASStreet and FIASHouse references below. Nothing in this class derives one form
			// from the other, so the caller must set both if they are to agree.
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
			// An integer field, while RegionObj holds the reference-book entry for the same
			// subject. No code here keeps the two in step.
			get { return (IntField)Fields[aRegion]; }
		}
        /// <summary>
        /// Поле "Наименование района".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StringField"/>.</value>
        public StringField AreaName { 
			// Names and type prefixes are stored as separate text fields. A full address line has
			// to be assembled by the caller, for example from PrefixStreet, StreetName, House and
			// Flat.
			get { return (StringField)Fields[aAreaName]; }
		}
        /// <summary>
        /// Поле "Тип района".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StringField"/>.</value>
        public StringField PrefixArea { 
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
			// Reads the field's Value and casts it. A null Value comes back as null, while a Value
			// of any other type throws InvalidCastException.
			get { return (ADDROBJ)Fields[pFIASCity].Value; }
			// Only the value is replaced; the field object held in Fields stays the same instance.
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
			// Typed HOUSE, not ADDROBJ, so the getter throws if this field holds a street or
			// settlement object.
			get { return (HOUSE)Fields[pFIASHouse].Value; }
			set { Fields[pFIASHouse].Value = value; }
		}
        /// <summary>
        /// Поле "Код субъекта РФ на основании НСИ".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="EHR_RUS_J5PHS5F9RA"/>.</value>
        public EHR_RUS_J5PHS5F9RA RegionObj { 
			// Same cast rule as the other reference properties: null stays null, and a value of
			// the wrong type throws.
			get { return (EHR_RUS_J5PHS5F9RA)Fields[pRegionObj].Value; }
			set { Fields[pRegionObj].Value = value; }
		}
		#endregion

		#region Create Instance Methods
        /// <summary>
        /// Создает экземпляр бизнес-объекта "Адрес родственника пациента в ФРВЗН" 
        /// с заданным признаком создания новой записи.
        /// </summary>
        /// <remarks>Системное имя данных формы: <c>AKUZ.FRVZN_PATIENT_RELATIVE_ADDRESS</c>.</remarks>
        /// <param name="isNew">Признак создания новой записи.</param>
        /// <param name="apartment">Контейнер, в котором создается данный экземпляр бизнес-объекта.</param>
        /// <returns>Созданный экземпляр бизнес-объекта "Адрес родственника пациента в ФРВЗН".</returns>
		public static FRVZN_PATIENT_RELATIVE_ADDRESS GetInstance(bool isNew = true, Apartment apartment = null)
			{
			// Without an apartment, the object is obtained from BaseObject directly; with one, it
			// is created inside that apartment. isNew defaults to true, so GetInstance() with no
			// arguments asks for a new record.
			if (apartment == null) return (FRVZN_PATIENT_RELATIVE_ADDRESS) BaseObject.GetInstance(_Entity, isNew);
			return (FRVZN_PATIENT_RELATIVE_ADDRESS) apartment.GetInstance(_Entity, isNew);
		}
        /// <summary>
        /// Создает экземпляр бизнес-объекта "Адрес родственника пациента в ФРВЗН" 
        /// с заданным значением первичного ключа.
        /// </summary>
        /// <remarks>Системное имя данных формы: <c>AKUZ.FRVZN_PATIENT_RELATIVE_ADDRESS</c>.</remarks>
        /// <param name="primaryKey">Значение первичного ключа создаваемого объекта.</param>
        /// <param name="apartment">Контейнер, в котором создается данный экземпляр бизнес-объекта.</param>
        /// <returns>Созданный экземпляр бизнес-объекта "Адрес родственника пациента в ФРВЗН".</returns>
		public static FRVZN_PATIENT_RELATIVE_ADDRESS GetInstance(object primaryKey, Apartment apartment = null)
			{
			// This overload is chosen whenever the first argument is not a bool, for example a
			// Guid key. A literal null also lands here as a null primary key, because null cannot
			// convert to bool. A key of type bool would select the other overload unless it is
			// cast to object.
			if (apartment == null) return (FRVZN_PATIENT_RELATIVE_ADDRESS) BaseObject.GetInstance(_Entity, primaryKey);
			return (FRVZN_PATIENT_RELATIVE_ADDRESS) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Fields StepObjects
        /// <summary>
        /// Поле "Идентификатор записи".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaFrvznPatientRelativeAddressID = new StepString(aFrvznPatientRelativeAddressID);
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
		#endregion
	}
}
