/*
 * Maps the AKUZ.AGE_GROUP table onto a data object. Each column is reached by name through the
 * inherited Fields collection, and each typed property casts its entry to the matching field
 * class. Static GetInstance methods create or load instances through either the static BaseObject
 * registry or a given Apartment. The KernelGetObject overrides return new AGE_GROUP objects, so
 * objects built through them have this type. The Criteria column holds XML text that the Condition
 * property parses on demand into an ILexem and caches, and LpuMain links the group to an LPU_MAIN
 * object stored as a field value.
 */
using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Возрастная группа
    /// </summary>

    [Serializable]
    public class AGE_GROUP : AKUZDataObject
    {
     
        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aCriteria = "Criteria";

        /// <summary>
        /// Наименование ключевого поля
        /// </summary>
        public const string aAgeGroupID = "AgeGroupID";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aCode = "Code";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aName = "Name";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aDateAdd = "DateAdd";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aDateRemove = "DateRemove";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public static readonly StepString siaCriteria = new StepString(aCriteria);

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public static readonly StepString siaAgeGroupID = new StepString(aAgeGroupID);

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public static readonly StepString siaCode = new StepString(aCode);
        
        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public static readonly StepString siaName = new StepString(aName);
        
        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public static readonly StepString siaDateAdd = new StepString(aDateAdd);
        
        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public static readonly StepString siaDateRemove = new StepString(aDateRemove);

        /// <summary>
        /// Описание свойства LpuMain
        /// </summary>
        public const string pLpuMain = "LpuMain";

        /// <summary>
        /// Описание свойства LpuMain объекта
        /// </summary>
        public static readonly StepString sipLpuMain = new StepString(pLpuMain);

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Возрастная группа";
        /// <summary>
        /// Наименование таблицы
        /// </summary>
        public const string _Entity = "AKUZ.AGE_GROUP";

        /// <summary>
        /// The only public constructor, which binds the object to the _Entity table name; the other
        /// three are protected.
        /// </summary>
        public AGE_GROUP()
            : base(_Entity)
        { }

        /// <summary>
        /// Keeps a caller-supplied DataName instead of _Entity; KernelGetObject() passes the
        /// current DataName here, so the new object targets the same data name.
        /// </summary>
        protected AGE_GROUP(string DataName) : base(DataName) { }

        protected AGE_GROUP(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        /// <summary>
        /// Deserialization constructor; it forwards the SerializationInfo and context to the base
        /// unchanged.
        /// </summary>
        protected AGE_GROUP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
            :base(info, context) {}

        /// <summary>
        /// Factory hook that returns a new AGE_GROUP built from the description, apartment and key,
        /// so an object made through this override has the derived type and its typed properties
        /// work on it.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new AGE_GROUP(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new AGE_GROUP(DataName);
        }

        /// <summary>
        /// Критерий
        /// </summary>
        public StringField Criteria
        {
            // Each typed getter indexes Fields by its name constant and casts; if the stored field
            // is not of the expected class, the cast throws InvalidCastException, so each constant
            // and its column type must stay in step.
            get { return (StringField)Fields[aCriteria]; }
        }

        /// <summary>
        /// Первичный ключ
        /// </summary>
        public GuidField AgeGroupID
        {
            get { return (GuidField)Fields[aAgeGroupID]; }
        }

        /// <summary>
        /// Код
        /// </summary>
        public StringField Code
        {
            get { return (StringField)Fields[aCode]; }
        }


        public StringField Name
        {
            get { return (StringField)Fields[aName]; }
        }

        public DateTimeField DateAdd
        {
            get { return (DateTimeField)Fields[aDateAdd]; }
        }

        /// <summary>
        /// Дата закрытия. 
        /// </summary>
        public DateTimeField DateRemove
        {
            get { return (DateTimeField)Fields[aDateRemove]; }
        }

        /// <summary>
        /// Свойство LpuMain
        /// </summary>
        public LPU_MAIN LpuMain
        {
            // Reads the related object from the field's Value and casts it; the setter writes the
            // given object straight back into the same field, so the link lives in Fields rather
            // than in a backing member.
            get { return (LPU_MAIN)Fields[pLpuMain].Value; }

            set { Fields[pLpuMain].Value = value; }
        }


        public static AGE_GROUP GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the static BaseObject registry serves the request; otherwise the
            // given apartment does. isNew defaults to true, so GetInstance() with no arguments
            // asks for a new record, and the result is cast to AGE_GROUP.
            return (apartment == null)
                       ? (AGE_GROUP)BaseObject.GetInstance(_Entity, isNew)
                       : (AGE_GROUP)apartment.GetInstance(_Entity, isNew);
        }

        public static AGE_GROUP GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same routing by apartment, but looks the instance up by primaryKey; the cast throws
            // if the returned object is not an AGE_GROUP.
            return (apartment == null) 
                ? (AGE_GROUP)BaseObject.GetInstance(_Entity, primaryKey) 
                : (AGE_GROUP)apartment.GetInstance(_Entity, primaryKey);
        }

        #region Attributes

        /// <summary>
        /// Cache for the parsed Criteria, filled by the first Condition read that finds Criteria
        /// non-empty.
        /// </summary>
        private ILexem condition;
        
        /// <summary>
        /// Условие (как LExem)
        /// </summary>
        public ILexem Condition
        {
            get
            {
                // An empty Criteria yields null without parsing and without reading or changing
                // the cache.
                if (Criteria.IsEmpty)
                    return null;
                if (condition == null)
                {
                    // Deserializes the Criteria XML text and casts the result to ILexem, which
                    // throws if the text yields another type; later reads return this cached
                    // object instead of parsing again.
                    condition = (ILexem)XmlHRSerializer.ReadString(Criteria.Value);
                }
                return condition;
            }
        }
        #endregion
        #region Event-handlers

        protected override void Initialize()
        {
            base.Initialize();
        }

       
        #endregion

    }
}
