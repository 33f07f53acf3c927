/*
 * Declares a persistent entity with a single Guid identifier, built on EHRDataObject. The two
 * GetInstance overloads differ only in what they pass on, a new-flag or a primary key. Both use
 * the supplied Apartment when present and BaseObject otherwise, then cast the result to this
 * class.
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
	public class EHR_RUS_TAHO571HET : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusTaho571hetID = "EhrRusTaho571hetID";
		#endregion

		#region Object description
		/// <summary>
		/// Describes the entity in words; no code in this class depends on its text.
		/// </summary>
		public const string ObjectDescription = "Reference to a lookup value 'Первые клинические симптомы'";
		public const string _Entity = "EHR.EHR_RUS_TAHO571HET";
		#endregion

		#region Constructors
		public EHR_RUS_TAHO571HET() : base(_Entity)
		{
		}

		protected EHR_RUS_TAHO571HET(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_TAHO571HET(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_TAHO571HET(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides return this class, so objects created through these factories keep their
		/// EHR_RUS_TAHO571HET type and its typed property.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_TAHO571HET(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_TAHO571HET(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusTaho571hetID
		{
			// Returns the GuidField object kept in Fields under aEhrRusTaho571hetID; the cast
			// fails if another field type is stored there.
			get { return (GuidField)Fields[aEhrRusTaho571hetID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_TAHO571HET GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_TAHO571HET)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_TAHO571HET)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_TAHO571HET GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_TAHO571HET)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_TAHO571HET)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusTaho571hetID = new StepString(aEhrRusTaho571hetID);
		#endregion
	}
}
