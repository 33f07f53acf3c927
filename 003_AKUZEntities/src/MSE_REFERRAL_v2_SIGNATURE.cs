/*
 * Wraps one record of the entity named by _Entity. It has a Guid ID, a Signature string, a
 * SignatureTime timestamp and an IsActual flag, plus a reference to an MSE_REFERRAL_v2 object.
 * Field values come from the inherited Fields collection by constant name. Initialize sets default
 * values for the time and the flag after the base initialization runs. Instances are obtained
 * through GetInstance, through an Apartment or BaseObject, or through the KernelGetObject
 * overrides.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using System.Runtime.Serialization;
using System.Security.Permissions;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Подпись направления на МСЭ (Устаревшая сущность)
	/// </summary>
	[Serializable()]
	public class MSE_REFERRAL_v2_SIGNATURE : AKUZDataObject
	{
		/// <summary>
		/// Must match the field names known to Fields and the StepString texts at the end of the
		/// class.
		/// </summary>
		public const string aMseReferralV2SignatureID = "MseReferralV2SignatureID";
		public const string aSignature = "Signature";
		public const string aSignatureTime = "SignatureTime";
		public const string aIsActual = "IsActual";

		public const string pMseReferralV2 = "MseReferralV2";
		
		public const string ObjectDescription = "Подпись направления на МСЭ (Устаревшая сущность)";
		public const string _Entity = "AKUZ.MSE_REFERRAL_v2_SIGNATURE";

		/// <summary>
		/// Passes the same literal as _Entity; keep the two identical.
		/// </summary>
		public MSE_REFERRAL_v2_SIGNATURE() : base("AKUZ.MSE_REFERRAL_v2_SIGNATURE") { }

		protected MSE_REFERRAL_v2_SIGNATURE(string DataName) :
			base(DataName) { }

		protected MSE_REFERRAL_v2_SIGNATURE(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }

		protected MSE_REFERRAL_v2_SIGNATURE(SerializationInfo info, StreamingContext context) :
			base(info, context) { }

		/// <summary>
		/// Returns this subclass built from the given description, apartment and key, so base-class
		/// creation produces a signature object.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MSE_REFERRAL_v2_SIGNATURE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MSE_REFERRAL_v2_SIGNATURE(DataName);
		}
		
		public GuidField MseReferralV2SignatureID
		{ 
			get { return (GuidField)Fields[aMseReferralV2SignatureID]; }
		}

		public StringField Signature
		{ 
			get { return (StringField)Fields[aSignature]; }
		}

		public DateTimeField SignatureTime
		{ 
			get { return (DateTimeField)Fields[aSignatureTime]; }
		}

		public BoolField IsActual
		{ 
			get { return (BoolField)Fields[aIsActual]; }
		}

		public MSE_REFERRAL_v2 MseReferralV2
		{
			get { return (MSE_REFERRAL_v2)Fields[pMseReferralV2].Value; }
			set { Fields[pMseReferralV2].Value = value; }
		}
		
		#region inject
		
		/// <summary>
		/// A call with no arguments or a bool binds here; an object-typed key binds to the overload
		/// below.
		/// </summary>
		public static MSE_REFERRAL_v2_SIGNATURE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to the static BaseObject lookup, and the cast throws if the
			// result is another type.
			if (apartment==null)
				return (MSE_REFERRAL_v2_SIGNATURE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (MSE_REFERRAL_v2_SIGNATURE)apartment.GetInstance(_Entity, isNew);
		}

		public static MSE_REFERRAL_v2_SIGNATURE GetInstance(object primaryKey, Apartment apartment = null)
        {
			if (apartment==null) 
				return (MSE_REFERRAL_v2_SIGNATURE) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (MSE_REFERRAL_v2_SIGNATURE)apartment.GetInstance(_Entity, primaryKey);
		}
	
		#endregion inject

		/// <summary>
		/// The base runs first, so the two values set afterwards override anything the base placed
		/// in these fields.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			// The timestamp comes from LocalConfiguration.GetDateTime rather than being passed in,
			// and it is overwritten each time Initialize runs.
			SignatureTime.Value = LocalConfiguration.GetDateTime();

			// The flag starts as true; nothing in this class ever sets it to false.
			IsActual.Value = true;
		}

		public static readonly StepString siaMseReferralV2SignatureID = new StepString("MseReferralV2SignatureID");
		public static readonly StepString siaSignature = new StepString("Signature");
		public static readonly StepString siaSignatureTime = new StepString("SignatureTime");
		public static readonly StepString siaIsActual = new StepString("IsActual");

		public static readonly StepString sipMseReferralV2 = new StepString("MseReferralV2");
	}
}
