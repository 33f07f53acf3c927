namespace AKUZ.Entities
{
/// <summary>
/// CDA_SECTION_SURVEY
/// План обследования
/// </summary>
    [System.Serializable]
    public class CDA_SECTION_SURVEY: AKUZDataObject
    {
        /// <summary>
        /// План обследования
        /// </summary>
        public const string aSurveyPlan = "SurveyPlan";
        /// <summary>
        /// Идентификатор раздела план обследования
        /// </summary>
        public const string aCdaSectionSurveyID = "CdaSectionSurveyID";
        /// <summary>
        /// Link to the planned-events section. The text must stay identical to the Fields key and
        /// to sipCdaSectionPlannedEvents.
        /// </summary>
        public const string pCdaSectionPlannedEvents = "CdaSectionPlannedEvents";
        /// <summary>
        /// Представление объекта в UI
        /// </summary>
        public const string ObjectDescription = "План обследования";
        /// <summary>
        /// Сущность
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_SURVEY";
        /// <summary>
        /// Создание объекта
        /// </summary>
        public CDA_SECTION_SURVEY(): base("AKUZ.CDA_SECTION_SURVEY")
        {
        }

        /// <summary>
        /// Создание объекта
        /// </summary>
        /// <param name="DataName">Имя объекта</param>
        protected CDA_SECTION_SURVEY(string DataName): base(DataName)
        {
        }
		/// <summary>
        /// Вызывается при загрузке данных БД
        /// </summary>
        protected CDA_SECTION_SURVEY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue) {}

        /// <summary>
        /// Десириализация
        /// </summary>
        protected CDA_SECTION_SURVEY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {

        }

        /// <summary>
        /// Получение объекта
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // The kernel relies on this override to create this class when it loads a record. The
            // factory casts depend on it.
            return new CDA_SECTION_SURVEY(od, apartment, pkValue);
        }

        /// <summary>
        /// Получение объекта
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Keeps DataName so the blank instance belongs to the same entity as the one it was
            // created from.
            return new CDA_SECTION_SURVEY(DataName);
        }

        /// <summary>
        /// SurveyPlan
        /// План обследования
        /// </summary>
        public PriteTra.Common.Fields.StringField SurveyPlan
        {
            // The plan text is held in a StringField. The property has no setter, and the text is
            // changed through the field.
            get { return (PriteTra.Common.Fields.StringField)this.Fields[aSurveyPlan]; }
        }
        
        /// <summary>
        /// CdaSectionSurveyID
        /// Идентификатор раздела план обследования
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionSurveyID
        {
            // The getter casts to GuidField, so the field under this key must be of that type.
            get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaSectionSurveyID]; }
        }
        
        /// <summary>
        /// CdaSectionPlannedEvents
        /// </summary>
        public CDA_SECTION_PLANNED_EVENTS CdaSectionPlannedEvents
        {
		    // Null is returned when no planned-events section is linked. A Value of another type
		    // makes the cast throw.
		    get { return (CDA_SECTION_PLANNED_EVENTS)this.Fields[pCdaSectionPlannedEvents].Value; }
            // The assignment goes straight to Value with no check at this level.
            set { this.Fields[pCdaSectionPlannedEvents].Value = value; }
        }
        
      /// <summary>
        /// Создает экземпляр класса со свежесгенерированным идентификатором
        /// </summary>
        public static CDA_SECTION_SURVEY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment means the global factory is used. Otherwise the given apartment
            // creates the instance.
            if(apartment == null)
                return (CDA_SECTION_SURVEY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_SURVEY)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Создает экземпляр класса по первичному ключу
        /// </summary>
        public static CDA_SECTION_SURVEY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A lookup by primary key with the same apartment rule. The result is cast to this
            // class before it is returned.
            if(apartment == null)
                return (CDA_SECTION_SURVEY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_SURVEY)apartment.GetInstance(_Entity, primaryKey);
        }

        #region Шаги выражения для StepString
        /// <summary>
        /// SurveyPlan
        /// План обследования
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaSurveyPlan = new PriteTra.Expression.StepString("SurveyPlan");
        /// <summary>
        /// CdaSectionSurveyID
        /// Идентификатор раздела план обследования
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionSurveyID = new PriteTra.Expression.StepString("CdaSectionSurveyID");
        /// <summary>
        /// CdaSectionPlannedEvents
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaSectionPlannedEvents = new PriteTra.Expression.StepString("CdaSectionPlannedEvents");
        #endregion 
    } 
}
