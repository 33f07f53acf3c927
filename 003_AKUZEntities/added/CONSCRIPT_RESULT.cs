/*
 * Defines the CONSCRIPT_RESULT data object, which has a Guid key attribute, a MovementResult
 * reference and a Summary string attribute. The key and Summary properties return the field
 * objects themselves, so callers read and set values through those fields. MovementResult instead
 * unwraps and replaces the field's Value directly. Instances come from the GetInstance overloads,
 * which ask BaseObject or a given Apartment for AKUZ.CONSCRIPT_RESULT and cast the result.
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
	public class CONSCRIPT_RESULT : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The a-prefixed name is exposed below as a field object; the p-prefixed name is exposed
		/// as a typed value with a setter.
		/// </summary>
		public const string aConscriptResultID = "ConscriptResultID";
		public const string pMovementResult = "MovementResult";
		#endregion

		#region Object description
		public const string ObjectDescription = "CONSCRIPT_RESULT";
		public const string _Entity = "AKUZ.CONSCRIPT_RESULT";
		#endregion

		#region Constructors
		public CONSCRIPT_RESULT() : base(_Entity)
		{
		}

		protected CONSCRIPT_RESULT(string DataName) : base(DataName)
		{
		}

		protected CONSCRIPT_RESULT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CONSCRIPT_RESULT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CONSCRIPT_RESULT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CONSCRIPT_RESULT(DataName);
		}
		#endregion

		#region Fields
		public GuidField ConscriptResultID
		{
			get { return (GuidField)Fields[aConscriptResultID]; }
		}

		public MOVEMENT_RESULT MovementResult
		{
			get { return (MOVEMENT_RESULT)Fields[pMovementResult].Value; }
			set { Fields[pMovementResult].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CONSCRIPT_RESULT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CONSCRIPT_RESULT)BaseObject.GetInstance(_Entity, isNew) : (CONSCRIPT_RESULT)apartment.GetInstance(_Entity, isNew);
		}

		public static CONSCRIPT_RESULT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CONSCRIPT_RESULT)BaseObject.GetInstance(_Entity, primaryKey) : (CONSCRIPT_RESULT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaConscriptResultID = new StepString(aConscriptResultID);
		public static readonly StepString sipMovementResult = new StepString(pMovementResult);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Summary uses global::-qualified names, so PriteTra is resolved from the root namespace
		/// rather than relative to the enclosing one.
		/// </summary>
		public const string aSummary = "Summary";
		public global::PriteTra.Common.Fields.StringField Summary
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSummary]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSummary = new global::PriteTra.Expression.StepString(aSummary);
		#endregion
	}
}
