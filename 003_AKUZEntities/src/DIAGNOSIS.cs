using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;


namespace AKUZ.Entities
{
	/// <summary>
	/// Класс объекта "Основное заболевание".
	/// </summary>
	[Serializable]
	public partial class DIAGNOSIS : AMBULANCE_RECORD
	{
        #region Constants

        // Field constants

        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aDiagnosis = "Diagnosis";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aDescr = "Descr";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aMkb = "Mkb";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aRegistrationDate = "RegistrationDate";

        #endregion // Constants

        /// <summary>
        /// Описатель объекта.
        /// </summary>
		public const string ObjectDescription = "Основное заболевание";

		// Entity
		/// <summary>
		/// Путь объекта.
		/// </summary>
		public const string _Entity = "AKUZ.DIAGNOSIS";

		/// <summary>
		/// Конструктор.
		/// </summary>
		public DIAGNOSIS() : base(_Entity) { }

		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		/// <param name="DataName">DataName</param>
		protected DIAGNOSIS(string DataName) : base(DataName) { }

		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		/// <param name="od">od</param>
		/// <param name="apartment">apartment</param>
		/// <param name="pkValue">pkValue</param>
		protected DIAGNOSIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor, forwarded to AMBULANCE_RECORD. It must be declared here,
		/// since constructors are not inherited.
		/// </summary>
		protected DIAGNOSIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


		#region Methods

		/// <summary>
		/// Overrides the inherited factory so objects built through it are DIAGNOSIS rather than
		/// the parent type. The new fields Diagnosis, Descr, Mkb and RegistrationDate exist only on
		/// this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DIAGNOSIS( od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps the current DataName, so the name passed through the protected constructor
		/// survives.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new DIAGNOSIS(this.DataName);
		}

		#endregion // Methods


		#region Properties

		/// <summary>
		/// Поле.
		/// </summary>
		public StringField Diagnosis { get { return (StringField) Fields[aDiagnosis]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public StringField Descr { get { return (StringField) Fields[aDescr]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public StringField Mkb { get { return (StringField) Fields[aMkb]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public DateTimeField RegistrationDate { get { return (DateTimeField) Fields[aRegistrationDate]; } }

		#endregion // Properties


		#region Static

		/// <summary>
		/// _Entity here is this class's own constant, so the lookup is for AKUZ.DIAGNOSIS even
		/// though the class derives from AMBULANCE_RECORD. Static methods do not dispatch by
		/// runtime type. The cast throws if the name resolves to another type.
		/// </summary>
		public static DIAGNOSIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (DIAGNOSIS)BaseObject.GetInstance(_Entity, isNew) : (DIAGNOSIS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The key is forwarded unchecked. A null apartment means the BaseObject lookup.
		/// </summary>
		public static DIAGNOSIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (DIAGNOSIS)BaseObject.GetInstance(_Entity, primaryKey) : (DIAGNOSIS)apartment.GetInstance(_Entity, primaryKey);
		}

        /// Field SQL strings.
        
        public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
        /// Field SQL strings.
        
        public static readonly StepString siaDescr = new StepString(aDescr);
        /// Field SQL strings.
        
        public static readonly StepString siaMkb = new StepString(aMkb);
        /// Field SQL strings.
        
        public static readonly StepString siaRegistrationDate = new StepString(aRegistrationDate);

		#endregion // Static

	}  // DIAGNOSIS
} // AKUZ.Entities
