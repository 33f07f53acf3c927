/*
 * Maps the AKUZ.TRAUMA entity, whose first block holds only the GuidField key. Its Name and Code
 * strings are declared in the client-forms block. Every attribute has a name constant, a property
 * and a StepString, and objects come from the GetInstance overloads, which choose between
 * BaseObject and a given Apartment.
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
	public class TRAUMA : AKUZDataObject
	{
		#region Attributes names
		public const string aTraumaID = "TraumaID";
		#endregion

		#region Object description
		/// <summary>
		/// The description text is the entity's short name, "TRAUMA".
		/// </summary>
		public const string ObjectDescription = "TRAUMA";
		public const string _Entity = "AKUZ.TRAUMA";
		#endregion

		#region Constructors
		public TRAUMA() : base(_Entity)
		{
		}

		protected TRAUMA(string DataName) : base(DataName)
		{
		}

		protected TRAUMA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected TRAUMA(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns this exact class, so objects built through this path pass the casts in
		/// GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TRAUMA(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new TRAUMA(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the GuidField object that holds the key. This is the only property in the first
		/// block.
		/// </summary>
		public GuidField TraumaID
		{
			get { return (GuidField)Fields[aTraumaID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With defaults this calls BaseObject.GetInstance("AKUZ.TRAUMA", true). With an Apartment
		/// it calls apartment.GetInstance with the same arguments.
		/// </summary>
		public static TRAUMA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (TRAUMA)BaseObject.GetInstance(_Entity, isNew) : (TRAUMA)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A Guid key picks this overload and asks for the existing TRAUMA with that key.
		/// </summary>
		public static TRAUMA GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (TRAUMA)BaseObject.GetInstance(_Entity, primaryKey) : (TRAUMA)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaTraumaID = new StepString(aTraumaID);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Name and Code use the same attribute strings as the Name constants of TOOTH_TEMPLATE and
		/// other entities. They are read only as StringField objects and have no setters.
		/// </summary>
		public const string aName = "Name";
		public global::PriteTra.Common.Fields.StringField Name
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaName = new global::PriteTra.Expression.StepString(aName);

		// The code of the entry (link boxes search by code and name).
		public const string aCode = "Code";
		/// <summary>
		/// Returns the StringField for the code; the text is read through that field object.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField Code
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aCode]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCode = new global::PriteTra.Expression.StepString(aCode);
		#endregion
	}
}
