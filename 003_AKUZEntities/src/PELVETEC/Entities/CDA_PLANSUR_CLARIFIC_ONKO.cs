/*
 * Defines a clarification entity for a planned oncological operation. It has a Guid ID field and
 * two settable parent references, one to CDA_SECTION_PLANSUR and one to EhrRusUb1vf1jiui. Each
 * attribute or reference pairs a string key with a StepString path built from it, and the
 * properties read and write Fields by those keys. Instances come from GetInstance, which uses the
 * _Entity name with either the global registry or a given Apartment. This class adds no defaults
 * or validation of its own.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// Уточнение планируемой онкологической операции
    /// </summary>
    [Serializable()]
    public class CDA_PLANSUR_CLARIFIC_ONKO : AKUZDataObject
    {
        #region Attributes

        /// <summary>
        /// CDA_PLANSUR_CLARIFIC_ONKO_ID - Уточнение планируемой онкологической операции - CDA_PLANSUR_CLARIFIC_ONKO_ID
        /// </summary>
        public static readonly StepString siaCdaPlansurClarificOnkoID = new StepString(aCdaPlansurClarificOnkoID);

        /// <summary>
        /// CDA_PLANSUR_CLARIFIC_ONKO_ID - Уточнение планируемой онкологической операции - CDA_PLANSUR_CLARIFIC_ONKO_ID
        /// </summary>
        public const string aCdaPlansurClarificOnkoID = "CdaPlansurClarificOnkoID";
        #endregion
        #region Parents and collections

        /// <summary>
        /// Секция: Планируемая онкологическая операция 
        /// </summary>
        public static readonly StepString sipCdaSectionPlansur = new StepString(pCdaSectionPlansur);

        /// <summary>
        /// Секция: Планируемая онкологическая операция 
        /// </summary>
        public const string pCdaSectionPlansur = "CdaSectionPlansur";
        /// <summary>
        /// Path step paired with the key that the EhrRusUb1vf1jiui property uses to index Fields.
        /// </summary>
        public static readonly StepString sipEhrRusUb1vf1jiui = new StepString(pEhrRusUb1vf1jiui);
        public const string pEhrRusUb1vf1jiui = "EhrRusUb1vf1jiui";
        #endregion
        public const string ObjectDescription = "Уточнение планируемой онкологической операции";
        /// <summary>
        /// Entity name used by the public constructor and by both GetInstance overloads. It must
        /// stay in step with the name the registry uses for this class.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_PLANSUR_CLARIFIC_ONKO";

        /// <summary>
        /// Инициализация
        /// </summary>
        public CDA_PLANSUR_CLARIFIC_ONKO()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        /// <param name="DataName">Наименование</param>
        protected CDA_PLANSUR_CLARIFIC_ONKO(string DataName)
            : base(DataName) { }

        /// <summary>
        /// Инициализация
        /// </summary>
        /// <param name="od">Описатель</param>
        /// <param name="apartment">Сегмент</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_PLANSUR_CLARIFIC_ONKO(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        protected CDA_PLANSUR_CLARIFIC_ONKO(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        #region Get instance

        /// <summary>
        /// Инициализация
        /// </summary>
        /// <param name="od">Описатель</param>
        /// <param name="apartment">Сегмент</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Returns this exact class, so a caller of the virtual factory gets an object that the
            // casts in GetInstance accept.
            return new CDA_PLANSUR_CLARIFIC_ONKO(od, apartment, pkValue);
        }

        /// <summary>
        /// Получить пустой объект
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // The empty object reuses this instance's DataName.
            return new CDA_PLANSUR_CLARIFIC_ONKO(DataName);
        }
        #endregion
        #region Attributes

        /// <summary>
        /// CDA_PLANSUR_CLARIFIC_ONKO_ID - Уточнение планируемой онкологической операции - CDA_PLANSUR_CLARIFIC_ONKO_ID
        /// </summary>
        public GuidField CdaPlansurClarificOnkoID
        {
            // Returns the field object itself, not its value, and has no setter: the ID is read
            // and written through the GuidField. The cast throws if the field under this key is
            // not a GuidField.
            get { return (GuidField)Fields[aCdaPlansurClarificOnkoID]; }
        }
        #endregion
        #region Partent

        /// <summary>
        /// Секция: Планируемая онкологическая операция 
        /// </summary>
        public CDA_SECTION_PLANSUR CdaSectionPlansur
        {
            // The cast turns an unset value into null and throws InvalidCastException for a value
            // of another type. The setter stores any value unchecked.
            get { return (CDA_SECTION_PLANSUR)Fields[pCdaSectionPlansur].Value; }
            set { Fields[pCdaSectionPlansur].Value = value; }
        }
        public EHR.Entities.EHR_RUS_UB1VF1JIUI EhrRusUb1vf1jiui
        {
            // Uses the fully qualified type name, because the file has no using directive for
            // EHR.Entities.
            get { return (EHR.Entities.EHR_RUS_UB1VF1JIUI)Fields[pEhrRusUb1vf1jiui].Value; }
            set { Fields[pEhrRusUb1vf1jiui].Value = value; }
        }
        #endregion
        #region Get instance
        
        /// <summary>
        /// Получить экземпляр
        /// </summary>
        public static CDA_PLANSUR_CLARIFIC_ONKO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment, the global BaseObject registry is used; otherwise the given
            // apartment is used. isNew defaults to true.
            if (apartment == null) return (CDA_PLANSUR_CLARIFIC_ONKO)BaseObject.GetInstance(_Entity, isNew);
            return (CDA_PLANSUR_CLARIFIC_ONKO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр
        /// </summary>
        public static CDA_PLANSUR_CLARIFIC_ONKO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Looks the object up by primary key with the same apartment rule. The direct cast
            // throws if the registry returns another class.
            if (apartment == null) return (CDA_PLANSUR_CLARIFIC_ONKO)BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_PLANSUR_CLARIFIC_ONKO)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
