/*
 * Defines the biochemical blood analysis record as a PREGNANT_RECORD subtype with seventeen
 * numeric results. Sixteen are DecimalFields and PTI is an IntField. Each result is reached
 * through a typed accessor that looks up the inherited Fields collection by its name constant, and
 * the StepString copies give the same names as paths. GetInstance and the KernelGetObject
 * overrides create or load instances of this concrete type. No validation is overridden, so only
 * the base record's rules apply.
 */
namespace AKUZ.Entities {
    using System;
    using System.Runtime.Serialization;
    using System.Security.Principal;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Description;
    using PriteTra.Common.Fields;
    using PriteTra.Expression;
    using STOR;
    using STOR.Entities;
    using OBSC.Entities;
    
    /// <summary>Биохимический анализ крови (AKUZ.BIOCHEMICAL_BLOOD_ANALYSIS)</summary>
    [Serializable()]
    public class BIOCHEMICAL_BLOOD_ANALYSIS : PREGNANT_RECORD {
        #region " Constructor "

        /// <summary>
        /// Uses the same literal as _Entity. The two must match so that instances created here and
        /// looked up through GetInstance are the same entity.
        /// </summary>
        public BIOCHEMICAL_BLOOD_ANALYSIS() : base("AKUZ.BIOCHEMICAL_BLOOD_ANALYSIS") {
        }
        protected BIOCHEMICAL_BLOOD_ANALYSIS(string DataName) : base(DataName) {
        }
        protected BIOCHEMICAL_BLOOD_ANALYSIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
        }
        /// <summary>
        /// Deserialization is handled entirely by the base class; this class adds no fields of its
        /// own.
        /// </summary>
        protected BIOCHEMICAL_BLOOD_ANALYSIS(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    
        /// <summary>
        /// Factory hook that returns this subtype, which the casts in GetInstance depend on.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new BIOCHEMICAL_BLOOD_ANALYSIS(od, apartment, pkValue);
        }
       
        protected override BaseObject KernelGetObject() {
            return new BIOCHEMICAL_BLOOD_ANALYSIS(base.DataName);
        }
        #endregion

        // Fields
        public const string aProtein = "Protein";
        
        public const string aFibrinogen = "Fibrinogen";
        
        public const string aSRB = "SRB";
        
        public const string aUrea = "Urea";
        
        public const string aCreatinine = "Creatinine";
        
        public const string aHolestirin = "Holestirin";
        
        /// <summary>
        /// The TransamimnazaAST and TransamimnazaALT spellings are the storage keys as they stand;
        /// changing them would point the accessors at different field names.
        /// </summary>
        public const string aTransamimnazaAST = "TransamimnazaAST";
        
        public const string aTransamimnazaALT = "TransamimnazaALT";
        
        public const string aThymol = "Thymol";
        
        public const string aSulem = "Sulem";
        
        public const string aBillirubin = "Billirubin";
        
        public const string aPTI = "PTI";
        
        public const string aBloodGlucose = "BloodGlucose";
        
        public const string aTTG = "TTG";
        
        public const string aT4 = "T4";
        
        public const string aAlkalinePhosphatase = "AlkalinePhosphatase";
        
        public const string aSerumIron = "SerumIron";
        
        /// <summary>
        /// Path form of each result name, for code that refers to fields by path rather than by
        /// accessor.
        /// </summary>
        public static readonly StepString siaProtein = new StepString("Protein");
        
        public static readonly StepString siaFibrinogen = new StepString("Fibrinogen");
        
        public static readonly StepString siaSRB = new StepString("SRB");
        
        public static readonly StepString siaUrea = new StepString("Urea");
        
        public static readonly StepString siaCreatinine = new StepString("Creatinine");
        
        public static readonly StepString siaHolestirin = new StepString("Holestirin");
        
        public static readonly StepString siaTransamimnazaAST = new StepString("TransamimnazaAST");
        
        public static readonly StepString siaTransamimnazaALT = new StepString("TransamimnazaALT");
        
        public static readonly StepString siaThymol = new StepString("Thymol");
        
        public static readonly StepString siaSulem = new StepString("Sulem");
        
        public static readonly StepString siaBillirubin = new StepString("Billirubin");
        
        public static readonly StepString siaPTI = new StepString("PTI");
        
        public static readonly StepString siaBloodGlucose = new StepString("BloodGlucose");
        
        public static readonly StepString siaTTG = new StepString("TTG");
        
        public static readonly StepString siaT4 = new StepString("T4");
        
        public static readonly StepString siaAlkalinePhosphatase = new StepString("AlkalinePhosphatase");
        
        public static readonly StepString siaSerumIron = new StepString("SerumIron");

        /// <summary>
        /// Human-readable description of the entity. The entity key is _Entity.
        /// </summary>
        public const string ObjectDescription = "Биохимический анализ крови";

        public const string _Entity = "AKUZ.BIOCHEMICAL_BLOOD_ANALYSIS";


        #region " Fields "
        #region " Protein "
        /// <summary>Протеин (г/л)</summary>
        public DecimalField Protein {
            get {
                // The units in the summaries are descriptive only. The DecimalField stores
                // whatever number is given, with no conversion or range check in this class.
                return ((DecimalField)(base.Fields[aProtein]));
            }
        }
        #endregion

        #region " Fibrinogen "
        /// <summary>Фибриноген (г/л)</summary>
        public DecimalField Fibrinogen {
            get {
                return ((DecimalField)(base.Fields[aFibrinogen]));
            }
        }
        #endregion

        #region " SRB "
        /// <summary>СРБ (г/л)</summary>
        public DecimalField SRB {
            get {
                return ((DecimalField)(base.Fields[aSRB]));
            }
        }
        #endregion

        #region " Urea "
        /// <summary>Мочевина (г/л)</summary>
        public DecimalField Urea {
            get {
                return ((DecimalField)(base.Fields[aUrea]));
            }
        }
        #endregion

        #region " Creatinine "
        /// <summary>Креатинин (мкмоль/л)</summary>
        public DecimalField Creatinine {
            get {
                return ((DecimalField)(base.Fields[aCreatinine]));
            }
        }
        #endregion

        #region " Holestirin "
        /// <summary>Холестерин (ммоль/л)</summary>
        public DecimalField Holestirin {
            get {
                return ((DecimalField)(base.Fields[aHolestirin]));
            }
        }
        #endregion

        #region " TransamimnazaAST "
        /// <summary>Трансаминаза - АСТ</summary>
        public DecimalField TransamimnazaAST {
            get {
                return ((DecimalField)(base.Fields[aTransamimnazaAST]));
            }
        }
        #endregion

        #region " TransamimnazaALT "
        /// <summary>Трансаминаза - АЛТ</summary>
        public DecimalField TransamimnazaALT {
            get {
                return ((DecimalField)(base.Fields[aTransamimnazaALT]));
            }
        }
        #endregion

        #region " Thymol "
        /// <summary>Тимол (ед)</summary>
        public DecimalField Thymol {
            get {
                return ((DecimalField)(base.Fields[aThymol]));
            }
        }
        #endregion

        #region " Sulem "
        /// <summary>Сулема (ед)</summary>
        public DecimalField Sulem {
            get {
                return ((DecimalField)(base.Fields[aSulem]));
            }
        }
        #endregion

        #region " Billirubin "
        /// <summary>Билирубин (общ)(мкмоль/л)</summary>
        public DecimalField Billirubin {
            get {
                return ((DecimalField)(base.Fields[aBillirubin]));
            }
        }
        #endregion

        #region " PTI "
        /// <summary>ПТИ</summary>
        public IntField PTI {
            get {
                // PTI is the only integer result. Casting its field to DecimalField, or any other
                // result to IntField, would throw InvalidCastException.
                return ((IntField)(base.Fields[aPTI]));
            }
        }
        #endregion

        #region " BloodGlucose "
        /// <summary>Глюкоза крови (ммоль/л)</summary>
        public DecimalField BloodGlucose {
            get {
                return ((DecimalField)(base.Fields[aBloodGlucose]));
            }
        }
        #endregion

        #region " TTG "
        /// <summary>ТТГ</summary>
        public DecimalField TTG {
            get {
                return ((DecimalField)(base.Fields[aTTG]));
            }
        }
        #endregion

        #region " T4 "
        /// <summary>Т4</summary>
        public DecimalField T4 {
            get {
                return ((DecimalField)(base.Fields[aT4]));
            }
        }
        #endregion

        #region " AlkalinePhosphatase "
        /// <summary>Щелочная фосфатаза</summary>
        public DecimalField AlkalinePhosphatase {
            get {
                return ((DecimalField)(base.Fields[aAlkalinePhosphatase]));
            }
        }
        #endregion

        #region " SerumIron "
        /// <summary>Железо сывортки</summary>
        public DecimalField SerumIron {
            get {
                return ((DecimalField)(base.Fields[aSerumIron]));
            }
        }
        #endregion
        #endregion

    #region " GetInstance methods "

        /// <summary>
        /// Creates an instance through the given apartment, or through BaseObject.GetInstance when
        /// the apartment is null.
        /// </summary>
        public static BIOCHEMICAL_BLOOD_ANALYSIS GetInstance(bool isNew = true, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((BIOCHEMICAL_BLOOD_ANALYSIS)(BaseObject.GetInstance(_Entity, isNew)));
            } else {
                return ((BIOCHEMICAL_BLOOD_ANALYSIS)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Loads an existing analysis by primary key with the same apartment routing.
        /// </summary>
        public static BIOCHEMICAL_BLOOD_ANALYSIS GetInstance(object primaryKey, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((BIOCHEMICAL_BLOOD_ANALYSIS)(BaseObject.GetInstance(_Entity, primaryKey)));
            } else {
                return ((BIOCHEMICAL_BLOOD_ANALYSIS)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
    #endregion    

    
    }
}
