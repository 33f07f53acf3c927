using System;
using System.Runtime.Serialization;
using PriteTra.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;

namespace AKUZ.Entities
{
/// <summary>
/// Талон-1 родового сертификата
/// </summary>  
	[Serializable]
	public class CHILDBIRTH_CERTIFICATE_TALON_1 : CHILDBIRTH_CERTIFICATE_TALON
	{

	                #region Constants
		public const string aPregnancyTimeOnRegisterDate = "PregnancyTimeOnRegisterDate";

		public const string aPregnancyTimeOnPutDate = "PregnancyTimeOnPutDate";

		public const string aIsMultiplePregnancy = "IsMultiplePregnancy";

		public const string aLNNumber = "LNNumber";

		public const string aExchangeCardNumber = "ExchangeCardNumber";

		public const string aExchangeCardDate = "ExchangeCardDate";

		public const string aIsHelpServiceDone = "IsHelpServiceDone";

		public const string aAbortionDate = "AbortionDate";

		public const string aEstimatedBirthDate = "EstimatedBirthDate";

		public const string aPregnancyWomanId = "PregnancyWomanId";

		public const string chObstetricState = "ObstetricState";

		public const string cChildbirthCertificateVisitInfos = "ChildbirthCertificateVisitInfos";

	    public const string ObjectDescription = "Талон-1 родового сертификата";

	    public const string _Entity = "AKUZ.CHILDBIRTH_CERTIFICATE_TALON_1";

	    #endregion Constants

	    #region Constructors
		public CHILDBIRTH_CERTIFICATE_TALON_1() : base("AKUZ.CHILDBIRTH_CERTIFICATE_TALON_1")
		{
		}
		protected CHILDBIRTH_CERTIFICATE_TALON_1(string DataName) : base(DataName)
		{
		}
		protected CHILDBIRTH_CERTIFICATE_TALON_1(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		protected CHILDBIRTH_CERTIFICATE_TALON_1(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Выполняет создание экземпляра объекта
        /// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		    CHILDBIRTH_CERTIFICATE_TALON_1 childbirthCertificateTalon1;
			childbirthCertificateTalon1 = new CHILDBIRTH_CERTIFICATE_TALON_1(od, apartment, pkValue);
			return childbirthCertificateTalon1;
		}
        protected override BaseObject KernelGetObject()
		{
            CHILDBIRTH_CERTIFICATE_TALON_1 childbirthCertificateTalon1;
            childbirthCertificateTalon1 = new CHILDBIRTH_CERTIFICATE_TALON_1(DataName);
            return childbirthCertificateTalon1;
		}
		#endregion Constructors

 		#region Fields

		public IntField PregnancyTimeOnRegisterDate
		{
			get { return (IntField)Fields[aPregnancyTimeOnRegisterDate];}
		}

		public IntField PregnancyTimeOnPutDate
		{
			get { return (IntField)Fields[aPregnancyTimeOnPutDate];}
		}

		public BoolField IsMultiplePregnancy
		{
			get { return (BoolField)Fields[aIsMultiplePregnancy];}
		}

		public StringField LNNumber
		{
			get { return (StringField)Fields[aLNNumber];}
		}

		public StringField ExchangeCardNumber
		{
			get { return (StringField)Fields[aExchangeCardNumber];}
		}


		public DateTimeField ExchangeCardDate
		{
			get { return (DateTimeField)Fields[aExchangeCardDate];}
		}


		public BoolField IsHelpServiceDone
		{
			get { return (BoolField)Fields[aIsHelpServiceDone];}
		}


		public DateTimeField AbortionDate
		{
			get { return (DateTimeField)Fields[aAbortionDate];}
		}


		public DateTimeField EstimatedBirthDate
		{
			get { return (DateTimeField)Fields[aEstimatedBirthDate];}
		}


		public StringField PregnancyWomanId
		{
			get { return (StringField)Fields[aPregnancyWomanId];}
		}



        /// <summary>
		/// Состояние
		/// </summary>
		public ChoiceField ObstetricState
		{
			get { return (ChoiceField)Fields[chObstetricState];}
		}




        /// <summary>
		/// Visit information about the visit of expectant mother.
		/// </summary>
		public ChildList ChildbirthCertificateVisitInfos
		{
			get { return (ChildList)Fields[cChildbirthCertificateVisitInfos];}
		}


		#endregion Fields

		#region Static Methods
		public static  CHILDBIRTH_CERTIFICATE_TALON_1 GetInstance(bool isNew = true, Apartment apartment = null) 
		{
		    if (apartment == null) 
		        return (CHILDBIRTH_CERTIFICATE_TALON_1) GetInstance(_Entity, isNew);

		    return (CHILDBIRTH_CERTIFICATE_TALON_1) apartment.GetInstance(_Entity, isNew);
		}

		public static  CHILDBIRTH_CERTIFICATE_TALON_1 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
                return (CHILDBIRTH_CERTIFICATE_TALON_1)GetInstance(_Entity, primaryKey);
            return (CHILDBIRTH_CERTIFICATE_TALON_1)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Static Methods

        #region Constants Steps

        public static readonly StepString siaPregnancyTimeOnRegisterDate = new StepString("PregnancyTimeOnRegisterDate");

        public static readonly StepString siaPregnancyTimeOnPutDate = new StepString("PregnancyTimeOnPutDate");

        public static readonly StepString siaIsMultiplePregnancy = new StepString("IsMultiplePregnancy");

        public static readonly StepString siaLNNumber = new StepString("LNNumber");

        public static readonly StepString siaExchangeCardNumber = new StepString("ExchangeCardNumber");

        public static readonly StepString siaExchangeCardDate = new StepString("ExchangeCardDate");

        public static readonly StepString siaIsHelpServiceDone = new StepString("IsHelpServiceDone");

        public static readonly StepString siaAbortionDate = new StepString("AbortionDate");

        public static readonly StepString siaEstimatedBirthDate = new StepString("EstimatedBirthDate");

        public static readonly StepString siaPregnancyWomanId = new StepString("PregnancyWomanId");

        public static readonly StepString sichObstetricState = new StepString("ObstetricState");


        

        public static readonly StepString sicChildbirthCertificateVisitInfos = new StepString("ChildbirthCertificateVisitInfos");


        /// <summary>
        /// Состояние
        /// </summary>
		public static class _ObstetricState
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}

        #endregion Constants Steps
        #region Methods
    protected override void Initialize()
		{
			base.Initialize();
            IsHelpServiceDone.Value = false;
			IsMultiplePregnancy.Value = false;
			ObstetricState.Value = 1;
		}

#if !Server

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pathsCollection = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
                pathsCollection.Add(sichObstetricState); 
				pathsCollection.Add(siaAbortionDate);
				pathsCollection.Add(siaPregnancyTimeOnPutDate);
			}
			return pathsCollection;
		}

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection validateErrorsCollection = base.InternalValidate(context);
			if (ObstetricState.Value == 2 && AbortionDate.IsNull)
				validateErrorsCollection[this, siaAbortionDate] = "Обязательное поле";
			if (context.Context == "PutTalonProcessName" && PregnancyTimeOnPutDate.IsNull)
				validateErrorsCollection[this, siaPregnancyTimeOnPutDate] = "Обязательное поле";
			return validateErrorsCollection;
		}

#endif
		#endregion Methods
	}
}
