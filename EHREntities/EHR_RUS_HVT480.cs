/*
 * Declares the serializable entity "EHR.EHR_RUS_HVT480" with a single Guid key attribute. One
 * constant supplies the key name to both the accessor and the StepString. Creation and lookup go
 * through the public constructor or the two GetInstance overloads, all keyed by _Entity. The
 * overloads prefer a passed Apartment and fall back to BaseObject.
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
	public class EHR_RUS_HVT480 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusHvt480ID = "EhrRusHvt480ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_HVT480";
		/// <summary>
		/// Entity key used by the public constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_HVT480";
		#endregion

		#region Constructors
		public EHR_RUS_HVT480() : base(_Entity)
		{
		}

		protected EHR_RUS_HVT480(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_HVT480(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_HVT480(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory-hook overrides. Each returns a new EHR_RUS_HVT480, so casts of objects built
		/// through them succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_HVT480(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_HVT480(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusHvt480ID
		{
			// Returns the GuidField stored under the key name. The cast throws if another field
			// type is stored there.
			get { return (GuidField)Fields[aEhrRusHvt480ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_HVT480 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_HVT480)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_HVT480)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_HVT480 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null apartment uses the static BaseObject lookup. The returned object must be this
			// type, or the cast throws.
			return apartment == null ? (EHR_RUS_HVT480)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_HVT480)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusHvt480ID = new StepString(aEhrRusHvt480ID);
		#endregion
	}
}
