using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Common;
using System;
using AKUZ.Entities;
using EHR.Entities;
using STOR;
using PriteTra;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Заключение
    /// </summary>
    [System.Serializable]
    public class CDA_SECTION_RESINFO_SANATORY_CARD : AKUZDataObject
    {
        #region Constants
        /// <summary>
        /// Поле "Санаторий"
        /// </summary>
        public const string aSanatoryName = "SanatoryName";
        /// <summary>
        /// Поле "Признак проведения курса лечения"
        /// </summary>
        public const string aSanatoryTreatmSign = "SanatoryTreatmSign";
        /// <summary>
        /// Поле "Количество дней"
        /// </summary>
        public const string aTreatmentDuration = "TreatmentDuration";
        /// <summary>
        /// Поле "Номер путевки"
        /// </summary>
        public const string aTicketNumber = "TicketNumber";
        /// <summary>
        /// Поле "Уникальный основной ключ Справка о санаторно-курортном лечении"
        /// </summary>
        public const string aCdaSectionResinfoSanatoryCardID = "CdaSectionResinfoSanatoryCardID";
        /// <summary>
        /// Поле "Документ с санаторно-курортной картой"
        /// </summary>
        public const string pCdaDocumentSanatoryCard = "CdaDocumentSanatoryCard";
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Заключение";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_RESINFO_SANATORY_CARD";
        #endregion Constants


        #region Constructors
        /// <summary>
        /// Конструктор
        /// </summary>
        public CDA_SECTION_RESINFO_SANATORY_CARD()
            : base(_Entity)
        {
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Понятное имя</param>
        protected CDA_SECTION_RESINFO_SANATORY_CARD(string DataName)
            : base(DataName)
        {
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="apartment">Квартира или NULL</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected CDA_SECTION_RESINFO_SANATORY_CARD(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        { }
        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_SECTION_RESINFO_SANATORY_CARD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }/// <summary>
        /// Фабричный метод
        /// </summary>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="apartment">Квартира или NULL</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Must return this class so the GetInstance casts hold. It is also what lets
            // subclasses be told apart in InternalValidate.
            return new CDA_SECTION_RESINFO_SANATORY_CARD(od, apartment, pkValue);
        }

        /// <summary>
        /// Фабричный метод
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes DataName on, so the new object keeps the entity name of the one that produced
            // it.
            return new CDA_SECTION_RESINFO_SANATORY_CARD(DataName);
        }
        #endregion Constructors

        #region Expression Steps
        /// <summary>
        /// Путь до Санаторий
        /// </summary>
        public static readonly StepString siaSanatoryName = new StepString("SanatoryName");
        /// <summary>
        /// Путь до Признак проведения курса лечения
        /// </summary>
        public static readonly StepString siaSanatoryTreatmSign = new StepString("SanatoryTreatmSign");
        /// <summary>
        /// Путь до Количество дней
        /// </summary>
        public static readonly StepString siaTreatmentDuration = new StepString("TreatmentDuration");
        /// <summary>
        /// Путь до Номер путевки
        /// </summary>
        public static readonly StepString siaTicketNumber = new StepString("TicketNumber");
        /// <summary>
        /// Путь до Уникальный основной ключ Справка о санаторно-курортном лечении
        /// </summary>
        public static readonly StepString siaCdaSectionResinfoSanatoryCardID = new StepString("CdaSectionResinfoSanatoryCardID");
        /// <summary>
        /// Путь до Документ с санаторно-курортной картой
        /// </summary>
        public static readonly StepString sipCdaDocumentSanatoryCard = new StepString("CdaDocumentSanatoryCard");
        #endregion Expression Steps

        #region Properties
        /// <summary>
        /// Поле
        /// </summary>
        public StringField SanatoryName
        {
            get { return (StringField)Fields[aSanatoryName]; }
        }
        /// <summary>
        /// Поле
        /// </summary>
        public BoolField SanatoryTreatmSign
        {
            // Starts as false on initialization, not empty. Validation never reports it as
            // missing.
            get { return (BoolField)Fields[aSanatoryTreatmSign]; }
        }
        /// <summary>
        /// Поле
        /// </summary>
        public StringField TreatmentDuration
        {
            // The number of days is kept as text. Nothing here checks that it is numeric or in any
            // range.
            get { return (StringField)Fields[aTreatmentDuration]; }
        }
        /// <summary>
        /// Поле
        /// </summary>
        public StringField TicketNumber
        {
            // Ticket number as text, with no format check in this class.
            get { return (StringField)Fields[aTicketNumber]; }
        }
        /// <summary>
        /// Поле
        /// </summary>
        public GuidField CdaSectionResinfoSanatoryCardID
        {
            get { return (GuidField)Fields[aCdaSectionResinfoSanatoryCardID]; }
        }
        /// <summary>
        /// Поле
        /// </summary>
        public CDA_DOCUMENT_SANATORY_CARD CdaDocumentSanatoryCard
        {
            // Link to the owning document. It is required for this class but not for the child
            // card subclass.
            get { return (CDA_DOCUMENT_SANATORY_CARD)Fields[pCdaDocumentSanatoryCard].Value; }
            set { Fields[pCdaDocumentSanatoryCard].Value = value; }
        }
        #endregion Properties

        #region Load/Create
        /// <summary>
        /// Получить экземпляр объекта для работы
        /// </summary>
        /// <param name="isNew">Новый или считанный</param>
        /// <param name="apartment">Квартира, привязки к которой должен содержать объект позднее связывания</param>
        public static new CDA_SECTION_RESINFO_SANATORY_CARD GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the instance comes from the global lookup. Otherwise it is bound
            // to the given apartment.
            if (apartment == null)
                return (CDA_SECTION_RESINFO_SANATORY_CARD)GetInstance("AKUZ.CDA_SECTION_RESINFO_SANATORY_CARD", isNew);
            else
                return (CDA_SECTION_RESINFO_SANATORY_CARD)apartment.GetInstance("AKUZ.CDA_SECTION_RESINFO_SANATORY_CARD", isNew);
        }
        /// <summary>
        /// Получить экземпляр объекта и считать его
        /// </summary>
        /// <param name="primaryKey">значение первичного ключа</param>
        /// <param name="apartment">Квартира, привязки к которой должен содержать объект позднее связывания</param>
        public static new CDA_SECTION_RESINFO_SANATORY_CARD GetInstance(Object primaryKey, Apartment apartment = null)
        {
            // Loads by primary key, with the same apartment rule as the overload above.
            if (apartment == null)
                return (CDA_SECTION_RESINFO_SANATORY_CARD)GetInstance("AKUZ.CDA_SECTION_RESINFO_SANATORY_CARD", primaryKey);
            else
                return (CDA_SECTION_RESINFO_SANATORY_CARD)apartment.GetInstance("AKUZ.CDA_SECTION_RESINFO_SANATORY_CARD", primaryKey);
        }
        #endregion Load/Create

        #region Initialize

        /// <summary>
        /// Окончательная инициализация
        /// </summary>
        protected override void Initialize()
        {
            // Base initialization runs first so the fields exist before a default is set on them.
            base.Initialize();
            // Every initialized card starts with the treatment flag set to false rather than
            // empty.
            SanatoryTreatmSign.Value = false;
        }
        #endregion Initialize

        #region Required Attributes
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection res = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                // The document link is requested during validation so InternalValidate can read
                // it. It is requested for the child subclass too, even though that subclass skips
                // the check.
                res.Add(sipCdaDocumentSanatoryCard);
            }
            return res;
        }
        #endregion Required Attributes
        #region Validating
        /// <summary>
        /// Внутренний метод валидации
        /// </summary>
        /// <param name="context">Контекст валидации</param>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection res = base.InternalValidate(context);
            // Instances of CDA_SECTION_RESINFO_CHILD_SAN_CARD skip the missing-document error.
            // Every other instance of this class gets it when the link is null.
            if (!(this is CDA_SECTION_RESINFO_CHILD_SAN_CARD) && CdaDocumentSanatoryCard == null)
                res[this, sipCdaDocumentSanatoryCard] = "Отсутствует привязка к документу";
            return res;
        }
        #endregion Validating
    }
}
