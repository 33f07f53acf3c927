/*
 * Defines the conscript-consultation outcome entity on top of OUTCOME_OF_CONSULTATION. Its stored
 * fields are reached through typed accessors that look up a name constant in the inherited Fields
 * collection and cast the result. Instances come from the static GetInstance overloads, which pass
 * the entity name either to the global BaseObject factory or to a given Apartment. The
 * KernelGetObject overrides let the framework build this exact type. Initialize presets ToReport,
 * and InternalValidate and GetRequiredAttributes work as a pair: the second lists the paths the
 * first checks, so both must change together.
 */
namespace AKUZ.Entities {
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Entities;
    using PriteTra.Expression;
    using VCLib.Entities;

    
    [Serializable()]
    public class OUTCOME_OF_CONSCRIPT_CONSULTATION : OUTCOME_OF_CONSULTATION {
        
        /// <summary>
        /// Field-name keys into Fields. Each accessor below casts the entry to the type that goes
        /// with its group, so every string here must match the name under which that field is
        /// stored.
        /// </summary>
        public const string aDirectionDiagnosis = "DirectionDiagnosis";
        
        public const string aNumberOfHits = "NumberOfHits";
        
        public const string aNumberOfHitsInRajon = "NumberOfHitsInRajon";
        
        public const string aNumberOfHitsInRegion = "NumberOfHitsInRegion";
        
        public const string aToReport = "ToReport";
        
        public const string chDirectionPurpose = "DirectionPurpose";
        
        public const string chNatureOfDisease = "NatureOfDisease";
        
        public const string chTreatmentOfResidence = "TreatmentOfResidence";
        
        public const string chValidityOfDirection = "ValidityOfDirection";
        
        public const string chInspectionNotComplete = "InspectionNotComplete";
        
        public const string chInspectionLongTerm = "InspectionLongTerm";
        
        public const string chIssued = "Issued";
        
        public const string cReasonsForDiscrDiagnosis = "ReasonsForDiscrDiagnosis";
        
        public const string cCausesLongInspection = "CausesLongInspection";
        
        public const string cRecommendations = "Recommendations";
        
        /// <summary>
        /// Descriptive string for the entity; no code in this class reads it.
        /// </summary>
        public const string ObjectDescription = "Исход консультации призывника";

        /// <summary>
        /// Entity name passed to the GetInstance factories. It must equal the literal the
        /// parameterless constructor hands to the base, or the two ways of creating an object would
        /// name different entities.
        /// </summary>
        public const string _Entity = "AKUZ.OUTCOME_OF_CONSCRIPT_CONSULTATION";

        /// <summary>
        /// StepString forms of the same names, used where the framework expects a path step: as
        /// keys in ValidateErrorsCollection and as Path elements in GetRequiredAttributes.
        /// </summary>
        public static readonly StepString siaDirectionDiagnosis = new StepString("DirectionDiagnosis");

        public static readonly StepString siaNumberOfHits = new StepString("NumberOfHits");

        public static readonly StepString siaNumberOfHitsInRajon = new StepString("NumberOfHitsInRajon");

        public static readonly StepString siaNumberOfHitsInRegion = new StepString("NumberOfHitsInRegion");

        public static readonly StepString siaToReport = new StepString("ToReport");

        public static readonly StepString sichDirectionPurpose = new StepString("DirectionPurpose");

        public static readonly StepString sichNatureOfDisease = new StepString("NatureOfDisease");

        public static readonly StepString sichTreatmentOfResidence = new StepString("TreatmentOfResidence");

        public static readonly StepString sichValidityOfDirection = new StepString("ValidityOfDirection");

        public static readonly StepString sichInspectionNotComplete = new StepString("InspectionNotComplete");

        public static readonly StepString sichInspectionLongTerm = new StepString("InspectionLongTerm");

        public static readonly StepString sichIssued = new StepString("Issued");

        public static readonly StepString sicReasonsForDiscrDiagnosis = new StepString("ReasonsForDiscrDiagnosis");

        public static readonly StepString sicCausesLongInspection = new StepString("CausesLongInspection");

        public static readonly StepString sicRecommendations = new StepString("Recommendations");

        /// <summary>
        /// Public constructor that fixes the entity name to this class; the DataName overload lets
        /// a subclass supply its own name instead.
        /// </summary>
        public OUTCOME_OF_CONSCRIPT_CONSULTATION() : 
                base("AKUZ.OUTCOME_OF_CONSCRIPT_CONSULTATION") {
        }
        protected OUTCOME_OF_CONSCRIPT_CONSULTATION(string DataName) : 
                base(DataName) {
        }

        /// <summary>
        /// Used by the KernelGetObject override to bind an instance to a description, an Apartment
        /// and a primary key value.
        /// </summary>
        protected OUTCOME_OF_CONSCRIPT_CONSULTATION(IObjectDescription od, Apartment apartment, object pkValue) : 
        base(od, apartment, pkValue) {
        }
        
        /// <summary>
        /// Deserialization constructor, the standard way a [Serializable] type holding
        /// SerializationInfo state is rebuilt from a stream.
        /// </summary>
        protected OUTCOME_OF_CONSCRIPT_CONSULTATION(SerializationInfo info, StreamingContext context) : 
        base(info, context) {
        }
        
        /// <summary>
        /// Factory hook: returning a new OUTCOME_OF_CONSCRIPT_CONSULTATION here, rather than
        /// inheriting the parent's override, is what makes framework-created objects of this entity
        /// have this type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new OUTCOME_OF_CONSCRIPT_CONSULTATION(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Passes on the current DataName, so an instance created under another entity name
        /// produces its new object under that same name.
        /// </summary>
        protected override BaseObject KernelGetObject() {
            return new OUTCOME_OF_CONSCRIPT_CONSULTATION(this.DataName);
        }
        
        /// <summary>
        /// The explicit cast throws InvalidCastException if the field stored under this name has
        /// another type; the same holds for every accessor below.
        /// </summary>
        public StringField DirectionDiagnosis {
            get {
                return (StringField)(Fields[aDirectionDiagnosis]);
            }
        }
        
        public IntField NumberOfHits {
            get {
                return (IntField)(Fields[aNumberOfHits]);
            }
        }
        
        public IntField NumberOfHitsInRajon {
            get {
                return (IntField)(Fields[aNumberOfHitsInRajon]);
            }
        }
        
        public IntField NumberOfHitsInRegion {
            get {
                return (IntField)(Fields[aNumberOfHitsInRegion]);
            }
        }

        /// <summary>
        /// The only BoolField here; Initialize gives it a default of false.
        /// </summary>
        public BoolField ToReport
        {
            get
            {
                return (BoolField)(Fields[aToReport]);
            }
        }
        
        public ChoiceField DirectionPurpose {
            get {
                return (ChoiceField)(Fields[chDirectionPurpose]);
            }
        }
        
        public ChoiceField NatureOfDisease {
            get {
                return (ChoiceField)(Fields[chNatureOfDisease]);
            }
        }
        
        public ChoiceField TreatmentOfResidence {
            get {
                return (ChoiceField)(Fields[chTreatmentOfResidence]);
            }
        }
        
        public ChoiceField ValidityOfDirection {
            get {
                return (ChoiceField)(Fields[chValidityOfDirection]);
            }
        }
        
        public ChoiceField InspectionNotComplete {
            get {
                return (ChoiceField)(Fields[chInspectionNotComplete]);
            }
        }
        
        public ChoiceField InspectionLongTerm {
            get {
                return (ChoiceField)(Fields[chInspectionLongTerm]);
            }
        }
        
        public ChoiceField Issued {
            get {
                return (ChoiceField)(Fields[chIssued]);
            }
        }
        
        /// <summary>
        /// Child collections. CausesLongInspection must be non-empty whenever InspectionLongTerm
        /// has a value, and InternalValidate enforces this.
        /// </summary>
        public ChildList ReasonsForDiscrDiagnosis {
            get {
                return (ChildList)(Fields[cReasonsForDiscrDiagnosis]);
            }
        }
        
        public ChildList CausesLongInspection {
            get {
                return (ChildList)(Fields[cCausesLongInspection]);
            }
        }
        
        public ChildList Recommendations {
            get {
                return (ChildList)(Fields[cRecommendations]);
            }
        }

        /// <summary>
        /// Hides the parent's factory so callers get this type without casting. With no Apartment
        /// the global BaseObject factory is used, otherwise the given Apartment's. The cast throws
        /// if the factory returns an object of another type for _Entity.
        /// </summary>
        public new static OUTCOME_OF_CONSCRIPT_CONSULTATION GetInstance(bool isNew = true, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((OUTCOME_OF_CONSCRIPT_CONSULTATION)(BaseObject.GetInstance(_Entity, isNew)));
            }
            else {
                return ((OUTCOME_OF_CONSCRIPT_CONSULTATION)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Loads an existing instance by primary key, choosing the factory the same way as the
        /// isNew overload.
        /// </summary>
        public new static OUTCOME_OF_CONSCRIPT_CONSULTATION GetInstance(object primaryKey, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((OUTCOME_OF_CONSCRIPT_CONSULTATION)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else {
                return ((OUTCOME_OF_CONSCRIPT_CONSULTATION)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }

        /// <summary>
        /// base.Initialize runs first, so the false set here replaces any value the parent assigned
        /// to ToReport.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.ToReport.Value = false;
        }

        /// <summary>
        /// Extends the parent's error collection rather than starting a new one, so the parent's
        /// errors are kept. DirectionMKB is always required. The long-term check applies only once
        /// InspectionLongTerm has a value. For example, InspectionLongTerm = 2 with no
        /// CausesLongInspection rows gives an error on the child list. A null InspectionLongTerm
        /// skips the check whatever the list holds.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            if (this.DirectionMKB == null)
            {
                errors[this, OUTCOME_OF_CONSULTATION.siaDirectionMKB] = "Обязательное поле";
            }
            if(!InspectionLongTerm.IsNull && CausesLongInspection.Count == 0)
            {
                errors[this, OUTCOME_OF_CONSCRIPT_CONSULTATION.sicCausesLongInspection] = "Обязательное поле";
            }
            return errors;
        }

        /// <summary>
        /// For a ValidationContext only, adds the three paths InternalValidate reads on top of the
        /// parent's list. For any other context the parent's list is returned unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                paths.Add(new Path(OUTCOME_OF_CONSULTATION.siaDirectionMKB));
                paths.Add(new Path(OUTCOME_OF_CONSCRIPT_CONSULTATION.sichInspectionLongTerm));
                paths.Add(new Path(OUTCOME_OF_CONSCRIPT_CONSULTATION.sicCausesLongInspection));
            }
            return paths;
        }

        /// <summary>
        /// Named values for the ChoiceField of the same name; the nested classes below follow the
        /// same pattern for their fields.
        /// </summary>
        public static class _DirectionPurpose {
            
            public const int _1 = 1;
            
            public const int _2 = 2;
            
            public const int _3 = 3;
            
            public const int _4 = 4;
        }
        
        public static class _InspectionLongTerm {
            
            public const int _1 = 1;
            
            public const int _2 = 2;
            
            public const int _3 = 3;
        }
        
        public static class _InspectionNotComplete {
            
            public const int _0 = 0;
            
            public const int _1 = 1;
            
            public const int _2 = 2;
            
            public const int _3 = 3;
        }
        
        public static class _Issued {
            
            public const int _1 = 1;
            
            public const int _2 = 2;
        }
        
        public static class _NatureOfDisease {
            
            public const int _0 = 0;
            
            public const int _1 = 1;
            
            public const int _2 = 2;
        }
        
        public static class _TreatmentOfResidence {
            
            public const int _1 = 1;
            
            public const int _2 = 2;
            
            public const int _3 = 3;
        }
        
        public static class _ValidityOfDirection {
            
            public const int _0 = 0;
            
            public const int _1 = 1;
            
            public const int _2 = 2;
            
            public const int _3 = 3;
        }
    }
}
