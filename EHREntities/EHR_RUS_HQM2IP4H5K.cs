/*
 * Describes an entity type with a Guid identifier, an integer IdEHR and a string NameEHR, each
 * returned as a typed field object taken from the inherited Fields collection by attribute name.
 * Instances are obtained through the static GetInstance overloads, which pass either a new-object
 * flag or a primary key to an Apartment or to BaseObject. Matching StepString statics carry the
 * same three attribute names.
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
	public class EHR_RUS_HQM2IP4H5K : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusHqm2ip4h5kID = "EhrRusHqm2ip4h5kID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// The label starts with a dotted numeric identifier and then a name, all kept in one
		/// string.
		/// </summary>
		public const string ObjectDescription = "1.2.643.5.1.13.13.99.2.74 Спортивная группа";
		public const string _Entity = "EHR.EHR_RUS_HQM2IP4H5K";
		#endregion

		#region Constructors
		public EHR_RUS_HQM2IP4H5K() : base(_Entity)
		{
		}

		protected EHR_RUS_HQM2IP4H5K(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_HQM2IP4H5K(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_HQM2IP4H5K(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Called by the base with a description, apartment and key; returning this type keeps
		/// later casts valid.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_HQM2IP4H5K(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_HQM2IP4H5K(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusHqm2ip4h5kID
		{
			get { return (GuidField)Fields[aEhrRusHqm2ip4h5kID]; }
		}

		/// <summary>
		/// Returns the field object, not the number, so callers read or set its value through the
		/// IntField itself.
		/// </summary>
		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		/// <summary>
		/// Cast as StringField; a different stored field type throws InvalidCastException.
		/// </summary>
		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_HQM2IP4H5K GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_HQM2IP4H5K)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_HQM2IP4H5K)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_HQM2IP4H5K GetInstance(object primaryKey, Apartment apartment = null)
		{
			// With an apartment, lookup is confined to it; otherwise the key goes to BaseObject.
			return apartment == null ? (EHR_RUS_HQM2IP4H5K)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_HQM2IP4H5K)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps the constant of the same name, so renaming an attribute means
		/// editing only that constant.
		/// </summary>
		public static readonly StepString siaEhrRusHqm2ip4h5kID = new StepString(aEhrRusHqm2ip4h5kID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
