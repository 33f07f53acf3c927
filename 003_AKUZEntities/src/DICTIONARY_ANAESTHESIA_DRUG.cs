/*
 * Stores one reference entry on anaesthesia drug dosing: drug and diluent names, dilution text,
 * rate and dose ranges kept as strings, a diluent volume as an integer, and a link to an LPU_MAIN.
 * It also has two choice fields, whose codes are listed in _DrugsGroup (0 to 4) and _Unit (0 to
 * 2). Field access, the GetInstance factories and the KernelGetObject overrides follow the same
 * pattern as the other entities, all keyed by the name constants. The one addition is Initialize,
 * which after the base setup links the entry to LocalConfiguration.LpuMain, so an entry starts out
 * tied to that LPU_MAIN without a caller setting it.
 */
using System;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Справочник по назначению препаратов для наркоза
    /// </summary>
    [Serializable]
    public class DICTIONARY_ANAESTHESIA_DRUG : AKUZDataObject
    {
        #region Константы

        /// <summary>
        /// Names used as keys into Fields. Each must match the field's name on the object, or the
        /// property's lookup or cast fails.
        /// </summary>
        public const string aDictionaryAnaesthesiaDrugID = "DictionaryAnaesthesiaDrugID";
        public const string aDrugName = "DrugName";
        public const string aPutIn = "PutIn";
        public const string aDiluentName = "DiluentName";
        public const string aMinRateRange = "MinRateRange";
        public const string aMaxRateRange = "MaxRateRange";
        public const string aDoseRange = "DoseRange";
        public const string aDiluentInml = "DiluentInml";
        /// <summary>
        /// DrugsGroup and Unit are choice fields. Their integer codes are the _DrugsGroup and _Unit
        /// constants further down.
        /// </summary>
        public const string chDrugsGroup = "DrugsGroup";
        public const string chUnit = "Unit";
        public const string pLpuMain = "LpuMain";
        public const string ObjectDescription = "Справочник по назначению препаратов для наркоза";
        /// <summary>
        /// Hides the base's _Entity. The public constructor and both GetInstance overloads pass
        /// this name on.
        /// </summary>
        public new const string _Entity = "AKUZ.DICTIONARY_ANAESTHESIA_DRUG";

        #endregion Константы

        #region Степы
        /// <summary>
        /// Step strings wrapping each name constant, for building Path objects the way
        /// DEST_EXECUTE_ELEMENT_STATUS does.
        /// </summary>
        public static readonly StepString siaDictionaryAnaesthesiaDrugID = new StepString(aDictionaryAnaesthesiaDrugID);
        public static readonly StepString siaDrugName = new StepString(aDrugName);
        public static readonly StepString siaPutIn = new StepString(aPutIn);
        public static readonly StepString siaDiluentName = new StepString(aDiluentName);
        public static readonly StepString siaMinRateRange = new StepString(aMinRateRange);
        public static readonly StepString siaMaxRateRange = new StepString(aMaxRateRange);
        public static readonly StepString siaDoseRange = new StepString(aDoseRange);
        public static readonly StepString siaDiluentInml = new StepString(aDiluentInml);
        public static readonly StepString sichDrugsGroup = new StepString(chDrugsGroup);
        public static readonly StepString sichUnit = new StepString(chUnit);
        public static readonly StepString sipLpuMain = new StepString(pLpuMain);

        #endregion Степы

        #region Конструкторы

        /// <summary>
        /// Создать новый объект
        /// </summary>
        public DICTIONARY_ANAESTHESIA_DRUG()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор для создания дочернего объекта
        /// </summary>
        protected DICTIONARY_ANAESTHESIA_DRUG(String DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Forwards description, apartment and key to the base for KernelGetObject.
        /// </summary>
        protected DICTIONARY_ANAESTHESIA_DRUG(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor that passes the serialized data to the base. With
        /// ISerializable the formatter calls this signature.
        /// </summary>
        protected DICTIONARY_ANAESTHESIA_DRUG(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion Конструкторы

        /// <summary>
        /// Lets base code that builds from description, apartment and key produce a
        /// DICTIONARY_ANAESTHESIA_DRUG.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new DICTIONARY_ANAESTHESIA_DRUG(od, apartment, pkValue);
        }

        /// <summary>
        /// New object of this class with the same DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new DICTIONARY_ANAESTHESIA_DRUG(this.DataName);
        }

        #region Доступ к полям

        /// <summary>
        /// Дополнительная информация о лекарствах при наркозе
        /// </summary>
        public GuidField DictionaryAnaesthesiaDrugID
        {
            get
            {
                // Returns the GuidField object rather than a Guid. A field of another type under
                // this name makes the cast throw.
                return (GuidField)Fields[aDictionaryAnaesthesiaDrugID];
            }
        }

        /// <summary>
        /// Название препарата
        /// </summary>
        public StringField DrugName
        {
            get
            {
                // Name fields return the StringField itself. Callers read Value or test IsNull on
                // it.
                return (StringField)Fields[aDrugName];
            }
        }

        /// <summary>
        /// Развести в
        /// </summary>
        public StringField PutIn
        {
            get
            {
                return (StringField)Fields[aPutIn];
            }
        }

        /// <summary>
        /// ... с ...
        /// </summary>
        public StringField DiluentName
        {
            get
            {
                return (StringField)Fields[aDiluentName];
            }
        }

        /// <summary>
        /// Диапазон скорости (минимум)
        /// </summary>
        public StringField MinRateRange
        {
            get
            {
                // The rate and dose ranges are StringFields, so they hold text. Nothing in this
                // class parses them or compares the minimum with the maximum.
                return (StringField)Fields[aMinRateRange];
            }
        }

        /// <summary>
        /// Диапазон скорости (максимум)
        /// </summary>
        public StringField MaxRateRange
        {
            get
            {
                return (StringField)Fields[aMaxRateRange];
            }
        }

        /// <summary>
        /// Диапазон дозы
        /// </summary>
        public StringField DoseRange
        {
            get
            {
                return (StringField)Fields[aDoseRange];
            }
        }

        /// <summary>
        /// Объем (мл.)
        /// </summary>
        public IntField DiluentInml
        {
            get
            {
                // The diluent volume is the only numeric field here, an IntField read through
                // Value.
                return (IntField)Fields[aDiluentInml];
            }
        }

        /// <summary>
        /// Группа препарата при наркозе
        /// </summary>
        public ChoiceField DrugsGroup
        {
            get
            {
                // Returns the ChoiceField. Its Value is expected to be one of the _DrugsGroup
                // codes 0 to 4.
                return (ChoiceField)Fields[chDrugsGroup];
            }
        }

        /// <summary>
        /// Единицы доз
        /// </summary>
        public ChoiceField Unit
        {
            get
            {
                // Unit codes are the _Unit constants 0 to 2.
                return (ChoiceField)Fields[chUnit];
            }
        }

        /// <summary>
        /// Лечебные учреждения
        /// </summary>
        public LPU_MAIN LpuMain
        {
            get
            {
                // Reads the linked LPU_MAIN from Value. This is the field Initialize fills from
                // LocalConfiguration.
                return (LPU_MAIN)Fields[pLpuMain].Value;
            }
            set
            {
                // The setter stores the given value, null included, in the field. Initialize uses
                // it to set the default.
                Fields[pLpuMain].Value = value;
            }
        }

        #endregion Доступ к полям

        #region Доступ к метаданным

        #endregion Доступ к метаданным

        #region Статический доступ к метаданным

        #endregion Статический доступ к метаданным

        #region Статический доступ

        /// <summary>
        /// Создаёт новый экземпляр указанной сущности. Нужно обращать внимание на создаваемую сущность.
        /// </summary>
        /// <param name="isNew">Определяет, является ли экземпляр сущности новым</param>
        /// <param name="apartment">Определяет зону видимости экземпляра (если null, то видимость = приложению)</param>
        public static DICTIONARY_ANAESTHESIA_DRUG GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Null apartment uses the static BaseObject factory, and otherwise the apartment
            // builds the instance. Each result is cast to this class.
            if (apartment == null)
            {
                return (DICTIONARY_ANAESTHESIA_DRUG)BaseObject.GetInstance(_Entity, isNew);
            }
            return (DICTIONARY_ANAESTHESIA_DRUG)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Ищет указанную сущность или сначала создаёт её, после чего ищет.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Определяет зону видимости экземпляра (если null, то видимость = приложению)</param>
        public static DICTIONARY_ANAESTHESIA_DRUG GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Receives any non-bool key, for example a Guid. A bool or an empty call binds to the
            // isNew overload instead.
            if (apartment == null)
            {
                return (DICTIONARY_ANAESTHESIA_DRUG)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (DICTIONARY_ANAESTHESIA_DRUG)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Статический доступ

        #region Статический доступ к статусным полям

        #region Значения состояния DrugsGroup

        /// <summary>
        /// Значения состояния DrugsGroup
        /// </summary>
        public static class _DrugsGroup
        {

            /// <summary>
            /// Наркотический препарат
            /// </summary>
            public const int _0 = 0;

            /// <summary>
            /// Препарат компонента
            /// </summary>
            public const int _1 = 1;

            /// <summary>
            /// Обычный препарат
            /// </summary>
            public const int _2 = 2;

            /// <summary>
            /// Препарат снятия нейроблокады
            /// </summary>
            public const int _3 = 3;

            /// <summary>
            /// Препарат из мышечной группы
            /// </summary>
            public const int _4 = 4;

        }
        #endregion Value позиции DrugsGroup

        #region Значения состояния Unit

        /// <summary>
        /// Значения состояния Unit
        /// </summary>
        public static class _Unit
        {

            /// <summary>
            /// Без ограничения дозы
            /// </summary>
            public const int _0 = 0;

            /// <summary>
            /// т./кг 
            /// </summary>
            public const int _1 = 1;

            /// <summary>
            /// мг/кг
            /// </summary>
            public const int _2 = 2;

        }
        #endregion Value позиции Unit

        #endregion Статический доступ к статусным полям

        /// <summary>
        /// Extends the base initialization with a default link to the locally configured LPU_MAIN.
        /// </summary>
        protected override void Initialize()
        {
            // Runs first, so whatever the base sets up is in place before the default is assigned,
            // and the base cannot replace it within this call.
            base.Initialize();
            // Goes through the LpuMain setter, so the field's Value becomes
            // LocalConfiguration.LpuMain, including null if that is what it holds.
            LpuMain = LocalConfiguration.LpuMain;
        }
    }
}
