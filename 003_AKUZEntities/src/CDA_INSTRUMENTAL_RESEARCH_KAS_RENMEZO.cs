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
	/// Entity: CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO
	/// </summary>
	[Serializable]
	public class CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO : AKUZDataObject
	{
        #region Static objects

        /// <summary>
        /// CdaInstrumentalResearchNorviNexID
        /// </summary>
        public const string aCdaInstrumentalResearchNorviNexID = "CdaInstrumentalResearchNorviNexID";
        /// <summary>
        /// Дата и время оказания медицинской услуги (инструментального исследования)
        /// </summary>
        public const string aInstrumentalResearchDateTime = "InstrumentalResearchDateTime";
        /// <summary>
        /// Протокол
        /// </summary>
        public const string aProtocol = "Protocol";
        /// <summary>
        /// Выводы
        /// </summary>
        public const string aConclusion = "Conclusion";
        /// <summary>
        /// Количество услуг объекта "Услуга по проведению инструментального исследования" вложенных в документ 
        /// </summary>
        public const string aServicesCount = "ServicesCount";
        /// <summary>
        /// Общая биомедицинская информация (включение события)
        /// </summary>
        public const string pEhrRusQbreemvdru = "EhrRusQbreemvdru";
        /// <summary>
        /// Должность медицинских работников
        /// </summary>
        public const string pPost = "Post";
        /// <summary>
        /// Секция результатов обследования
        /// </summary>
        public const string pCdaSectionResinfoNorviNex = "CdaSectionResinfoNorviNex";
        /// <summary>
        /// ChildList CdaServiceInstrResearchNorviNexs
        /// </summary>
        public const string cCdaServiceInstrResearchNorviNexs = "CdaServiceInstrResearchNorviNexs";
        /// <summary>
        /// ChildList CdaDgnInstrResearchNorviNexs
        /// </summary>
        public const string cCdaDgnInstrResearchNorviNexs = "CdaDgnInstrResearchNorviNexs";

        #endregion Static objects

        #region Object description

        /// <summary>
        /// Описание объекта: "Инструментальное исследование"
        /// </summary>
        public const string ObjectDescription = @"Инструментальное исследование";	
        /// <summary>
        /// Entity объекта: "AKUZ.CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO"
        /// </summary>
        public const string _Entity = @"AKUZ.CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO";
        /// <summary>
        /// Конструктор объекта
        /// </summary>
		public CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO() : base(@"AKUZ.CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO")
		{
        }
        /// <summary>
        /// Конструктор объекта
        /// </summary>
        protected CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO(string DataName) : base(DataName)
      	{
        }
        /// <summary>
        /// Конструктор объекта
        /// </summary>
        protected CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Конструктор объекта
        /// </summary>
        protected CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context)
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
            // Returns this class so an object reached by reference keeps its typed lists and
            // links.
            return new CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO(od, apartment, pkValue);
        }
        /// <summary>
        /// Возвращает объект указанного типа, bindingDataName при этом игнорируется
        /// </summary>    
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Keeps the current DataName rather than falling back to _Entity.
            return new CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO(this.DataName);
        }
        #endregion Object description

        #region Attributes
        /// <summary>
        /// Attribute CdaInstrumentalResearchNorviNexID (System.Guid)
        /// </summary>
        public Fields.GuidField CdaInstrumentalResearchNorviNexID
        {
            get { return (Fields.GuidField) base.Fields[aCdaInstrumentalResearchNorviNexID]; }
        }

        /// <summary>
        /// Attribute InstrumentalResearchDateTime (Дата и время оказания медицинской услуги)
        /// </summary>
        public Fields.DateTimeField InstrumentalResearchDateTime
        {
            get { return (Fields.DateTimeField) base.Fields[aInstrumentalResearchDateTime]; }
        }

        /// <summary>
        /// Attribute Protocol (Протокол)
        /// </summary>
        public Fields.StringField Protocol
        {
            // Free text; not among the required attributes added in this class.
            get { return (Fields.StringField) base.Fields[aProtocol]; }
        }

        /// <summary>
        /// Attribute Conclusion
        /// </summary>
        public Fields.StringField Conclusion
        {
            get { return (Fields.StringField) base.Fields[aConclusion]; }
        }

        /// <summary>
        /// Attribute ServicesCount (ServicesCount)
        /// </summary>
        public Fields.IntField ServicesCount
        {
            // Nothing in this class derives it from CdaServiceInstrResearchNorviNexs.Count or
            // compares the two, so it holds whatever value was assigned.
            get { return (Fields.IntField) base.Fields[aServicesCount]; }
        }
        #endregion Attributes

        #region Properties

        /// <summary>
        /// Общая биомедицинская информация (включение события)
        /// Поддерживаемые объекты связи: 
        /// AKUZ.CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO
        /// Entity целевого объекта: "EHR.EHR_RUS_QBREEMVDRU"
        /// Связь по ссылке и первичному ключу
        /// </summary>
        public EHR.Entities.EHR_RUS_QBREEMVDRU EhrRusQbreemvdru
        {
            get { return (EHR.Entities.EHR_RUS_QBREEMVDRU)base.Fields[pEhrRusQbreemvdru].Value; }
            set { base.Fields[pEhrRusQbreemvdru].Value = value; } 
        }

        /// <summary>
        /// Должность медицинских работников
        /// </summary>
        public POST Post
        {
            // A null link reads back as null; a value of another type makes the cast throw
            // InvalidCastException.
            get { return (POST)base.Fields[pPost].Value; }
            set { base.Fields[pPost].Value = value; } 
        }

        /// <summary>
        /// Секция результатов обследования
        /// </summary>
        public CDA_SECTION_RESINFO_KAS_RENMEZO CdaSectionResinfoNorviNex
        {
            // Unlike the diagnosis and service lists, this link is not checked by InternalValidate
            // here.
            get { return (CDA_SECTION_RESINFO_KAS_RENMEZO)base.Fields[pCdaSectionResinfoNorviNex].Value; }
            set { base.Fields[pCdaSectionResinfoNorviNex].Value = value; } 
        }
        #endregion Properties

        #region ChildLists

        /// <summary>
        /// ChildList CdaServiceInstrResearchNorviNexs (Инструментальные исследования)
        /// </summary>
        public Collections.ChildList CdaServiceInstrResearchNorviNexs
        {
            // Must hold at least one item to pass InternalValidate.
            get { return (Collections.ChildList)base.Fields[cCdaServiceInstrResearchNorviNexs]; }
        }
        /// <summary>
        /// ChildList CdaDgnInstrResearchNorviNexs (Диагнозы)
        /// </summary>
        public Collections.ChildList CdaDgnInstrResearchNorviNexs
        {
            // Must also be non-empty; an empty list gets its own error, separate from the services
            // list.
            get { return (Collections.ChildList)base.Fields[cCdaDgnInstrResearchNorviNexs]; }
        }
        #endregion ChildLists

        #region Methods

        /// <summary>
        /// Создание экземпляра объекта Entity: AKUZ.CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO (по умолчанию true)
        /// </summary>
        /// <param name="isNew">если true – объект не загружается из базы данных; если false – объект загружается из базы данных</param>
        /// <param name="apartment">Apartment</param>
        /// <returns></returns>
        public static CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO GetInstance(bool isNew = true, Common.Apartment apartment = null)
        {
            // Passing a bool binds to this overload; a key typed as object, including a boxed
            // bool, goes to the primary key overload below.
            if (apartment == null)
                return (CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO) Common.BaseObject.GetInstance(_Entity, isNew);
            else return (CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO) apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Возвращает объект по первичному ключу и указанному  Apartment 
        /// </summary>
        /// <param name="primaryKey">значение первичного ключа</param>
        /// <param name="apartment">Apartment</param>
        public static CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO GetInstance(object primaryKey, Common.Apartment apartment = null)
        {
            // With no apartment the shared BaseObject factory is asked, otherwise the given
            // apartment.
            if (apartment == null)
                return (CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO) Common.BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO) apartment.GetInstance(_Entity, primaryKey);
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
            PathsCollection attributes = base.GetRequiredAttributes(context);
            // Nested child rules apply only in a validation context; CdaIRRenmezoContext qualifies,
            // being derived from ValidationContext.
            if (context is PriteTra.ValidationContext)
            {
                // Diagnosis child rules are registered under the diagnosis list path; the string
                // must match the child entity name exactly.
                attributes.GetCollection(sicCdaDgnInstrResearchNorviNexs).Add(Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO", context));
                // Same for the service items. These nested rules say nothing about list length;
                // the Count checks in InternalValidate cover an empty list.
                attributes.GetCollection(sicCdaServiceInstrResearchNorviNexs).Add(Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO", context));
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
            // Base errors are kept; the two list checks below only add entries.
            PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);

            // An empty diagnosis list is itself an error: one "Обязательное поле" entry on the
            // list path, and item validation is skipped because there is nothing to check.
            if (CdaDgnInstrResearchNorviNexs.Count == 0)
            {
              	errors[this, sicCdaDgnInstrResearchNorviNexs] = "Обязательное поле";
            }
            else
            {
                // Only a non-empty list gets its items validated; their errors go into the same
                // collection.
                Validate(context, sicCdaDgnInstrResearchNorviNexs, errors);
            }

            // Checked independently of the diagnoses, so 0 diagnoses and 0 services give two
            // errors, one per list path.
            if (CdaServiceInstrResearchNorviNexs.Count == 0)
            {
              	// Same text as for diagnoses; the path key, not the message, tells which list is
              	// empty.
              	errors[this, sicCdaServiceInstrResearchNorviNexs] = "Обязательное поле";
            }
            else
            {
                Validate(context, sicCdaServiceInstrResearchNorviNexs, errors);
            }

            return errors;
        }
        #endregion Required atributes and Validation

        #region Static fields

        /// <summary>
        /// Path to CdaInstrumentalResearchNorviNexID
        /// </summary>
        public static readonly StepString siaCdaInstrumentalResearchNorviNexID = new StepString(aCdaInstrumentalResearchNorviNexID);

        /// <summary>
        /// Path to InstrumentalResearchDateTime
        /// </summary>
        public static readonly StepString siaInstrumentalResearchDateTime = new StepString(aInstrumentalResearchDateTime);

        /// <summary>
        /// Path to Protocol
        /// </summary>
        public static readonly StepString siaProtocol = new StepString(aProtocol);

        /// <summary>
        /// Path to Conclusion
        /// </summary>
        public static readonly StepString siaConclusion = new StepString(aConclusion);

        /// <summary>
        /// Path to ServicesCount
        /// </summary>
        public static readonly StepString siaServicesCount = new StepString(aServicesCount);

        /// <summary>
        /// Path to EhrRusQbreemvdru
        /// </summary>
        public static readonly StepString sipEhrRusQbreemvdru = new StepString(pEhrRusQbreemvdru);

        /// <summary>
        /// Path to Post
        /// </summary>
        public static readonly StepString sipPost = new StepString(pPost);

        /// <summary>
        /// Path to CdaSectionResinfoNorviNex
        /// </summary>
        public static readonly StepString sipCdaSectionResinfoNorviNex = new StepString(pCdaSectionResinfoNorviNex);

        /// <summary>
        /// Path to CdaServiceInstrResearchNorviNexs
        /// </summary>
        public static readonly StepString sicCdaServiceInstrResearchNorviNexs = new StepString(cCdaServiceInstrResearchNorviNexs);

        /// <summary>
        /// Path to CdaDgnInstrResearchNorviNexs
        /// </summary>
        public static readonly StepString sicCdaDgnInstrResearchNorviNexs = new StepString(cCdaDgnInstrResearchNorviNexs);

        #endregion Static fields

    }
}
