namespace AKUZ.Entities
{
    using System;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using EHR.Entities;
    using FIAS.Entities;
    using PriteTra;

    /// <summary>
    /// Сведения об источнике оплаты
    /// </summary>
    [Serializable]
    public class CDA_PAYMENT_SOURCE_INFO : AKUZDataObject
    {
        /// <summary>
        /// internal value for CdaPaymentSourceInfoID
        /// </summary>
        public const string aCdaPaymentSourceInfoID = "CdaPaymentSourceInfoID";
        /// <summary>
        /// internal value for DocNumber
        /// </summary>
        public const string aDocNumber = "DocNumber";
        /// <summary>
        /// internal value for INN
        /// </summary>
        public const string aINN = "INN";
        /// <summary>
        /// internal value for InsuranceCompanyId
        /// </summary>
        public const string aInsuranceCompanyId = "InsuranceCompanyId";
        /// <summary>
        /// internal value for InsuranceCompanyIdExtension
        /// </summary>
        public const string aInsuranceCompanyIdExtension = "InsuranceCompanyIdExtension";
        /// <summary>
        /// internal value for InsuranceCompanyName
        /// </summary>
        public const string aInsuranceCompanyName = "InsuranceCompanyName";
        /// <summary>
        /// internal value for InsuranceCompanyPhone
        /// </summary>
        public const string aInsuranceCompanyPhone = "InsuranceCompanyPhone";
        /// <summary>
        /// internal value for AddressText
        /// </summary>
        public const string aAddressText = "AddressText";
        /// <summary>
        /// internal value for DocSeries
        /// </summary>
        public const string aDocSeries = "DocSeries";
        /// <summary>
        /// internal value for DateBeginAction
        /// </summary>
        public const string aDateBeginAction = "DateBeginAction";
        /// <summary>
        /// internal value for DateEndAction
        /// </summary>
        public const string aDateEndAction = "DateEndAction";
        /// <summary>
        /// internal value for PostalIndex
        /// </summary>
        public const string aPostalIndex = "PostalIndex";
        /// <summary>
        /// internal value for EhrRus8bbd9qiel9
        /// </summary>
        public const string pEhrRus8bbd9qiel9 = "EhrRus8bbd9qiel9";
        /// <summary>
        /// internal value for EhrRusTlnrcvoj09
        /// </summary>
        public const string pEhrRusTlnrcvoj09 = "EhrRusTlnrcvoj09";
        /// <summary>
        /// internal value for EhrRusBol18hmunf
        /// </summary>
        public const string pEhrRusBol18hmunf = "EhrRusBol18hmunf";
        /// <summary>
        /// internal value for EhrRusJ5PHS5F9RA
        /// </summary>
        public const string pEhrRusJ5PHS5F9RA = "EhrRusJ5PHS5F9RA";
        /// <summary>
        /// internal value for FullADDR
        /// </summary>
        public const string pFullADDR = "FullADDR";
        /// <summary>
        /// internal value for CardNote
        /// </summary>
        public const string pCardNote = "CardNote";
        /// <summary>
        /// Business object description
        /// </summary>
        public const string ObjectDescription = "Сведения об источнике оплаты";
        /// <summary>
        /// Entity internal name
        /// </summary>
        public const string _Entity = "AKUZ.CDA_PAYMENT_SOURCE_INFO";

        /// <summary>
        /// Создание нового объекта CDA_PAYMENT_SOURCE_INFO
        /// </summary>
        public CDA_PAYMENT_SOURCE_INFO() : base("AKUZ.CDA_PAYMENT_SOURCE_INFO")
        {
        }

        /// <summary>
        /// Создание нового объекта CDA_PAYMENT_SOURCE_INFO
        /// </summary>
        /// <param name="DataName">Имя текущей инокарнации объекта, по которой будут определяться ИД объекта описания и срез по которому будет браться значение объекта описания</param>
        protected CDA_PAYMENT_SOURCE_INFO(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Внутренний конструктор для механизмов создания объектов и работы с Popup-элементами.
        /// </summary>
        protected CDA_PAYMENT_SOURCE_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Инициализация экземпляра
        /// </summary>
        protected CDA_PAYMENT_SOURCE_INFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Создание объекта (вызываетмся на сервере в момент получения объекта с клиента).
        /// </summary>
        /// <param name="od">Описание объекта, значение которого будет считываться.</param>
        /// <param name="apartment">Срез, по которому осуществляется считывание значения объекта.</param>
        /// <param name="pkValue">Значение первичного ключа.</param>
        /// <returns>Созданный объект</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Overridden so the framework gets this concrete type back when it builds an object
            // from a known description, apartment and primary key.
            return new CDA_PAYMENT_SOURCE_INFO(od, apartment, pkValue);
        }

        /// <summary>
        /// Создание стандартного нового объекта бизнес-уровня.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes DataName on unchanged. The new object is then tied to the same description
            // and apartment name as the one that created it.
            return new CDA_PAYMENT_SOURCE_INFO(DataName);
        }

        /// <summary>
        /// Primary key field. Every accessor below looks its field up by its constant, so each
        /// constant must equal the stored attribute name.
        /// </summary>
        public GuidField CdaPaymentSourceInfoID
        {
            get { return (GuidField)Fields[aCdaPaymentSourceInfoID]; }
        }

        /// <summary>
        /// Номер документа, подтверждающий источник оплаты
        /// </summary>
        public StringField DocNumber
        {
            get { return (StringField)Fields[aDocNumber]; }
        }

        /// <summary>
        /// ИНН
        /// </summary>
        public StringField INN
        {
            get { return (StringField)Fields[aINN]; }
        }

        /// <summary>
        /// ИД компании, в которой пациент застрахован по ОМС
        /// </summary>
        public StringField InsuranceCompanyId
        {
            get { return (StringField)Fields[aInsuranceCompanyId]; }
        }

        public StringField InsuranceCompanyIdExtension
        {
            get { return (StringField)Fields[aInsuranceCompanyIdExtension]; }
        }

        /// <summary>
        /// Наименование компании, в которой пациент застрахован по ОМС
        /// </summary>
        public StringField InsuranceCompanyName
        {
            get { return (StringField)Fields[aInsuranceCompanyName]; }
        }

        /// <summary>
        /// Телефон компании-страхователя
        /// </summary>
        public StringField InsuranceCompanyPhone
        {
            get { return (StringField)Fields[aInsuranceCompanyPhone]; }
        }

        /// <summary>
        /// Адрес регистрации страхователя
        /// </summary>
        public StringField AddressText
        {
            get { return (StringField)Fields[aAddressText]; }
        }

        /// <summary>
        /// Серия документа, подтверждающий источник оплаты
        /// </summary>
        public StringField DocSeries
        {
            get { return (StringField)Fields[aDocSeries]; }
        }

        /// <summary>
        /// Дата выдачи
        /// </summary>
        public DateTimeField DateBeginAction
        {
            get { return (DateTimeField)Fields[aDateBeginAction]; }
        }

        /// <summary>
        /// Дата окончания действия документа документ
        /// </summary>
        public DateTimeField DateEndAction
        {
            get { return (DateTimeField)Fields[aDateEndAction]; }
        }

        /// <summary>
        /// Индекс
        /// </summary>
        public StringField PostalIndex
        {
            get { return (StringField)Fields[aPostalIndex]; }
        }

        /// <summary>
        /// Reference properties cast Fields[...].Value to the target type. A field with no link
        /// holds null, which passes the cast, and InternalValidate treats that null as not filled.
        /// </summary>
        public EHR_RUS_8BBD9QIEL9 EhrRus8bbd9qiel9
        {
            get { return (EHR_RUS_8BBD9QIEL9)this.Fields[pEhrRus8bbd9qiel9].Value; }
            set { this.Fields[pEhrRus8bbd9qiel9].Value = value; }
        }

        /// <summary>
        /// Код документа, подтверждающий источник оплаты
        /// </summary>
        public EHR_RUS_TLNRCVOJ09 EhrRusTlnrcvoj09
        {
            get { return (EHR_RUS_TLNRCVOJ09)this.Fields[pEhrRusTlnrcvoj09].Value; }
            set { this.Fields[pEhrRusTlnrcvoj09].Value = value; }
        }

        /// <summary>
        /// Реквизиты документа
        /// </summary>
        public EHR_RUS_BOL18HMUNF EhrRusBol18hmunf
        {
            get { return (EHR_RUS_BOL18HMUNF)this.Fields[pEhrRusBol18hmunf].Value; }
            set { this.Fields[pEhrRusBol18hmunf].Value = value; }
        }

        /// <summary>
        /// Тип страхователя
        /// </summary>
        public EHR_RUS_J5PHS5F9RA EhrRusJ5PHS5F9RA
        {
            get { return (EHR_RUS_J5PHS5F9RA)this.Fields[pEhrRusJ5PHS5F9RA].Value; }
            set { this.Fields[pEhrRusJ5PHS5F9RA].Value = value; }
        }

        public FullADDR FullADDR
        {
            get { return (FullADDR)this.Fields[pFullADDR].Value; }
            set { this.Fields[pFullADDR].Value = value; }
        }

        public CARD_NOTE CardNote
        {
            get { return (CARD_NOTE)this.Fields[pCardNote].Value; }
            set { this.Fields[pCardNote].Value = value; }
        }

        /// <summary>
        /// Статическая фабрика для создания или получения объекта
        /// </summary>
        /// <param name="isNew">Создает новый объект (не извлекая его с хранилища)</param>
        /// <param name="apartment">Срез, с которым требуется считать объект</param>
        public static CDA_PAYMENT_SOURCE_INFO GetInstance(bool isNew = true, Apartment apartment = null)
        {
			// Without an apartment the inherited static lookup is used; otherwise the apartment
			// creates or reads the object. Both go by _Entity, which must equal the name passed by
			// the public constructor.
			if (apartment == null)
                return (CDA_PAYMENT_SOURCE_INFO)GetInstance(_Entity, isNew);
            return (CDA_PAYMENT_SOURCE_INFO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Статическая фабрика для получения объекта с заранее известным ключом
        /// </summary>
        /// <param name="primaryKey">Известный первичный ключ</param>
        /// <param name="apartment">Срез, с которым требуется считать объект</param>
        public static CDA_PAYMENT_SOURCE_INFO GetInstance(object primaryKey, Apartment apartment = null)
        {
			// Same split as above, but for an existing object whose primary key is already known.
			if (apartment == null)
                return (CDA_PAYMENT_SOURCE_INFO)GetInstance(_Entity, primaryKey);
            return (CDA_PAYMENT_SOURCE_INFO)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// internal value for siaCdaPaymentSourceInfoID
        /// </summary>
		public readonly static StepString siaCdaPaymentSourceInfoID = new StepString(aCdaPaymentSourceInfoID);
        /// <summary>
        /// internal value for siaDocNumber
        /// </summary>
		public readonly static StepString siaDocNumber = new StepString(aDocNumber);
        /// <summary>
        /// internal value for siaINN
        /// </summary>
		public readonly static StepString siaINN = new StepString(aINN);
        /// <summary>
        /// internal value for siaInsuranceCompanyId
        /// </summary>
		public readonly static StepString siaInsuranceCompanyId = new StepString(aInsuranceCompanyId);
        /// <summary>
        /// internal value for siaInsuranceCompanyIdExtension
        /// </summary>
		public readonly static StepString siaInsuranceCompanyIdExtension = new StepString(aInsuranceCompanyIdExtension);
        /// <summary>
        /// internal value for siaInsuranceCompanyName
        /// </summary>
		public readonly static StepString siaInsuranceCompanyName = new StepString(aInsuranceCompanyName);
        /// <summary>
        /// internal value for siaInsuranceCompanyPhone
        /// </summary>
		public readonly static StepString siaInsuranceCompanyPhone = new StepString(aInsuranceCompanyPhone);
        /// <summary>
        /// internal value for siaAddressText
        /// </summary>
		public readonly static StepString siaAddressText = new StepString(aAddressText);
        /// <summary>
        /// internal value for siaDocSeries
        /// </summary>
		public readonly static StepString siaDocSeries = new StepString(aDocSeries);
        /// <summary>
        /// internal value for siaDateBeginAction
        /// </summary>
		public readonly static StepString siaDateBeginAction = new StepString(aDateBeginAction);
        /// <summary>
        /// internal value for siaDateEndAction
        /// </summary>
		public readonly static StepString siaDateEndAction = new StepString(aDateEndAction);
        /// <summary>
        /// internal value for siaPostalIndex
        /// </summary>
		public readonly static StepString siaPostalIndex = new StepString(aPostalIndex);
        /// <summary>
        /// internal value for sipEhrRus8bbd9qiel9
        /// </summary>
		public readonly static StepString sipEhrRus8bbd9qiel9 = new StepString(pEhrRus8bbd9qiel9);
        /// <summary>
        /// internal value for sipEhrRusTlnrcvoj09
        /// </summary>
		public readonly static StepString sipEhrRusTlnrcvoj09 = new StepString(pEhrRusTlnrcvoj09);
        /// <summary>
        /// internal value for sipEhrRusBol18hmunf
        /// </summary>
		public readonly static StepString sipEhrRusBol18hmunf = new StepString(pEhrRusBol18hmunf);
        /// <summary>
        /// internal value for sipEhrRusJ5PHS5F9RA
        /// </summary>
		public readonly static StepString sipEhrRusJ5PHS5F9RA = new StepString(pEhrRusJ5PHS5F9RA);
        /// <summary>
        /// internal value for sipFullADDR
        /// </summary>
		public readonly static StepString sipFullADDR = new StepString(pFullADDR);
        /// <summary>
        /// internal value for sipCardNote
        /// </summary>
		public readonly static StepString sipCardNote = new StepString(pCardNote);

        /// <summary>
        /// Получение списка обязательных атрибутов для работы бизнес-объекта
        /// </summary>
        /// <param name="context">Тип использования атрибутов (открытие сессии или валидация)</param>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Other contexts get only the base list. The validation context adds the attributes
            // and paths that InternalValidate reads, so keep this list in step with the fields
            // checked there.
            PathsCollection result = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                result.Add(sipEhrRusTlnrcvoj09);
                // InternalValidate reads IdEHR of the linked EhrRusBol18hmunf object, so this path
                // reaches one level into that link rather than only naming it.
                result.Add(new Path(sipEhrRusBol18hmunf, EHR_RUS_BOL18HMUNF.siaIdEHR));
                result.Add(siaDocNumber);
                result.Add(siaINN);
                result.Add(siaInsuranceCompanyIdExtension);
                result.Add(siaInsuranceCompanyId);
                result.Add(siaInsuranceCompanyPhone);
                result.Add(siaInsuranceCompanyName);
                result.Add(siaAddressText);
                result.Add(sipEhrRusJ5PHS5F9RA);
                result.Add(sipFullADDR);
                result.Add(sipCardNote);
                result.Add(siaDateBeginAction);
                result.Add(siaDateEndAction);
            }
            return result;
        }

        /// <summary>
        /// Внутреняя процедура валидации. Может быть перегружена в наследниках.
        /// </summary>
        /// <param name="context">Контекст валидации.</param>
        /// <returns>Коллекция замечаний после выполнения валидации</returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // The rules below only add messages to the base result and never remove one. Several
            // rules can flag the same field (EhrRusTlnrcvoj09, DocNumber, DateBeginAction,
            // DateEndAction), and all of them write the same text.
            var result = base.InternalValidate(context);
            // Rule 1: for these seven card-note types EhrRusTlnrcvoj09 is required whatever else
            // is filled. A null CardNote matches none of the is checks, so the rule then does not
            // apply; a subclass of a listed type does match.
            if (CardNote is CN_CDA_NO_CONTRAINDICATIONS_SPORT ||
                CardNote is CN_CDA_DISPENSARY_STATUS ||
                CardNote is CN_CDA_POOL ||
                CardNote is CN_CDA_SANATORIUM_TREATMENT_CERTIFICATE ||
                CardNote is CN_CDA_ABSENCE_CONTACTS_INFECTIOUS ||
                CardNote is CN_CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS ||
                CardNote is CN_CDA_MINOR_PHYSICAL_EDUCATION)
            {
                if (EhrRusTlnrcvoj09 == null)
                {
                    result[this, sipEhrRusTlnrcvoj09] = "Обязательное поле";
                }
            }
            // Rule 2: once any document detail is entered (EhrRusBol18hmunf, DocNumber or INN),
            // EhrRusTlnrcvoj09 is required too. A record with all three empty passes this rule.
            if (EhrRusBol18hmunf != null || !DocNumber.IsEmpty || !INN.IsEmpty)
            {
                if (EhrRusTlnrcvoj09 == null)
                {
                    result[this, sipEhrRusTlnrcvoj09] = "Обязательное поле";
                }
            }
            // Rule 3: InsuranceCompanyId and InsuranceCompanyIdExtension come as a pair, both or
            // neither. For example, Id filled with Extension empty gives one message, on
            // Extension; both empty gives none.
            if (!InsuranceCompanyIdExtension.IsEmpty || !InsuranceCompanyId.IsEmpty)
            {
                if (InsuranceCompanyIdExtension.IsEmpty)
                {
                    result[this, siaInsuranceCompanyIdExtension] = "Обязательное поле";
                }
                if (InsuranceCompanyId.IsEmpty)
                {
                    result[this, siaInsuranceCompanyId] = "Обязательное поле";
                }
            }
            // Rule 4: any insurer detail, the address items included, makes InsuranceCompanyName
            // required. InsuranceCompanyPhone on its own triggers only this name check.
            if (!InsuranceCompanyIdExtension.IsEmpty || !InsuranceCompanyId.IsEmpty || !InsuranceCompanyPhone.IsEmpty || !InsuranceCompanyName.IsEmpty || !AddressText.IsEmpty || EhrRusJ5PHS5F9RA != null || FullADDR != null)
            {
                if (InsuranceCompanyName.IsEmpty)
                {
                    result[this, siaInsuranceCompanyName] = "Обязательное поле";
                }
                // Rule 5: any of AddressText, EhrRusJ5PHS5F9RA or FullADDR requires both
                // AddressText and EhrRusJ5PHS5F9RA, while FullADDR itself is never required. For
                // example, only FullADDR set yields three messages: name, AddressText and
                // EhrRusJ5PHS5F9RA.
                if (!AddressText.IsEmpty || EhrRusJ5PHS5F9RA != null || FullADDR != null)
                {
                    if (AddressText.IsEmpty)
                    {
                        result[this, siaAddressText] = "Обязательное поле";
                    }
                    if (EhrRusJ5PHS5F9RA == null)
                    {
                        result[this, sipEhrRusJ5PHS5F9RA] = "Обязательное поле";
                    }
                }
            }
            // Rule 6: a linked EhrRusBol18hmunf needs a start date and a document number. Dates
            // are tested with IsNull and strings with IsEmpty.
            if (EhrRusBol18hmunf != null)
            {
                if (DateBeginAction.IsNull)
                {
                    result[this, siaDateBeginAction] = "Обязательное поле";
                }
                if (DocNumber.IsEmpty)
                {
                    result[this, siaDocNumber] = "Обязательное поле";
                }
                // DateEndAction becomes required only for this card-note type and only for the two
                // IdEHR values below. Any other value leaves the end date optional.
                if (CardNote is CN_CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3)
                {
                    if (EhrRusBol18hmunf.IdEHR.Value == 1 || // Направление на инструментальное исследование, выданное врачом
                        EhrRusBol18hmunf.IdEHR.Value == 4)   // Талон, выданный в порядке, установленном нормативными актами уполномоченных федеральных органов исполнительной власти
                    {
                        if (DateEndAction.IsNull)
                        {
                            result[this, siaDateEndAction] = "Обязательное поле";
                        }
                    }
                }
            }

            // Разрешение на хранение и ношение КПО по форме № 002-ЛРО
            if (CardNote is CN_CDA_WEAPON)
            {
                // Rule 7: for this card-note type all four fields are required unconditionally,
                // even when nothing else is entered. It overlaps Rules 2 and 6 but does not depend
                // on them.
                if (EhrRusTlnrcvoj09 == null)
                {
                    result[this, sipEhrRusTlnrcvoj09] = "Обязательное поле";
                }
                if (DocNumber.IsEmpty)
                {
                    result[this, siaDocNumber] = "Обязательное поле";
                }
                if (DateBeginAction.IsNull)
                {
                    result[this, siaDateBeginAction] = "Обязательное поле";
                }
                if (DateEndAction.IsNull)
                {
                    result[this, siaDateEndAction] = "Обязательное поле";
                }
            }

            return result;
        }
    }
}
