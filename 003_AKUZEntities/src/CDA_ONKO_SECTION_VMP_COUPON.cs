using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

using EHR.Entities;

namespace AKUZ.Entities
{	
	/// <summary>
	/// Holds the stages of one referral voucher for high-tech care. Which stages have been carried
	/// out is kept as bit flags in CarriedStages, and each flag set turns on its own group of
	/// required fields in InternalValidate.
	/// </summary>
	[System.Serializable()]
	public class CDA_ONKO_SECTION_VMP_COUPON : AKUZDataObject
	{
		#region 'Attributes'

		/// <summary>
		/// These strings are the keys used to look fields up in Fields, so renaming one breaks
		/// every property and step path built on it.
		/// </summary>
		public const string aCouponNumber              = "CouponNumber";             //Номер талона на оказание ВМП
		public const string aOUZDecisionDate           = "OUZDecisionDate";          //Дата принятия решения об отправке пациента на ВМП в ОУЗ
		public const string aOUZRecordDate             = "OUZRecordDate";            //Дата записи в ОУЗ
		public const string aOUZReceiptDate            = "OUZReceiptDate";           //Дата прибытия в ОУЗ
		public const string aMkbCode                   = "MkbCode";                  //Код по МКБ
		public const string aDiagnosis                 = "Diagnosis";                //Диагноз основного заболевания
		public const string aOUZComment               = "OUZComment";               //Комментарий по этапу ОУЗ
		public const string aMUReceiptDate             = "MUReceiptDate";            //Дата прибытия в МО ВМП
		public const string aMUDocFormDate             = "MUDocFormDate";            //Дата оформления документов
		public const string aMUDecisionDate            = "MUDecisionDate";           //Дата принятия решения о проведении ВМП в МО
		public const string aMUHospitalDate            = "MUHospitalDate";           //Дата госпитализации
		public const string aMUVMPHospDate             = "MUVMPHospDate";            //Дата ВМП
		public const string aMUComment                 = "MUComment";                //Комментарий по этапу МО
		public const string aMOVMPAppealDate           = "MOVMPAppealDate";          //Дата обращения за ВМП в МО
		public const string aMOVMPComment              = "MOVMPComment";             //Комментарий по этапу обращения в МО
		public const string aMUVMPCheckoutDate         = "MUVMPCheckoutDate";        //Дата выписки из МО
		public const string aMOVMPOperationDate        = "MOVMPOperationDate";       //Дата операции
		public const string aCheckoutMkbCode           = "CheckoutMkbCode";          //Код по МКБ основного заболевания
		public const string aCheckoutDiagnosis         = "CheckoutDiagnosis";        //Диагноз основного заболевания
		public const string aMUVMPComment              = "MUVMPComment";             //Комментарий по этапу выписки
		public const string aCdaOnkoSectionVmpCouponID = "CdaOnkoSectionVmpCouponID";

		/// <summary>
		/// Holds the CarriedStages bit mask. The stage flags below are combined into this one
		/// integer.
		/// </summary>
		public const string chCarriedStages    = "CarriedStages";    //Проведенные этапы
		// список значений битовой маски
		public static class _CarriedStages
		{
			public const int _1 = 0x1;//1
			public const int _2 = 0x2;//2
			public const int _4 = 0x4;//4
			public const int _8 = 0x8;//8
		};

		/// <summary>
		/// Names of the linked objects. The trailing comments give the linked type and its
		/// multiplicity.
		/// </summary>
		public const string pEhrRusC42007             = "EhrRusC42007";             //EHR_RUS_C42007 - Выбор модели медицинской помощи, обеспечивающий персонализированный маршрут пациента(1:0..1)
		public const string pVMPLpuMain               = "VMPLpuMain";               //LPU_MAIN - ЛПУ(ВМП)
		public const string pEhrRusDnras01ji0         = "EhrRusDnras01ji0";         //EHR_RUS_DNRAS01JI0 - Данные пациента, необходимые для обеспечения персонализированного маршрута пациента (межведомственное взаимодействие, установленных порядками оказания ВМП и стандартами ВМП)(1:0..*)
		public const string pOUZEhrRusOo4khhdi90      = "OUZEhrRusOo4khhdi90";      //EHR_RUS_OO4KHHDI90 - Медицинский документ(1:0..1)
		public const string pMUEhrRusOo4khhdi90       = "MUEhrRusOo4khhdi90";       //EHR_RUS_OO4KHHDI90 - Медицинский документ(1:0..1)
		public const string pEhrRusT2IA7UQPSP         = "EhrRusT2IA7UQPSP";         //EHR_RUS_TH9CG8PP3J - Документация, подтверждающая направление на ВМП(1:0..1)
		public const string pEhrRusCvha0s00qd         = "EhrRusCvha0s00qd";         //EHR_RUS_CVHA0S00QD - План обследования(1:0..1)
		public const string pEhrRusJp71mml6nt         = "EhrRusJp71mml6nt";         //EHR_RUS_JP71MML6NT - Выписка из медицинской карты стационарного больного/Выписной эпикриз(1:0..1)
		public const string pMUVMPEhrRusOo4khhdi90    = "MUVMPEhrRusOo4khhdi90";    //EHR_RUS_OO4KHHDI90 - Медицинский документ(1:0..1)
		public const string pEhrRusVrs365             = "EhrRusVrs365";             //EHR_RUS_VRS365 - Информация о прерывании случая(1:0..1)
		public const string pEhrRusJ5LANKSQT7         = "EhrRusJ5LANKSQT7";         //EHR_RUS_J5LANKSQT7 - Амбулаторная карта(1:0..1)

		/// <summary>
		/// The two document links below are alternatives. Validation needs at least one of them,
		/// not both.
		/// </summary>
		public const string pCdaDocumentOnkoVmpTalon  = "CdaDocumentOnkoVmpTalon";  //CDA_DOCUMENT_ONKO_VMP_TALON - Данные пациента, необходимые для обеспечения персонализированного маршрутаФормируемый документ по онкологии(1:0..*)
		public const string pCdaOnkoVmpTalon          = "CdaOnkoVmpTalon";          //CDA_ONKO_VMP_TALON - Данные пациента, необходимые для обеспечения персонализированного маршрутаФормируемый документ по онкологии(1:0..*)
		#endregion
		
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Данные по этапам талона на оказание ВМП";
		/// <summary>
		/// Сущность объекта
		/// </summary>
		public const string _Entity		= "AKUZ.CDA_ONKO_SECTION_VMP_COUPON";
		#region Identity
        /// <summary>
        /// Конструктор... Не использовать..
        /// </summary>
        public CDA_ONKO_SECTION_VMP_COUPON() : base("AKUZ.CDA_ONKO_SECTION_VMP_COUPON") { }
        /// <summary>
        /// Конструктор. Не использовать..
        /// </summary>
        protected CDA_ONKO_SECTION_VMP_COUPON( string DataName ) : base( DataName ) { }
        #endregion
        #region Fields
        
        	
		/// <summary>Номер талона на оказание ВМП [NVARCHAR(20) NULL]</summary>
		public StringField CouponNumber { get { return (StringField)Fields[aCouponNumber]; } }		
		/// <summary>Дата принятия решения об отправке пациента на ВМП в ОУЗ [DATETIME NULL]</summary>
		public DateTimeField OUZDecisionDate { get { return (DateTimeField)Fields[aOUZDecisionDate]; } }		
		/// <summary>Дата записи в ОУЗ [DATETIME NULL]</summary>
		public DateTimeField OUZRecordDate { get { return (DateTimeField)Fields[aOUZRecordDate]; } }		
		/// <summary>Дата прибытия в ОУЗ [DATETIME NULL]</summary>
		public DateTimeField OUZReceiptDate { get { return (DateTimeField)Fields[aOUZReceiptDate]; } }		
		/// <summary>Код по МКБ [NVARCHAR(20) NULL]</summary>
		public StringField MkbCode { get { return (StringField)Fields[aMkbCode]; } }		
		/// <summary>Диагноз основного заболевания [NVARCHAR(MAX) NULL]</summary>
		public StringField Diagnosis { get { return (StringField)Fields[aDiagnosis]; } }		
		/// <summary>Комментарий по этапу ОУЗ [NVARCHAR(MAX) NULL]</summary>
		public StringField OUZComment { get { return (StringField)Fields[aOUZComment]; } }		
		/// <summary>Дата прибытия в МО ВМП [DATETIME NULL]</summary>
		public DateTimeField MUReceiptDate { get { return (DateTimeField)Fields[aMUReceiptDate]; } }		
		/// <summary>Дата оформления документов [DATETIME NULL]</summary>
		public DateTimeField MUDocFormDate { get { return (DateTimeField)Fields[aMUDocFormDate]; } }		
		/// <summary>Дата принятия решения о проведении ВМП в МО [DATETIME NULL]</summary>
		public DateTimeField MUDecisionDate { get { return (DateTimeField)Fields[aMUDecisionDate]; } }		
		/// <summary>Дата госпитализации [DATETIME NULL]</summary>
		public DateTimeField MUHospitalDate { get { return (DateTimeField)Fields[aMUHospitalDate]; } }		
		/// <summary>Дата ВМП [DATETIME NULL]</summary>
		public DateTimeField MUVMPHospDate { get { return (DateTimeField)Fields[aMUVMPHospDate]; } }		
		/// <summary>Комментарий по этапу МО [NVARCHAR(MAX) NULL]</summary>
		public StringField MUComment { get { return (StringField)Fields[aMUComment]; } }		
		/// <summary>Дата обращения за ВМП в МО [DATETIME NULL]</summary>
		public DateTimeField MOVMPAppealDate { get { return (DateTimeField)Fields[aMOVMPAppealDate]; } }		
		/// <summary>Комментарий по этапу обращения в МО [NVARCHAR(MAX) NULL]</summary>
		public StringField MOVMPComment { get { return (StringField)Fields[aMOVMPComment]; } }		
		/// <summary>Дата выписки из МО [DATETIME NULL]</summary>
		public DateTimeField MUVMPCheckoutDate { get { return (DateTimeField)Fields[aMUVMPCheckoutDate]; } }		
		/// <summary>Дата операции [DATETIME NULL]</summary>
		public DateTimeField MOVMPOperationDate { get { return (DateTimeField)Fields[aMOVMPOperationDate]; } }		
		/// <summary>Код по МКБ основного заболевания [NVARCHAR(20) NULL]</summary>
		public StringField CheckoutMkbCode { get { return (StringField)Fields[aCheckoutMkbCode]; } }		
		/// <summary>Диагноз основного заболевания [NVARCHAR(MAX) NULL]</summary>
		public StringField CheckoutDiagnosis { get { return (StringField)Fields[aCheckoutDiagnosis]; } }		
		/// <summary>Комментарий по этапу выписки [NVARCHAR(MAX) NULL]</summary>
		public StringField MUVMPComment { get { return (StringField)Fields[aMUVMPComment]; } }		
		public GuidField CdaOnkoSectionVmpCouponID { get { return (GuidField)Fields[aCdaOnkoSectionVmpCouponID]; } }
		/// <summary>Проведенные этапы [INT NULL]</summary>
		public ChoiceField CarriedStages { get { return (ChoiceField)Fields[chCarriedStages]; } }		
		/// <summary>
		/// The linked objects are read and written through Fields[...].Value. A getter gives null
		/// when nothing is linked, and InternalValidate relies on that null check.
		/// </summary>
		public EHR_RUS_C42007 EhrRusC42007 { get { return (EHR_RUS_C42007)Fields[pEhrRusC42007].Value; } set { Fields[pEhrRusC42007].Value = value; } }		
		public LPU_MAIN VMPLpuMain { get { return (LPU_MAIN)Fields[pVMPLpuMain].Value; } set { Fields[pVMPLpuMain].Value = value; } }		
		public EHR_RUS_DNRAS01JI0 EhrRusDnras01ji0 { get { return (EHR_RUS_DNRAS01JI0)Fields[pEhrRusDnras01ji0].Value; } set { Fields[pEhrRusDnras01ji0].Value = value; } }		
		public EHR_RUS_OO4KHHDI90 OUZEhrRusOo4khhdi90 { get { return (EHR_RUS_OO4KHHDI90)Fields[pOUZEhrRusOo4khhdi90].Value; } set { Fields[pOUZEhrRusOo4khhdi90].Value = value; } }		
		public EHR_RUS_OO4KHHDI90 MUEhrRusOo4khhdi90 { get { return (EHR_RUS_OO4KHHDI90)Fields[pMUEhrRusOo4khhdi90].Value; } set { Fields[pMUEhrRusOo4khhdi90].Value = value; } }		
		public EHR_RUS_TH9CG8PP3J EhrRusT2IA7UQPSP { get { return (EHR_RUS_TH9CG8PP3J)Fields[pEhrRusT2IA7UQPSP].Value; } set { Fields[pEhrRusT2IA7UQPSP].Value = value; } }		
		public EHR_RUS_CVHA0S00QD EhrRusCvha0s00qd { get { return (EHR_RUS_CVHA0S00QD)Fields[pEhrRusCvha0s00qd].Value; } set { Fields[pEhrRusCvha0s00qd].Value = value; } }		
		public EHR_RUS_JP71MML6NT EhrRusJp71mml6nt { get { return (EHR_RUS_JP71MML6NT)Fields[pEhrRusJp71mml6nt].Value; } set { Fields[pEhrRusJp71mml6nt].Value = value; } }		
		public EHR_RUS_OO4KHHDI90 MUVMPEhrRusOo4khhdi90 { get { return (EHR_RUS_OO4KHHDI90)Fields[pMUVMPEhrRusOo4khhdi90].Value; } set { Fields[pMUVMPEhrRusOo4khhdi90].Value = value; } }		
		public EHR_RUS_VRS365 EhrRusVrs365 { get { return (EHR_RUS_VRS365)Fields[pEhrRusVrs365].Value; } set { Fields[pEhrRusVrs365].Value = value; } }		
		public EHR_RUS_J5LANKSQT7 EhrRusJ5LANKSQT7 { get { return (EHR_RUS_J5LANKSQT7)Fields[pEhrRusJ5LANKSQT7].Value; } set { Fields[pEhrRusJ5LANKSQT7].Value = value; } }

		public CDA_DOCUMENT_ONKO_VMP_TALON CdaDocumentOnkoVmpTalon { get { return (CDA_DOCUMENT_ONKO_VMP_TALON)Fields[pCdaDocumentOnkoVmpTalon].Value; } set { Fields[pCdaDocumentOnkoVmpTalon].Value = value; } }		
		public CDA_ONKO_VMP_TALON CdaOnkoVmpTalon { get { return (CDA_ONKO_VMP_TALON)Fields[pCdaOnkoVmpTalon].Value; } set { Fields[pCdaOnkoVmpTalon].Value = value; } }		

		#region Step Fields
		
		
		/// <summary>
		/// These paths are used twice: in the required-attribute list and as the keys under which
		/// InternalValidate reports errors. They must stay built from the same attribute constants.
		/// </summary>
		public static readonly StepString siaCouponNumber              = new StepString(aCouponNumber);//Номер талона на оказание ВМП
		public static readonly StepString siaOUZDecisionDate           = new StepString(aOUZDecisionDate);//Дата принятия решения об отправке пациента на ВМП в ОУЗ
		public static readonly StepString siaOUZRecordDate             = new StepString(aOUZRecordDate);//Дата записи в ОУЗ
		public static readonly StepString siaOUZReceiptDate            = new StepString(aOUZReceiptDate);//Дата прибытия в ОУЗ
		public static readonly StepString siaMkbCode                   = new StepString(aMkbCode);//Код по МКБ
		public static readonly StepString siaDiagnosis                 = new StepString(aDiagnosis);//Диагноз основного заболевания
		public static readonly StepString siaOUZComment               = new StepString(aOUZComment);//Комментарий по этапу ОУЗ
		public static readonly StepString siaMUReceiptDate             = new StepString(aMUReceiptDate);//Дата прибытия в МО ВМП
		public static readonly StepString siaMUDocFormDate             = new StepString(aMUDocFormDate);//Дата оформления документов
		public static readonly StepString siaMUDecisionDate            = new StepString(aMUDecisionDate);//Дата принятия решения о проведении ВМП в МО
		public static readonly StepString siaMUHospitalDate            = new StepString(aMUHospitalDate);//Дата госпитализации
		public static readonly StepString siaMUVMPHospDate             = new StepString(aMUVMPHospDate);//Дата ВМП
		public static readonly StepString siaMUComment                 = new StepString(aMUComment);//Комментарий по этапу МО
		public static readonly StepString siaMOVMPAppealDate           = new StepString(aMOVMPAppealDate);//Дата обращения за ВМП в МО
		public static readonly StepString siaMOVMPComment              = new StepString(aMOVMPComment);//Комментарий по этапу обращения в МО
		public static readonly StepString siaMUVMPCheckoutDate         = new StepString(aMUVMPCheckoutDate);//Дата выписки из МО
		public static readonly StepString siaMOVMPOperationDate        = new StepString(aMOVMPOperationDate);//Дата операции
		public static readonly StepString siaCheckoutMkbCode           = new StepString(aCheckoutMkbCode);//Код по МКБ основного заболевания
		public static readonly StepString siaCheckoutDiagnosis         = new StepString(aCheckoutDiagnosis);//Диагноз основного заболевания
		public static readonly StepString siaMUVMPComment              = new StepString(aMUVMPComment);//Комментарий по этапу выписки
		public static readonly StepString siaCdaOnkoSectionVmpCouponID = new StepString(aCdaOnkoSectionVmpCouponID);
		public static readonly StepString sichCarriedStages                   = new StepString(chCarriedStages);//Проведенные этапы
		public static readonly StepString sipEhrRusC42007                     = new StepString(pEhrRusC42007);//EHR_RUS_C42007 - Выбор модели медицинской помощи, обеспечивающий персонализированный маршрут пациента
		public static readonly StepString sipVMPLpuMain                       = new StepString(pVMPLpuMain);//LPU_MAIN - ЛПУ(ВМП)
		public static readonly StepString sipEhrRusDnras01ji0                 = new StepString(pEhrRusDnras01ji0);//EHR_RUS_DNRAS01JI0 - Данные пациента, необходимые для обеспечения персонализированного маршрута пациента (межведомственное взаимодействие, установленных порядками оказания ВМП и стандартами ВМП)
		public static readonly StepString sipOUZEhrRusOo4khhdi90              = new StepString(pOUZEhrRusOo4khhdi90);//EHR_RUS_OO4KHHDI90 - Медицинский документ
		public static readonly StepString sipMUEhrRusOo4khhdi90               = new StepString(pMUEhrRusOo4khhdi90);//EHR_RUS_OO4KHHDI90 - Медицинский документ
		public static readonly StepString sipEhrRusT2IA7UQPSP                 = new StepString(pEhrRusT2IA7UQPSP);//EHR_RUS_TH9CG8PP3J - Документация, подтверждающая направление на ВМП
		public static readonly StepString sipEhrRusCvha0s00qd                 = new StepString(pEhrRusCvha0s00qd);//EHR_RUS_CVHA0S00QD - План обследования
		public static readonly StepString sipEhrRusJp71mml6nt                 = new StepString(pEhrRusJp71mml6nt);//EHR_RUS_JP71MML6NT - Выписка из медицинской карты стационарного больного/Выписной эпикриз
		public static readonly StepString sipMUVMPEhrRusOo4khhdi90            = new StepString(pMUVMPEhrRusOo4khhdi90);//EHR_RUS_OO4KHHDI90 - Медицинский документ
		public static readonly StepString sipEhrRusVrs365                     = new StepString(pEhrRusVrs365);//EHR_RUS_VRS365 - Информация о прерывании случая
		public static readonly StepString sipEhrRusJ5LANKSQT7                 = new StepString(pEhrRusJ5LANKSQT7);//EHR_RUS_J5LANKSQT7 - Амбулаторная карта

		public static readonly StepString sipCdaDocumentOnkoVmpTalon          = new StepString(pCdaDocumentOnkoVmpTalon);//CDA_DOCUMENT_ONKO_VMP_TALON - Данные пациента, необходимые для обеспечения персонализированного маршрутаФормируемый документ по онкологии
		public static readonly StepString sipCdaOnkoVmpTalon                  = new StepString(pCdaOnkoVmpTalon);//CDA_ONKO_VMP_TALON - Данные пациента, необходимые для обеспечения персонализированного маршрутаФормируемый документ по онкологии
		#endregion Step Fields

		/// <summary>Конструктор. </summary>
		protected CDA_ONKO_SECTION_VMP_COUPON
		        (
		            PriteTra.Description.IObjectDescription	od,
		            PriteTra.Common.Apartment			    apartment, 
		            Object							    pkValue
		        ):	base( od, apartment, pkValue){}

		/// <summary>
		/// Deserialization constructor for this [Serializable] class. It passes the stored state to
		/// the base class without doing anything else.
		/// </summary>
		protected CDA_ONKO_SECTION_VMP_COUPON
		        (
		            System.Runtime.Serialization.SerializationInfo info,
		            System.Runtime.Serialization.StreamingContext context
		        ):
						base (info, context)
		{}
		/// <summary>
		/// The framework builds instances through this factory. Returning this class here is what
		/// lets the casts in GetInstance succeed.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject
		        (
		            PriteTra.Description.IObjectDescription		od,
		            PriteTra.Common.Apartment				apartment, 
		            Object								pkValue
		        )
		{
					return new CDA_ONKO_SECTION_VMP_COUPON(od, apartment, pkValue);
		}
		/// <summary>
		/// Builds an empty instance under the current DataName.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_VMP_COUPON(DataName);
		}

		/// <summary>
		/// Статический метод получения экземпляра класса. 
		/// В рамках указанной apartment (если apartment== null, то общей apartaent).
		///</summary>
		public static new CDA_ONKO_SECTION_VMP_COUPON GetInstance(Boolean isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment given, the instance comes from the shared one through BaseObject.
			// Otherwise the given apartment supplies it.
			if(apartment == null)
				return (CDA_ONKO_SECTION_VMP_COUPON) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (CDA_ONKO_SECTION_VMP_COUPON) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Статический метод получения экземпляра класса по первичному ключу. 
		/// В рамках указанной apartment (если apartment== null, то общей apartaent).
		/// </summary>
		public static new CDA_ONKO_SECTION_VMP_COUPON GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Same apartment choice as above, but the record is looked up by primary key.
			if(apartment == null)
				return (CDA_ONKO_SECTION_VMP_COUPON) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_ONKO_SECTION_VMP_COUPON) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Identity
		/// <summary>
		/// Initialize this instance.
		/// </summary>
		protected override void Initialize()
		{
			// A new voucher starts with only the first-stage bit (value 1) set. That way the
			// "first stage is mandatory" check passes until someone clears it.
			CarriedStages.Value = _CarriedStages._1;
			base.Initialize();
		}
		/// <summary>
		/// In a validation context every stage-dependent field is listed as required, whatever the
		/// stage flags hold. InternalValidate decides per stage which ones must actually be filled.
		/// Other contexts get only the base list.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes( RequiredAttributeContext context )
		{
			PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
			if( context is ValidationContext )
			{
				//Проведенные этапы
				requiredAttributes.Add(sichCarriedStages);
				//Дата прибытия в МО ВМП
				requiredAttributes.Add(siaMUReceiptDate);
				//EHR_RUS_OO4KHHDI90 - Медицинский документ
				requiredAttributes.Add(sipMUEhrRusOo4khhdi90);
				//EHR_RUS_TH9CG8PP3J - Документация, подтверждающая направление на ВМП
				requiredAttributes.Add(sipEhrRusT2IA7UQPSP);
				//EHR_RUS_CVHA0S00QD - План обследования
				requiredAttributes.Add(sipEhrRusCvha0s00qd);
				//Дата выписки из МО
				requiredAttributes.Add(siaMUVMPCheckoutDate);
				//EHR_RUS_JP71MML6NT - Выписка из медицинской карты стационарного больного/Выписной эпикриз
				requiredAttributes.Add(sipEhrRusJp71mml6nt);
				//Код по МКБ основного заболевания
				requiredAttributes.Add(siaCheckoutMkbCode);
				//Диагноз основного заболевания
				requiredAttributes.Add(siaCheckoutDiagnosis);
				//EHR_RUS_OO4KHHDI90 - Медицинский документ
				requiredAttributes.Add(sipMUVMPEhrRusOo4khhdi90);
				//CDA_DOCUMENT_ONKO_VMP_TALON - Данные пациента, необходимые для обеспечения персонализированного маршрутаФормируемый документ по онкологии
				requiredAttributes.Add(sipCdaDocumentOnkoVmpTalon);
				//CDA_ONKO_VMP_TALON - Данные пациента, необходимые для обеспечения персонализированного маршрутаФормируемый документ по онкологии
				requiredAttributes.Add(sipCdaOnkoVmpTalon);
			}

			return requiredAttributes;
		}

		/// <summary>
		/// Adds voucher-specific messages on top of the base errors. Each message is keyed by this
		/// record and a step path, so it appears next to that field.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate( PriteTra.ValidationContext context )
		{
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);


			// The voucher has to belong to one of the two document kinds. When both links are
			// empty, the error is shown on the CdaDocumentOnkoVmpTalon link.
			if (CdaDocumentOnkoVmpTalon == null && CdaOnkoVmpTalon == null)
			{
				errors[this, sipCdaDocumentOnkoVmpTalon] = "Отсутствует привязка к документу";
			}
			// If the first-stage bit is cleared, the whole record is rejected. The error is
			// reported on CarriedStages itself.
			if (!FirstStage)
			{
				errors[this, sichCarriedStages] = "Первый этап в ОУЗ - обязательный к заполнению";
			}
			// Second stage: the arrival date, the medical document and the referral documentation
			// all have to be present.
			if(SecondStage)
			{
				if (MUReceiptDate.IsNull)
					errors[this, siaMUReceiptDate] = "Обязательное поле";
				if (MUEhrRusOo4khhdi90 == null)
					errors[this, sipMUEhrRusOo4khhdi90] = "Обязательное поле";
				if (EhrRusT2IA7UQPSP == null)
					errors[this, sipEhrRusT2IA7UQPSP] = "Обязательное поле";

			}
			// Fourth stage needs only the examination plan.
			if (FourthStage)
			{
				if (EhrRusCvha0s00qd == null)
					errors[this, sipEhrRusCvha0s00qd] = "Обязательное поле";
			}
			// Fifth stage: the discharge date, the discharge extract, the discharge ICD code, the
			// diagnosis and the medical document all have to be present. Each stage is checked on
			// its own bit, so the fifth is checked even when the second is not set.
			if(FifthStage)
			{
				if (MUVMPCheckoutDate.IsNull)
					errors[this, siaMUVMPCheckoutDate] = "Обязательное поле";
				if (EhrRusJp71mml6nt == null)
					errors[this, sipEhrRusJp71mml6nt] = "Обязательное поле";
				if (CheckoutMkbCode.IsNull)
					errors[this, siaCheckoutMkbCode] = "Обязательное поле";
				if (CheckoutDiagnosis.IsNull)
					errors[this, siaCheckoutDiagnosis] = "Обязательное поле";
				if (MUVMPEhrRusOo4khhdi90 == null)
					errors[this, sipMUVMPEhrRusOo4khhdi90] = "Обязательное поле";

			}

			return errors;
		}
		/// <summary>
		/// Tests bit 0x1. For example, CarriedStages = 5 (0x1 | 0x4) makes FirstStage and
		/// FourthStage true, and SecondStage and FifthStage false.
		/// </summary>
		public bool FirstStage
		{
			get
			{
				return (this.CarriedStages.Value & _CarriedStages._1) != 0;
			}
		}
		/// <summary>
		/// Tests bit 0x2.
		/// </summary>
		public bool SecondStage
		{
			get
			{
				return (this.CarriedStages.Value & _CarriedStages._2) != 0;
			}
		}
		/// <summary>
		/// Tests bit 0x4.
		/// </summary>
		public bool FourthStage
		{
			get
			{
				return (this.CarriedStages.Value & _CarriedStages._4) != 0;
			}
		}
		/// <summary>
		/// Tests bit 0x8.
		/// </summary>
		public bool FifthStage
		{
			get
			{
				return (this.CarriedStages.Value & _CarriedStages._8) != 0;
			}
		}
	}
}
