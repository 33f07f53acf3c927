/*
 * Defines the newborn Apgar-assessment record as a data object, with named access to its stored
 * values. It exposes a key, a score, six choice fields and a link to a newborn development
 * history, all read from the inherited Fields collection by name. The string constants name those
 * fields, and the StepString copies wrap the same names for use as paths. GetInstance and the
 * KernelGetObject overrides create or load instances, and the nested static classes list the
 * integer codes each choice field accepts.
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
    
    /// <summary>Оценка состояния новорожденного по шкале АПГАР (AKUZ.APGAR_ASSESSMENT_OF_NEWBORN)</summary>
    [Serializable()]
    public class APGAR_ASSESSMENT_OF_NEWBORN : AKUZDataObject {
        #region " Constructor "

        /// <summary>
        /// Passes the entity name to the base class. The name is spelled the same as _Entity, so
        /// changing one without the other would split the class from the entity that GetInstance
        /// looks up.
        /// </summary>
        public APGAR_ASSESSMENT_OF_NEWBORN() : base("AKUZ.APGAR_ASSESSMENT_OF_NEWBORN") {
        }
        /// <summary>
        /// Takes an explicit data name so that KernelGetObject() can build a copy that carries over
        /// whatever name the current instance was created with.
        /// </summary>
        protected APGAR_ASSESSMENT_OF_NEWBORN(string DataName) : base(DataName) {
        }
        /// <summary>
        /// Used by the loading path in KernelGetObject: the description, apartment and primary key
        /// go straight through to the base constructor.
        /// </summary>
        protected APGAR_ASSESSMENT_OF_NEWBORN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
        }
        /// <summary>
        /// Deserialization constructor. It rebuilds the object entirely through the base class,
        /// because this class adds no state of its own beyond the Fields entries.
        /// </summary>
        protected APGAR_ASSESSMENT_OF_NEWBORN(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    
        /// <summary>
        /// Factory hook the base class calls in place of a constructor. Returning this concrete
        /// type is what lets the casts in GetInstance succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new APGAR_ASSESSMENT_OF_NEWBORN(od, apartment, pkValue);
        }
       
        /// <summary>
        /// Reuses base.DataName instead of the literal entity name, so a copy keeps the name of the
        /// instance it came from.
        /// </summary>
        protected override BaseObject KernelGetObject() {
            return new APGAR_ASSESSMENT_OF_NEWBORN(base.DataName);
        }
        #endregion

        // Fields
        public const string aApgarAssessmentOfNewbornID = "ApgarAssessmentOfNewbornID";
        
        /// <summary>
        /// Rating is stored as a separate integer field. Nothing in this class computes it from the
        /// choice fields, so it changes only when a caller sets it.
        /// </summary>
        public const string aRating = "Rating";
        
        /// <summary>
        /// The p prefix marks the name used by the object-valued NewbornDevelopmentHistory
        /// property, as opposed to the plain field accessors.
        /// </summary>
        public const string pNewbornDevelopmentHistory = "NewbornDevelopmentHistory";
        
        // Choice fields
        public const string chTimeAfterBirth = "TimeAfterBirth";
        
        /// <summary>
        /// Each ch constant is the storage key of a ChoiceField. The integer codes that field
        /// accepts are listed in the matching nested class further down.
        /// </summary>
        public const string chHeartbeat = "Heartbeat";
        
        public const string chBreathing = "Breathing";
        
        public const string chColorSkin = "ColorSkin";
        
        public const string chMuscleTone = "MuscleTone";
        
        public const string chReflexes = "Reflexes";
        
        /// <summary>
        /// StepString versions of the same names, used where a field path is needed rather than a
        /// key. In the inoculation record, for example, validation uses them to mark required paths
        /// and to attach errors.
        /// </summary>
        public static readonly StepString siaApgarAssessmentOfNewbornID = new StepString("ApgarAssessmentOfNewbornID");
        
        public static readonly StepString siaRating = new StepString("Rating");
        
        public static readonly StepString sipNewbornDevelopmentHistory = new StepString("NewbornDevelopmentHistory");
        // Choice steps
        public static readonly StepString sichTimeAfterBirth = new StepString("TimeAfterBirth");

        public static readonly StepString sichHeartbeat = new StepString("Heartbeat");

        public static readonly StepString sichBreathing = new StepString("Breathing");

        public static readonly StepString sichColorSkin = new StepString("ColorSkin");

        public static readonly StepString sichMuscleTone = new StepString("MuscleTone");

        public static readonly StepString sichReflexes = new StepString("Reflexes");


        public const string ObjectDescription = "Оценка состояния новорожденного по шкале АПГАР";

        public const string _Entity = "AKUZ.APGAR_ASSESSMENT_OF_NEWBORN";


        #region " Fields "
        #region " ApgarAssessmentOfNewbornID "
        /// <summary>Первичный ключ</summary>
        public GuidField ApgarAssessmentOfNewbornID {
            get {
                // The explicit cast throws InvalidCastException if the stored field is not a
                // GuidField. The field's type and its name constant therefore have to agree.
                return ((GuidField)(base.Fields[aApgarAssessmentOfNewbornID]));
            }
        }
        #endregion

        #region " Rating "
        /// <summary>Количество баллов</summary>
        public IntField Rating {
            get {
                return ((IntField)(base.Fields[aRating]));
            }
        }
        #endregion
        #endregion

        #region " Choices "
        #region " TimeAfterBirth "
        /// <summary>Время после рождения</summary>
        public ChoiceField TimeAfterBirth {
            get {
                // Returns the field object, not its value. Callers read or write .Value and test
                // IsNull on it.
                return ((ChoiceField)(base.Fields[chTimeAfterBirth]));
            }
        }
        #endregion

        #region " Heartbeat "
        /// <summary>Сердцебиение</summary>
        public ChoiceField Heartbeat {
            get {
                return ((ChoiceField)(base.Fields[chHeartbeat]));
            }
        }
        #endregion

        #region " Breathing "
        /// <summary>Дыхание</summary>
        public ChoiceField Breathing {
            get {
                return ((ChoiceField)(base.Fields[chBreathing]));
            }
        }
        #endregion

        #region " ColorSkin "
        /// <summary>Цвет кожи</summary>
        public ChoiceField ColorSkin {
            get {
                return ((ChoiceField)(base.Fields[chColorSkin]));
            }
        }
        #endregion

        #region " MuscleTone "
        /// <summary>Мышечный тонус</summary>
        public ChoiceField MuscleTone {
            get {
                return ((ChoiceField)(base.Fields[chMuscleTone]));
            }
        }
        #endregion

        #region " Reflexes "
        /// <summary>Рефлексы</summary>
        public ChoiceField Reflexes {
            get {
                return ((ChoiceField)(base.Fields[chReflexes]));
            }
        }
        #endregion
        #endregion

        #region " Properties "
        #region " NewbornDevelopmentHistory "
        /// <summary>История развития новорожденного</summary>
        public NEWBORN_DEVELOPMENT_HISTORY NewbornDevelopmentHistory {
            get {
                // Reads the field's Value and casts it. An empty value comes back as null, and a
                // value of any other type throws InvalidCastException.
                return ((NEWBORN_DEVELOPMENT_HISTORY)(base.Fields[pNewbornDevelopmentHistory].Value));
            }
            set {
                // Stores the object as the field's Value, so assigning null clears the link.
                base.Fields[pNewbornDevelopmentHistory].Value = value;
            }
        }
        #endregion
        #endregion
        
        // Choice typedefs
        public static class _Breathing {
            /// <summary>
            /// Breathing, like the other scored choices below, accepts the three codes 0, 1 and 2.
            /// </summary>
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        public static class _ColorSkin {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        public static class _Heartbeat {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        public static class _MuscleTone {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        public static class _Reflexes {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        /// <summary>
        /// TimeAfterBirth accepts only two codes, 0 and 1, unlike the three-code scored choices.
        /// </summary>
        public static class _TimeAfterBirth {
            public const int _0 = 0;
            public const int _1 = 1;
        }
    #region " GetInstance methods "

        /// <summary>
        /// With no apartment, the call goes to the static BaseObject.GetInstance; otherwise it goes
        /// to the given apartment. isNew is forwarded unchanged, and a null result stays null
        /// through the cast.
        /// </summary>
        public static APGAR_ASSESSMENT_OF_NEWBORN GetInstance(bool isNew = true, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((APGAR_ASSESSMENT_OF_NEWBORN)(BaseObject.GetInstance(_Entity, isNew)));
            } else {
                return ((APGAR_ASSESSMENT_OF_NEWBORN)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Same routing as the isNew overload, but passes a primary key, which should match the
        /// Guid type of ApgarAssessmentOfNewbornID.
        /// </summary>
        public static APGAR_ASSESSMENT_OF_NEWBORN GetInstance(object primaryKey, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((APGAR_ASSESSMENT_OF_NEWBORN)(BaseObject.GetInstance(_Entity, primaryKey)));
            } else {
                return ((APGAR_ASSESSMENT_OF_NEWBORN)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
    #endregion    

    
    }
}
