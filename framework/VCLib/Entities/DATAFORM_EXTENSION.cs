/*
 * Maps the entity "VCLib.DATAFORM_EXTENSION" to a class holding a Guid key, an ENTITIES reference
 * and a ChildList named DataformExtensionAddattributes. The reference is read and set through its
 * field's Value, while the child list is returned as the field object itself.
 * DATAFORM_EXTENSION_ADDATTRIBUTE carries a DataformExtension reference of this type. GetInstance
 * obtains instances from the static BaseObject store or from a given Apartment.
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
	public class DATAFORM_EXTENSION : VCLibDataObject
	{
		#region Attributes names
		public const string aDataformExtensionID = "DataformExtensionID";
		public const string pEntities = "Entities";
		/// <summary>
		/// The name of the field the DataformExtensionAddattributes property returns as a
		/// ChildList.
		/// </summary>
		public const string cDataformExtensionAddattributes = "DataformExtensionAddattributes";
		#endregion

		#region Object description
		public const string ObjectDescription = "DATAFORM_EXTENSION";
		public const string _Entity = "VCLib.DATAFORM_EXTENSION";
		#endregion

		#region Constructors
		public DATAFORM_EXTENSION() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets a derived entity pass its own entity name instead of _Entity.
		/// </summary>
		protected DATAFORM_EXTENSION(string DataName) : base(DataName)
		{
		}

		protected DATAFORM_EXTENSION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Needed to deserialize this [Serializable] type at runtime.
		/// </summary>
		protected DATAFORM_EXTENSION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DATAFORM_EXTENSION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes DataName rather than _Entity, so the new object keeps this object's entity
			// name.
			return new DATAFORM_EXTENSION(DataName);
		}
		#endregion

		#region Fields
		public GuidField DataformExtensionID
		{
			get { return (GuidField)Fields[aDataformExtensionID]; }
		}

		public ENTITIES Entities
		{
			// A null Value casts to null rather than throwing; a Value of another class throws
			// InvalidCastException.
			get { return (ENTITIES)Fields[pEntities].Value; }
			set { Fields[pEntities].Value = value; }
		}

		public ChildList DataformExtensionAddattributes
		{
			// Returns the ChildList field itself and has no setter, so callers work on this list
			// rather than replacing it.
			get { return (ChildList)Fields[cDataformExtensionAddattributes]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static DATAFORM_EXTENSION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment selects BaseObject's static store; isNew defaults to true.
			return apartment == null ? (DATAFORM_EXTENSION)BaseObject.GetInstance(_Entity, isNew) : (DATAFORM_EXTENSION)apartment.GetInstance(_Entity, isNew);
		}

		public static DATAFORM_EXTENSION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks the extension up by primary key in the chosen store.
			return apartment == null ? (DATAFORM_EXTENSION)BaseObject.GetInstance(_Entity, primaryKey) : (DATAFORM_EXTENSION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Query steps built from the three names above.
		/// </summary>
		public static readonly StepString siaDataformExtensionID = new StepString(aDataformExtensionID);
		public static readonly StepString sipEntities = new StepString(pEntities);
		public static readonly StepString sicDataformExtensionAddattributes = new StepString(cDataformExtensionAddattributes);
		#endregion
	}
}
