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
/// Талон-2 родового сертификата
/// </summary>  
	[Serializable]
	public class CHILDBIRTH_CERTIFICATE_TALON_2 : CHILDBIRTH_CERTIFICATE_TALON
	{

                #region Constants
		public const string aArrivalDate = "ArrivalDate";

		public const string aBirthDateTime = "BirthDateTime";

		public const string aChildBirthResultMKB10 = "ChildBirthResultMKB10";

		public const string aChildBirthResultDiagnosis = "ChildBirthResultDiagnosis";

		public const string aDeathReason = "DeathReason";

		public const string aAbortionDate = "AbortionDate";

		public const string aTotalChildrenCount = "TotalChildrenCount";

		public const string chObstetricState = "ObstetricState";

		public const string cChildbirthCertificateNewbornInfos = "ChildbirthCertificateNewbornInfos";

	    public const string ObjectDescription = "Талон-2 родового сертификата";

	    public const string _Entity = "AKUZ.CHILDBIRTH_CERTIFICATE_TALON_2";
        #endregion Constants

        #region Constructors
		public CHILDBIRTH_CERTIFICATE_TALON_2() : base("AKUZ.CHILDBIRTH_CERTIFICATE_TALON_2")
		{
		}
		protected CHILDBIRTH_CERTIFICATE_TALON_2(string DataName) : base(DataName)
		{
		}
		protected CHILDBIRTH_CERTIFICATE_TALON_2(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		protected CHILDBIRTH_CERTIFICATE_TALON_2(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Выполняет создание экземпляра объекта
        /// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		    CHILDBIRTH_CERTIFICATE_TALON_2 childbirthCertificateTalon2;
			childbirthCertificateTalon2 = new CHILDBIRTH_CERTIFICATE_TALON_2(od, apartment, pkValue);
			return childbirthCertificateTalon2;
		}
        protected override BaseObject KernelGetObject()
		{
            CHILDBIRTH_CERTIFICATE_TALON_2 childbirthCertificateTalon2;
            childbirthCertificateTalon2 = new CHILDBIRTH_CERTIFICATE_TALON_2(DataName);
            return childbirthCertificateTalon2;
		}
		#endregion Constructors

 		#region Fields

		public DateTimeField ArrivalDate
		{
			get { return (DateTimeField)Fields[aArrivalDate];}
		}

		public DateTimeField BirthDateTime
		{
			get { return (DateTimeField)Fields[aBirthDateTime];}
		}


		public StringField ChildBirthResultMKB10
		{
			get { return (StringField)Fields[aChildBirthResultMKB10];}
		}


		public StringField ChildBirthResultDiagnosis
		{
			get { return (StringField)Fields[aChildBirthResultDiagnosis];}
		}


		public StringField DeathReason
		{
			get { return (StringField)Fields[aDeathReason];}
		}


		public DateTimeField AbortionDate
		{
			get { return (DateTimeField)Fields[aAbortionDate];}
		}


		public IntField TotalChildrenCount
		{
			get { return (IntField)Fields[aTotalChildrenCount];}
		}



        /// <summary>
		/// Состояние
		/// </summary>
		public ChoiceField ObstetricState
		{
			get { return (ChoiceField)Fields[chObstetricState];}
		}




		public ChildList ChildbirthCertificateNewbornInfos
		{
			get { return (ChildList)Fields[cChildbirthCertificateNewbornInfos];}
		}


		#endregion Fields

		#region Static Methods
		public static  CHILDBIRTH_CERTIFICATE_TALON_2 GetInstance(bool isNew = true, Apartment apartment = null) 
		{
		    if (apartment == null) 
		        return (CHILDBIRTH_CERTIFICATE_TALON_2) GetInstance(_Entity, isNew);

		    return (CHILDBIRTH_CERTIFICATE_TALON_2) apartment.GetInstance(_Entity, isNew);
		}

		public static  CHILDBIRTH_CERTIFICATE_TALON_2 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
                return (CHILDBIRTH_CERTIFICATE_TALON_2)GetInstance(_Entity, primaryKey);
            return (CHILDBIRTH_CERTIFICATE_TALON_2)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Static Methods

        #region Constants Steps

        public static readonly StepString siaArrivalDate = new StepString("ArrivalDate");

        public static readonly StepString siaBirthDateTime = new StepString("BirthDateTime");

        public static readonly StepString siaChildBirthResultMKB10 = new StepString("ChildBirthResultMKB10");

        public static readonly StepString siaChildBirthResultDiagnosis = new StepString("ChildBirthResultDiagnosis");

        public static readonly StepString siaDeathReason = new StepString("DeathReason");

        public static readonly StepString siaAbortionDate = new StepString("AbortionDate");

        public static readonly StepString siaTotalChildrenCount = new StepString("TotalChildrenCount");

        public static readonly StepString sichObstetricState = new StepString("ObstetricState");


 
        public static readonly StepString sicChildbirthCertificateNewbornInfos = new StepString("ChildbirthCertificateNewbornInfos");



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
                pathsCollection.Add(siaTotalChildrenCount);
            }
            return pathsCollection;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection validateErrorsCollection = base.InternalValidate(context);
            if (ObstetricState.Value == 2 && AbortionDate.IsNull)
                validateErrorsCollection[this, siaAbortionDate] = "Обязательное поле";
            if (ObstetricState.Value == 2 && AbortionDate.IsNull)
                validateErrorsCollection[this, siaAbortionDate] = "Обязательное поле";
            if (TotalChildrenCount.IsNull)
                validateErrorsCollection[this, siaTotalChildrenCount] = "Обязательное поле";
            return validateErrorsCollection;
        }
#endif

        #endregion Methods
	}
}
