using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;


namespace AKUZ.Entities
{
	/// <summary>
	/// Класс объекта "Вид контраста".
	/// </summary>
	[Serializable]
	public class CONTRAST_VIEW : AKUZDataObject
	{
        #region Constants

        // Field constants

        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aContrastViewID = "ContrastViewID";
        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string aName = "Name";

        // Choice constants

		public static class _DiagnosticsType
		{
			/// <summary>
			/// This first choice value has no description of its own. ChoiceField takes these
			/// integers directly, so renumbering changes what existing values mean. This class has
			/// no Initialize, so DiagnosticsType gets no default here.
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Лабораторные иследования
			/// </summary>
			public const int _1 = 1;
		}

        /// <summary>
        /// Имя поля.
        /// </summary>
        public const string chDiagnosticsType = "DiagnosticsType";

        #endregion // Constants

        /// <summary>
        /// Описатель объекта.
        /// </summary>
		public const string ObjectDescription = "Вид контраста";

		// Entity
		/// <summary>
		/// Путь объекта.
		/// </summary>
		public const string _Entity = "AKUZ.CONTRAST_VIEW";

		/// <summary>
		/// Конструктор.
		/// </summary>
		public CONTRAST_VIEW() : base(_Entity) { }

		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		/// <param name="DataName">DataName</param>
		protected CONTRAST_VIEW(string DataName) : base(DataName) { }

		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		/// <param name="od">od</param>
		/// <param name="apartment">apartment</param>
		/// <param name="pkValue">pkValue</param>
		protected CONTRAST_VIEW(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor. It must exist on this type itself because constructors are
		/// not inherited.
		/// </summary>
		protected CONTRAST_VIEW(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


		#region Methods

		/// <summary>
		/// Always returns a CONTRAST_VIEW, so a subclass must override this to get its own type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CONTRAST_VIEW( od, apartment, pkValue);
		}

		/// <summary>
		/// Passes the current DataName on instead of _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CONTRAST_VIEW(this.DataName);
		}

		#endregion // Methods


		#region Properties

		/// <summary>
		/// Поле.
		/// </summary>
		public GuidField ContrastViewID { get { return (GuidField) Fields[aContrastViewID]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public StringField Name { get { return (StringField) Fields[aName]; } }
		/// <summary>
		/// Поле.
		/// </summary>
		public ChoiceField DiagnosticsType { get { return (ChoiceField) Fields[chDiagnosticsType]; } }

		#endregion // Properties


		#region Static

		/// <summary>
		/// A null apartment means the static BaseObject lookup. The cast throws for a mismatched
		/// type and lets null through.
		/// </summary>
		public static CONTRAST_VIEW GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CONTRAST_VIEW)BaseObject.GetInstance(_Entity, isNew) : (CONTRAST_VIEW)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// primaryKey is forwarded unchanged, with no check here.
		/// </summary>
		public static CONTRAST_VIEW GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CONTRAST_VIEW)BaseObject.GetInstance(_Entity, primaryKey) : (CONTRAST_VIEW)apartment.GetInstance(_Entity, primaryKey);
		}

        /// Field SQL strings.

        public static readonly StepString siaContrastViewID = new StepString(aContrastViewID);
        /// Field SQL strings.

        public static readonly StepString siaName = new StepString(aName);
        /// Choice SQL strings.

        public static readonly StepString sichDiagnosticsType = new StepString(chDiagnosticsType);

		#endregion // Static
	}  // CONTRAST_VIEW
} // AKUZ.Entities
