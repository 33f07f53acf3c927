using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Expression;
using Common = PriteTra.Common;
using Fields = PriteTra.Common.Fields;
using Collections = PriteTra.Common.Collections;


namespace AKUZ.Entities
{
	/// <summary>
	/// Объект: Инструментальное исследование
	/// Entity: CDA_INSTRUMENTAL_RESEARCH_RENMEZO
	/// </summary>
	[Serializable]
	public class CDA_INSTRUMENTAL_RESEARCH_RENMEZO : AKUZDataObject
	{
        #region Static objects

        /// <summary>
        /// Id
        /// </summary>
        public const string aCdaInstrumentalResearchRenmezoID = "CdaInstrumentalResearchRenmezoID";
        /// <summary>
        /// StartDate
        /// </summary>
        public const string aStartDate = "StartDate";
        /// <summary>
        /// EndDate
        /// </summary>
        public const string aEndDate = "EndDate";
        /// <summary>
        /// Общая биомедицинская информация (включение события)
        /// </summary>
        public const string pEhrRusQbreemvdru = "EhrRusQbreemvdru";
        /// <summary>
        /// Секция документа
        /// </summary>
        public const string pCdaSectionDocinfoRenmezo = "CdaSectionDocinfoRenmezo";
        /// <summary>
        /// Направление на лабораторное, инструментальное или иное исследование
        /// </summary>
        public const string pEhrRus2m69i03gtd = "EhrRus2m69i03gtd";
        /// <summary>
        /// ChildList CdaRadiationLoadAkeneos
        /// </summary>
        public const string cCdaRadiationLoadAkeneos = "CdaRadiationLoadAkeneos";
        /// <summary>
        /// ChildList CdaInstrumentalResearchServices
        /// </summary>
        public const string cCdaInstrumentalResearchServices = "CdaInstrumentalResearchServices";

        #endregion Static objects

        #region Object description

        /// <summary>
        /// Описание объекта: "Инструментальное исследование"
        /// </summary>
        public const string ObjectDescription = @"Инструментальное исследование";	
        /// <summary>
        /// Entity объекта: "AKUZ.CDA_INSTRUMENTAL_RESEARCH_RENMEZO"
        /// </summary>
        public const string _Entity = @"AKUZ.CDA_INSTRUMENTAL_RESEARCH_RENMEZO";
        /// <summary>
        /// Конструктор объекта
        /// </summary>
		public CDA_INSTRUMENTAL_RESEARCH_RENMEZO() : base(@"AKUZ.CDA_INSTRUMENTAL_RESEARCH_RENMEZO")
		{
        }
        /// <summary>
        /// Конструктор объекта
        /// </summary>
        protected CDA_INSTRUMENTAL_RESEARCH_RENMEZO(string DataName) : base(DataName)
      	{
        }
        /// <summary>
        /// Конструктор объекта
        /// </summary>
        protected CDA_INSTRUMENTAL_RESEARCH_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Конструктор объекта
        /// </summary>
        protected CDA_INSTRUMENTAL_RESEARCH_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        /// <summary>
        /// Возвращает объект указанного типа, bindingDataName при этом игнорируется.
        /// Этот метод используется, если объект связан с другим с помощью ссылки.
        /// </summary>
        /// <param name="od">IObjectDescription</param>
        /// <param name="apartment">Apartment</param>
        /// <param name="pkValue">значение первичного ключа объекта, который должен быть получен</param>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Returns this class so an object reached by reference keeps the typed accessors for
            // its dates, links and lists.
            return new CDA_INSTRUMENTAL_RESEARCH_RENMEZO(od, apartment, pkValue);
        }
        /// <summary>
        /// Возвращает объект указанного типа, bindingDataName при этом игнорируется
        /// </summary>    
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Keeps the current DataName rather than falling back to _Entity.
            return new CDA_INSTRUMENTAL_RESEARCH_RENMEZO(this.DataName);
        }
        #endregion Object description

        #region Attributes
        /// <summary>
        /// Attribute CdaInstrumentalResearchRenmezoID (System.Guid)
        /// </summary>
        public Fields.GuidField CdaInstrumentalResearchRenmezoID
        {
            get { return (Fields.GuidField) base.Fields[aCdaInstrumentalResearchRenmezoID]; }
        }

        /// <summary>
        /// Attribute StartDate (дата и время начала исследования)
        /// </summary>
        public Fields.DateTimeField StartDate
        {
            get { return (Fields.DateTimeField) base.Fields[aStartDate]; }
        }

        /// <summary>
        /// Attribute EndDate (Дата и время окончания исследования)
        /// </summary>
        public Fields.DateTimeField EndDate
        {
            // Neither date is among the required attributes added in this class.
            get { return (Fields.DateTimeField) base.Fields[aEndDate]; }
        }
        #endregion Attributes

        #region Properties

        /// <summary>
        /// Общая биомедицинская информация (включение события)
        /// Поддерживаемые объекты связи: 
        /// AKUZ.CDA_INSTRUMENTAL_RESEARCH_RENMEZO
        /// Entity целевого объекта: "EHR.EHR_RUS_QBREEMVDRU"
        /// Связь по ссылке и первичному ключу
        /// </summary>
        public EHR.Entities.EHR_RUS_QBREEMVDRU EhrRusQbreemvdru
        {
            // A null field value comes back as null; a value of another type makes the cast throw
            // InvalidCastException.
            get { return (EHR.Entities.EHR_RUS_QBREEMVDRU)base.Fields[pEhrRusQbreemvdru].Value; }
            set { base.Fields[pEhrRusQbreemvdru].Value = value; } 
        }

        /// <summary>
        /// Секция документа
        /// Поддерживаемые объекты связи: 
        /// AKUZ.CDA_INSTRUMENTAL_RESEARCH_RENMEZO
        /// Entity целевого объекта: "AKUZ.CDA_SECTION_DOCINFO_RENMEZO"
        /// Связь по ссылке и первичному ключу
        /// </summary>
        public CDA_SECTION_DOCINFO_RENMEZO CdaSectionDocinfoRenmezo
        {
            // Stored under the field name "CdaSectionDocinfoRenmezo", the same key the protocol
            // entity uses for its document section.
            get { return (CDA_SECTION_DOCINFO_RENMEZO)base.Fields[pCdaSectionDocinfoRenmezo].Value; }
            set { base.Fields[pCdaSectionDocinfoRenmezo].Value = value; } 
        }

        /// <summary>
        /// Направление на лабораторное, инструментальное или иное исследование
        /// Поддерживаемые объекты связи: 
        /// AKUZ.CDA_INSTRUMENTAL_RESEARCH_RENMEZO
        /// Entity целевого объекта: "EHR.EHR_RUS_2M69I03GTD"
        /// Связь по ссылке и первичному ключу
        /// </summary>
        public EHR.Entities.EHR_RUS_2M69I03GTD EhrRus2m69i03gtd
        {
            get { return (EHR.Entities.EHR_RUS_2M69I03GTD)base.Fields[pEhrRus2m69i03gtd].Value; }
            set { base.Fields[pEhrRus2m69i03gtd].Value = value; } 
        }
        #endregion Properties

        #region ChildLists

        /// <summary>
        /// ChildList CdaRadiationLoadAkeneos (Лучевая нагрузка)
        /// </summary>
        public Collections.ChildList CdaRadiationLoadAkeneos
        {
            // Not covered by GetRequiredAttributes or InternalValidate here, so an empty radiation
            // list adds no error from this class.
            get { return (Collections.ChildList)base.Fields[cCdaRadiationLoadAkeneos]; }
        }
        /// <summary>
        /// ChildList CdaInstrumentalResearchServices (Услуги)
        /// </summary>
        public Collections.ChildList CdaInstrumentalResearchServices
        {
            // Items here are checked only by InternalValidate, and only when the list is
            // non-empty.
            get { return (Collections.ChildList)base.Fields[cCdaInstrumentalResearchServices]; }
        }
        #endregion ChildLists

        #region Methods

        /// <summary>
        /// Создание экземпляра объекта Entity: AKUZ.CDA_INSTRUMENTAL_RESEARCH_RENMEZO (по умолчанию true)
        /// </summary>
        /// <param name="isNew">если true – объект не загружается из базы данных; если false – объект загружается из базы данных</param>
        /// <param name="apartment">Apartment</param>
        /// <returns></returns>
        public static CDA_INSTRUMENTAL_RESEARCH_RENMEZO GetInstance(bool isNew = true, Common.Apartment apartment = null)
        {
            // Passing a bool binds to this overload; a key typed as object, including a boxed
            // bool, goes to the primary key overload below.
            if (apartment == null)
                return (CDA_INSTRUMENTAL_RESEARCH_RENMEZO) Common.BaseObject.GetInstance(_Entity, isNew);
            else return (CDA_INSTRUMENTAL_RESEARCH_RENMEZO) apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Возвращает объект по первичному ключу и указанному  Apartment 
        /// </summary>
        /// <param name="primaryKey">значение первичного ключа</param>
        /// <param name="apartment">Apartment</param>
        public static CDA_INSTRUMENTAL_RESEARCH_RENMEZO GetInstance(object primaryKey, Common.Apartment apartment = null)
        {
            // With no apartment the shared BaseObject factory is asked, otherwise the given
            // apartment; the cast throws if the returned object is not this class.
            if (apartment == null)
                return (CDA_INSTRUMENTAL_RESEARCH_RENMEZO) Common.BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_INSTRUMENTAL_RESEARCH_RENMEZO) apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion Methods

        #region Required atributes and Validation

        /// <summary>
        /// Возвращает PathsCollection обязательных атрибутов объекта. Реализуется для объекта
        /// в целях переопределения. Не рекомендуется использовать в прикладной разработке.
        /// Формат возвращенной коллекции дополняется формированием Notifications (проверка
        /// на этапе компиляции) или Notification (runtime исключение).
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Starts from the base set, so inherited required paths stay in force.
            PathsCollection attributes = base.GetRequiredAttributes(context);
            // Only a validation context gets the nested service rules; other
            // RequiredAttributeContext kinds see just the base set. CdaIRRenmezoContext passes this
            // test, as it derives from ValidationContext.
            if (context is PriteTra.ValidationContext)
            {
                // Required attributes of AKUZ.CDA_INSTRUMENTAL_RESEARCH_SERVICE are nested under
                // the services list path, not added at the top level; the entity name string has
                // to match the service entity exactly.
                attributes.GetCollection(sicCdaInstrumentalResearchServices).Add(Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_INSTRUMENTAL_RESEARCH_SERVICE", context));
            }
            return attributes;
        }

        /// <summary>
        /// Возвращает ValidateErrorsCollection. Формат возвращенной коллекции дополняется
        /// формированием: ValidateException (runtime исключение). При переопределении
        /// старые сообщения сохраняются.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Base errors come first and are kept; this override only adds to them.
            PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
            // An empty services list is accepted with no error; only a non-empty list has its
            // items checked. CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO, by contrast, reports an empty
            // list as an error.
            if (CdaInstrumentalResearchServices.Count > 0)
            {
                // Validates the items reached through the services path and adds their errors to
                // the collection from the base call.
                Validate(context, sicCdaInstrumentalResearchServices, errors);
            }
            return errors;
        }
        #endregion Required atributes and Validation

        #region Static fields

        /// <summary>
        /// Path to CdaInstrumentalResearchRenmezoID
        /// </summary>
        public static readonly StepString siaCdaInstrumentalResearchRenmezoID = new StepString(aCdaInstrumentalResearchRenmezoID);

        /// <summary>
        /// Path to StartDate
        /// </summary>
        public static readonly StepString siaStartDate = new StepString(aStartDate);

        /// <summary>
        /// Path to EndDate
        /// </summary>
        public static readonly StepString siaEndDate = new StepString(aEndDate);

        /// <summary>
        /// Path to EhrRusQbreemvdru
        /// </summary>
        public static readonly StepString sipEhrRusQbreemvdru = new StepString(pEhrRusQbreemvdru);

        /// <summary>
        /// Path to CdaSectionDocinfoRenmezo
        /// </summary>
        public static readonly StepString sipCdaSectionDocinfoRenmezo = new StepString(pCdaSectionDocinfoRenmezo);

        /// <summary>
        /// Path to EhrRus2m69i03gtd
        /// </summary>
        public static readonly StepString sipEhrRus2m69i03gtd = new StepString(pEhrRus2m69i03gtd);

        /// <summary>
        /// Path to CdaRadiationLoadAkeneos
        /// </summary>
        public static readonly StepString sicCdaRadiationLoadAkeneos = new StepString(cCdaRadiationLoadAkeneos);

        /// <summary>
        /// Path to CdaInstrumentalResearchServices
        /// </summary>
        public static readonly StepString sicCdaInstrumentalResearchServices = new StepString(cCdaInstrumentalResearchServices);

        #endregion Static fields

    }
}
