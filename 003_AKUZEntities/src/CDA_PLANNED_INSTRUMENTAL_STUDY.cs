namespace AKUZ.Entities
{
    using System;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using PriteTra;

    /// <summary>
    /// Планируемое инструментальное исследование
    /// </summary>
    [Serializable]
    public class CDA_PLANNED_INSTRUMENTAL_STUDY : AKUZDataObject
    {
        /// <summary>
        /// internal value for CdaPlannedInstrumentalStudyID
        /// </summary>
        public const string aCdaPlannedInstrumentalStudyID = "CdaPlannedInstrumentalStudyID";
        /// <summary>
        /// internal value for PlannedStudyDate
        /// </summary>
        public const string aPlannedStudyDate = "PlannedStudyDate";
        /// <summary>
        /// internal value for DescriptionResearch
        /// </summary>
        public const string aDescriptionResearch = "DescriptionResearch";
        /// <summary>
        /// internal value for CdaSectionSurveyPlan
        /// </summary>
        public const string pCdaSectionSurveyPlan = "CdaSectionSurveyPlan";
        /// <summary>
        /// internal value for CdaPlannedInstrFslis
        /// </summary>
        public const string cCdaPlannedInstrFslis = "CdaPlannedInstrFslis";
        /// <summary>
        /// internal value for CdaPlannedInstrNmss
        /// </summary>
        public const string cCdaPlannedInstrNmss = "CdaPlannedInstrNmss";
        /// <summary>
        /// Business object description
        /// </summary>
        public const string ObjectDescription = "Планируемое инструментальное исследование";
        /// <summary>
        /// Entity internal name
        /// </summary>
        public const string _Entity = "AKUZ.CDA_PLANNED_INSTRUMENTAL_STUDY";

        /// <summary>
        /// Создание нового объекта CDA_PLANNED_INSTRUMENTAL_STUDY
        /// </summary>
        public CDA_PLANNED_INSTRUMENTAL_STUDY() : base("AKUZ.CDA_PLANNED_INSTRUMENTAL_STUDY")
        {
        }

        /// <summary>
        /// Создание нового объекта CDA_PLANNED_INSTRUMENTAL_STUDY
        /// </summary>
        /// <param name="DataName">Имя текущей инокарнации объекта, по которой будут определяться ИД объекта описания и срез по которому будет браться значение объекта описания</param>
        protected CDA_PLANNED_INSTRUMENTAL_STUDY(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Внутренний конструктор для механизмов создания объектов и работы с Popup-элементами.
        /// </summary>
        protected CDA_PLANNED_INSTRUMENTAL_STUDY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Инициализация экземпляра
        /// </summary>
        protected CDA_PLANNED_INSTRUMENTAL_STUDY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Создание объекта (вызываетмся на сервере в момент получения объекта с клиента).
        /// </summary>
        /// <param name="od">Описание объекта, значение которого будет считываться.</param>
        /// <param name="apartment">Срез, по которому осуществляется считывание значения объекта.</param>
        /// <param name="pkValue">Значение первичного ключа.</param>
        /// <returns>Созданный объект</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Overridden so the framework gets this concrete type back when it builds an object
            // from a known description, apartment and primary key.
            return new CDA_PLANNED_INSTRUMENTAL_STUDY(od, apartment, pkValue);
        }

        /// <summary>
        /// Создание стандартного нового объекта бизнес-уровня.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes DataName on unchanged. The new object is then tied to the same description
            // and apartment name as the one that created it.
            return new CDA_PLANNED_INSTRUMENTAL_STUDY(DataName);
        }

        /// <summary>
        /// Each accessor looks its field up by its constant, so every constant must equal the
        /// stored attribute name.
        /// </summary>
        public GuidField CdaPlannedInstrumentalStudyID
        {
            get { return (GuidField)Fields[aCdaPlannedInstrumentalStudyID]; }
        }

        /// <summary>
        /// Дата - время, запланированного исследования. 
        /// </summary>
        public DateTimeField PlannedStudyDate
        {
            // Not checked by InternalValidate; a planned study may have no date.
            get { return (DateTimeField)Fields[aPlannedStudyDate]; }
        }

        /// <summary>
        /// Описание исследования 
        /// </summary>
        public StringField DescriptionResearch
        {
            get { return (StringField)Fields[aDescriptionResearch]; }
        }

        /// <summary>
        /// Link to the owning survey-plan section. It is null when unset, since a null value passes
        /// the cast.
        /// </summary>
        public CDA_SECTION_SURVEY_PLAN CdaSectionSurveyPlan
        {
            get { return (CDA_SECTION_SURVEY_PLAN)this.Fields[pCdaSectionSurveyPlan].Value; }
            set { this.Fields[pCdaSectionSurveyPlan].Value = value; }
        }

        /// <summary>
        /// Запланированные обследования по ФСЛИ
        /// </summary>
        public ChildList CdaPlannedInstrFslis
        {
            // Child collection. InternalValidate uses its Count to decide whether the children are
            // validated at all.
            get { return (ChildList)Fields[cCdaPlannedInstrFslis]; }
        }

        /// <summary>
        /// Запланированные исследования по НМУ, назначенных врачом
        /// </summary>
        public ChildList CdaPlannedInstrNmss
        {
            get { return (ChildList)Fields[cCdaPlannedInstrNmss]; }
        }

        /// <summary>
        /// Статическая фабрика для создания или получения объекта
        /// </summary>
        /// <param name="isNew">Создает новый объект (не извлекая его с хранилища)</param>
        /// <param name="apartment">Срез, с которым требуется считать объект</param>
        public static CDA_PLANNED_INSTRUMENTAL_STUDY GetInstance(bool isNew = true, Apartment apartment = null)
        {
			// Without an apartment the inherited static lookup is used; otherwise the apartment
			// creates or reads the object. Both go by _Entity, which must equal the name passed by
			// the public constructor.
			if (apartment == null)
                return (CDA_PLANNED_INSTRUMENTAL_STUDY)GetInstance(_Entity, isNew);
            return (CDA_PLANNED_INSTRUMENTAL_STUDY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Статическая фабрика для получения объекта с заранее известным ключом
        /// </summary>
        /// <param name="primaryKey">Известный первичный ключ</param>
        /// <param name="apartment">Срез, с которым требуется считать объект</param>
        public static CDA_PLANNED_INSTRUMENTAL_STUDY GetInstance(object primaryKey, Apartment apartment = null)
        {
			// Same split as above, but for an object whose primary key is already known.
			if (apartment == null)
                return (CDA_PLANNED_INSTRUMENTAL_STUDY)GetInstance(_Entity, primaryKey);
            return (CDA_PLANNED_INSTRUMENTAL_STUDY)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// internal value for siaCdaPlannedInstrumentalStudyID
        /// </summary>
		public readonly static StepString siaCdaPlannedInstrumentalStudyID = new StepString(aCdaPlannedInstrumentalStudyID);
        /// <summary>
        /// internal value for siaPlannedStudyDate
        /// </summary>
		public readonly static StepString siaPlannedStudyDate = new StepString(aPlannedStudyDate);
        /// <summary>
        /// internal value for siaDescriptionResearch
        /// </summary>
		public readonly static StepString siaDescriptionResearch = new StepString(aDescriptionResearch);
        /// <summary>
        /// internal value for sipCdaSectionSurveyPlan
        /// </summary>
		public readonly static StepString sipCdaSectionSurveyPlan = new StepString(pCdaSectionSurveyPlan);
        /// <summary>
        /// internal value for sicCdaPlannedInstrFslis
        /// </summary>
		public readonly static StepString sicCdaPlannedInstrFslis = new StepString(cCdaPlannedInstrFslis);
        /// <summary>
        /// internal value for sicCdaPlannedInstrNmss
        /// </summary>
		public readonly static StepString sicCdaPlannedInstrNmss = new StepString(cCdaPlannedInstrNmss);

        /// <summary>
        /// Получение списка обязательных атрибутов для работы бизнес-объекта
        /// </summary>
        /// <param name="context">Тип использования атрибутов (открытие сессии или валидация)</param>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Other contexts get only the base list. Validation adds DescriptionResearch and,
            // under each child collection path, the required attributes of the child entity.
            PathsCollection result = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                result.Add(siaDescriptionResearch);
                // Each collection path receives the required attributes of the entity named by the
                // literal. The literal must match the entity name of the objects held in that
                // list.
                result.GetCollection(sicCdaPlannedInstrFslis).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_PLANNED_INSTR_FSLI", context));
                result.GetCollection(sicCdaPlannedInstrNmss).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_PLANNED_INSTR_NMS", context));
            }
            return result;
        }

        /// <summary>
        /// Внутреняя процедура валидации. Может быть перегружена в наследниках.
        /// </summary>
        /// <param name="context">Контекст валидации.</param>
        /// <returns>Коллекция замечаний после выполнения валидации</returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var result = base.InternalValidate(context);
            // Required in every case. It is also listed in GetRequiredAttributes above.
            if (DescriptionResearch.IsEmpty)
            {
                result[this, siaDescriptionResearch] = "Обязательное поле";
            }
            // Children are validated only when the list has entries, so an empty list is allowed
            // and adds no messages. Messages from the children go into the same result collection
            // as this object's own.
            if (CdaPlannedInstrFslis.Count > 0)
            {
                this.Validate(context, sicCdaPlannedInstrFslis, result);
            }
            if (CdaPlannedInstrNmss.Count > 0)
            {
                // Same rule for the second child list; the two lists are validated independently
                // of each other.
                this.Validate(context, sicCdaPlannedInstrNmss, result);
            }
            return result;
        }
    }
}
