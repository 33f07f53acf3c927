/*
 * Holds one row that ties an Instruction string and an Active flag to an entity of the registry
 * (ENTITIES). Its properties read Fields by name constants, the StepStrings give the same names
 * for expressions, and the GetInstance pair makes or loads objects through the base factory or a
 * given Apartment. The KernelGetObject overrides let that factory create objects of this type.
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
	public class OBJECT_MODIFICATION_ACTION : VCLibDataObject
	{
		#region Attributes names
		public const string aObjectModificationActionID = "ObjectModificationActionID";
		/// <summary>
		/// The p prefix marks a reference: the field's Value is an ENTITIES object.
		/// </summary>
		public const string pEntities = "Entities";
		public const string aInstruction = "Instruction";
		public const string aActive = "Active";
		#endregion

		#region Object description
		public const string ObjectDescription = "OBJECT_MODIFICATION_ACTION";
		public const string _Entity = "VCLib.OBJECT_MODIFICATION_ACTION";
		#endregion

		#region Constructors
		public OBJECT_MODIFICATION_ACTION() : base(_Entity)
		{
		}

		protected OBJECT_MODIFICATION_ACTION(string DataName) : base(DataName)
		{
		}

		protected OBJECT_MODIFICATION_ACTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected OBJECT_MODIFICATION_ACTION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The base class creates objects through these overrides, so loaded rows stay typed as
		/// OBJECT_MODIFICATION_ACTION.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new OBJECT_MODIFICATION_ACTION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new OBJECT_MODIFICATION_ACTION(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The key is a Guid, read as a GuidField.
		/// </summary>
		public GuidField ObjectModificationActionID
		{
			get { return (GuidField)Fields[aObjectModificationActionID]; }
		}

		public ENTITIES Entities
		{
			// When no entity is set the cast yields null rather than throwing.
			get { return (ENTITIES)Fields[pEntities].Value; }
			set { Fields[pEntities].Value = value; }
		}

		public StringField Instruction
		{
			get { return (StringField)Fields[aInstruction]; }
		}

		/// <summary>
		/// A flag read as a BoolField; what reads it is not part of this class.
		/// </summary>
		public BoolField Active
		{
			get { return (BoolField)Fields[aActive]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static OBJECT_MODIFICATION_ACTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the base static factory makes the object; otherwise the given
			// apartment does, with isNew passed on.
			return apartment == null ? (OBJECT_MODIFICATION_ACTION)BaseObject.GetInstance(_Entity, isNew) : (OBJECT_MODIFICATION_ACTION)apartment.GetInstance(_Entity, isNew);
		}

		public static OBJECT_MODIFICATION_ACTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key, through the given apartment when there is one.
			return apartment == null ? (OBJECT_MODIFICATION_ACTION)BaseObject.GetInstance(_Entity, primaryKey) : (OBJECT_MODIFICATION_ACTION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// These fields are declared after the members that use the names, but they depend only on
		/// const strings, so their place in the class does not change their values.
		/// </summary>
		public static readonly StepString siaObjectModificationActionID = new StepString(aObjectModificationActionID);
		public static readonly StepString sipEntities = new StepString(pEntities);
		public static readonly StepString siaInstruction = new StepString(aInstruction);
		public static readonly StepString siaActive = new StepString(aActive);
		#endregion
	}
}
