/*
 * Stores one contact of a representative: a type choice, the contact text and a pointer to the
 * owning guardian. A core class handles per-apartment creation and queries. The guardian holds
 * these records in its contacts child list and validates them through it. Under a
 * ValidationContext, required attributes add value and type paths, and InternalValidate checks the
 * text format only for contact type 0.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Направление на МСЭ (CDA). Контакты законного представителя
	/// </summary>
	#region Atributes
	[Serializable()]
    #endregion
	public partial class CDA_MSE_REFERRAL_GUARDIAN_CONTACT : AKUZDataObject
	{
        #region Declarations

        /// <summary>
        /// Path steps for the fields; InternalValidate uses siaContactValue as the key of its
        /// error.
        /// </summary>
        public static readonly StepString siaCdaMseReferralGuardianContactID = new StepString("CdaMseReferralGuardianContactID");
        public static readonly StepString siaContactValue = new StepString("ContactValue");
        public static readonly StepString sichContactType = new StepString("ContactType");
        public static readonly StepString sipCdaMseReferralGuardian = new StepString("CdaMseReferralGuardian");

        /// <summary>
        /// Contact type values; only 0 has a format check in InternalValidate, so type 1 accepts
        /// any text.
        /// </summary>
        public static class _ContactType
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        
        #endregion

		#region Attributes
		
		/// <summary>
		/// Keys into Fields for the identifier and the contact text.
		/// </summary>
		public const string aCdaMseReferralGuardianContactID = "CdaMseReferralGuardianContactID";
		public const string aContactValue = "ContactValue";

        #endregion

        #region Choices
        
        public const string chContactType = "ContactType";

        #endregion

        #region Pointers

        /// <summary>
        /// Key of the pointer back to the owning guardian.
        /// </summary>
        public const string pCdaMseReferralGuardian = "CdaMseReferralGuardian";

        #endregion

        #region Links
        #endregion
		
		#region Description
		
		public const string ObjectDescription = "Направление на МСЭ (CDA). Контакты законного представителя";
		
		#endregion

		#region Apartment

		/// <summary>
		/// Entity name, also used by the guardian to nest this entity's required attributes under
		/// its contacts step.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_GUARDIAN_CONTACT";
		
		#endregion
		
		#region Constructors

		public CDA_MSE_REFERRAL_GUARDIAN_CONTACT() : base(_Entity)
		{
		
		}
			
		protected CDA_MSE_REFERRAL_GUARDIAN_CONTACT(string DataName) : base(DataName)
		{   
		
		}
		
		protected CDA_MSE_REFERRAL_GUARDIAN_CONTACT(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		
		}
		
		protected CDA_MSE_REFERRAL_GUARDIAN_CONTACT(SerializationInfo info, StreamingContext context) : base (info, context)
        {
        
        }

		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
		    return new CDA_MSE_REFERRAL_GUARDIAN_CONTACT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
            return new CDA_MSE_REFERRAL_GUARDIAN_CONTACT(DataName);
        }
		
		#endregion

		#region Fields

        #region Atributes

        /// <summary>
        /// Attribute properties return the field object, so callers use Value or IsEmpty on it.
        /// </summary>
        public GuidField CdaMseReferralGuardianContactID
        {
            get { return (GuidField)Fields[aCdaMseReferralGuardianContactID]; }
        }

        public StringField ContactValue
        {
            get { return (StringField)Fields[aContactValue]; }
        }

        #endregion

        #region Choices

        /// <summary>
        /// No Initialize override sets this choice here, so it can be null; validation then skips
        /// the format check.
        /// </summary>
        public ChoiceField ContactType
        {
            get { return (ChoiceField)Fields[chContactType]; }
        }

        #endregion

		#region Pointers

		/// <summary>
		/// Back pointer to the guardian whose child list holds this contact.
		/// </summary>
		public CDA_MSE_REFERRAL_GUARDIAN CdaMseReferralGuardian
		{
			get { return (CDA_MSE_REFERRAL_GUARDIAN)Fields[pCdaMseReferralGuardian].Value; }
			set { Fields[pCdaMseReferralGuardian].Value = value; }
		}

		#endregion

		#endregion

		#region GetInstance

		/// <summary>
		/// Goes through the given apartment, or through BaseObject when none is passed, forwarding
		/// isNew unchanged.
		/// </summary>
		public static CDA_MSE_REFERRAL_GUARDIAN_CONTACT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{   
			if (apartment == null)
				return (CDA_MSE_REFERRAL_GUARDIAN_CONTACT)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_MSE_REFERRAL_GUARDIAN_CONTACT)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Looks up by primary key; a bool argument binds to the overload above instead.
		/// </summary>
		public static CDA_MSE_REFERRAL_GUARDIAN_CONTACT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{   
			if (apartment == null)
				return (CDA_MSE_REFERRAL_GUARDIAN_CONTACT)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_MSE_REFERRAL_GUARDIAN_CONTACT)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion
		
		#region Inner code

        /// <summary>
        /// Adds the contact value and contact type paths to the base set, only under a
        /// ValidationContext; other contexts get the base result as is.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection rs = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                rs.Add(CDA_MSE_REFERRAL_PATIENT_CONTACT.siaContactValue);
                rs.Add(CDA_MSE_REFERRAL_PATIENT_CONTACT.sichContactType);
            }
            return rs;
        }

        /// <summary>
        /// Adds at most one error beyond the base ones: a rejected value for contact type 0.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection rs = base.InternalValidate(context);

            // Nothing is checked when the type is null or the text is empty; emptiness itself is
            // left to the required attributes.
            if (!ContactType.IsNull && !ContactValue.IsEmpty)
            {
                // The pattern allows one optional leading plus, then one or more digits, hyphens,
                // parentheses or dots and nothing else. Example: "+1(23)45-67" passes, "12 34"
                // fails on the space, and "+" alone fails because at least one following character
                // is needed.
                if (ContactType.Value == _ContactType._0 
                    && !Regex.IsMatch(ContactValue.Value, @"^\+?[-0-9().]+$"))
                {
                    rs[this, siaContactValue] = "Введен некорректный номер телефона.";
                }
            }

            return rs;
        }

		#endregion
	}
	
	#region Core
	
	/// <summary>
	/// Per-apartment access point for guardian contacts, with typed wrappers over the base kernel
	/// queries.
	/// </summary>
	[Serializable()]
	public class CDA_MSE_REFERRAL_GUARDIAN_CONTACT_core : PriteTra.CoreToObject<CDA_MSE_REFERRAL_GUARDIAN_CONTACT>
	{
        #region constructor

		public CDA_MSE_REFERRAL_GUARDIAN_CONTACT_core(PriteTra.Common.Apartment apartament) : base (apartament)
        {
        
        }

        #endregion
        
        #region Object

		/// <summary>
		/// Creates instances with isNew false through this core's apartment.
		/// </summary>
		protected override CDA_MSE_REFERRAL_GUARDIAN_CONTACT CreateObject()
		{
			CDA_MSE_REFERRAL_GUARDIAN_CONTACT o;
			o = CDA_MSE_REFERRAL_GUARDIAN_CONTACT.GetInstance(false, apartment);

			return o;
		}
		#endregion

		#region methods

		/// <summary>     
		/// <remarks>created by codegenerator</remarks>
		/// </summary>
		public virtual IList<CDA_MSE_REFERRAL_GUARDIAN_CONTACT> Execute(PropFilter filter)
		{
			// Each public method passes straight to the base Kernel method of the same name and is
			// virtual so a derived core can override it.
			return KernelExecute(filter);
		}

		/// <summary>     
		/// <remarks>created by codegenerator</remarks>
		/// </summary>
		public virtual CDA_MSE_REFERRAL_GUARDIAN_CONTACT ExecPk(object pk)
		{
			return KernelExecPk(pk);
		}

		/// <summary>     
		/// <remarks>created by codegenerator</remarks>
		/// </summary>
		public virtual CDA_MSE_REFERRAL_GUARDIAN_CONTACT ExecLastOrNew(PropFilter filter)
		{
			return KernelExecLastOrNew(filter);
		}

		/// <summary>     
		/// <remarks>created by codegenerator</remarks>
		/// </summary>
		public virtual CDA_MSE_REFERRAL_GUARDIAN_CONTACT ExecLast(PropFilter filter)
		{
			return KernelExecLast(filter);
		}

		/// <summary>     
		/// <remarks>created by codegenerator</remarks>
		/// </summary>
		public virtual CDA_MSE_REFERRAL_GUARDIAN_CONTACT ExecNew()
		{
			return KernelExecNew();
		}

		/// <summary>     
		/// <remarks>created by codegenerator</remarks>
		/// </summary>
		public virtual IEnumerable<CDA_MSE_REFERRAL_GUARDIAN_CONTACT> ExecChanged()
		{
			return KernelExecChanged();
		}
		
		#endregion
	}

	#endregion
}
