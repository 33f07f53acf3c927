/*
 * Defines the COUNTRY entity on the AKUZDataObject base, as name constants, typed field accessors
 * and GetInstance factories keyed by the entity name. It holds string attributes and one link, to
 * EHR.Entities.EHR_RUS_O00015, read and written through an ObjectField. It adds no commands and no
 * calculated fields.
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
 * экземпляре объекта: Сущность COUNTRY (Страна)
 * 
 ******************************************************************************/

namespace AKUZ.Entities
{
    /// <summary>
    /// Serializable, with the matching deserialization constructor below.
    /// </summary>
    [Serializable]
    public class COUNTRY : AKUZDataObject
    {
        #region Атрибуты
        /// <summary>
        /// Each constant is the key that the property of the same name uses to index Fields, so it
        /// must match the entity description.
        /// </summary>
        public const string aCountryID = "CountryID";
        public const string aName = "Name";
        public const string aCode = "Code";
        public const string aOkato = "Okato";
        public const string aFullName = "FullName";
        public const string aAlpha2 = "Alpha2";
        public const string aAlpha3 = "Alpha3";
        public static readonly StepString siaCountryID = new StepString(aCountryID);
        public static readonly StepString siaName = new StepString(aName);
        public static readonly StepString siaCode = new StepString(aCode);
        public static readonly StepString siaOkato = new StepString(aOkato);
        public static readonly StepString siaFullName = new StepString(aFullName);
        public static readonly StepString siaAlpha2 = new StepString(aAlpha2);
        public static readonly StepString siaAlpha3 = new StepString(aAlpha3);
        #endregion

        #region Связи
        /// <summary>
        /// The link's target type comes from the EHR.Entities namespace, written fully qualified in
        /// its property because that namespace is not imported.
        /// </summary>
        public const string pEhrRusO00015 = "EhrRusO00015";
        public static readonly StepString sipEhrRusO00015 = new StepString(pEhrRusO00015);
        #endregion

        #region Описание объекта
        public const string ObjectDescription = "Страна";
        #endregion

        #region Описание сущности
        /// <summary>
        /// Passed to both GetInstance overloads; equal to the name the public constructor gives the
        /// base.
        /// </summary>
        public const string _Entity = "AKUZ.COUNTRY";
        #endregion

        #region Свойства
        public GuidField CountryID { get { return ((GuidField)this.Fields[aCountryID]); } }
        public StringField Name { get { return ((StringField)this.Fields[aName]); } }
        public StringField Code { get { return ((StringField)this.Fields[aCode]); } }
        public StringField Okato { get { return ((StringField)this.Fields[aOkato]); } }
        public StringField FullName { get { return ((StringField)this.Fields[aFullName]); } }
        public StringField Alpha2 { get { return ((StringField)this.Fields[aAlpha2]); } }
        public StringField Alpha3 { get { return ((StringField)this.Fields[aAlpha3]); } }
        /// <summary>
        /// Setting the link writes the object into the ObjectField. Reading it casts back, giving
        /// null for an empty link and throwing InvalidCastException for another type.
        /// </summary>
        public EHR.Entities.EHR_RUS_O00015 EhrRusO00015 { get { return (EHR.Entities.EHR_RUS_O00015)((ObjectField)this.Fields[pEhrRusO00015]).Value; } set { ((ObjectField)this.Fields[pEhrRusO00015]).Value = value; } }
        #endregion
        #region Конструкторы
        /// <summary>
        /// The public constructor fixes the data name to "AKUZ.COUNTRY"; the protected ones serve
        /// subclasses, the factory overrides and deserialization.
        /// </summary>
        public COUNTRY() : base("AKUZ.COUNTRY") { }
        protected COUNTRY(string DataName)
            : base(DataName)
        {
        }
        protected COUNTRY(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        protected COUNTRY(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        /// <summary>
        /// Returns a new COUNTRY from the same description, apartment and key, so created objects
        /// are of the concrete type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new COUNTRY(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new COUNTRY(DataName);
        }

        #region Методы для получения ссылочных объектов
        /// <summary>
        /// Создание нового объекта или извлечение экземпляра объекта АРМ ({DataName})
        /// </summary> 
        public static COUNTRY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Uses the apartment's GetInstance when one is given, otherwise BaseObject's; the cast
            // throws if the name yields another type.
            if (apartment == null)
                return (COUNTRY)BaseObject.GetInstance(_Entity, isNew);
            else
                return (COUNTRY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary> Извлечение экземпляра объекта ({DataName})
        /// </summary>
        public static COUNTRY GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Key lookup. A bool key binds to the isNew overload unless passed as object.
            if (apartment == null)
                return (COUNTRY)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (COUNTRY)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Команды
        /// <summary>
        /// Empty override: no commands are defined for this entity.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
        }
        #endregion
    }
}
