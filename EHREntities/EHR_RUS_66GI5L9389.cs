/*
 * Typed wrapper over the data object stored under the entity name "EHR.EHR_RUS_66GI5L9389",
 * exposing one Guid ID field. The static GetInstance overloads fetch or create instances through
 * an Apartment or through BaseObject. The KernelGetObject overrides let the base class produce
 * this concrete type.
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
	public class EHR_RUS_66GI5L9389 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus66gi5l9389ID = "EhrRus66gi5l9389ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Гистология ()";
		public const string _Entity = "EHR.EHR_RUS_66GI5L9389";
		#endregion

		#region Constructors
		public EHR_RUS_66GI5L9389() : base(_Entity)
		{
		}

		protected EHR_RUS_66GI5L9389(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject(od, apartment, pkValue); all three arguments go to the base
		/// unchanged.
		/// </summary>
		protected EHR_RUS_66GI5L9389(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_66GI5L9389(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_66GI5L9389(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds the new instance from this object's DataName rather than from _Entity, so an
		/// object created under another name keeps that name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_66GI5L9389(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus66gi5l9389ID
		{
			get { return (GuidField)Fields[aEhrRus66gi5l9389ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_66GI5L9389 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_66GI5L9389)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_66GI5L9389)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_66GI5L9389 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Casts whatever the chosen GetInstance returns; an object of another type there
			// raises InvalidCastException.
			return apartment == null ? (EHR_RUS_66GI5L9389)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_66GI5L9389)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus66gi5l9389ID = new StepString(aEhrRus66gi5l9389ID);
		#endregion
	}
}
