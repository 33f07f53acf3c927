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
/// Сведения о посещении женской консультации
/// </summary>  
	[Serializable]
	public class CHILDBIRTH_CERTIFICATE_VISIT_INFO : AKUZDataObject
	{

                #region Constants
		public const string aChildbirthCertificateVisitInfoID = "ChildbirthCertificateVisitInfoID";

		public const string aIsNoVisitInfo = "IsNoVisitInfo";

	    /// <summary>
	    /// Дата посещения женской консультации
	    /// </summary>
		public const string aVisitInfoDate = "VisitInfoDate";

	    /// <summary>
	    /// Срок беременности на момент запланируемого посещения
	    /// </summary>
		public const string aPregnancyTimeOnVisitDate = "PregnancyTimeOnVisitDate";

	    /// <summary>
	    /// Плановая дата явки
	    /// </summary>
		public const string aScheduledVisitDate = "ScheduledVisitDate";

	    /// <summary>
	    /// Не актуальна
	    /// </summary>
		public const string aIsNotActual = "IsNotActual";


	    /// <summary>
        /// Состояние ФСС
	    /// </summary>
		public const string chStateFSS = "StateFSS";

		public const string pChildbirthCertificateTalon1 = "ChildbirthCertificateTalon1";

	    public const string ObjectDescription = "Сведения о посещении женской консультации";

	    public const string _Entity = "AKUZ.CHILDBIRTH_CERTIFICATE_VISIT_INFO";
        #endregion Constants

        #region Constructors
		public CHILDBIRTH_CERTIFICATE_VISIT_INFO() : base("AKUZ.CHILDBIRTH_CERTIFICATE_VISIT_INFO")
		{
		}
		protected CHILDBIRTH_CERTIFICATE_VISIT_INFO(string DataName) : base(DataName)
		{
		}
		protected CHILDBIRTH_CERTIFICATE_VISIT_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		protected CHILDBIRTH_CERTIFICATE_VISIT_INFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Выполняет создание экземпляра объекта
        /// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		    CHILDBIRTH_CERTIFICATE_VISIT_INFO childbirthCertificateVisitInfo;
			childbirthCertificateVisitInfo = new CHILDBIRTH_CERTIFICATE_VISIT_INFO(od, apartment, pkValue);
			return childbirthCertificateVisitInfo;
		}
        protected override BaseObject KernelGetObject()
		{
            CHILDBIRTH_CERTIFICATE_VISIT_INFO childbirthCertificateVisitInfo;
            childbirthCertificateVisitInfo = new CHILDBIRTH_CERTIFICATE_VISIT_INFO(DataName);
            return childbirthCertificateVisitInfo;
		}
		#endregion Constructors

 		#region Fields

		public GuidField ChildbirthCertificateVisitInfoID
		{
			get { return (GuidField)Fields[aChildbirthCertificateVisitInfoID];}
		}

		public BoolField IsNoVisitInfo
		{
			get { return (BoolField)Fields[aIsNoVisitInfo];}
		}

		/// <summary>
		/// Дата посещения женской консультации 
		/// </summary>
		public DateTimeField VisitInfoDate
		{
			get { return (DateTimeField)Fields[aVisitInfoDate];}
		}

		/// <summary>
		/// Срок беременности на момент запланируемого посещения 
		/// </summary>
		public IntField PregnancyTimeOnVisitDate
		{
			get { return (IntField)Fields[aPregnancyTimeOnVisitDate];}
		}

		/// <summary>
		/// Плановая дата явки 
		/// </summary>
		public DateTimeField ScheduledVisitDate
		{
			get { return (DateTimeField)Fields[aScheduledVisitDate];}
		}

		/// <summary>
		/// Не актуальна 
		/// </summary>
		public BoolField IsNotActual
		{
			get { return (BoolField)Fields[aIsNotActual];}
		}





        /// <summary>
		/// Состояние ФСС
        /// </summary>
		public ChoiceField StateFSS
		{
			get { return (ChoiceField)Fields[chStateFSS];}
		}




		public CHILDBIRTH_CERTIFICATE_TALON_1 ChildbirthCertificateTalon1
		{
			get { return (CHILDBIRTH_CERTIFICATE_TALON_1)Fields[pChildbirthCertificateTalon1].Value;}
			set { Fields[pChildbirthCertificateTalon1].Value = value;}
        }


		#endregion Fields

		#region Static Methods
		public static  CHILDBIRTH_CERTIFICATE_VISIT_INFO GetInstance(bool isNew = true, Apartment apartment = null) 
		{
		    if (apartment == null) 
		        return (CHILDBIRTH_CERTIFICATE_VISIT_INFO) GetInstance(_Entity, isNew);

		    return (CHILDBIRTH_CERTIFICATE_VISIT_INFO) apartment.GetInstance(_Entity, isNew);
		}

		public static  CHILDBIRTH_CERTIFICATE_VISIT_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
                return (CHILDBIRTH_CERTIFICATE_VISIT_INFO)GetInstance(_Entity, primaryKey);
            return (CHILDBIRTH_CERTIFICATE_VISIT_INFO)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Static Methods

        #region Constants Steps

        public static readonly StepString siaChildbirthCertificateVisitInfoID = new StepString("ChildbirthCertificateVisitInfoID");

        public static readonly StepString siaIsNoVisitInfo = new StepString("IsNoVisitInfo");

        /// <summary>
	    /// Дата посещения женской консультации
        /// </summary>
        public static readonly StepString siaVisitInfoDate = new StepString("VisitInfoDate");

        /// <summary>
	    /// Срок беременности на момент запланируемого посещения
        /// </summary>
        public static readonly StepString siaPregnancyTimeOnVisitDate = new StepString("PregnancyTimeOnVisitDate");

        /// <summary>
	    /// Плановая дата явки
        /// </summary>
        public static readonly StepString siaScheduledVisitDate = new StepString("ScheduledVisitDate");

        /// <summary>
	    /// Не актуальна
        /// </summary>
        public static readonly StepString siaIsNotActual = new StepString("IsNotActual");


        /// <summary>
	    /// Состояние ФСС
        /// </summary>
        public static readonly StepString sichStateFSS = new StepString("StateFSS");


        public static readonly StepString sipChildbirthCertificateTalon1 = new StepString("ChildbirthCertificateTalon1");



        /// <summary>
        /// Состояние ФСС
        /// </summary>
		public static class _StateFSS
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

        #endregion Constants Steps
        #region Methods
    protected override void Initialize()
		{
			base.Initialize();
			IsNoVisitInfo.Value = false;
			IsNotActual.Value = false;
			StateFSS.Value = 0;
		}

#if !Server

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pathsCollection = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				pathsCollection.Add(new Path(sipChildbirthCertificateTalon1, CHILDBIRTH_CERTIFICATE_TALON.siaRegisterDate));
			}
			return pathsCollection;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection validateErrorsCollection = base.InternalValidate(context);
			if (context.Context == "SendVisitsProcessName" && ChildbirthCertificateTalon1.RegisterDate.IsNull)
				validateErrorsCollection[this, sipChildbirthCertificateTalon1] = "Не указана дата постановки на учет";
			return validateErrorsCollection;
		}
#endif

		#endregion Methods
	}
}
