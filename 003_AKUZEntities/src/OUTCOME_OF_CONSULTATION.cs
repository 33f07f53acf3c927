/*
 * Defines the consultation outcome entity that OUTCOME_OF_CONSCRIPT_CONSULTATION builds on. On top
 * of OUTCOME_OF_INSPECTION it adds a free-text defects field, four defect choice fields and two
 * references to other entities. The value fields are reached through accessors that cast entries
 * of the inherited Fields collection. The two reference properties read and write the field's
 * Value directly. GetInstance overloads pick the global or an Apartment factory, KernelGetObject
 * lets the framework create this type, and Initialize zeroes the defect choices.
 */
namespace AKUZ.Entities {
    using System;
    using System.Runtime.Serialization;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Entities;
    using PriteTra.Expression;
    using VCLib.Entities;

    
    [Serializable()]
    public class OUTCOME_OF_CONSULTATION : OUTCOME_OF_INSPECTION {
        
        /// <summary>
        /// Field-name keys into Fields. The p-prefixed names hold references read and written
        /// through Value rather than typed field objects.
        /// </summary>
        public const string aOthersDefects = "OthersDefects";
        
        public const string chTreatmentDefects = "TreatmentDefects";
        
        public const string chDesignDefects = "DesignDefects";
        
        public const string chTransportDefects = "TransportDefects";
        
        public const string chDiagnosticDefects = "DiagnosticDefects";
        
        public const string pOutcome = "Outcome";
        
        public const string pLpuMain = "LpuMain";
        
        public const string ObjectDescription = "Исход консультации";

        /// <summary>
        /// Entity name given to the GetInstance factories; it matches the literal passed by the
        /// parameterless constructor.
        /// </summary>
        public const string _Entity = "AKUZ.OUTCOME_OF_CONSULTATION";

        /// <summary>
        /// StepString forms of the field names, for use as path steps such as validation error
        /// keys.
        /// </summary>
        public static readonly StepString siaOthersDefects = new StepString("OthersDefects");

        public static readonly StepString sichTreatmentDefects = new StepString("TreatmentDefects");

        public static readonly StepString sichDesignDefects = new StepString("DesignDefects");

        public static readonly StepString sichTransportDefects = new StepString("TransportDefects");

        public static readonly StepString sichDiagnosticDefects = new StepString("DiagnosticDefects");

        public static readonly StepString sipOutcome = new StepString("Outcome");

        public static readonly StepString sipLpuMain = new StepString("LpuMain");

        public OUTCOME_OF_CONSULTATION() : 
                base("AKUZ.OUTCOME_OF_CONSULTATION") {
        }
        protected OUTCOME_OF_CONSULTATION(string DataName) : 
                base(DataName) {
        }

        protected OUTCOME_OF_CONSULTATION(IObjectDescription od, Apartment apartment, object pkValue) : 
        base(od, apartment, pkValue) {
        }
        
        protected OUTCOME_OF_CONSULTATION(SerializationInfo info, StreamingContext context) : 
        base(info, context) {
        }
        
        /// <summary>
        /// Returns this exact type, so framework-created objects of this entity are
        /// OUTCOME_OF_CONSULTATION rather than the parent type. Subclasses override it again for
        /// the same reason.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new OUTCOME_OF_CONSULTATION(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject() {
            return new OUTCOME_OF_CONSULTATION(this.DataName);
        }
        
        public StringField OthersDefects {
            get {
                return (StringField)(Fields[aOthersDefects]);
            }
        }
        
        public ChoiceField TreatmentDefects {
            get {
                return (ChoiceField)(Fields[chTreatmentDefects]);
            }
        }
        
        public ChoiceField DesignDefects {
            get {
                return (ChoiceField)(Fields[chDesignDefects]);
            }
        }
        
        public ChoiceField TransportDefects {
            get {
                return (ChoiceField)(Fields[chTransportDefects]);
            }
        }
        
        public ChoiceField DiagnosticDefects {
            get {
                return (ChoiceField)(Fields[chDiagnosticDefects]);
            }
        }
        
        /// <summary>
        /// Unlike the Field accessors, this returns the stored value itself. The cast yields null
        /// for an empty reference and throws if the value is of some other type. The setter writes
        /// through to the same field.
        /// </summary>
        public ENUMS Outcome {
            get {
                return ((ENUMS)(Fields[pOutcome].Value));
            }
            set {
                Fields[pOutcome].Value = value;
            }
        }
        
        /// <summary>
        /// Same pattern as Outcome, for the referenced LPU_MAIN object.
        /// </summary>
        public LPU_MAIN LpuMain {
            get {
                return ((LPU_MAIN)(Fields[pLpuMain].Value));
            }
            set {
                Fields[pLpuMain].Value = value;
            }
        }

        /// <summary>
        /// With no Apartment the global BaseObject factory is used, otherwise the Apartment's; the
        /// result is cast to this type.
        /// </summary>
        public new static OUTCOME_OF_CONSULTATION GetInstance(bool isNew = true, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((OUTCOME_OF_CONSULTATION)(BaseObject.GetInstance(_Entity, isNew)));
            }
            else {
                return ((OUTCOME_OF_CONSULTATION)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        public new static OUTCOME_OF_CONSULTATION GetInstance(object primaryKey, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((OUTCOME_OF_CONSULTATION)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else {
                return ((OUTCOME_OF_CONSULTATION)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }

        /// <summary>
        /// Runs after base.Initialize, so the four defect choices start at 0 whatever the parent
        /// set. 0 is not among the constants in the nested classes below.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.TreatmentDefects.Value = 0;
            this.DesignDefects.Value = 0;
            this.TransportDefects.Value = 0;
            this.DiagnosticDefects.Value = 0;
        }

        /// <summary>
        /// Constants for the defect choice fields. Each value is a distinct power of two, so any
        /// sum of them can be split back into its parts, and the 0 from Initialize contains none.
        /// For example, 2 + 8 = 10 still shows both 2 and 8 as set bits.
        /// </summary>
        public static class _DesignDefects {
            
            public const int _2 = 2;
            
            public const int _4 = 4;
            
            public const int _8 = 8;
            
            public const int _16 = 16;
        }

        public static class _DiagnosticDefects {
            
            public const int _2 = 2;
            
            public const int _4 = 4;
            
            public const int _8 = 8;
            
            public const int _16 = 16;
            
            public const int _32 = 32;
            
            public const int _64 = 64;
            
            public const int _128 = 128;
            
            public const int _256 = 256;
            
            public const int _512 = 512;
            
            public const int _2048 = 2048;
            
            public const int _4096 = 4096;
            
            public const int _1024 = 1024;
        }
        
        public static class _TransportDefects {
            
            public const int _2 = 2;
            
            public const int _4 = 4;
        }
        
        public static class _TreatmentDefects {
            
            public const int _2 = 2;
            
            public const int _4 = 4;
            
            public const int _8 = 8;
            
            public const int _16 = 16;
        }
    }

}
