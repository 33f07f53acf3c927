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
/// Талон-3 родового сертификата
/// </summary>  
	[Serializable]
	public class CHILDBIRTH_CERTIFICATE_TALON_3 : CHILDBIRTH_CERTIFICATE_TALON
	{

                #region Constants
		public const string aChildrenRegistred = "ChildrenRegistred";

		public const string chTalonCategory = "TalonCategory";

		public const string cChildbirthCertificateChildInfos = "ChildbirthCertificateChildInfos";

	    public const string ObjectDescription = "Талон-3 родового сертификата";

	    public const string _Entity = "AKUZ.CHILDBIRTH_CERTIFICATE_TALON_3";
        #endregion Constants

        #region Constructors
		public CHILDBIRTH_CERTIFICATE_TALON_3() : base("AKUZ.CHILDBIRTH_CERTIFICATE_TALON_3")
		{
		}
		protected CHILDBIRTH_CERTIFICATE_TALON_3(string DataName) : base(DataName)
		{
		}
		protected CHILDBIRTH_CERTIFICATE_TALON_3(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		protected CHILDBIRTH_CERTIFICATE_TALON_3(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Выполняет создание экземпляра объекта
        /// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		    CHILDBIRTH_CERTIFICATE_TALON_3 childbirthCertificateTalon3;
			childbirthCertificateTalon3 = new CHILDBIRTH_CERTIFICATE_TALON_3(od, apartment, pkValue);
			return childbirthCertificateTalon3;
		}
        protected override BaseObject KernelGetObject()
		{
            CHILDBIRTH_CERTIFICATE_TALON_3 childbirthCertificateTalon3;
            childbirthCertificateTalon3 = new CHILDBIRTH_CERTIFICATE_TALON_3(DataName);
            return childbirthCertificateTalon3;
		}
		#endregion Constructors

 		#region Fields

		public BoolField ChildrenRegistred
		{
			get { return (BoolField)Fields[aChildrenRegistred];}
		}



		public ChoiceField TalonCategory
		{
			get { return (ChoiceField)Fields[chTalonCategory];}
		}




		public ChildList ChildbirthCertificateChildInfos
		{
			get { return (ChildList)Fields[cChildbirthCertificateChildInfos];}
		}


		#endregion Fields

		#region Static Methods
		public static  CHILDBIRTH_CERTIFICATE_TALON_3 GetInstance(bool isNew = true, Apartment apartment = null) 
		{
		    if (apartment == null) 
		        return (CHILDBIRTH_CERTIFICATE_TALON_3) GetInstance(_Entity, isNew);

		    return (CHILDBIRTH_CERTIFICATE_TALON_3) apartment.GetInstance(_Entity, isNew);
		}

		public static  CHILDBIRTH_CERTIFICATE_TALON_3 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
                return (CHILDBIRTH_CERTIFICATE_TALON_3)GetInstance(_Entity, primaryKey);
            return (CHILDBIRTH_CERTIFICATE_TALON_3)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Static Methods

        #region Constants Steps

        public static readonly StepString siaChildrenRegistred = new StepString("ChildrenRegistred");

        public static readonly StepString sichTalonCategory = new StepString("TalonCategory");


        

        public static readonly StepString sicChildbirthCertificateChildInfos = new StepString("ChildbirthCertificateChildInfos");


		public static class _TalonCategory
		{
			public const int _1 = 1;
			public const int _2 = 2;
		}

        #endregion Constants Steps
        #region Methods
    protected override void Initialize()
		{
			base.Initialize();
            ChildrenRegistred.Value = false;
		}

#if !Server

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pathsCollection = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				pathsCollection.Add(siaContractDate); 
				pathsCollection.Add(siaContractNumber); 
				pathsCollection.Add(sicChildbirthCertificateChildInfos);
			}
			return pathsCollection;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection validateErrorsCollection = base.InternalValidate(context);
			if (ContractDate.IsNull)
				validateErrorsCollection[this, siaContractDate] = "Обязательное поле";
			if (ContractNumber.IsNull)
				validateErrorsCollection[this, siaContractNumber] = "Обязательное поле";
			if (context.Context == "PutTalonProcessName")
			{
				foreach (CHILDBIRTH_CERTIFICATE_CHILD_INFO childInfo in ChildbirthCertificateChildInfos)
					validateErrorsCollection.Join(childInfo.Validate(context));
			}
			return validateErrorsCollection;
		}
#endif

		#endregion Methods
	}
}
