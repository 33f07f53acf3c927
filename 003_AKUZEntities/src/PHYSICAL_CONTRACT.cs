/*
 * Defines a PAID_SERVICE_CONTRACT subtype bound to the entity name "AKUZ.PHYSICAL_CONTRACT". It
 * adds a cost, a phone number, the IsOsnContract flag, references to an event, another contract, a
 * post and a policy, and child lists of guarantee letters and payments. CalculateAttribute derives
 * four attributes on demand: the payer code WhoIsPayer (from the linked contract and the patient's
 * DMS_POLICY), ContractLimit (from that code), TotalPaidCost (from the event services) and the
 * PaymentBases list. GetStyle turns IsOsnContract and the payer code into a colour name, and
 * GetRequiredAttributes requests those two attributes for styling.
 */
using System;

using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    [Serializable()]
    public class PHYSICAL_CONTRACT : PAID_SERVICE_CONTRACT
    {
       #region Constants

        /// <summary>
        /// Attributes without a typed property (ContractLimit, TotalPaidCost, PaymentBases) are
        /// filled by CalculateAttribute, which matches on these same strings.
        /// </summary>
        public const string aCostContract = "CostContract";
        public const string aTelNumber = "TelNumber";
        public const string aIsOsnContract = "IsOsnContract";
        public const string chWhoIsPayer = "WhoIsPayer";
        public const string pAmbulanceEvent = "AmbulanceEvent";
        public const string pContract = "Contract";
        public const string pPost = "Post";
        public const string pPolicy = "Policy";
        public const string cGuaranteePayLetters = "GuaranteePayLetters";
        public const string cContractPayments = "ContractPayments";
        public const string aContractLimit = "ContractLimit";
        public const string aTotalPaidCost = "TotalPaidCost";
        public const string cPaymentBases = "PaymentBases";
        public const string ObjectDescription = "Договор с физическим лицом";
        public new const string _Entity = "AKUZ.PHYSICAL_CONTRACT";
        
        #endregion
        #region Methods

        #region Basic

        public PHYSICAL_CONTRACT() : 
            base(_Entity)
        {
        }

        protected PHYSICAL_CONTRACT(string DataName)
            : base(DataName)
        {
        }

        protected PHYSICAL_CONTRACT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected PHYSICAL_CONTRACT(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new PHYSICAL_CONTRACT(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new PHYSICAL_CONTRACT(this.DataName); }

        #endregion

        #region Access
        #region Constants For Choises

        /// <summary>
        /// These are the payer codes stored in WhoIsPayer. 0 means no contract; 3 means an
        /// ORG_CONTRACT; 2 means a contract equal to the patient's DMS_POLICY contract; 1 means any
        /// other contract, including when no policy is found. ContractLimit and GetStyle branch on
        /// the same codes.
        /// </summary>
        public static class _WhoIsPayer
        {
        	public const int _1 = 1;
        	public const int _2 = 2;
        	public const int _3 = 3;
        	public const int _0 = 0;
        }
 
        #endregion
       
        #region Properties

        public DecimalField CostContract{get{return (DecimalField)this.Fields[aCostContract];}}
        public StringField TelNumber{get{return (StringField)this.Fields[aTelNumber];}}
        public BoolField IsOsnContract{get{return (BoolField)this.Fields[aIsOsnContract];}}
        public ChoiceField WhoIsPayer{get{return (ChoiceField)this.Fields[chWhoIsPayer];}}
        public AMBULANCE_EVENT AmbulanceEvent{get{return (AMBULANCE_EVENT)((IObjectField)this.Fields[pAmbulanceEvent]).Value;}set{((IObjectField)this.Fields[pAmbulanceEvent]).Value = value;}}
        public PAID_SERVICE_CONTRACT Contract{get{return (PAID_SERVICE_CONTRACT)((IObjectField)this.Fields[pContract]).Value;}set{((IObjectField)this.Fields[pContract]).Value = value;}}
        public POST Post{get{return (POST)((IObjectField)this.Fields[pPost]).Value;}set{((IObjectField)this.Fields[pPost]).Value = value;}}
        public POLICY Policy{get{return (POLICY)((IObjectField)this.Fields[pPolicy]).Value;}set{((IObjectField)this.Fields[pPolicy]).Value = value;}}
        public ChildList GuaranteePayLetters{get{return (ChildList)this.Fields[cGuaranteePayLetters];}}
        public ChildList ContractPayments{get{return (ChildList)this.Fields[cContractPayments];}}
      
        #endregion
        #region Static Methods

        public static new PHYSICAL_CONTRACT GetInstance(bool isNew = true, Apartment apartment = null)
        { 
            return (PHYSICAL_CONTRACT)((apartment == null) ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)); 
        }

        public static new PHYSICAL_CONTRACT GetInstance(object primaryKey, Apartment apartment = null)
        { 
            return (PHYSICAL_CONTRACT)((apartment == null) ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)); 
        }
        #endregion

        #region Methods

        /// <summary>
        /// For "COLOR_TYPE", IsOsnContract takes priority and yields ORANGE; otherwise the payer
        /// code picks the colour, with GRAY for a code outside 0 to 3. Every other style type goes
        /// to the base class.
        /// </summary>
        public override string GetStyle(string styleType, string context)
        {
            if (styleType == "COLOR_TYPE")
            {
                    if (IsOsnContract.Value == true) return "ORANGE";
                    switch (WhoIsPayer.Value)
                    {
                        case _WhoIsPayer._0: return "GREEN";
                        case _WhoIsPayer._1: return "PURPLE";
                        case _WhoIsPayer._2: return "BLUE";
                        case _WhoIsPayer._3: return "RED";
                        default: return "GRAY";
                    }
            }
            else
                return base.GetStyle(styleType, context);
        }

     
        /// <summary>
        /// Dispatches on the attribute name taken from the field's description; names not handled
        /// here fall through to the base class.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            string of_CN_OfficeField = ((IAttribute)of.Description).Name;
            switch (of_CN_OfficeField)
            {                                                                                                                                                                                                          

                case cPaymentBases:
                { 
                    // Gathers the payment bases of those event services whose contract number
                    // equals this contract's Number. The path to each service's contract number is
                    // added to FetchAttributes before Fetch is called, ahead of the loop that
                    // reads exactly those values. Bases are appended to the list passed in.
                    ChildList payments = (ChildList) of;
                    this.AmbulanceEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sipContract, CONTRACT.siaNumber));
                    this.AmbulanceEvent.Fetch(false);
                    foreach (EVENT_SERVICE service in this.AmbulanceEvent.EventServices)   
                    {
                        if (service.Contract.Number.Value == this.Number.Value)
                            foreach (PAYMENT_BASE payBase in service.PaymentBases) 
                                payments.Add(payBase);
                    }
                    break;
                }

                case aTotalPaidCost:
                {
                    // Counts one payment per paid service. For each service with at least one
                    // payment base and IsPaidService true, the bases are sorted by their contract
                    // payment's PaymentNumber and the Cost at index 0 is added. Example: two paid
                    // services whose first sorted bases cost 100 and 250, plus an unpaid one, give
                    // 350; with no qualifying services the sum is 0.
                    decimal sum = 0;
                    foreach (EVENT_SERVICE item in this.EventServices)
                    {
                        if (item.PaymentBases.Count > 0 && ((bool) item.GetAttribute(EVENT_SERVICE.siaIsPaidService)) == true)
                        {
                            item.PaymentBases.Sort(
                            new LexemList(new Path(PAYMENT_BASE.sipContractPayment, CONTRACT_PAYMENT.siaPaymentNumber)),
                            new bool[] { true });
                            sum += ((PAYMENT_BASE)item.PaymentBases[0]).Cost.Value;
                        }
                    }
                    of.Value = sum;
                    break;
                }

                // The limit depends on the payer code. Codes 0 and 3 give 0; code 1 reads
                // LimitRemains from Policy cast to DMS_POLICY, which throws if Policy is another
                // type; code 2 uses the guarantee letters. Any other code leaves the field
                // unchanged.
                case aContractLimit: switch (this.WhoIsPayer.Value)
                {
                    case _WhoIsPayer._0:
                        of.Value = 0;
                        break;
                    case _WhoIsPayer._1:
                        of.Value = (decimal)((DMS_POLICY)this.Policy).GetAttribute(DMS_POLICY.siaLimitRemains);
                        break;
                    case _WhoIsPayer._2:
                    {
                        // Letters are sorted by CreateDate before the count check. Having no
                        // letters gives -1, which keeps that case apart from a zero limit.
                        LexemList sorting = new LexemList();
                        sorting.Add(new Path(GUARANTEE_PAY_LETTER.siaCreateDate));
                        this.GuaranteePayLetters.Sort(sorting, new bool[] { true });
                        if (this.GuaranteePayLetters.Count == 0)
                        {
                            of.Value = -1;
                            break;
                        }
                        GUARANTEE_PAY_LETTER lastLetter = (GUARANTEE_PAY_LETTER)this.GuaranteePayLetters[0];
                        // If the first letter after sorting has neither limit, and its FinishDate
                        // is null or not later than LocalConfiguration.GetDateTime, the limit is
                        // 0. A first letter with a later finish date falls through to the sum
                        // below.
                        if (lastLetter.PayLimit.IsNull && lastLetter.ExternalLimit.IsNull)
                        {
                            if (lastLetter.FinishDate.IsNull || lastLetter.FinishDate.Value <= LocalConfiguration.GetDateTime())
                            {
                                of.Value = 0;
                                break;
                            }
                        }
                        // Adds PayLimit and ExternalLimit across all letters, skipping null
                        // values. Example: one letter with PayLimit 1000 and another with
                        // ExternalLimit 500 give 1500.
                        decimal limit = 0;
                        foreach (GUARANTEE_PAY_LETTER letter in this.GuaranteePayLetters)
                        {
                            if (!letter.PayLimit.IsNull)
                                limit += letter.PayLimit.Value;
                            if (!letter.ExternalLimit.IsNull)
                                limit += letter.ExternalLimit.Value;
                        }
                        of.Value = limit;
                        break;
                    }
                    case _WhoIsPayer._3:
                        of.Value = 0;
                        break;
                }
                    // This break ends the ContractLimit case; the breaks inside the inner switch
                    // only leave that inner switch.
                    break;
                case chWhoIsPayer:
                    // The checks run in order: no contract gives 0, an ORG_CONTRACT gives 3, and
                    // only after that is the patient's DMS_POLICY for ContractDate looked up
                    // through AmbulanceEvent, AmbulanceCard and Patient.
                    if (Contract == null)
                    {
                        of.Value = _WhoIsPayer._0;
                        break;
                    }

                    if (Contract is ORG_CONTRACT)
                    {
                        of.Value = _WhoIsPayer._3;
                        break;
                    }

                    DMS_POLICY pol = this.AmbulanceEvent.AmbulanceCard.Patient.GetPolicyDMS(this.ContractDate.Date);

                    if (pol == null)
                        of.Value = _WhoIsPayer._1;
                    else
                    {
                        // The static Equals inherited from object counts two nulls or the same
                        // reference as equal, and otherwise calls the first argument's Equals. A
                        // match gives code 2; anything else gives code 1.
                        if (DMS_POLICY.Equals(pol.DmsContract, Contract))
                            of.Value = _WhoIsPayer._2;
                        else
                            of.Value = _WhoIsPayer._1;
                    }
                    break;
                default:
                    base.CalculateAttribute(of, step);
                    break;
            }
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base paths and adds more depending on the context type. Validation
            // adds EventServices, and styling adds the two attributes GetStyle reads. Other
            // contexts get the base set unchanged.
            PathsCollection atrs = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                PathsCollection servicePaths = new PathsCollection();
                servicePaths.Add(new Path(PHYSICAL_CONTRACT.sicEventServices));
                atrs.Add(servicePaths);
            }
            else
            {
                if (context is StyleContext)
                {
                    atrs.Add(PHYSICAL_CONTRACT.sichWhoIsPayer);
                    atrs.Add(PHYSICAL_CONTRACT.siaIsOsnContract);
                }
            }
            return atrs;
        }
        
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            return base.InternalValidate(context);
        }

        protected override void Initialize()
        {
            // base.Initialize runs first, so these defaults replace any the base sets for the same
            // fields. FinishDate becomes 31 December of the current year, taken from DateTime.Now
            // rather than LocalConfiguration.GetDateTime.
            base.Initialize();
            this.CostContract.Value = 0;
            this.WhoIsPayer.Value = _WhoIsPayer._0;
            this.IsOsnContract.Value = false;
            this.FinishDate.Value = new DateTime(DateTime.Now.Year, 12, 31);
        }
        #endregion

        #endregion

        #endregion
       
        #region Methods UI

         

        #endregion

        #region Static Fields

        public static readonly StepString siaCostContract = new StepString(aCostContract);
        public static readonly StepString siaTelNumber = new StepString(aTelNumber);
        public static readonly StepString siaIsOsnContract = new StepString(aIsOsnContract);
        public static readonly StepString sichWhoIsPayer = new StepString(chWhoIsPayer);
        public static readonly StepString sipAmbulanceEvent = new StepString(pAmbulanceEvent);
        public static readonly StepString sipContract = new StepString(pContract);
        public static readonly StepString sipPost = new StepString(pPost);
        /// <summary>
        /// Built from the literal "Policy", which equals pPolicy, so renaming one has to be carried
        /// over to the other.
        /// </summary>
        public static readonly StepString sipPolicy = new StepString("Policy");
        public static readonly StepString sicGuaranteePayLetters = new StepString(cGuaranteePayLetters);
        public static readonly StepString sicContractPayments = new StepString(cContractPayments);
        public static readonly StepString siaContractLimit = new StepString(aContractLimit);
        public static readonly StepString siaTotalPaidCost = new StepString(aTotalPaidCost);
        public static readonly StepString sicPaymentBases = new StepString(cPaymentBases);

        #endregion

    }
}
