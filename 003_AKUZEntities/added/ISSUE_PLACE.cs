/*
 * Maps the AKUZ.ISSUE_PLACE entity onto AKUZDataObject. Each property looks up the base's Fields
 * collection by one of the name constants and casts what it finds, so a constant and its property
 * must stay in step. Instances come from the static GetInstance overloads, which go through a
 * given Apartment or, when none is given, through BaseObject. The KernelGetObject overrides return
 * this same class, and the StepString statics wrap the same names for use in expressions.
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
	public class ISSUE_PLACE : AKUZDataObject
	{
		#region Attributes names
		public const string aIssuePlaceID = "IssuePlaceID";
		public const string cStorages = "Storages";
		#endregion

		#region Object description
		public const string ObjectDescription = "ISSUE_PLACE";
		public const string _Entity = "AKUZ.ISSUE_PLACE";
		#endregion

		#region Constructors
		public ISSUE_PLACE() : base(_Entity)
		{
		}

		protected ISSUE_PLACE(string DataName) : base(DataName)
		{
		}

		protected ISSUE_PLACE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ISSUE_PLACE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ISSUE_PLACE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ISSUE_PLACE(DataName);
		}
		#endregion

		#region Fields
		public GuidField IssuePlaceID
		{
			get { return (GuidField)Fields[aIssuePlaceID]; }
		}

		/// <summary>
		/// Returns the child collection stored under "Storages"; the cast throws
		/// InvalidCastException if that field is not a ChildList.
		/// </summary>
		public ChildList Storages
		{
			get { return (ChildList)Fields[cStorages]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A bare bool argument always binds to this overload, so a key that is itself a bool must
		/// be passed as object to reach the other one. A call with no arguments asks for a new
		/// instance.
		/// </summary>
		public static ISSUE_PLACE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (ISSUE_PLACE)BaseObject.GetInstance(_Entity, isNew) : (ISSUE_PLACE)apartment.GetInstance(_Entity, isNew);
		}

		public static ISSUE_PLACE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ISSUE_PLACE)BaseObject.GetInstance(_Entity, primaryKey) : (ISSUE_PLACE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaIssuePlaceID = new StepString(aIssuePlaceID);
		public static readonly StepString sicStorages = new StepString(cStorages);
		#endregion

		#region Attributes the client forms use
		public const string aName = "Name";
		public global::PriteTra.Common.Fields.StringField Name
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaName = new global::PriteTra.Expression.StepString(aName);
		#endregion
	}
}
