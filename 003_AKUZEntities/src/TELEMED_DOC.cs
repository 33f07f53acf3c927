using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities {
	/// <summary>
	/// Entity for a file attached to a telemedicine consultation; it adds a note, a type choice and
	/// a link to a movement result on top of FILE.
	/// </summary>
	[Serializable]
	public class TELEMED_DOC : FILE {
		public new const string ObjectDescription = "Документ к ТМК";
		/// <summary>
		/// The same name is passed to the base by the public constructor and to both factories, so
		/// it has to match the registered entity description.
		/// </summary>
		public const string _Entity = "AKUZ.TELEMED_DOC";

		#region Attributes index
		public const string aExpl = "Expl";
		#endregion

		#region Steps
		public static readonly StepString siaExpl = new StepString(aExpl);
		/// <summary>
		/// The field is initialized from chType, which is declared further down; this is valid
		/// because const values are resolved at compile time.
		/// </summary>
		public static readonly StepString sichType = new StepString(chType);
		public static readonly StepString sipMovementResult = new StepString(pMovementResult);
		#endregion

		#region Choices index
		public const string chType = "Type";
		#endregion

		#region Choices' fields
		public static class _Type {
			/// <summary>
			/// Only these three codes are declared for the Type choice.
			/// </summary>
			public const int _0 = 0x0000;
			public const int _1 = 0x0001;
			public const int _2 = 0x0002;
		}			   
		#endregion

		#region Private links
		public const string pMovementResult = "MovementResult";
		#endregion

		public TELEMED_DOC() : base(_Entity) { }

		protected TELEMED_DOC(string DataName) : base(DataName) { }

		protected TELEMED_DOC(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }

		/// <summary>Конструктор десериализации.</summary>
		protected TELEMED_DOC(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Overridden so that the kernel builds TELEMED_DOC objects instead of base FILE objects
		/// when loading by key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new TELEMED_DOC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() {
			return new TELEMED_DOC(DataName);
		}

		#region Attributes' properties
		public StringField Expl {
			get { return (StringField) Fields[aExpl]; }
		}
		#endregion

		#region Choices' interfaces
		public ChoiceField Type {
			get { return (ChoiceField) Fields[chType]; }
		}
		#endregion

		#region Private links' properties
		public MOVEMENT_RESULT MovementResult {
			// A direct cast; a value of another type throws InvalidCastException.
			get { return (MOVEMENT_RESULT) Fields[pMovementResult].Value; }
			set { Fields[pMovementResult].Value = value; }
		}
		#endregion

		#region Factory methods

		//Method GetInstance makes a new or existing object of the class.

		/// <summary>The method is a factory of objects of the class.</summary>
		/// <param name="isNew">true for a new object, false for an existing one.</param>
		/// <param name="apartment">Data environment (null for the current environment).</param>
		public static TELEMED_DOC GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment means the current environment.
			if (apartment == null) return (TELEMED_DOC) GetInstance(_Entity, isNew);
			return (TELEMED_DOC) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>The method is a factory of objects of the class.</summary>
		/// <param name="primaryKey">Object's primary key. The key type is defined in the class description.</param>
		/// <param name="apartment">Data environment (null for the current environment).</param>
		/// <returns>Object with the required primary key, or an exception if no object was found.</returns>
		public static TELEMED_DOC GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) return (TELEMED_DOC) GetInstance(_Entity, primaryKey);
			return (TELEMED_DOC) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}

}
