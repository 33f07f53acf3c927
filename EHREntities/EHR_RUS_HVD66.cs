/*
 * Defines an EHRDataObject subclass exposing only a Guid identifier field, taken from the
 * inherited Fields collection by its attribute-name constant. Static GetInstance overloads route
 * creation or key lookup to an Apartment or to BaseObject and cast the result, and the
 * KernelGetObject overrides let the base class build instances of this exact type.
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
	public class EHR_RUS_HVD66 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusHvd66ID = "EhrRusHvd66ID";
		#endregion

		#region Object description
		/// <summary>
		/// A Russian label stored as text; this class never reads it.
		/// </summary>
		public const string ObjectDescription = "Способ применения лекарственного препарата";
		public const string _Entity = "EHR.EHR_RUS_HVD66";
		#endregion

		#region Constructors
		public EHR_RUS_HVD66() : base(_Entity)
		{
		}

		protected EHR_RUS_HVD66(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_HVD66(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Forwards serialization data unchanged, as the class declares no fields of its own.
		/// </summary>
		protected EHR_RUS_HVD66(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The base uses this hook to make loaded objects, so the returned type must stay this
			// class.
			return new EHR_RUS_HVD66(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_HVD66(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusHvd66ID
		{
			get { return (GuidField)Fields[aEhrRusHvd66ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_HVD66 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Both branches cast, so a registry entry of another type for _Entity throws
			// InvalidCastException.
			return apartment == null ? (EHR_RUS_HVD66)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_HVD66)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_HVD66 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_HVD66)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_HVD66)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Created once, from the same constant the property uses.
		/// </summary>
		public static readonly StepString siaEhrRusHvd66ID = new StepString(aEhrRusHvd66ID);
		#endregion
	}
}
