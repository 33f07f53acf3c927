/*
 * Defines the DISTRICT entity on the AKUZDataObject base, as name constants, typed field accessors
 * and GetInstance factories keyed by the entity name. It has string attributes and one link to a
 * CITY, read and written through an ObjectField. It defines no commands and no calculated fields.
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
 * экземпляре объекта: Сущность DISTRICT (Район города)
 * 
 ******************************************************************************/

namespace AKUZ.Entities
{
    /// <summary>
    /// Serializable, with the matching deserialization constructor below.
    /// </summary>
    [Serializable]
    public class DISTRICT : AKUZDataObject
    {
        #region Атрибуты
        /// <summary>
        /// Keys into Fields for the typed properties below; they must match the attribute names of
        /// the entity description.
        /// </summary>
        public const string aDistrictID = "DistrictID";
        public const string aName = "Name";
        public const string aCode = "Code";
        public const string aOkato = "Okato";
        public const string aDistrictType = "DistrictType";
        public static readonly StepString siaDistrictID = new StepString(aDistrictID);
        public static readonly StepString siaName = new StepString(aName);
        public static readonly StepString siaCode = new StepString(aCode);
        public static readonly StepString siaOkato = new StepString(aOkato);
        public static readonly StepString siaDistrictType = new StepString(aDistrictType);
        #endregion

        #region Связи
        /// <summary>
        /// Name of the CITY link, also usable as the first step of a path into the city's
        /// attributes.
        /// </summary>
        public const string pCity = "City";
        public static readonly StepString sipCity = new StepString(pCity);
        #endregion

        #region Описание объекта
        public const string ObjectDescription = "Район города";
        #endregion

        #region Описание сущности
        /// <summary>
        /// Used by both GetInstance overloads; equal to the name the public constructor gives the
        /// base.
        /// </summary>
        public const string _Entity = "AKUZ.DISTRICT";
        #endregion

        #region Свойства
        public GuidField DistrictID { get { return ((GuidField)this.Fields[aDistrictID]); } }
        public StringField Name { get { return ((StringField)this.Fields[aName]); } }
        public StringField Code { get { return ((StringField)this.Fields[aCode]); } }
        public StringField Okato { get { return ((StringField)this.Fields[aOkato]); } }
        public StringField DistrictType { get { return ((StringField)this.Fields[aDistrictType]); } }
        /// <summary>
        /// Reading the link casts the ObjectField value to CITY, so an empty link gives null and
        /// another type throws.
        /// </summary>
        public CITY City { get { return (CITY)((ObjectField)this.Fields[pCity]).Value; } set { ((ObjectField)this.Fields[pCity]).Value = value; } }
        #endregion
        #region Конструкторы
        /// <summary>
        /// The public constructor fixes the data name to "AKUZ.DISTRICT"; the protected ones serve
        /// subclasses, the factory overrides and deserialization.
        /// </summary>
        public DISTRICT() : base("AKUZ.DISTRICT") { }
        protected DISTRICT(string DataName)
            : base(DataName)
        {
        }
        protected DISTRICT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        protected DISTRICT(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        /// <summary>
        /// Returns a new DISTRICT from the same description, apartment and key, keeping the
        /// concrete type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DISTRICT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new DISTRICT(DataName);
        }

        #region Методы для получения ссылочных объектов

        /// <summary>
        /// Создание нового объекта или извлечение экземпляра объекта АРМ ({DataName})
        /// </summary> 
        public static DISTRICT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Uses the apartment's GetInstance when given, otherwise BaseObject's; the cast throws
            // if the name yields another type.
            if (apartment == null)
                return (DISTRICT)BaseObject.GetInstance(_Entity, isNew);
            else
                return (DISTRICT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary> Извлечение экземпляра объекта ({DataName})
        /// </summary>
        public static DISTRICT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Key lookup. A bool key binds to the isNew overload unless passed as object.
            if (apartment == null)
                return (DISTRICT)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (DISTRICT)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Команды
        /// <summary>
        /// Empty override: no commands are added for this entity.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
        }
        #endregion
    }
}
