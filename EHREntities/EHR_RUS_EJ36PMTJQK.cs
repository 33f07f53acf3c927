/*
 * Declares an entity type with only a Guid identifier field, derived from EHRDataObject. Creation
 * and loading go through the GetInstance pair, which chooses between BaseObject and a given
 * Apartment. The KernelGetObject overrides return new objects of this type for the base. The
 * attribute name drives both the Fields lookup and the StepString.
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
	public class EHR_RUS_EJ36PMTJQK : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusEj36pmtjqkID = "EhrRusEj36pmtjqkID";
		#endregion

		#region Object description
		/// <summary>
		/// Here the description is just the class name, not readable text.
		/// </summary>
		public const string ObjectDescription = "EHR_RUS_EJ36PMTJQK";
		public const string _Entity = "EHR.EHR_RUS_EJ36PMTJQK";
		#endregion

		#region Constructors
		public EHR_RUS_EJ36PMTJQK() : base(_Entity)
		{
		}

		protected EHR_RUS_EJ36PMTJQK(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_EJ36PMTJQK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor. It only forwards to the base, so the type adds no
		/// serialized state of its own.
		/// </summary>
		protected EHR_RUS_EJ36PMTJQK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_EJ36PMTJQK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_EJ36PMTJQK(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusEj36pmtjqkID
		{
			get { return (GuidField)Fields[aEhrRusEj36pmtjqkID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_EJ36PMTJQK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_EJ36PMTJQK)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_EJ36PMTJQK)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_EJ36PMTJQK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_EJ36PMTJQK)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_EJ36PMTJQK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Created from the attribute name when the type is initialized. Renaming the constant
		/// changes both this value and the field lookup.
		/// </summary>
		public static readonly StepString siaEhrRusEj36pmtjqkID = new StepString(aEhrRusEj36pmtjqkID);
		#endregion
	}
}
