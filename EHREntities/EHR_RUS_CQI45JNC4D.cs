/*
 * Declares a persisted entity type, keyed by _Entity, with one GUID identifier attribute kept in
 * the inherited Fields collection. The static GetInstance overloads fetch or create instances
 * through the shared BaseObject store or a supplied Apartment and cast them to this type. The base
 * class creates copies of this concrete type through the KernelGetObject overrides.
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
	public class EHR_RUS_CQI45JNC4D : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusCqi45jnc4dID = "EhrRusCqi45jnc4dID";
		#endregion

		#region Object description
		/// <summary>
		/// Descriptive label only. The lookup key is _Entity, which differs from this text.
		/// </summary>
		public const string ObjectDescription = "Объектное поле: Constitution";
		public const string _Entity = "EHR.EHR_RUS_CQI45JNC4D";
		#endregion

		#region Constructors
		public EHR_RUS_CQI45JNC4D() : base(_Entity)
		{
		}

		protected EHR_RUS_CQI45JNC4D(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_CQI45JNC4D(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_CQI45JNC4D(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_CQI45JNC4D(od, apartment, pkValue);
		}

		/// <summary>
		/// Lets the base class create a fresh instance carrying the current DataName rather than
		/// the _Entity value the public constructor passes.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_CQI45JNC4D(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusCqi45jnc4dID
		{
			get { return (GuidField)Fields[aEhrRusCqi45jnc4dID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_CQI45JNC4D GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CQI45JNC4D)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_CQI45JNC4D)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_CQI45JNC4D GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null apartment falls back to BaseObject.GetInstance. The cast throws
			// InvalidCastException if the returned object is not of this type.
			return apartment == null ? (EHR_RUS_CQI45JNC4D)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_CQI45JNC4D)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusCqi45jnc4dID = new StepString(aEhrRusCqi45jnc4dID);
		#endregion
	}
}
