using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Attributes;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using EHR.Entities;
using FIAS.Entities;
using PriteTra;

namespace AKUZ.Entities
{
	// Статья: Адрес регистрирующего органа
	// Тип статьи: Зарегистрированный (с полноценной сквозной идентификацией)
	// Версия транслятора: PriteTra.Expression (версия 3.93.3)
	// Тег: F360BB71-715A-41e5-A519-982C17F4EFED

	/// <summary>
	/// AKUZ.FRMO_regOrgAddress (Адрес регистрирующего органа)
	/// 
	/// REFERENCES:
	/// 
	/// AKUZ
	///     FRMO_mo Адреса медицинской организации
	/// 	<see cref="AKUZ.Entities.FRMO_mo"/>
	/// EHR
	///     EHR_RUS_J5PHS5F9RA Справочник регионов
	/// 	<see cref="EHR.Entities.EHR_RUS_J5PHS5F9RA"/>
	/// </summary>
	[Serializable]
	public class FRMO_regOrgAddress : AKUZDataObject
	{
		/// <summary>
		/// Each a-constant is the key that one typed field getter below reads from Fields. Each
		/// p-constant is the key for a reference to another entity. Renaming a constant without
		/// renaming the field it keys breaks every read through that key.
		/// </summary>
		public const string aFrmoRegOrgAddressID = "FrmoRegOrgAddressID";
		public const string ahouseguid = "houseguid";
		public const string aGARguid = "GARguid";
		public const string aareaName = "areaName";
		public const string aprefixArea = "prefixArea";
		public const string astreetName = "streetName";
		public const string aprefixStreet = "prefixStreet";
		public const string ahouse = "house";
		public const string abuilding = "building";
		public const string astructMo = "structMo";
		public const string aflat = "flat";
		public const string aaoidArea = "aoidArea";
		public const string aaoidStreet = "aoidStreet";
		public const string ahouseid = "houseid";
		/// <summary>
		/// The three FIAS keys have constants and step paths but no typed property in this class.
		/// Code reaches them only through Fields or the step paths.
		/// </summary>
		public const string pFIASCity = "FIASCity";
		public const string pFIASStreet = "FIASStreet";
		public const string pFIASHouse = "FIASHouse";
		public const string pregion = "region";
		public const string pFrmoMo = "FrmoMo";

		public const string ObjectDescription = "Адрес регистрирующего органа";
		/// <summary>
		/// Both factory methods pass this name to the instance registry, and it must equal the name
		/// in the public constructor. A name that resolves to a different class makes the cast in
		/// GetInstance throw InvalidCastException.
		/// </summary>
		public const string _Entity = "AKUZ.FRMO_regOrgAddress";
		public FRMO_regOrgAddress() : base("AKUZ.FRMO_regOrgAddress") { }
		protected FRMO_regOrgAddress(string DataName) : base(DataName) { }
		protected FRMO_regOrgAddress(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Deserialization calls this constructor and hands the stored state to the base class.
		/// Without it, a serialized instance of this type cannot be restored.
		/// </summary>
		protected FRMO_regOrgAddress(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// The base class calls these overrides whenever it needs a fresh instance, so each must
		/// return this exact type. The first keeps the description, data area and key it was given.
		/// The second keeps only the data name.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new FRMO_regOrgAddress(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new FRMO_regOrgAddress(DataName); }

		#region "Поля данной статьи:"
        /// <summary>
        /// Атрибут: Id
        /// </summary>
        public GuidField FrmoRegOrgAddressID
		{
			// The cast assumes the field registered under this key is a GuidField. A description
			// that gives it another type throws InvalidCastException on every read.
			get { return (GuidField)Fields[aFrmoRegOrgAddressID]; }
		}
        /// <summary>
        /// Атрибут: строка id дома на более высоком иерархическом уровне
        /// </summary>
        public StringField houseguid
		{
			get { return (StringField)Fields[ahouseguid]; }
		}
        /// <summary>
        /// Атрибут: строка id строения улицы
        /// </summary>
        public StringField GARguid
		{
			get { return (StringField)Fields[aGARguid]; }
		}
        /// <summary>
        /// Атрибут: Наименование области
        /// </summary>
        public StringField areaName
		{
			get { return (StringField)Fields[aareaName]; }
		}
        /// <summary>
        /// Атрибут: Префикс области
        /// </summary>
        public StringField prefixArea
		{
			get { return (StringField)Fields[aprefixArea]; }
		}
        /// <summary>
        /// Атрибут: Наименование улицы или города
        /// </summary>
        public StringField streetName
		{
			get { return (StringField)Fields[astreetName]; }
		}
        /// <summary>
        /// Атрибут: префикс улицы или города
        /// </summary>
        public StringField prefixStreet
		{
			get { return (StringField)Fields[aprefixStreet]; }
		}
        /// <summary>
        /// Атрибут: Номер дома
        /// </summary>
        public StringField house
		{
			get { return (StringField)Fields[ahouse]; }
		}
        /// <summary>
        /// Атрибут: Номер строения или корпуса
        /// </summary>
        public StringField building
		{
			get { return (StringField)Fields[abuilding]; }
		}
        public StringField structMo
		{
			get { return (StringField)Fields[astructMo]; }
		}
        /// <summary>
        /// Атрибут: Номер квартиры
        /// </summary>
        public StringField flat
		{
			get { return (StringField)Fields[aflat]; }
		}
        /// <summary>
        /// Атрибут: Id области
        /// </summary>
        public StringField aoidArea
		{
			get { return (StringField)Fields[aaoidArea]; }
		}
        /// <summary>
        /// Атрибут: Id улицы
        /// </summary>
        public StringField aoidStreet
		{
			get { return (StringField)Fields[aaoidStreet]; }
		}
        /// <summary>
        /// Атрибут: Id дома
        /// </summary>
        public StringField houseid
		{
			get { return (StringField)Fields[ahouseid]; }
		}
        /// <summary>
        /// Свойство: FrmoRegOrgAddressID
        /// Путь до свойства: "FrmoRegOrgAddressID"
        /// </summary>
        public static readonly StepString siaFrmoRegOrgAddressID = new StepString("FrmoRegOrgAddressID");
        /// <summary>
        /// Свойство: houseguid
        /// Путь до свойства: "houseguid"
        /// </summary>
        public static readonly StepString siahouseguid = new StepString("houseguid");
        /// <summary>
        /// Свойство: GARguid
        /// Путь до свойства: "GARguid"
        /// </summary>
        public static readonly StepString siaGARguid = new StepString("GARguid");
        /// <summary>
        /// Свойство: areaName
        /// Наименование области 
        /// Путь до свойства: "areaName"
        /// </summary>
        public static readonly StepString siaareaName = new StepString("areaName");
        /// <summary>
        /// Свойство: prefixArea
        /// Префикс области 
        /// Путь до свойства: "prefixArea"
        /// </summary>
        public static readonly StepString siaprefixArea = new StepString("prefixArea");
        /// <summary>
        /// Свойство: streetName
        /// Наименование улицы или города 
        /// Путь до свойства: "streetName"
        /// </summary>
        public static readonly StepString siastreetName = new StepString("streetName");
        /// <summary>
        /// Свойство: prefixStreet
        /// Префикс улица или город 
        /// Путь до свойства: "prefixStreet"
        /// </summary>
        public static readonly StepString siaprefixStreet = new StepString("prefixStreet");
        /// <summary>
        /// Свойство: house
        /// Номер дома 
        /// Путь до свойства: "house"
        /// </summary>
        public static readonly StepString siahouse = new StepString("house");
        /// <summary>
        /// Свойство: building
        /// Номер строения или корпуса 
        /// Путь до свойства: "building"
        /// </summary>
        public static readonly StepString siabuilding = new StepString("building");
        /// <summary>
        /// Свойство: structMo
        /// Путь до свойства: "structMo"
        /// </summary>
        public static readonly StepString siastructMo = new StepString("structMo");
        /// <summary>
        /// Свойство: flat
        /// Номер квартиры 
        /// Путь до свойства: "flat"
        /// </summary>
        public static readonly StepString siaflat = new StepString("flat");
        /// <summary>
        /// Свойство: aoidArea
        /// Id области 
        /// Путь до свойства: "aoidArea"
        /// </summary>
        public static readonly StepString siaaoidArea = new StepString("aoidArea");
        /// <summary>
        /// Свойство: aoidStreet
        /// Путь до свойства: "aoidStreet"
        /// </summary>
        public static readonly StepString siaaoidStreet = new StepString("aoidStreet");
        /// <summary>
        /// Свойство: houseid
        /// Путь до свойства: "houseid"
        /// </summary>
        public static readonly StepString siahouseid = new StepString("houseid");
        /// <summary>
        /// Each step path repeats its constant's string as a literal. A path that stops matching
        /// its constant makes error entries and required-attribute entries point at a different
        /// name from the field.
        /// </summary>
        public static readonly StepString sipFIASCity = new StepString("FIASCity");
        public static readonly StepString sipFIASStreet = new StepString("FIASStreet");
        public static readonly StepString sipFIASHouse = new StepString("FIASHouse");
        public static readonly StepString sipregion = new StepString("region");
        /// <summary>
        /// Свойство: FrmoMo
        /// Путь до свойства: "FrmoMo"
        /// </summary>
        public static readonly StepString sipFrmoMo = new StepString("FrmoMo");
        #endregion

		#region "Вспомогательные методы для обращения к ассоциированным статьям:"
        public EHR_RUS_J5PHS5F9RA region
        {
			// Returns null while no region is set, and InternalValidate relies on that null to
			// report the field.
			get { return (EHR_RUS_J5PHS5F9RA)Fields[pregion].Value; }
			set { Fields[pregion].Value = value; }
        }
        public FRMO_mo FrmoMo
        {
            get { return (FRMO_mo)Fields[pFrmoMo].Value; }
            set { Fields[pFrmoMo].Value = value; }
        }

		#endregion

		#region "Фабричные методы:"
		/// <summary>
		/// Создает экземпляр новой статьи
		/// </summary>
		/// <param name="isNew">Устанавливает флаг создания новой статьи</param>
		/// <param name="apartment">Область данных, в которой содается новая статья</param>
		/// <example>
		/// Для создания статьи применительно к текущей области данных: 
		/// <code>FRMO_regOrgAddress FRMO_regOrgAddress = FRMO_regOrgAddress.GetInstance();</code>
		/// Для создания статьи применительно к другой области данных:
		/// <code>FRMO_regOrgAddress FRMO_regOrgAddress = FRMO_regOrgAddress.GetInstance(true, <i>apartment</i>);</code>
		/// </example>
		public static FRMO_regOrgAddress GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null apartment the instance is created in the current data area through
			// BaseObject. Otherwise the given apartment creates it. isNew defaults to true, so a
			// bare call yields a new record.
			return apartment == null ? 
			  (FRMO_regOrgAddress)BaseObject.GetInstance(_Entity, isNew) : 
			  (FRMO_regOrgAddress)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает экземпляр существующей статьи
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа статьи</param>
		/// <param name="apartment">Область данных, в которой содается новая статья</param>
		/// <example>
		/// Для создания применительно к текущей области данных: 
		/// <code>FRMO_regOrgAddress FRMO_regOrgAddress = FRMO_regOrgAddress.GetInstance(123<i>primarykey</i>);</code>
		/// Для создания применительно к другой области данных:
		/// <code>FRMO_regOrgAddress FRMO_regOrgAddress = FRMO_regOrgAddress.GetInstance(123<i>primarykey</i>, <i>apartment</i>);</code>
		/// </example>
		public static FRMO_regOrgAddress GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up an existing record by primary key in the current data area or in the given
			// one. The cast fails if the key belongs to a record of another entity type.
			return apartment == null ? 
			  (FRMO_regOrgAddress)BaseObject.GetInstance(_Entity, primaryKey) : 
			  (FRMO_regOrgAddress)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

        /// <summary>
        /// Adds region and GARguid only for a ValidationContext. For any other context the list is
        /// exactly what the base class returns. Keep this list and the checks in InternalValidate
        /// naming the same two paths, or the marked and the enforced fields drift apart.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributeCollection = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                requiredAttributeCollection.Add(sipregion);
                requiredAttributeCollection.Add(siaGARguid);
            }
            return requiredAttributeCollection;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // The base errors are kept and these checks add to them. A null context skips both
            // checks and returns only the base result.
            ValidateErrorsCollection result = base.InternalValidate(context);
            if (context != null)
            {
                if (region == null)
                    result[this, sipregion] = "Обязательное поле";

                // GARguid is a string field, so the test is IsNull on the field rather than a null
                // reference check.
                if (GARguid.IsNull)
                    result[this, siaGARguid] = "Обязательное поле";
            }
            return result;
        }
	}
}
