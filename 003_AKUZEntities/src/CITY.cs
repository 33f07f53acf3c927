/*
 * Defines the CITY entity on the AKUZDataObject base, as name constants, typed field accessors and
 * GetInstance factories keyed by the entity name. Besides plain attributes it has a choice field,
 * ActualStatus, whose allowed values are the constants in the nested _ActualStatus class, and
 * links to COUNTRY, REGION and RAJON. Its two child collections are exposed as ChildList fields.
 * Initialize sets ActualStatus to its first constant after the base initialization. ADDRESS reads
 * this entity's type, name, ZIP code and region when building address text.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using SELSARIA.Entities;
using VCLib.Entities;
using VMP.Entities;
using PHARM.Entities;

/*******************************************************************************
 * 
 * Автоматически сгенерированный класс для просмотра информации об 
 * экземпляре объекта: Сущность CITY (Населенный пункт)
 * 
 ******************************************************************************/

namespace AKUZ.Entities
{
    /// <summary>
    /// Serializable like the other entities, with a matching deserialization constructor below.
    /// </summary>
    [Serializable]
    public class CITY : AKUZDataObject
    {
        #region Атрибуты
        public const string aCityID = "CityID";
        public const string aName = "Name";
        public const string aCode = "Code";
        public const string aOkato = "Okato";
        public const string aCityType = "CityType";
        public const string aZIPCode = "ZIPCode";
        public const string aStatus = "Status";
        public const string aAOIDArea = "AOIDArea";
        /// <summary>
        /// The "ch" prefix marks a choice field; it is read through the ActualStatus property as a
        /// ChoiceField, not as an IntField.
        /// </summary>
        public const string chActualStatus = "ActualStatus";
        public static readonly StepString siaCityID = new StepString(aCityID);
        public static readonly StepString siaName = new StepString(aName);
        public static readonly StepString siaCode = new StepString(aCode);
        public static readonly StepString siaOkato = new StepString(aOkato);
        public static readonly StepString siaCityType = new StepString(aCityType);
        public static readonly StepString siaZIPCode = new StepString(aZIPCode);
        public static readonly StepString siaStatus = new StepString(aStatus);
        public static readonly StepString siaAOIDArea = new StepString(aAOIDArea);
        public static readonly StepString sichActualStatus = new StepString(chActualStatus);
        /// <summary>
        /// Integer values the ActualStatus choice field takes; the constant names carry only their
        /// numbers, so code should compare against these constants, not literals.
        /// </summary>
        public static class _ActualStatus
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }
        #endregion

        #region Связи
        public const string pCountry = "Country";
        public const string pRegion = "Region";
        public const string pRajon = "Rajon";
        public static readonly StepString sipCountry = new StepString(pCountry);
        public static readonly StepString sipRegion = new StepString(pRegion);
        public static readonly StepString sipRajon = new StepString(pRajon);
        #endregion

        #region Коллекции по связям
        /// <summary>
        /// Names of the child collections; their properties return the ChildList stored under these
        /// keys in Fields.
        /// </summary>
        public const string cStreets = "Streets";
        public const string cPoliticalDistricts = "PoliticalDistricts";
        public static readonly StepString sicStreets = new StepString(cStreets);
        public static readonly StepString sicPoliticalDistricts = new StepString(cPoliticalDistricts);
        #endregion

        #region Описание объекта
        public const string ObjectDescription = "Населенный пункт";
        #endregion

        #region Описание сущности
        /// <summary>
        /// Entity name used by both GetInstance overloads; it matches the name the public
        /// constructor passes to the base.
        /// </summary>
        public const string _Entity = "AKUZ.CITY";
        #endregion

        #region Свойства
        public GuidField CityID { get { return ((GuidField)this.Fields[aCityID]); } }
        public StringField Name { get { return ((StringField)this.Fields[aName]); } }
        public StringField Code { get { return ((StringField)this.Fields[aCode]); } }
        public StringField Okato { get { return ((StringField)this.Fields[aOkato]); } }
        public StringField CityType { get { return ((StringField)this.Fields[aCityType]); } }
        public StringField ZIPCode { get { return ((StringField)this.Fields[aZIPCode]); } }
        public IntField Status { get { return ((IntField)this.Fields[aStatus]); } }
        public GuidField AOIDArea { get { return ((GuidField)this.Fields[aAOIDArea]); } }
        /// <summary>
        /// Returns the field object itself, so callers read and write its Value, as Initialize
        /// does.
        /// </summary>
        public ChoiceField ActualStatus { get { return (ChoiceField)this.Fields[chActualStatus]; } }
        public COUNTRY Country { get { return (COUNTRY)((ObjectField)this.Fields[pCountry]).Value; } set { ((ObjectField)this.Fields[pCountry]).Value = value; } }
        public REGION Region { get { return (REGION)((ObjectField)this.Fields[pRegion]).Value; } set { ((ObjectField)this.Fields[pRegion]).Value = value; } }
        public RAJON Rajon { get { return (RAJON)((ObjectField)this.Fields[pRajon]).Value; } set { ((ObjectField)this.Fields[pRajon]).Value = value; } }
        /// <summary>
        /// These collections are read-only properties: callers change the list's contents, not the
        /// list reference.
        /// </summary>
        public ChildList Streets { get { return (ChildList)this.Fields[cStreets]; } }
        public ChildList PoliticalDistricts { get { return (ChildList)this.Fields[cPoliticalDistricts]; } }
        #endregion
        #region Конструкторы
        /// <summary>
        /// The public constructor fixes the data name to "AKUZ.CITY"; the protected ones serve
        /// subclasses, the factory overrides and deserialization.
        /// </summary>
        public CITY() : base("AKUZ.CITY") { }
        protected CITY(string DataName)
            : base(DataName)
        {
        }
        protected CITY(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        protected CITY(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        /// <summary>
        /// Returns a new CITY from the same description, apartment and key, so objects made this
        /// way are of the concrete type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CITY(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CITY(DataName);
        }

        /// <summary>
        /// base.Initialize runs first, so the default set next is the value ActualStatus holds when
        /// Initialize returns.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            ActualStatus.Value = _ActualStatus._0;
        }

        #region Методы для получения ссылочных объектов
        /// <summary>
        /// Создание нового объекта или извлечение экземпляра объекта АРМ ({DataName})
        /// </summary> 
        public static CITY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the shared BaseObject.GetInstance is used, otherwise the
            // apartment's. The cast to CITY throws if the entity name yields another type.
            if (apartment == null)
                return (CITY)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CITY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary> Извлечение экземпляра объекта ({DataName})
        /// </summary>
        public static CITY GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Lookup by key. A bool key binds to the isNew overload unless passed as object, and a
            // null first argument binds here.
            if (apartment == null)
                return (CITY)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CITY)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Команды
        /// <summary>
        /// Empty override: no commands are added to the collection for any context or request type.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
        }
        #endregion
    }
}
