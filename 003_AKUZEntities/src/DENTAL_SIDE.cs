using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;


namespace AKUZ.Entities
{
	/// <summary>
	/// Класс объекта "Пораженная поверхность зуба".
	/// </summary>
	[Serializable]
	public class DENTAL_SIDE : AKUZDataObject
	{
        #region Constants

        // Field constants

        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aDentalSideID = "DentalSideID";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aCode = "Code";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aName = "Name";

        #endregion // Constants

        /// <summary>
        /// Описатель объекта.
        /// </summary>
		public const string ObjectDescription = "Пораженная поверхность зуба";

		// Entity
		/// <summary>
		/// Путь объекта.
		/// </summary>
		public const string _Entity = "AKUZ.DENTAL_SIDE";

		/// <summary>
		/// Конструктор.
		/// </summary>
		public DENTAL_SIDE() : base(_Entity) { }

		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		/// <param name="DataName">DataName</param>
		protected DENTAL_SIDE(string DataName) : base(DataName) { }

		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		/// <param name="od">od</param>
		/// <param name="apartment">apartment</param>
		/// <param name="pkValue">pkValue</param>
		protected DENTAL_SIDE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor. It is needed here because constructors are not inherited,
		/// even though the base defines the same signature.
		/// </summary>
		protected DENTAL_SIDE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


		#region Methods

		/// <summary>
		/// Always creates a DENTAL_SIDE, so any subclass needs its own override.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DENTAL_SIDE( od, apartment, pkValue);
		}

		/// <summary>
		/// Carries the current DataName over to the new instance.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new DENTAL_SIDE(this.DataName);
		}

		#endregion // Methods


		#region Properties

		/// <summary>
		/// Поле.
		/// </summary>
		public GuidField DentalSideID { get { return (GuidField) Fields[aDentalSideID]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public IntField Code { get { return (IntField) Fields[aCode]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public StringField Name { get { return (StringField) Fields[aName]; } }

		#endregion // Properties


		#region Static

		/// <summary>
		/// This overload is chosen when no arguments are given, with isNew true. A null apartment
		/// means the BaseObject lookup, and a wrong-typed result throws InvalidCastException. This
		/// class has no Initialize, so new instances get only the base defaults.
		/// </summary>
		public static DENTAL_SIDE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (DENTAL_SIDE)BaseObject.GetInstance(_Entity, isNew) : (DENTAL_SIDE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// primaryKey is forwarded as is.
		/// </summary>
		public static DENTAL_SIDE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (DENTAL_SIDE)BaseObject.GetInstance(_Entity, primaryKey) : (DENTAL_SIDE)apartment.GetInstance(_Entity, primaryKey);
		}

        /// Field SQL strings.

        public static readonly StepString siaDentalSideID = new StepString(aDentalSideID);
        /// Field SQL strings.

        public static readonly StepString siaCode = new StepString(aCode);
        /// Field SQL strings.

        public static readonly StepString siaName = new StepString(aName);

		#endregion // Static
	}  // DENTAL_SIDE
} // AKUZ.Entities
