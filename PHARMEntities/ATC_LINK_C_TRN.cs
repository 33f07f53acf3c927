/*
 * Maps entity PHARM.ATC_LINK_C_TRN, a link row with its own Guid field and two references, one to
 * C_TRN and one to EHR.Entities.EHR_RUS_M00002. Both references are stored as the Value of a named
 * field in the base Fields collection and cast back on read. The static GetInstance overloads
 * fetch instances globally or from an Apartment.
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

namespace PHARM.Entities
{
	[Serializable]
	public class ATC_LINK_C_TRN : VCLibDataObject
	{
		#region Attributes names
		public const string aAtcLinkCTrnID = "AtcLinkCTrnID";
		public const string pCTrn = "CTrn";
		public const string pAtc = "Atc";
		#endregion

		#region Object description
		/// <summary>
		/// Unlike the other entities in this set, the description string repeats the entity's short
		/// name.
		/// </summary>
		public const string ObjectDescription = "ATC_LINK_C_TRN";
		public const string _Entity = "PHARM.ATC_LINK_C_TRN";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public ATC_LINK_C_TRN() : base(_Entity)
		{
		}

		protected ATC_LINK_C_TRN(string DataName) : base(DataName)
		{
		}

		protected ATC_LINK_C_TRN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ATC_LINK_C_TRN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ATC_LINK_C_TRN(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes the current DataName rather than _Entity, so an object created under another data
		/// name yields new objects under that same name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ATC_LINK_C_TRN(DataName);
		}
		#endregion

		#region Fields
		public GuidField AtcLinkCTrnID
		{
			get { return (GuidField)Fields[aAtcLinkCTrnID]; }
		}

		public C_TRN CTrn
		{
			get { return (C_TRN)Fields[pCTrn].Value; }
			set { Fields[pCTrn].Value = value; }
		}

		/// <summary>
		/// Typed with the full EHR.Entities namespace, since this file has no using for it.
		/// </summary>
		public EHR.Entities.EHR_RUS_M00002 Atc
		{
			get { return (EHR.Entities.EHR_RUS_M00002)Fields[pAtc].Value; }
			set { Fields[pAtc].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static ATC_LINK_C_TRN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (ATC_LINK_C_TRN)BaseObject.GetInstance(_Entity, isNew) : (ATC_LINK_C_TRN)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Used when the key is known: with no apartment the lookup goes through BaseObject,
		/// otherwise through that apartment.
		/// </summary>
		public static ATC_LINK_C_TRN GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ATC_LINK_C_TRN)BaseObject.GetInstance(_Entity, primaryKey) : (ATC_LINK_C_TRN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaAtcLinkCTrnID = new StepString(aAtcLinkCTrnID);
		public static readonly StepString sipCTrn = new StepString(pCTrn);
		public static readonly StepString sipAtc = new StepString(pAtc);
		#endregion
	}
}
