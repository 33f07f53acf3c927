/*
 * Maps an EHR record type whose only exposed attribute is its Guid key onto the PriteTra field
 * model. The key property indexes the inherited Fields collection by the name constant and casts
 * to GuidField. The static GetInstance overloads route through an Apartment when one is given and
 * through BaseObject otherwise. The base class builds new objects of this type through the two
 * KernelGetObject overrides.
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
	public class EHR_RUS_7AGBF6P60M : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus7agbf6p60mID = "EhrRus7agbf6p60mID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_7AGBF6P60M";
		public const string _Entity = "EHR.EHR_RUS_7AGBF6P60M";
		#endregion

		#region Constructors
		public EHR_RUS_7AGBF6P60M() : base(_Entity)
		{
		}

		/// <summary>
		/// Reached from the parameterless KernelGetObject so that a new object keeps the current
		/// DataName.
		/// </summary>
		protected EHR_RUS_7AGBF6P60M(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_7AGBF6P60M(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor. The base restores all state.
		/// </summary>
		protected EHR_RUS_7AGBF6P60M(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_7AGBF6P60M(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_7AGBF6P60M(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus7agbf6p60mID
		{
			get { return (GuidField)Fields[aEhrRus7agbf6p60mID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no arguments the call asks BaseObject for a new object, since isNew defaults to
		/// true.
		/// </summary>
		public static EHR_RUS_7AGBF6P60M GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_7AGBF6P60M)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_7AGBF6P60M)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_7AGBF6P60M GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_7AGBF6P60M)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_7AGBF6P60M)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Created once per type as a static readonly value from the key's name constant.
		/// </summary>
		public static readonly StepString siaEhrRus7agbf6p60mID = new StepString(aEhrRus7agbf6p60mID);
		#endregion
	}
}
