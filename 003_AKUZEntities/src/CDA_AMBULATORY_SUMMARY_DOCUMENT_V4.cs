namespace AKUZ.Entities
{
    using System;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using System.Runtime.Serialization;

    
    /// <summary>
    /// Эпикриз по законченному случаю амбулаторный в формате CDA (Редакция 4)
    /// </summary>
    [Serializable]
    public class CDA_AMBULATORY_SUMMARY_DOCUMENT_V4 : CDA_DOCUMENT
    {
    
    /// <summary>
    /// These step names must each equal the constant of the same member below. Paths built from
    /// them address the fields named by those constants.
    /// </summary>
    public static readonly StepString siaCdaAmbulatorySummaryDocumentV4ID = new StepString("CdaAmbulatorySummaryDocumentV4ID");
    public static readonly StepString sipCardNote = new StepString("CardNote");
    public static readonly StepString silCdaSectionAmbsvInfoV4 = new StepString("CdaSectionAmbsvInfoV4");
    public static readonly StepString silCdaSectionAmbsInfoV4 = new StepString("CdaSectionAmbsInfoV4");
    public static readonly StepString silCdaSectionBenefitsV4 = new StepString("CdaSectionBenefitsV4");
    public static readonly StepString silCdaSectionImmV4 = new StepString("CdaSectionImmV4");
    public static readonly StepString silCdaSectionProcedureV4 = new StepString("CdaSectionProcedureV4");
    public static readonly StepString silCdaSectionProcV4 = new StepString("CdaSectionProcV4");
    public static readonly StepString silCdaSectionServicesV4 = new StepString("CdaSectionServicesV4");
    public static readonly StepString silCdaSectionSocanamInfoV4 = new StepString("CdaSectionSocanamInfoV4");
    public static readonly StepString silCdaSectionSumV4 = new StepString("CdaSectionSumV4");
    public static readonly StepString silCdaSectionSurV4 = new StepString("CdaSectionSurV4");
    public static readonly StepString silCdaSectionVitalParamV4 = new StepString("CdaSectionVitalParamV4");
    /// <summary>
    /// Same step name as in the first edition. Both editions address the shared text section
    /// through the field "CdaSectionAll".
    /// </summary>
    public static readonly StepString silCdaSectionAll = new StepString("CdaSectionAll");
    /// <summary>
    /// Идентификатор объекта Эпикриз по законченному случаю амбулаторный в формате CDA (Редакция 4)
    /// </summary>
    public const string aCdaAmbulatorySummaryDocumentV4ID = "CdaAmbulatorySummaryDocumentV4ID";
    /// <summary>
    /// Сведения об обращении пациента за медицинской помощью в амбулаторных условиях
    /// </summary>
    public const string pCardNote = "CardNote";
    /// <summary>
    /// Секция сведений о посещениях амбулаторно-поликлинического обращения.
    /// </summary>
    public const string lCdaSectionAmbsvInfoV4 = "CdaSectionAmbsvInfoV4";
    /// <summary>
    /// Секция сведений амбулаторно-поликлинического обращения
    /// </summary>
    public const string lCdaSectionAmbsInfoV4 = "CdaSectionAmbsInfoV4";
    /// <summary>
    /// Секция оказания социальной помощи.
    /// </summary>
    public const string lCdaSectionBenefitsV4 = "CdaSectionBenefitsV4";
    /// <summary>
    /// Секция сведений о иммунопрофилактике.
    /// </summary>
    public const string lCdaSectionImmV4 = "CdaSectionImmV4";
    /// <summary>
    /// Секция сведений о диагностических процедурах.
    /// </summary>
    public const string lCdaSectionProcedureV4 = "CdaSectionProcedureV4";
    /// <summary>
    /// Секция сведений о медицинских услугах.
    /// </summary>
    public const string lCdaSectionProcV4 = "CdaSectionProcV4";
    /// <summary>
    /// Секция сведений об услугах типа услуга.
    /// </summary>
    public const string lCdaSectionServicesV4 = "CdaSectionServicesV4";
    /// <summary>
    /// Секция сведений о социальном анамнезе пациента.
    /// </summary>
    public const string lCdaSectionSocanamInfoV4 = "CdaSectionSocanamInfoV4";
    /// <summary>
    /// Секция сведений о страховой медицинской организации.
    /// </summary>
    public const string lCdaSectionSumV4 = "CdaSectionSumV4";
    /// <summary>
    /// Секция сведений о страховом медицинском полисе.
    /// </summary>
    public const string lCdaSectionSurV4 = "CdaSectionSurV4";
    /// <summary>
    /// Секция жизненно-важных показателей
    /// </summary>
    public const string lCdaSectionVitalParamV4 = "CdaSectionVitalParamV4";
    /// <summary>
    /// Секция текста монографа
    /// </summary>
    public const string lCdaSectionAll = "CdaSectionAll";

    /// <summary>
    /// Объект, описывающий Эпикриз по законченному случаю амбулаторный в формате CDA (Редакция 4)
    /// </summary>
    public const string ObjectDescription = "Эпикриз по законченному случаю амбулаторный в формате CDA (Редакция 4)";
    /// <summary>
    /// Идентификатор, под которым Эпикриз по законченному случаю амбулаторный в формате CDA (Редакция 4) описан в конфигурации
    /// </summary>
    public const string _Entity = "AKUZ.CDA_AMBULATORY_SUMMARY_DOCUMENT_V4";
        
        /// <summary>
        /// Public constructor for a new fourth-edition document, bound to the configuration entry
        /// named by _Entity.
        /// </summary>
        public CDA_AMBULATORY_SUMMARY_DOCUMENT_V4() : 
                base(_Entity)
        {
        }
        
        /// <summary>
        /// Used by KernelGetObject() so the new object keeps this object's data name.
        /// </summary>
        protected CDA_AMBULATORY_SUMMARY_DOCUMENT_V4(string DataName) : 
                base(DataName)
        {
        }
        
        /// <summary>
        /// The framework uses this constructor for an object loaded by description and primary key
        /// in an apartment.
        /// </summary>
        protected CDA_AMBULATORY_SUMMARY_DOCUMENT_V4(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Deserialization constructor for the [Serializable] class. It passes the state to
        /// CDA_DOCUMENT.
        /// </summary>
        protected CDA_AMBULATORY_SUMMARY_DOCUMENT_V4(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        
        /// <summary>
        /// Overridden so that objects the framework creates through this factory are of the
        /// fourth-edition type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_AMBULATORY_SUMMARY_DOCUMENT_V4(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            return new CDA_AMBULATORY_SUMMARY_DOCUMENT_V4(this.DataName);
        }
        /// <summary>
        /// Идентификатор объекта Эпикриз по законченному случаю амбулаторный в формате CDA (Редакция 4)
        /// </summary>
        public GuidField CdaAmbulatorySummaryDocumentV4ID
        {
            get
            {
                return ((GuidField)(this.Fields[aCdaAmbulatorySummaryDocumentV4ID]));
            }
        }
        /// <summary>
        /// Сведения об обращении пациента за медицинской помощью в амбулаторных условиях
        /// </summary>
        public CN_CDA_AMBULATORY_SUMMARY_DOCUMENT_V4 CardNote
        {
            get
            {
                // The card note is typed here as CN_CDA_AMBULATORY_SUMMARY_DOCUMENT_V4. The
                // validation paths below extend it with steps declared on CARD_NOTE and
                // AMBULANCE_CARD_RECORD.
                return ((CN_CDA_AMBULATORY_SUMMARY_DOCUMENT_V4)(this.Fields[pCardNote].Value));
            }
            set
            {
                this.Fields[pCardNote].Value = value;
            }
        }
        /// <summary>
        /// Секция сведений о посещениях амбулаторно-поликлинического обращения.
        /// </summary>
        public CDA_SECTION_AMBSV_INFO_V4 CdaSectionAmbsvInfoV4
        {
            get
            {
                return ((CDA_SECTION_AMBSV_INFO_V4)(this.Fields[lCdaSectionAmbsvInfoV4].Value));
            }
            set
            {
                this.Fields[lCdaSectionAmbsvInfoV4].Value = value;
            }
        }
        /// <summary>
        /// Секция сведений амбулаторно-поликлинического обращения
        /// </summary>
        public CDA_SECTION_AMBS_INFO_V4 CdaSectionAmbsInfoV4
        {
            get
            {
                return ((CDA_SECTION_AMBS_INFO_V4)(this.Fields[lCdaSectionAmbsInfoV4].Value));
            }
            set
            {
                this.Fields[lCdaSectionAmbsInfoV4].Value = value;
            }
        }
        /// <summary>
        /// Секция оказания социальной помощи.
        /// </summary>
        public CDA_SECTION_BENEFITS_V4 CdaSectionBenefitsV4
        {
            get
            {
                return ((CDA_SECTION_BENEFITS_V4)(this.Fields[lCdaSectionBenefitsV4].Value));
            }
            set
            {
                this.Fields[lCdaSectionBenefitsV4].Value = value;
            }
        }
        /// <summary>
        /// Секция сведений о иммунопрофилактике.
        /// </summary>
        public CDA_SECTION_IMM_V4 CdaSectionImmV4
        {
            get
            {
                return ((CDA_SECTION_IMM_V4)(this.Fields[lCdaSectionImmV4].Value));
            }
            set
            {
                this.Fields[lCdaSectionImmV4].Value = value;
            }
        }
        /// <summary>
        /// Секция сведений о диагностических процедурах.
        /// </summary>
        public CDA_SECTION_PROCEDURE_V4 CdaSectionProcedureV4
        {
            get
            {
                return ((CDA_SECTION_PROCEDURE_V4)(this.Fields[lCdaSectionProcedureV4].Value));
            }
            set
            {
                this.Fields[lCdaSectionProcedureV4].Value = value;
            }
        }
        /// <summary>
        /// Секция сведений о медицинских услугах.
        /// </summary>
        public CDA_SECTION_PROC_V4 CdaSectionProcV4
        {
            get
            {
                return ((CDA_SECTION_PROC_V4)(this.Fields[lCdaSectionProcV4].Value));
            }
            set
            {
                this.Fields[lCdaSectionProcV4].Value = value;
            }
        }
        /// <summary>
        /// Секция сведений об услугах типа услуга.
        /// </summary>
        public CDA_SECTION_SERVICES_V4 CdaSectionServicesV4
        {
            get
            {
                return ((CDA_SECTION_SERVICES_V4)(this.Fields[lCdaSectionServicesV4].Value));
            }
            set
            {
                this.Fields[lCdaSectionServicesV4].Value = value;
            }
        }
        /// <summary>
        /// Секция сведений о социальном анамнезе пациента.
        /// </summary>
        public CDA_SECTION_SOCANAM_INFO_V4 CdaSectionSocanamInfoV4
        {
            get
            {
                return ((CDA_SECTION_SOCANAM_INFO_V4)(this.Fields[lCdaSectionSocanamInfoV4].Value));
            }
            set
            {
                this.Fields[lCdaSectionSocanamInfoV4].Value = value;
            }
        }
        /// <summary>
        /// Секция сведений о страховой медицинской организации.
        /// </summary>
        public CDA_SECTION_SUM_V4 CdaSectionSumV4
        {
            get
            {
                return ((CDA_SECTION_SUM_V4)(this.Fields[lCdaSectionSumV4].Value));
            }
            set
            {
                this.Fields[lCdaSectionSumV4].Value = value;
            }
        }
        /// <summary>
        /// Секция сведений о страховом медицинском полисе.
        /// </summary>
        public CDA_SECTION_SUR_V4 CdaSectionSurV4
        {
            get
            {
                return ((CDA_SECTION_SUR_V4)(this.Fields[lCdaSectionSurV4].Value));
            }
            set
            {
                this.Fields[lCdaSectionSurV4].Value = value;
            }
        }
        /// <summary>
        /// Секция жизненно-важных показателей
        /// </summary>
        public CDA_SECTION_VITALPARAM_V4 CdaSectionVitalParamV4
        {
            get
            {
                return ((CDA_SECTION_VITALPARAM_V4)(this.Fields[lCdaSectionVitalParamV4].Value));
            }
            set
            {
                this.Fields[lCdaSectionVitalParamV4].Value = value;
            }
        }
        /// <summary>
        /// Секция текста монографа
        /// </summary>
        public CDA_SECTION_ALL CdaSectionAll
        {
            get
            {
                return ((CDA_SECTION_ALL)(this.Fields[lCdaSectionAll].Value));
            }
            set
            {
                this.Fields[lCdaSectionAll].Value = value;
            }
        }
        /// <summary>
        /// Получить экземпляр объекта Эпикриз по законченному случаю амбулаторный в формате CDA (Редакция 4)
        /// </summary>
        /// <param name="isNew">Будет ли объект новым (не сохраненным в базе данных)</param>
        /// <param name="apartment">Apartment в котором объект должен быть проинициализирован</param>
        public static CDA_AMBULATORY_SUMMARY_DOCUMENT_V4 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the object comes from BaseObject.GetInstance. Otherwise it is
            // created in the given apartment.
            if ((apartment == null))
            {
                return ((CDA_AMBULATORY_SUMMARY_DOCUMENT_V4)(BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((CDA_AMBULATORY_SUMMARY_DOCUMENT_V4)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        /// <summary>
        /// Получить экземпляр объекта Эпикриз по законченному случаю амбулаторный в формате CDA (Редакция 4)
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">Apartment в котором объект должен быть проинициализирован</param>
        public static CDA_AMBULATORY_SUMMARY_DOCUMENT_V4 GetInstance(object primaryKey, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_AMBULATORY_SUMMARY_DOCUMENT_V4)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((CDA_AMBULATORY_SUMMARY_DOCUMENT_V4)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
        
        /// <summary>
        /// Возвращает перечень сложных полей, которые требуется извлекать вместе с объектом
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Extends the base list. The extra paths are added only when the context is a
            // ValidationContext.
            PathsCollection s = base.GetRequiredAttributes(context);
            if ((context is ValidationContext))
            {
                // The visit-information section is required by InternalValidate, so it is fetched
                // for validation.
                s.Add(silCdaSectionAmbsInfoV4);
                // Payment source information of the card note is fetched together with the
                // document during validation.
                s.Add(new Path(sipCardNote, CARD_NOTE.silCdaPaymentSourceInfo));
                // The chain from the card note runs through the ambulance card, patient and OMS
                // policy to the policy form. Each prefix is listed on its own, so every object
                // along the chain is also requested.
                s.Add(new Path(sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard));
                s.Add(new Path(sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
                s.Add(new Path(sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS));
                s.Add(new Path(sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm));
            }
            return s;
        }
        
        /// <summary>
        /// Постпроверка данных объекта.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // The base class errors are kept. Only the ambulatory information section is mandatory
            // here, although CdaSectionAmbsvInfoV4 comes first in CdaSectionsPaths.
            if ((this.GetAttribute(silCdaSectionAmbsInfoV4) == null))
            {
                errors[this, silCdaSectionAmbsInfoV4] = "Секция сведений амбулаторно-поликлинического обращения обязательна к заполнению";
            }
            return errors;
        }
        
        /// <summary>
        ///  Пути к секциям 
        /// </summary>
        public override PathsList CdaSectionsPaths
        {
            get
            {
                // Built once per instance and then cached. It lists all twelve section paths in
                // this order, with CdaSectionAll last as in the first edition.
                if ((this.cdaSectionsPaths == null))
                {
                    this.cdaSectionsPaths = new PathsList();
                    this.cdaSectionsPaths.Add(silCdaSectionAmbsvInfoV4);
                    this.cdaSectionsPaths.Add(silCdaSectionAmbsInfoV4);
                    this.cdaSectionsPaths.Add(silCdaSectionBenefitsV4);
                    this.cdaSectionsPaths.Add(silCdaSectionImmV4);
                    this.cdaSectionsPaths.Add(silCdaSectionProcedureV4);
                    this.cdaSectionsPaths.Add(silCdaSectionProcV4);
                    this.cdaSectionsPaths.Add(silCdaSectionServicesV4);
                    this.cdaSectionsPaths.Add(silCdaSectionSocanamInfoV4);
                    this.cdaSectionsPaths.Add(silCdaSectionSumV4);
                    this.cdaSectionsPaths.Add(silCdaSectionSurV4);
                    this.cdaSectionsPaths.Add(silCdaSectionVitalParamV4);
                    this.cdaSectionsPaths.Add(silCdaSectionAll);
                }
                return this.cdaSectionsPaths;
            }
        }
    }
}
