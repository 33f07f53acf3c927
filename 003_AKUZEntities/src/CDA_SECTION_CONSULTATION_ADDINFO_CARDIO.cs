namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Common.Collections;
    using PriteTra.Expression;
    
    /// <summary>
    /// Serializable entity for the extra cardiologist findings. Every value lives in the inherited
    /// Fields collection under the string keys declared below, and the public constructor binds the
    /// instance to the entity name held in _Entity.
    /// </summary>
    [System.Serializable()]
    public class CDA_SECTION_CONSULTATION_ADDINFO_CARDIO : AKUZDataObject
    {
        /// <summary>
        /// Keys with the "a" prefix name plain attribute fields. Each key string must stay
        /// identical to the matching field name in the entity description and to the StepString of
        /// the same name further down, or the indexer lookups and path expressions stop matching.
        /// </summary>
        public const string aLocalDisorderPulsation = "LocalDisorderPulsation";
        public const string aCdaSectionConsultationAddinfoCardioID = "CdaSectionConsultationAddinfoCardioID";
        /// <summary>
        /// 0 - Нет
        /// 1 - Да
        /// 2 - Не определялось
        /// </summary>
        public const string chPresenceOfEdema = "PresenceOfEdema";
        /// <summary>
        /// 0 - Нет
        /// 1 - Да
        /// 2 - Невыявлено
        /// </summary>
        public const string chHeartMurmur = "HeartMurmur";
        /// <summary>
        /// Оценка сознания
        /// </summary>
        public const string pAssessmentOfConsciousness = "AssessmentOfConsciousness";
        /// <summary>
        /// Описание печени
        /// </summary>
        public const string pLiverDesc = "LiverDesc";
        /// <summary>
        /// Документ CDA осмотра врача
        /// </summary>
        public const string pVimisCdaConsultationDocument = "VimisCdaConsultationDocument";
        /// <summary>
        /// Объективные данные осмотра кардиологического состояния
        /// </summary>
        public const string lCdaConsultationAddinfoCardioOks = "CdaConsultationAddinfoCardioOks";
        /// <summary>
        /// Keys with the "c" prefix name 1:M child lists. The doubled trailing "s" in several names
        /// is part of the key and must be kept exactly as written.
        /// </summary>
        public const string cCardioLocalizationEdemas = "CardioLocalizationEdemas";
        public const string cCardioSkinAssessments = "CardioSkinAssessments";
        public const string cCardioBreathAssessments = "CardioBreathAssessments";
        public const string cCardioAssessmentHeartSoundss = "CardioAssessmentHeartSoundss";
        public const string cCardioDescHeartMurmurs = "CardioDescHeartMurmurs";
        public const string cCardioPulseDescs = "CardioPulseDescs";
        public const string cCardioTongueDescs = "CardioTongueDescs";
        public const string cCardioBellyDescs = "CardioBellyDescs";
        public const string cCardioCharactPulsLowerArteriess = "CardioCharactPulsLowerArteriess";
        
        /// <summary>
        /// Object description.
        /// </summary>
        public const string ObjectDescription = "Дополнительные сведения об осмотре кардиолога";
        
        /// <summary>
        /// Name of entity.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_CONSULTATION_ADDINFO_CARDIO";
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public CDA_SECTION_CONSULTATION_ADDINFO_CARDIO() : 
                base("AKUZ.CDA_SECTION_CONSULTATION_ADDINFO_CARDIO")
        {
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="DataName">Name of data.</param>
        protected CDA_SECTION_CONSULTATION_ADDINFO_CARDIO(string DataName) : 
                base(DataName)
        {
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="od">Description of object.</param>
        /// <param name="apartment">Apartment, where object will be created.</param>
        /// <param name="pkValue">Primary key value.</param>
        protected CDA_SECTION_CONSULTATION_ADDINFO_CARDIO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        protected CDA_SECTION_CONSULTATION_ADDINFO_CARDIO(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        
        /// <summary>
        /// GetObject Method.
        /// </summary>
        /// <param name="od">Data object description.</param>
        /// <param name="apartment">Apartment.</param>
        /// <param name="pkValue">Primary key value.</param>
        /// <returns>Data object.</returns>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Builds this concrete type rather than the base one, so the casts in GetInstance hold
            // for objects created through this path.
            return new CDA_SECTION_CONSULTATION_ADDINFO_CARDIO(od, apartment, pkValue);
        }
        
        /// <summary>
        /// GetObject Method.
        /// </summary>
        /// <returns>Data object.</returns>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Reuses this instance's DataName, so a subclass built with its own data name yields
            // copies that keep that name.
            return new CDA_SECTION_CONSULTATION_ADDINFO_CARDIO(this.DataName);
        }
        
        /// <summary>
        /// LocalDisorderPulsation Attribute Field.
        /// </summary>
        public PriteTra.Common.Fields.StringField LocalDisorderPulsation
        {
            get
            {
                // Returns the field object itself, not its value, so callers read and write
                // through its Value. The cast throws if the field stored under this key has
                // another type.
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aLocalDisorderPulsation]));
            }
        }
        
        /// <summary>
        /// CdaSectionConsultationAddinfoCardioID Attribute Field.
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionConsultationAddinfoCardioID
        {
            get
            {
                return ((PriteTra.Common.Fields.GuidField)(this.Fields[aCdaSectionConsultationAddinfoCardioID]));
            }
        }
        
        /// <summary>
        /// PresenceOfEdema Choice Field.
        /// </summary>
        /// <remarks>
        /// 0 - Нет
        /// 1 - Да
        /// 2 - Не определялось
        /// </remarks>
        public PriteTra.Common.Fields.ChoiceField PresenceOfEdema
        {
            get
            {
                // Choice field holding an integer code from _PresenceOfEdema: 0, 1 or 2.
                // Initialize sets it to 0 on new records.
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chPresenceOfEdema]));
            }
        }
        
        /// <summary>
        /// HeartMurmur Choice Field.
        /// </summary>
        /// <remarks>
        /// 0 - Нет
        /// 1 - Да
        /// 2 - Невыявлено
        /// </remarks>
        public PriteTra.Common.Fields.ChoiceField HeartMurmur
        {
            get
            {
                // Choice field holding an integer code from _HeartMurmur: 0, 1 or 2. Initialize
                // sets it to 0 on new records.
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chHeartMurmur]));
            }
        }
        
        /// <summary>
        /// Reference to a lookup value 'Оценка состояния сознания по шкале AVPU'.
        /// </summary>
        public EHR.Entities.EHR_RUS_56K0JEA0JC AssessmentOfConsciousness
        {
            get
            {
                // Unlike the attribute properties, lookup references expose the referenced object
                // and not the field. A reference cast of an unset (null) value returns null rather
                // than throwing.
                return ((EHR.Entities.EHR_RUS_56K0JEA0JC)(this.Fields[pAssessmentOfConsciousness].Value));
            }
            set
            {
                this.Fields[pAssessmentOfConsciousness].Value = value;
            }
        }
        
        /// <summary>
        /// Reference to a lookup value 'Описание печени'.
        /// </summary>
        public EHR.Entities.EHR_RUS_G5LN2G7PTB LiverDesc
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_G5LN2G7PTB)(this.Fields[pLiverDesc].Value));
            }
            set
            {
                this.Fields[pLiverDesc].Value = value;
            }
        }
        
        /// <summary>
        /// Reference to a complex document 'Документ CDA осмотра врача'.
        /// </summary>
        public VIMIS_CDA_CONSULTATION_DOCUMENT VimisCdaConsultationDocument
        {
            get
            {
                // Link to the owning consultation document. The neurologist section uses the same
                // key and type, so both sections attach to the same document entity.
                return ((VIMIS_CDA_CONSULTATION_DOCUMENT)(this.Fields[pVimisCdaConsultationDocument].Value));
            }
            set
            {
                this.Fields[pVimisCdaConsultationDocument].Value = value;
            }
        }
        
        /// <summary>
        /// Reference to a aggregated object (1:1) 'Объективные данные осмотра кардиологического состояния'.
        /// </summary>
        public AKUZ.Entities.CDA_CONSULTATION_ADDINFO_CARDIO_OKS CdaConsultationAddinfoCardioOks
        {
            get
            {
                // 1:1 aggregated object stored as the value of the field. Reading it before it is
                // assigned gives null.
                return ((AKUZ.Entities.CDA_CONSULTATION_ADDINFO_CARDIO_OKS)(this.Fields[lCdaConsultationAddinfoCardioOks].Value));
            }
            set
            {
                this.Fields[lCdaConsultationAddinfoCardioOks].Value = value;
            }
        }
        
        /// <summary>
        /// CdaLocalizationEdema 1:M aggregation.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CardioLocalizationEdemas
        {
            get
            {
                // Child lists are returned as the field object. InternalValidate reads their Count
                // to decide whether to validate each list.
                return ((PriteTra.Common.Collections.ChildList)(this.Fields[cCardioLocalizationEdemas]));
            }
        }
        
        /// <summary>
        /// CdaSkinAssessment 1:M aggregation.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CardioSkinAssessments
        {
            get
            {
                return ((PriteTra.Common.Collections.ChildList)(this.Fields[cCardioSkinAssessments]));
            }
        }
        
        /// <summary>
        /// CdaBreathAssessment 1:M aggregation.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CardioBreathAssessments
        {
            get
            {
                return ((PriteTra.Common.Collections.ChildList)(this.Fields[cCardioBreathAssessments]));
            }
        }
        
        /// <summary>
        /// CdaAssessmentHeartSounds 1:M aggregation.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CardioAssessmentHeartSoundss
        {
            get
            {
                return ((PriteTra.Common.Collections.ChildList)(this.Fields[cCardioAssessmentHeartSoundss]));
            }
        }
        
        /// <summary>
        /// CdaDescHeartMurmur 1:M aggregation.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CardioDescHeartMurmurs
        {
            get
            {
                return ((PriteTra.Common.Collections.ChildList)(this.Fields[cCardioDescHeartMurmurs]));
            }
        }
        
        /// <summary>
        /// CdaPulseDesc 1:M aggregation.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CardioPulseDescs
        {
            get
            {
                return ((PriteTra.Common.Collections.ChildList)(this.Fields[cCardioPulseDescs]));
            }
        }
        
        /// <summary>
        /// CdaTongueDesc 1:M aggregation.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CardioTongueDescs
        {
            get
            {
                return ((PriteTra.Common.Collections.ChildList)(this.Fields[cCardioTongueDescs]));
            }
        }
        
        /// <summary>
        /// CdaBellyDesc 1:M aggregation.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CardioBellyDescs
        {
            get
            {
                return ((PriteTra.Common.Collections.ChildList)(this.Fields[cCardioBellyDescs]));
            }
        }
        
        /// <summary>
        /// CdaCharactPulsLowerArteries 1:M aggregation.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CardioCharactPulsLowerArteriess
        {
            get
            {
                return ((PriteTra.Common.Collections.ChildList)(this.Fields[cCardioCharactPulsLowerArteriess]));
            }
        }
        
        /// <summary>
        /// Returns a new or existing instance of the object.
        /// </summary>
        public new static CDA_SECTION_CONSULTATION_ADDINFO_CARDIO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment the object comes from the global BaseObject registry; with one it
            // comes from that apartment. The cast throws if the entity registered under _Entity is
            // not this class.
            if ((apartment == null))
            {
                // A call with no arguments resolves to this overload, since the primaryKey
                // overload has no default. GetInstance() therefore means GetInstance(true, null)
                // and asks for a new object.
                return ((CDA_SECTION_CONSULTATION_ADDINFO_CARDIO)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((CDA_SECTION_CONSULTATION_ADDINFO_CARDIO)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Returns a new or existing instance of the object.
        /// </summary>
        public new static CDA_SECTION_CONSULTATION_ADDINFO_CARDIO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Loads by primary key. A bool argument always binds to the isNew overload above, so a
            // key of type bool would have to be passed as object to reach this one.
            if ((apartment == null))
            {
                return ((CDA_SECTION_CONSULTATION_ADDINFO_CARDIO)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((CDA_SECTION_CONSULTATION_ADDINFO_CARDIO)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
        
        /// <summary>
        /// Initialize.
        /// </summary>
        protected override void Initialize()
        {
            // Base initialization runs first, so the defaults set below overwrite anything it
            // assigns to these two fields.
            base.Initialize();
            // New records start at code 0 (_PresenceOfEdema._0) instead of an empty choice.
            this.PresenceOfEdema.Value = 0;
            // New records start at code 0 (_HeartMurmur._0) instead of an empty choice.
            this.HeartMurmur.Value = 0;
        }
        
        /// <summary>
        /// Create and fill context.
        /// </summary>
        /// <param name="context">RequiredAttribute context.</param>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Starts from the base set of required paths. Child rules are added only for a
            // ValidationContext; any other context gets just the base set.
            PriteTra.Expression.PathsCollection retVal = base.GetRequiredAttributes(context);
            if ((context is PriteTra.ValidationContext))
            {
                // Each line takes the required attributes of a child entity, named by its entity
                // string, and files them under the step of the list that holds those children. The
                // string must equal that child entity's registered name.
                retVal.GetCollection(sicCardioLocalizationEdemas).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CARDIO_LOCALIZATION_EDEMA", context));
                retVal.GetCollection(sicCardioSkinAssessments).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CARDIO_SKIN_ASSESSMENT", context));
                retVal.GetCollection(sicCardioBreathAssessments).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CARDIO_BREATH_ASSESSMENT", context));
                retVal.GetCollection(sicCardioAssessmentHeartSoundss).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CARDIO_ASSESSMENT_HEART_SOUNDS", context));
                retVal.GetCollection(sicCardioDescHeartMurmurs).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CARDIO_DESC_HEART_MURMUR", context));
                retVal.GetCollection(sicCardioPulseDescs).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CARDIO_PULSE_DESC", context));
                retVal.GetCollection(sicCardioTongueDescs).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CARDIO_TONGUE_DESC", context));
                retVal.GetCollection(sicCardioBellyDescs).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CARDIO_BELLY_DESC", context));
                retVal.GetCollection(sicCardioCharactPulsLowerArteriess).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CARDIO_CHARACT_PULS_LOWER_ARTERIES", context));
            }
            return retVal;
        }
        
        /// <summary>
        /// Unregistered step of 1:M LocalDisorderPulsation.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaLocalDisorderPulsation = new PriteTra.Expression.StepString("LocalDisorderPulsation");
        
        /// <summary>
        /// Unregistered step of 1:M CdaSectionConsultationAddinfoCardioID.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionConsultationAddinfoCardioID = new PriteTra.Expression.StepString("CdaSectionConsultationAddinfoCardioID");
        
        /// <summary>
        /// Unregistered step of 1:M PresenceOfEdema.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sichPresenceOfEdema = new PriteTra.Expression.StepString("PresenceOfEdema");
        
        /// <summary>
        /// Unregistered step of 1:M HeartMurmur.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sichHeartMurmur = new PriteTra.Expression.StepString("HeartMurmur");
        
        /// <summary>
        /// Unregistered step of 1:M AssessmentOfConsciousness.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipAssessmentOfConsciousness = new PriteTra.Expression.StepString("AssessmentOfConsciousness");
        
        /// <summary>
        /// Unregistered step of 1:M LiverDesc.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipLiverDesc = new PriteTra.Expression.StepString("LiverDesc");
        
        /// <summary>
        /// Unregistered step of 1:M VimisCdaConsultationDocument.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipVimisCdaConsultationDocument = new PriteTra.Expression.StepString("VimisCdaConsultationDocument");
        
        /// <summary>
        /// Unregistered step of 1:M CdaConsultationAddinfoCardioOks.
        /// </summary>
        public static readonly PriteTra.Expression.StepString silCdaConsultationAddinfoCardioOks = new PriteTra.Expression.StepString("CdaConsultationAddinfoCardioOks");
        
        /// <summary>
        /// Unregistered step of 1:M CardioLocalizationEdemas.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCardioLocalizationEdemas = new PriteTra.Expression.StepString("CardioLocalizationEdemas");
        
        /// <summary>
        /// Unregistered step of 1:M CardioSkinAssessments.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCardioSkinAssessments = new PriteTra.Expression.StepString("CardioSkinAssessments");
        
        /// <summary>
        /// Unregistered step of 1:M CardioBreathAssessments.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCardioBreathAssessments = new PriteTra.Expression.StepString("CardioBreathAssessments");
        
        /// <summary>
        /// Unregistered step of 1:M CardioAssessmentHeartSoundss.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCardioAssessmentHeartSoundss = new PriteTra.Expression.StepString("CardioAssessmentHeartSoundss");
        
        /// <summary>
        /// Unregistered step of 1:M CardioDescHeartMurmurs.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCardioDescHeartMurmurs = new PriteTra.Expression.StepString("CardioDescHeartMurmurs");
        
        /// <summary>
        /// Unregistered step of 1:M CardioPulseDescs.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCardioPulseDescs = new PriteTra.Expression.StepString("CardioPulseDescs");
        
        /// <summary>
        /// Unregistered step of 1:M CardioTongueDescs.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCardioTongueDescs = new PriteTra.Expression.StepString("CardioTongueDescs");
        
        /// <summary>
        /// Unregistered step of 1:M CardioBellyDescs.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCardioBellyDescs = new PriteTra.Expression.StepString("CardioBellyDescs");
        
        /// <summary>
        /// Unregistered step of 1:M CardioCharactPulsLowerArteriess.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCardioCharactPulsLowerArteriess = new PriteTra.Expression.StepString("CardioCharactPulsLowerArteriess");
        
        /// <summary>
        /// Validate.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Errors from the base rules come first. Each Validate call below appends to the same
            // retVal, so the result holds all errors rather than stopping at the first.
            PriteTra.Common.ValidateErrorsCollection retVal = base.InternalValidate(context);
            // An empty list is skipped, so a record without children of this kind adds no errors
            // here, whatever the child rules require.
            if ((this.CardioLocalizationEdemas.Count > 0))
            {
                this.Validate(context, sicCardioLocalizationEdemas, retVal);
            }
            if ((this.CardioSkinAssessments.Count > 0))
            {
                this.Validate(context, sicCardioSkinAssessments, retVal);
            }
            if ((this.CardioBreathAssessments.Count > 0))
            {
                this.Validate(context, sicCardioBreathAssessments, retVal);
            }
            if ((this.CardioAssessmentHeartSoundss.Count > 0))
            {
                this.Validate(context, sicCardioAssessmentHeartSoundss, retVal);
            }
            if ((this.CardioDescHeartMurmurs.Count > 0))
            {
                this.Validate(context, sicCardioDescHeartMurmurs, retVal);
            }
            if ((this.CardioPulseDescs.Count > 0))
            {
                this.Validate(context, sicCardioPulseDescs, retVal);
            }
            if ((this.CardioTongueDescs.Count > 0))
            {
                this.Validate(context, sicCardioTongueDescs, retVal);
            }
            if ((this.CardioBellyDescs.Count > 0))
            {
                this.Validate(context, sicCardioBellyDescs, retVal);
            }
            if ((this.CardioCharactPulsLowerArteriess.Count > 0))
            {
                this.Validate(context, sicCardioCharactPulsLowerArteriess, retVal);
            }
            // Holds base errors plus those from every non-empty child list. It is empty when
            // nothing failed.
            return retVal;
        }
        
        /// <summary>
        /// Values of HeartMurmur field.
        /// </summary>
        public static class _HeartMurmur
        {
            /// <summary>
            /// Нет
            /// </summary>
            public const int _0 = 0;
            /// <summary>
            /// Да
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// Невыявлено
            /// </summary>
            public const int _2 = 2;
        }
        
        /// <summary>
        /// Values of PresenceOfEdema field.
        /// </summary>
        public static class _PresenceOfEdema
        {
            /// <summary>
            /// Нет
            /// </summary>
            public const int _0 = 0;
            /// <summary>
            /// Да
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// Не определялось
            /// </summary>
            public const int _2 = 2;
        }
    }
}
