using System;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сведения о документе
    ///
    /// </summary>	
    [Serializable()]
    public class CDA_SECTION_PAYMENT_DOCINFO : AKUZDataObject
    {
        #region Properties
        /* Field Names */
		/// <summary>
        /// Номер документа
		///
        /// </summary>	
        public const string aDocNumber = "DocNumber";

		/// <summary>
        /// Услуга оказана в рамках программы обязательного медицинского страхования
		///
        /// </summary>	
        public const string aIsServiceRendered = "IsServiceRendered";

		/// <summary>
        /// Фамилия плательщика
		///
        /// </summary>	
        public const string aTaxpayerLastName = "TaxpayerLastName";

		/// <summary>
        /// Имя плательщика
		///
        /// </summary>	
        public const string aTaxpayerFirstName = "TaxpayerFirstName";

		/// <summary>
        /// Отчество плательщика
		///
        /// </summary>	
        public const string aTaxpayerPatronymic = "TaxpayerPatronymic";

		/// <summary>
        /// Стоимость медицинских услуг, оказанных за плату
		///
        /// </summary>	
        public const string aMedicalServicesPrice = "MedicalServicesPrice";

		/// <summary>
        /// Дата оплаты медицинских услуг
		///
        /// </summary>	
        public const string aMedicalServicesPaymentDate = "MedicalServicesPaymentDate";

        /// <summary>
        /// Key field name. Like every constant here, it must equal the name the field is registered
        /// under, because the getters look fields up by these strings.
        /// </summary>
        public const string aCdaSectionPaymentDocinfoID = "CdaSectionPaymentDocinfoID";
        
		/// <summary>
		/// Names starting with p are navigation fields. Their Value holds a related entity object.
		/// InternalValidate requires this one when the service is paid.
		/// </summary>
		public const string pEhrRusNb5m9balpi = "EhrRusNb5m9balpi";
        
		public const string pEhrRusBr18njes9s = "EhrRusBr18njes9s";
        
		public const string pCdaMedicalServicesPayment = "CdaMedicalServicesPayment";
        



        #endregion
    
		/// <summary>
        /// Сведения о документе
		///
        /// </summary>	
        public const string ObjectDescription = "Сведения о документе";

		/// <summary>
		/// Entity name used by the GetInstance factories. The public constructor repeats the
		/// literal, so both must change together.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_PAYMENT_DOCINFO";

        #region ClassNames
        /// <summary>
        /// Конструктор
        /// </summary>	
        public CDA_SECTION_PAYMENT_DOCINFO() : base("AKUZ.CDA_SECTION_PAYMENT_DOCINFO") {}
        #endregion

        #region Public

		protected CDA_SECTION_PAYMENT_DOCINFO(string DataName) : base(DataName) {}
        /* Constructors */
		/// <summary>
		/// Защищенный конструктор
		/// </summary>	
        protected CDA_SECTION_PAYMENT_DOCINFO(
            IObjectDescription od,
            Apartment apartment,
            object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор сериализации
        /// </summary>	
        protected CDA_SECTION_PAYMENT_DOCINFO(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Данный метод создает объект класса  CDA_SECTION_PAYMENT_DOCINFO
        /// </summary>	
        /// <returns>CDA_SECTION_PAYMENT_DOCINFO</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returning this concrete type lets the casts in GetInstance succeed instead of
            // throwing InvalidCastException.
            return new CDA_SECTION_PAYMENT_DOCINFO(od, apartment, pkValue);
        }

        /// <summary>
        /// Данный метод создает объект класса CDA_SECTION_PAYMENT_DOCINFO.
        /// Дополнительные параметры не требуются.  
        /// </summary>	
        /// <returns>CDA_SECTION_PAYMENT_DOCINFO</returns>	
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PAYMENT_DOCINFO(DataName);
        }

        #region Properties

        #region Case 1. Properties resolver in the PriteTraAutogenerator.
        /* Properties */

        /// <summary>
        /// Номер документа
		///
        /// </summary>
        public StringField DocNumber
        {
            get
            {
                return (StringField)this.Fields[aDocNumber];

            }
        }

        /// <summary>
        /// Услуга оказана в рамках программы обязательного медицинского страхования
		///
        /// </summary>
        public BoolField IsServiceRendered
        {
            get
            {
                return (BoolField)this.Fields[aIsServiceRendered];

            }
        }

        /// <summary>
        /// Фамилия плательщика
		///
        /// </summary>
        public StringField TaxpayerLastName
        {
            get
            {
                return (StringField)this.Fields[aTaxpayerLastName];

            }
        }

        /// <summary>
        /// Имя плательщика
		///
        /// </summary>
        public StringField TaxpayerFirstName
        {
            get
            {
                return (StringField)this.Fields[aTaxpayerFirstName];

            }
        }

        /// <summary>
        /// Отчество плательщика
		///
        /// </summary>
        public StringField TaxpayerPatronymic
        {
            get
            {
                return (StringField)this.Fields[aTaxpayerPatronymic];

            }
        }

        /// <summary>
        /// Стоимость медицинских услуг, оказанных за плату
		///
        /// </summary>
        public StringField MedicalServicesPrice
        {
            get
            {
                // The price is held in a StringField. Nothing in this class parses it or checks
                // its range.
                return (StringField)this.Fields[aMedicalServicesPrice];

            }
        }

        /// <summary>
        /// Дата оплаты медицинских услуг
		///
        /// </summary>
        public DateTimeField MedicalServicesPaymentDate
        {
            get
            {
                return (DateTimeField)this.Fields[aMedicalServicesPaymentDate];

            }
        }
        
        public GuidField CdaSectionPaymentDocinfoID
        {
            get
            {
                return (GuidField)this.Fields[aCdaSectionPaymentDocinfoID];
            }
        }
        

		/// <see cref="EHR.Entities.EHR_RUS_NB5M9BALPI"/>
        public EHR.Entities.EHR_RUS_NB5M9BALPI EhrRusNb5m9balpi
        {
            get
            {
                // Null when no related object is set. For a paid service, InternalValidate reports
                // that as a missing required field.
                return (EHR.Entities.EHR_RUS_NB5M9BALPI)this.Fields[CDA_SECTION_PAYMENT_DOCINFO.pEhrRusNb5m9balpi].Value;					
            }
			set
            {
                this.Fields[CDA_SECTION_PAYMENT_DOCINFO.pEhrRusNb5m9balpi].Value = value;								
            }
        }
        
		/// <see cref="EHR.Entities.EHR_RUS_BR18NJES9S"/>
        public EHR.Entities.EHR_RUS_BR18NJES9S EhrRusBr18njes9s
        {
            get
            {
                return (EHR.Entities.EHR_RUS_BR18NJES9S)this.Fields[CDA_SECTION_PAYMENT_DOCINFO.pEhrRusBr18njes9s].Value;					
            }
			set
            {
                this.Fields[CDA_SECTION_PAYMENT_DOCINFO.pEhrRusBr18njes9s].Value = value;								
            }
        }
        
		/// <see cref="AKUZ.Entities.CDA_MEDICAL_SERVICES_PAYMENT"/>
        public CDA_MEDICAL_SERVICES_PAYMENT CdaMedicalServicesPayment
        {
            get
            {
                return (CDA_MEDICAL_SERVICES_PAYMENT)this.Fields[CDA_SECTION_PAYMENT_DOCINFO.pCdaMedicalServicesPayment].Value;					
            }
			set
            {
                this.Fields[CDA_SECTION_PAYMENT_DOCINFO.pCdaMedicalServicesPayment].Value = value;								
            }
        }
        
		#region Instance
        /// <summary>
        /// Данный метод создает экземпляры объектов типа CDA_SECTION_PAYMENT_DOCINFO
        /// </summary>
        /// <param name="isNew">Признак, определяющий порождение нового экземпляра</param>
        /// <param name="apartment">Объектное пространство, в котором создается объект</param>
        public new static CDA_SECTION_PAYMENT_DOCINFO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment falls back to the static BaseObject factory; otherwise the given
            // apartment supplies the instance. isNew defaults to true.
            if (apartment == null)
                return (CDA_SECTION_PAYMENT_DOCINFO)BaseObject.GetInstance(CDA_SECTION_PAYMENT_DOCINFO._Entity, isNew);
            return (CDA_SECTION_PAYMENT_DOCINFO)apartment.GetInstance(CDA_SECTION_PAYMENT_DOCINFO._Entity, isNew);
        }

        /// <summary>
        /// Данный метод возвращает экземпляр с первичным
        /// ключом pkValue из объектного пространства
        /// Это предпочтительный метод получения экземпляра, т.к. он использует кеш объектов.
		/// Если объект не был найден в памяти, то он создается.
        /// </summary>
        /// <param name="primaryKey">The primary key.</param>
        /// <param name="apartment">The apartment.</param>
        public new static CDA_SECTION_PAYMENT_DOCINFO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PAYMENT_DOCINFO)BaseObject.GetInstance(CDA_SECTION_PAYMENT_DOCINFO._Entity, primaryKey);
            return (CDA_SECTION_PAYMENT_DOCINFO)apartment.GetInstance(CDA_SECTION_PAYMENT_DOCINFO._Entity, primaryKey);
        }
		#endregion        
        
		#endregion
         
        #endregion
        #endregion
        #region Protected
        /// <summary>
        /// Метод Инициализации
        /// Вызывается в конструкторе
        /// Используется для инициализации объекта, если поведение по умолчанию неприемлимо
        /// </summary>
        protected override void Initialize()
        {
            // Base initialization runs first, so the default set next is applied after it and is
            // the value the new object starts with.
            base.Initialize();

            // Starting at false means InternalValidate treats a new document as a paid service.
            // The payer fields stay required until this flag is set to true.
            IsServiceRendered.Value = false;


        }

        #region IDataObject Members
        /// <summary>
        /// Перечень просекций и полей, для которых необходимо вычитать данные т.к. они необходимы для контроля.
        /// </summary>
        /// <param name="context">Контекст вычисления необходимых атрибутов</param>
        /// <returns>Путь необходимых зависимых данных</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Пути зависимых полей для данного объекта:
            PathsCollection dependentPaths = base.GetRequiredAttributes(context);

            // Если вычисляются атрибуты для валидации, то получаем их пути:
            if (context is ValidationContext)
            {
                // Зависимости от полей
                dependentPaths.Add(siaIsServiceRendered);

                // Зависимости от полей вложенных объектов:
                dependentPaths.Add(sipEhrRusNb5m9balpi);
                // The payer's first and last names are read with IsEmpty in InternalValidate, so
                // they are requested for validation. TaxpayerPatronymic is neither checked nor
                // requested.
                dependentPaths.Add(siaTaxpayerFirstName);
                dependentPaths.Add(siaTaxpayerLastName);
            }
            // Outside a ValidationContext only the base paths are returned.
            return dependentPaths;
        }

        /// <summary>
        /// Этот метод переопределяется для того чтобы, 
        /// не вдаваясь в контекст и алгоритм валидации создать образ методологии валидации c использованием заложенных методов контроля
        /// ! Основное достоинство методологии - centralized mechonization
        /// </summary>
        /// <param name="context">Контекст выполнения валидации</param>
        /// <returns>Объект описывающий ошибки валидации данных объекта</returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors come first. The checks below add entries to the same collection, keyed
            // by this object and the field's step.
            ValidateErrorsCollection Errors = base.InternalValidate(context);

            // 1.13.1:
            if (!IsServiceRendered.Value)
            {
                // These checks apply only when IsServiceRendered is false; with true, none of them
                // runs. Example: false, with no EhrRusNb5m9balpi and a blank first name, yields
                // two "Обязательное поле" errors, one per field.
                if (EhrRusNb5m9balpi == null)
                {
                    Errors[this, sipEhrRusNb5m9balpi] = "Обязательное поле";
                }
                // Each check is independent, so every missing field gets its own error instead of
                // stopping at the first.
                if (TaxpayerFirstName.IsEmpty)
                {
                    Errors[this, siaTaxpayerFirstName] = "Обязательное поле";
                }
                if (TaxpayerLastName.IsEmpty)
                {
                    Errors[this, siaTaxpayerLastName] = "Обязательное поле";
                }
            }

            return Errors;
        }

        #endregion

        #region StepStrDefines
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="DocNumber"/>
        public static readonly StepString siaDocNumber = new StepString("DocNumber");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="IsServiceRendered"/>
        public static readonly StepString siaIsServiceRendered = new StepString("IsServiceRendered");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="TaxpayerLastName"/>
        public static readonly StepString siaTaxpayerLastName = new StepString("TaxpayerLastName");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="TaxpayerFirstName"/>
        public static readonly StepString siaTaxpayerFirstName = new StepString("TaxpayerFirstName");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="TaxpayerPatronymic"/>
        public static readonly StepString siaTaxpayerPatronymic = new StepString("TaxpayerPatronymic");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="MedicalServicesPrice"/>
        public static readonly StepString siaMedicalServicesPrice = new StepString("MedicalServicesPrice");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="MedicalServicesPaymentDate"/>
        public static readonly StepString siaMedicalServicesPaymentDate = new StepString("MedicalServicesPaymentDate");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="CdaSectionPaymentDocinfoID"/>
        public static readonly StepString siaCdaSectionPaymentDocinfoID = new StepString("CdaSectionPaymentDocinfoID");
        

        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="EhrRusNb5m9balpi"/>
        public static readonly StepString sipEhrRusNb5m9balpi = new StepString("EhrRusNb5m9balpi");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="EhrRusBr18njes9s"/>
        public static readonly StepString sipEhrRusBr18njes9s = new StepString("EhrRusBr18njes9s");
        
        /// <summary>
        /// Шаги доступа к полям и объектам, имеющим тип данных AnsiString, и полям навигации.
        /// </summary>
		/// <seealso cref="CdaMedicalServicesPayment"/>
        public static readonly StepString sipCdaMedicalServicesPayment = new StepString("CdaMedicalServicesPayment");
        


        #endregion
        #endregion
    }
}
