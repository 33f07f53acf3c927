/*
 * Gives typed access to a REFERRAL_DATA_RECORD data object, a Guid key and a text MoOid, each read
 * from the base class's Fields collection by the attribute-name constants. Objects come from the
 * static GetInstance helpers, which go through a given Apartment or, without one, through
 * BaseObject, and cast the result. The KernelGetObject overrides return new instances of this
 * class, one from a description, apartment and key and one under the current DataName. The
 * StepString fields wrap the same names for building expressions over the entity.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class REFERRAL_DATA_RECORD : AKUZDataObject
	{
		#region Attributes names
		public const string aReferralDataRecordID = "ReferralDataRecordID";
		public const string aMoOid = "MoOid";
		#endregion

		#region Object description
		public const string ObjectDescription = "REFERRAL_DATA_RECORD";
		public const string _Entity = "AKUZ.REFERRAL_DATA_RECORD";
		#endregion

		#region Constructors
		public REFERRAL_DATA_RECORD() : base(_Entity)
		{
		}

		protected REFERRAL_DATA_RECORD(string DataName) : base(DataName)
		{
		}

		protected REFERRAL_DATA_RECORD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected REFERRAL_DATA_RECORD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REFERRAL_DATA_RECORD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new REFERRAL_DATA_RECORD(DataName);
		}
		#endregion

		#region Fields
		public GuidField ReferralDataRecordID
		{
			get { return (GuidField)Fields[aReferralDataRecordID]; }
		}

		public StringField MoOid
		{
			get { return (StringField)Fields[aMoOid]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() and GetInstance(true) both bind here, because a bool matches isNew
		/// exactly; any other key type goes to the object overload below.
		/// </summary>
		public static REFERRAL_DATA_RECORD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (REFERRAL_DATA_RECORD)BaseObject.GetInstance(_Entity, isNew) : (REFERRAL_DATA_RECORD)apartment.GetInstance(_Entity, isNew);
		}

		public static REFERRAL_DATA_RECORD GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (REFERRAL_DATA_RECORD)BaseObject.GetInstance(_Entity, primaryKey) : (REFERRAL_DATA_RECORD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaReferralDataRecordID = new StepString(aReferralDataRecordID);
		public static readonly StepString siaMoOid = new StepString(aMoOid);
		#endregion
	}
}
