/*
 * Defines the diagnostics-result record of an ambulance card. It holds name constants for its
 * fields, typed accessors over the inherited Fields store, factory methods, defaults for new
 * records, one computed collection and validation. New records get their defaults in Initialize.
 * Before validation, GetRequiredAttributes names every path the checks read, and InternalValidate
 * then checks the diagnosis code, the posting date and the validity ranges of the referenced
 * directory entries. Several checks compare DataName with other entity names, so the same logic
 * also serves records created under other data names through the protected string constructor.
 * ChangeEntry attaches an ambulance entry to this record's ambulance event.
 */
using System;
using PriteTra;
using PriteTra.Entities;
using VCLib.Entities;
using VCLib.Common;
using IloObject = PriteTra.Common.BaseObject;
using IloApartment = PriteTra.Common.Apartment;
using AttrPath = PriteTra.Expression.Path;
using IloPathsCollection = PriteTra.Expression.PathsCollection;
using IloValidateErrorsCollection = PriteTra.Common.ValidateErrorsCollection;
using PriteTra.Common.Collections;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;



namespace AKUZ.Entities
{
#region VCBEGIN[Code];ALL

    /// <summary>
    /// Every property reads its value from Fields by one of the name constants below, so that
    /// string is the only link between a property and its stored field.
    /// </summary>
    [Serializable]
    public class DIAGNOSTICS_RESULTS : AMBULANCE_CARD_RECORD
    {

        /// <summary>
        /// The prefixes group the names: a for plain attributes, p for parent references, l for
        /// single linked child objects and c for child collections. The sia, sip, sil and sic
        /// StepString fields below carry the same strings for use as path steps.
        /// </summary>
        public const string aDecision = "Decision";
        public const string aResultDescription = "ResultDescription";
        public const string aMkb = "Mkb";
        public const string aDiagnosis = "Diagnosis";
        public const string aNumber = "Number";
        public const string aQuantity = "Quantity";
        public const string aRequiresSending = "RequiresSending";
        public const string aExecuteTime = "ExecuteTime";
        public const string aExecuteTimeTo = "ExecuteTimeTo";
        public const string aRecommendationText = "RecommendationText";
        public const string aHtmlResult = "HtmlResult";
        public const string aRouteID = "RouteID";
        public const string aResultHasAlreadyBeenPrinted = "ResultHasAlreadyBeenPrinted";
        public const string aUsingAI = "UsingAI";
        public const string pRegisterItemMain = "RegisterItemMain";
        public const string pDivision = "Division";
        public const string pResearch = "Research";
        public const string pResearchLpu = "ResearchLpu";
        public const string pV009Result = "V009Result";
        public const string pV012Outcome = "V012Outcome";
        public const string pPaymentType = "PaymentType";
        public const string pV006MedicalTerms = "V006MedicalTerms";
        public const string pResearchDivision = "ResearchDivision";
        public const string pNurse = "Nurse";
        public const string pSicknessMode = "SicknessMode";
        public const string pAddingEquipment = "AddingEquipment";
        public const string pEhrRus5ghj6na301 = "EhrRus5ghj6na301";
        public const string lAnalysisDiagnosticResultLink = "AnalysisDiagnosticResultLink";
        public const string lOnkoService = "OnkoService";
        public const string lOnkTreatmentCase = "OnkTreatmentCase";
        public const string lCdaInstrumentalResearchDocument = "CdaInstrumentalResearchDocument";
        public const string lVimisInstrumentalResearchDocument = "VimisInstrumentalResearchDocument";
        public const string cRegisterItems = "RegisterItems";
        public const string cParameters = "Parameters";
        public const string cDiagnosticsResultsFiles = "DiagnosticsResultsFiles";
        public const string cPatientAppointmentExecutions = "PatientAppointmentExecutions";
        public const string cBaseResearchProtocols = "BaseResearchProtocols";
        public const string cDiagnosticsResultsDevices = "DiagnosticsResultsDevices";
        public const string cSelectedAnalysis = "SelectedAnalysis";
        public const string ObjectDescription = "Результаты исследования";
        /// <summary>
        /// The data name passed to the base by the public constructor and used by every GetInstance
        /// lookup.
        /// </summary>
        public const string _Entity = "AKUZ.DIAGNOSTICS_RESULTS";

        #region InternalAttributes

        /// <summary>
        /// Path-step forms of the attribute names; GetRequiredAttributes builds paths from them,
        /// and InternalValidate uses them as error keys, as in ve[this, siaMkb].
        /// </summary>
        public static readonly StepString siaDecision = new StepString("Decision");
        public static readonly StepString siaResultDescription = new StepString("ResultDescription");
        public static readonly StepString siaMkb = new StepString("Mkb");
        public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
        public static readonly StepString siaNumber = new StepString("Number");
        public static readonly StepString siaQuantity = new StepString("Quantity");
        public static readonly StepString siaRequiresSending = new StepString("RequiresSending");
        public static readonly StepString siaExecuteTime = new StepString("ExecuteTime");
        public static readonly StepString siaExecuteTimeTo = new StepString("ExecuteTimeTo");
        public static readonly StepString siaRecommendationText = new StepString("RecommendationText");
        public static readonly StepString siaHtmlResult = new StepString("HtmlResult");
        public static readonly StepString siaRouteID = new StepString("RouteID");
        public static readonly StepString siaResultHasAlreadyBeenPrinted = new StepString("ResultHasAlreadyBeenPrinted");
        public static readonly StepString siaUsingAI = new StepString("UsingAI");

        #endregion

        #region ParentAttributes (Entries)

        /// <summary>
        /// Parent-reference steps are combined with steps of the referenced entity to name nested
        /// paths, for example sipV009Result followed by V009_RESULT.siaDATEBEG.
        /// </summary>
        public static readonly StepString sipRegisterItemMain = new StepString("RegisterItemMain");
        public static readonly StepString sipDivision = new StepString("Division");
        public static readonly StepString sipResearch = new StepString("Research");
        public static readonly StepString sipResearchLpu = new StepString("ResearchLpu");
        public static readonly StepString sipV009Result = new StepString("V009Result");
        public static readonly StepString sipV012Outcome = new StepString("V012Outcome");
        public static readonly StepString sipPaymentType = new StepString("PaymentType");
        public static readonly StepString sipV006MedicalTerms = new StepString("V006MedicalTerms");
        public static readonly StepString sipResearchDivision = new StepString("ResearchDivision");
        public static readonly StepString sipNurse = new StepString("Nurse");
        public static readonly StepString sipSicknessMode = new StepString("SicknessMode");
        public static readonly StepString sipAddingEquipment = new StepString("AddingEquipment");
        public static readonly StepString sipEhrRus5ghj6na301 = new StepString("EhrRus5ghj6na301");

        #endregion

        #region ChildEntries

        /// <summary>
        /// Steps for the linked objects; silOnkTreatmentCase heads the oncology code paths required
        /// for validation.
        /// </summary>
        public static readonly StepString silAnalysisDiagnosticResultLink = new StepString("AnalysisDiagnosticResultLink");
        public static readonly StepString silOnkoService = new StepString("OnkoService");
        public static readonly StepString silOnkTreatmentCase = new StepString("OnkTreatmentCase");
        public static readonly StepString silCdaInstrumentalResearchDocument = new StepString("CdaInstrumentalResearchDocument");
        public static readonly StepString silVimisInstrumentalResearchDocument = new StepString("VimisInstrumentalResearchDocument");

        #endregion

        #region Collections

        /// <summary>
        /// Collection steps; sicParameters both selects the child collection that is validated and
        /// extends the required attributes.
        /// </summary>
        public static readonly StepString sicRegisterItems = new StepString("RegisterItems");
        public static readonly StepString sicParameters = new StepString("Parameters");
        public static readonly StepString sicDiagnosticsResultsFiles = new StepString("DiagnosticsResultsFiles");
        public static readonly StepString sicPatientAppointmentExecutions = new StepString("PatientAppointmentExecutions");
        public static readonly StepString sicBaseResearchProtocols = new StepString("BaseResearchProtocols");
        public static readonly StepString sicDiagnosticsResultsDevices = new StepString("DiagnosticsResultsDevices");
        public static readonly StepString sicSelectedAnalysis = new StepString("SelectedAnalysis");

        #endregion

        #region HadesFields

        /// <summary>
        /// Each getter casts the stored field to its typed wrapper, and callers read and write
        /// through its Value, for example Number.Value and Quantity.Value in Initialize; the field
        /// object itself is never replaced here.
        /// </summary>
        public StringField Decision
        {
            get { return (StringField)Fields[aDecision]; }
        }

        public StringField ResultDescription
        {
            get { return (StringField)Fields[aResultDescription]; }
        }

        public StringField Mkb
        {
            get { return (StringField)Fields[aMkb]; }
        }

        public StringField Diagnosis
        {
            get { return (StringField)Fields[aDiagnosis]; }
        }

        public IntField Number
        {
            get { return (IntField)Fields[aNumber]; }
        }

        public IntField Quantity
        {
            get { return (IntField)Fields[aQuantity]; }
        }

        public BoolField RequiresSending
        {
            get { return (BoolField)Fields[aRequiresSending]; }
        }

        public DateTimeField ExecuteTime
        {
            get { return (DateTimeField)Fields[aExecuteTime]; }
        }

        public DateTimeField ExecuteTimeTo
        {
            get { return (DateTimeField)Fields[aExecuteTimeTo]; }
        }

        public StringField RecommendationText
        {
            get { return (StringField)Fields[aRecommendationText]; }
        }

        public GZipStringField HtmlResult
        {
            get { return (GZipStringField)Fields[aHtmlResult]; }
        }

        public BoolField ResultHasAlreadyBeenPrinted
        {
            get { return (BoolField)Fields[aResultHasAlreadyBeenPrinted]; }
        }

        public BoolField UsingAI
        {
            get { return (BoolField)Fields[aUsingAI]; }
        }

        #endregion

        #region HadesReferences

        /// <summary>
        /// Reference getters cast Fields[...].Value to the entity type and are null when nothing is
        /// set; InternalValidate relies on that, as in Division == null. Setters store the object
        /// in Value.
        /// </summary>
        public REGISTER_ITEM RegisterItemMain
        {
            get { return ((REGISTER_ITEM)Fields[pRegisterItemMain].Value); }
            set { Fields[pRegisterItemMain].Value = value; }
        }

        public DIVISION Division
        {
            get { return ((DIVISION)Fields[pDivision].Value); }
            set { Fields[pDivision].Value = value; }
        }

        public RESEARCH Research
        {
            get { return ((RESEARCH)Fields[pResearch].Value); }
            set { Fields[pResearch].Value = value; }
        }

        public LPU_MAIN ResearchLpu
        {
            get { return ((LPU_MAIN)Fields[pResearchLpu].Value); }
            set { Fields[pResearchLpu].Value = value; }
        }

        public V009_RESULT V009Result
        {
            get { return ((V009_RESULT)Fields[pV009Result].Value); }
            set { Fields[pV009Result].Value = value; }
        }

        public V012_OUTCOME V012Outcome
        {
            get { return ((V012_OUTCOME)Fields[pV012Outcome].Value); }
            set { Fields[pV012Outcome].Value = value; }
        }

        public ENUMS PaymentType
        {
            get { return ((ENUMS)Fields[pPaymentType].Value); }
            set { Fields[pPaymentType].Value = value; }
        }

        public V006_MEDICAL_TERMS V006MedicalTerms
        {
            get { return ((V006_MEDICAL_TERMS)Fields[pV006MedicalTerms].Value); }
            set { Fields[pV006MedicalTerms].Value = value; }
        }

        public DIVISION ResearchDivision
        {
            get { return ((DIVISION)Fields[pResearchDivision].Value); }
            set { Fields[pResearchDivision].Value = value; }
        }

        public POST Nurse
        {
            get { return ((POST)Fields[pNurse].Value); }
            set { Fields[pNurse].Value = value; }
        }

        public ENUMS SicknessMode
        {
            get { return ((ENUMS)Fields[pSicknessMode].Value); }
            set { Fields[pSicknessMode].Value = value; }
        }

        public ADDING_EQUIPMENT AddingEquipment
        {
            get { return ((ADDING_EQUIPMENT)Fields[pAddingEquipment].Value); }
            set { Fields[pAddingEquipment].Value = value; }
        }

        public EHR.Entities.EHR_RUS_5GHJ6NA301 EhrRus5ghj6na301
        {
            get { return ((EHR.Entities.EHR_RUS_5GHJ6NA301)Fields[pEhrRus5ghj6na301].Value); }
            set { Fields[pEhrRus5ghj6na301].Value = value; }
        }

        #endregion

        #region HadesLinkedObjects

        /// <summary>
        /// A null AnalysisDiagnosticResultLink means no linked analysis result: CalculateAttribute
        /// then leaves SelectedAnalysis alone, and InternalValidate skips joining the link's errors
        /// and may require Mkb.
        /// </summary>
        public ANALYSIS_DIAGNOSTIC_RESULT_LINK AnalysisDiagnosticResultLink
        {
            get { return ((ANALYSIS_DIAGNOSTIC_RESULT_LINK)Fields[lAnalysisDiagnosticResultLink].Value); }
            set { Fields[lAnalysisDiagnosticResultLink].Value = value; }
        }

        public ONKO_SERVICE OnkoService
        {
            get { return ((ONKO_SERVICE)Fields[lOnkoService].Value); }
            set { Fields[lOnkoService].Value = value; }
        }

        public ONK_TREATMENT_CASE OnkTreatmentCase
        {
            get { return ((ONK_TREATMENT_CASE)Fields[lOnkTreatmentCase].Value); }
            set { Fields[lOnkTreatmentCase].Value = value; }
        }

        public CDA_INSTRUMENTAL_RESEARCH_DOCUMENT CdaInstrumentalResearchDocument
        {
            get { return ((CDA_INSTRUMENTAL_RESEARCH_DOCUMENT)Fields[lCdaInstrumentalResearchDocument].Value); }
            set { Fields[lCdaInstrumentalResearchDocument].Value = value; }
        }

        public VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT VimisInstrumentalResearchDocument
        {
            get { return ((VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT)Fields[lVimisInstrumentalResearchDocument].Value); }
            set { Fields[lVimisInstrumentalResearchDocument].Value = value; }
        }

        #endregion

        #region HadesCollections

        /// <summary>
        /// Collections are returned as the field object itself, so items added through these
        /// accessors change the record's own collection. SelectedAnalysis has no accessor and is
        /// filled only in CalculateAttribute.
        /// </summary>
        public ChildList RegisterItems
        {
            get { return (ChildList)Fields[cRegisterItems]; }
        }

        public ChildList Parameters
        {
            get { return (ChildList)Fields[cParameters]; }
        }

        public ChildList DiagnosticsResultsFiles
        {
            get { return (ChildList)Fields[cDiagnosticsResultsFiles]; }
        }

        public ChildList PatientAppointmentExecutions
        {
            get { return (ChildList)Fields[cPatientAppointmentExecutions]; }
        }

        public ChildList BaseResearchProtocols
        {
            get { return (ChildList)Fields[cBaseResearchProtocols]; }
        }

        public ChildList DiagnosticsResultsDevices
        {
            get { return (ChildList)Fields[cDiagnosticsResultsDevices]; }
        }

        #endregion

        /// <summary>
        /// Fixes the data name to _Entity; the other constructors take it from the caller.
        /// </summary>
        public DIAGNOSTICS_RESULTS() : base(_Entity)
        {
        }

        /// <summary>
        /// Lets a record carry a data name other than _Entity; InternalValidate compares DataName
        /// with names such as AKUZ.PRG_DIAGNOSTICS to exempt those records from the Mkb check.
        /// </summary>
        protected DIAGNOSTICS_RESULTS(string DataName) : base(DataName)
        {
        }

        protected DIAGNOSTICS_RESULTS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor for the [Serializable] type, handing the stream to the base.
        /// </summary>
        protected DIAGNOSTICS_RESULTS(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Makes the framework build this class instead of the base type when it materialises an
        /// object from a description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return (new DIAGNOSTICS_RESULTS(od, apartment, pkValue));
        }

        /// <summary>
        /// Passes the current DataName, so an object created here keeps the data name of the record
        /// it came from.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return (new DIAGNOSTICS_RESULTS(DataName));
        }

        /// <summary>
        /// Routes creation to the given apartment, or to the static BaseObject.GetInstance when
        /// none is given. The explicit cast throws InvalidCastException if the object returned is
        /// of another type.
        /// </summary>
        public static DIAGNOSTICS_RESULTS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((DIAGNOSTICS_RESULTS)(BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((DIAGNOSTICS_RESULTS)(apartment.GetInstance(_Entity, isNew)));
            }
        }

        /// <summary>
        /// Same routing as the overload above, but it looks up an existing record by primary key.
        /// </summary>
        public static DIAGNOSTICS_RESULTS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((DIAGNOSTICS_RESULTS)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((DIAGNOSTICS_RESULTS)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }

        /// <summary>
        /// base.Initialize runs first, so the defaults set below override any value the base set
        /// for the same fields.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // ResearchLpu is set only when a main LPU is configured; GetTheSame is given this
            // record's Apartment, so the reference is obtained for that apartment.
            if ((LocalConfiguration.LpuMain != null))
            {
                ResearchLpu = LocalConfiguration.LpuMain.GetTheSame<LPU_MAIN>(Apartment);
            }
            // The branch id used for numbering is the main LPU's Code, or an empty string when no
            // main LPU is configured.
            string defaultBranchID = string.Empty;
            if ((LocalConfiguration.LpuMain != null))
            {
                defaultBranchID = LocalConfiguration.LpuMain.Code.Value;
            }
            // Takes the entry with key 1 from the enum holder for the PaymentType attribute,
            // resolved in this record's apartment.
            PaymentType = (ENUMS)BaseEnumHolder.CurrentHolder[pPaymentType, 1, Apartment];
            // The number comes from the GEN_NUMBERS sequence keyed by "AKUZ.DOCTOR_INSPECTION" and
            // the branch id, not by this entity's own name.
            Number.Value = GEN_NUMBERS.GenerateNumber("AKUZ.DOCTOR_INSPECTION", defaultBranchID);
            Quantity.Value = 1;
            ResultHasAlreadyBeenPrinted.Value = false;
            UsingAI.Value = false;
        }

        /// <summary>
        /// SelectedAnalysis is computed from the linked analysis result's TemplateSelection. With
        /// no link or an empty selection, nothing is written and the collection keeps its contents.
        /// Every other computed attribute is left to the base, so a new computed attribute needs
        /// its own branch ahead of the else.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            if ((of.Description.Name == cSelectedAnalysis))
            {
                if (AnalysisDiagnosticResultLink != null && !AnalysisDiagnosticResultLink.TemplateSelection.IsEmpty)
                {
                    ANALYSIS_TEMPLATE.SelectionToChildList((ChildList)of, AnalysisDiagnosticResultLink.TemplateSelection.Value);
                }
            }
            else
            {
                base.CalculateAttribute(of, step);
            }
        }

        /// <summary>
        /// Extends the required attributes only for a ValidationContext, adding the paths
        /// InternalValidate reads; other contexts get the base collection unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);
            if ((context is ValidationContext))
            {
                // validationAttrs is the same object as pc, so the group added to it at the end
                // goes into the collection that is returned.
                PathsCollection validationAttrs = pc;
                PathsCollection searchToValidateAttrs = new PathsCollection();

                // The group covers PostingDate, the begin and end dates of the three directory
                // references, the ambulance event, the division and Mkb, which are the values the
                // date, range and required-field checks compare. siaPostingDate and
                // sipAmbulanceEvent are inherited from the base classes.
                searchToValidateAttrs.Add(siaPostingDate);
                searchToValidateAttrs.Add(new AttrPath(
                    sipV006MedicalTerms, V006_MEDICAL_TERMS.siaDATEBEG ));
                searchToValidateAttrs.Add(new AttrPath(
                    sipV006MedicalTerms, V006_MEDICAL_TERMS.siaDATEEND ));
                searchToValidateAttrs.Add(new AttrPath(
                    sipV009Result, V009_RESULT.siaDATEBEG ));
                searchToValidateAttrs.Add(new AttrPath(
                    sipV009Result, V009_RESULT.siaDATEEND ));
                searchToValidateAttrs.Add(new AttrPath(
                    sipV012Outcome, V012_OUTCOME.siaDATEBEG ));
                searchToValidateAttrs.Add(new AttrPath(
                    sipV012Outcome, V012_OUTCOME.siaDATEEND ));
                searchToValidateAttrs.Add(sipAmbulanceEvent);
                searchToValidateAttrs.Add(sipDivision);
                searchToValidateAttrs.Add(siaMkb);
                validationAttrs.Add(searchToValidateAttrs);

                // Adds the required attributes of AKUZ.DIAGNOSTIC_PARAMS under the Parameters
                // collection, matching Validate(context, sicParameters, ve) in InternalValidate.
                pc
                    .GetCollection(sicParameters)
                    .Add(BaseObject.GetRequiredAttributes(
                        "AKUZ.DIAGNOSTIC_PARAMS", context));

                // Adds the link entity's own required attributes, because InternalValidate calls
                // AnalysisDiagnosticResultLink.Validate.
                pc
                    .GetCollection(silAnalysisDiagnosticResultLink)
                    .Add(BaseObject.GetRequiredAttributes(
                        ANALYSIS_DIAGNOSTIC_RESULT_LINK._Entity, context));

                // Oncology stage and T, N and M directory codes reached through OnkTreatmentCase,
                // which the Mkb rubric check walks.
                pc.Add(new AttrPath(
                    silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN002OnkStad, N002_OnkStad.siaDS_St));
                pc.Add(new AttrPath(
                    silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN003OnkT, N003_OnkT.siaID_T));
                pc.Add(new AttrPath(
                    silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN004OnkN, N004_OnkN.siaID_N));
                pc.Add(new AttrPath(
                    silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN005OnkM, N005_OnkM.siaID_M));
                // The event's PhysicalContracts are loaded because the Mkb-required check counts
                // them.
                pc.Add(new AttrPath(
                    sipAmbulanceEvent, AMBULANCE_EVENT.sicPhysicalContracts));
            }
            return (pc);
        }

        /// <summary>
        /// Starts from the base errors, adds the errors of the Parameters children, then adds this
        /// record's own checks.
        /// </summary>
        protected override IloValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            IloValidateErrorsCollection ve = base.InternalValidate(context);
            Validate(context, sicParameters, ve);
            // Код МКБ должен соответствовать рубрике, указанной в случае онкологического заболевания
            if (OnkTreatmentCase != null && !Mkb.IsNull)
            {
                // Takes the first non-empty code in the order stage DS_St, T DS_T, N DS_N, M DS_M;
                // later codes are ignored. For example, with DS_St empty and DS_T "C50", the
                // rubric is "C50": Mkb "C50.4" passes and "C34.1" gets the error.
                string oncoRubric =
                    (OnkTreatmentCase.N002OnkStad != null && !OnkTreatmentCase.N002OnkStad.DS_St.IsEmpty) ? OnkTreatmentCase.N002OnkStad.DS_St.Value :
                    (OnkTreatmentCase.N003OnkT != null && !OnkTreatmentCase.N003OnkT.DS_T.IsEmpty) ? OnkTreatmentCase.N003OnkT.DS_T.Value :
                    (OnkTreatmentCase.N004OnkN != null && !OnkTreatmentCase.N004OnkN.DS_N.IsEmpty) ? OnkTreatmentCase.N004OnkN.DS_N.Value :
                    (OnkTreatmentCase.N005OnkM != null && !OnkTreatmentCase.N005OnkM.DS_M.IsEmpty) ? OnkTreatmentCase.N005OnkM.DS_M.Value : null;
                // With no rubric found, Mkb is not compared at all.
                if (oncoRubric != null && !string.IsNullOrEmpty(oncoRubric) && !Mkb.Value.StartsWith(oncoRubric))
                {
                    ve[this, siaMkb] = "Код МКБ используемый в справочниках случая лечения онкологического заболевания не соответствует указанному.";
                }
            }

            // Errors of the linked analysis result are merged into this record's collection.
            if (AnalysisDiagnosticResultLink != null)
            {
                ve.Join(AnalysisDiagnosticResultLink.Validate(context));
            }
            // There are three exclusive outcomes: missing date, future date, or the range checks.
            // The range checks therefore run only on a present, non-future date. Only calendar
            // days are compared, so a posting time later today still passes, while any time
            // tomorrow fails.
            if (PostingDate.IsNull)
            {
                ve[this, siaPostingDate] = "Не указана дата проведения исследования";
            }
            else if (PostingDate.Date > LocalConfiguration.GetDateTime().Date)
            {
                ve[this, siaPostingDate] = "Дата проведения исследования не может быть больше текущей даты";
            }
            else
            {
                // Each reference is valid from DATEBEG through DATEEND, and a null DATEEND means
                // open-ended. Only a DATEBEG later than the posting date or a DATEEND earlier than
                // it fails, so a DATEEND equal to the posting date passes.
                if (V006MedicalTerms != null)
                {
                    if (V006MedicalTerms.DATEBEG.Value > PostingDate.Value
                        || (!V006MedicalTerms.DATEEND.IsNull && V006MedicalTerms.DATEEND.Value < PostingDate.Value))
                    {
                        ve[this, sipV006MedicalTerms] = "Дата проведения исследования больше(меньше) даты начала(окончания) выбранного условия.";
                    }
                }
                if (V009Result != null)
                {
                    if (V009Result.DATEBEG.Value > PostingDate.Value
                      || (!V009Result.DATEEND.IsNull && V009Result.DATEEND.Value < PostingDate.Value))
                    {
                        ve[this, sipV009Result] = "Дата проведения исследования больше(меньше) даты начала(окончания) выбранного результата.";
                    }
                }
                if (V012Outcome != null)
                {
                    if (V012Outcome.DATEBEG.Value > PostingDate.Value
                      || (!V012Outcome.DATEEND.IsNull && V012Outcome.DATEEND.Value < PostingDate.Value))
                    {
                        ve[this, sipV012Outcome] = "Дата проведения исследования больше(меньше) даты начала(окончания) выбранного исхода.";
                    }
                }
            }

            // An emergency event without Division reports on Division, and because this is an
            // else-if, the Mkb check is skipped for that record. Otherwise Mkb is required only
            // when all of these hold: no Mkb, no linked analysis result, DataName not one of the
            // four listed, an event that is not an examination, and zero physical contracts. This
            // branch reads AmbulanceEvent.PhysicalContracts, so it expects an ambulance event to
            // be set.
            if (AmbulanceEvent is EMERGENCY_EVENT && Division == null)
            {
                ve[this, sipDivision] = "Обязательное поле";
            }
            else if (Mkb.IsNull
                && AnalysisDiagnosticResultLink == null
                && DataName != "AKUZ.INTOXICATION_RESEARCH_RESULT"
                && DataName != "AKUZ.PRG_DIAGNOSTICS"
                && !(AmbulanceEvent is EXAMINATION_BASE)
                && DataName != "AKUZ.MMG_DIAGNOSTICS"
                && DataName != "AKUZ.HEARING_DIAGNOSTICS"
                && AmbulanceEvent.PhysicalContracts.Count == 0)
            {
                ve[this, siaMkb] = "Обязательное поле";
            }
            return (ve);
        }

        /// <summary>
        /// Fetches the entry again through this record's Apartment by DataIndex and PrimaryKey, so
        /// the edits land on the instance in that apartment rather than on the one passed in. It
        /// then copies this record's PostingDate and Post onto it and adds it to the event's
        /// EntryAmbulances. Both entry and AmbulanceEvent must be non-null.
        /// </summary>
        public void ChangeEntry(ENTRY_AMBULANCE entry)
        {
            var entryAmbulance =
                (ENTRY_AMBULANCE)Apartment.GetInstance(entry.DataIndex, entry.PrimaryKey);
            entryAmbulance.EntryDate.Value = PostingDate.Value;
            entryAmbulance.Resource = Post;
            var oldAmb = AmbulanceEvent;
            AmbulanceEvent = oldAmb;
            AmbulanceEvent.EntryAmbulances.Add(entryAmbulance);
        }
    }
#endregion VCEND[Code]
}
