/*
 * An entity type "EHR.EHR_RUS_DNRAS01JI0" on EHRDataObject, with only a Guid key attribute.
 * Construction paths cover a new object by entity name, an existing one by description, apartment
 * and key, and deserialization. The static GetInstance overloads cast whatever the chosen source
 * returns to this type.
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
	public class EHR_RUS_DNRAS01JI0 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusDnras01ji0ID = "EhrRusDnras01ji0ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_DNRAS01JI0";
		public const string _Entity = "EHR.EHR_RUS_DNRAS01JI0";
		#endregion

		#region Constructors
		public EHR_RUS_DNRAS01JI0() : base(_Entity)
		{
		}

		protected EHR_RUS_DNRAS01JI0(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_DNRAS01JI0(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_DNRAS01JI0(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new instance of this class rather than a base type, so objects built through
		/// this hook pass the casts in GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_DNRAS01JI0(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_DNRAS01JI0(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Looks up the "EhrRusDnras01ji0ID" entry in Fields and casts it to GuidField. A field of
		/// another type throws InvalidCastException.
		/// </summary>
		public GuidField EhrRusDnras01ji0ID
		{
			get { return (GuidField)Fields[aEhrRusDnras01ji0ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_DNRAS01JI0 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew defaults to true, so GetInstance() with no arguments asks for a new object
			// from BaseObject.
			return apartment == null ? (EHR_RUS_DNRAS01JI0)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_DNRAS01JI0)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_DNRAS01JI0 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_DNRAS01JI0)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_DNRAS01JI0)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusDnras01ji0ID = new StepString(aEhrRusDnras01ji0ID);
		#endregion
	}
}
