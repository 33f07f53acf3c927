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
	/// Объект: Протокол инструментального исследования
	/// Entity: CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO
	/// </summary>
	[Serializable]
	public class CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO : CDA_DOCUMENT
	{
        #region Static objects

        /// <summary>
        /// Id
        /// </summary>
        public const string aCdaInstrumentalResearchProtocolRenmezoID = "CdaInstrumentalResearchProtocolRenmezoID";
        /// <summary>
        /// Вложенность (CN)
        /// </summary>
        public const string pCardNote = "CardNote";
        /// <summary>
        /// Секция документа
        /// </summary>
        public const string lCdaSectionDocinfoRenmezo = "CdaSectionDocinfoRenmezo";
        /// <summary>
        /// Секция (Информации об использованном оборудовании)
        /// </summary>
        public const string lVimisSectionAnalysers = "VimisSectionAnalysers";
        /// <summary>
        /// Секция «Диагнозы»
        /// </summary>
        public const string lCdaSectionDgnRenmezo = "CdaSectionDgnRenmezo";
        /// <summary>
        /// Секция (Результат)
        /// </summary>
        public const string lCdaSectionResinfoResearch = "CdaSectionResinfoResearch";
        /// <summary>
        /// Секция оказанной услуги
        /// </summary>
        public const string lCdaSectionServices = "CdaSectionServices";
        /// <summary>
        /// Секция (Дополнительные данные)
        /// </summary>
        public const string lCdaSectionInstrumentalResearchAdditionalDataRenmezo = "CdaSectionInstrumentalResearchAdditionalDataRenmezo";
        /// <summary>
        /// Секция (Справочные выдержки)
        /// </summary>
        public const string lCdaSectionReferenceDocsRenmezo = "CdaSectionReferenceDocsRenmezo";
        /// <summary>
        /// Секция (Данные о медицинских документах пациента, представленных в форме ЭМК)
        /// </summary>
        public const string lVimisSectionMedicalCard = "VimisSectionMedicalCard";

        #endregion Static objects

        #region Object description

        /// <summary>
        /// Описание объекта: "Протокол инструментального исследования"
        /// </summary>
        public const string ObjectDescription = @"Протокол инструментального исследования";	
        /// <summary>
        /// Entity объекта: "AKUZ.CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO"
        /// </summary>
        public const string _Entity = @"AKUZ.CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO";
        /// <summary>
        /// Конструктор объекта
        /// </summary>
		public CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO() : base(@"AKUZ.CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO")
		{
        }
        /// <summary>
        /// Конструктор объекта
        /// </summary>
        protected CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO(string DataName) : base(DataName)
      	{
        }
        /// <summary>
        /// Конструктор объекта
        /// </summary>
        protected CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Конструктор объекта
        /// </summary>
        protected CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context)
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
            // Returns this class so an object reached by reference keeps its typed section links.
            return new CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO(od, apartment, pkValue);
        }
        /// <summary>
        /// Возвращает объект указанного типа, bindingDataName при этом игнорируется
        /// </summary>    
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Keeps the current DataName rather than falling back to _Entity.
            return new CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO(this.DataName);
        }
        #endregion Object description

        #region Attributes
        /// <summary>
        /// Attribute CdaInstrumentalResearchProtocolRenmezoID (System.Guid)
        /// </summary>
        public Fields.GuidField CdaInstrumentalResearchProtocolRenmezoID
        {
            get { return (Fields.GuidField) base.Fields[aCdaInstrumentalResearchProtocolRenmezoID]; }
        }
        #endregion Attributes

        #region Properties

        /// <summary>
        /// Вложенность (CN)
        /// Поддерживаемые объекты связи: 
        /// AKUZ.CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO
        /// Entity целевого объекта: "AKUZ.CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO"
        /// Связь по ссылке и первичному ключу
        /// </summary>
        public CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO CardNote
        {
            // Not a section: neither required nor listed in CdaSectionsPaths.
            get { return (CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO)base.Fields[pCardNote].Value; }
            set { base.Fields[pCardNote].Value = value; } 
        }

        /// <summary>
        /// Секция документа
        /// Поддерживаемые объекты связи: 
        /// AKUZ.CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO
        /// Entity целевого объекта: "AKUZ.CDA_SECTION_DOCINFO_RENMEZO"
        /// Связь по ссылке и первичному ключу
        /// </summary>
        public CDA_SECTION_DOCINFO_RENMEZO CdaSectionDocinfoRenmezo
        {
            // Section link field names start with l; the same keys are used in
            // GetRequiredAttributes, InternalValidate and CdaSectionsPaths through the sil paths.
            get { return (CDA_SECTION_DOCINFO_RENMEZO)base.Fields[lCdaSectionDocinfoRenmezo].Value; }
            set { base.Fields[lCdaSectionDocinfoRenmezo].Value = value; } 
        }

        /// <summary>
        /// Секция (Информации об использованном оборудовании)
        /// Поддерживаемые объекты связи: 
        /// AKUZ.CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO
        /// Entity целевого объекта: "AKUZ.VIMIS_SECTION_ANALYSERS"
        /// Связь по ссылке и первичному ключу
        /// </summary>
        public VIMIS_SECTION_ANALYSERS VimisSectionAnalysers
        {
            // Required on validation; a null value here yields its own error.
            get { return (VIMIS_SECTION_ANALYSERS)base.Fields[lVimisSectionAnalysers].Value; }
            set { base.Fields[lVimisSectionAnalysers].Value = value; } 
        }

        /// <summary>
        /// Секция «Диагнозы»
        /// Поддерживаемые объекты связи: 
        /// AKUZ.CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO
        /// Entity целевого объекта: "AKUZ.CDA_SECTION_DGN_RENMEZO"
        /// Связь по ссылке и первичному ключу
        /// </summary>
        public CDA_SECTION_DGN_RENMEZO CdaSectionDgnRenmezo
        {
            // Required on validation; a null value here yields its own error.
            get { return (CDA_SECTION_DGN_RENMEZO)base.Fields[lCdaSectionDgnRenmezo].Value; }
            set { base.Fields[lCdaSectionDgnRenmezo].Value = value; } 
        }

        /// <summary>
        /// Секция (Результат)
        /// Поддерживаемые объекты связи: 
        /// AKUZ.CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO
        /// Entity целевого объекта: "AKUZ.CDA_SECTION_RESINFO_RESEARCH"
        /// Связь по ссылке и первичному ключу
        /// </summary>
        public CDA_SECTION_RESINFO_RESEARCH CdaSectionResinfoResearch
        {
            // Required; its missing-section message refers to it as "Заключение".
            get { return (CDA_SECTION_RESINFO_RESEARCH)base.Fields[lCdaSectionResinfoResearch].Value; }
            set { base.Fields[lCdaSectionResinfoResearch].Value = value; } 
        }

        /// <summary>
        /// Секция оказанной услуги
        /// Поддерживаемые объекты связи: 
        /// AKUZ.CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO
        /// Entity целевого объекта: "AKUZ.CDA_SECTION_SERVICES"
        /// Связь по ссылке и первичному ключу
        /// </summary>
        public CDA_SECTION_SERVICES CdaSectionServices
        {
            // Optional: listed in CdaSectionsPaths but not checked on validation.
            get { return (CDA_SECTION_SERVICES)base.Fields[lCdaSectionServices].Value; }
            set { base.Fields[lCdaSectionServices].Value = value; } 
        }

        /// <summary>
        /// Секция (Дополнительные данные)
        /// Поддерживаемые объекты связи: 
        /// AKUZ.CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO
        /// Entity целевого объекта: "AKUZ.CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO"
        /// Связь по ссылке и первичному ключу
        /// </summary>
        public CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO CdaSectionInstrumentalResearchAdditionalDataRenmezo
        {
            // Optional: listed in CdaSectionsPaths but not checked on validation.
            get { return (CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO)base.Fields[lCdaSectionInstrumentalResearchAdditionalDataRenmezo].Value; }
            set { base.Fields[lCdaSectionInstrumentalResearchAdditionalDataRenmezo].Value = value; } 
        }

        /// <summary>
        /// Секция (Справочные выдержки)
        /// Поддерживаемые объекты связи: 
        /// AKUZ.CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO
        /// Entity целевого объекта: "AKUZ.CDA_SECTION_REFERENCE_DOCS_RENMEZO"
        /// Связь по ссылке и первичному ключу
        /// </summary>
        public CDA_SECTION_REFERENCE_DOCS_RENMEZO CdaSectionReferenceDocsRenmezo
        {
            // Optional: listed in CdaSectionsPaths but not checked on validation.
            get { return (CDA_SECTION_REFERENCE_DOCS_RENMEZO)base.Fields[lCdaSectionReferenceDocsRenmezo].Value; }
            set { base.Fields[lCdaSectionReferenceDocsRenmezo].Value = value; } 
        }

        /// <summary>
        /// Секция (Данные о медицинских документах пациента, представленных в форме ЭМК)
        /// Поддерживаемые объекты связи: 
        /// AKUZ.CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO
        /// Entity целевого объекта: "AKUZ.VIMIS_SECTION_MEDICAL_CARD"
        /// Связь по ссылке и первичному ключу
        /// </summary>
        public VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard
        {
            // Required on validation; a null value here yields its own error.
            get { return (VIMIS_SECTION_MEDICAL_CARD)base.Fields[lVimisSectionMedicalCard].Value; }
            set { base.Fields[lVimisSectionMedicalCard].Value = value; } 
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Создание экземпляра объекта Entity: AKUZ.CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO (по умолчанию true)
        /// </summary>
        /// <param name="isNew">если true – объект не загружается из базы данных; если false – объект загружается из базы данных</param>
        /// <param name="apartment">Apartment</param>
        /// <returns></returns>
        public static CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO GetInstance(bool isNew = true, Common.Apartment apartment = null)
        {
            // Passing a bool binds to this overload; a key typed as object, including a boxed
            // bool, goes to the primary key overload below.
            if (apartment == null)
                return (CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO) Common.BaseObject.GetInstance(_Entity, isNew);
            else return (CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO) apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Возвращает объект по первичному ключу и указанному  Apartment 
        /// </summary>
        /// <param name="primaryKey">значение первичного ключа</param>
        /// <param name="apartment">Apartment</param>
        public static CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO GetInstance(object primaryKey, Common.Apartment apartment = null)
        {
            // With no apartment the shared BaseObject factory is asked, otherwise the given
            // apartment; the cast throws if the result is not this class.
            if (apartment == null)
                return (CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO) Common.BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO) apartment.GetInstance(_Entity, primaryKey);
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
            // Starts from the inherited set, so the base document requirements stay.
            PathsCollection attributes = base.GetRequiredAttributes(context);
            // Section requirements apply only in a validation context; CdaIRRenmezoContext also
            // qualifies, being derived from ValidationContext.
            if (context is PriteTra.ValidationContext)
            {
                // Five sections are required: document info, equipment, diagnoses, result and
                // medical card. Services, additional data and reference docs are listed in
                // CdaSectionsPaths but stay optional.
                attributes.Add(silCdaSectionDocinfoRenmezo);
                attributes.Add(silVimisSectionAnalysers);
                attributes.Add(silCdaSectionDgnRenmezo);
                attributes.Add(silCdaSectionResinfoResearch);
                attributes.Add(silVimisSectionMedicalCard);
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
            // Base errors are kept; each check below runs regardless of the others, so a protocol
            // missing all five sections gets five errors.
            PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
            // These five checks mirror the paths added in GetRequiredAttributes; when changing
            // which sections are required, keep both places in step.
            if (GetAttribute(silCdaSectionDocinfoRenmezo) == null)
            {
                // Each error is keyed by this object and the section path, so it is reported
                // against that section.
                errors[this, silCdaSectionDocinfoRenmezo] = "Секция сведений о документе обязательна к заполнению";
            }
            // Only a null result counts as missing; the contents of an attached section are not
            // examined here.
            if (GetAttribute(silVimisSectionAnalysers) == null)
            {
                errors[this, silVimisSectionAnalysers] = "Секция \"Информация об использованном оборудовании\" обязательна к заполнению";
            }
            if (GetAttribute(silCdaSectionDgnRenmezo) == null)
            {
                errors[this, silCdaSectionDgnRenmezo] = "Секция \"Диагнозы\" обязательна к заполнению";
            }
            if (GetAttribute(silCdaSectionResinfoResearch) == null)
            {
                errors[this, silCdaSectionResinfoResearch] = "Секция \"Заключение\" обязательна к заполнению";
            }
            if (GetAttribute(silVimisSectionMedicalCard) == null)
            {
                errors[this, silVimisSectionMedicalCard] = "Секция \"Данные о медицинских картах пациента\" обязательна к заполнению";
            }
            return errors;
        }
        #endregion Required atributes and Validation

        /// <summary>
        /// Перечень объектов типа PATH-SECTION
        /// </summary>
        public override PathsList CdaSectionsPaths
        { get 
            { 
                // Built on first read and cached in cdaSectionsPaths, so later reads return the
                // same PathsList instance; a change a caller makes to it stays for this object.
                if (this.cdaSectionsPaths == null)
                {
                    PathsList paths = new PathsList();
                    // The list keeps this order, document info first and medical card last; all
                    // eight section links appear, required or not, so the count is 8.
                    paths.Add(silCdaSectionDocinfoRenmezo);
                    paths.Add(silVimisSectionAnalysers);
                    paths.Add(silCdaSectionDgnRenmezo);
                    paths.Add(silCdaSectionResinfoResearch);
                    // Services, additional data and reference docs are listed here but not
                    // required by validation.
                    paths.Add(silCdaSectionServices);
                    paths.Add(silCdaSectionInstrumentalResearchAdditionalDataRenmezo);
                    paths.Add(silCdaSectionReferenceDocsRenmezo);
                    paths.Add(silVimisSectionMedicalCard);
                    // Assigned only after all eight paths are added.
                    this.cdaSectionsPaths = paths;
                }
                return this.cdaSectionsPaths;
            } 
        }
        #region Static fields

        /// <summary>
        /// Path to CdaInstrumentalResearchProtocolRenmezoID
        /// </summary>
        public static readonly StepString siaCdaInstrumentalResearchProtocolRenmezoID = new StepString(aCdaInstrumentalResearchProtocolRenmezoID);

        /// <summary>
        /// Path to CardNote
        /// </summary>
        public static readonly StepString sipCardNote = new StepString(pCardNote);

        /// <summary>
        /// Path to CdaSectionDocinfoRenmezo
        /// </summary>
        public static readonly StepString silCdaSectionDocinfoRenmezo = new StepString(lCdaSectionDocinfoRenmezo);

        /// <summary>
        /// Path to VimisSectionAnalysers
        /// </summary>
        public static readonly StepString silVimisSectionAnalysers = new StepString(lVimisSectionAnalysers);

        /// <summary>
        /// Path to CdaSectionDgnRenmezo
        /// </summary>
        public static readonly StepString silCdaSectionDgnRenmezo = new StepString(lCdaSectionDgnRenmezo);

        /// <summary>
        /// Path to CdaSectionResinfoResearch
        /// </summary>
        public static readonly StepString silCdaSectionResinfoResearch = new StepString(lCdaSectionResinfoResearch);

        /// <summary>
        /// Path to CdaSectionServices
        /// </summary>
        public static readonly StepString silCdaSectionServices = new StepString(lCdaSectionServices);

        /// <summary>
        /// Path to CdaSectionInstrumentalResearchAdditionalDataRenmezo
        /// </summary>
        public static readonly StepString silCdaSectionInstrumentalResearchAdditionalDataRenmezo = new StepString(lCdaSectionInstrumentalResearchAdditionalDataRenmezo);

        /// <summary>
        /// Path to CdaSectionReferenceDocsRenmezo
        /// </summary>
        public static readonly StepString silCdaSectionReferenceDocsRenmezo = new StepString(lCdaSectionReferenceDocsRenmezo);

        /// <summary>
        /// Path to VimisSectionMedicalCard
        /// </summary>
        public static readonly StepString silVimisSectionMedicalCard = new StepString(lVimisSectionMedicalCard);

        #endregion Static fields

    }
}
