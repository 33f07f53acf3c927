/*
 * Maps the PHARM.TRN_PHARM_GROUP_LINK entity, which joins one C_TRN (CTrn) with one PHARM_GROUP
 * (PharmGroup) under its own Guid key. Both references are read and written through
 * Fields[...].Value, while the key is returned as a GuidField. GetInstance obtains a new or stored
 * object from an Apartment, or from BaseObject when none is given.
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
	public class TRN_PHARM_GROUP_LINK : VCLibDataObject
	{
		#region Attributes names
		public const string aTrnPharmGroupLinkID = "TrnPharmGroupLinkID";
		/// <summary>
		/// Both p keys name references, whose Value holds the linked entity object rather than a
		/// scalar.
		/// </summary>
		public const string pCTrn = "CTrn";
		public const string pPharmGroup = "PharmGroup";
		#endregion

		#region Object description
		public const string ObjectDescription = "TRN_PHARM_GROUP_LINK";
		public const string _Entity = "PHARM.TRN_PHARM_GROUP_LINK";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public TRN_PHARM_GROUP_LINK() : base(_Entity)
		{
		}

		protected TRN_PHARM_GROUP_LINK(string DataName) : base(DataName)
		{
		}

		protected TRN_PHARM_GROUP_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor for the [Serializable] type. It forwards to the base.
		/// </summary>
		protected TRN_PHARM_GROUP_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TRN_PHARM_GROUP_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new TRN_PHARM_GROUP_LINK(DataName);
		}
		#endregion

		#region Fields
		public GuidField TrnPharmGroupLinkID
		{
			get { return (GuidField)Fields[aTrnPharmGroupLinkID]; }
		}

		public C_TRN CTrn
		{
			get { return (C_TRN)Fields[pCTrn].Value; }
			set { Fields[pCTrn].Value = value; }
		}

		public PHARM_GROUP PharmGroup
		{
			// The cast gives null when no group is linked and throws if the Value holds another
			// type.
			get { return (PHARM_GROUP)Fields[pPharmGroup].Value; }
			set { Fields[pPharmGroup].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static TRN_PHARM_GROUP_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Passing an apartment selects that apartment's lookup; without one, the static
			// BaseObject lookup is used. Both are keyed by _Entity.
			return apartment == null ? (TRN_PHARM_GROUP_LINK)BaseObject.GetInstance(_Entity, isNew) : (TRN_PHARM_GROUP_LINK)apartment.GetInstance(_Entity, isNew);
		}

		public static TRN_PHARM_GROUP_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (TRN_PHARM_GROUP_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (TRN_PHARM_GROUP_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Three StepStrings, one for each name constant.
		/// </summary>
		public static readonly StepString siaTrnPharmGroupLinkID = new StepString(aTrnPharmGroupLinkID);
		public static readonly StepString sipCTrn = new StepString(pCTrn);
		public static readonly StepString sipPharmGroup = new StepString(pPharmGroup);
		#endregion
	}
}
