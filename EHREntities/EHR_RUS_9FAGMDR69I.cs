/*
 * Represents the entity EHR.EHR_RUS_9FAGMDR69I as an EHRDataObject with a Guid identifier and an
 * integer IdEHR attribute. Each property casts the Fields entry stored under its name constant.
 * GetInstance obtains objects from BaseObject, or from a given Apartment, either with an isNew
 * flag or by primary key. The KernelGetObject overrides create this class, and the StepString
 * statics mirror the attribute names for expressions.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	/// <summary>
	/// Serializable; the matching protected deserialization constructor forwards to the base class.
	/// </summary>
	[Serializable]
	public class EHR_RUS_9FAGMDR69I : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// The Fields keys for the two properties, each also wrapped in a StepString below.
		/// </summary>
		public const string aEhrRus9fagmdr69iID = "EhrRus9fagmdr69iID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_9FAGMDR69I";
		/// <summary>
		/// The entity name passed to the base constructor and to every GetInstance call.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_9FAGMDR69I";
		#endregion

		#region Constructors
		public EHR_RUS_9FAGMDR69I() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by KernelGetObject() to create a new object under the current DataName.
		/// </summary>
		protected EHR_RUS_9FAGMDR69I(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_9FAGMDR69I(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_9FAGMDR69I(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete class, so GetInstance can cast its result.
			return new EHR_RUS_9FAGMDR69I(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_9FAGMDR69I(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus9fagmdr69iID
		{
			// The cast throws InvalidCastException if this entry is not a GuidField.
			get { return (GuidField)Fields[aEhrRus9fagmdr69iID]; }
		}

		public IntField IdEHR
		{
			// Cast to IntField. Any other field type stored under IdEHR makes this throw.
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_9FAGMDR69I GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// When apartment is null BaseObject serves the call, otherwise the Apartment does;
			// isNew is passed through.
			return apartment == null ? (EHR_RUS_9FAGMDR69I)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_9FAGMDR69I)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_9FAGMDR69I GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The same routing, keyed by primary key, with the same cast.
			return apartment == null ? (EHR_RUS_9FAGMDR69I)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_9FAGMDR69I)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One StepString per attribute constant, created once at type load.
		/// </summary>
		public static readonly StepString siaEhrRus9fagmdr69iID = new StepString(aEhrRus9fagmdr69iID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
