/*
 * Declares a persisted questionnaire entity in the PriteTra object framework. It adds 68 named
 * answer fields to the inherited examination base and gives typed access to each of them. Each
 * answer has three parts: a constant field name, a StepString that wraps the same name for
 * building expressions, and a property. The property looks that name up in the inherited Fields
 * collection and casts the result to IntField or BoolField. Instances come from the static
 * GetInstance methods, which ask the global BaseObject factory or a given Apartment for the entity
 * named by _Entity. The class declares no instance fields, so all answer values live in the
 * inherited field storage.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
namespace AKUZ.Entities {
    /// <summary>
    /// Marked serializable so instances can go through .NET runtime serialization. Constructors are
    /// not inherited, so the (SerializationInfo, StreamingContext) constructor further down has to
    /// be declared on this class, and any subclass needs its own as well.
    /// </summary>
    [Serializable]
    public class CLINICAL_EXAMINATION_REPRODUCTIVE_WOMAN : CLINICAL_EXAMINATION_BASE {
        /// <summary>
        /// Fixes the data name to the same text as _Entity. The literal is written out again rather
        /// than taken from _Entity, so editing one without the other would give a directly
        /// constructed object a different entity name than one obtained through GetInstance.
        /// </summary>
        public CLINICAL_EXAMINATION_REPRODUCTIVE_WOMAN() : base("AKUZ.CLINICAL_EXAMINATION_REPRODUCTIVE_WOMAN") {
        }
        /// <summary>
        /// Lets a subclass supply its own data name while reusing these accessors. The
        /// parameterless KernelGetObject override below also calls it to create a fresh instance
        /// that carries the current DataName.
        /// </summary>
        protected CLINICAL_EXAMINATION_REPRODUCTIVE_WOMAN(string DataName) : base(DataName) {
        }
        /// <summary>
        /// Builds an object bound to an object description, an apartment and a primary key value,
        /// and passes all three to the base unchanged. The three-argument KernelGetObject override
        /// reaches it.
        /// </summary>
        protected CLINICAL_EXAMINATION_REPRODUCTIVE_WOMAN(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
        }
        /// <summary>
        /// Serialization constructor that only forwards to the base. Restoring the answer fields
        /// therefore depends entirely on what the base stores and reads back, because this class
        /// adds no state of its own.
        /// </summary>
        protected CLINICAL_EXAMINATION_REPRODUCTIVE_WOMAN(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
        /// <summary>
        /// Field-name constant for the first answer. Each aQuestionN is the key that the matching
        /// property passes to the Fields indexer, so its text has to match the field name the
        /// entity defines. Because it is const, the value is copied into every assembly that uses
        /// it at compile time, so a rename takes effect there only after those callers are rebuilt.
        /// </summary>
        public const string aQuestion1 = "Question1";
        /// <summary>
        /// A PriteTra.Expression step holding the same text as aQuestion1. It is created once per
        /// type and shared by all instances. Its text has to stay identical to the constant so that
        /// expressions and property access address the same field; nothing in the code links the
        /// two except the matching literal.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaQuestion1 = new PriteTra.Expression.StepString("Question1");
        public const string aQuestion2 = "Question2";
        public static readonly PriteTra.Expression.StepString siaQuestion2 = new PriteTra.Expression.StepString("Question2");
        public const string aQuestion3 = "Question3";
        public static readonly PriteTra.Expression.StepString siaQuestion3 = new PriteTra.Expression.StepString("Question3");
        public const string aQuestion4 = "Question4";
        public static readonly PriteTra.Expression.StepString siaQuestion4 = new PriteTra.Expression.StepString("Question4");
        public const string aQuestion5 = "Question5";
        public static readonly PriteTra.Expression.StepString siaQuestion5 = new PriteTra.Expression.StepString("Question5");
        public const string aQuestion6 = "Question6";
        public static readonly PriteTra.Expression.StepString siaQuestion6 = new PriteTra.Expression.StepString("Question6");
        public const string aQuestion7 = "Question7";
        public static readonly PriteTra.Expression.StepString siaQuestion7 = new PriteTra.Expression.StepString("Question7");
        public const string aQuestion8 = "Question8";
        public static readonly PriteTra.Expression.StepString siaQuestion8 = new PriteTra.Expression.StepString("Question8");
        public const string aQuestion9 = "Question9";
        public static readonly PriteTra.Expression.StepString siaQuestion9 = new PriteTra.Expression.StepString("Question9");
        public const string aQuestion10 = "Question10";
        public static readonly PriteTra.Expression.StepString siaQuestion10 = new PriteTra.Expression.StepString("Question10");
        /// <summary>
        /// The b-suffixed names (10b, 20b, 21b, 24b, 25b, 26b and 27b) are separate fields with
        /// their own keys, not variants of their base question. Each of them is read as an
        /// IntField, while Question10, 20, 21, 24, 25, 26 and 27 are BoolField.
        /// </summary>
        public const string aQuestion10b = "Question10b";
        public static readonly PriteTra.Expression.StepString siaQuestion10b = new PriteTra.Expression.StepString("Question10b");
        public const string aQuestion11 = "Question11";
        public static readonly PriteTra.Expression.StepString siaQuestion11 = new PriteTra.Expression.StepString("Question11");
        public const string aQuestion12 = "Question12";
        public static readonly PriteTra.Expression.StepString siaQuestion12 = new PriteTra.Expression.StepString("Question12");
        public const string aQuestion13 = "Question13";
        public static readonly PriteTra.Expression.StepString siaQuestion13 = new PriteTra.Expression.StepString("Question13");
        public const string aQuestion14 = "Question14";
        public static readonly PriteTra.Expression.StepString siaQuestion14 = new PriteTra.Expression.StepString("Question14");
        public const string aQuestion15 = "Question15";
        public static readonly PriteTra.Expression.StepString siaQuestion15 = new PriteTra.Expression.StepString("Question15");
        public const string aQuestion16 = "Question16";
        public static readonly PriteTra.Expression.StepString siaQuestion16 = new PriteTra.Expression.StepString("Question16");
        public const string aQuestion17 = "Question17";
        public static readonly PriteTra.Expression.StepString siaQuestion17 = new PriteTra.Expression.StepString("Question17");
        public const string aQuestion18 = "Question18";
        public static readonly PriteTra.Expression.StepString siaQuestion18 = new PriteTra.Expression.StepString("Question18");
        public const string aQuestion19 = "Question19";
        public static readonly PriteTra.Expression.StepString siaQuestion19 = new PriteTra.Expression.StepString("Question19");
        public const string aQuestion20 = "Question20";
        public static readonly PriteTra.Expression.StepString siaQuestion20 = new PriteTra.Expression.StepString("Question20");
        public const string aQuestion20b = "Question20b";
        public static readonly PriteTra.Expression.StepString siaQuestion20b = new PriteTra.Expression.StepString("Question20b");
        public const string aQuestion21 = "Question21";
        public static readonly PriteTra.Expression.StepString siaQuestion21 = new PriteTra.Expression.StepString("Question21");
        public const string aQuestion21b = "Question21b";
        public static readonly PriteTra.Expression.StepString siaQuestion21b = new PriteTra.Expression.StepString("Question21b");
        public const string aQuestion22 = "Question22";
        public static readonly PriteTra.Expression.StepString siaQuestion22 = new PriteTra.Expression.StepString("Question22");
        public const string aQuestion23 = "Question23";
        public static readonly PriteTra.Expression.StepString siaQuestion23 = new PriteTra.Expression.StepString("Question23");
        public const string aQuestion24 = "Question24";
        public static readonly PriteTra.Expression.StepString siaQuestion24 = new PriteTra.Expression.StepString("Question24");
        public const string aQuestion24b = "Question24b";
        public static readonly PriteTra.Expression.StepString siaQuestion24b = new PriteTra.Expression.StepString("Question24b");
        public const string aQuestion25 = "Question25";
        public static readonly PriteTra.Expression.StepString siaQuestion25 = new PriteTra.Expression.StepString("Question25");
        public const string aQuestion25b = "Question25b";
        public static readonly PriteTra.Expression.StepString siaQuestion25b = new PriteTra.Expression.StepString("Question25b");
        public const string aQuestion26 = "Question26";
        public static readonly PriteTra.Expression.StepString siaQuestion26 = new PriteTra.Expression.StepString("Question26");
        public const string aQuestion26b = "Question26b";
        public static readonly PriteTra.Expression.StepString siaQuestion26b = new PriteTra.Expression.StepString("Question26b");
        public const string aQuestion27 = "Question27";
        public static readonly PriteTra.Expression.StepString siaQuestion27 = new PriteTra.Expression.StepString("Question27");
        public const string aQuestion27b = "Question27b";
        public static readonly PriteTra.Expression.StepString siaQuestion27b = new PriteTra.Expression.StepString("Question27b");
        public const string aQuestion28 = "Question28";
        public static readonly PriteTra.Expression.StepString siaQuestion28 = new PriteTra.Expression.StepString("Question28");
        public const string aQuestion29 = "Question29";
        public static readonly PriteTra.Expression.StepString siaQuestion29 = new PriteTra.Expression.StepString("Question29");
        public const string aQuestion30 = "Question30";
        public static readonly PriteTra.Expression.StepString siaQuestion30 = new PriteTra.Expression.StepString("Question30");
        public const string aQuestion31 = "Question31";
        public static readonly PriteTra.Expression.StepString siaQuestion31 = new PriteTra.Expression.StepString("Question31");
        public const string aQuestion32 = "Question32";
        public static readonly PriteTra.Expression.StepString siaQuestion32 = new PriteTra.Expression.StepString("Question32");
        public const string aQuestion33 = "Question33";
        public static readonly PriteTra.Expression.StepString siaQuestion33 = new PriteTra.Expression.StepString("Question33");
        public const string aQuestion34 = "Question34";
        public static readonly PriteTra.Expression.StepString siaQuestion34 = new PriteTra.Expression.StepString("Question34");
        public const string aQuestion35 = "Question35";
        public static readonly PriteTra.Expression.StepString siaQuestion35 = new PriteTra.Expression.StepString("Question35");
        public const string aQuestion36 = "Question36";
        public static readonly PriteTra.Expression.StepString siaQuestion36 = new PriteTra.Expression.StepString("Question36");
        public const string aQuestion37 = "Question37";
        public static readonly PriteTra.Expression.StepString siaQuestion37 = new PriteTra.Expression.StepString("Question37");
        public const string aQuestion38 = "Question38";
        public static readonly PriteTra.Expression.StepString siaQuestion38 = new PriteTra.Expression.StepString("Question38");
        public const string aQuestion39 = "Question39";
        public static readonly PriteTra.Expression.StepString siaQuestion39 = new PriteTra.Expression.StepString("Question39");
        public const string aQuestion40 = "Question40";
        public static readonly PriteTra.Expression.StepString siaQuestion40 = new PriteTra.Expression.StepString("Question40");
        public const string aQuestion41 = "Question41";
        public static readonly PriteTra.Expression.StepString siaQuestion41 = new PriteTra.Expression.StepString("Question41");
        public const string aQuestion42 = "Question42";
        public static readonly PriteTra.Expression.StepString siaQuestion42 = new PriteTra.Expression.StepString("Question42");
        public const string aQuestion43 = "Question43";
        public static readonly PriteTra.Expression.StepString siaQuestion43 = new PriteTra.Expression.StepString("Question43");
        public const string aQuestion44 = "Question44";
        public static readonly PriteTra.Expression.StepString siaQuestion44 = new PriteTra.Expression.StepString("Question44");
        public const string aQuestion45 = "Question45";
        public static readonly PriteTra.Expression.StepString siaQuestion45 = new PriteTra.Expression.StepString("Question45");
        public const string aQuestion46 = "Question46";
        public static readonly PriteTra.Expression.StepString siaQuestion46 = new PriteTra.Expression.StepString("Question46");
        public const string aQuestion47 = "Question47";
        public static readonly PriteTra.Expression.StepString siaQuestion47 = new PriteTra.Expression.StepString("Question47");
        public const string aQuestion48 = "Question48";
        public static readonly PriteTra.Expression.StepString siaQuestion48 = new PriteTra.Expression.StepString("Question48");
        public const string aQuestion49 = "Question49";
        public static readonly PriteTra.Expression.StepString siaQuestion49 = new PriteTra.Expression.StepString("Question49");
        public const string aQuestion50 = "Question50";
        public static readonly PriteTra.Expression.StepString siaQuestion50 = new PriteTra.Expression.StepString("Question50");
        public const string aQuestion51 = "Question51";
        public static readonly PriteTra.Expression.StepString siaQuestion51 = new PriteTra.Expression.StepString("Question51");
        public const string aQuestion52 = "Question52";
        public static readonly PriteTra.Expression.StepString siaQuestion52 = new PriteTra.Expression.StepString("Question52");
        public const string aQuestion53 = "Question53";
        public static readonly PriteTra.Expression.StepString siaQuestion53 = new PriteTra.Expression.StepString("Question53");
        public const string aQuestion54 = "Question54";
        public static readonly PriteTra.Expression.StepString siaQuestion54 = new PriteTra.Expression.StepString("Question54");
        public const string aQuestion55 = "Question55";
        public static readonly PriteTra.Expression.StepString siaQuestion55 = new PriteTra.Expression.StepString("Question55");
        public const string aQuestion56 = "Question56";
        public static readonly PriteTra.Expression.StepString siaQuestion56 = new PriteTra.Expression.StepString("Question56");
        public const string aQuestion57 = "Question57";
        public static readonly PriteTra.Expression.StepString siaQuestion57 = new PriteTra.Expression.StepString("Question57");
        public const string aQuestion58 = "Question58";
        public static readonly PriteTra.Expression.StepString siaQuestion58 = new PriteTra.Expression.StepString("Question58");
        public const string aQuestion59 = "Question59";
        public static readonly PriteTra.Expression.StepString siaQuestion59 = new PriteTra.Expression.StepString("Question59");
        public const string aQuestion60 = "Question60";
        public static readonly PriteTra.Expression.StepString siaQuestion60 = new PriteTra.Expression.StepString("Question60");
        /// <summary>
        /// Last of the 68 name and step pairs. A new answer needs its own constant, its own
        /// StepString and its own property together, because none of them is generated from the
        /// others.
        /// </summary>
        public const string aQuestion61 = "Question61";
        public static readonly PriteTra.Expression.StepString siaQuestion61 = new PriteTra.Expression.StepString("Question61");
        /// <summary>
        /// Returns a new instance of this exact class for the given description, apartment and key.
        /// A subclass that does not override this method again would receive objects of this class
        /// from it rather than of its own type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CLINICAL_EXAMINATION_REPRODUCTIVE_WOMAN(od, apartment, pkValue);}
        /// <summary>
        /// Passes on this object's DataName rather than the fixed entity name. An instance created
        /// under another data name through the protected constructor therefore yields new objects
        /// under that same name.
        /// </summary>
        protected override BaseObject KernelGetObject() { return new CLINICAL_EXAMINATION_REPRODUCTIVE_WOMAN(base.DataName);}
        /// <summary>
        /// Human-readable Russian caption for the entity, exposed as a compile-time constant next
        /// to the field definitions.
        /// </summary>
        public const string ObjectDescription = "Анкетирование по оценке репродуктивного здоровья женщин";
        /// <summary>
        /// Each property runs the Fields indexer again on every call with its aQuestionN key and
        /// returns the field object, not its value. The explicit cast throws InvalidCastException
        /// if the stored field is of another type, so the IntField or BoolField chosen here has to
        /// match how the field is defined. Question1, 3, 4, 11 to 13 and 59 to 61 are integers; the
        /// other questions without a b suffix are booleans.
        /// </summary>
        public PriteTra.Common.Fields.IntField Question1 { get { return (PriteTra.Common.Fields.IntField)(Fields[aQuestion1]); } }
        /// <summary>
        /// Same lookup and cast as Question1; only the target type differs. A caller reads or
        /// writes the answer through the returned BoolField, not through this property, which has
        /// no setter.
        /// </summary>
        public PriteTra.Common.Fields.BoolField Question2 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion2]); } }
        public PriteTra.Common.Fields.IntField Question3 { get { return (PriteTra.Common.Fields.IntField)(Fields[aQuestion3]); } }
        public PriteTra.Common.Fields.IntField Question4 { get { return (PriteTra.Common.Fields.IntField)(Fields[aQuestion4]); } }
        public PriteTra.Common.Fields.BoolField Question5 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion5]); } }
        public PriteTra.Common.Fields.BoolField Question6 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion6]); } }
        public PriteTra.Common.Fields.BoolField Question7 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion7]); } }
        public PriteTra.Common.Fields.BoolField Question8 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion8]); } }
        public PriteTra.Common.Fields.BoolField Question9 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion9]); } }
        public PriteTra.Common.Fields.BoolField Question10 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion10]); } }
        /// <summary>
        /// Integer accessor whose name pairs it with the BoolField Question10. Nothing in this
        /// class ties the two values together: setting one leaves the other as it was.
        /// </summary>
        public PriteTra.Common.Fields.IntField Question10b { get { return (PriteTra.Common.Fields.IntField)(Fields[aQuestion10b]); } }
        public PriteTra.Common.Fields.IntField Question11 { get { return (PriteTra.Common.Fields.IntField)(Fields[aQuestion11]); } }
        public PriteTra.Common.Fields.IntField Question12 { get { return (PriteTra.Common.Fields.IntField)(Fields[aQuestion12]); } }
        public PriteTra.Common.Fields.IntField Question13 { get { return (PriteTra.Common.Fields.IntField)(Fields[aQuestion13]); } }
        /// <summary>
        /// Starts a run of seven consecutive boolean answers, Question14 to Question20. After it,
        /// the numbered and b-suffixed fields alternate between BoolField and IntField up to
        /// Question27b.
        /// </summary>
        public PriteTra.Common.Fields.BoolField Question14 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion14]); } }
        public PriteTra.Common.Fields.BoolField Question15 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion15]); } }
        public PriteTra.Common.Fields.BoolField Question16 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion16]); } }
        public PriteTra.Common.Fields.BoolField Question17 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion17]); } }
        public PriteTra.Common.Fields.BoolField Question18 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion18]); } }
        public PriteTra.Common.Fields.BoolField Question19 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion19]); } }
        public PriteTra.Common.Fields.BoolField Question20 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion20]); } }
        public PriteTra.Common.Fields.IntField Question20b { get { return (PriteTra.Common.Fields.IntField)(Fields[aQuestion20b]); } }
        public PriteTra.Common.Fields.BoolField Question21 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion21]); } }
        public PriteTra.Common.Fields.IntField Question21b { get { return (PriteTra.Common.Fields.IntField)(Fields[aQuestion21b]); } }
        public PriteTra.Common.Fields.BoolField Question22 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion22]); } }
        public PriteTra.Common.Fields.BoolField Question23 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion23]); } }
        public PriteTra.Common.Fields.BoolField Question24 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion24]); } }
        public PriteTra.Common.Fields.IntField Question24b { get { return (PriteTra.Common.Fields.IntField)(Fields[aQuestion24b]); } }
        public PriteTra.Common.Fields.BoolField Question25 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion25]); } }
        public PriteTra.Common.Fields.IntField Question25b { get { return (PriteTra.Common.Fields.IntField)(Fields[aQuestion25b]); } }
        public PriteTra.Common.Fields.BoolField Question26 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion26]); } }
        public PriteTra.Common.Fields.IntField Question26b { get { return (PriteTra.Common.Fields.IntField)(Fields[aQuestion26b]); } }
        public PriteTra.Common.Fields.BoolField Question27 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion27]); } }
        public PriteTra.Common.Fields.IntField Question27b { get { return (PriteTra.Common.Fields.IntField)(Fields[aQuestion27b]); } }
        /// <summary>
        /// Question28 to Question58 are all BoolField, the longest uniform run in the entity. The
        /// typed accessors are the only place where that split into booleans and integers is fixed
        /// in this class.
        /// </summary>
        public PriteTra.Common.Fields.BoolField Question28 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion28]); } }
        public PriteTra.Common.Fields.BoolField Question29 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion29]); } }
        public PriteTra.Common.Fields.BoolField Question30 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion30]); } }
        public PriteTra.Common.Fields.BoolField Question31 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion31]); } }
        public PriteTra.Common.Fields.BoolField Question32 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion32]); } }
        public PriteTra.Common.Fields.BoolField Question33 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion33]); } }
        public PriteTra.Common.Fields.BoolField Question34 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion34]); } }
        public PriteTra.Common.Fields.BoolField Question35 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion35]); } }
        public PriteTra.Common.Fields.BoolField Question36 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion36]); } }
        public PriteTra.Common.Fields.BoolField Question37 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion37]); } }
        public PriteTra.Common.Fields.BoolField Question38 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion38]); } }
        public PriteTra.Common.Fields.BoolField Question39 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion39]); } }
        public PriteTra.Common.Fields.BoolField Question40 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion40]); } }
        public PriteTra.Common.Fields.BoolField Question41 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion41]); } }
        public PriteTra.Common.Fields.BoolField Question42 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion42]); } }
        public PriteTra.Common.Fields.BoolField Question43 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion43]); } }
        public PriteTra.Common.Fields.BoolField Question44 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion44]); } }
        public PriteTra.Common.Fields.BoolField Question45 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion45]); } }
        public PriteTra.Common.Fields.BoolField Question46 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion46]); } }
        public PriteTra.Common.Fields.BoolField Question47 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion47]); } }
        public PriteTra.Common.Fields.BoolField Question48 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion48]); } }
        public PriteTra.Common.Fields.BoolField Question49 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion49]); } }
        public PriteTra.Common.Fields.BoolField Question50 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion50]); } }
        public PriteTra.Common.Fields.BoolField Question51 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion51]); } }
        public PriteTra.Common.Fields.BoolField Question52 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion52]); } }
        public PriteTra.Common.Fields.BoolField Question53 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion53]); } }
        public PriteTra.Common.Fields.BoolField Question54 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion54]); } }
        public PriteTra.Common.Fields.BoolField Question55 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion55]); } }
        public PriteTra.Common.Fields.BoolField Question56 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion56]); } }
        public PriteTra.Common.Fields.BoolField Question57 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion57]); } }
        public PriteTra.Common.Fields.BoolField Question58 { get { return (PriteTra.Common.Fields.BoolField)(Fields[aQuestion58]); } }
        /// <summary>
        /// From here to the end the accessors return IntField again, after the run of boolean
        /// answers that ends at Question58.
        /// </summary>
        public PriteTra.Common.Fields.IntField Question59 { get { return (PriteTra.Common.Fields.IntField)(Fields[aQuestion59]); } }
        public PriteTra.Common.Fields.IntField Question60 { get { return (PriteTra.Common.Fields.IntField)(Fields[aQuestion60]); } }
        public PriteTra.Common.Fields.IntField Question61 { get { return (PriteTra.Common.Fields.IntField)(Fields[aQuestion61]); } }
        /// <summary>
        /// With no apartment the request goes to the static BaseObject.GetInstance; otherwise it
        /// goes to that apartment's GetInstance. Both are keyed by _Entity, and isNew is passed
        /// through unchanged. Because isNew defaults to true, GetInstance() with no arguments asks
        /// for a new object. The result is cast to this class, which throws InvalidCastException if
        /// the factory hands back another type for this entity name.
        /// </summary>
        public static CLINICAL_EXAMINATION_REPRODUCTIVE_WOMAN GetInstance(bool isNew = true, Apartment apartment = null) { return (apartment == null) ? (CLINICAL_EXAMINATION_REPRODUCTIVE_WOMAN)BaseObject.GetInstance(_Entity, isNew) : (CLINICAL_EXAMINATION_REPRODUCTIVE_WOMAN)apartment.GetInstance(_Entity, isNew); }
        /// <summary>
        /// Looks up a stored object by primary key, using the same choice between apartment and
        /// global factory. The key is typed object, so most key values bind here, with value types
        /// boxed. An argument whose static type is bool is the exception: overload resolution
        /// prefers the exact match in the isNew overload above, so such a key has to be cast to
        /// object first.
        /// </summary>
        public static CLINICAL_EXAMINATION_REPRODUCTIVE_WOMAN GetInstance(object primaryKey, Apartment apartment = null) { return (apartment == null) ? (CLINICAL_EXAMINATION_REPRODUCTIVE_WOMAN)BaseObject.GetInstance(_Entity, primaryKey) : (CLINICAL_EXAMINATION_REPRODUCTIVE_WOMAN)apartment.GetInstance(_Entity, primaryKey);}
        /// <summary>
        /// Entity name handed to every GetInstance call. It has to equal the literal in the public
        /// constructor and the name the factories register for this class, or the casts in
        /// GetInstance fail.
        /// </summary>
        public const string _Entity = "AKUZ.CLINICAL_EXAMINATION_REPRODUCTIVE_WOMAN";
    }
}
