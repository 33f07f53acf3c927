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
    public class CDA_SECTION_RESINFO_TELE : AKUZDataObject
    {
        #region Constants
        /// <summary>
        /// Поле "Заключение"
        /// </summary>
        public const string aConclusion = "Conclusion";
        /// <summary>
        /// Поле "Рекомендации"
        /// </summary>
        public const string aRecommendations = "Recommendations";
        /// <summary>
        /// Поле "Секция заключения телемедицинской консультации"
        /// </summary>
        public const string aCdaSectionResinfoTeleID = "CdaSectionResinfoTeleID";
        /// <summary>
        /// Поле "Код MKB"
        /// </summary>
        public const string aMkbCode = "MkbCode";
        /// <summary>
        /// Поле "Телемедицинская консультация"
        /// </summary>
        public const string pCdaTeleconsultation = "CdaTeleconsultation";
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Заключение";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_RESINFO_TELE";
        #endregion Constants


        #region Constructors
        /// <summary>
        /// Конструктор
        /// </summary>
        public CDA_SECTION_RESINFO_TELE()
            : base(_Entity)
        {
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Понятное имя</param>
        protected CDA_SECTION_RESINFO_TELE(string DataName)
            : base(DataName)
        {
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="apartment">Квартира или NULL</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected CDA_SECTION_RESINFO_TELE(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        { }
        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_SECTION_RESINFO_TELE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }/// <summary>
        /// Фабричный метод
        /// </summary>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="apartment">Квартира или NULL</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Must return this class. Subclasses such as the research section override it, so each
            // keeps its own type.
            return new CDA_SECTION_RESINFO_TELE(od, apartment, pkValue);
        }

        /// <summary>
        /// Фабричный метод
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes DataName on, so the new object keeps the entity name of the one that produced
            // it.
            return new CDA_SECTION_RESINFO_TELE(DataName);
        }
        #endregion Constructors

        #region Expression Steps
        /// <summary>
        /// Путь до Заключение
        /// </summary>
        public static readonly StepString siaConclusion = new StepString("Conclusion");
        /// <summary>
        /// Путь до Рекомендации
        /// </summary>
        public static readonly StepString siaRecommendations = new StepString("Recommendations");
        /// <summary>
        /// Путь до Секция заключения телемедицинской консультации
        /// </summary>
        public static readonly StepString siaCdaSectionResinfoTeleID = new StepString("CdaSectionResinfoTeleID");
        /// <summary>
        /// Путь до Код MKB
        /// </summary>
        public static readonly StepString siaMkbCode = new StepString("MkbCode");
        /// <summary>
        /// Путь до Телемедицинская консультация
        /// </summary>
        public static readonly StepString sipCdaTeleconsultation = new StepString("CdaTeleconsultation");
        #endregion Expression Steps

        #region Properties
        /// <summary>
        /// Поле
        /// </summary>
        public StringField Conclusion
        {
            // Conclusion text, with no emptiness check in this class.
            get { return (StringField)Fields[aConclusion]; }
        }
        /// <summary>
        /// Поле
        /// </summary>
        public StringField Recommendations
        {
            // Recommendations text, with no emptiness check in this class.
            get { return (StringField)Fields[aRecommendations]; }
        }
        /// <summary>
        /// Поле
        /// </summary>
        public GuidField CdaSectionResinfoTeleID
        {
            // Guid key of the teleconsultation section.
            get { return (GuidField)Fields[aCdaSectionResinfoTeleID]; }
        }
        /// <summary>
        /// Поле
        /// </summary>
        public StringField MkbCode
        {
            // This field is spelled "MkbCode", unlike "MKBCode" in the route section. The constant
            // and the step must keep this exact spelling.
            get { return (StringField)Fields[aMkbCode]; }
        }
        /// <summary>
        /// Поле
        /// </summary>
        public CDA_TELECONSULTATION CdaTeleconsultation
        {
            // Link to the owning teleconsultation. It is null for research sections, which link to
            // their documents through their own fields.
            get { return (CDA_TELECONSULTATION)Fields[pCdaTeleconsultation].Value; }
            set { Fields[pCdaTeleconsultation].Value = value; }
        }
        #endregion Properties

        #region Load/Create
        /// <summary>
        /// Получить экземпляр объекта для работы
        /// </summary>
        /// <param name="isNew">Новый или считанный</param>
        /// <param name="apartment">Квартира, привязки к которой должен содержать объект позднее связывания</param>
        public static new CDA_SECTION_RESINFO_TELE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the instance comes from the global lookup. Otherwise it is bound
            // to the given apartment.
            if (apartment == null)
                return (CDA_SECTION_RESINFO_TELE)GetInstance("AKUZ.CDA_SECTION_RESINFO_TELE", isNew);
            else
                return (CDA_SECTION_RESINFO_TELE)apartment.GetInstance("AKUZ.CDA_SECTION_RESINFO_TELE", isNew);
        }
        /// <summary>
        /// Получить экземпляр объекта и считать его
        /// </summary>
        /// <param name="primaryKey">значение первичного ключа</param>
        /// <param name="apartment">Квартира, привязки к которой должен содержать объект позднее связывания</param>
        public static new CDA_SECTION_RESINFO_TELE GetInstance(Object primaryKey, Apartment apartment = null)
        {
            // Loads by primary key, with the same apartment rule as the overload above.
            if (apartment == null)
                return (CDA_SECTION_RESINFO_TELE)GetInstance("AKUZ.CDA_SECTION_RESINFO_TELE", primaryKey);
            else
                return (CDA_SECTION_RESINFO_TELE)apartment.GetInstance("AKUZ.CDA_SECTION_RESINFO_TELE", primaryKey);
        }
        #endregion Load/Create
        #region Required Attributes
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection res = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                // The link is requested for this class and for every subclass, including the
                // research section, which then never requires it.
                res.Add(sipCdaTeleconsultation);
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
            // The research subclass is exempt because it proves its document link through its own
            // four fields. Any other instance gets this error when the link is null.
            if (!(this is CDA_SECTION_RESINFO_RESEARCH) && CdaTeleconsultation == null)
                res[this, sipCdaTeleconsultation] = "Отсутствует привязка к документу";
            return res;
        }
        #endregion Validating
    }
}
