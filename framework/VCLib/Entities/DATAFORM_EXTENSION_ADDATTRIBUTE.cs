/*
 * Maps "VCLib.DATAFORM_EXTENSION_ADDATTRIBUTE" to a class with a Guid key, a reference to a
 * DATAFORM_EXTENSION, two strings AttributePath and AttributeDescr, and an integer AttributeEdit.
 * The value attributes return their typed field objects from the base Fields. The
 * DataformExtension reference is read and assigned through its field's Value. The owner class,
 * DATAFORM_EXTENSION, exposes a DataformExtensionAddattributes ChildList named after this entity.
 * GetInstance obtains instances from the static BaseObject store or from a given Apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Entities
{
	[Serializable]
	public class DATAFORM_EXTENSION_ADDATTRIBUTE : VCLibDataObject
	{
		#region Attributes names
		public const string aDataformExtensionAddattributeID = "DataformExtensionAddattributeID";
		/// <summary>
		/// The name of the reference attribute; its property reads and writes a DATAFORM_EXTENSION
		/// object, not a field.
		/// </summary>
		public const string pDataformExtension = "DataformExtension";
		public const string aAttributePath = "AttributePath";
		public const string aAttributeDescr = "AttributeDescr";
		public const string aAttributeEdit = "AttributeEdit";
		#endregion

		#region Object description
		public const string ObjectDescription = "DATAFORM_EXTENSION_ADDATTRIBUTE";
		public const string _Entity = "VCLib.DATAFORM_EXTENSION_ADDATTRIBUTE";
		#endregion

		#region Constructors
		public DATAFORM_EXTENSION_ADDATTRIBUTE() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets a derived entity pass its own entity name instead of _Entity.
		/// </summary>
		protected DATAFORM_EXTENSION_ADDATTRIBUTE(string DataName) : base(DataName)
		{
		}

		protected DATAFORM_EXTENSION_ADDATTRIBUTE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Needed to deserialize this [Serializable] type at runtime.
		/// </summary>
		protected DATAFORM_EXTENSION_ADDATTRIBUTE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DATAFORM_EXTENSION_ADDATTRIBUTE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes DataName rather than _Entity, so the new object keeps this object's entity
			// name.
			return new DATAFORM_EXTENSION_ADDATTRIBUTE(DataName);
		}
		#endregion

		#region Fields
		public GuidField DataformExtensionAddattributeID
		{
			get { return (GuidField)Fields[aDataformExtensionAddattributeID]; }
		}

		public DATAFORM_EXTENSION DataformExtension
		{
			// A null Value casts to null rather than throwing; a Value of another class throws
			// InvalidCastException.
			get { return (DATAFORM_EXTENSION)Fields[pDataformExtension].Value; }
			// Assignment goes through the field's Value, the slot the getter reads.
			set { Fields[pDataformExtension].Value = value; }
		}

		public StringField AttributePath
		{
			// Value properties cast on each read; a field type in the description other than the
			// one cast to throws InvalidCastException at that read.
			get { return (StringField)Fields[aAttributePath]; }
		}

		public StringField AttributeDescr
		{
			get { return (StringField)Fields[aAttributeDescr]; }
		}

		public IntField AttributeEdit
		{
			// An IntField, unlike the two string attributes beside it.
			get { return (IntField)Fields[aAttributeEdit]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static DATAFORM_EXTENSION_ADDATTRIBUTE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment selects BaseObject's static store; isNew defaults to true. A bool
			// argument binds here, and any other argument binds to the primary-key overload.
			return apartment == null ? (DATAFORM_EXTENSION_ADDATTRIBUTE)BaseObject.GetInstance(_Entity, isNew) : (DATAFORM_EXTENSION_ADDATTRIBUTE)apartment.GetInstance(_Entity, isNew);
		}

		public static DATAFORM_EXTENSION_ADDATTRIBUTE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks the row up by primary key in the chosen store.
			return apartment == null ? (DATAFORM_EXTENSION_ADDATTRIBUTE)BaseObject.GetInstance(_Entity, primaryKey) : (DATAFORM_EXTENSION_ADDATTRIBUTE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Query steps built from the attribute names above; sipDataformExtension lets a condition
		/// or path step from this entity to its DATAFORM_EXTENSION.
		/// </summary>
		public static readonly StepString siaDataformExtensionAddattributeID = new StepString(aDataformExtensionAddattributeID);
		public static readonly StepString sipDataformExtension = new StepString(pDataformExtension);
		public static readonly StepString siaAttributePath = new StepString(aAttributePath);
		public static readonly StepString siaAttributeDescr = new StepString(aAttributeDescr);
		public static readonly StepString siaAttributeEdit = new StepString(aAttributeEdit);
		#endregion
	}
}
