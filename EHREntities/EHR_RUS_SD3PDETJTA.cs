/*
 * Maps the entity "EHR.EHR_RUS_SD3PDETJTA" onto a typed object with two Guid attributes: its own
 * key and EhrRusID. Instances come from GetInstance through BaseObject or an Apartment. The
 * KernelGetObject overrides give the base class a way to create objects of this class. Attribute
 * reads go through the inherited Fields collection by name.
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
	public class EHR_RUS_SD3PDETJTA : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusSd3pdetjtaID = "EhrRusSd3pdetjtaID";
		/// <summary>
		/// EhrRusID is a second Guid next to the key. Only the name and the GuidField type are
		/// fixed here.
		/// </summary>
		public const string aEhrRusID = "EhrRusID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Болезнь (её осложнение)";
		/// <summary>
		/// A readable label only. Lookups are made by _Entity.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_SD3PDETJTA";
		#endregion

		#region Constructors
		public EHR_RUS_SD3PDETJTA() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by the parameterless KernelGetObject, which passes DataName on.
		/// </summary>
		protected EHR_RUS_SD3PDETJTA(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_SD3PDETJTA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_SD3PDETJTA(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_SD3PDETJTA(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_SD3PDETJTA(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusSd3pdetjtaID
		{
			get { return (GuidField)Fields[aEhrRusSd3pdetjtaID]; }
		}

		public GuidField EhrRusID
		{
			// Returns the field object, so a caller that changes its value changes this object's
			// attribute.
			get { return (GuidField)Fields[aEhrRusID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_SD3PDETJTA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_SD3PDETJTA)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_SD3PDETJTA)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_SD3PDETJTA GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Choose this overload to load by key. A bool argument binds to the isNew overload
			// instead.
			return apartment == null ? (EHR_RUS_SD3PDETJTA)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_SD3PDETJTA)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusSd3pdetjtaID = new StepString(aEhrRusSd3pdetjtaID);
		/// <summary>
		/// Uses the same constant as the property, so expressions and field access agree on the
		/// name.
		/// </summary>
		public static readonly StepString siaEhrRusID = new StepString(aEhrRusID);
		#endregion
	}
}
