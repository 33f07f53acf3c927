/*
 * Declares a persisted entity type identified by a GUID attribute and registered under the key in
 * _Entity. Instances are obtained through the static GetInstance overloads. These pick the shared
 * BaseObject store or a supplied Apartment and cast the result. The base class creates further
 * instances of this concrete type through the KernelGetObject overrides.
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
	public class EHR_RUS_COR8JL3LBH : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusCor8jl3lbhID = "EhrRusCor8jl3lbhID";
		#endregion

		#region Object description
		/// <summary>
		/// Free-text label kept apart from _Entity. Only _Entity is used as the lookup key by the
		/// public constructor and GetInstance.
		/// </summary>
		public const string ObjectDescription = "Результаты цитологического исследования ()";
		public const string _Entity = "EHR.EHR_RUS_COR8JL3LBH";
		#endregion

		#region Constructors
		public EHR_RUS_COR8JL3LBH() : base(_Entity)
		{
		}

		protected EHR_RUS_COR8JL3LBH(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_COR8JL3LBH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_COR8JL3LBH(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_COR8JL3LBH(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_COR8JL3LBH(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusCor8jl3lbhID
		{
			// Returns the GuidField object held in Fields under the ID attribute name, not a Guid
			// value. The cast fails at run time if that entry has another field type.
			get { return (GuidField)Fields[aEhrRusCor8jl3lbhID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_COR8JL3LBH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_COR8JL3LBH)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_COR8JL3LBH)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_COR8JL3LBH GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The primary key reaches the chosen store as an untyped object. This method adds only
			// the choice of store and the cast to this type.
			return apartment == null ? (EHR_RUS_COR8JL3LBH)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_COR8JL3LBH)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusCor8jl3lbhID = new StepString(aEhrRusCor8jl3lbhID);
		#endregion
	}
}
