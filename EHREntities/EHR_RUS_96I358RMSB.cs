/*
 * Maps the entity EHR.EHR_RUS_96I358RMSB onto an EHRDataObject subclass with one Guid identifier
 * attribute. The property reads that attribute from Fields by the name constant. GetInstance
 * returns objects from BaseObject, or from a passed Apartment, cast to this class. The
 * KernelGetObject overrides build objects of this class, and a StepString carries the attribute
 * name for expressions.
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
	/// Serializable; the protected SerializationInfo constructor passes stored state on to the base
	/// class.
	/// </summary>
	[Serializable]
	public class EHR_RUS_96I358RMSB : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// The key the property and the StepString both use; changing it changes both.
		/// </summary>
		public const string aEhrRus96i358rmsbID = "EhrRus96i358rmsbID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_96I358RMSB";
		/// <summary>
		/// The entity name given to the base class and to every instance lookup.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_96I358RMSB";
		#endregion

		#region Constructors
		public EHR_RUS_96I358RMSB() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets KernelGetObject() create a new object that keeps the current DataName.
		/// </summary>
		protected EHR_RUS_96I358RMSB(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_96I358RMSB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_96I358RMSB(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning this concrete class keeps the GetInstance casts valid.
			return new EHR_RUS_96I358RMSB(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_96I358RMSB(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus96i358rmsbID
		{
			// The cast raises InvalidCastException if the entry stored under this name is not a
			// GuidField.
			get { return (GuidField)Fields[aEhrRus96i358rmsbID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_96I358RMSB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// When apartment is null BaseObject serves the call; otherwise the Apartment does.
			// isNew is forwarded unchanged.
			return apartment == null ? (EHR_RUS_96I358RMSB)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_96I358RMSB)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_96I358RMSB GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same routing, keyed by primary key; the cast throws on an object of another class.
			return apartment == null ? (EHR_RUS_96I358RMSB)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_96I358RMSB)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built once from the constant, so the expression name and the field key always agree.
		/// </summary>
		public static readonly StepString siaEhrRus96i358rmsbID = new StepString(aEhrRus96i358rmsbID);
		#endregion
	}
}
