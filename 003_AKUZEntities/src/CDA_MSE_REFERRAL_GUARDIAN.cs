/*
 * Stores a representative of a citizen referred for medical and social expertise: person fields
 * (names, SNILS, birthday), organization fields (name, OGRN), address pointers and a pointer to
 * the referral. A core class creates and queries these records inside an apartment. Values live in
 * the base object's Fields collection and are read through typed properties keyed by the string
 * constants. The StepString statics name the same fields for required-attribute paths and error
 * keys. Required attributes and validation both reach into the contacts child list and the two
 * document links, and validation picks its checks by GuardianType, which Initialize sets to 0.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Сведения о законном (уполномоченном) представителе гражданина, направляемого на медико-социальную экспертизу
	/// </summary>
	#region Atributes
	[Serializable()]
    #endregion
	public partial class CDA_MSE_REFERRAL_GUARDIAN : AKUZDataObject
	{
        #region Declarations

        /// <summary>
        /// Path steps used as keys in PathsCollection and in the validation error collection; each
        /// carries the same name as the string constant that the matching property uses to index
        /// Fields.
        /// </summary>
        public static readonly StepString siaCdaMseReferralGuardianID = new StepString("CdaMseReferralGuardianID");
        public static readonly StepString siaOrganizationOGRN = new StepString("OrganizationOGRN");
        public static readonly StepString siaOrganizationName = new StepString("OrganizationName");
        public static readonly StepString siaPersonLastName = new StepString("PersonLastName");
        public static readonly StepString siaPersonFirstName = new StepString("PersonFirstName");
        public static readonly StepString siaPersonFatherName = new StepString("PersonFatherName");
        public static readonly StepString siaPersonSNILS = new StepString("PersonSNILS");
        public static readonly StepString siaPersonBirthday = new StepString("PersonBirthday");
        public static readonly StepString siaFlatFullADDR = new StepString("FlatFullADDR");
        public static readonly StepString sichGuardianType = new StepString("GuardianType");
        public static readonly StepString sipOrganizationAddress = new StepString("OrganizationAddress");
        public static readonly StepString sipFullADDR = new StepString("FullADDR");
        public static readonly StepString sipPersonAddress = new StepString("PersonAddress");
        public static readonly StepString sipCdaMseReferral = new StepString("CdaMseReferral");
        public static readonly StepString silCdaMseReferralGuardianAuthorityDoc = new StepString("CdaMseReferralGuardianAuthorityDoc");
        public static readonly StepString silCdaMseReferralGuardianIdentityDoc = new StepString("CdaMseReferralGuardianIdentityDoc");
        public static readonly StepString sicCdaMseReferralGuardianContacts = new StepString("CdaMseReferralGuardianContacts");

        /// <summary>
        /// GuardianType values as InternalValidate uses them: 0 demands last name, first name and
        /// SNILS, and 1 demands an organization name and a passing OGRN check. Any other value
        /// triggers neither branch.
        /// </summary>
        public static class _GuardianType
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        
        #endregion

		#region Attributes
			
		public const string aCdaMseReferralGuardianID = "CdaMseReferralGuardianID";
		public const string aOrganizationOGRN = "OrganizationOGRN";
		public const string aOrganizationName = "OrganizationName";
		public const string aPersonLastName = "PersonLastName";
		public const string aPersonFirstName = "PersonFirstName";
		public const string aPersonFatherName = "PersonFatherName";
		public const string aPersonSNILS = "PersonSNILS";
		public const string aPersonBirthday = "PersonBirthday";
		public const string aFlatFullADDR = "FlatFullADDR";

        #endregion

        #region Choices

        public const string chGuardianType = "GuardianType";
        
        #endregion

        #region Pointers

     	/// <summary>
     	/// Pointer keys: their properties unwrap the field's Value into a referenced object,
     	/// whereas attribute properties hand out the field object itself.
     	/// </summary>
     	public const string pOrganizationAddress = "OrganizationAddress";
		public const string pFullADDR = "FullADDR";
		public const string pPersonAddress = "PersonAddress";
		public const string pCdaMseReferral = "CdaMseReferral";

        #endregion

        #region Links

        #region Aggregated

        /// <summary>
        /// Keys of the aggregated document links; each document is validated only when its property
        /// is non-null, and its required attributes are nested under the matching step.
        /// </summary>
        public const string lCdaMseReferralGuardianAuthorityDoc = "CdaMseReferralGuardianAuthorityDoc";
        public const string lCdaMseReferralGuardianIdentityDoc = "CdaMseReferralGuardianIdentityDoc";
        
        #endregion

        #region Children
    	
		public const string cCdaMseReferralGuardianContacts = "CdaMseReferralGuardianContacts";
		
		#endregion
		
		#endregion

		#region Description
		
		public const string ObjectDescription = "Сведения о законном (уполномоченном) представителе гражданина, направляемого на медико-социальную экспертизу";
		
		#endregion

		#region Apartment

		/// <summary>
		/// Entity name given to the parameterless constructor and to every GetInstance call in this
		/// class and its core.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_GUARDIAN";
		
		#endregion
		
		#region Constructors

		/// <summary>
		/// The public constructor binds the object to this entity's name; the protected ones are
		/// used by the factory overrides below and by deserialization.
		/// </summary>
		public CDA_MSE_REFERRAL_GUARDIAN() : base(_Entity)
		{
		
		}
			
		protected CDA_MSE_REFERRAL_GUARDIAN(string DataName) : base(DataName)
		{   
		
		}
		
		protected CDA_MSE_REFERRAL_GUARDIAN(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		
		}
		
		protected CDA_MSE_REFERRAL_GUARDIAN(SerializationInfo info, StreamingContext context) : base (info, context)
        {
        
        }

		/// <summary>
		/// Lets base code create this concrete type for a given description, apartment and key
		/// instead of a plain base object.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
		    return new CDA_MSE_REFERRAL_GUARDIAN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
            return new CDA_MSE_REFERRAL_GUARDIAN(DataName);
        }
		
		#endregion

		#region Fields

		#region Atributes

        /// <summary>
        /// Attribute properties return the field object, not its value, so callers use Value,
        /// IsEmpty or IsNull; the cast throws InvalidCastException if the stored field is of
        /// another kind.
        /// </summary>
        public GuidField CdaMseReferralGuardianID
        {
            get { return (GuidField)Fields[aCdaMseReferralGuardianID]; }
        }

        public StringField OrganizationOGRN
        {
            get { return (StringField)Fields[aOrganizationOGRN]; }
        }

        public StringField OrganizationName
        {
            get { return (StringField)Fields[aOrganizationName]; }
        }

        public StringField PersonLastName
        {
            get { return (StringField)Fields[aPersonLastName]; }
        }

        public StringField PersonFirstName
        {
            get { return (StringField)Fields[aPersonFirstName]; }
        }

        public StringField PersonFatherName
        {
            get { return (StringField)Fields[aPersonFatherName]; }
        }

        public StringField PersonSNILS
        {
            get { return (StringField)Fields[aPersonSNILS]; }
        }

        public DateTimeField PersonBirthday
        {
            get { return (DateTimeField)Fields[aPersonBirthday]; }
        }

        public StringField FlatFullADDR
        {
            get { return (StringField)Fields[aFlatFullADDR]; }
        }

        #endregion

        #region Choices

        public ChoiceField GuardianType
        {
            get { return (ChoiceField)Fields[chGuardianType]; }
        }

        #endregion

		#region Pointers

        /// <summary>
        /// Pointer properties cast the field Value to the target entity; get returns whatever
        /// object was stored, and set replaces the reference held in the field.
        /// </summary>
        public PATIENT_ADDRESS OrganizationAddress
		{
			get { return (PATIENT_ADDRESS)Fields[pOrganizationAddress].Value; }
			set { Fields[pOrganizationAddress].Value = value; }
		}

		public FIAS.Entities.FullADDR FullADDR
		{
			get { return (FIAS.Entities.FullADDR)Fields[pFullADDR].Value; }
			set { Fields[pFullADDR].Value = value; }
		}

		public PATIENT_ADDRESS PersonAddress
		{
			get { return (PATIENT_ADDRESS)Fields[pPersonAddress].Value; }
			set { Fields[pPersonAddress].Value = value; }
		}

		public CDA_MSE_REFERRAL CdaMseReferral
		{
			get { return (CDA_MSE_REFERRAL)Fields[pCdaMseReferral].Value; }
			set { Fields[pCdaMseReferral].Value = value; }
		}

		#endregion

        #region AggregatedObjects

        public CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC CdaMseReferralGuardianAuthorityDoc
        {
            get { return (CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC)Fields[lCdaMseReferralGuardianAuthorityDoc].Value; }
            set { Fields[lCdaMseReferralGuardianAuthorityDoc].Value = value; }
        }

        public CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC CdaMseReferralGuardianIdentityDoc
        {
            get { return (CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC)Fields[lCdaMseReferralGuardianIdentityDoc].Value; }
            set { Fields[lCdaMseReferralGuardianIdentityDoc].Value = value; }   
        }
        
        #endregion

        #region Children
        
		public ChildList CdaMseReferralGuardianContacts
		{
			get { return (ChildList)Fields[cCdaMseReferralGuardianContacts]; }
		}

		#endregion
		
		#endregion

		#region GetInstance

		/// <summary>
		/// Goes through the given apartment, or through BaseObject when none is passed, forwarding
		/// isNew unchanged. With defaults, GetInstance() becomes BaseObject.GetInstance(_Entity,
		/// true).
		/// </summary>
		public static CDA_MSE_REFERRAL_GUARDIAN GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{   
			if (apartment == null)
				return (CDA_MSE_REFERRAL_GUARDIAN)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_MSE_REFERRAL_GUARDIAN)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Looks an instance up by primary key through the apartment when one is given, else
		/// through BaseObject. A call with a bool argument binds to the overload above, so a key
		/// has to be passed typed as a non-bool value.
		/// </summary>
		public static CDA_MSE_REFERRAL_GUARDIAN GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{   
			if (apartment == null)
				return (CDA_MSE_REFERRAL_GUARDIAN)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_MSE_REFERRAL_GUARDIAN)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion
		
		#region Inner code

        protected override void Initialize()
        {
            base.Initialize();

            // After base setup, defaults GuardianType to 0, so a record whose type is never
            // changed is validated under the branch that demands last name, first name and SNILS.
            GuardianType.Value = _GuardianType._0;
        }

        /// <summary>
        /// Extends the base set of required paths only for a ValidationContext; other contexts get
        /// the base result unchanged. It nests the required attributes of the contact, identity
        /// document and authority document entities under their link steps. It then marks the
        /// authority document link and six of this object's fields as required.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection rs = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // The other entity's required paths go into the sub-collection for its step, so
                // they describe the linked objects rather than this one.
                rs.GetCollection(sicCdaMseReferralGuardianContacts)
                    .Add(BaseObject.GetRequiredAttributes(
                                                    CDA_MSE_REFERRAL_GUARDIAN_CONTACT._Entity, context));
                rs.GetCollection(silCdaMseReferralGuardianIdentityDoc)
                    .Add(BaseObject.GetRequiredAttributes(
                                                    CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC._Entity, context));
                rs.GetCollection(silCdaMseReferralGuardianAuthorityDoc)
                    .Add(BaseObject.GetRequiredAttributes(
                                                    CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC._Entity, context));

                // Only the authority document link itself is added as required; the identity
                // document link gets nested requirements but is not added here.
                rs.Add(silCdaMseReferralGuardianAuthorityDoc);

                // These six are listed for either guardian type; the type-dependent emptiness
                // checks are done in InternalValidate.
                rs.Add(siaOrganizationName);
                rs.Add(siaOrganizationOGRN);
                rs.Add(sichGuardianType);
                rs.Add(siaPersonLastName);
                rs.Add(siaPersonFirstName);
                rs.Add(siaPersonSNILS);
            }
            return rs;
        }

        /// <summary>
        /// Collects errors in order: base checks, the contacts list, the identity and authority
        /// documents when present, the type-dependent required fields, and finally the SNILS
        /// format. The empty-SNILS message and the format message never both apply, because the
        /// format check runs only on a non-empty value.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection rs = base.InternalValidate(context);

            // The inherited helper validates the child list under the contacts step and writes its
            // errors into rs.
            Validate(context, sicCdaMseReferralGuardianContacts, rs);

            // A null document link adds no error; a present one contributes all of its own
            // validation errors through Join.
            if (CdaMseReferralGuardianIdentityDoc != null)
            {
                rs.Join(CdaMseReferralGuardianIdentityDoc.Validate(context));
            }

            if (CdaMseReferralGuardianAuthorityDoc != null)
            {
                rs.Join(CdaMseReferralGuardianAuthorityDoc.Validate(context));
            }

            // Example for type 0: a last name set but an empty first name and SNILS give two
            // "Обязательное поле" errors, keyed on the first-name and SNILS steps.
            if(GuardianType.Value == _GuardianType._0)
            {
                if (PersonLastName.IsEmpty)
                    rs[this, siaPersonLastName] = "Обязательное поле";
                if(PersonFirstName.IsEmpty)
                    rs[this, siaPersonFirstName] = "Обязательное поле";
                if (PersonSNILS.IsEmpty)
                    rs[this, siaPersonSNILS] = "Обязательное поле";
            }

            if (GuardianType.Value == _GuardianType._1)
            {
                if (OrganizationName.IsEmpty)
                    rs[this, siaOrganizationName] = "Обязательное поле";

                string message;
                // The OGRN is passed to the validator without an emptiness check. An empty OGRN is
                // therefore judged by the validator, and any failure carries the validator's
                // message rather than "Обязательное поле".
                if (!VCLib.SDProcessing.U.IsOgrnValid(OrganizationOGRN.Value, out message))
                {
                    rs[this, siaOrganizationOGRN] = message;
                }
            }

            string remessage;
            // For any guardian type, a non-empty SNILS that fails the validator gets the
            // validator's message as its error.
            if (!PersonSNILS.IsEmpty && !VCLib.SDProcessing.U.IsSnilsValid(PersonSNILS.Value, out remessage, false))
            {
                rs[this, siaPersonSNILS] = remessage;
            }

            return rs;
        }

		#endregion
	}
	
	#region Core
	
	/// <summary>
	/// Per-apartment access point for guardians: it creates instances bound to its apartment and
	/// exposes typed wrappers over the base kernel queries.
	/// </summary>
	[Serializable()]
	public class CDA_MSE_REFERRAL_GUARDIAN_core : PriteTra.CoreToObject<CDA_MSE_REFERRAL_GUARDIAN>
	{
        #region constructor

		public CDA_MSE_REFERRAL_GUARDIAN_core(PriteTra.Common.Apartment apartament) : base (apartament)
        {
        
        }

        #endregion
        
        #region Object

		/// <summary>
		/// Builds instances with isNew false through the apartment overload of GetInstance, so they
		/// belong to this core's apartment.
		/// </summary>
		protected override CDA_MSE_REFERRAL_GUARDIAN CreateObject()
		{
			CDA_MSE_REFERRAL_GUARDIAN o;
			o = CDA_MSE_REFERRAL_GUARDIAN.GetInstance(false, apartment);

			return o;
		}
		#endregion

		#region methods

		/// <summary>     
		/// <remarks>created by codegenerator</remarks>
		/// </summary>
		public virtual IList<CDA_MSE_REFERRAL_GUARDIAN> Execute(PropFilter filter)
		{
			// Each public method passes straight to the base Kernel method of the same name. They
			// are virtual, so a derived core can change one query without touching the others.
			return KernelExecute(filter);
		}

		/// <summary>     
		/// <remarks>created by codegenerator</remarks>
		/// </summary>
		public virtual CDA_MSE_REFERRAL_GUARDIAN ExecPk(object pk)
		{
			return KernelExecPk(pk);
		}

		/// <summary>     
		/// <remarks>created by codegenerator</remarks>
		/// </summary>
		public virtual CDA_MSE_REFERRAL_GUARDIAN ExecLastOrNew(PropFilter filter)
		{
			return KernelExecLastOrNew(filter);
		}

		/// <summary>     
		/// <remarks>created by codegenerator</remarks>
		/// </summary>
		public virtual CDA_MSE_REFERRAL_GUARDIAN ExecLast(PropFilter filter)
		{
			return KernelExecLast(filter);
		}

		/// <summary>     
		/// <remarks>created by codegenerator</remarks>
		/// </summary>
		public virtual CDA_MSE_REFERRAL_GUARDIAN ExecNew()
		{
			return KernelExecNew();
		}

		/// <summary>     
		/// <remarks>created by codegenerator</remarks>
		/// </summary>
		public virtual IEnumerable<CDA_MSE_REFERRAL_GUARDIAN> ExecChanged()
		{
			return KernelExecChanged();
		}
		
		#endregion
	}

	#endregion
}
