/*
 * Extends CARD_NOTE with one link, to a CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES object,
 * kept in the field named by lCdaRenmezoReferralProvisionMedicalServices. Callers get objects from
 * the two GetInstance overloads, which route to the given Apartment, or to BaseObject when it is
 * null. The framework builds and deserializes objects through the protected constructors and the
 * KernelGetObject overrides.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;
    using PriteTra;
	using AKUZ.Entities;
	using VCLib.Entities;
	using VMP.Entities;

	[Serializable]
	public partial class CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES : CARD_NOTE
	{
		//СЃС‚Р°РЅРґР°СЂС‚РЅС‹Рµ РїРѕР»СЏ РѕР±СЉРµРєС‚Р°
		public const string lCdaRenmezoReferralProvisionMedicalServices = "CdaRenmezoReferralProvisionMedicalServices";

		new public const string ObjectDescription = "Медицинская документация";
		/// <summary>
		/// The entity name here and in the public constructor are the same string, and GetInstance
		/// passes it to the factory.
		/// </summary>
		new public const string _Entity = "AKUZ.CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES";

		/// <summary>
		/// StepString form of the link name for framework paths.
		/// </summary>
		public static readonly StepString silCdaRenmezoReferralProvisionMedicalServices = new StepString(CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES.lCdaRenmezoReferralProvisionMedicalServices);


		public CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES()
			: base("AKUZ.CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES")
		{

		}

		protected CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES(string DataName)
			: base(DataName)
		{
		}
		#region Serialize
		/// <summary>
		/// Constructor used by the framework hook below for a description, apartment and key.
		/// </summary>
		protected CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		protected CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		/// <summary>
		/// Returns this concrete type so the casts in GetInstance succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES(DataName);
		}
		#endregion
		/// <summary>
		/// The getter casts Fields[...].Value: null stays null, and a foreign type throws
		/// InvalidCastException.
		/// </summary>
		public CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES CdaRenmezoReferralProvisionMedicalServices
		{
			get
			{
				return (CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES)this.Fields[CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES.lCdaRenmezoReferralProvisionMedicalServices].Value;
            }
			set
			{
				this.Fields[CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES.lCdaRenmezoReferralProvisionMedicalServices].Value = value;
			}
		}
		/// <summary>
		/// isNew defaults to true; a null apartment falls back to the static BaseObject factory.
		/// </summary>
		public static CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Primary-key lookup; a bool argument would bind to the overload above instead.
		/// </summary>
		public static CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
