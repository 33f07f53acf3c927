using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;


namespace AKUZ.Entities
{
	/// <summary>
	/// Класс объекта "Виды модальности DICOM".
	/// </summary>
	[Serializable]
	public class DICOM_MODALITY : AKUZDataObject
	{
        #region Constants

        // Field constants

        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aDicomModalityID = "DicomModalityID";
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
        public const string aId = "Id";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aShortName = "ShortName";

        #endregion // Constants

        /// <summary>
        /// Описатель объекта.
        /// </summary>
		public const string ObjectDescription = "Виды модальности DICOM";

		// Entity
		/// <summary>
		/// Путь объекта.
		/// </summary>
		public const string _Entity = "AKUZ.DICOM_MODALITY";

		/// <summary>
		/// Конструктор.
		/// </summary>
		public DICOM_MODALITY() : base(_Entity) { }

		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		/// <param name="DataName">DataName</param>
		protected DICOM_MODALITY(string DataName) : base(DataName) { }

		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		/// <param name="od">od</param>
		/// <param name="apartment">apartment</param>
		/// <param name="pkValue">pkValue</param>
		protected DICOM_MODALITY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor. The formatter looks it up on this exact type, and it cannot
		/// be inherited from the base.
		/// </summary>
		protected DICOM_MODALITY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


		#region Methods

		/// <summary>
		/// Always returns a DICOM_MODALITY, so a derived class must override this to get its own
		/// type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DICOM_MODALITY( od, apartment, pkValue);
		}

		/// <summary>
		/// Carries the current DataName over to the new instance.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new DICOM_MODALITY(this.DataName);
		}

		#endregion // Methods


		#region Properties

		/// <summary>
		/// Поле.
		/// </summary>
		public GuidField DicomModalityID { get { return (GuidField) Fields[aDicomModalityID]; } }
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
		public IntField Id { get { return (IntField) Fields[aId]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public StringField ShortName { get { return (StringField) Fields[aShortName]; } }

		#endregion // Properties


		#region Static

		/// <summary>
		/// No arguments selects this overload with isNew true. A null apartment means the
		/// BaseObject lookup. The cast throws InvalidCastException for another type and passes null
		/// through. This class has no Initialize, so only base defaults apply.
		/// </summary>
		public static DICOM_MODALITY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (DICOM_MODALITY)BaseObject.GetInstance(_Entity, isNew) : (DICOM_MODALITY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// primaryKey is forwarded as object, unchanged. The Id property is a separate int field
		/// and plays no part in this call.
		/// </summary>
		public static DICOM_MODALITY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (DICOM_MODALITY)BaseObject.GetInstance(_Entity, primaryKey) : (DICOM_MODALITY)apartment.GetInstance(_Entity, primaryKey);
		}

        /// Field SQL strings.

        public static readonly StepString siaDicomModalityID = new StepString(aDicomModalityID);
        /// Field SQL strings.

        public static readonly StepString siaCode = new StepString(aCode);
        /// Field SQL strings.

        public static readonly StepString siaName = new StepString(aName);
        /// Field SQL strings.

        public static readonly StepString siaId = new StepString(aId);
        /// Field SQL strings.

        public static readonly StepString siaShortName = new StepString(aShortName);

		#endregion // Static
	}  // DICOM_MODALITY
} // AKUZ.Entities
