using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Секция заключения протокола инструментального исследования
    /// </summary>
    [System.Serializable]
    public class CDA_SECTION_RESINFO_RESEARCH : CDA_SECTION_RESINFO_TELE
    {
    	#region Constants
    	
        /// <summary>
        /// Поле "протокол"
        /// </summary>
        public const string aProtocol = "Protocol";
        /// <summary>
        /// Поле "Онкологический документ инструментального исследования"
        /// </summary>
        public const string pCdaOnkoInstrumentalResearchDocument = "CdaOnkoInstrumentalResearchDocument";
        /// <summary>
        /// Поле "Документ инструментального исследования ВИМИС"
        /// </summary>
        public const string pVimisInstrumentalResearchDocument = "VimisInstrumentalResearchDocument";
        /// <summary>
        /// Поле "Протокол исследования Акенео"
        /// </summary>
        public const string pCdaInstrumentalResearchProtocolRenmezo = "CdaInstrumentalResearchProtocolRenmezo";
        /// <summary>
        /// Поле "Документ инструментального исследования"
        /// </summary>
        public const string pCdaInstrumentalResearchDocument = "CdaInstrumentalResearchDocument";
        /// <summary>
        /// Поле "Выявленные патологии в секции заключения в документе инструментального исследования"
        /// </summary>
        public const string cCdaSectionResinfoInstrumentalResearchPathologys = "CdaSectionResinfoInstrumentalResearchPathologys";
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Секция заключения протокола инструментального исследования";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_RESINFO_RESEARCH";
        #endregion Constants
        
        #region Constructors
        /// <summary>
        /// Конструктор
        /// </summary>
        public CDA_SECTION_RESINFO_RESEARCH():base(_Entity)
        {
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Понятное имя</param>
        protected CDA_SECTION_RESINFO_RESEARCH(string DataName):base(DataName)
        {
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="apartment">Квартира или NULL</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected CDA_SECTION_RESINFO_RESEARCH(IObjectDescription od, Apartment apartment, Object pkValue):base(od, apartment, pkValue){}
        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_SECTION_RESINFO_RESEARCH (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) { }        /// <summary>
        /// Фабричный метод
        /// </summary>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="apartment">Квартира или NULL</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Must return this class, not the base TELE class. Otherwise objects the framework
            // creates from the descriptor would fail the casts in GetInstance.
            return new CDA_SECTION_RESINFO_RESEARCH(od, apartment, pkValue);
        }

        /// <summary>
        /// Фабричный метод
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes DataName on, so the new object keeps the entity name of the one that produced
            // it.
            return new CDA_SECTION_RESINFO_RESEARCH(DataName);
        }
        #endregion Constructors
        
		#region Expression Steps
		/// <summary>
		/// Each step text must match its field-name constant exactly, because the
		/// required-attribute paths and validation error keys are built from these steps.
		/// </summary>
		public static readonly StepString siaProtocol = new StepString("Protocol");
		public static readonly StepString sipCdaOnkoInstrumentalResearchDocument = new StepString("CdaOnkoInstrumentalResearchDocument");
		public static readonly StepString sipVimisInstrumentalResearchDocument = new StepString("VimisInstrumentalResearchDocument");
		public static readonly StepString sipCdaInstrumentalResearchProtocolRenmezo = new StepString("CdaInstrumentalResearchProtocolRenmezo");
		public static readonly StepString sipCdaInstrumentalResearchDocument = new StepString("CdaInstrumentalResearchDocument");
		public static readonly StepString sicCdaSectionResinfoInstrumentalResearchPathologys = new StepString("CdaSectionResinfoInstrumentalResearchPathologys");
		#endregion Expression Steps
		
        #region Properties
        /// <summary>
        /// Поле
        /// </summary>
        public StringField Protocol 
        {
            // Returns the field object, not its text. Emptiness is tested with IsEmpty on it in
            // InternalValidate.
            get { return (StringField)Fields[aProtocol]; }
        }
		/// <summary>
		/// Поле
		/// </summary>
		public CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT CdaOnkoInstrumentalResearchDocument
		{
			// This is one of four alternative document links. Validation needs at least one of
			// them, not all.
			get { return (CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT)Fields[pCdaOnkoInstrumentalResearchDocument].Value; }
			set { Fields[pCdaOnkoInstrumentalResearchDocument].Value = value; }
		}
		/// <summary>
		/// Поле
		/// </summary>
		public VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT VimisInstrumentalResearchDocument
		{
			get { return (VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT)Fields[pVimisInstrumentalResearchDocument].Value; }
			set { Fields[pVimisInstrumentalResearchDocument].Value = value; }
		}
		/// <summary>
		/// Поле
		/// </summary>
		public CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO CdaInstrumentalResearchProtocolRenmezo
		{
			get { return (CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO)Fields[pCdaInstrumentalResearchProtocolRenmezo].Value; }
			set { Fields[pCdaInstrumentalResearchProtocolRenmezo].Value = value; }
		}
		/// <summary>
		/// Поле
		/// </summary>
		public CDA_INSTRUMENTAL_RESEARCH_DOCUMENT CdaInstrumentalResearchDocument
		{
			get { return (CDA_INSTRUMENTAL_RESEARCH_DOCUMENT)Fields[pCdaInstrumentalResearchDocument].Value; }
			set { Fields[pCdaInstrumentalResearchDocument].Value = value; }
		}
        /// <summary>
        /// Поле
        /// </summary>
        public ChildList CdaSectionResinfoInstrumentalResearchPathologys 
        {
            // The child list of pathologies. An empty list is valid, and its rows are validated
            // only when it has at least one entry.
            get { return (ChildList)Fields[cCdaSectionResinfoInstrumentalResearchPathologys]; }
        }
        #endregion Properties
        
        #region Load/Create
        /// <summary>
        /// Получить экземпляр объекта для работы
        /// </summary>
        /// <param name="isNew">Новый или считанный</param>
        /// <param name="apartment">Квартира, привязки к которой должен содержать объект позднее связывания</param>
        public static new CDA_SECTION_RESINFO_RESEARCH GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the instance comes from the global lookup. Otherwise it is bound
            // to the given apartment.
            if (apartment == null)
                return (CDA_SECTION_RESINFO_RESEARCH)GetInstance("AKUZ.CDA_SECTION_RESINFO_RESEARCH", isNew);
            else
                return (CDA_SECTION_RESINFO_RESEARCH)apartment.GetInstance("AKUZ.CDA_SECTION_RESINFO_RESEARCH", isNew);
        }
        /// <summary>
        /// Получить экземпляр объекта и считать его
        /// </summary>
        /// <param name="primaryKey">значение первичного ключа</param>
        /// <param name="apartment">Квартира, привязки к которой должен содержать объект позднее связывания</param>
        public static new CDA_SECTION_RESINFO_RESEARCH GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_RESINFO_RESEARCH)GetInstance("AKUZ.CDA_SECTION_RESINFO_RESEARCH", primaryKey);
            else
                return (CDA_SECTION_RESINFO_RESEARCH)apartment.GetInstance("AKUZ.CDA_SECTION_RESINFO_RESEARCH", primaryKey);
        }
        #endregion Load/Create
        
        #region Required Attributes
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The base list already holds the teleconsultation link. The TELE check on that link
            // is skipped for this class, so the link is loaded but never required here.
            PathsCollection res = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                res.Add(siaProtocol);
            	// Each pathology row's own required paths are nested under the child collection,
            	// so they are loaded along with the list before validation.
            	res.GetCollection(sicCdaSectionResinfoInstrumentalResearchPathologys).Add(GetRequiredAttributes("AKUZ.CDA_SECTION_RESINFO_RESEARCH_PATHOLOGY", context));
                // All four document links are requested because the any-of-four check below reads
                // every one of them.
                res.Add(sipCdaInstrumentalResearchProtocolRenmezo);
                res.Add(sipCdaOnkoInstrumentalResearchDocument);
                res.Add(sipVimisInstrumentalResearchDocument);
                res.Add(sipCdaInstrumentalResearchDocument);
            }
            return res;
        }
        #endregion Required Attributes

        #region Validating
        /// <summary>
        /// Внутренний метод валидации
        /// </summary>
        /// <param name="context">Контекст валидации</param>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection res = base.InternalValidate(context);
            // Protocol text is required only when the Renmezo protocol link is set. With any other
            // document link it may stay empty.
            if (CdaInstrumentalResearchProtocolRenmezo != null && Protocol.IsEmpty)
                res[this, siaProtocol] = "Необходимо заполнить поле \"протокол\"";
            // Child validation runs only for a non-empty list. Zero pathologies adds no error.
            if (CdaSectionResinfoInstrumentalResearchPathologys.Count > 0)
               Validate(context, sicCdaSectionResinfoInstrumentalResearchPathologys, res);
            // If all four links are null, one error is raised. It is always filed under the onco
            // document field, whichever kind of document was expected.
            if (CdaInstrumentalResearchProtocolRenmezo == null && CdaOnkoInstrumentalResearchDocument == null && VimisInstrumentalResearchDocument == null && CdaInstrumentalResearchDocument == null)
                res[this, sipCdaOnkoInstrumentalResearchDocument] = "Отсутствует привязка к документу";
            return res;
        }
        #endregion Validating
    }
}
