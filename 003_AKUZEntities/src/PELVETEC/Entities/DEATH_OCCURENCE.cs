using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    /// <summary>
    /// Класс-сущность - Причина смерти.
    /// </summary>
    [Serializable]
    public class DEATH_OCCURENCE : AKUZDataObject
    {
        /// <summary>
        /// Атрибут - ID смерти.
        /// </summary>
        public const string aDeathOccurenceID = "DeathOccurenceID";
        /// <summary>
        /// Атрибут - Описание.
        /// </summary>
        public const string aDescr = "Descr";
        /// <summary>
        /// Атрибут - Диагноз.
        /// </summary>
        public const string aDiagnosis = "Diagnosis";
        /// <summary>
        /// Атрибут - Код МКБ.
        /// </summary>
        public const string aMkb = "Mkb";
        /// <summary>
        /// Атрибут - Период между началом патологического процесса и смертью.
        /// </summary>
        public const string aPeriodBetweenPatProcAndDeathTextBox = "PeriodBetweenPatProcAndDeathTextBox";
        /// <summary>
        /// Атрибут - Дата Начала патологического процесса.
        /// </summary>
        public const string aProcessStartDate = "ProcessStartDate";
        /// <summary>
        /// Атрибут - Время начала патологического процесса.
        /// </summary>
        public const string aProcessStartTime = "ProcessStartTime";
        /// <summary>
        /// Атрибут - Главная причина.
        /// </summary>
        public const string aMainReason = "MainReason";
        /// <summary>
        /// Атрибут - Название хирургической операции.
        /// </summary>
        public const string aOperationName = "OperationName";
        /// <summary>
        /// Атрибут - Дата хирургической операции.
        /// </summary>
        public const string aOperationDate = "OperationDate";
        
        /// <summary>
        /// Поле выбора - Категория причины смерти.
        /// </summary>
        public const string chCauseOfDeath = "CauseOfDeath";
        /// <summary>
        /// Ссылка на сущность - Свидетельство о смерти.
        /// </summary>
        public const string pDeathCertificate = "DeathCertificate";
        /// <summary>
        /// Ссылка на сущность - Целевой диагноз.
        /// </summary>
        public const string pEhrRusV2LJ680EAR = "EhrRusV2LJ680EAR";
        /// <summary>
        /// Ссылка на сущность - Основной диагноз.
        /// </summary>
        public const string pEhrRusPn8k8vmpd5 = "EhrRusPn8k8vmpd5";
        /// <summary>
        /// Ссылка на сущность - Операция.
        /// </summary>
        public const string pOperation = "Operation";
        /// <summary>
        /// Наименование объекта для ручного создания
        /// </summary>
        public const string ObjectDescription = "Причины смерти";
        /// <summary>
        /// Наименование объекта для динамического создания
        /// </summary>
        public const string _Entity = "AKUZ.DEATH_OCCURENCE";
        
        /// <summary>
        /// Конструктор сущности
        /// </summary>
        public DEATH_OCCURENCE() : base(_Entity) { }

        /// <summary>
        /// Конструктор сущности
        /// </summary>
        protected DEATH_OCCURENCE(string DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор сущности, вызывается при создании через описание
        /// </summary>
        protected DEATH_OCCURENCE(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue) { }
        /// <summary>
        /// Конструктор сущности, вызывается при гидратации
        /// </summary>
        protected DEATH_OCCURENCE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Called when the object is built from a description. It returns this exact type so that
		/// the casts in GetInstance hold.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new DEATH_OCCURENCE(od, apartment, pkValue);
        }
            
        /// <summary>
        /// Реализация базового метода, вызываемого при создании сущности
        /// </summary> 
        protected override BaseObject KernelGetObject()
        {
            return new DEATH_OCCURENCE(this.DataName);
        }
        /// <summary>
        /// Поле объекта ID смерти
        /// </summary>
        public GuidField DeathOccurenceID
        {
            get
            {
                // Returns the field object, not its value. The cast throws InvalidCastException if
                // the description defines the attribute with another field type.
                return (GuidField)Fields[aDeathOccurenceID];
            }
        }
        /// <summary>
        /// Поле объекта Описание
        /// </summary>
        public StringField Descr
        {
            get
            {
                return (StringField)Fields[aDescr];
            }
        }
        /// <summary>
        /// Поле объекта Диагноз
        /// </summary>
        public StringField Diagnosis
        {
            get
            {
                return (StringField)Fields[aDiagnosis];
            }
        }
        /// <summary>
        /// Поле объекта Код МКБ
        /// </summary>
        public StringField Mkb
        {
            get
            {
                return (StringField)Fields[aMkb];
            }
        }
        /// <summary>
        /// Поле объекта Период между началом патологического процесса и смертью
        /// </summary>
        public StringField PeriodBetweenPatProcAndDeathTextBox
        {
            get
            {
                return (StringField)Fields[aPeriodBetweenPatProcAndDeathTextBox];
            }
        }
        /// <summary>
        /// Поле объекта Дата Начала патологического процесса
        /// </summary>
        public DateTimeField ProcessStartDate
        {
            get
            {
                return (DateTimeField)Fields[aProcessStartDate];
            }
        }
        /// <summary>
        /// Поле объекта Время начала патологического процесса
        /// </summary>
        public DateTimeField ProcessStartTime
        {
            get
            {
                return (DateTimeField)Fields[aProcessStartTime];
            }
        }
        /// <summary>
        /// Поле объекта Главная причина
        /// </summary>
        public BoolField MainReason
        {
            get
            {
                // Read by GetStyle and set to false in Initialize.
                return (BoolField)Fields[aMainReason];
            }
        }
        /// <summary>
        /// Поле объекта Название хирургической операции
        /// </summary>
        public StringField OperationName
        {
            get
            {
                return (StringField)Fields[aOperationName];
            }
        }
        /// <summary>
        /// Поле объекта Дата хирургической операции
        /// </summary>
        public DateTimeField OperationDate
        {
            get
            {
                return (DateTimeField)Fields[aOperationDate];
            }
        }
        /// <summary>
        /// Получение поля выбора Категория причины смерти
        /// </summary>
        public ChoiceField CauseOfDeath
        {
            get
            {
                // Category read by InternalValidate and by the certificate's lookup by type.
                return (ChoiceField)Fields[chCauseOfDeath];
            }
        }
        /// <summary>
        /// Ссылка на объект Свидетельство о смерти
        /// </summary>
        public DEATH_CERTIFICATE DeathCertificate
        {
            get
            {
                // Reference to the certificate; a null field value reads as null.
                return (DEATH_CERTIFICATE)Fields[pDeathCertificate].Value;
            }
            set
            {
                Fields[pDeathCertificate].Value = value;
            }
        }
        /// <summary>
        /// Ссылка на объект Целевой диагноз
        /// </summary>
        public EHR.Entities.EHR_RUS_V2LJ680EAR EhrRusV2LJ680EAR
        {
            get
            {
                return (EHR.Entities.EHR_RUS_V2LJ680EAR)Fields[pEhrRusV2LJ680EAR].Value;
            }
            set
            {
                Fields[pEhrRusV2LJ680EAR].Value = value;
            }
        }
        /// <summary>
        /// Ссылка на объект Основной диагноз
        /// </summary>
        public EHR.Entities.EHR_RUS_PN8K8VMPD5 EhrRusPn8k8vmpd5
        {
            get
            {
                return (EHR.Entities.EHR_RUS_PN8K8VMPD5)Fields[pEhrRusPn8k8vmpd5].Value;
            }
            set
            {
                Fields[pEhrRusPn8k8vmpd5].Value = value;
            }
        }
        /// <summary>
        /// Ссылка на объект Операция
        /// </summary>
        public EHR.Entities.EHR_RUS_5P7QT9V2NB Operation
        {
            get
            {
                return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pOperation].Value;
            }
            set
            {
                Fields[pOperation].Value = value;
            }
        }
        /// <summary>
        /// Создание экземпляра объекта
        /// </summary>
        /// <param name="isNew">Создать ли новый объект?</param>
        /// <param name="apartment">Контейнер для объекта</param>
        /// <returns></returns>
        public static DEATH_OCCURENCE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the static BaseObject factory is used, otherwise the given
            // container. The cast throws InvalidCastException if the entity name resolves to
            // another type.
            if (apartment == null)
            {
                return (DEATH_OCCURENCE)BaseObject.GetInstance(_Entity, isNew);
            }
            return (DEATH_OCCURENCE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создание или получение экземпляра объекта
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Контейнер для объекта</param>
        /// <returns></returns>
        public static DEATH_OCCURENCE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same split as above, but gets or creates the object by primary key.
            if (apartment == null)
            {
                return (DEATH_OCCURENCE)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (DEATH_OCCURENCE)apartment.GetInstance(_Entity, primaryKey);
        }

        
        /// <summary>
        /// Инициализация сущности
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // New causes start as not main, so they are not highlighted until someone marks them.
            MainReason.Value = false;
        }
        
        /// <summary>
        /// Реализация контекстного метода, возвращающего множество путей до списка атрибутов ,
        /// для корректного расчёта данного типа контекста.
        /// </summary> 
        /// <param name="context">Контекст приложения</param>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base paths so that inherited requirements are kept.
            PathsCollection result = base.GetRequiredAttributes(context);

            // GetStyle reads MainReason, so that attribute is requested for the style context.
            if (context is StyleContext)
            {
                result.Add(siaMainReason);
            }
            else if (context is ValidationContext)
            {
                // The validation context must list every attribute that InternalValidate reads. A
                // field added to those checks should be added here as well.
                result.Add(sichCauseOfDeath);
                result.Add(sipEhrRusPn8k8vmpd5);
                result.Add(sipEhrRusV2LJ680EAR);
                result.Add(sipOperation);
                result.Add(siaOperationName);
                result.Add(siaOperationDate);
            }
            return result;
        }

        
        /// <summary>
        /// Реализация контекстного метода,возвращающего значение стиля для форматирования интерфейса.
        /// </summary> 
        /// <param name="styleType">Тип стиля</param>
        /// <param name="context">Контекст, в котором выполняется запрос</param>
        public override string GetStyle(string styleType, string context)
        {
            if (styleType == "COLOR_TYPE")
            {
                // Main causes are coloured purple. Non-main causes and every other style type fall
                // back to the base style.
                if (this.MainReason.Value)
                    return "PURPLE";
            }
            return base.GetStyle(styleType, context);
        }

        /// <summary>
        /// Выполняет валидацию сущности
        /// </summary>
        /// <param name="context">Контекст валидации</param>        
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base-class errors are kept, and this class adds its own to the same collection.
            ValidateErrorsCollection errors = base.InternalValidate(context);


            // The check applies only when a category is set and equals _4. Every other category,
            // and an empty one, passes with no diagnosis or operation at all.
            if (!CauseOfDeath.IsNull && CauseOfDeath.Value == _CauseOfDeath._4)
            {
                // Either diagnosis reference or the operation is enough on its own. The error is
                // attached to the category field, so it is reported against the choice rather than
                // against one of the references.
                if (EhrRusPn8k8vmpd5 == null && EhrRusV2LJ680EAR == null && Operation == null)
                {
                    errors[this, sichCauseOfDeath] = "Для данной причины должен быть указан диагноз или операция.";
                }
                else
                {
                    // Operation name and date are required only when an operation is referenced. A
                    // cause of category _4 that has just a diagnosis skips these checks.
                    if (Operation != null)
                    {
                        // Both missing fields are reported together, each on its own attribute,
                        // rather than stopping at the first.
                        if (OperationName.IsEmpty)
                        {
                            errors[this, siaOperationName] = "Обязательное поле";
                        }
                        if (OperationDate.IsNull)
                        {
                            errors[this, siaOperationDate] = "Обязательное поле";
                        }
                    }
                }
            }

            return errors;
        }
        

        #region steps
        /// <summary>
        /// Step names must match the attribute constants. Validation errors and required-attribute
        /// paths are keyed by these steps.
        /// </summary>
        public static readonly StepString siaDeathOccurenceID = new StepString("DeathOccurenceID");
        public static readonly StepString siaDescr = new StepString("Descr");
        public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
        public static readonly StepString siaMkb = new StepString("Mkb");
        public static readonly StepString siaPeriodBetweenPatProcAndDeathTextBox = new StepString("PeriodBetweenPatProcAndDeathTextBox");
        public static readonly StepString siaProcessStartDate = new StepString("ProcessStartDate");
        public static readonly StepString siaProcessStartTime = new StepString("ProcessStartTime");
        public static readonly StepString siaMainReason = new StepString("MainReason");
        public static readonly StepString siaOperationName = new StepString("OperationName");
        public static readonly StepString siaOperationDate = new StepString("OperationDate");
        public static readonly StepString sichCauseOfDeath = new StepString("CauseOfDeath");
        public static readonly StepString sipDeathCertificate = new StepString("DeathCertificate");
        public static readonly StepString sipEhrRusV2LJ680EAR = new StepString("EhrRusV2LJ680EAR");
        public static readonly StepString sipEhrRusPn8k8vmpd5 = new StepString("EhrRusPn8k8vmpd5");
        public static readonly StepString sipOperation = new StepString("Operation");
        #endregion steps

        #region ChoiceIndexes
        /// <summary>
        /// Константы выбора для поля Категория причины смерти
        /// </summary>
        public static class _CauseOfDeath
        {
            /// <summary>
            /// These are the indexes stored in CauseOfDeath. Only _4 triggers extra checks in
            /// InternalValidate, and DEATH_CERTIFICATE.GetDeathOccurences compares its type
            /// argument against these values.
            /// </summary>
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }
        #endregion

        #region Topics
        #endregion Topics

        #region Hintss 
        #endregion Hints

        #region Images
        #endregion Images

        #region ValueTransitions
        #endregion
    }
}
