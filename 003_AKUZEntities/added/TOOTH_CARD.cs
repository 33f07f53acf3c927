/*
 * Maps the AKUZ.TOOTH_CARD entity ("Зубная карта"). The card's own data is its GuidField key and
 * three child lists: Tooths, StateOfTooths and StateOfMouth. A Patient reference is added in a
 * separate block for the client forms, written with global::-qualified names. Construction and
 * lookup follow the same GetInstance and KernelGetObject pattern as the other entities, and each
 * attribute name feeds both a property and a StepString.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class TOOTH_CARD : AKUZDataObject
	{
		#region Attributes names
		public const string aToothCardID = "ToothCardID";
		/// <summary>
		/// The three c-named attributes are all returned as ChildList. The same string
		/// "StateOfTooths" is also declared in TOOTH.
		/// </summary>
		public const string cTooths = "Tooths";
		public const string cStateOfTooths = "StateOfTooths";
		public const string cStateOfMouth = "StateOfMouth";
		#endregion

		#region Object description
		public const string ObjectDescription = "Зубная карта";
		public const string _Entity = "AKUZ.TOOTH_CARD";
		#endregion

		#region Constructors
		public TOOTH_CARD() : base(_Entity)
		{
		}

		protected TOOTH_CARD(string DataName) : base(DataName)
		{
		}

		protected TOOTH_CARD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected TOOTH_CARD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a TOOTH_CARD for the given description, apartment and key, so the casts in
		/// GetInstance hold for objects built through this path.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TOOTH_CARD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new TOOTH_CARD(DataName);
		}
		#endregion

		#region Fields
		public GuidField ToothCardID
		{
			get { return (GuidField)Fields[aToothCardID]; }
		}

		/// <summary>
		/// The list field itself is returned with no setter, so its contents are handled through
		/// the returned ChildList.
		/// </summary>
		public ChildList Tooths
		{
			get { return (ChildList)Fields[cTooths]; }
		}

		public ChildList StateOfTooths
		{
			get { return (ChildList)Fields[cStateOfTooths]; }
		}

		public ChildList StateOfMouth
		{
			get { return (ChildList)Fields[cStateOfMouth]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With defaults this becomes BaseObject.GetInstance("AKUZ.TOOTH_CARD", true). A given
		/// Apartment is asked instead of BaseObject.
		/// </summary>
		public static TOOTH_CARD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (TOOTH_CARD)BaseObject.GetInstance(_Entity, isNew) : (TOOTH_CARD)apartment.GetInstance(_Entity, isNew);
		}

		public static TOOTH_CARD GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (TOOTH_CARD)BaseObject.GetInstance(_Entity, primaryKey) : (TOOTH_CARD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// These StepStrings cover the four attributes of the block above; sipPatient is declared
		/// with its own attribute further down.
		/// </summary>
		public static readonly StepString siaToothCardID = new StepString(aToothCardID);
		public static readonly StepString sicTooths = new StepString(cTooths);
		public static readonly StepString sicStateOfTooths = new StepString(cStateOfTooths);
		public static readonly StepString sicStateOfMouth = new StepString(cStateOfMouth);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// The global:: prefixes resolve the names from the root namespace, so a nested type or
		/// namespace named PATIENT or PriteTra cannot capture them. The name constant, the property
		/// and the StepString follow the same pattern as above.
		/// </summary>
		public const string pPatient = "Patient";
		public global::AKUZ.Entities.PATIENT Patient
		{
			get { return (global::AKUZ.Entities.PATIENT)Fields[pPatient].Value; }
			set { Fields[pPatient].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipPatient = new global::PriteTra.Expression.StepString(pPatient);
		#endregion
	}
}
