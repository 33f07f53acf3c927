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
    /// Эпикриз по законченному случаю амбулаторный в формате CDA
    /// </summary>
    [Serializable]
    public class CDA_AMBULATORY_SUMMARY_DOCUMENT : CDA_DOCUMENT
    {
    
    /// <summary>
    /// Идентификатор эпикриза по законченному случаю амбулаторный в формате CDA
    /// </summary>
    public const string aCdaAmbulatorySummaryDocumentID = "CdaAmbulatorySummaryDocumentID";
    /// <summary>
    /// Исход обращения
    /// </summary>
    public const string pOutcomeOfInspection = "OutcomeOfInspection";
    /// <summary>
    /// Сведения об обращении пациента за медицинской помощью в амбулаторных условиях
    /// </summary>
    public const string pCardNote = "CardNote";
    /// <summary>
    /// Секция сведений амбулаторно-поликлинического обращения
    /// </summary>
    public const string lCdaSectionAmbsAmbulatoryEpicrisis = "CdaSectionAmbsAmbulatoryEpicrisis";
    /// <summary>
    /// Секция жизненно-важных показателей
    /// </summary>
    public const string lCdaSectionVitalparam = "CdaSectionVitalparam";
    /// <summary>
    /// Секция текста монографа
    /// </summary>
    public const string lCdaSectionAll = "CdaSectionAll";
    /// <summary>
    /// Диагнозы
    /// </summary>
    public const string cCdaDiagnosiss = "CdaDiagnosiss";

    /// <summary>
    /// Объект, описывающий Эпикриз по законченному случаю амбулаторный в формате CDA
    /// </summary>
    public const string ObjectDescription = "Эпикриз по законченному случаю амбулаторный в формате CDA";
    /// <summary>
    /// Идентификатор, под которым "Эпикриз по законченному случаю амбулаторный в формате CDA" описан в конфигурации
    /// </summary>
    public const string _Entity = "AKUZ.CDA_AMBULATORY_SUMMARY_DOCUMENT";
        
        /// <summary>
        /// Public constructor for a new document. It binds the object to the configuration entry
        /// named by _Entity, so that string must stay equal to the entity id in the configuration.
        /// </summary>
        public CDA_AMBULATORY_SUMMARY_DOCUMENT() : 
                base(_Entity)
        {
        }
        
        /// <summary>
        /// Takes an explicit data name instead of _Entity. KernelGetObject() uses it so the new
        /// object keeps the same data name as this one.
        /// </summary>
        protected CDA_AMBULATORY_SUMMARY_DOCUMENT(string DataName) : 
                base(DataName)
        {
        }
        
        /// <summary>
        /// The framework uses this constructor for an object built from its description and primary
        /// key inside an apartment. It only passes the arguments to the base class.
        /// </summary>
        protected CDA_AMBULATORY_SUMMARY_DOCUMENT(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Deserialization constructor. The class is marked [Serializable], and this constructor
        /// lets the base class restore the fields.
        /// </summary>
        protected CDA_AMBULATORY_SUMMARY_DOCUMENT(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        
        /// <summary>
        /// Overridden so that objects the framework creates through this factory are of this class,
        /// not of CDA_DOCUMENT.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_AMBULATORY_SUMMARY_DOCUMENT(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            return new CDA_AMBULATORY_SUMMARY_DOCUMENT(this.DataName);
        }
        /// <summary>
        /// Идентификатор объекта "Эпикриз по законченному случаю амбулаторный в формате CDA"
        /// </summary>
        public GuidField CdaAmbulatorySummaryDocumentID
        {
            get
            {
                return ((GuidField)(this.Fields[aCdaAmbulatorySummaryDocumentID]));
            }
        }
        /// <summary>
        /// This step name must equal the constant aCdaAmbulatorySummaryDocumentID. Paths built from
        /// it address the same field.
        /// </summary>
        public static readonly StepString siaCdaAmbulatorySummaryDocumentID = new StepString("CdaAmbulatorySummaryDocumentID");
        /// <summary>
        /// Исход обращения (Outcome of inspection)
        /// </summary>
        public OUTCOME_OF_INSPECTION OutcomeOfInspection
        {
            get
            {
                return ((OUTCOME_OF_INSPECTION)(this.Fields[pOutcomeOfInspection].Value));
            }
            set
            {
                this.Fields[pOutcomeOfInspection].Value = value;
            }
        }
        public static readonly StepString sipOutcomeOfInspection = new StepString("OutcomeOfInspection");
        /// <summary>
        /// Сведения об обращении пациента за медицинской помощью в амбулаторных условиях
        /// </summary>
        public CN_CDA_AMBULATORY_SUMMARY_DOCUMENT CardNote
        {
            get
            {
                return ((CN_CDA_AMBULATORY_SUMMARY_DOCUMENT)(this.Fields[pCardNote].Value));
            }
            set
            {
                this.Fields[pCardNote].Value = value;
            }
        }
        public static readonly StepString sipCardNote = new StepString("CardNote");
        /// <summary>
        /// Секция сведений амбулаторно-поликлинического обращения
        /// </summary>
        public CDA_SECTION_AMBS_AMBULATORY_EPICRISIS CdaSectionAmbsAmbulatoryEpicrisis
        {
            get
            {
                return ((CDA_SECTION_AMBS_AMBULATORY_EPICRISIS)(this.Fields[lCdaSectionAmbsAmbulatoryEpicrisis].Value));
            }
            set
            {
                this.Fields[lCdaSectionAmbsAmbulatoryEpicrisis].Value = value;
            }
        }
        public static readonly StepString silCdaSectionAmbsAmbulatoryEpicrisis = new StepString("CdaSectionAmbsAmbulatoryEpicrisis");
        /// <summary>
        /// Секция жизненно-важных показателей
        /// </summary>
        public CDA_SECTION_VITALPARAM CdaSectionVitalparam
        {
            get
            {
                return ((CDA_SECTION_VITALPARAM)(this.Fields[lCdaSectionVitalparam].Value));
            }
            set
            {
                this.Fields[lCdaSectionVitalparam].Value = value;
            }
        }
        public static readonly StepString silCdaSectionVitalparam = new StepString("CdaSectionVitalparam");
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
        public static readonly StepString silCdaSectionAll = new StepString("CdaSectionAll");
        /// <summary>
        /// Диагнозы
        /// </summary>
        public ChildList CdaDiagnosiss
        {
            get
            {
                // Returns the field object itself rather than its Value, because a ChildList holds
                // the collection of diagnoses.
                return ((ChildList)(this.Fields[cCdaDiagnosiss]));
            }
        }
        public static readonly StepString sicCdaDiagnosiss = new StepString("CdaDiagnosiss");
        /// <summary>
        /// Получить экземпляр объекта "Эпикриз по законченному случаю амбулаторный в формате CDA"
        /// </summary>
        /// <param name="isNew">Будет ли объект новым (не сохраненным в базе данных)</param>
        /// <param name="apartment">Apartment в котором объект должен быть проинициализирован</param>
        public static CDA_AMBULATORY_SUMMARY_DOCUMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the object comes from BaseObject.GetInstance. Otherwise it is
            // created in the given apartment, so a caller that works in an apartment should pass
            // it.
            if ((apartment == null))
            {
                return ((CDA_AMBULATORY_SUMMARY_DOCUMENT)(BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((CDA_AMBULATORY_SUMMARY_DOCUMENT)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        /// <summary>
        /// Получить экземпляр объекта "Эпикриз по законченному случаю амбулаторный в формате CDA"
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">Apartment в котором объект должен быть проинициализирован</param>
        public static CDA_AMBULATORY_SUMMARY_DOCUMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_AMBULATORY_SUMMARY_DOCUMENT)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((CDA_AMBULATORY_SUMMARY_DOCUMENT)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
        
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            // Adds a delete command and the default open-form command. Only the delete entry
            // passes the final true argument.
            collection.AddToAll(ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
            collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
        }
        
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection s = base.GetRequiredAttributes(context);
            // The section path is requested only for validation, so it is fetched before
            // InternalValidate reads it. Other contexts get the base list unchanged.
            if ((context is ValidationContext))
            {
                s.Add(silCdaSectionAmbsAmbulatoryEpicrisis);
            }
            return s;
        }
        
        /// <summary>
        /// Постпроверка данных объекта.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // The base class errors are kept, and this check adds to them. A missing epicrisis
            // section becomes an error on this object under that path.
            if ((this.GetAttribute(silCdaSectionAmbsAmbulatoryEpicrisis) == null))
            {
                errors[this, silCdaSectionAmbsAmbulatoryEpicrisis] = "Секция сведения амбулаторно-поликлинического обращения обязательна к заполнению";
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
                // The list is built once per instance and then reused. The sections come in this
                // order, and CdaDiagnosiss is not among them.
                if ((this.cdaSectionsPaths == null))
                {
                    this.cdaSectionsPaths = new PathsList();
                    this.cdaSectionsPaths.Add(silCdaSectionAmbsAmbulatoryEpicrisis);
                    this.cdaSectionsPaths.Add(silCdaSectionVitalparam);
                    this.cdaSectionsPaths.Add(silCdaSectionAll);
                }
                return this.cdaSectionsPaths;
            }
        }
    }
}
