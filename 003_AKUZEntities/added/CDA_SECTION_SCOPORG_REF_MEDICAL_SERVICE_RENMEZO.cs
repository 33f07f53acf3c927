/*
 * Defines an entity with a Guid field and one reference to a
 * CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES object, both held in the inherited name-keyed
 * Fields set. Typed properties look fields up by the string constants and cast them. The reference
 * property reads and writes the field's Value rather than the field itself. Static GetInstance
 * calls route through an Apartment when one is given and otherwise through BaseObject, and the
 * KernelGetObject overrides make the base produce this concrete type.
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
	public class CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaSectionScoporgRefMedicalServiceRenmezoID = "CdaSectionScoporgRefMedicalServiceRenmezoID";
		public const string pCdaRenmezoReferralProvisionMedicalServices = "CdaRenmezoReferralProvisionMedicalServices";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO";
		public const string _Entity = "AKUZ.CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO";
		#endregion

		#region Constructors
		public CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO() : base(_Entity)
		{
		}

		protected CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// The (SerializationInfo, StreamingContext) signature is the one .NET serialization calls
		/// to rebuild an object. This constructor forwards everything to the base because the class
		/// declares no instance fields of its own.
		/// </summary>
		protected CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSectionScoporgRefMedicalServiceRenmezoID
		{
			get { return (GuidField)Fields[aCdaSectionScoporgRefMedicalServiceRenmezoID]; }
		}

		public CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES CdaRenmezoReferralProvisionMedicalServices
		{
			// A null Value casts to null, while a Value of any other type throws
			// InvalidCastException.
			get { return (CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES)Fields[pCdaRenmezoReferralProvisionMedicalServices].Value; }
			// No type check happens here, so any check is left to the field's Value setter.
			set { Fields[pCdaRenmezoReferralProvisionMedicalServices].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool argument binds to the isNew overload instead, so a key passed as a bool never
		/// reaches this method. Calling with no arguments also selects the isNew overload.
		/// </summary>
		public static CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSectionScoporgRefMedicalServiceRenmezoID = new StepString(aCdaSectionScoporgRefMedicalServiceRenmezoID);
		public static readonly StepString sipCdaRenmezoReferralProvisionMedicalServices = new StepString(pCdaRenmezoReferralProvisionMedicalServices);
		#endregion
	}
}
