/*
 * Defines the stored entity for the regime and recommendations section of a CDA MSE referral. It
 * holds a medical devices string, a Guid key, a parent referral and two child lists, one of
 * regimes and one of drugs. Each value is read by name from the base Fields collection, and the
 * string constants and their StepString paths act as keys for properties, required-attribute lists
 * and error entries. Under a validation context, GetRequiredAttributes pulls in the regime child's
 * attributes, and InternalValidate then requires at least one regime before validating that list.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Объект Направление на МСЭ (CDA). Секция - Режим и рекомендации [CDA_MSE_REFERRAL_SECTION_REGIME] 
	/// </summary>
	[Serializable]
	public class CDA_MSE_REFERRAL_SECTION_REGIME : AKUZDataObject
	{
		#region Implemented abstract methods
		/// <summary>
		/// Factory hooks that let the base class create this concrete type, either bound to a
		/// description, apartment and key, or as a fresh object under the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_MSE_REFERRAL_SECTION_REGIME(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_MSE_REFERRAL_SECTION_REGIME(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Field names used as keys into Fields; the a, p and c prefixes match the attribute,
		/// parent and child-list regions below.
		/// </summary>
		public const string aMedicalDevices  = "MedicalDevices";
		public const string aCdaMseReferralSectionRegimeID = "CdaMseReferralSectionRegimeID";
		public const string pCdaMseReferral  = "CdaMseReferral";
		public const string cCdaMseReferralRegimeRegimes  = "CdaMseReferralRegimeRegimes";
		public const string cCdaMseReferralRegimeDrugs  = "CdaMseReferralRegimeDrugs";
		#endregion

		#region Steps
		/// <summary>
		/// Static path steps built once from the names above, used as keys in PathsCollection and
		/// ValidateErrorsCollection.
		/// </summary>
		public static readonly StepString siaMedicalDevices = new StepString(aMedicalDevices);
		public static readonly StepString siaCdaMseReferralSectionRegimeID = new StepString(aCdaMseReferralSectionRegimeID);
		public static readonly StepString sipCdaMseReferral = new StepString(pCdaMseReferral);
		public static readonly StepString sicCdaMseReferralRegimeRegimes = new StepString(cCdaMseReferralRegimeRegimes);
		public static readonly StepString sicCdaMseReferralRegimeDrugs = new StepString(cCdaMseReferralRegimeDrugs);
		#endregion
		
		#region Template
		#region Attributes properties

		public StringField MedicalDevices 
		{
			get { return (StringField)Fields[aMedicalDevices]; }
		}

		public GuidField CdaMseReferralSectionRegimeID 
		{
			get { return (GuidField)Fields[aCdaMseReferralSectionRegimeID]; }
		}
		#endregion

        #region Parents properties
		/// <summary>
		/// The parent is kept in the field's Value and cast on read, so the getter returns null
		/// when no referral is set.
		/// </summary>
		public CDA_MSE_REFERRAL CdaMseReferral 
		{
			get { return (CDA_MSE_REFERRAL)Fields[pCdaMseReferral].Value; }
			set { Fields[pCdaMseReferral].Value = value; }
		}
		#endregion

		#region Childs properties
		public ChildList CdaMseReferralRegimeRegimes
		{
			get { return (ChildList)Fields[cCdaMseReferralRegimeRegimes]; }
		}
		public ChildList CdaMseReferralRegimeDrugs
		{
			get { return (ChildList)Fields[cCdaMseReferralRegimeDrugs]; }
		}
		#endregion

		#endregion
		
		#region Common
		public const string ObjectDescription = "Направление на МСЭ (CDA). Секция - Режим и рекомендации";
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_SECTION_REGIME";

		public CDA_MSE_REFERRAL_SECTION_REGIME() : base("AKUZ.CDA_MSE_REFERRAL_SECTION_REGIME") { }
		protected CDA_MSE_REFERRAL_SECTION_REGIME(string DataName) : base(DataName) { }
		protected CDA_MSE_REFERRAL_SECTION_REGIME(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_MSE_REFERRAL_SECTION_REGIME(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public new static CDA_MSE_REFERRAL_SECTION_REGIME GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static BaseObject factory is used, otherwise the apartment's;
			// the cast throws InvalidCastException if the entity registered under _Entity is not
			// this type.
			return (apartment == null) ? (CDA_MSE_REFERRAL_SECTION_REGIME)BaseObject.GetInstance(_Entity, isNew) : (CDA_MSE_REFERRAL_SECTION_REGIME)apartment.GetInstance(_Entity, isNew);
		}

		public new static CDA_MSE_REFERRAL_SECTION_REGIME GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (apartment == null) ? (CDA_MSE_REFERRAL_SECTION_REGIME)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_MSE_REFERRAL_SECTION_REGIME)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Получить атрибуты, которые необходимы для работы данного метода в зависимости от контекста, в котором этот метод выполняется.
		/// </summary>
		/// <param name="context">Контекст, в котором выполняется данный метод</param>
		/// <returns></returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				// Under a validation context, nests the attribute list that the regime child
				// entity requires under the regimes path, so the child validation below has those
				// values available.
				pc.GetCollection(sicCdaMseReferralRegimeRegimes).Add(CDA_MSE_REFERRAL_SECTION_REGIME.GetRequiredAttributes(CDA_MSE_REFERRAL_REGIME_REGIME._Entity, context));
			}
			return pc;
		}
		#endregion



		/// <summary>
		/// Valiadtion
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);		
			// An empty regimes list records one error under the list path and skips child
			// validation; with one or more regimes, the children are validated into the same
			// errors collection. The drugs list takes no part in this check.
			if (CdaMseReferralRegimeRegimes.Count < 1)
				errors[this, sicCdaMseReferralRegimeRegimes] = "Секция \"Рекомендации\" должна содержать хотя бы одну рекомендацию, либо сама секция должна быть удалена.";
			else
				this.Validate(context, sicCdaMseReferralRegimeRegimes, errors);
		
			return errors;
	    }
	}
}
