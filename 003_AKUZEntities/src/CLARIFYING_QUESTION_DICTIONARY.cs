using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;


namespace AKUZ.Entities
{
	/// <summary>
	/// Класс объекта "Уточняющий вопрос".
	/// </summary>
	[Serializable]
	public class CLARIFYING_QUESTION_DICTIONARY : AKUZDataObject
	{
        #region Constants

        // Field constants

        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aClarifyingQuestionDictionaryID = "ClarifyingQuestionDictionaryID";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aName = "Name";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aCode = "Code";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aDescription = "Description";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aPrefillLexem = "PrefillLexem";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aParamValues = "ParamValues";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aMinValue = "MinValue";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aMaxValue = "MaxValue";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aParts = "Parts";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aAllowNulls = "AllowNulls";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aCodeSystem = "CodeSystem";

        // Choice constants

		public static class _ValueType
		{
			/// <summary>
			/// Текст (без ограничений)
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Выбор(1 из N)
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Целочисленный
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// Вещественный
			/// </summary>
			public const int _3 = 3;
		}

        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string chValueType = "ValueType";

        // Child constants

        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string cClarifyingQuestionAnswers = "ClarifyingQuestionAnswers";

        #endregion // Constants

        /// <summary>
        /// Описатель объекта.
        /// </summary>
		public const string ObjectDescription = "Уточняющий вопрос";

		// Entity
		/// <summary>
		/// Путь объекта.
		/// </summary>
		public const string _Entity = "AKUZ.CLARIFYING_QUESTION_DICTIONARY";

		/// <summary>
		/// Конструктор.
		/// </summary>
		public CLARIFYING_QUESTION_DICTIONARY() : base(_Entity) { }

		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		/// <param name="DataName">DataName</param>
		protected CLARIFYING_QUESTION_DICTIONARY(string DataName) : base(DataName) { }

		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		/// <param name="od">od</param>
		/// <param name="apartment">apartment</param>
		/// <param name="pkValue">pkValue</param>
		protected CLARIFYING_QUESTION_DICTIONARY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor. The formatter looks it up by reflection on this exact type,
		/// and constructors are not inherited, so removing it stops this class from being restored
		/// even though the base has one.
		/// </summary>
		protected CLARIFYING_QUESTION_DICTIONARY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


		#region Methods

		/// <summary>
		/// Factory that binds a new object to a description, apartment and key. It always builds
		/// this exact class, so a subclass that does not override it gets
		/// CLARIFYING_QUESTION_DICTIONARY objects back.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CLARIFYING_QUESTION_DICTIONARY( od, apartment, pkValue);
		}

		/// <summary>
		/// Creates a bare instance under this object's DataName rather than _Entity, so a name
		/// given through the protected DataName constructor carries over to the new instance.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CLARIFYING_QUESTION_DICTIONARY(this.DataName);
		}

		#endregion // Methods


		#region Properties

		/// <summary>
		/// Поле.
		/// </summary>
		public GuidField ClarifyingQuestionDictionaryID { get { return (GuidField) Fields[aClarifyingQuestionDictionaryID]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public StringField Name { get { return (StringField) Fields[aName]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public StringField Code { get { return (StringField) Fields[aCode]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public StringField Description { get { return (StringField) Fields[aDescription]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public StringField PrefillLexem { get { return (StringField) Fields[aPrefillLexem]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public StringField ParamValues { get { return (StringField) Fields[aParamValues]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public DecimalField MinValue { get { return (DecimalField) Fields[aMinValue]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public DecimalField MaxValue { get { return (DecimalField) Fields[aMaxValue]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public IntField Parts { get { return (IntField) Fields[aParts]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public BoolField AllowNulls { get { return (BoolField) Fields[aAllowNulls]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public StringField CodeSystem { get { return (StringField) Fields[aCodeSystem]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public ChoiceField ValueType { get { return (ChoiceField) Fields[chValueType]; } }
		/// <summary>
		/// Список.
		/// </summary>
		public ChildList ClarifyingQuestionAnswers { get { return (ChildList) Fields[cClarifyingQuestionAnswers]; } }

		#endregion // Properties


		#region Static

		/// <summary>
		/// Calling GetInstance() with no arguments lands here with isNew true, because the other
		/// overload needs a key. A value typed as bool also binds here, so box it as object to use
		/// it as a key. A null apartment means the static BaseObject lookup. The direct cast throws
		/// InvalidCastException if the name resolves to another type, and it lets a null result
		/// through.
		/// </summary>
		public static CLARIFYING_QUESTION_DICTIONARY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CLARIFYING_QUESTION_DICTIONARY)BaseObject.GetInstance(_Entity, isNew) : (CLARIFYING_QUESTION_DICTIONARY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The key is forwarded untyped and unchecked. As in the other overload, a null apartment
		/// means the BaseObject lookup, and a null result comes back as null.
		/// </summary>
		public static CLARIFYING_QUESTION_DICTIONARY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CLARIFYING_QUESTION_DICTIONARY)BaseObject.GetInstance(_Entity, primaryKey) : (CLARIFYING_QUESTION_DICTIONARY)apartment.GetInstance(_Entity, primaryKey);
		}

        /// Field SQL strings.

        public static readonly StepString siaClarifyingQuestionDictionaryID = new StepString(aClarifyingQuestionDictionaryID);
        /// Field SQL strings.

        public static readonly StepString siaName = new StepString(aName);
        /// Field SQL strings.

        public static readonly StepString siaCode = new StepString(aCode);
        /// Field SQL strings.

        public static readonly StepString siaDescription = new StepString(aDescription);
        /// Field SQL strings.

        public static readonly StepString siaPrefillLexem = new StepString(aPrefillLexem);
        /// Field SQL strings.

        public static readonly StepString siaParamValues = new StepString(aParamValues);
        /// Field SQL strings.

        public static readonly StepString siaMinValue = new StepString(aMinValue);
        /// Field SQL strings.

        public static readonly StepString siaMaxValue = new StepString(aMaxValue);
        /// Field SQL strings.

        public static readonly StepString siaParts = new StepString(aParts);
        /// Field SQL strings.

        public static readonly StepString siaAllowNulls = new StepString(aAllowNulls);
        /// Field SQL strings.

        public static readonly StepString siaCodeSystem = new StepString(aCodeSystem);
        /// Choice SQL strings.

        public static readonly StepString sichValueType = new StepString(chValueType);
        /// Child SQL strings.

        public static readonly StepString sicClarifyingQuestionAnswers = new StepString(cClarifyingQuestionAnswers);

		#endregion // Static

		#region Init

		/// <summary>
		/// Инициализация полей по умолчанию
		/// </summary>
		protected override void Initialize()
		{
			// Base initialization runs first, so the default below is the last write and is not
			// overwritten by anything the base assigns.
			base.Initialize();

			// New instances start with AllowNulls set to true. Every other field keeps whatever
			// the base assigns.
			this.AllowNulls.Value = true;
		}

		#endregion // Init
	}  // CLARIFYING_QUESTION_DICTIONARY
} // AKUZ.Entities
