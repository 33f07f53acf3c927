/*
 * Declares a persisted entity type with a single GUID identifier attribute, keyed by _Entity. The
 * static GetInstance overloads resolve an instance through the shared BaseObject store when no
 * Apartment is passed, or through the given Apartment otherwise, and then cast it to this type.
 * The KernelGetObject overrides let the base class create instances of this concrete type, either
 * from a description, apartment and key or from the current DataName.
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
	public class EHR_RUS_CO23UT0RIP : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// This name is the key into Fields and also the argument of siaEhrRusCo23ut0ripID, so
		/// renaming it changes both at once.
		/// </summary>
		public const string aEhrRusCo23ut0ripID = "EhrRusCo23ut0ripID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_CO23UT0RIP";
		public const string _Entity = "EHR.EHR_RUS_CO23UT0RIP";
		#endregion

		#region Constructors
		public EHR_RUS_CO23UT0RIP() : base(_Entity)
		{
		}

		protected EHR_RUS_CO23UT0RIP(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_CO23UT0RIP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_CO23UT0RIP(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_CO23UT0RIP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_CO23UT0RIP(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusCo23ut0ripID
		{
			get { return (GuidField)Fields[aEhrRusCo23ut0ripID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_CO23UT0RIP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CO23UT0RIP)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_CO23UT0RIP)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_CO23UT0RIP GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null apartment selects the shared store. The cast throws InvalidCastException if
			// the object found under this key is of another type.
			return apartment == null ? (EHR_RUS_CO23UT0RIP)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_CO23UT0RIP)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusCo23ut0ripID = new StepString(aEhrRusCo23ut0ripID);
		#endregion
	}
}
