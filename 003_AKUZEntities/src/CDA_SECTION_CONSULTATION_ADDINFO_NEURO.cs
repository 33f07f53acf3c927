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
    /// Serializable entity for the extra neurologist findings. Unlike the cardiologist section it
    /// has no child lists, and it overrides neither Initialize, GetRequiredAttributes nor
    /// InternalValidate. Its defaults, required attributes and validation therefore come entirely
    /// from AKUZDataObject.
    /// </summary>
    [System.Serializable()]
    public class CDA_SECTION_CONSULTATION_ADDINFO_NEURO : AKUZDataObject
    {
        /// <summary>
        /// Keys with the "a" prefix name free-text string fields. Each must stay identical to the
        /// entity description's field name and to the StepString of the same name below.
        /// </summary>
        public const string aConsciousness = "Consciousness";
        public const string aGeneralCerebralSymptoms = "GeneralCerebralSymptoms";
        public const string aHigherCorticalActivity = "HigherCorticalActivity";
        public const string aMeningealSyndrome = "MeningealSyndrome";
        public const string aSpeech = "Speech";
        public const string aCranialNerves = "CranialNerves";
        public const string aSensitivity = "Sensitivity";
        public const string aSpinalLesion = "SpinalLesion";
        public const string aPolyneuriticLesion = "PolyneuriticLesion";
        public const string aPropulsionSystem = "PropulsionSystem";
        public const string aCoordinationSystem = "CoordinationSystem";
        public const string aExtrapyramidalSystem = "ExtrapyramidalSystem";
        public const string aAutonomicNervousSystem = "AutonomicNervousSystem";
        public const string aPelvicFunctions = "PelvicFunctions";
        public const string aVertebralSyndrome = "VertebralSyndrome";
        /// <summary>
        /// Key of the Guid identifier field, read through CdaSectionConsultationAddinfoNeuroID.
        /// </summary>
        public const string aCdaSectionConsultationAddinfoNeuroID = "CdaSectionConsultationAddinfoNeuroID";
        /// <summary>
        /// Шкала Глазго
        /// </summary>
        public const string pGlazgoScale = "GlazgoScale";
        /// <summary>
        /// Первые клинические симптомы
        /// </summary>
        public const string pFirstClinicalSymptoms = "FirstClinicalSymptoms";
        /// <summary>
        /// Оценка степени тяжести инсульта
        /// </summary>
        public const string pStrokeSeverityAssessment = "StrokeSeverityAssessment";
        /// <summary>
        /// Осуществление реабилитации в ОСРМ
        /// </summary>
        public const string pRehabilitationToSHRM = "RehabilitationToSHRM";
        /// <summary>
        /// Шкала Ренкина
        /// </summary>
        public const string pRenkinScale = "RenkinScale";
        /// <summary>
        /// Локализация внутримозговой гематомы
        /// </summary>
        public const string pIntracerebralHematomaLocation = "IntracerebralHematomaLocation";
        /// <summary>
        /// Шкала Хантера-Хесса
        /// </summary>
        public const string pHuntHessScale = "HuntHessScale";
        /// <summary>
        /// Документ CDA осмотра врача
        /// </summary>
        public const string pVimisCdaConsultationDocument = "VimisCdaConsultationDocument";
        
        /// <summary>
        /// Object description.
        /// </summary>
        public const string ObjectDescription = "Дополнительные сведения об осмотре невролога";
        
        /// <summary>
        /// Name of entity.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_CONSULTATION_ADDINFO_NEURO";
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public CDA_SECTION_CONSULTATION_ADDINFO_NEURO() : 
                base("AKUZ.CDA_SECTION_CONSULTATION_ADDINFO_NEURO")
        {
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="DataName">Name of data.</param>
        protected CDA_SECTION_CONSULTATION_ADDINFO_NEURO(string DataName) : 
                base(DataName)
        {
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="od">Description of object.</param>
        /// <param name="apartment">Apartment, where object will be created.</param>
        /// <param name="pkValue">Primary key value.</param>
        protected CDA_SECTION_CONSULTATION_ADDINFO_NEURO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        protected CDA_SECTION_CONSULTATION_ADDINFO_NEURO(SerializationInfo info, StreamingContext context) : 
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
            // Builds this concrete type, so the casts in GetInstance hold for objects created
            // through this path.
            return new CDA_SECTION_CONSULTATION_ADDINFO_NEURO(od, apartment, pkValue);
        }
        
        /// <summary>
        /// GetObject Method.
        /// </summary>
        /// <returns>Data object.</returns>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Reuses this instance's DataName, so a subclass built with its own data name yields
            // copies that keep that name.
            return new CDA_SECTION_CONSULTATION_ADDINFO_NEURO(this.DataName);
        }
        
        /// <summary>
        /// Consciousness Attribute Field.
        /// </summary>
        public PriteTra.Common.Fields.StringField Consciousness
        {
            get
            {
                // Returns the field object, not the text; read and write the text through its
                // Value. The cast throws if the field stored under this key is not a StringField.
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aConsciousness]));
            }
        }
        
        /// <summary>
        /// GeneralCerebralSymptoms Attribute Field.
        /// </summary>
        public PriteTra.Common.Fields.StringField GeneralCerebralSymptoms
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aGeneralCerebralSymptoms]));
            }
        }
        
        /// <summary>
        /// HigherCorticalActivity Attribute Field.
        /// </summary>
        public PriteTra.Common.Fields.StringField HigherCorticalActivity
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aHigherCorticalActivity]));
            }
        }
        
        /// <summary>
        /// MeningealSyndrome Attribute Field.
        /// </summary>
        public PriteTra.Common.Fields.StringField MeningealSyndrome
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aMeningealSyndrome]));
            }
        }
        
        /// <summary>
        /// Speech Attribute Field.
        /// </summary>
        public PriteTra.Common.Fields.StringField Speech
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aSpeech]));
            }
        }
        
        /// <summary>
        /// CranialNerves Attribute Field.
        /// </summary>
        public PriteTra.Common.Fields.StringField CranialNerves
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aCranialNerves]));
            }
        }
        
        /// <summary>
        /// Sensitivity Attribute Field.
        /// </summary>
        public PriteTra.Common.Fields.StringField Sensitivity
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aSensitivity]));
            }
        }
        
        /// <summary>
        /// SpinalLesion Attribute Field.
        /// </summary>
        public PriteTra.Common.Fields.StringField SpinalLesion
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aSpinalLesion]));
            }
        }
        
        /// <summary>
        /// PolyneuriticLesion Attribute Field.
        /// </summary>
        public PriteTra.Common.Fields.StringField PolyneuriticLesion
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aPolyneuriticLesion]));
            }
        }
        
        /// <summary>
        /// PropulsionSystem Attribute Field.
        /// </summary>
        public PriteTra.Common.Fields.StringField PropulsionSystem
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aPropulsionSystem]));
            }
        }
        
        /// <summary>
        /// CoordinationSystem Attribute Field.
        /// </summary>
        public PriteTra.Common.Fields.StringField CoordinationSystem
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aCoordinationSystem]));
            }
        }
        
        /// <summary>
        /// ExtrapyramidalSystem Attribute Field.
        /// </summary>
        public PriteTra.Common.Fields.StringField ExtrapyramidalSystem
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aExtrapyramidalSystem]));
            }
        }
        
        /// <summary>
        /// AutonomicNervousSystem Attribute Field.
        /// </summary>
        public PriteTra.Common.Fields.StringField AutonomicNervousSystem
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aAutonomicNervousSystem]));
            }
        }
        
        /// <summary>
        /// PelvicFunctions Attribute Field.
        /// </summary>
        public PriteTra.Common.Fields.StringField PelvicFunctions
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aPelvicFunctions]));
            }
        }
        
        /// <summary>
        /// VertebralSyndrome Attribute Field.
        /// </summary>
        public PriteTra.Common.Fields.StringField VertebralSyndrome
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aVertebralSyndrome]));
            }
        }
        
        /// <summary>
        /// CdaSectionConsultationAddinfoNeuroID Attribute Field.
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionConsultationAddinfoNeuroID
        {
            get
            {
                // GuidField for the record identifier. As with the other attribute fields, the
                // value is reached through the field's Value.
                return ((PriteTra.Common.Fields.GuidField)(this.Fields[aCdaSectionConsultationAddinfoNeuroID]));
            }
        }
        
        /// <summary>
        /// Reference to a lookup value 'Шкала Глазго'.
        /// </summary>
        public EHR.Entities.EHR_RUS_BL1Q5AR6FU GlazgoScale
        {
            get
            {
                // Lookup references expose the referenced object. When the field is unset the
                // reference cast returns null rather than throwing, so callers must handle null.
                return ((EHR.Entities.EHR_RUS_BL1Q5AR6FU)(this.Fields[pGlazgoScale].Value));
            }
            set
            {
                // Stores the object in the field's Value. The getter then casts it back to this
                // lookup type.
                this.Fields[pGlazgoScale].Value = value;
            }
        }
        
        /// <summary>
        /// Reference to a lookup value 'Первые клинические симптомы'.
        /// </summary>
        public EHR.Entities.EHR_RUS_TAHO571HET FirstClinicalSymptoms
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_TAHO571HET)(this.Fields[pFirstClinicalSymptoms].Value));
            }
            set
            {
                this.Fields[pFirstClinicalSymptoms].Value = value;
            }
        }
        
        /// <summary>
        /// Reference to a lookup value 'Оценка степени тяжести инсульта'.
        /// </summary>
        public EHR.Entities.EHR_RUS_BL1Q5AR6FU StrokeSeverityAssessment
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_BL1Q5AR6FU)(this.Fields[pStrokeSeverityAssessment].Value));
            }
            set
            {
                this.Fields[pStrokeSeverityAssessment].Value = value;
            }
        }
        
        /// <summary>
        /// Reference to a lookup value 'Осуществление реабилитации в ОСРМ'.
        /// </summary>
        public EHR.Entities.EHR_RUS_4SECBSOR1E RehabilitationToSHRM
        {
            get
            {
                // Same pattern as the other lookup references: read casts the stored value, write
                // assigns it.
                return ((EHR.Entities.EHR_RUS_4SECBSOR1E)(this.Fields[pRehabilitationToSHRM].Value));
            }
            set
            {
                this.Fields[pRehabilitationToSHRM].Value = value;
            }
        }
        
        /// <summary>
        /// Reference to a lookup value 'Шкала Ренкина'.
        /// </summary>
        public EHR.Entities.EHR_RUS_R5BNFBVEJD RenkinScale
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_R5BNFBVEJD)(this.Fields[pRenkinScale].Value));
            }
            set
            {
                this.Fields[pRenkinScale].Value = value;
            }
        }
        
        /// <summary>
        /// Reference to a lookup value 'Локализация внутримозговой гематомы'.
        /// </summary>
        public EHR.Entities.EHR_RUS_RHGIR2K661 IntracerebralHematomaLocation
        {
            get
            {
                // Reference to the hematoma-location lookup. It is null until assigned.
                return ((EHR.Entities.EHR_RUS_RHGIR2K661)(this.Fields[pIntracerebralHematomaLocation].Value));
            }
            set
            {
                this.Fields[pIntracerebralHematomaLocation].Value = value;
            }
        }
        
        /// <summary>
        /// Reference to a lookup value 'Шкала Хантера-Хесса'.
        /// </summary>
        public EHR.Entities.EHR_RUS_R5BNFBVEJD HuntHessScale
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_R5BNFBVEJD)(this.Fields[pHuntHessScale].Value));
            }
            set
            {
                this.Fields[pHuntHessScale].Value = value;
            }
        }
        
        /// <summary>
        /// Reference to a complex document 'Документ CDA осмотра врача'.
        /// </summary>
        public VIMIS_CDA_CONSULTATION_DOCUMENT VimisCdaConsultationDocument
        {
            get
            {
                // Link to the owning consultation document, shared in key and type with the
                // cardiologist section.
                return ((VIMIS_CDA_CONSULTATION_DOCUMENT)(this.Fields[pVimisCdaConsultationDocument].Value));
            }
            set
            {
                this.Fields[pVimisCdaConsultationDocument].Value = value;
            }
        }
        
        /// <summary>
        /// Returns a new or existing instance of the object.
        /// </summary>
        public new static CDA_SECTION_CONSULTATION_ADDINFO_NEURO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment the object comes from the global BaseObject registry; with one it
            // comes from that apartment. The cast throws if _Entity is registered to another
            // class.
            if ((apartment == null))
            {
                // GetInstance() with no arguments binds here as GetInstance(true, null), because
                // the primaryKey overload has no default.
                return ((CDA_SECTION_CONSULTATION_ADDINFO_NEURO)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((CDA_SECTION_CONSULTATION_ADDINFO_NEURO)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Returns a new or existing instance of the object.
        /// </summary>
        public new static CDA_SECTION_CONSULTATION_ADDINFO_NEURO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Loads by primary key. A bool key would bind to the isNew overload unless it is
            // passed as object.
            if ((apartment == null))
            {
                return ((CDA_SECTION_CONSULTATION_ADDINFO_NEURO)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((CDA_SECTION_CONSULTATION_ADDINFO_NEURO)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
        
        /// <summary>
        /// Unregistered step of 1:M Consciousness.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaConsciousness = new PriteTra.Expression.StepString("Consciousness");
        
        /// <summary>
        /// Unregistered step of 1:M GeneralCerebralSymptoms.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGeneralCerebralSymptoms = new PriteTra.Expression.StepString("GeneralCerebralSymptoms");
        
        /// <summary>
        /// Unregistered step of 1:M HigherCorticalActivity.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaHigherCorticalActivity = new PriteTra.Expression.StepString("HigherCorticalActivity");
        
        /// <summary>
        /// Unregistered step of 1:M MeningealSyndrome.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaMeningealSyndrome = new PriteTra.Expression.StepString("MeningealSyndrome");
        
        /// <summary>
        /// Unregistered step of 1:M Speech.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaSpeech = new PriteTra.Expression.StepString("Speech");
        
        /// <summary>
        /// Unregistered step of 1:M CranialNerves.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCranialNerves = new PriteTra.Expression.StepString("CranialNerves");
        
        /// <summary>
        /// Unregistered step of 1:M Sensitivity.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaSensitivity = new PriteTra.Expression.StepString("Sensitivity");
        
        /// <summary>
        /// Unregistered step of 1:M SpinalLesion.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaSpinalLesion = new PriteTra.Expression.StepString("SpinalLesion");
        
        /// <summary>
        /// Unregistered step of 1:M PolyneuriticLesion.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaPolyneuriticLesion = new PriteTra.Expression.StepString("PolyneuriticLesion");
        
        /// <summary>
        /// Unregistered step of 1:M PropulsionSystem.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaPropulsionSystem = new PriteTra.Expression.StepString("PropulsionSystem");
        
        /// <summary>
        /// Unregistered step of 1:M CoordinationSystem.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCoordinationSystem = new PriteTra.Expression.StepString("CoordinationSystem");
        
        /// <summary>
        /// Unregistered step of 1:M ExtrapyramidalSystem.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaExtrapyramidalSystem = new PriteTra.Expression.StepString("ExtrapyramidalSystem");
        
        /// <summary>
        /// Unregistered step of 1:M AutonomicNervousSystem.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaAutonomicNervousSystem = new PriteTra.Expression.StepString("AutonomicNervousSystem");
        
        /// <summary>
        /// Unregistered step of 1:M PelvicFunctions.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaPelvicFunctions = new PriteTra.Expression.StepString("PelvicFunctions");
        
        /// <summary>
        /// Unregistered step of 1:M VertebralSyndrome.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaVertebralSyndrome = new PriteTra.Expression.StepString("VertebralSyndrome");
        
        /// <summary>
        /// Unregistered step of 1:M CdaSectionConsultationAddinfoNeuroID.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionConsultationAddinfoNeuroID = new PriteTra.Expression.StepString("CdaSectionConsultationAddinfoNeuroID");
        
        /// <summary>
        /// Unregistered step of 1:M GlazgoScale.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipGlazgoScale = new PriteTra.Expression.StepString("GlazgoScale");
        
        /// <summary>
        /// Unregistered step of 1:M FirstClinicalSymptoms.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipFirstClinicalSymptoms = new PriteTra.Expression.StepString("FirstClinicalSymptoms");
        
        /// <summary>
        /// Unregistered step of 1:M StrokeSeverityAssessment.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipStrokeSeverityAssessment = new PriteTra.Expression.StepString("StrokeSeverityAssessment");
        
        /// <summary>
        /// Unregistered step of 1:M RehabilitationToSHRM.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipRehabilitationToSHRM = new PriteTra.Expression.StepString("RehabilitationToSHRM");
        
        /// <summary>
        /// Unregistered step of 1:M RenkinScale.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipRenkinScale = new PriteTra.Expression.StepString("RenkinScale");
        
        /// <summary>
        /// Unregistered step of 1:M IntracerebralHematomaLocation.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipIntracerebralHematomaLocation = new PriteTra.Expression.StepString("IntracerebralHematomaLocation");
        
        /// <summary>
        /// Unregistered step of 1:M HuntHessScale.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipHuntHessScale = new PriteTra.Expression.StepString("HuntHessScale");
        
        /// <summary>
        /// Unregistered step of 1:M VimisCdaConsultationDocument.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipVimisCdaConsultationDocument = new PriteTra.Expression.StepString("VimisCdaConsultationDocument");
    }
}
