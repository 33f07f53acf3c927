/*
 * Defines a persisted entity type with a GUID identifier and an integer IdEHR. A separate region
 * adds a second GUID attribute, EhrRusID, written with fully qualified type names. Every attribute
 * follows the same pattern: a name constant, a typed property reading Fields by that name, and a
 * StepString built from the constant. Instances come from the static GetInstance overloads, which
 * use the shared BaseObject store or a given Apartment. The base class creates instances through
 * KernelGetObject.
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
	public class EHR_RUS_CTHKPE910O : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusCthkpe910oID = "EhrRusCthkpe910oID";
		/// <summary>
		/// Plain name shared with other entity types in this namespace, unlike the class-specific
		/// ID attribute name.
		/// </summary>
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_CTHKPE910O";
		public const string _Entity = "EHR.EHR_RUS_CTHKPE910O";
		#endregion

		#region Constructors
		public EHR_RUS_CTHKPE910O() : base(_Entity)
		{
		}

		protected EHR_RUS_CTHKPE910O(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_CTHKPE910O(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_CTHKPE910O(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_CTHKPE910O(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_CTHKPE910O(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusCthkpe910oID
		{
			get { return (GuidField)Fields[aEhrRusCthkpe910oID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_CTHKPE910O GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CTHKPE910O)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_CTHKPE910O)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_CTHKPE910O GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CTHKPE910O)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_CTHKPE910O)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusCthkpe910oID = new StepString(aEhrRusCthkpe910oID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// EhrRusID repeats the constant, property and StepString pattern used above. The
		/// global::-qualified names resolve to the same GuidField and StepString types the using
		/// directives import.
		/// </summary>
		public const string aEhrRusID = "EhrRusID";
		public global::PriteTra.Common.Fields.GuidField EhrRusID
		{
			get { return (global::PriteTra.Common.Fields.GuidField)Fields[aEhrRusID]; }
		}
		/// <summary>
		/// Seeded from aEhrRusID, so it names the same Fields entry that the EhrRusID property
		/// reads.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaEhrRusID = new global::PriteTra.Expression.StepString(aEhrRusID);
		#endregion
	}
}
