/*
 * Represents the entity named by _Entity as an EHRDataObject that holds only a Guid key field in
 * the inherited Fields collection. Instances come from the static GetInstance overloads, which ask
 * the supplied Apartment or else BaseObject for a new or keyed object and cast it to this class,
 * or from the KernelGetObject overrides, which return new objects of this class.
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
	public class EHR_RUS_KGGB29600E : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusKggb29600eID = "EhrRusKggb29600eID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_KGGB29600E (атрибут CDA_DOCUMENT)";
		public const string _Entity = "EHR.EHR_RUS_KGGB29600E";
		#endregion

		#region Constructors
		/// <summary>
		/// Passes _Entity, so objects built this way use the same name the GetInstance overloads
		/// use.
		/// </summary>
		public EHR_RUS_KGGB29600E() : base(_Entity)
		{
		}

		protected EHR_RUS_KGGB29600E(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_KGGB29600E(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Hands the serialization data to the base; this class adds no fields that would need
		/// restoring.
		/// </summary>
		protected EHR_RUS_KGGB29600E(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_KGGB29600E(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_KGGB29600E(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusKggb29600eID
		{
			// The cast fails with InvalidCastException if the entry under this key is not a
			// GuidField.
			get { return (GuidField)Fields[aEhrRusKggb29600eID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_KGGB29600E GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_KGGB29600E)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_KGGB29600E)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool argument binds to the isNew overload instead, so a key must be typed as object to
		/// arrive here.
		/// </summary>
		public static EHR_RUS_KGGB29600E GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_KGGB29600E)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_KGGB29600E)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusKggb29600eID = new StepString(aEhrRusKggb29600eID);
		#endregion
	}
}
