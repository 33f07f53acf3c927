/*
 * Models one death-cause row belonging to a PERINATAL_DEATH_CERTIFICATE, holding descriptive text
 * fields, a CauseOfDeath choice and a MainReason flag. It follows the same pattern as the
 * certificate: string constants, StepString paths, typed field accessors, and GetInstance and
 * KernelGetObject for creation. MainReason starts false on new rows. GetRequiredAttributes and
 * GetStyle work as a pair: the first asks for MainReason whenever a style is being computed, and
 * the second colours rows whose MainReason is true.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Expressions;
using PriteTra.Description;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    /// <summary>
    /// Причины перинатальной смерти
    /// </summary>
    [Serializable]
    public class PERINATAL_DEATH_OCCURENCE : AKUZDataObject
    {
        #region Constants
        // Атрибуты
        public const string aPerinatalDeathOccurenceID = "PerinatalDeathOccurenceID";
        public const string aDescr = "Descr";
        public const string aDiagnosis = "Diagnosis";
        public const string aMkb = "Mkb";
        public const string aMainReason = "MainReason";
        // Хранилища
        public const string chCauseOfDeath = "CauseOfDeath";
        public const string pPerinatalDeathCertificate = "PerinatalDeathCertificate";
        // Краткое описание класса
        public const string ObjectDescription = "Причины перинатальной смерти";
        /// <summary>
        /// Entity name used by the parameterless constructor and by both GetInstance factories.
        /// </summary>
        public const string _Entity = "AKUZ.PERINATAL_DEATH_OCCURENCE";
        #endregion Constants
        #region Ctor
        public PERINATAL_DEATH_OCCURENCE() : base(_Entity) { }
        protected PERINATAL_DEATH_OCCURENCE(string DataName) : base(DataName) { }
        protected PERINATAL_DEATH_OCCURENCE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected PERINATAL_DEATH_OCCURENCE(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Creates instances of this class through the matching protected constructor when the base
        /// class builds or loads an object.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PERINATAL_DEATH_OCCURENCE(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new PERINATAL_DEATH_OCCURENCE(DataName);
        }
        #endregion Ctor
        #region Named Steps
        /// <exclude></exclude>   
        public static readonly StepString siaPerinatalDeathOccurenceID = new StepString(aPerinatalDeathOccurenceID);
        /// <exclude></exclude>   
        public static readonly StepString siaDescr = new StepString(aDescr);
        /// <exclude></exclude>   
        public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
        /// <exclude></exclude>   
        public static readonly StepString siaMkb = new StepString(aMkb);
        /// <exclude></exclude>   
        public static readonly StepString siaMainReason = new StepString(aMainReason);
        /// <exclude></exclude>   
        public static readonly StepString sichCauseOfDeath = new StepString(chCauseOfDeath);
        /// <exclude></exclude>   
        public static readonly StepString sipPerinatalDeathCertificate = new StepString(pPerinatalDeathCertificate);
        #endregion Named Steps
        #region Fields
        /// <summary>
        /// Field accessors use an "as" cast, so a field of another type gives null. The
        /// certificate's GetDeathOccurences compares CauseOfDeath.Value against a cause type.
        /// </summary>
        public GuidField PerinatalDeathOccurenceID { get { return (Fields[aPerinatalDeathOccurenceID] as GuidField); } }
        public StringField Descr { get { return (Fields[aDescr] as StringField); } }
        public StringField Diagnosis { get { return (Fields[aDiagnosis] as StringField); } }
        public StringField Mkb { get { return (Fields[aMkb] as StringField); } }
        public BoolField MainReason { get { return (Fields[aMainReason] as BoolField); } }
        public ChoiceField CauseOfDeath { get { return (Fields[chCauseOfDeath] as ChoiceField); } }
        /// <summary>
        /// Back-reference to the owning certificate. The getter casts the stored Value and returns
        /// null if it is empty; the setter replaces it.
        /// </summary>
        public PERINATAL_DEATH_CERTIFICATE PerinatalDeathCertificate { get { return (Fields[pPerinatalDeathCertificate].Value as PERINATAL_DEATH_CERTIFICATE); } set { Fields[pPerinatalDeathCertificate].Value = value; } }
        #endregion Fields
        #region Object Factory Methods
        /// <summary>
        /// With no apartment this goes through the base static factory, otherwise through the given
        /// apartment. The cast throws if the object returned is not this type.
        /// </summary>
        public static PERINATAL_DEATH_OCCURENCE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (PERINATAL_DEATH_OCCURENCE)PERINATAL_DEATH_OCCURENCE.GetInstance(_Entity, isNew);
            else
                return (PERINATAL_DEATH_OCCURENCE)apartment.GetInstance(_Entity, isNew);
        }

        public static PERINATAL_DEATH_OCCURENCE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (PERINATAL_DEATH_OCCURENCE)PERINATAL_DEATH_OCCURENCE.GetInstance(_Entity, primaryKey);
            else
                return (PERINATAL_DEATH_OCCURENCE)apartment.GetInstance(_Entity, primaryKey);
        }
        /// <summary>
        /// Метод при новой записи устанавливает значения по умолчанию
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Set after base.Initialize, so this value overrides anything the base may have put in
            // MainReason.
            MainReason.Value = false;
        }
        #endregion Object Factory Methods
        #region GetRequiredAttributes
        /// <summary>
        /// In a StyleContext the MainReason path is added to the required set, because GetStyle
        /// reads MainReason.Value. Other contexts get only the base requirements.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection required = base.GetRequiredAttributes(context);
            if (context is StyleContext)
            {
                required.Add(siaMainReason);
            }
            return required;
        }
        #endregion GetRequiredAttributes
        #region Styles
        /// <summary>
        /// For the "COLOR_TYPE" style a row whose MainReason is true returns "PURPLE". Every other
        /// style type, and a false or unset flag, falls through to the base style.
        /// </summary>
        public override string GetStyle(string styleType, string context)
        {
            if (styleType == "COLOR_TYPE")
            {
                if (MainReason.Value == true)
                    return "PURPLE";
            }
            return base.GetStyle(styleType, context);
        }
        #endregion Styles
        /// <summary>
        /// Integer values accepted by the CauseOfDeath choice field, 0 to 4. GetDeathOccurences
        /// compares these values.
        /// </summary>
        public static class _CauseOfDeath
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }
    }
}
