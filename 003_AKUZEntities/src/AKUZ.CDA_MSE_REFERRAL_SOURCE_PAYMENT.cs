/*
 * Defines the payment-source entity of an MSE referral: series, number, INN, validity dates,
 * insurer identity and name, references to classifier entries, the parent referral and an
 * organisation address, plus a child list of contacts. GetRequiredAttributes declares, for
 * validation contexts, the required paths, including nested paths into the address and contact
 * entities. InternalValidate reads the IdEHR codes of the EhrRus8bbd9qiel9 and InsurancePolicyType
 * references, treating a missing reference as 0. It then applies required-field rules that depend
 * on that pair of codes. It also checks the number with OMS_POLICY.IsValidENP, validates the
 * address, passes the contacts to base.Validate and checks the INN with U.IsInnValid.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.SDProcessing;
using System.IO;
using Path = PriteTra.Expression.Path;
 
namespace AKUZ.Entities
{
    /// <summary>
    /// Направление на МСЭ (CDA). Источник оплаты
    /// </summary>
    [Serializable()]
    public class CDA_MSE_REFERRAL_SOURCE_PAYMENT : AKUZDataObject
    {
        #region *** Constants ***

        public const string aCdaMseReferralSourcePaymentID = "CdaMseReferralSourcePaymentID";
        public const string aSeries = "Series";
        public const string aNumber = "Number";
        public const string aINN = "INN";
        public const string aBeginDate = "BeginDate";
        public const string aEndDate = "EndDate";
        public const string aInsuranceCompanyID = "InsuranceCompanyID";
        public const string aInsuranceCompanyName = "InsuranceCompanyName";
        /// <summary>
        /// The p-prefixed constants name references to other entities, read and written through the
        /// field's Value.
        /// </summary>
        public const string pEhrRus8bbd9qiel9 = "EhrRus8bbd9qiel9";
        public const string pIdentityDocType = "IdentityDocType";
        public const string pInsurancePolicyType = "InsurancePolicyType";
        public const string pEhrRusMdn366 = "EhrRusMdn366";
        public const string pCdaMseReferral = "CdaMseReferral";
        public const string pOrgAddress = "OrgAddress";
        /// <summary>
        /// The c prefix names a child collection field, read as the ChildList itself.
        /// </summary>
        public const string cCdaMseReferralSourcePaymentContacts = "CdaMseReferralSourcePaymentContacts";
        public const string ObjectDescription = "Направление на МСЭ (CDA). Источник оплаты";
        public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_SOURCE_PAYMENT";

        #endregion

        #region *** Constructors ***

        public CDA_MSE_REFERRAL_SOURCE_PAYMENT() : base(_Entity) { }

        /// <summary>
        /// Конструктор для создания экземпляра унаследованных объектов
        /// </summary>
        protected CDA_MSE_REFERRAL_SOURCE_PAYMENT(string DataName) : base(DataName) { }

        protected CDA_MSE_REFERRAL_SOURCE_PAYMENT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        protected CDA_MSE_REFERRAL_SOURCE_PAYMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context){}

        #endregion

        #region *** Build methods ***

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_MSE_REFERRAL_SOURCE_PAYMENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_MSE_REFERRAL_SOURCE_PAYMENT(DataName);
        }

        #endregion

        public GuidField CdaMseReferralSourcePaymentID { get { return (GuidField)Fields[aCdaMseReferralSourcePaymentID]; } }
        public StringField Series { get { return (StringField)Fields[aSeries]; } }
        public StringField Number { get { return (StringField)Fields[aNumber]; } }
        public StringField INN { get { return (StringField)Fields[aINN]; } }
        public DateTimeField BeginDate { get { return (DateTimeField)Fields[aBeginDate]; } }
        public DateTimeField EndDate { get { return (DateTimeField)Fields[aEndDate]; } }
        public StringField InsuranceCompanyID { get { return (StringField)Fields[aInsuranceCompanyID]; } }
        public StringField InsuranceCompanyName { get { return (StringField)Fields[aInsuranceCompanyName]; } }

        /// <summary>
        /// The reference getters cast Fields[...].Value to the target entity type; InternalValidate
        /// reads IdEHR from the two classifier references.
        /// </summary>
        public EHR.Entities.EHR_RUS_8BBD9QIEL9 EhrRus8bbd9qiel9
        {
            get { return (EHR.Entities.EHR_RUS_8BBD9QIEL9)Fields[pEhrRus8bbd9qiel9].Value; }
            set { Fields[pEhrRus8bbd9qiel9].Value = value; }
        }

        public EHR.Entities.EHR_RUS_TLNRCVOJ09 IdentityDocType
        {
            get { return (EHR.Entities.EHR_RUS_TLNRCVOJ09)Fields[pIdentityDocType].Value; }
            set { Fields[pIdentityDocType].Value = value; }
        }

        public EHR.Entities.EHR_RUS_BOL18HMUNF InsurancePolicyType
        {
            get { return (EHR.Entities.EHR_RUS_BOL18HMUNF)Fields[pInsurancePolicyType].Value; }
            set { Fields[pInsurancePolicyType].Value = value; }
        }

        public EHR.Entities.EHR_RUS_MDN366 EhrRusMdn366
        {
            get { return (EHR.Entities.EHR_RUS_MDN366)Fields[pEhrRusMdn366].Value; }
            set { Fields[pEhrRusMdn366].Value = value; }
        }

        public CDA_MSE_REFERRAL CdaMseReferral
        {
            get { return (CDA_MSE_REFERRAL)Fields[pCdaMseReferral].Value; }
            set { Fields[pCdaMseReferral].Value = value; }
        }

        public ORG_ADDRESS OrgAddress
        {
            get { return (ORG_ADDRESS)Fields[pOrgAddress].Value; }
            set { Fields[pOrgAddress].Value = value; }
        }


        ///<summary> Коллекция Контактов страховой компании или юридического лица </summary>
        public ChildList CdaMseReferralSourcePaymentContacts
        {
            // Returns the field object itself cast to ChildList rather than its Value, so the list
            // is read directly and has no setter.
            get { return (ChildList)Fields[cCdaMseReferralSourcePaymentContacts]; }
        }


        #region *** Public & Overriden Methods ***

        /// <summary> Получить экземпляр объекта по имени,опциональному признаку создания нового экземпляра и определенному AppartMent </summary>
        /// <param name="isNew">Если true, то создаёт экземпляр, если false, то только получает из Appartament-а.</param>
        /// <param name="apartment">В случае если Appartament равен null, то будет использоваться по умолчанию ActiveAppartment.</param>
        public static CDA_MSE_REFERRAL_SOURCE_PAYMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_MSE_REFERRAL_SOURCE_PAYMENT)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_MSE_REFERRAL_SOURCE_PAYMENT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary> Получить экземпляр объекта по имени,values ли pk определенному AppartMent </summary>
        /// <param name="primaryKey">Если при поиске экземпляра в Apartament-е не будет найден объект с таким первичным ключом (primaryKey), то объект будет создан с данным первичным ключом.</param>
        /// <param name="apartment">В случае если Appartament равен null, то будет использоваться по умолчанию ActiveAppartment.</param>
        public static CDA_MSE_REFERRAL_SOURCE_PAYMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_MSE_REFERRAL_SOURCE_PAYMENT)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_MSE_REFERRAL_SOURCE_PAYMENT)apartment.GetInstance(_Entity, primaryKey);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            
            if (context is PriteTra.ValidationContext)
            {
            	// The two classifier references are required down to their IdEHR attribute, each
            	// built as a two-step Path from the reference step to the target entity's step.
            	result.Add(new Path(sipEhrRus8bbd9qiel9, EHR.Entities.EHR_RUS_8BBD9QIEL9.siaIdEHR));
            	result.Add(new Path(sipInsurancePolicyType, EHR.Entities.EHR_RUS_BOL18HMUNF.siaIdEHR));
            	 // These attributes are declared required for any validation context, whatever
            	 // code pair InternalValidate later finds.
            	 result.Add(siaSeries);
            	 result.Add(siaNumber);
            	 result.Add(siaINN);
            	 result.Add(siaBeginDate);
            	 result.Add(siaEndDate);
            	 result.Add(siaInsuranceCompanyID);
            	 result.Add(siaInsuranceCompanyName);
            	 result.Add(sicCdaMseReferralSourcePaymentContacts);
            	// GetCollection yields the sub-collection under the OrgAddress step, and the
            	// address entity's own required attributes, looked up by entity name, are added
            	// there so the rules nest into the referenced object.
            	PathsCollection pc_OrgAddress = result.GetCollection(sipOrgAddress);
            		pc_OrgAddress.Add(BaseObject.GetRequiredAttributes("AKUZ.ORG_ADDRESS", context));
            	result.Add(sipIdentityDocType);
            	// The same nesting is applied to the contacts list, using the contact entity's
            	// _Entity constant instead of a literal name.
            	PathsCollection pc_CdaMseReferralSourcePaymentContacts = result.GetCollection(sicCdaMseReferralSourcePaymentContacts);
            		pc_CdaMseReferralSourcePaymentContacts.Add(BaseObject.GetRequiredAttributes(CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT._Entity, context));
            }
            
            return result;
        }

        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Starts from the base errors and adds one message per field step as each rule below
            // fails.
            var result = base.InternalValidate(context);

            // Both codes default to 0, so a missing reference and one whose IdEHR is 0 are handled
            // alike; the pairs below are written as (source, type).
            var ehrPrimarySource = 0;
            var insurancePolicyType = 0;

            if (EhrRus8bbd9qiel9 != null)
                ehrPrimarySource = EhrRus8bbd9qiel9.IdEHR.Value;

            if (InsurancePolicyType != null)
                insurancePolicyType = InsurancePolicyType.IdEHR.Value;

            // Source 1 needs a policy type: (1,0) flags InsurancePolicyType as required.
            if (ehrPrimarySource == 1 && insurancePolicyType == 0)
            {
                result[this, sipInsurancePolicyType] = "Обязательное поле";
            }

            string err;

            // Types 2 and 3 pass a non-empty Number to OMS_POLICY.IsValidENP and store its error
            // text; an empty number is left to the required rule further down.
            if (insurancePolicyType == 2 || insurancePolicyType == 3)
            {
                if (!Number.IsEmpty)
                {
                    if (!OMS_POLICY.IsValidENP(Number.Value, out err))
                    {
                        result[this, siaNumber] = err;
                    }
                }
            }

            // Series is required only for the pairs (1,1) and (3,0).
            if ((ehrPrimarySource == 1 && insurancePolicyType == 1) || (ehrPrimarySource == 3 && insurancePolicyType == 0))
            {
                if (Series.IsEmpty)
                {
                    result[this, siaSeries] = "Обязательное поле";
                }
            }

            // Number, BeginDate and IdentityDocType are required for source 1 with types 1 to 4
            // and for sources 3 to 6 with no type. For example, (4,0) with an empty number gives a
            // required error on Number, while (1,0) gets no error here and only the policy-type
            // error above.
            if ((ehrPrimarySource == 1 && insurancePolicyType == 1) || (ehrPrimarySource == 1 && insurancePolicyType == 2) ||
                (ehrPrimarySource == 1 && insurancePolicyType == 3) || (ehrPrimarySource == 1 && insurancePolicyType == 4) ||
                (ehrPrimarySource == 3 && insurancePolicyType == 0) || (ehrPrimarySource == 4 && insurancePolicyType == 0) ||
                (ehrPrimarySource == 5 && insurancePolicyType == 0) || (ehrPrimarySource == 6 && insurancePolicyType == 0))
            {
                if (Number.IsEmpty)
                {
                    result[this, siaNumber] = "Обязательное поле";
                }

                if (BeginDate.IsNull)
                {
                    result[this, siaBeginDate] = "Обязательное поле";
                }

                if (IdentityDocType == null)
                {
                    result[this, sipIdentityDocType] = "Обязательное поле";
                }
            }

            // EndDate is required for the same pairs as the previous rule except (1,2), which gets
            // its own rule below.
            if ((ehrPrimarySource == 1 && insurancePolicyType == 1) || (ehrPrimarySource == 1 && insurancePolicyType == 3) || (ehrPrimarySource == 1 && insurancePolicyType == 4) ||
                (ehrPrimarySource == 3 && insurancePolicyType == 0) || (ehrPrimarySource == 4 && insurancePolicyType == 0) 
                || (ehrPrimarySource == 5 && insurancePolicyType == 0) || (ehrPrimarySource == 6 && insurancePolicyType == 0))
            {
                if (EndDate.IsNull)
                {
                    result[this, siaEndDate] = "Обязательное поле";
                }
            }

            // Insurer ID, insurer name and at least one contact are required for source 1 with
            // types 1 to 4 and for (3,0) and (6,0); sources 4 and 5 skip this block.
            if ((ehrPrimarySource == 1 && insurancePolicyType == 1) || (ehrPrimarySource == 1 && insurancePolicyType == 2) || 
                (ehrPrimarySource == 1 && insurancePolicyType == 3) || (ehrPrimarySource == 1 && insurancePolicyType == 4) ||
                (ehrPrimarySource == 3 && insurancePolicyType == 0) || (ehrPrimarySource == 6 && insurancePolicyType == 0))
            {
                if (InsuranceCompanyID.IsEmpty)
                {
                    result[this, siaInsuranceCompanyID] = "Обязательное поле";
                }

                if (InsuranceCompanyName.IsEmpty)
                {
                    result[this, siaInsuranceCompanyName] = "Обязательное поле";
                }

                if (CdaMseReferralSourcePaymentContacts.Count == 0)
                {
                    result[this, sicCdaMseReferralSourcePaymentContacts] = "Обязательное поле";
                }

                // A set address is validated in the same context and its errors are joined into
                // this result; a null address raises nothing here.
                if (OrgAddress != null)
                {
                    result.Join(OrgAddress.Validate(context));
                }
            }

            // For (1,2) a filled EndDate is rejected, the reverse of the EndDate rule above; the
            // message describes this pair as the unlimited single-form OMS policy.
            if (ehrPrimarySource == 1 && insurancePolicyType == 2)
            {
                if (!EndDate.IsNull)
                {
                    result[this, siaEndDate] = "Для бессрочного полиса ОМС единого образца указывать дату конца действия документа запрещено!";
                }
            }

            // The contacts collection step and the running result go to base.Validate whatever the
            // codes, after all code-dependent rules.
            base.Validate(context, sicCdaMseReferralSourcePaymentContacts, result);

            string ErrorText;

            // An empty INN passes; otherwise the error text produced by U.IsInnValid is stored
            // against the INN step.
            if (!INN.IsEmpty)
            {
                if (!U.IsInnValid(INN.Value, out ErrorText, 0))
                {
                    result[this, siaINN] = ErrorText;
                }          
            }

            return result;
        }

        #endregion

        #region *** Steps ***

        /// <summary>
        /// Path steps for attributes (sia), references (sip) and the child collection (sic), used
        /// both in the required-attribute paths and as error keys in InternalValidate.
        /// </summary>
        public static readonly StepString siaCdaMseReferralSourcePaymentID = new StepString(aCdaMseReferralSourcePaymentID);
        public static readonly StepString siaSeries = new StepString(aSeries);
        public static readonly StepString siaNumber = new StepString(aNumber);
        public static readonly StepString siaINN = new StepString(aINN);
        public static readonly StepString siaBeginDate = new StepString(aBeginDate);
        public static readonly StepString siaEndDate = new StepString(aEndDate);
        public static readonly StepString siaInsuranceCompanyID = new StepString(aInsuranceCompanyID);
        public static readonly StepString siaInsuranceCompanyName = new StepString(aInsuranceCompanyName);
        public static readonly StepString sipEhrRus8bbd9qiel9 = new StepString(pEhrRus8bbd9qiel9);
        public static readonly StepString sipIdentityDocType = new StepString(pIdentityDocType);
        public static readonly StepString sipInsurancePolicyType = new StepString(pInsurancePolicyType);
        public static readonly StepString sipEhrRusMdn366 = new StepString(pEhrRusMdn366);
        public static readonly StepString sipCdaMseReferral = new StepString(pCdaMseReferral);
        public static readonly StepString sipOrgAddress = new StepString(pOrgAddress);
        public static readonly StepString sicCdaMseReferralSourcePaymentContacts = new StepString(cCdaMseReferralSourcePaymentContacts);

        #endregion
    }
}
