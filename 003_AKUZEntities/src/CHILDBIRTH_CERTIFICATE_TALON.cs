using System;
using VCLib.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Талон родового сертификата
    /// </summary>
    [Serializable]
    public class CHILDBIRTH_CERTIFICATE_TALON: AMBULANCE_CARD_RECORD
    {
		#region Имена аттрибутов
        #region простые
        /// <summary>
        /// Номер ЕРС
        /// </summary>
        public const string aErsNumber = "ErsNumber"; //Номер ЕРС

        /// <summary>
        /// Номер договора с ФСС
        /// </summary>
        public const string aContractNumber = "ContractNumber"; //Номер договора с ФСС

        /// <summary>
        /// Дата договора с ФСС
        /// </summary>
        public const string aContractDate = "ContractDate"; //Дата договора с ФСС

        /// <summary>
        /// ОКРН МО
        /// </summary>
        public const string aOGRNCode = "OGRNCode"; //ОКРН МО

        /// <summary>
        /// ИНН МО
        /// </summary>
        public const string aINNCode = "INNCode"; //ИНН МО

        /// <summary>
        /// КПП МО
        /// </summary>
        public const string aKPPCode = "KPPCode"; //КПП МО

        /// <summary>
        /// Название МО
        /// </summary>
        public const string aLpuName = "LpuName"; //Название МО

        /// <summary>
        /// СНИЛС в ФСС
        /// </summary>
        public const string aFssSnils = "FssSnils"; //СНИЛС в ФСС

        /// <summary>
        /// Нет данных по снилс 
        /// </summary>
        public const string aNoSnilsData = "NoSnilsData"; //Нет данных по снилс 

        /// <summary>
        /// Нет данных по документу 
        /// </summary>
        public const string aNoDocData = "NoDocData"; //Нет данных по документу 

        /// <summary>
        /// Серия документа ФСС
        /// </summary>
        public const string aFssDocSeries = "FssDocSeries"; //Серия документа ФСС

        /// <summary>
        /// Номер документа ФСС
        /// </summary>
        public const string aFssDocNumber = "FssDocNumber"; //Номер документа ФСС

        /// <summary>
        /// Кем выдан документ ФСС
        /// </summary>
        public const string aFssDocIssuer = "FssDocIssuer"; //Кем выдан документ ФСС

        /// <summary>
        /// Дата выдачи документа ФСС
        /// </summary>
        public const string aFssDocIssueDate = "FssDocIssueDate"; //Дата выдачи документа ФСС

        /// <summary>
        /// Нет данных по адресу 
        /// </summary>
        public const string aNoAddressData = "NoAddressData"; //Нет данных по адресу 

        /// <summary>
        /// Нет данных по страховке
        /// </summary>
        public const string aNoInsuranceData = "NoInsuranceData"; //Нет данных по страховке

        /// <summary>
        /// Дата оформления в женской консультации
        /// </summary>
        public const string aRegisterDate = "RegisterDate"; //Дата оформления в женской консультации

        /// <summary>
        /// Удалена
        /// </summary>
        public const string aDeleted = "Deleted"; //Удалена

        /// <summary>
        /// Номер полиса ОМС
        /// </summary>
        public const string aMedicalInsurance = "MedicalInsurance"; //Номер полиса ОМС

        /// <summary>
        /// Дата регистрации беременной в ДЖК
        /// </summary>
        public const string aBeginDate = "BeginDate"; //Дата регистрации беременной в ДЖК
        #endregion
        #region выборки
        /// <summary>
        /// Состояние акуша ЕРС
        /// 0 - Акуш не найден/Не инициализовано/ЕРС выключен
        /// 1 - Акуш найден и совпал ( совпали ФИО, ДУЛ и Полис ОМС )
        /// 2 - Акуш найден и совпал не всё ( например совпали ФИО и ДУЛ, но не совпал полис ОМС - печатать оба талона )
        /// 3 - Акуш не найден, найдена карта ЖК ( будет создана новая, и этот акуш )
        /// </summary>
        public const string chErsState = "ErsState"; //0 - Акуш не найден/Не инициализовано/ЕРС выключен,1 - Акуш найден и совпал ( совпали ФИО, ДУЛ и Полис ОМС ),2 - Акуш найден и совпал не всё ( например совпали ФИО и ДУЛ, но не совпал полис ОМС - печатать оба талона ),3 - Акуш не найден, найдена карта ЖК ( будет создана новая, и этот акуш )

        /// <summary>
        /// Состояние талона(созданность)
        /// </summary>
        public const string chTalonState = "TalonState"; //0 - Талон сгенерирован но не отправлен,1 - Талон отправлен,2 - Талон получен,3 -Талон обработан,4 - Талон разработан,5 - Талон акцептован,6 - Талон подготовлен к печати

        /// <summary>
        /// Причина отсутсвия снилс
        /// </summary>
        public const string chNoSnilsReason = "NoSnilsReason"; //1 - Была афганка,2 - Была гражданка,3 - Были проблемы с документами,4 - В роддоме потеряли

        /// <summary>
        /// Причина отсутсвия документа
        /// </summary>
        public const string chNoDocReason = "NoDocReason"; //1 - Была афганка,2 - Была гражданка,3 - Были проблемы с документами,4 - В роддоме потеряли

        /// <summary>
        /// Причина отсутсвия страховки
        /// </summary>
        public const string chNoInsuranceReason = "NoInsuranceReason"; //1 - Была афганка,2 - Была гражданка,3 - Были проблемы с документами,4 - В роддоме потеряли

        /// <summary>
        /// Причина отсутсвия адреса
        /// </summary>
        public const string chNoAddressReason = "NoAddressReason"; //1 - Была афганка,2 - Была гражданка,3 - Были проблемы с документами,4 - В роддоме потеряли
        #endregion
        #region Ссылки
        /// <summary>
        /// Подпись
        /// </summary>
        public const string pObjectSignature = "ObjectSignature"; //Подпись

        /// <summary>
        /// Тип документа ФСС
        /// </summary>
        public const string pFssDocType = "FssDocType"; //Тип документа ФСС
        #endregion
        #region Списки
        #region ObjectList
        /// <summary>
        /// Ребенок родившийся
        /// </summary>
        public const string lChildbirthCertificateClose = "ChildbirthCertificateClose"; //Ребенок родившийся
        #endregion
        #region ChildList
        /// <summary>
        /// Attribute name of the signatures child list. The missing-signature error is keyed to
        /// this name.
        /// </summary>
        public const string cChildbirthCertificateSignatures = "ChildbirthCertificateSignatures";

        public const string cChildbirthCertificateFssInfos = "ChildbirthCertificateFssInfos";
        #endregion
		#endregion
		#endregion
		
		#region ObjectDescription
		/// <summary>
		/// Описание типа объекта
		/// </summary>
		public const string ObjectDescription = "Талон родового сертификата";
		#endregion
		#region Entity Name

		/// <summary>
		/// Must equal the data name passed by the public constructor. GetInstance uses it to create
		/// or load objects of this type, and the casts there fail if the framework returns another
		/// class.
		/// </summary>
		public const string _Entity = "AKUZ.CHILDBIRTH_CERTIFICATE_TALON";
		#endregion
		#region constructors
		/// <summary>
        /// Создание CHILDBIRTH_CERTIFICATE_TALON
        /// </summary>
        public CHILDBIRTH_CERTIFICATE_TALON() : base("AKUZ.CHILDBIRTH_CERTIFICATE_TALON") {}

		/// <summary>
		/// Инициализация... не для прикладного программирования, для внутримашинных вычислений
		/// </summary>
		protected CHILDBIRTH_CERTIFICATE_TALON(string DataName) : base(DataName) {}

		/// <summary>
		/// Загрузка объекта
		/// </summary>
		protected CHILDBIRTH_CERTIFICATE_TALON(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
        /// <summary>
        /// Десерилизация объекта
        /// </summary>
        /// <param name="info">И</param>
        /// <param name="context">Что</param>
        protected CHILDBIRTH_CERTIFICATE_TALON(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion
		#region obtainage
		/// <summary>
		/// Получение объекта
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {return new CHILDBIRTH_CERTIFICATE_TALON(od, apartment, pkValue);}

		/// <summary>
		/// Получение объекта
		/// </summary>
		protected override BaseObject KernelGetObject() {return new CHILDBIRTH_CERTIFICATE_TALON(this.DataName);}
		#endregion
		#region accessors

        /// <summary>
        /// Номер ЕРС
        /// </summary>        
        public new StringField ErsNumber
        {
            // Each accessor looks up its field by the attribute name constant. The "as" cast
            // yields null rather than throwing if the field has a different type, so a renamed
            // constant shows up as a NullReferenceException at the caller.
            get { return Fields[aErsNumber] as StringField; }
        }

        /// <summary>
        /// Номер договора с ФСС
        /// </summary>        
        public new StringField ContractNumber
        {
            get { return Fields[aContractNumber] as StringField; }
        }

        /// <summary>
        /// Дата договора с ФСС
        /// </summary>        
        public new DateTimeField ContractDate
        {
            get { return Fields[aContractDate] as DateTimeField; }
        }

        /// <summary>
        /// ОКРН МО
        /// </summary>        
        public new StringField OGRNCode
        {
            get { return Fields[aOGRNCode] as StringField; }
        }

        /// <summary>
        /// ИНН МО
        /// </summary>        
        public new StringField INNCode
        {
            get { return Fields[aINNCode] as StringField; }
        }

        /// <summary>
        /// КПП МО
        /// </summary>        
        public new StringField KPPCode
        {
            get { return Fields[aKPPCode] as StringField; }
        }

        /// <summary>
        /// Название МО
        /// </summary>        
        public new StringField LpuName
        {
            get { return Fields[aLpuName] as StringField; }
        }

        /// <summary>
        /// СНИЛС в ФСС
        /// </summary>        
        public new StringField FssSnils
        {
            get { return Fields[aFssSnils] as StringField; }
        }

        /// <summary>
        /// Нет данных по снилс 
        /// </summary>        
        public new BoolField NoSnilsData
        {
            get { return Fields[aNoSnilsData] as BoolField; }
        }

        /// <summary>
        /// Нет данных по документу 
        /// </summary>        
        public new BoolField NoDocData
        {
            get { return Fields[aNoDocData] as BoolField; }
        }

        /// <summary>
        /// Серия документа ФСС
        /// </summary>        
        public new StringField FssDocSeries
        {
            get { return Fields[aFssDocSeries] as StringField; }
        }

        /// <summary>
        /// Номер документа ФСС
        /// </summary>        
        public new StringField FssDocNumber
        {
            get { return Fields[aFssDocNumber] as StringField; }
        }

        /// <summary>
        /// Кем выдан документ ФСС
        /// </summary>        
        public new StringField FssDocIssuer
        {
            get { return Fields[aFssDocIssuer] as StringField; }
        }

        /// <summary>
        /// Дата выдачи документа ФСС
        /// </summary>        
        public new DateTimeField FssDocIssueDate
        {
            get { return Fields[aFssDocIssueDate] as DateTimeField; }
        }

        /// <summary>
        /// Нет данных по адресу 
        /// </summary>        
        public new BoolField NoAddressData
        {
            get { return Fields[aNoAddressData] as BoolField; }
        }

        /// <summary>
        /// Нет данных по страховке
        /// </summary>        
        public new BoolField NoInsuranceData
        {
            get { return Fields[aNoInsuranceData] as BoolField; }
        }

        /// <summary>
        /// Дата оформления в женской консультации
        /// </summary>        
        public new DateTimeField RegisterDate
        {
            get { return Fields[aRegisterDate] as DateTimeField; }
        }

        /// <summary>
        /// Удалена
        /// </summary>        
        public new BoolField Deleted
        {
            get { return Fields[aDeleted] as BoolField; }
        }

        /// <summary>
        /// Номер полиса ОМС
        /// </summary>        
        public new StringField MedicalInsurance
        {
            get { return Fields[aMedicalInsurance] as StringField; }
        }

        /// <summary>
        /// Дата регистрации беременной в ДЖК
        /// </summary>        
        public new DateTimeField BeginDate
        {
            get { return Fields[aBeginDate] as DateTimeField; }
        }
        /// <summary>
        /// Состояние акуша ЕРС
        /// </summary>
        public new ChoiceField ErsState
        {
            get { return Fields[chErsState] as ChoiceField; }
        }

        /// <summary>
        /// Состояние талона(созданность)
        /// </summary>
        public new ChoiceField TalonState
        {
            get { return Fields[chTalonState] as ChoiceField; }
        }

        /// <summary>
        /// Причина отсутсвия снилс
        /// </summary>
        public new ChoiceField NoSnilsReason
        {
            get { return Fields[chNoSnilsReason] as ChoiceField; }
        }

        /// <summary>
        /// Причина отсутсвия документа
        /// </summary>
        public new ChoiceField NoDocReason
        {
            get { return Fields[chNoDocReason] as ChoiceField; }
        }

        /// <summary>
        /// Причина отсутсвия страховки
        /// </summary>
        public new ChoiceField NoInsuranceReason
        {
            get { return Fields[chNoInsuranceReason] as ChoiceField; }
        }

        /// <summary>
        /// Причина отсутсвия адреса
        /// </summary>
        public new ChoiceField NoAddressReason
        {
            get { return Fields[chNoAddressReason] as ChoiceField; }
        }
        /// <summary>
        /// Тип документа ФСС
        /// </summary>
        public new ENUMS FssDocType
        {
            /*Возвращаем объект из данных*/
            get { return (ENUMS)Fields[pFssDocType].Value; }
            // Assigning a value replaces the referenced document type object. Assigning null
            // clears it, and validation then reports the type as missing.
            set { Fields[pFssDocType].Value = value; }
        }
        /// <summary>
        /// Ребенок родившийся
        /// </summary>        
        public new  CHILDBIRTH_CERTIFICATE_CLOSE ChildbirthCertificateClose
        {
            // A direct cast: a value of another type throws InvalidCastException, while null
            // passes through.
            get { return (CHILDBIRTH_CERTIFICATE_CLOSE)Fields[lChildbirthCertificateClose].Value; }
            // Setting this links the coupon to the closing record of the born child.
            set { Fields[lChildbirthCertificateClose].Value = value; }
        }

        /// <summary>
        /// Child collection of signatures. Validation loads each child's RefUri through this list.
        /// </summary>
        public new ChildList ChildbirthCertificateSignatures
        {
            get { return Fields[cChildbirthCertificateSignatures] as ChildList; }
        }

        /// <summary>
        /// Child collection of social fund exchange records kept with the coupon.
        /// </summary>
        public new ChildList ChildbirthCertificateFssInfos
        {
            get { return Fields[cChildbirthCertificateFssInfos] as ChildList; }
        }
		#endregion
		#region public static class
		
		
        /// <summary>
        /// Codes for the ErsState choice. Code 2 means a partial match (for example name and
        /// document match but the OMS policy does not), and both coupons are to be printed.
        /// </summary>
        public static class _ErsState
        {
            /// <summary>
            /// Расшифровка 1 - Акуш найден и совпал ( совпали ФИО, ДУЛ и Полис ОМС )
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// Расшифровка 2 - Акуш найден и совпал не всё ( например совпали ФИО и ДУЛ, но не совпал полис ОМС - печатать оба талона )
            /// </summary>
            public const int _2 = 2;
            /// <summary>
            /// Расшифровка 3 - Акуш не найден, найдена карта ЖК ( будет создана новая, и этот акуш )
            /// </summary>
            public const int _3 = 3;
            /// <summary>
            /// Расшифровка 0 - Акуш не найден/Не инициализовано/ЕРС выключен
            /// </summary>
            public const int _0 = 0;
        }
        /// <summary>
        /// The four reason choices share the same code set, 1 to 4. None of them has a 0 code, so
        /// an unset reason is represented by a null value, which the validation checks with IsNull.
        /// </summary>
        public static class _NoAddressReason
        {
            /// <summary>
            /// Расшифровка 1 - Была афганка
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// Расшифровка 2 - Была гражданка
            /// </summary>
            public const int _2 = 2;
            /// <summary>
            /// Расшифровка 3 - Были проблемы с документами
            /// </summary>
            public const int _3 = 3;
            /// <summary>
            /// Расшифровка 4 - В роддоме потеряли
            /// </summary>
            public const int _4 = 4;
        }
        public static class _NoDocReason
        {
            /// <summary>
            /// Расшифровка 1 - Была афганка
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// Расшифровка 2 - Была гражданка
            /// </summary>
            public const int _2 = 2;
            /// <summary>
            /// Расшифровка 3 - Были проблемы с документами
            /// </summary>
            public const int _3 = 3;
            /// <summary>
            /// Расшифровка 4 - В роддоме потеряли
            /// </summary>
            public const int _4 = 4;
        }
        public static class _NoInsuranceReason
        {
            /// <summary>
            /// Расшифровка 1 - Была афганка
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// Расшифровка 2 - Была гражданка
            /// </summary>
            public const int _2 = 2;
            /// <summary>
            /// Расшифровка 3 - Были проблемы с документами
            /// </summary>
            public const int _3 = 3;
            /// <summary>
            /// Расшифровка 4 - В роддоме потеряли
            /// </summary>
            public const int _4 = 4;
        }
        public static class _NoSnilsReason
        {
            /// <summary>
            /// Расшифровка 1 - Была афганка
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// Расшифровка 2 - Была гражданка
            /// </summary>
            public const int _2 = 2;
            /// <summary>
            /// Расшифровка 3 - Были проблемы с документами
            /// </summary>
            public const int _3 = 3;
            /// <summary>
            /// Расшифровка 4 - В роддоме потеряли
            /// </summary>
            public const int _4 = 4;
        }
        
        /// <summary>
        /// Codes for the TalonState choice, from 0 (generated, not sent) up to 6 (prepared for
        /// printing). Only 0 is set in this class, by Initialize.
        /// </summary>
        public static class _TalonState
        {
            /// <summary>
            /// Расшифровка 0 - Талон сгенерирован но не отправлен
            /// </summary>
            public const int _0 = 0;
            /// <summary>
            /// Расшифровка 1 - Талон отправлен
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// Расшифровка 2 - Талон получен
            /// </summary>
            public const int _2 = 2;
            /// <summary>
            /// Расшифровка 3 -Талон обработан
            /// </summary>
            public const int _3 = 3;
            /// <summary>
            /// Расшифровка 4 - Талон разработан
            /// </summary>
            public const int _4 = 4;
            /// <summary>
            /// Расшифровка 5 - Талон акцептован
            /// </summary>
            public const int _5 = 5;
            /// <summary>
            /// Расшифровка 6 - Талон подготовлен к печати
            /// </summary>
            public const int _6 = 6;
        }
		#endregion
		#region StepString
        /// <summary>
        /// Номер ЕРС
        /// </summary>
        public static readonly StepString siaErsNumber = new StepString(aErsNumber); //Номер ЕРС

        /// <summary>
        /// Номер договора с ФСС
        /// </summary>
        public static readonly StepString siaContractNumber = new StepString(aContractNumber); //Номер договора с ФСС

        /// <summary>
        /// Дата договора с ФСС
        /// </summary>
        public static readonly StepString siaContractDate = new StepString(aContractDate); //Дата договора с ФСС

        /// <summary>
        /// ОКРН МО
        /// </summary>
        public static readonly StepString siaOGRNCode = new StepString(aOGRNCode); //ОКРН МО

        /// <summary>
        /// ИНН МО
        /// </summary>
        public static readonly StepString siaINNCode = new StepString(aINNCode); //ИНН МО

        /// <summary>
        /// КПП МО
        /// </summary>
        public static readonly StepString siaKPPCode = new StepString(aKPPCode); //КПП МО

        /// <summary>
        /// Название МО
        /// </summary>
        public static readonly StepString siaLpuName = new StepString(aLpuName); //Название МО

        /// <summary>
        /// СНИЛС в ФСС
        /// </summary>
        public static readonly StepString siaFssSnils = new StepString(aFssSnils); //СНИЛС в ФСС

        /// <summary>
        /// Нет данных по снилс 
        /// </summary>
        public static readonly StepString siaNoSnilsData = new StepString(aNoSnilsData); //Нет данных по снилс 

        /// <summary>
        /// Нет данных по документу 
        /// </summary>
        public static readonly StepString siaNoDocData = new StepString(aNoDocData); //Нет данных по документу 

        /// <summary>
        /// Серия документа ФСС
        /// </summary>
        public static readonly StepString siaFssDocSeries = new StepString(aFssDocSeries); //Серия документа ФСС

        /// <summary>
        /// Номер документа ФСС
        /// </summary>
        public static readonly StepString siaFssDocNumber = new StepString(aFssDocNumber); //Номер документа ФСС

        /// <summary>
        /// Кем выдан документ ФСС
        /// </summary>
        public static readonly StepString siaFssDocIssuer = new StepString(aFssDocIssuer); //Кем выдан документ ФСС

        /// <summary>
        /// Дата выдачи документа ФСС
        /// </summary>
        public static readonly StepString siaFssDocIssueDate = new StepString(aFssDocIssueDate); //Дата выдачи документа ФСС

        /// <summary>
        /// Нет данных по адресу 
        /// </summary>
        public static readonly StepString siaNoAddressData = new StepString(aNoAddressData); //Нет данных по адресу 

        /// <summary>
        /// Нет данных по страховке
        /// </summary>
        public static readonly StepString siaNoInsuranceData = new StepString(aNoInsuranceData); //Нет данных по страховке

        /// <summary>
        /// Дата оформления в женской консультации
        /// </summary>
        public static readonly StepString siaRegisterDate = new StepString(aRegisterDate); //Дата оформления в женской консультации

        /// <summary>
        /// Удалена
        /// </summary>
        public static readonly StepString siaDeleted = new StepString(aDeleted); //Удалена

        /// <summary>
        /// Номер полиса ОМС
        /// </summary>
        public static readonly StepString siaMedicalInsurance = new StepString(aMedicalInsurance); //Номер полиса ОМС

        /// <summary>
        /// Дата регистрации беременной в ДЖК
        /// </summary>
        public static readonly StepString siaBeginDate = new StepString(aBeginDate); //Дата регистрации беременной в ДЖК

        /// <summary>
        /// Состояние акуша ЕРС
        /// </summary>
        public static readonly StepString sichErsState = new StepString(chErsState); //0 - Акуш не найден/Не инициализовано/ЕРС выключен,1 - Акуш найден и совпал ( совпали ФИО, ДУЛ и Полис ОМС ),2 - Акуш найден и совпал не всё ( например совпали ФИО и ДУЛ, но не совпал полис ОМС - печатать оба талона ),3 - Акуш не найден, найдена карта ЖК ( будет создана новая, и этот акуш )

        /// <summary>
        /// Состояние талона(созданность)
        /// </summary>
        public static readonly StepString sichTalonState = new StepString(chTalonState); //0 - Талон сгенерирован но не отправлен,1 - Талон отправлен,2 - Талон получен,3 -Талон обработан,4 - Талон разработан,5 - Талон акцептован,6 - Талон подготовлен к печати

        /// <summary>
        /// Причина отсутсвия снилс
        /// </summary>
        public static readonly StepString sichNoSnilsReason = new StepString(chNoSnilsReason); //1 - Была афганка,2 - Была гражданка,3 - Были проблемы с документами,4 - В роддоме потеряли

        /// <summary>
        /// Причина отсутсвия документа
        /// </summary>
        public static readonly StepString sichNoDocReason = new StepString(chNoDocReason); //1 - Была афганка,2 - Была гражданка,3 - Были проблемы с документами,4 - В роддоме потеряли

        /// <summary>
        /// Причина отсутсвия страховки
        /// </summary>
        public static readonly StepString sichNoInsuranceReason = new StepString(chNoInsuranceReason); //1 - Была афганка,2 - Была гражданка,3 - Были проблемы с документами,4 - В роддоме потеряли

        /// <summary>
        /// Причина отсутсвия адреса
        /// </summary>
        public static readonly StepString sichNoAddressReason = new StepString(chNoAddressReason); //1 - Была афганка,2 - Была гражданка,3 - Были проблемы с документами,4 - В роддоме потеряли
        /// <summary>
        /// Подпись
        /// </summary>
        public static readonly StepString sipObjectSignature = new StepString(pObjectSignature); //Подпись

        /// <summary>
        /// Тип документа ФСС
        /// </summary>
        public static readonly StepString sipFssDocType = new StepString(pFssDocType); //Тип документа ФСС
        /// <summary>
        /// Ребенок родившийся
        /// </summary>
        public static readonly StepString silChildbirthCertificateClose = new StepString(lChildbirthCertificateClose); //Ребенок родившийся

        /// <summary>
        /// Path step for the signatures list. It is used both in the required attribute path and as
        /// the key of the missing-signature error.
        /// </summary>
        public static readonly StepString sicChildbirthCertificateSignatures = new StepString(cChildbirthCertificateSignatures);

        public static readonly StepString sicChildbirthCertificateFssInfos = new StepString(cChildbirthCertificateFssInfos);
		#endregion
		#region Instance
		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
		/// <param name="isNew"></param>
        /// <param name="apartment"></param>
		/// <returns>Объект типа CHILDBIRTH_CERTIFICATE_TALON</returns>
        public static CHILDBIRTH_CERTIFICATE_TALON GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment, the object is created through the static base factory.
            // Otherwise the given apartment creates it, which ties the object to that apartment.
            return apartment == null ? (CHILDBIRTH_CERTIFICATE_TALON)GetInstance(_Entity, isNew) : (CHILDBIRTH_CERTIFICATE_TALON)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр объекта
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа загружаемого объекта</param>
        /// <param name="apartment"></param>
        /// <returns>Объект типа CHILDBIRTH_CERTIFICATE_TALON</returns>
        public static CHILDBIRTH_CERTIFICATE_TALON GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads an existing coupon by primary key. The cast throws if the key resolves to an
            // object of another entity type.
            return apartment == null ? (CHILDBIRTH_CERTIFICATE_TALON)GetInstance(_Entity, primaryKey) : (CHILDBIRTH_CERTIFICATE_TALON)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
		#region internal methods
        /// <summary>
        /// Инициализация полей
        /// </summary>
        protected override void Initialize()
        {
            // Base initialisation runs first, so these defaults override anything the base sets
            // for the same fields.
            base.Initialize();

            // New coupons start with ERS state 0 (midwife not found, not initialised, or ERS off)
            // and coupon state 0 (generated but not sent).
            ErsState.Value = 0;
            TalonState.Value = 0;
            // With all "no data" flags false, validation of a new coupon demands the actual SNILS,
            // policy number and document fields until a flag is set.
            NoSnilsData.Value = false;
            NoDocData.Value = false;
            NoAddressData.Value = false;
            NoInsuranceData.Value = false;
            // New records are not marked deleted.
            Deleted.Value = false;
        }
        #endregion
		#region domain data validation
		/// <summary>
		/// Определение аттрибутов необходимых для валидации
		/// </summary>
		/// <returns></returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection lResult = base.GetRequiredAttributes(context);

            // These paths tell the framework which attributes to load before InternalValidate
            // runs. A check that reads a value not listed here may work on data that was never
            // loaded.
            if (context is ValidationContext)
            {
                lResult.Add(new Path(siaPostingDate));

                lResult.Add(new Path(siaRegisterDate));

                // Patient name and birthday are reached through the ambulance card's patient.
                // Every step of each path must resolve for the value to load.
                lResult.Add(new Path( AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                lResult.Add(new Path( AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                lResult.Add(new Path( AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                lResult.Add(new Path( AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));

                lResult.Add(new Path(siaNoSnilsData));
                lResult.Add(new Path(sichNoSnilsReason));
                lResult.Add(new Path(siaNoDocData));
                lResult.Add(new Path(sichNoDocReason));
                lResult.Add(new Path(siaFssSnils));
                // The document type is loaded together with its Alias, not just as a bare
                // reference.
                lResult.Add(new Path(sipFssDocType, ENUMS.siaAlias));
                lResult.Add(new Path(siaFssDocSeries));
                lResult.Add(new Path(siaFssDocNumber));
                lResult.Add(new Path(siaFssDocIssueDate));
                lResult.Add(new Path(siaFssDocIssuer));
                lResult.Add(new Path(siaNoAddressData));
                lResult.Add(new Path(sichNoAddressReason));
                lResult.Add(new Path(siaNoInsuranceData));
                lResult.Add(new Path(sichNoInsuranceReason));
                lResult.Add(new Path(siaMedicalInsurance));
                lResult.Add(new Path( AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                    PATIENT.sipOmsPolicy, POLICY.siaNumber));
                lResult.Add(new Path( AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                    PATIENT.sipOmsPolicy, POLICY.siaIssueDate));


                lResult.Add(new Path( AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                    PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
                lResult.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                    PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFreeAddressString));

                // The RefUri of each signature child is loaded so the signatures can be checked
                // during validation.
                lResult.Add(new Path( sicChildbirthCertificateSignatures, CHILDBIRTH_CERTIFICATE_SIGNATURE.siaRefUri));
            }
            else if(context is StyleContext &&  (context as StyleContext).StyleType == "FSS_COLOR_TYPE")
            {
                lResult.Add(sipObjectSignature);
            }

            // The collection returned by the base call is extended in place and returned. Contexts
            // other than the two handled above add nothing.
            return lResult;
        }

		/// <summary>
		/// Проверка объекта
		/// </summary>
		/// <returns>
		/// Возвращает описание ошибок
		/// </returns>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Errors from the base record are kept, and this method only adds entries to the same
            // collection. A later assignment to the same object and path replaces the earlier
            // message.
            PriteTra.Common.ValidateErrorsCollection lResult = base.InternalValidate(context);

            var lOperationContext = context.Context;
            // Field checks run only for these two operation contexts; for any other context string
            // the object gets only the base class errors. The context is matched by exact,
            // case-sensitive string comparison, so the process names must match these literals
            // character for character.
            if (lOperationContext == "ChildbirthCertGetNumberProcessName" || lOperationContext == "PutTalonProcessName")
            {
                // Submitting the coupon requires the head's signature and PostingDate. Requesting
                // a number requires RegisterDate instead. The SNILS, insurance, document and
                // address checks below apply to both contexts.
                if (context.Context == "PutTalonProcessName")
                {
                    // The signature is read through the ObjectSignature reference with the
                    // constant operand 1, while GetStyle reads the same reference with operand 0.
                    // These two indexes are independent, so changing one does not change which
                    // signature the other looks at.
                    var refPath = new StepString(pObjectSignature, new LexemList {new ConstOperand(1)});
                    if (!(GetAttribute(refPath) is CHILDBIRTH_CERTIFICATE_SIGNATURE))
                    {
                        // The missing-signature error is attached to the
                        // ChildbirthCertificateSignatures list, not to the ObjectSignature
                        // reference, so the form highlights the signature list. Any object other
                        // than a CHILDBIRTH_CERTIFICATE_SIGNATURE, including null, counts as
                        // missing.
                        lResult[this, sicChildbirthCertificateSignatures] = "Отсутствует подпись руководителя МО";
                    }

                    // PostingDate and siaPostingDate come from the base record. Here they are
                    // required only at submission, while GetRequiredAttributes loads them for
                    // every validation.
                    if (PostingDate.IsNull)
                    {
                        lResult[this, siaPostingDate] = "Обязательное поле";
                    }

                }
                else
                {
                    // RegisterDate is required only when requesting a number. The submission
                    // branch does not check it.
                    if (RegisterDate.IsNull)
                    {
                        lResult[this, siaRegisterDate] = "Обязательное поле";
                    }
                }
                // Each "no data" flag switches which field is required. When the flag is set, only
                // the reason choice is required. When it is clear, the data itself is required.
                // For example, NoSnilsData = false with an empty FssSnils gives an error on
                // FssSnils, and NoSnilsReason is not checked.
                if (NoSnilsData.Value)
                {
                    if (NoSnilsReason.IsNull)
                    {
                        lResult[this, sichNoSnilsReason] = "Обязательное поле";
                    }
                }
                else
                {
                    if (FssSnils.IsNull)
                    {
                        lResult[this, siaFssSnils] = "Обязательное поле";
                    }
                }

                if (NoInsuranceData.Value)
                {
                    if (NoInsuranceReason.IsNull)
                    {
                        lResult[this, sichNoInsuranceReason] = "Обязательное поле";
                    }
                }
                else
                {
                    // The insurance check uses this record's own MedicalInsurance field, not the
                    // patient's OMS policy that GetRequiredAttributes loads.
                    if (MedicalInsurance.IsNull)
                    {
                        lResult[this, siaMedicalInsurance] = "Обязательное поле";
                    }
                }


                if (NoDocData.Value)
                {
                    if (NoDocReason.IsNull)
                    {
                        lResult[this, sichNoDocReason] = "Обязательное поле";
                    }
                }
                else
                {
                    // FssDocType is a reference. It counts as missing only when the referenced
                    // object is null, and then the error is attached to the reference path.
                    if (FssDocType == null)
                    {
                        lResult[this, sipFssDocType] = "Обязательное поле";
                    }
                    if (FssDocSeries.IsNull)
                    {
                        lResult[this, siaFssDocSeries] = "Обязательное поле";
                    }
                    if (FssDocNumber.IsNull)
                    {
                        lResult[this, siaFssDocNumber] = "Обязательное поле";
                    }
                    if (FssDocIssuer.IsNull)
                    {
                        lResult[this, siaFssDocIssuer] = "Обязательное поле";
                    }
                    if (FssDocIssueDate.IsNull)
                    {
                        lResult[this, siaFssDocIssueDate] = "Обязательное поле";
                    }
                }

                // For the address only one branch exists. When NoAddressData is set, the reason is
                // required. When it is clear, no address field is checked here.
                if (NoAddressData.Value)
                {
                    if (NoAddressReason.IsNull)
                    {
                        lResult[this, sichNoAddressReason] = "Обязательное поле";
                    }
                }

            }

            // An empty collection means the coupon passed every check for the given context.
            return lResult;
        }
        #endregion
		#region DictionaryContent
        public override string GetStyle(string styleType, string context)
        {
            // For this style type, a record whose signature reference resolves gets the style key
            // SIGNED. An unsigned record falls through to the base style.
            if (styleType == "FSS_COLOR_TYPE")
            {
                const string signed = "SIGNED";
                // Operand 0 selects the signature used for display. Validation at submission reads
                // operand 1 instead.
                var refPath = new StepString(pObjectSignature, new LexemList { new ConstOperand(0) });
                if (GetAttribute(refPath) is CHILDBIRTH_CERTIFICATE_SIGNATURE)
                {
                    return signed;
                }
            }
            // Other style types, and unsigned records under FSS_COLOR_TYPE, get whatever the base
            // record returns.
            return base.GetStyle(styleType, context);
        }
        #endregion
    }
}
