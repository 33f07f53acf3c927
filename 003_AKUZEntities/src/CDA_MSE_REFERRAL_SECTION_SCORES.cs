/*
 * Defines the entity for the objective condition assessment section of a CDA MSE referral. It
 * holds three references to CDA_MSE_REFERRAL_CONDITION_ASSESSMENT records (clinical prognosis,
 * rehabilitation potential and rehabilitation prognosis), a parent referral, a Guid key and a
 * Validation string field. The Validation step is used here as the key for the section-level
 * error. GetRequiredAttributes lists the three references for validation, and InternalValidate
 * requires at least one of them to be set.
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
	/// Объект Направление на МСЭ (CDA). Секция - Объективизированная оценка состояния больного [CDA_MSE_REFERRAL_SECTION_SCORES] 
	/// </summary>
	[Serializable]
	public class CDA_MSE_REFERRAL_SECTION_SCORES : AKUZDataObject
	{
		#region Implemented abstract methods
		/// <summary>
		/// Factory hooks that let the base class create this concrete type, either bound to a
		/// description, apartment and key, or as a fresh object under the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_MSE_REFERRAL_SECTION_SCORES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_MSE_REFERRAL_SECTION_SCORES(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Field names used as keys into Fields; the a and p prefixes match the attribute and
		/// parent regions below.
		/// </summary>
		public const string aValidation  = "Validation";
		public const string aCdaMseReferralSectionScoresID = "CdaMseReferralSectionScoresID";
		public const string pClinicalPrognosis  = "ClinicalPrognosis";
		public const string pRehabilitationPotential  = "RehabilitationPotential";
		public const string pRehabilitationPrognosis  = "RehabilitationPrognosis";
		public const string pCdaMseReferral  = "CdaMseReferral";
		#endregion

		#region Steps
		/// <summary>
		/// Static path steps built once from the names above, used in required-attribute lists and
		/// as validation error keys.
		/// </summary>
		public static readonly StepString siaValidation = new StepString(aValidation);
		public static readonly StepString siaCdaMseReferralSectionScoresID = new StepString(aCdaMseReferralSectionScoresID);
		public static readonly StepString sipClinicalPrognosis = new StepString(pClinicalPrognosis);
		public static readonly StepString sipRehabilitationPotential = new StepString(pRehabilitationPotential);
		public static readonly StepString sipRehabilitationPrognosis = new StepString(pRehabilitationPrognosis);
		public static readonly StepString sipCdaMseReferral = new StepString(pCdaMseReferral);
		#endregion
		
		#region Template
		#region Attributes properties

		public StringField Validation 
		{
			get { return (StringField)Fields[aValidation]; }
		}

		public GuidField CdaMseReferralSectionScoresID 
		{
			get { return (GuidField)Fields[aCdaMseReferralSectionScoresID]; }
		}
		#endregion

		#region Parents properties
		/// <summary>
		/// All three assessment references share one type and differ only by field name; each is
		/// stored in its field's Value, and an unset field yields null on read.
		/// </summary>
		public CDA_MSE_REFERRAL_CONDITION_ASSESSMENT ClinicalPrognosis 
		{
			get { return (CDA_MSE_REFERRAL_CONDITION_ASSESSMENT)Fields[pClinicalPrognosis].Value; }
			set { Fields[pClinicalPrognosis].Value = value; }
		}
		public CDA_MSE_REFERRAL_CONDITION_ASSESSMENT RehabilitationPotential 
		{
			get { return (CDA_MSE_REFERRAL_CONDITION_ASSESSMENT)Fields[pRehabilitationPotential].Value; }
			set { Fields[pRehabilitationPotential].Value = value; }
		}
		public CDA_MSE_REFERRAL_CONDITION_ASSESSMENT RehabilitationPrognosis 
		{
			get { return (CDA_MSE_REFERRAL_CONDITION_ASSESSMENT)Fields[pRehabilitationPrognosis].Value; }
			set { Fields[pRehabilitationPrognosis].Value = value; }
		}
		public CDA_MSE_REFERRAL CdaMseReferral 
		{
			get { return (CDA_MSE_REFERRAL)Fields[pCdaMseReferral].Value; }
			set { Fields[pCdaMseReferral].Value = value; }
		}
		#endregion
		
		#endregion
		
		#region Common
		public const string ObjectDescription = "Направление на МСЭ (CDA). Секция - Объективизированная оценка состояния больного";
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_SECTION_SCORES";

		public CDA_MSE_REFERRAL_SECTION_SCORES() : base("AKUZ.CDA_MSE_REFERRAL_SECTION_SCORES") { }
		protected CDA_MSE_REFERRAL_SECTION_SCORES(string DataName) : base(DataName) { }
		protected CDA_MSE_REFERRAL_SECTION_SCORES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_MSE_REFERRAL_SECTION_SCORES(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public new static CDA_MSE_REFERRAL_SECTION_SCORES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static BaseObject factory is used, otherwise the apartment's;
			// the cast throws InvalidCastException if the entity registered under _Entity is not
			// this type.
			return (apartment == null) ? (CDA_MSE_REFERRAL_SECTION_SCORES)BaseObject.GetInstance(_Entity, isNew) : (CDA_MSE_REFERRAL_SECTION_SCORES)apartment.GetInstance(_Entity, isNew);
		}

		public new static CDA_MSE_REFERRAL_SECTION_SCORES GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (apartment == null) ? (CDA_MSE_REFERRAL_SECTION_SCORES)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_MSE_REFERRAL_SECTION_SCORES)apartment.GetInstance(_Entity, primaryKey);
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
				// Under a validation context, lists the three references that InternalValidate
				// tests for null.
				pc.Add(sipClinicalPrognosis);
				pc.Add(sipRehabilitationPotential);
				pc.Add(sipRehabilitationPrognosis);
			}
			return pc;
		}
		#endregion

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// Fails only when all three references are null. Setting just RehabilitationPotential,
			// for example, makes the condition false and the section passes. The error is filed
			// under siaValidation rather than under any one of the three references.
			if (this.ClinicalPrognosis == null && this.RehabilitationPotential == null && this.RehabilitationPrognosis == null)
				errors[this, siaValidation] = "Для сохранения необходимо заполнить хотя бы одно поле!";

            return errors;
		}
	}
}
