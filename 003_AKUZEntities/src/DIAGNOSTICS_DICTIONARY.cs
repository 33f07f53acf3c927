using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;


namespace AKUZ.Entities
{
	/// <summary>
	/// Класс объекта "Данные обследования".
	/// </summary>
	[Serializable]
	public class DIAGNOSTICS_DICTIONARY : AKUZDataObject
	{
        #region Constants

        // Field constants

        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aDiagnosticsDictionaryID = "DiagnosticsDictionaryID";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aParentCode = "ParentCode";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aName = "Name";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aLeftIndex = "LeftIndex";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aRightIndex = "RightIndex";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aTreeLevel = "TreeLevel";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aRadiationDose = "RadiationDose";

        /// <summary>
        /// Имя поля перехода.
        /// </summary>
        public const string pParentID = "ParentID";
        /// <summary>
        /// Имя поля перехода.
        /// </summary>
        public const string pResearch = "Research";
        /// <summary>
        /// Имя поля перехода.
        /// </summary>
        public const string pEhrRusQbreemvdru = "EhrRusQbreemvdru";
        /// <summary>
        /// Имя поля перехода.
        /// </summary>
        public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";
        /// <summary>
        /// Имя поля перехода.
        /// </summary>
        public const string pTranscriptionService = "TranscriptionService";

        // Child constants

        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string cChildren = "Children";

        #endregion // Constants

        /// <summary>
        /// Описатель объекта.
        /// </summary>
		public const string ObjectDescription = "Данные обследования";

		// Entity
		/// <summary>
		/// Путь объекта.
		/// </summary>
		public const string _Entity = "AKUZ.DIAGNOSTICS_DICTIONARY";

		/// <summary>
		/// Конструктор.
		/// </summary>
		public DIAGNOSTICS_DICTIONARY() : base(_Entity) { }

		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		/// <param name="DataName">DataName</param>
		protected DIAGNOSTICS_DICTIONARY(string DataName) : base(DataName) { }

		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		/// <param name="od">od</param>
		/// <param name="apartment">apartment</param>
		/// <param name="pkValue">pkValue</param>
		protected DIAGNOSTICS_DICTIONARY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor. It is required on this exact type, since constructors are
		/// not inherited.
		/// </summary>
		protected DIAGNOSTICS_DICTIONARY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


		#region Methods

		/// <summary>
		/// Always builds a DIAGNOSTICS_DICTIONARY, so a subclass without its own override gets this
		/// type back.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DIAGNOSTICS_DICTIONARY( od, apartment, pkValue);
		}

		/// <summary>
		/// Passes on the current DataName, not _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new DIAGNOSTICS_DICTIONARY(this.DataName);
		}

		#endregion // Methods


		#region Properties

		/// <summary>
		/// Поле.
		/// </summary>
		public GuidField DiagnosticsDictionaryID { get { return (GuidField) Fields[aDiagnosticsDictionaryID]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public IntField ParentCode { get { return (IntField) Fields[aParentCode]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public StringField Name { get { return (StringField) Fields[aName]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public IntField LeftIndex { get { return (IntField) Fields[aLeftIndex]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public IntField RightIndex { get { return (IntField) Fields[aRightIndex]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public IntField TreeLevel { get { return (IntField) Fields[aTreeLevel]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public DecimalField RadiationDose { get { return (DecimalField) Fields[aRadiationDose]; } }


		// Simple Object properties

		/// <summary>
		/// Переход.
		/// </summary>
		public DIAGNOSTICS_DICTIONARY ParentID
		{
			// ParentID holds the parent node as an object of this same class, not a Guid.
			// ParentCode is a separate int field. A null Value casts to null, and a stored value
			// of any other type throws InvalidCastException.
			get { return (DIAGNOSTICS_DICTIONARY) Fields[pParentID].Value; }
			// This setter writes only the ParentID field. Children, LeftIndex, RightIndex and
			// TreeLevel are not touched here.
			set { Fields[pParentID].Value = value; }
		}
		/// <summary>
		/// Переход.
		/// </summary>
		public RESEARCH Research
		{
			// Research and TranscriptionService are separate links that share the RESEARCH type.
			// Each reads and writes only its own field.
			get { return (RESEARCH) Fields[pResearch].Value; }
			set { Fields[pResearch].Value = value; }
		}
		/// <summary>
		/// Переход.
		/// </summary>
		public EHR.Entities.EHR_RUS_QBREEMVDRU EhrRusQbreemvdru
		{
			// The type comes from EHR.Entities, so this class builds only where that namespace is
			// available.
			get { return (EHR.Entities.EHR_RUS_QBREEMVDRU) Fields[pEhrRusQbreemvdru].Value; }
			set { Fields[pEhrRusQbreemvdru].Value = value; }
		}
		/// <summary>
		/// Переход.
		/// </summary>
		public EHR.Entities.EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
		{
			// Also typed from EHR.Entities. The cast throws if the field holds another type.
			get { return (EHR.Entities.EHR_RUS_DGU0H3GBK1) Fields[pEhrRusDgu0h3gbk1].Value; }
			set { Fields[pEhrRusDgu0h3gbk1].Value = value; }
		}
		/// <summary>
		/// Переход.
		/// </summary>
		public RESEARCH TranscriptionService
		{
			// Shares the RESEARCH type with Research but never its value.
			get { return (RESEARCH) Fields[pTranscriptionService].Value; }
			set { Fields[pTranscriptionService].Value = value; }
		}

		// Child objects

		/// <summary>
		/// Список.
		/// </summary>
		public ChildList Children { get { return (ChildList) Fields[cChildren]; } }

		#endregion // Properties


		#region Static

		/// <summary>
		/// With no arguments this overload is chosen with isNew true. A null apartment means the
		/// static BaseObject lookup. The direct cast throws on a mismatched type and lets null
		/// through.
		/// </summary>
		public static DIAGNOSTICS_DICTIONARY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (DIAGNOSTICS_DICTIONARY)BaseObject.GetInstance(_Entity, isNew) : (DIAGNOSTICS_DICTIONARY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The key is forwarded untyped. It is not compared with ParentCode or any other field
		/// here.
		/// </summary>
		public static DIAGNOSTICS_DICTIONARY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (DIAGNOSTICS_DICTIONARY)BaseObject.GetInstance(_Entity, primaryKey) : (DIAGNOSTICS_DICTIONARY)apartment.GetInstance(_Entity, primaryKey);
		}

        /// Field SQL strings.

        public static readonly StepString siaDiagnosticsDictionaryID = new StepString(aDiagnosticsDictionaryID);
        /// Field SQL strings.

        public static readonly StepString siaParentCode = new StepString(aParentCode);
        /// Field SQL strings.

        public static readonly StepString siaName = new StepString(aName);
        /// Field SQL strings.

        public static readonly StepString siaLeftIndex = new StepString(aLeftIndex);
        /// Field SQL strings.

        public static readonly StepString siaRightIndex = new StepString(aRightIndex);
        /// Field SQL strings.

        public static readonly StepString siaTreeLevel = new StepString(aTreeLevel);
        /// Field SQL strings.

        public static readonly StepString siaRadiationDose = new StepString(aRadiationDose);

        /// <summary>
        /// Дирекция SQL string.
        /// </summary>
        public static readonly StepString sipParentID = new StepString(pParentID);
        /// <summary>
        /// Дирекция SQL string.
        /// </summary>
        public static readonly StepString sipResearch = new StepString(pResearch);
        /// <summary>
        /// Дирекция SQL string.
        /// </summary>
        public static readonly StepString sipEhrRusQbreemvdru = new StepString(pEhrRusQbreemvdru);
        /// <summary>
        /// Дирекция SQL string.
        /// </summary>
        public static readonly StepString sipEhrRusDgu0h3gbk1 = new StepString(pEhrRusDgu0h3gbk1);
        /// <summary>
        /// Дирекция SQL string.
        /// </summary>
        public static readonly StepString sipTranscriptionService = new StepString(pTranscriptionService);

        // Child SQL strings.

        public static readonly StepString sicChildren = new StepString(cChildren);

		#endregion // Static
	}  // DIAGNOSTICS_DICTIONARY
} // AKUZ.Entities
