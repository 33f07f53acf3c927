using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;


namespace AKUZ.Entities
{
	/// <summary>
	/// Класс объекта "Цель проведения консилиума".
	/// </summary>
	[Serializable]
	public class COUNCIL_GOAL : AKUZDataObject
	{
        #region Constants

        // Field constants

        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aCouncilGoalID = "CouncilGoalID";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aCode = "Code";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aName = "Name";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aDateBegin = "DateBegin";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aDateEnd = "DateEnd";

        // Choice constants

		public static class _Type
		{
			/// <summary>
			/// &lt;значение не установлено&gt;
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Повторный осмотр
			/// </summary>
			public const int _1 = 1;
		}

        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string chType = "Type";

        #endregion // Constants

        /// <summary>
        /// Описатель объекта.
        /// </summary>
		public const string ObjectDescription = "Цель проведения консилиума";

		// Entity
		/// <summary>
		/// Путь объекта.
		/// </summary>
		public const string _Entity = "AKUZ.COUNCIL_GOAL";

		/// <summary>
		/// Конструктор.
		/// </summary>
		public COUNCIL_GOAL() : base(_Entity) { }

		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		/// <param name="DataName">DataName</param>
		protected COUNCIL_GOAL(string DataName) : base(DataName) { }

		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		/// <param name="od">od</param>
		/// <param name="apartment">apartment</param>
		/// <param name="pkValue">pkValue</param>
		protected COUNCIL_GOAL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor. It is required on this exact type, since constructors are
		/// not inherited from the base.
		/// </summary>
		protected COUNCIL_GOAL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


		#region Methods

		/// <summary>
		/// Always builds a COUNCIL_GOAL, so a derived class that skips this override gets the
		/// parent type back.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new COUNCIL_GOAL( od, apartment, pkValue);
		}

		/// <summary>
		/// Reuses this object's DataName, not _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new COUNCIL_GOAL(this.DataName);
		}

		#endregion // Methods


		#region Properties

		/// <summary>
		/// Поле.
		/// </summary>
		public GuidField CouncilGoalID { get { return (GuidField) Fields[aCouncilGoalID]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public IntField Code { get { return (IntField) Fields[aCode]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public StringField Name { get { return (StringField) Fields[aName]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public DateTimeField DateBegin { get { return (DateTimeField) Fields[aDateBegin]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public DateTimeField DateEnd { get { return (DateTimeField) Fields[aDateEnd]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public ChoiceField Type { get { return (ChoiceField) Fields[chType]; } }

		#endregion // Properties


		#region Static

		/// <summary>
		/// With no arguments this overload is chosen with isNew true. A null apartment means the
		/// BaseObject lookup. The direct cast throws on a mismatched type and passes null through.
		/// </summary>
		public static COUNCIL_GOAL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (COUNCIL_GOAL)BaseObject.GetInstance(_Entity, isNew) : (COUNCIL_GOAL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The key is passed on as object without validation.
		/// </summary>
		public static COUNCIL_GOAL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (COUNCIL_GOAL)BaseObject.GetInstance(_Entity, primaryKey) : (COUNCIL_GOAL)apartment.GetInstance(_Entity, primaryKey);
		}

        /// Field SQL strings.

        public static readonly StepString siaCouncilGoalID = new StepString(aCouncilGoalID);
        /// Field SQL strings.

        public static readonly StepString siaCode = new StepString(aCode);
        /// Field SQL strings.

        public static readonly StepString siaName = new StepString(aName);
        /// Field SQL strings.

        public static readonly StepString siaDateBegin = new StepString(aDateBegin);
        /// Field SQL strings.

        public static readonly StepString siaDateEnd = new StepString(aDateEnd);
        /// Choice SQL strings.

        public static readonly StepString sichType = new StepString(chType);

		#endregion // Static

		#region Init

		/// <summary>
		/// Инициализация полей по умолчанию
		/// </summary>
		protected override void Initialize()
		{
			// The base runs first so the Type default below is applied last.
			base.Initialize();

			// 0 is _Type._0, the entry described as not set, so a new goal starts with no type
			// chosen rather than a repeat examination.
			this.Type.Value = 0;
		}

		#endregion // Init
	}  // COUNCIL_GOAL
} // AKUZ.Entities
