/*
 * Defines persistent entities for loyalty cards, their bonus rules and transactions, links between
 * medical services and contract templates, and service payments, including two payment subtypes.
 * Each class is a thin typed view over the base object's Fields collection: string constants key
 * the fields, properties cast them, GetInstance fetches objects globally or from an Apartment, and
 * the KernelGetObject overrides let the base build the concrete type. Two computed attributes
 * chain together. LOYALITY_CARD's BallSumma reads each transaction's SpecialValidation.
 * SpecialValidation compares a stored ControlSumma with a value derived from the transaction's
 * user, event service, payment, date and Ball. Initialize overrides fill defaults from
 * LocalConfiguration.
 */
using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
   /// <summary>
   /// Card record linked to a PATIENT and an LPU_MAIN. Its BallSumma balance has no property and is
   /// computed in CalculateAttribute from the LoaylityTransactions child list.
   /// </summary>
   [Serializable]
   public class LOYALITY_CARD : AKUZDataObject
   {
      /// <summary>
      /// These constants are the keys into Fields. Renaming one changes which entry the matching
      /// property below reads.
      /// </summary>
      public const string aLoyalityCardID = "LoyalityCardID";
      public const string aCreateDate = "CreateDate";
      public const string pPatient = "Patient";
      
      public const string pDirectLpu = "DirectLpu";

      
      public const string cLoaylityTransactions = "LoaylityTransactions";
      /// <summary>
      /// No property exposes BallSumma. CalculateAttribute intercepts it by comparing the field
      /// description's name with this constant.
      /// </summary>
      public const string aBallSumma = "BallSumma";
   


	  public const string ObjectDescription = "Карта лояльности";

     /// <summary>
     /// Entity name passed to the base by the public constructor and used by both GetInstance
     /// overloads to ask for this type.
     /// </summary>
     public const string _Entity = "AKUZ.LOYALITY_CARD";
    
     public LOYALITY_CARD() : base(_Entity) { }
	  /// <summary>
	  /// Used by KernelGetObject() to create a bare instance carrying the current DataName.
	  /// </summary>
	  protected LOYALITY_CARD(string DataName) : base(DataName) { }
	  /// <summary>
	  /// Used by the three-argument KernelGetObject to bind an instance to an object description,
	  /// an apartment and a primary key value.
	  /// </summary>
	  protected LOYALITY_CARD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
     /// <summary>
     /// Deserialization constructor needed by the [Serializable] type; it hands the serialized
     /// state to the base.
     /// </summary>
     protected LOYALITY_CARD( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	  

     /// <summary>
     /// The base class calls these factory overrides so that objects it creates or loads are
     /// LOYALITY_CARD and not a more general type.
     /// </summary>
     protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
     {
        return new LOYALITY_CARD(od, apartment, pkValue);
     }

     protected override BaseObject KernelGetObject()
	  {
        return new LOYALITY_CARD(DataName);
    }


      		/// <summary>
      		/// Typed accessors return the field object itself, so callers read or assign .Value on
      		/// it. The cast throws InvalidCastException if the entry under the key is another field
      		/// type.
      		/// </summary>
      		public GuidField LoyalityCardID
		{
	   		get{
		   		return (GuidField)Fields[aLoyalityCardID];
	   		}
      		}
      		public DateTimeField CreateDate
		{
	   		get{
		   		return (DateTimeField)Fields[aCreateDate];
	   		}
      		}
      		
		/// <summary>
		/// Reference properties read and write the field's Value, not the field. The getter yields
		/// null when Value is null.
		/// </summary>
		public PATIENT Patient
		{
			get
			{
				return (PATIENT)Fields[pPatient].Value;
            }
            set {
				Fields[pPatient].Value = value;
	   		}
      		}
		      		
		public LPU_MAIN DirectLpu
		{
			get
			{
				return (LPU_MAIN)Fields[pDirectLpu].Value;
            }
            set {
				Fields[pDirectLpu].Value = value;
	   		}
      		}
      		
		/// <summary>
		/// Child list whose items CalculateAttribute casts to LOYALITY_TRANSACTION. Any other item
		/// type in it would throw during the BallSumma calculation.
		/// </summary>
		public ChildList LoaylityTransactions
		{
			get
			{
				return (ChildList)Fields[cLoaylityTransactions];
            }
      		}
     

      
		/// <summary>
		/// Without an apartment the object comes from BaseObject.GetInstance, otherwise from that
		/// apartment. isNew is passed through unchanged, and the result is cast to this type.
		/// </summary>
		public static LOYALITY_CARD GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) 
				return (LOYALITY_CARD) BaseObject.GetInstance(_Entity, isNew);
		    return (LOYALITY_CARD) apartment.GetInstance(_Entity, isNew);
	  }

      /// <summary>
      /// Looks up an object by primary key, in the given apartment when one is supplied and through
      /// BaseObject otherwise.
      /// </summary>
      public static LOYALITY_CARD GetInstance(object primaryKey, Apartment apartment = null)
      {
			if (apartment == null) 
				return (LOYALITY_CARD) BaseObject.GetInstance(_Entity, primaryKey);
		    return (LOYALITY_CARD) apartment.GetInstance(_Entity, primaryKey);
	  }

      /// <summary>
      /// BallSumma is the sum of Ball over all transactions, but only while each one passes
      /// SpecialValidation. The first failing transaction resets the sum to 0 and ends the loop.
      /// Example: balls 10, 5 and -3, all valid, give 12. If the second fails, the result is 0
      /// whatever the others hold. An empty list gives 0. Every other attribute goes to the base.
      /// </summary>
      protected override void CalculateAttribute(IObjectField of, StepString step)
      {
          var name = of.Description.Name;
          if (name == aBallSumma)
          {
              // Int32 accumulator. In C#'s default unchecked context a total past Int32.MaxValue
              // wraps instead of throwing.
              Int32 summ = 0;
              foreach (LOYALITY_TRANSACTION lt in LoaylityTransactions)
              {
                  // GetAttribute yields the transaction's computed SpecialValidation, and the
                  // unboxing cast requires that value to be a bool.
                  if ((Boolean)lt.GetAttribute(LOYALITY_TRANSACTION.siaSpecialValidation))
                      summ += lt.Ball.Value;
                  else
                  {
                      summ = 0;
                      break;
                  }
              }
              // Assigning of.Value and returning skips base.CalculateAttribute, so the base never
              // handles BallSumma.
              of.Value = summ;
              return;
          }
          base.CalculateAttribute(of, step);
      }
      
		
		
		/// <summary>
		/// StepString counterparts of the name constants, usable as attribute keys in GetAttribute,
		/// as siaSpecialValidation is in CalculateAttribute.
		/// </summary>
		public static readonly StepString siaLoyalityCardID = new StepString("LoyalityCardID");
		
		public static readonly StepString siaCreateDate = new StepString("CreateDate");
		
		public static readonly StepString sipPatient = new StepString("Patient");
		
		public static readonly StepString sipDirectLpu = new StepString("DirectLpu");
		
		public static readonly StepString sicLoaylityTransactions = new StepString("LoaylityTransactions");
		public static readonly StepString siaBallSumma = new StepString("BallSumma");
		
  	}
  	
      
       /// <summary>
       /// Record with a name, description, algorithm text, validity dates, sort key and owning
       /// LPU_MAIN. It has no computed attributes, and its only logic is the defaults set in
       /// Initialize.
       /// </summary>
       [Serializable]
       public class LOYALITY_CARD_LEXEM : AKUZDataObject
       {
          public const string aLoyalityCardLexemID = "LoyalityCardLexemID";
          public const string aLexemName = "LexemName";
          public const string aDescription = "Description";
          public const string aAlgorithm = "Algorithm";
          public const string aDateBegin = "DateBegin";
          public const string aDateEnd = "DateEnd";
          public const string aSortKey = "SortKey";

          public const string pLpuMain = "LpuMain";


       public const string ObjectDescription = "Алгоритм начисления бонусов";

        /// <summary>
        /// Entity name used by the public constructor and both GetInstance overloads of this class.
        /// </summary>
        public const string _Entity = "AKUZ.LOYALITY_CARD_LEXEM";
    
        public LOYALITY_CARD_LEXEM() : base(_Entity) { }
	    protected LOYALITY_CARD_LEXEM(string DataName) : base(DataName) { }
	    protected LOYALITY_CARD_LEXEM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected LOYALITY_CARD_LEXEM( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	  

        /// <summary>
        /// Factory overrides that make the base produce LOYALITY_CARD_LEXEM instances when it
        /// creates or loads objects of this entity.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new LOYALITY_CARD_LEXEM(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
	    {
            return new LOYALITY_CARD_LEXEM(DataName);
        }


           		public GuidField LoyalityCardLexemID
		{
	   		get{
		   		return (GuidField)Fields[aLoyalityCardLexemID];
	   		}
      		}
      		public StringField LexemName
		{
	   		get{
		   		return (StringField)Fields[aLexemName];
	   		}
      		}
      		public StringField Description
		{
	   		get{
		   		return (StringField)Fields[aDescription];
	   		}
      		}
      		/// <summary>
      		/// Algorithm is a plain string field; nothing in this class parses or runs it.
      		/// </summary>
      		public StringField Algorithm
		{
	   		get{
		   		return (StringField)Fields[aAlgorithm];
	   		}
      		}
      		public DateTimeField DateBegin
		{
	   		get{
		   		return (DateTimeField)Fields[aDateBegin];
	   		}
      		}
      		public DateTimeField DateEnd
		{
	   		get{
		   		return (DateTimeField)Fields[aDateEnd];
	   		}
      		}
      		/// <summary>
      		/// IntField accessor; like the others, it returns the field so callers use .Value.
      		/// </summary>
      		public IntField SortKey
		{
	   		get{
		   		return (IntField)Fields[aSortKey];
	   		}
      		}
      		
		public LPU_MAIN LpuMain
		{
			get
			{
				return (LPU_MAIN)Fields[pLpuMain].Value;
            }
            set {
				Fields[pLpuMain].Value = value;
	   		}
      		}
      		
		

        
		/// <summary>
		/// Same global-or-apartment lookup as the other entities, cast to LOYALITY_CARD_LEXEM.
		/// </summary>
		public static LOYALITY_CARD_LEXEM GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) 
				return (LOYALITY_CARD_LEXEM) BaseObject.GetInstance(_Entity, isNew);
		    return (LOYALITY_CARD_LEXEM) apartment.GetInstance(_Entity, isNew);
	        }

        public static LOYALITY_CARD_LEXEM GetInstance(object primaryKey, Apartment apartment = null)
        {
			if (apartment == null) 
				return (LOYALITY_CARD_LEXEM) BaseObject.GetInstance(_Entity, primaryKey);
		    return (LOYALITY_CARD_LEXEM) apartment.GetInstance(_Entity, primaryKey);
	        }

        /// <summary>
        /// Runs base.Initialize first, so the defaults set here replace anything the base put in
        /// LpuMain or DateBegin. DateEnd and SortKey keep whatever the base left.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.LpuMain = LocalConfiguration.LpuMain;
            // .Date drops the time of day. A current time of 14:35 gives midnight at the start of
            // that day.
            this.DateBegin.Value = LocalConfiguration.GetDateTime().Date;
        }
		
		
		/// <summary>
		/// Name keys in StepString form, one per field of this entity.
		/// </summary>
		public static readonly StepString siaLoyalityCardLexemID = new StepString("LoyalityCardLexemID");
		public static readonly StepString siaLexemName = new StepString("LexemName");
		public static readonly StepString siaDescription = new StepString("Description");
		public static readonly StepString siaAlgorithm = new StepString("Algorithm");
		public static readonly StepString siaDateBegin = new StepString("DateBegin");
		public static readonly StepString siaDateEnd = new StepString("DateEnd");
		public static readonly StepString siaSortKey = new StepString("SortKey");
		
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		
		
  	}
  	
      
       /// <summary>
       /// One bonus movement on a card: Ball points plus a ControlSumma. It links to a card, a
       /// user, a contract payment, a PAYMENT_BASE and an event service, and SpecialValidation is
       /// derived from some of these.
       /// </summary>
       [Serializable]
       public class LOYALITY_TRANSACTION : AKUZDataObject
       {
          public const string aLoyalityTransactionID = "LoyalityTransactionID";
          public const string aTransactionDate = "TransactionDate";
          public const string aBall = "Ball";
          /// <summary>
          /// Stored check value that CalculateAttribute compares against a sum built from the
          /// linked records, the date and Ball.
          /// </summary>
          public const string aControlSumma = "ControlSumma";

          public const string pLoyalityCard = "LoyalityCard";
          
          public const string pUsers = "Users";
          
          public const string pContractPayment = "ContractPayment";
          
          public const string pPaymentBase = "PaymentBase";
          
          public const string pEventService = "EventService";
          
          public const string cExecuteLexemCounters = "ExecuteLexemCounters";
          /// <summary>
          /// SpecialValidation has no property. It exists only through CalculateAttribute, and
          /// LOYALITY_CARD reads it with GetAttribute.
          /// </summary>
          public const string aSpecialValidation = "SpecialValidation";


       public const string ObjectDescription = "Транзакции по карте лояльности";

        /// <summary>
        /// Entity name used by the public constructor and both GetInstance overloads of this class.
        /// </summary>
        public const string _Entity = "AKUZ.LOYALITY_TRANSACTION";
    
        public LOYALITY_TRANSACTION() : base(_Entity) { }
	    protected LOYALITY_TRANSACTION(string DataName) : base(DataName) { }
	    protected LOYALITY_TRANSACTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected LOYALITY_TRANSACTION( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	  

        /// <summary>
        /// Factory overrides that let the base rebuild objects of this entity as
        /// LOYALITY_TRANSACTION.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new LOYALITY_TRANSACTION(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
	    {
            return new LOYALITY_TRANSACTION(DataName);
        }


           		public GuidField LoyalityTransactionID
		{
	   		get{
		   		return (GuidField)Fields[aLoyalityTransactionID];
	   		}
      		}
      		public DateTimeField TransactionDate
		{
	   		get{
		   		return (DateTimeField)Fields[aTransactionDate];
	   		}
      		}
      		/// <summary>
      		/// Ball is both summed into the card's BallSumma and added into the SpecialValidation
      		/// check. Changing it without recomputing ControlSumma invalidates the transaction.
      		/// </summary>
      		public IntField Ball
		{
	   		get{
		   		return (IntField)Fields[aBall];
	   		}
      		}
      		public IntField ControlSumma
		{
	   		get{
		   		return (IntField)Fields[aControlSumma];
	   		}
      		}
      		
		/// <summary>
		/// Parent card reference. The card finds its transactions through its own
		/// LoaylityTransactions child list, a separate field on the card object.
		/// </summary>
		public LOYALITY_CARD LoyalityCard
		{
			get
			{
				return (LOYALITY_CARD)Fields[pLoyalityCard].Value;
            }
            set {
				Fields[pLoyalityCard].Value = value;
	   		}
      		}
      		
		public USERS Users
		{
			get
			{
				return (USERS)Fields[pUsers].Value;
            }
            set {
				Fields[pUsers].Value = value;
	   		}
      		}
      		
		public CONTRACT_PAYMENT ContractPayment
		{
			get
			{
				return (CONTRACT_PAYMENT)Fields[pContractPayment].Value;
            }
            set {
				Fields[pContractPayment].Value = value;
	   		}
      		}
      		
		public PAYMENT_BASE PaymentBase
		{
			get
			{
				return (PAYMENT_BASE)Fields[pPaymentBase].Value;
            }
            set {
				Fields[pPaymentBase].Value = value;
	   		}
      		}
      		
		public EVENT_SERVICE EventService
		{
			get
			{
				return (EVENT_SERVICE)Fields[pEventService].Value;
            }
            set {
				Fields[pEventService].Value = value;
	   		}
      		}
      		
		/// <summary>
		/// Child list returned as the field itself; nothing in this class reads it.
		/// </summary>
		public ChildList ExecuteLexemCounters
		{
			get
			{
				return (ChildList)Fields[cExecuteLexemCounters];
            }
      		}
     

        
		/// <summary>
		/// Global or apartment-scoped lookup, cast to LOYALITY_TRANSACTION.
		/// </summary>
		public static LOYALITY_TRANSACTION GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) 
				return (LOYALITY_TRANSACTION) BaseObject.GetInstance(_Entity, isNew);
		    return (LOYALITY_TRANSACTION) apartment.GetInstance(_Entity, isNew);
	        }

        public static LOYALITY_TRANSACTION GetInstance(object primaryKey, Apartment apartment = null)
        {
			if (apartment == null) 
				return (LOYALITY_TRANSACTION) BaseObject.GetInstance(_Entity, primaryKey);
		    return (LOYALITY_TRANSACTION) apartment.GetInstance(_Entity, primaryKey);
	        }

       /// <summary>
       /// SpecialValidation is true only when ControlSumma equals hash(user ID) +
       /// hash(event-service ID) + hash(payment ID) - hash(date file time) + Ball. Users,
       /// EventService and PaymentBase must all be set, because each is dereferenced.
       /// ContractPayment and LoyalityCard take no part. Altering Ball, the day, or any of the
       /// three links without recomputing ControlSumma turns the flag false.
       /// </summary>
       protected override void CalculateAttribute(IObjectField of, StepString step)
      {
          var name = of.Description.Name;
          if (name == aSpecialValidation)
          {
              // Hashes are taken from the ID values, not the linked objects, so two instances of
              // the same record give the same term.
              Int32 s1 = this.Users.UserID.Value.GetHashCode();
              Int32 s2 = this.EventService.EventServiceID.Value.GetHashCode();
              Int32 s3 = this.PaymentBase.PaymentBaseID.Value.GetHashCode();
              // .Date drops the time, so every moment on one day yields the same s4. ToFileTime
              // converts to a UTC-based Windows file time and throws ArgumentOutOfRangeException
              // before 1601. The long's GetHashCode folds both 32-bit halves into one int.
              Int32 s4 = this.TransactionDate.Value.Date.ToFileTime().GetHashCode();
              // The sum is Int32 arithmetic that wraps in the default unchecked context, so
              // matching is done on wrapped values. Example: s1+s2+s3 = 100, s4 = 40 and Ball = 5
              // require ControlSumma = 65.
              if (this.ControlSumma.Value == s1 + s2 + s3 - s4 + this.Ball.Value)
              {
                  of.Value = true;
                  return;
              }
              else
              {
                  of.Value = false;
                  return;
              }
          }
          base.CalculateAttribute(of, step);
      }

      /// <summary>
      /// Base first, then Users becomes the current user and TransactionDate the full current local
      /// date and time. The time of day is kept here, though SpecialValidation later uses only the
      /// day.
      /// </summary>
      protected override void Initialize()
      {
          base.Initialize();
          this.Users = LocalConfiguration.CurrentUser;
          this.TransactionDate.Value = LocalConfiguration.GetDateTime();
      }
		
		/// <summary>
		/// StepString keys for this entity. LOYALITY_CARD uses siaSpecialValidation to read the
		/// computed flag.
		/// </summary>
		public static readonly StepString siaLoyalityTransactionID = new StepString("LoyalityTransactionID");
		public static readonly StepString siaTransactionDate = new StepString("TransactionDate");
		public static readonly StepString siaBall = new StepString("Ball");
		public static readonly StepString siaControlSumma = new StepString("ControlSumma");
		
		public static readonly StepString sipLoyalityCard = new StepString("LoyalityCard");
		
		public static readonly StepString sipUsers = new StepString("Users");
		
		public static readonly StepString sipContractPayment = new StepString("ContractPayment");
		
		public static readonly StepString sipPaymentBase = new StepString("PaymentBase");
		
		public static readonly StepString sipEventService = new StepString("EventService");
		
		public static readonly StepString sicExecuteLexemCounters = new StepString("ExecuteLexemCounters");
		public static readonly StepString siaSpecialValidation = new StepString("SpecialValidation");
		
		
  	}
  	
      
       /// <summary>
       /// Link record pairing a MEDICAL_SERVICE with a CONTRACT_TEMPLATE_FILE. It holds only its ID
       /// and these two references, with no defaults or computed values.
       /// </summary>
       [Serializable]
       public class MEDICAL_SERVICE_CONTRACT_TEMPLATE : AKUZDataObject
       {
          public const string aMedicalServiceContractTemplateID = "MedicalServiceContractTemplateID";

          public const string pMedicalService = "MedicalService";
          
          public const string pContractTemplateFile = "ContractTemplateFile";


       public const string ObjectDescription = "Связка мед.услуги с шаблоном договора";

        /// <summary>
        /// Entity name used by the public constructor and both GetInstance overloads of this class.
        /// </summary>
        public const string _Entity = "AKUZ.MEDICAL_SERVICE_CONTRACT_TEMPLATE";
    
        public MEDICAL_SERVICE_CONTRACT_TEMPLATE() : base(_Entity) { }
	    protected MEDICAL_SERVICE_CONTRACT_TEMPLATE(string DataName) : base(DataName) { }
	    protected MEDICAL_SERVICE_CONTRACT_TEMPLATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected MEDICAL_SERVICE_CONTRACT_TEMPLATE( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	  

        /// <summary>
        /// Factory overrides so the base produces this link type when it creates or loads objects.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new MEDICAL_SERVICE_CONTRACT_TEMPLATE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
	    {
            return new MEDICAL_SERVICE_CONTRACT_TEMPLATE(DataName);
        }


           		public GuidField MedicalServiceContractTemplateID
		{
	   		get{
		   		return (GuidField)Fields[aMedicalServiceContractTemplateID];
	   		}
      		}
      		
		public MEDICAL_SERVICE MedicalService
		{
			get
			{
				return (MEDICAL_SERVICE)Fields[pMedicalService].Value;
            }
            set {
				Fields[pMedicalService].Value = value;
	   		}
      		}
      		
		public CONTRACT_TEMPLATE_FILE ContractTemplateFile
		{
			get
			{
				return (CONTRACT_TEMPLATE_FILE)Fields[pContractTemplateFile].Value;
            }
            set {
				Fields[pContractTemplateFile].Value = value;
	   		}
      		}
      		
		

        
		/// <summary>
		/// Global or apartment-scoped lookup, cast to MEDICAL_SERVICE_CONTRACT_TEMPLATE.
		/// </summary>
		public static MEDICAL_SERVICE_CONTRACT_TEMPLATE GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) 
				return (MEDICAL_SERVICE_CONTRACT_TEMPLATE) BaseObject.GetInstance(_Entity, isNew);
		    return (MEDICAL_SERVICE_CONTRACT_TEMPLATE) apartment.GetInstance(_Entity, isNew);
	        }

        public static MEDICAL_SERVICE_CONTRACT_TEMPLATE GetInstance(object primaryKey, Apartment apartment = null)
        {
			if (apartment == null) 
				return (MEDICAL_SERVICE_CONTRACT_TEMPLATE) BaseObject.GetInstance(_Entity, primaryKey);
		    return (MEDICAL_SERVICE_CONTRACT_TEMPLATE) apartment.GetInstance(_Entity, primaryKey);
	        }

		
		
		public static readonly StepString siaMedicalServiceContractTemplateID = new StepString("MedicalServiceContractTemplateID");
		
		public static readonly StepString sipMedicalService = new StepString("MedicalService");
		
		public static readonly StepString sipContractTemplateFile = new StepString("ContractTemplateFile");
		
		
  	}
  	
      
       /// <summary>
       /// Service payment with cost, count, posting date and previous summary cost. It links to an
       /// event service, contract payment, user, medical service and one loyalty transaction.
       /// PAYMENT_COMPANY and PAYMENT_GUARANTEE derive from it.
       /// </summary>
       [Serializable]
       public class PAYMENT_BASE : AKUZDataObject
       {
          public const string aPaymentBaseID = "PaymentBaseID";
          public const string aCost = "Cost";
          public const string aPostingDate = "PostingDate";
          public const string aCount = "Count";
          public const string aPreviusSummaryCost = "PreviusSummaryCost";

          public const string pEventService = "EventService";
          
          public const string pContractPayment = "ContractPayment";
          
          public const string pUsers = "Users";
          
          public const string pMedicalService = "MedicalService";
          
          /// <summary>
          /// Key for a single LOYALITY_TRANSACTION reference. Its property reads and writes Value
          /// like the other references.
          /// </summary>
          public const string lLoaylityTransaction = "LoaylityTransaction";

       public const string ObjectDescription = "Оплата услуги";

        public const string _Entity = "AKUZ.PAYMENT_BASE";
    
        public PAYMENT_BASE() : base(_Entity) { }
	    /// <summary>
	    /// Also reached from the PAYMENT_COMPANY and PAYMENT_GUARANTEE public constructors, which
	    /// pass their own _Entity so the object is created under the subclass's entity name.
	    /// </summary>
	    protected PAYMENT_BASE(string DataName) : base(DataName) { }
	    protected PAYMENT_BASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected PAYMENT_BASE( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	  

        /// <summary>
        /// Overridden again in both subclasses. Without those overrides, the base would rebuild
        /// subtype objects as plain PAYMENT_BASE.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PAYMENT_BASE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
	    {
            return new PAYMENT_BASE(DataName);
        }


           		public GuidField PaymentBaseID
		{
	   		get{
		   		return (GuidField)Fields[aPaymentBaseID];
	   		}
      		}
      		public DecimalField Cost
		{
	   		get{
		   		return (DecimalField)Fields[aCost];
	   		}
      		}
      		public DateTimeField PostingDate
		{
	   		get{
		   		return (DateTimeField)Fields[aPostingDate];
	   		}
      		}
      		public IntField Count
		{
	   		get{
		   		return (IntField)Fields[aCount];
	   		}
      		}
      		public DecimalField PreviusSummaryCost
		{
	   		get{
		   		return (DecimalField)Fields[aPreviusSummaryCost];
	   		}
      		}
      		
		public EVENT_SERVICE EventService
		{
			get
			{
				return (EVENT_SERVICE)Fields[pEventService].Value;
            }
            set {
				Fields[pEventService].Value = value;
	   		}
      		}
      		
		public CONTRACT_PAYMENT ContractPayment
		{
			get
			{
				return (CONTRACT_PAYMENT)Fields[pContractPayment].Value;
            }
            set {
				Fields[pContractPayment].Value = value;
	   		}
      		}
      		
		public USERS Users
		{
			get
			{
				return (USERS)Fields[pUsers].Value;
            }
            set {
				Fields[pUsers].Value = value;
	   		}
      		}
      		
		public MEDICAL_SERVICE MedicalService
		{
			get
			{
				return (MEDICAL_SERVICE)Fields[pMedicalService].Value;
            }
            set {
				Fields[pMedicalService].Value = value;
	   		}
      		}
      		
		/// <summary>
		/// Back-reference to a transaction, while the transaction holds its own PaymentBase link.
		/// No code here sets one side from the other, so both must be assigned.
		/// </summary>
		public LOYALITY_TRANSACTION LoaylityTransaction
		{
			get
			{
				return (LOYALITY_TRANSACTION)Fields[lLoaylityTransaction].Value;
            }
            set {
				Fields[lLoaylityTransaction].Value = value;
	   		}
      		}
      		
		

        
		/// <summary>
		/// Global or apartment-scoped lookup for the base payment entity, cast to PAYMENT_BASE.
		/// </summary>
		public static PAYMENT_BASE GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) 
				return (PAYMENT_BASE) BaseObject.GetInstance(_Entity, isNew);
		    return (PAYMENT_BASE) apartment.GetInstance(_Entity, isNew);
	        }

        public static PAYMENT_BASE GetInstance(object primaryKey, Apartment apartment = null)
        {
			if (apartment == null) 
				return (PAYMENT_BASE) BaseObject.GetInstance(_Entity, primaryKey);
		    return (PAYMENT_BASE) apartment.GetInstance(_Entity, primaryKey);
	        }

       /// <summary>
       /// Adds no attribute of its own; every request goes straight to the base implementation.
       /// </summary>
       protected override void CalculateAttribute(IObjectField of, StepString step)
       {
           var name = of.Description.Name;
           base.CalculateAttribute(of, step);
       }

		 /// <summary>
		 /// Sets defaults before calling base.Initialize, the reverse of the other overrides here.
		 /// Count becomes 1, Cost and PreviusSummaryCost become zero, PostingDate the full current
		 /// local time, and Users the current user. Any value base.Initialize assigns to these
		 /// fields replaces them.
		 /// </summary>
		 protected override void Initialize()
		 {
			this.Count.Value = 1;
            this.Cost.Value = Decimal.Zero;
            this.PreviusSummaryCost.Value = Decimal.Zero;
            this.PostingDate.Value = LocalConfiguration.GetDateTime();
            this.Users = LocalConfiguration.CurrentUser;
            base.Initialize();
		 }
		
		public static readonly StepString siaPaymentBaseID = new StepString("PaymentBaseID");
		public static readonly StepString siaCost = new StepString("Cost");
		public static readonly StepString siaPostingDate = new StepString("PostingDate");
		public static readonly StepString siaCount = new StepString("Count");
		public static readonly StepString siaPreviusSummaryCost = new StepString("PreviusSummaryCost");
		
		public static readonly StepString sipEventService = new StepString("EventService");
		
		public static readonly StepString sipContractPayment = new StepString("ContractPayment");
		
		public static readonly StepString sipUsers = new StepString("Users");
		
		public static readonly StepString sipMedicalService = new StepString("MedicalService");
		
		public static readonly StepString silLoaylityTransaction = new StepString("LoaylityTransaction");
		
		
  	}
  	
       /// <summary>
       /// Payment subtype with no fields or defaults of its own. It inherits PAYMENT_BASE's fields,
       /// Initialize and CalculateAttribute, and differs only by entity name and factory methods.
       /// </summary>
       [Serializable]
       public class PAYMENT_COMPANY : PAYMENT_BASE
       {

         public const string ObjectDescription = "Оплата по договору с предприятием";

         /// <summary>
         /// Hides PAYMENT_BASE._Entity. Inside this class the name resolves to this constant, so
         /// its constructor and GetInstance ask for the subtype's entity.
         /// </summary>
         public const string _Entity = "AKUZ.PAYMENT_COMPANY";
    
         public PAYMENT_COMPANY() : base(_Entity) { }
	      protected PAYMENT_COMPANY(string DataName) : base(DataName) { }
	      protected PAYMENT_COMPANY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
         protected PAYMENT_COMPANY( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	  

         /// <summary>
         /// Makes the base factory produce PAYMENT_COMPANY objects when it rebuilds instances of
         /// this entity.
         /// </summary>
         protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
         {
              return new PAYMENT_COMPANY(od, apartment, pkValue);
          }

        protected override BaseObject KernelGetObject()
	      {
            return new PAYMENT_COMPANY(DataName);
          }

        
		/// <summary>
		/// Hides PAYMENT_BASE.GetInstance with the same parameters. A call through the PAYMENT_BASE
		/// name still requests the base entity.
		/// </summary>
		public static PAYMENT_COMPANY GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) 
				return (PAYMENT_COMPANY) BaseObject.GetInstance(_Entity, isNew);
		    return (PAYMENT_COMPANY) apartment.GetInstance(_Entity, isNew);
	        }

        public static PAYMENT_COMPANY GetInstance(object primaryKey, Apartment apartment = null)
        {
			if (apartment == null) 
				return (PAYMENT_COMPANY) BaseObject.GetInstance(_Entity, primaryKey);
		    return (PAYMENT_COMPANY) apartment.GetInstance(_Entity, primaryKey);
	        }
		
  	}
  	
       /// <summary>
       /// Payment subtype adding two string fields and a link to a GUARANTEE_PAY_LETTER. It keeps
       /// all PAYMENT_BASE defaults.
       /// </summary>
       [Serializable]
       public class PAYMENT_GUARANTEE : PAYMENT_BASE
       {
          public const string aAnalisysTemplate = "AnalisysTemplate";
          public const string aParametersList = "ParametersList";

          public const string pGuaranteePayLetter = "GuaranteePayLetter";

       public const string ObjectDescription = "Оплата услуги по гарантийному письму";

       /// <summary>
       /// Hides PAYMENT_BASE._Entity, so this class's constructor and GetInstance use the guarantee
       /// entity name.
       /// </summary>
       public const string _Entity = "AKUZ.PAYMENT_GUARANTEE";
    
        public PAYMENT_GUARANTEE() : base(_Entity) { }
	    protected PAYMENT_GUARANTEE(string DataName) : base(DataName) { }
	    protected PAYMENT_GUARANTEE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected PAYMENT_GUARANTEE( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	  

        /// <summary>
        /// Factory overrides that make the base rebuild objects of this entity as
        /// PAYMENT_GUARANTEE.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PAYMENT_GUARANTEE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
	    {
            return new PAYMENT_GUARANTEE(DataName);
        }


           		public StringField AnalisysTemplate
		{
	   		get{
		   		return (StringField)Fields[aAnalisysTemplate];
	   		}
      		}
      		public StringField ParametersList
		{
	   		get{
		   		return (StringField)Fields[aParametersList];
	   		}
      		}
      		
		public GUARANTEE_PAY_LETTER GuaranteePayLetter
		{
			get
			{
				return (GUARANTEE_PAY_LETTER)Fields[pGuaranteePayLetter].Value;
            }
            set {
				Fields[pGuaranteePayLetter].Value = value;
	   		}
      		}
      		
		

        
		/// <summary>
		/// Global or apartment-scoped lookup for the guarantee entity. It hides the PAYMENT_BASE
		/// overload of the same shape.
		/// </summary>
		public static PAYMENT_GUARANTEE GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) 
				return (PAYMENT_GUARANTEE) BaseObject.GetInstance(_Entity, isNew);
		    return (PAYMENT_GUARANTEE) apartment.GetInstance(_Entity, isNew);
	        }

        public static PAYMENT_GUARANTEE GetInstance(object primaryKey, Apartment apartment = null)
        {
			if (apartment == null) 
				return (PAYMENT_GUARANTEE) BaseObject.GetInstance(_Entity, primaryKey);
		    return (PAYMENT_GUARANTEE) apartment.GetInstance(_Entity, primaryKey);
	        }

        /// <summary>
        /// base.Initialize here is PAYMENT_BASE.Initialize, which already sets Count to 1 before
        /// calling its own base. Setting Count afterwards keeps it at 1 even if the chain above
        /// changed it.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.Count.Value = 1;
        }


		
		
		/// <summary>
		/// StepString keys for the fields this subtype adds. The inherited ones are on
		/// PAYMENT_BASE.
		/// </summary>
		public static readonly StepString siaAnalisysTemplate = new StepString("AnalisysTemplate");
		public static readonly StepString siaParametersList = new StepString("ParametersList");
		
		public static readonly StepString sipGuaranteePayLetter = new StepString("GuaranteePayLetter");
		
		
  	}
  	 
}
