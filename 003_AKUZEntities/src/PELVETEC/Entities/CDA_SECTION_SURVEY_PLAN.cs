namespace AKUZ.Entities
{
/// <summary>
/// CDA_SECTION_SURVEY_PLAN
/// </summary>
    [System.Serializable]
    public class CDA_SECTION_SURVEY_PLAN: AKUZDataObject
    {
        /// <summary>
        /// Идентификатор раздела план обследования
        /// </summary>
        public const string aCdaSectionSurveyPlanID = "CdaSectionSurveyPlanID";
        /// <summary>
        /// The key text stays "CdaSectionConsilium" even though the linked type is
        /// CDA_SECTION_CONSILIUM_ONKO. It must match the Fields key and sipCdaSectionConsilium.
        /// </summary>
        public const string pCdaSectionConsilium = "CdaSectionConsilium";
        /// <summary>
        /// Список планируемых лабораторных исследований
        /// </summary>
        public const string cCdaPlannedLabExams = "CdaPlannedLabExams";
        /// <summary>
        /// Список планируемых патологоанатомических исследований
        /// </summary>
        public const string cCdaPlannedPathAnatStudys = "CdaPlannedPathAnatStudys";
        /// <summary>
        /// Список планируемых инструментальных исследований
        /// </summary>
        public const string cCdaPlannedInstrumentalStudys = "CdaPlannedInstrumentalStudys";
        /// <summary>
        /// Представление объекта в UI
        /// </summary>
        public const string ObjectDescription = "План обследования";
        /// <summary>
        /// Сущность
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_SURVEY_PLAN";
        /// <summary>
        /// Создание объекта
        /// </summary>
        public CDA_SECTION_SURVEY_PLAN(): base("AKUZ.CDA_SECTION_SURVEY_PLAN")
        {
        }

        /// <summary>
        /// Создание объекта
        /// </summary>
        /// <param name="DataName">Имя объекта</param>
        protected CDA_SECTION_SURVEY_PLAN(string DataName): base(DataName)
        {
        }
		/// <summary>
        /// Вызывается при загрузке данных БД
        /// </summary>
        protected CDA_SECTION_SURVEY_PLAN(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue) {}

        /// <summary>
        /// Десириализация
        /// </summary>
        protected CDA_SECTION_SURVEY_PLAN(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {

        }

        /// <summary>
        /// Получение объекта
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // This must return this class. GetInstance casts what the kernel builds, and any other
            // type throws there.
            return new CDA_SECTION_SURVEY_PLAN(od, apartment, pkValue);
        }

        /// <summary>
        /// Получение объекта
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // DataName is passed through so the new blank object carries the same entity name.
            return new CDA_SECTION_SURVEY_PLAN(DataName);
        }

        /// <summary>
        /// CdaSectionSurveyPlanID
        /// Идентификатор раздела план обследования
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionSurveyPlanID
        {
            // The identifier is exposed as the field object. Its value is set through the field,
            // not through the property.
            get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaSectionSurveyPlanID]; }
        }
        
        /// <summary>
        /// CdaSectionConsilium
        /// </summary>
        public CDA_SECTION_CONSILIUM_ONKO CdaSectionConsilium
        {
		    // The stored Value is cast to CDA_SECTION_CONSILIUM_ONKO. Null stays null, and a Value
		    // of another type throws InvalidCastException.
		    get { return (CDA_SECTION_CONSILIUM_ONKO)this.Fields[pCdaSectionConsilium].Value; }
            set { this.Fields[pCdaSectionConsilium].Value = value; }
        }
        
        /// <summary>
        /// CdaPlannedLabExams
        /// Список планируемых лабораторных исследований
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaPlannedLabExams
        {
            // Planned lab exams are a child list of this section. Rows added here belong to this
            // record.
            get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaPlannedLabExams]; }
        }
        
        /// <summary>
        /// CdaPlannedPathAnatStudys
        /// Список планируемых патологоанатомических исследований
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaPlannedPathAnatStudys
        {
            // The list object itself is returned, so an empty list means no planned studies rather
            // than null.
            get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaPlannedPathAnatStudys]; }
        }
        
        /// <summary>
        /// CdaPlannedInstrumentalStudys
        /// Список планируемых инструментальных исследований
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaPlannedInstrumentalStudys
        {
            // The getter casts to ChildList. The field registered under this key must be a child
            // list.
            get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaPlannedInstrumentalStudys]; }
        }
        
      /// <summary>
        /// Создает экземпляр класса со свежесгенерированным идентификатором
        /// </summary>
        public static CDA_SECTION_SURVEY_PLAN GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no argument, or with a bool, this overload is chosen. apartment null means the
            // global factory creates the object.
            if(apartment == null)
                return (CDA_SECTION_SURVEY_PLAN)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_SURVEY_PLAN)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Создает экземпляр класса по первичному ключу
        /// </summary>
        public static CDA_SECTION_SURVEY_PLAN GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Looks up by key in the given apartment or globally. The cast throws if the key
            // belongs to another entity type.
            if(apartment == null)
                return (CDA_SECTION_SURVEY_PLAN)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_SURVEY_PLAN)apartment.GetInstance(_Entity, primaryKey);
        }

        #region Шаги выражения для StepString
        /// <summary>
        /// CdaSectionSurveyPlanID
        /// Идентификатор раздела план обследования
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionSurveyPlanID = new PriteTra.Expression.StepString("CdaSectionSurveyPlanID");
        /// <summary>
        /// CdaSectionConsilium
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaSectionConsilium = new PriteTra.Expression.StepString("CdaSectionConsilium");
        /// <summary>
        /// CdaPlannedLabExams
        /// Список планируемых лабораторных исследований
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCdaPlannedLabExams = new PriteTra.Expression.StepString("CdaPlannedLabExams");
        /// <summary>
        /// CdaPlannedPathAnatStudys
        /// Список планируемых патологоанатомических исследований
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCdaPlannedPathAnatStudys = new PriteTra.Expression.StepString("CdaPlannedPathAnatStudys");
        /// <summary>
        /// CdaPlannedInstrumentalStudys
        /// Список планируемых инструментальных исследований
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCdaPlannedInstrumentalStudys = new PriteTra.Expression.StepString("CdaPlannedInstrumentalStudys");
        #endregion 
    } 
}
