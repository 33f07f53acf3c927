/*
 * Maps one athletes' medical-examination record onto the data layer. Each schema attribute name is
 * kept as a string constant, exposed as a typed field wrapper read from the inherited Fields
 * collection, and turned once into a static StepString path. Instances come from the GetInstance
 * factories, and the KernelGetObject overrides make the base produce objects of this type.
 * Initialize sets three flags to false. In a ValidationContext, GetRequiredAttributes adds the
 * four treatment attributes, and InternalValidate then checks that each true treatment flag has
 * its accompanying text filled in.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    /// <summary>
    /// The class is marked serializable, and the protected constructor taking SerializationInfo and
    /// StreamingContext hands deserialization data straight to the ANKETA base without reading
    /// anything itself.
    /// </summary>
    [Serializable]
    public class ROUTE_MAP_SPORT: ANKETA
    {
        #region Взаимодействие схемы с CLR
        
        #region Fields
        /// <summary>
        /// Each constant must be exactly the name under which the field is registered in Fields,
        /// because every typed property and every StepString path below looks it up by this text.
        /// Changing a value here changes which field all of them reach.
        /// </summary>
        public const string aHeight                          = "Height";
        public const string aWeight                          = "Weight";
        public const string aChestGirth                      = "ChestGirth";
        public const string aDynamometryRight                = "DynamometryRight";
        public const string aDynamometryLeft                 = "DynamometryLeft";
        public const string aDynamometryBack                 = "DynamometryBack";
        public const string aChestGirthInhale                = "ChestGirthInhale";
        public const string aChestGirthExhale                = "ChestGirthExhale";
        public const string aTrainingRegularity              = "TrainingRegularity";
        public const string aCompetitionParticipation        = "CompetitionParticipation";
        /// <summary>
        /// TreatmentNeeded and TreatmentNeededReason form a flag-and-text pair. InternalValidate
        /// puts an error on the reason when the flag is true and the reason is null or empty.
        /// </summary>
        public const string aTreatmentNeeded                 = "TreatmentNeeded";
        public const string aTreatmentNeededReason           = "TreatmentNeededReason";
        public const string aHealthStateEstimation           = "HealthStateEstimation";
        public const string aTrainigStateEstimation          = "TrainigStateEstimation";
        public const string aRecommendationText              = "RecommendationText";
        /// <summary>
        /// IsTreated and IsTreatedText form the second flag-and-text pair, checked the same way as
        /// TreatmentNeeded and its reason.
        /// </summary>
        public const string aIsTreated                       = "IsTreated";
        public const string aIsTreatedText                   = "IsTreatedText";
        public const string aSpan                            = "Span";
        public const string aCardioDiagnosticsResult         = "CardioDiagnosticsResult";
        public const string aLatestExaminationDate           = "LatestExaminationDate";
        public const string aHeightSit                       = "HeightSit";
        public const string aNeckSize                        = "NeckSize";
        public const string aShoulderRange                   = "ShoulderRange";
        public const string aChestGirthPause                 = "ChestGirthPause";
        public const string aPelvicRange                     = "PelvicRange";
        public const string aFrontalRidge                    = "FrontalRidge";
        public const string aSagittalRidge                   = "SagittalRidge";
        public const string aShinSizeLeft                    = "ShinSizeLeft";
        public const string aShinSizeRight                   = "ShinSizeRight";
        public const string aRestrictionsText                = "RestrictionsText";
        public const string aShoulderGirthRightCalm          = "ShoulderGirthRightCalm";
        public const string aShoulderGirthLeftCalm           = "ShoulderGirthLeftCalm";
        public const string aHipGirthRight                   = "HipGirthRight";
        public const string aHipGirthLeft                    = "HipGirthLeft";
        public const string aShoulderGirthRightStrain        = "ShoulderGirthRightStrain";
        public const string aShoulderGirthLeftStrain         = "ShoulderGirthLeftStrain";
        public const string aLungsLifeVolume                 = "LungsLifeVolume";
        public const string aPhysicalDevelopmentEstimation   = "PhysicalDevelopmentEstimation";
        public const string aAdmissionDate                   = "AdmissionDate";
        /// <summary>
        /// These three constants name choice fields, read through ChoiceField rather than a plain
        /// typed field. cSportsFunctionalResearchs names a child collection, read through
        /// ChildList.
        /// </summary>
        public const string chSportDegree                    = "SportDegree";
        public const string chAllowConclusion                = "AllowConclusion";
        public const string chPermissions                    = "Permissions";
        public const string cSportsFunctionalResearchs       = "SportsFunctionalResearchs";
        #endregion Fields

        #region Choises
        /// <summary>
        /// Eleven consecutive integer codes, 0 through 10, grouped under the SportDegree name. Each
        /// constant's name only repeats its value.
        /// </summary>
        public static class _SportDegree
        {
            public const     Int32 _0 = 0;
            public const     Int32 _1 = 1;
            public const     Int32 _2 = 2;
            public const     Int32 _3 = 3;
            public const     Int32 _4 = 4;
            public const     Int32 _5 = 5;
            public const     Int32 _6 = 6;
            public const     Int32 _7 = 7;
            public const     Int32 _8 = 8;
            public const     Int32 _9 = 9;
            public const     Int32 _10 = 10;
        }
        /// <summary>
        /// Three consecutive codes, 0 to 2, grouped under the AllowConclusion name.
        /// </summary>
        public static class _AllowConclusion
        {
            public const     Int32 _0 = 0;
            public const     Int32 _1 = 1;
            public const     Int32 _2 = 2;
        }
        /// <summary>
        /// The codes here are 1, 2, 4 and 8, each a single distinct bit. This differs from the
        /// consecutive codes of the two sets above.
        /// </summary>
        public static class _Permissions
        {
            public const     Int32 _1 = 1;
            public const     Int32 _2 = 2;
            public const     Int32 _4 = 4;
            public const     Int32 _8 = 8;
        }
        #endregion Choises

        #region Objects
        /// <summary>
        /// Human-readable description of the entity, meaning results of the athletes' medical
        /// examination. _Entity is the full entity name that the public constructor passes to the
        /// base and that both GetInstance overloads request, so changing it changes which schema
        /// entity every instance binds to.
        /// </summary>
        public const string ObjectDescription = "Результаты медосмотра спортсменов";
        public const string _Entity = "AKUZ.ROUTE_MAP_SPORT";
        /// <summary>
        /// The code of this route map in EXAMINATION_TYPE.RouteMapType (1241: read off the client (SportsExaminationListForm filters sport examinations by 1241)).
        /// </summary>
        public const int DescriptionIndex = 1241;
        /// <summary>
        /// Binds the new object to _Entity. The protected constructor that takes a string lets a
        /// derived class bind to its own entity name instead.
        /// </summary>
        public ROUTE_MAP_SPORT() : base(_Entity)
        { }
        protected ROUTE_MAP_SPORT(string DataName) : base(DataName)
        { }
        /// <summary>
        /// Builds an object for a given description, apartment and primary-key value. The
        /// three-argument KernelGetObject override is the only shown caller.
        /// </summary>
        protected ROUTE_MAP_SPORT(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
        { }
        protected ROUTE_MAP_SPORT(SerializationInfo info, StreamingContext context) : base(info, context)
        { }
        /// <summary>
        /// Overridden so that objects the base obtains through this hook are ROUTE_MAP_SPORT
        /// instances. The casts in GetInstance rely on the returned object being of this type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new ROUTE_MAP_SPORT(od, apartment, pkValue);
        }
        /// <summary>
        /// Builds a fresh instance that carries this object's DataName. A derived entity name set
        /// through the protected string constructor is therefore kept, not reset to _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new ROUTE_MAP_SPORT(DataName);
        }
        #endregion Objects

        #region Custom properties
        /// <summary>
        /// Each property returns the live field wrapper, not its value, so callers read and write
        /// through Value, as Initialize and InternalValidate do. The cast assumes that the field
        /// registered under the name has the stated wrapper type.
        /// </summary>
        public IntField Height
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aHeight];
            }
        }
        public IntField Weight
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aWeight];
            }
        }
        /// <summary>
        /// ChestGirth is held as a StringField, while ChestGirthInhale, ChestGirthExhale and
        /// ChestGirthPause are IntFields.
        /// </summary>
        public StringField ChestGirth
        {
            get
            {
                return (StringField)Fields[ROUTE_MAP_SPORT.aChestGirth];
            }
        }
        public IntField DynamometryRight
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aDynamometryRight];
            }
        }
        public IntField DynamometryLeft
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aDynamometryLeft];
            }
        }
        public IntField DynamometryBack
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aDynamometryBack];
            }
        }
        public IntField ChestGirthInhale
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aChestGirthInhale];
            }
        }
        public IntField ChestGirthExhale
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aChestGirthExhale];
            }
        }
        public StringField TrainingRegularity
        {
            get
            {
                return (StringField)Fields[ROUTE_MAP_SPORT.aTrainingRegularity];
            }
        }
        /// <summary>
        /// This is one of the three flags that Initialize sets to false.
        /// </summary>
        public BoolField CompetitionParticipation
        {
            get
            {
                return (BoolField)Fields[ROUTE_MAP_SPORT.aCompetitionParticipation];
            }
        }
        /// <summary>
        /// When this Value is true, InternalValidate requires a non-empty TreatmentNeededReason.
        /// </summary>
        public BoolField TreatmentNeeded
        {
            get
            {
                return (BoolField)Fields[ROUTE_MAP_SPORT.aTreatmentNeeded];
            }
        }
        public StringField TreatmentNeededReason
        {
            get
            {
                return (StringField)Fields[ROUTE_MAP_SPORT.aTreatmentNeededReason];
            }
        }
        public StringField HealthStateEstimation
        {
            get
            {
                return (StringField)Fields[ROUTE_MAP_SPORT.aHealthStateEstimation];
            }
        }
        public StringField TrainigStateEstimation
        {
            get
            {
                return (StringField)Fields[ROUTE_MAP_SPORT.aTrainigStateEstimation];
            }
        }
        public StringField RecommendationText
        {
            get
            {
                return (StringField)Fields[ROUTE_MAP_SPORT.aRecommendationText];
            }
        }
        /// <summary>
        /// When this Value is true, InternalValidate requires a non-empty IsTreatedText.
        /// </summary>
        public BoolField IsTreated
        {
            get
            {
                return (BoolField)Fields[ROUTE_MAP_SPORT.aIsTreated];
            }
        }
        public StringField IsTreatedText
        {
            get
            {
                return (StringField)Fields[ROUTE_MAP_SPORT.aIsTreatedText];
            }
        }
        public IntField Span
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aSpan];
            }
        }
        public StringField CardioDiagnosticsResult
        {
            get
            {
                return (StringField)Fields[ROUTE_MAP_SPORT.aCardioDiagnosticsResult];
            }
        }
        public DateTimeField LatestExaminationDate
        {
            get
            {
                return (DateTimeField)Fields[ROUTE_MAP_SPORT.aLatestExaminationDate];
            }
        }
        public IntField HeightSit
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aHeightSit];
            }
        }
        public IntField NeckSize
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aNeckSize];
            }
        }
        public IntField ShoulderRange
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aShoulderRange];
            }
        }
        public IntField ChestGirthPause
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aChestGirthPause];
            }
        }
        public IntField PelvicRange
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aPelvicRange];
            }
        }
        public IntField FrontalRidge
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aFrontalRidge];
            }
        }
        public IntField SagittalRidge
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aSagittalRidge];
            }
        }
        public IntField ShinSizeLeft
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aShinSizeLeft];
            }
        }
        public IntField ShinSizeRight
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aShinSizeRight];
            }
        }
        public StringField RestrictionsText
        {
            get
            {
                return (StringField)Fields[ROUTE_MAP_SPORT.aRestrictionsText];
            }
        }
        public IntField ShoulderGirthRightCalm
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aShoulderGirthRightCalm];
            }
        }
        public IntField ShoulderGirthLeftCalm
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aShoulderGirthLeftCalm];
            }
        }
        public IntField HipGirthRight
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aHipGirthRight];
            }
        }
        public IntField HipGirthLeft
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aHipGirthLeft];
            }
        }
        public IntField ShoulderGirthRightStrain
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aShoulderGirthRightStrain];
            }
        }
        public IntField ShoulderGirthLeftStrain
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aShoulderGirthLeftStrain];
            }
        }
        public IntField LungsLifeVolume
        {
            get
            {
                return (IntField)Fields[ROUTE_MAP_SPORT.aLungsLifeVolume];
            }
        }
        public StringField PhysicalDevelopmentEstimation
        {
            get
            {
                return (StringField)Fields[ROUTE_MAP_SPORT.aPhysicalDevelopmentEstimation];
            }
        }
        public DateTimeField AdmissionDate
        {
            get
            {
                return (DateTimeField)Fields[ROUTE_MAP_SPORT.aAdmissionDate];
            }
        }
        /// <summary>
        /// Choice properties return the ChoiceField wrapper. The nested classes above with the same
        /// names list integer codes for SportDegree, AllowConclusion and Permissions.
        /// </summary>
        public ChoiceField SportDegree
        {
            get
            {
                return (ChoiceField)Fields[ROUTE_MAP_SPORT.chSportDegree];
            }
        }
        public ChoiceField AllowConclusion
        {
            get
            {
                return (ChoiceField)Fields[ROUTE_MAP_SPORT.chAllowConclusion];
            }
        }
        public ChoiceField Permissions
        {
            get
            {
                return (ChoiceField)Fields[ROUTE_MAP_SPORT.chPermissions];
            }
        }
        /// <summary>
        /// Returns the child collection as a ChildList. Its items are reached through that list,
        /// since this class has no typed property for a single item.
        /// </summary>
        public ChildList SportsFunctionalResearchs
        {
            get
            {
                return (ChildList)Fields[ROUTE_MAP_SPORT.cSportsFunctionalResearchs];
            }
        }
        #endregion Custom properties

        #region Custom static methods
        /// <summary>
        /// Each path is built once, during static initialization, from its matching name constant.
        /// These shared instances are what GetRequiredAttributes adds to its result and what the
        /// error indexer in InternalValidate uses as its key.
        /// </summary>
        public static readonly StepString siaHeight                            = new StepString(aHeight); 
        public static readonly StepString siaWeight                            = new StepString(aWeight); 
        public static readonly StepString siaChestGirth                        = new StepString(aChestGirth); 
        public static readonly StepString siaDynamometryRight                   = new StepString(aDynamometryRight); 
        public static readonly StepString siaDynamometryLeft                   = new StepString(aDynamometryLeft); 
        public static readonly StepString siaDynamometryBack                   = new StepString(aDynamometryBack); 
        public static readonly StepString siaChestGirthInhale                  = new StepString(aChestGirthInhale); 
        public static readonly StepString siaChestGirthExhale                  = new StepString(aChestGirthExhale); 
        public static readonly StepString siaTrainingRegularity                = new StepString(aTrainingRegularity); 
        public static readonly StepString siaCompetitionParticipation          = new StepString(aCompetitionParticipation); 
        public static readonly StepString siaTreatmentNeeded                   = new StepString(aTreatmentNeeded); 
        public static readonly StepString siaTreatmentNeededReason             = new StepString(aTreatmentNeededReason); 
        public static readonly StepString siaHealthStateEstimation             = new StepString(aHealthStateEstimation); 
        public static readonly StepString siaTrainigStateEstimation            = new StepString(aTrainigStateEstimation); 
        public static readonly StepString siaRecommendationText                = new StepString(aRecommendationText); 
        public static readonly StepString siaIsTreated                         = new StepString(aIsTreated); 
        public static readonly StepString siaIsTreatedText                     = new StepString(aIsTreatedText); 
        public static readonly StepString siaSpan                              = new StepString(aSpan); 
        public static readonly StepString siaCardioDiagnosticsResult           = new StepString(aCardioDiagnosticsResult); 
        public static readonly StepString siaLatestExaminationDate             = new StepString(aLatestExaminationDate); 
        public static readonly StepString siaHeightSit                         = new StepString(aHeightSit); 
        public static readonly StepString siaNeckSize                          = new StepString(aNeckSize); 
        public static readonly StepString siaShoulderRange                     = new StepString(aShoulderRange); 
        public static readonly StepString siaChestGirthPause                   = new StepString(aChestGirthPause); 
        public static readonly StepString siaPelvicRange                       = new StepString(aPelvicRange); 
        public static readonly StepString siaFrontalRidge                      = new StepString(aFrontalRidge); 
        public static readonly StepString siaSagittalRidge                     = new StepString(aSagittalRidge); 
        public static readonly StepString siaShinSizeLeft                      = new StepString(aShinSizeLeft); 
        public static readonly StepString siaShinSizeRight                     = new StepString(aShinSizeRight); 
        public static readonly StepString siaRestrictionsText                  = new StepString(aRestrictionsText); 
        public static readonly StepString siaShoulderGirthRightCalm            = new StepString(aShoulderGirthRightCalm); 
        public static readonly StepString siaShoulderGirthLeftCalm             = new StepString(aShoulderGirthLeftCalm); 
        public static readonly StepString siaHipGirthRight                     = new StepString(aHipGirthRight); 
        public static readonly StepString siaHipGirthLeft                      = new StepString(aHipGirthLeft); 
        public static readonly StepString siaShoulderGirthRightStrain          = new StepString(aShoulderGirthRightStrain); 
        public static readonly StepString siaShoulderGirthLeftStrain           = new StepString(aShoulderGirthLeftStrain); 
        public static readonly StepString siaLungsLifeVolume                   = new StepString(aLungsLifeVolume); 
        public static readonly StepString siaPhysicalDevelopmentEstimation     = new StepString(aPhysicalDevelopmentEstimation); 
        public static readonly StepString siaAdmissionDate                     = new StepString(aAdmissionDate); 
        public static readonly StepString sichSportDegree                      = new StepString(chSportDegree);
        public static readonly StepString sichAllowConclusion                  = new StepString(chAllowConclusion);
        public static readonly StepString sichPermissions                      = new StepString(chPermissions);
        public static readonly StepString sicSportsFunctionalResearchs         = new StepString(cSportsFunctionalResearchs);
        #endregion  Custom static methods

        #region Factory methods
        /// <summary>
        /// Passes isNew through unchanged. With apartment null, the static BaseObject.GetInstance
        /// serves the request; otherwise the given apartment does. The result is cast to this type
        /// in both cases. A call with no arguments resolves to this overload, because the other one
        /// needs a primaryKey.
        /// </summary>
        public static ROUTE_MAP_SPORT GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            return apartment == null ? (ROUTE_MAP_SPORT)BaseObject.GetInstance(ROUTE_MAP_SPORT._Entity, isNew) : (ROUTE_MAP_SPORT)apartment.GetInstance(ROUTE_MAP_SPORT._Entity, isNew);
        }
        /// <summary>
        /// Loads by primary key, with the same apartment-or-static routing. The overload is chosen
        /// by static type: GetInstance(true) binds to the Boolean overload, while a key typed as
        /// Object, even a boxed bool, comes here.
        /// </summary>
        public static ROUTE_MAP_SPORT GetInstance(Object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (ROUTE_MAP_SPORT)BaseObject.GetInstance(ROUTE_MAP_SPORT._Entity, primaryKey) : (ROUTE_MAP_SPORT)apartment.GetInstance(ROUTE_MAP_SPORT._Entity, primaryKey);
        }
        #endregion Factory methods

        #region Get required attributes
        /// <summary>
        /// Starts from the base's paths. Only when the context is a ValidationContext does it add
        /// IsTreated, IsTreatedText, TreatmentNeeded and TreatmentNeededReason, so that every
        /// attribute InternalValidate reads is part of the requested set. Any other context gets
        /// the base set unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var res = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                res.Add(siaIsTreated);
                res.Add(siaIsTreatedText);
                res.Add(siaTreatmentNeeded);
                res.Add(siaTreatmentNeededReason);
            }
            return res;
        }
        #endregion

        #region Validate
        /// <summary>
        /// Adds at most two errors to those from the base, each keyed by this object and the path
        /// of the missing text. For example, with IsTreated true and IsTreatedText empty, the error
        /// goes on siaIsTreatedText. With IsTreated false, that text is never examined, whatever it
        /// holds.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var res = base.InternalValidate(context);
            if (this.IsTreated.Value &&
                String.IsNullOrEmpty(this.IsTreatedText.Value))
            {
                // The message asks the user to fill in the text of the treatment given.
                res[this, siaIsTreatedText] = "Заполните текст проведенного лечения";
            }
            if (this.TreatmentNeeded.Value &&
                String.IsNullOrEmpty(this.TreatmentNeededReason.Value))
            {
                // The message asks the user to fill in the justification for why treatment is
                // needed.
                res[this, siaTreatmentNeededReason] = "Заполните обоснование необходимости лечения";
            }
            return res;
        }
        #endregion
        
        #region Initialize
        /// <summary>
        /// The three flags are assigned after base.Initialize, so these false values hold whatever
        /// the base sets. Both conditions in InternalValidate therefore start out false, and a
        /// fresh record with empty texts passes those two checks.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            IsTreated.Value = false;
            TreatmentNeeded.Value = false;
            CompetitionParticipation.Value = false;
        }
        #endregion
        #endregion Взаимодействие схемы с CLR
    }
}
