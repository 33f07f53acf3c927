/*
 * Defines a questionnaire entity, identified by the key in _Entity, whose answers live in the base
 * class's name-indexed Fields collection as boolean, integer, string and choice fields. Typed
 * properties look up each answer by a name constant and cast it. The nested static classes give
 * names to the integer codes the choice fields can hold, and the StepString fields carry the same
 * names for building expressions. Instances come from the static GetInstance overloads, either
 * through the base class or through a given Apartment, and the KernelGetObject overrides let base
 * code create objects of this exact type. After the base initializes an instance, Question8 is set
 * to 0.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
using VCLib.Entities;
using STOR.Entities;
using EHR.Entities;
using OBSC.Entities;
using PHARM.Entities;
using SELSARIA.Entities;
using FIAS.Entities;
using VMP.Entities;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    /// <summary>
    /// [Serializable] marks the type for .NET runtime serialization, and the protected
    /// SerializationInfo constructor below gives the runtime a constructor on this subclass to call
    /// when an instance is rebuilt.
    /// </summary>
    [Serializable()]
    public class CLINICAL_EXAMINATION_SURVEYS : CLINICAL_EXAMINATION_BASE
    {

        /// <summary>
        /// A plain new produces an object bound to the entity key in _Entity. _Entity can appear in
        /// the constructor initializer because it is a const, not an instance member.
        /// </summary>
        public CLINICAL_EXAMINATION_SURVEYS() : base(_Entity) { }

        /// <summary>
        /// Lets an object carry a data name other than _Entity. KernelGetObject() uses this
        /// constructor to copy the current DataName into a fresh instance.
        /// </summary>
        protected CLINICAL_EXAMINATION_SURVEYS(String DataName) : base(DataName) { }

        /// <summary>
        /// KernelGetObject(od, apartment, pkValue) uses this to build an instance for a given
        /// description, apartment and primary key. All three arguments go to the base unchanged.
        /// </summary>
        protected CLINICAL_EXAMINATION_SURVEYS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Has the deserialization signature that .NET serialization calls for ISerializable types.
        /// It restores nothing itself and leaves all state to the base.
        /// </summary>
        protected CLINICAL_EXAMINATION_SURVEYS(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Returns a new object of this class, so objects the base builds from a description and
        /// key come back as CLINICAL_EXAMINATION_SURVEYS. The casts in GetInstance and the typed
        /// properties depend on that.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CLINICAL_EXAMINATION_SURVEYS(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates an empty instance carrying this object's DataName rather than _Entity. An
        /// instance made with a custom name therefore yields new objects with that same name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CLINICAL_EXAMINATION_SURVEYS(DataName);
        }

        #region Поля

        /// <summary>
        /// Each property below does a fresh lookup in Fields by its name constant and casts the
        /// result, with nothing cached. If the field stored under that name is of another field
        /// type, the cast throws InvalidCastException. The constant's string is the actual key:
        /// changing it changes which field is read, while the property name itself plays no part in
        /// the lookup.
        /// </summary>
        public BoolField Question1 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion1]; } }
        public BoolField Question2 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion2]; } }
        public BoolField Question3 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion3]; } }
        public BoolField Question4 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion4]; } }
        public BoolField Question5 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion5]; } }
        public BoolField Question6 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion6]; } }
        public BoolField Question7 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion7]; } }
        public BoolField Question9 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion9]; } }
        public BoolField Question13 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion13]; } }
        public BoolField Question15 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion15]; } }
        public BoolField Question16 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion16]; } }
        public BoolField Question17 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion17]; } }
        public BoolField Question18 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion18]; } }
        public BoolField Question19 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion19]; } }
        public BoolField Question20 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion20]; } }
        public BoolField Question21 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion21]; } }
        public BoolField Question22 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion22]; } }
        public BoolField Question23 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion23]; } }
        public BoolField Question24 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion24]; } }
        public BoolField Question25 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion25]; } }
        public BoolField Question27 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion27]; } }
        public BoolField Question28 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion28]; } }
        public BoolField Question29 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion29]; } }
        public BoolField Question30 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion30]; } }
        public BoolField Question32 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion32]; } }
        public BoolField Question33 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion33]; } }
        public BoolField Question34 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion34]; } }
        public BoolField Question35 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion35]; } }
        public BoolField Question36 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion36]; } }
        public BoolField Question37 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion37]; } }
        public BoolField Question38 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion38]; } }
        public BoolField Question39 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion39]; } }
        public BoolField Question40 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion40]; } }
        public BoolField Question1_5 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion1_5]; } }
        /// <summary>
        /// Question26_1 and Question26_2 are the only integer fields here, so their getters cast to
        /// IntField instead of BoolField.
        /// </summary>
        public IntField Question26_1 { get { return (IntField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion26_1]; } }
        public IntField Question26_2 { get { return (IntField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion26_2]; } }
        public BoolField Question26_3 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion26_3]; } }
        public BoolField Question42 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion42]; } }
        public BoolField Question43 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion43]; } }
        public BoolField Question44 { get { return (BoolField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion44]; } }
        /// <summary>
        /// The only text answer, so its getter casts to StringField.
        /// </summary>
        public StringField Question12_1 { get { return (StringField)Fields[CLINICAL_EXAMINATION_SURVEYS.aQuestion12_1]; } }
        /// <summary>
        /// Choice fields use the ch-prefixed constants. The codes they may take are named in the
        /// nested classes further down; for example, Question10 pairs with _Question10.
        /// </summary>
        public ChoiceField Question8 { get { return (ChoiceField)Fields[CLINICAL_EXAMINATION_SURVEYS.chQuestion8]; } }
        public ChoiceField Question10 { get { return (ChoiceField)Fields[CLINICAL_EXAMINATION_SURVEYS.chQuestion10]; } }
        public ChoiceField Question11 { get { return (ChoiceField)Fields[CLINICAL_EXAMINATION_SURVEYS.chQuestion11]; } }
        public ChoiceField Question12 { get { return (ChoiceField)Fields[CLINICAL_EXAMINATION_SURVEYS.chQuestion12]; } }
        public ChoiceField Question14 { get { return (ChoiceField)Fields[CLINICAL_EXAMINATION_SURVEYS.chQuestion14]; } }
        public ChoiceField Question26 { get { return (ChoiceField)Fields[CLINICAL_EXAMINATION_SURVEYS.chQuestion26]; } }
        public ChoiceField Question31 { get { return (ChoiceField)Fields[CLINICAL_EXAMINATION_SURVEYS.chQuestion31]; } }
        public ChoiceField Question44_1 { get { return (ChoiceField)Fields[CLINICAL_EXAMINATION_SURVEYS.chQuestion44_1]; } }
        #endregion
		/// <summary>
		/// These are the field-name keys: the a-prefix serves the boolean, integer and string
		/// fields, and the ch-prefix serves the choice fields. Because they are const, their values
		/// are compiled into any calling assembly, so changing one also requires rebuilding the
		/// code that uses it.
		/// </summary>
		public const string aQuestion1 = "Question1";
		public const string aQuestion2 = "Question2";
		public const string aQuestion3 = "Question3";
		public const string aQuestion4 = "Question4";
		public const string aQuestion5 = "Question5";
		public const string aQuestion6 = "Question6";
		public const string aQuestion7 = "Question7";
		public const string aQuestion9 = "Question9";
		public const string aQuestion13 = "Question13";
		public const string aQuestion15 = "Question15";
		public const string aQuestion16 = "Question16";
		public const string aQuestion17 = "Question17";
		public const string aQuestion18 = "Question18";
		public const string aQuestion19 = "Question19";
		public const string aQuestion20 = "Question20";
		public const string aQuestion21 = "Question21";
		public const string aQuestion22 = "Question22";
		public const string aQuestion23 = "Question23";
		public const string aQuestion24 = "Question24";
		public const string aQuestion25 = "Question25";
		public const string aQuestion27 = "Question27";
		public const string aQuestion28 = "Question28";
		public const string aQuestion29 = "Question29";
		public const string aQuestion30 = "Question30";
		public const string aQuestion32 = "Question32";
		public const string aQuestion33 = "Question33";
		public const string aQuestion34 = "Question34";
		public const string aQuestion35 = "Question35";
		public const string aQuestion36 = "Question36";
		public const string aQuestion37 = "Question37";
		public const string aQuestion38 = "Question38";
		public const string aQuestion39 = "Question39";
		public const string aQuestion40 = "Question40";
		public const string aQuestion1_5 = "Question1_5";
		public const string aQuestion26_1 = "Question26_1";
		public const string aQuestion26_2 = "Question26_2";
		public const string aQuestion26_3 = "Question26_3";
		public const string aQuestion42 = "Question42";
		public const string aQuestion43 = "Question43";
		public const string aQuestion44 = "Question44";
		public const string aQuestion12_1 = "Question12_1";
		/// <summary>
		/// Each string drops the ch prefix, so chQuestion8 reads the field named "Question8", the
		/// same name the step sichQuestion8 uses.
		/// </summary>
		public const string chQuestion8 = "Question8";
		public const string chQuestion10 = "Question10";
		public const string chQuestion11 = "Question11";
		public const string chQuestion12 = "Question12";
		public const string chQuestion14 = "Question14";
		public const string chQuestion26 = "Question26";
		public const string chQuestion31 = "Question31";
		public const string chQuestion44_1 = "Question44_1";
		/// <summary>
		/// Полное описание анкеты диспансеризации
		/// </summary>
		public const string ObjectDescription = "Анкета диспансеризации";
        #region Значения перечислений анкеты диспансеризации

		/// <summary>
		/// The twelve codes are distinct powers of two from 1 to 2048, so any set of them fits in
		/// one Int32 without overlap. For example, 4 | 32 gives 36; 36 &amp; 32 is nonzero while 36
		/// &amp; 8 is 0. The value 0 that Initialize writes to Question8 matches none of them.
		/// </summary>
		public static class _Question8
		{
			public const Int32 _1 = 1;
			public const Int32 _2 = 2;
			public const Int32 _4 = 4;
			public const Int32 _8 = 8;
			public const Int32 _16 = 16;
			public const Int32 _32 = 32;
			public const Int32 _64 = 64;
			public const Int32 _128 = 128;
			public const Int32 _256 = 256;
			public const Int32 _512 = 512;
			public const Int32 _1024 = 1024;
			public const Int32 _2048 = 2048;
		}
		/// <summary>
		/// These classes name choice codes by their own values, so _Question10._2 is simply 2; call
		/// sites get a compile-checked identifier instead of a bare number. Question10, 11, 12, 14
		/// and 26 each name the codes 0 to 2.
		/// </summary>
		public static class _Question10
		{
			public const Int32 _0 = 0;
			public const Int32 _1 = 1;
			public const Int32 _2 = 2;
		}
		public static class _Question11
		{
			public const Int32 _0 = 0;
			public const Int32 _1 = 1;
			public const Int32 _2 = 2;
		}
		public static class _Question12
		{
			public const Int32 _0 = 0;
			public const Int32 _1 = 1;
			public const Int32 _2 = 2;
		}
		public static class _Question14
		{
			public const Int32 _0 = 0;
			public const Int32 _1 = 1;
			public const Int32 _2 = 2;
		}
		public static class _Question26
		{
			public const Int32 _0 = 0;
			public const Int32 _1 = 1;
			public const Int32 _2 = 2;
		}
		/// <summary>
		/// Only two codes are named for Question31: 0 and 1.
		/// </summary>
		public static class _Question31
		{
			public const Int32 _0 = 0;
			public const Int32 _1 = 1;
		}
		/// <summary>
		/// Question44_1 names five codes, 0 through 4.
		/// </summary>
		public static class _Question44_1
		{
			public const Int32 _0 = 0;
			public const Int32 _1 = 1;
			public const Int32 _2 = 2;
			public const Int32 _3 = 3;
			public const Int32 _4 = 4;
		}
        #endregion Значения перечислений

        /// <summary>
        /// `new` hides the base's static GetInstance rather than overriding it, so only calls
        /// written against this class get the typed result. With no apartment, the base's static
        /// GetInstance creates the object; otherwise the given apartment does. The explicit cast
        /// passes null through unchanged and throws InvalidCastException if an object of another
        /// type comes back. GetInstance() with no arguments picks this overload with isNew set to
        /// true.
        /// </summary>
        public static new CLINICAL_EXAMINATION_SURVEYS GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return ((CLINICAL_EXAMINATION_SURVEYS)(GetInstance(_Entity, isNew)));
			else
				return ((CLINICAL_EXAMINATION_SURVEYS)(apartment.GetInstance(_Entity, isNew)));
		}

		
		/// <summary>
		/// Loads by primary key. The overload is chosen by the first argument's static type.
		/// GetInstance(42) lands here, because an int converts to object but not to Boolean.
		/// GetInstance(true) always reaches the isNew overload, so a key that is itself a bool must
		/// be passed through a variable typed as object.
		/// </summary>
		public static new CLINICAL_EXAMINATION_SURVEYS GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if  (apartment == null)
				return ((CLINICAL_EXAMINATION_SURVEYS)(GetInstance(_Entity, primaryKey)));
			else
				return ((CLINICAL_EXAMINATION_SURVEYS)(apartment.GetInstance(_Entity, primaryKey)));
		}

		/// <summary>
		/// The entity key shared by the public constructor and both GetInstance overloads. Changing
		/// it changes which entity every new or loaded instance requests.
		/// </summary>
		public const String _Entity = "AKUZ.CLINICAL_EXAMINATION_SURVEYS";

		#region Step-выражения анкеты диспансеризации

		/// <summary>
		/// These step names are built from string literals rather than from the constants above. A
		/// renamed field therefore has to be updated in both places to keep expressions and
		/// property lookups pointing at the same field. Because they are static readonly, each
		/// StepString is created once, when the class is first initialized, and the same object is
		/// shared by all callers.
		/// </summary>
		public static readonly StepString siaQuestion1 = new StepString("Question1");
		public static readonly StepString siaQuestion2 = new StepString("Question2");
		public static readonly StepString siaQuestion3 = new StepString("Question3");
		public static readonly StepString siaQuestion4 = new StepString("Question4");
		public static readonly StepString siaQuestion5 = new StepString("Question5");
		public static readonly StepString siaQuestion6 = new StepString("Question6");
		public static readonly StepString siaQuestion7 = new StepString("Question7");
		public static readonly StepString siaQuestion9 = new StepString("Question9");
		public static readonly StepString siaQuestion13 = new StepString("Question13");
		public static readonly StepString siaQuestion15 = new StepString("Question15");
		public static readonly StepString siaQuestion16 = new StepString("Question16");
		public static readonly StepString siaQuestion17 = new StepString("Question17");
		public static readonly StepString siaQuestion18 = new StepString("Question18");
		public static readonly StepString siaQuestion19 = new StepString("Question19");
		public static readonly StepString siaQuestion20 = new StepString("Question20");
		public static readonly StepString siaQuestion21 = new StepString("Question21");
		public static readonly StepString siaQuestion22 = new StepString("Question22");
		public static readonly StepString siaQuestion23 = new StepString("Question23");
		public static readonly StepString siaQuestion24 = new StepString("Question24");
		public static readonly StepString siaQuestion25 = new StepString("Question25");
		public static readonly StepString siaQuestion27 = new StepString("Question27");
		public static readonly StepString siaQuestion28 = new StepString("Question28");
		public static readonly StepString siaQuestion29 = new StepString("Question29");
		public static readonly StepString siaQuestion30 = new StepString("Question30");
		public static readonly StepString siaQuestion32 = new StepString("Question32");
		public static readonly StepString siaQuestion33 = new StepString("Question33");
		public static readonly StepString siaQuestion34 = new StepString("Question34");
		public static readonly StepString siaQuestion35 = new StepString("Question35");
		public static readonly StepString siaQuestion36 = new StepString("Question36");
		public static readonly StepString siaQuestion37 = new StepString("Question37");
		public static readonly StepString siaQuestion38 = new StepString("Question38");
		public static readonly StepString siaQuestion39 = new StepString("Question39");
		public static readonly StepString siaQuestion40 = new StepString("Question40");
		public static readonly StepString siaQuestion1_5 = new StepString("Question1_5");
		public static readonly StepString siaQuestion26_1 = new StepString("Question26_1");
		public static readonly StepString siaQuestion26_2 = new StepString("Question26_2");
		public static readonly StepString siaQuestion26_3 = new StepString("Question26_3");
		public static readonly StepString siaQuestion42 = new StepString("Question42");
		public static readonly StepString siaQuestion43 = new StepString("Question43");
		public static readonly StepString siaQuestion44 = new StepString("Question44");
		public static readonly StepString siaQuestion12_1 = new StepString("Question12_1");
		/// <summary>
		/// The sich-prefixed steps cover the choice fields, mirroring the ch constants.
		/// </summary>
		public static readonly StepString sichQuestion8 = new StepString("Question8");
		public static readonly StepString sichQuestion10 = new StepString("Question10");
		public static readonly StepString sichQuestion11 = new StepString("Question11");
		public static readonly StepString sichQuestion12 = new StepString("Question12");
		public static readonly StepString sichQuestion14 = new StepString("Question14");
		public static readonly StepString sichQuestion26 = new StepString("Question26");
		public static readonly StepString sichQuestion31 = new StepString("Question31");
		public static readonly StepString sichQuestion44_1 = new StepString("Question44_1");
        #endregion Step-выражения анкеты диспансеризации
        /// <summary>
        /// The value is assigned after base.Initialize, so 0 is what Question8 holds when
        /// Initialize returns, even if the base gave the field another starting value. A 0 means
        /// none of the _Question8 codes is set.
        /// </summary>
        protected override void Initialize()
		{
			base.Initialize();
			Question8.Value = 0;
		}
	}

}
