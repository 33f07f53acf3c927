/*
 * Maps an EHRDataObject entity, registered as _Entity, to a GUID identifier, an integer IdEHR and
 * a boolean ACTUAL, each cast from the inherited Fields collection. The static GetInstance
 * overloads create or fetch instances through an Apartment when one is given and through
 * BaseObject otherwise. The KernelGetObject overrides return objects of this exact class to the
 * base code.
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
	[Serializable]
	public class EHR_RUS_FMQD3F8D1M : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusFmqd3f8d1mID = "EhrRusFmqd3f8d1mID";
		public const string aIdEHR = "IdEHR";
		/// <summary>
		/// This key backs the BoolField accessor below; the StepString at the end uses the same
		/// string.
		/// </summary>
		public const string aACTUAL = "ACTUAL";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_FMQD3F8D1M";
		public const string _Entity = "EHR.EHR_RUS_FMQD3F8D1M";
		#endregion

		#region Constructors
		public EHR_RUS_FMQD3F8D1M() : base(_Entity)
		{
		}

		protected EHR_RUS_FMQD3F8D1M(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_FMQD3F8D1M(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_FMQD3F8D1M(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory hook for the description, apartment and key case; returning this subclass lets
		/// the casts in GetInstance succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_FMQD3F8D1M(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_FMQD3F8D1M(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusFmqd3f8d1mID
		{
			get { return (GuidField)Fields[aEhrRusFmqd3f8d1mID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		/// <summary>
		/// Признак актуальности
		/// </summary>
		public BoolField ACTUAL
		{
			// Returns the BoolField itself; the cast throws InvalidCastException if the entry
			// under aACTUAL is of another field type.
			get { return (BoolField)Fields[aACTUAL]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_FMQD3F8D1M GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew defaults to true, and a bool argument always binds to this overload, never to
			// the primary-key one.
			return apartment == null ? (EHR_RUS_FMQD3F8D1M)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_FMQD3F8D1M)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_FMQD3F8D1M GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Passing null as primaryKey binds here, because null converts to object but not to
			// bool.
			return apartment == null ? (EHR_RUS_FMQD3F8D1M)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_FMQD3F8D1M)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusFmqd3f8d1mID = new StepString(aEhrRusFmqd3f8d1mID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		/// <summary>
		/// Built once per type from aACTUAL, matching the accessor above.
		/// </summary>
		public static readonly StepString siaACTUAL = new StepString(aACTUAL);
		#endregion
	}
}
