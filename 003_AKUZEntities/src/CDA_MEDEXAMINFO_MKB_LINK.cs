using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;

namespace AKUZ.Entities
{
    /// <summary>
    /// Класс данных для объекта "Патология" (CDA_MEDEXAMINFO_MKB_LINK).
    /// </summary>
    [Serializable]
    public class CDA_MEDEXAMINFO_MKB_LINK : AKUZDataObject
    {
        #region Имена атрибутов

        /// <summary>
        /// A pathology record holding an ICD code and its name. The attribute names are keys into
        /// Fields and the source of the step strings below.
        /// </summary>
        public const string aCdaMedexaminfoMkbLinkID = "CdaMedexaminfoMkbLinkID"; // "Ид записи"
        /// <summary>
        /// Code and description are plain strings. Nothing in this class checks their format or
        /// that they agree with each other.
        /// </summary>
        public const string aMkbCode = "MkbCode"; // "Код МКБ"
        public const string aMkbDescription = "MkbDescription"; // "Наименование"

        #endregion

        #region Имена родительских свойств

        /// <summary>
        /// A record can hang off either a check-up event or a risk factors section. This class does
        /// not require either link, because it overrides neither GetRequiredAttributes nor
        /// InternalValidate, so only base rules apply.
        /// </summary>
        public const string pCdaMedexaminfoDsipandpmo = "CdaMedexaminfoDsipandpmo"; // "Мероприятия диспансеризации / ПМО / углубленной диспансеризации"
        public const string pCdaSectionRiskfactorsDsipandpmo = "CdaSectionRiskfactorsDsipandpmo"; // "Факторы риска"

        #endregion

        public const string ObjectDescription = "Патология"; // "Патология"
        /// <summary>
        /// CDA_MEDEXAMINFO_DSIPANDPMO also reads this name when it collects required attributes for
        /// its pathology children, so renaming it changes that parent's validation.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_MEDEXAMINFO_MKB_LINK"; // "AKUZ.CDA_MEDEXAMINFO_MKB_LINK"

        #region Конструкторы

        /// <summary>
        /// Конструктор для создания и работы с основной сущностью объекта
        /// </summary>
        public CDA_MEDEXAMINFO_MKB_LINK() : base("AKUZ.CDA_MEDEXAMINFO_MKB_LINK")
        {
        }

        /// <summary>
        /// Конструктор для создания и работы с наследуемой сущностью объекта
        /// </summary>
        /// <param name="DataName">Внешнее имя объекта</param>
        protected CDA_MEDEXAMINFO_MKB_LINK(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор для создания объекта из кэша
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Сессия</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected CDA_MEDEXAMINFO_MKB_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор для создания объекта при десериализации (для распределенных приложений)
        /// </summary>
        /// <param name="info">Контейнер для сериализации</param>
        /// <param name="context">Описание потока, в который будет осуществляться запись или из которого будет осуществляться чтение данных</param>
        protected CDA_MEDEXAMINFO_MKB_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        #endregion

        #region Создание объекта/коллекции объектов

        /// <summary>
        /// Создает объект для работы с наследуемой сущностью объекта
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Сессия</param>
        /// <param name="pkValue">Первичный ключ</param>
        /// <returns>Объект, унаследованный от данного объекта</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returning this class from the cache path keeps the casts in GetInstance valid.
            return new CDA_MEDEXAMINFO_MKB_LINK(od, apartment, pkValue);
        }

        /// <summary>
        /// Создает объект для работы с наследуемой сущностью объекта
        /// </summary>
        /// <returns>Объект, унаследованный от данного объекта</returns>
        protected override BaseObject KernelGetObject()
        {
            // DataName is passed on, so a derived entity built this way keeps its own name.
            return new CDA_MEDEXAMINFO_MKB_LINK(DataName);
        }

        #endregion

        #region Поля

        /// <summary>
        /// Возвращает поле "Ид записи"
        /// </summary>
        public GuidField CdaMedexaminfoMkbLinkID => (GuidField)Fields[aCdaMedexaminfoMkbLinkID];

        /// <summary>
        /// Возвращает поле "Код МКБ"
        /// </summary>
        public StringField MkbCode => (StringField)Fields[aMkbCode];

        /// <summary>
        /// Возвращает поле "Наименование"
        /// </summary>
        public StringField MkbDescription => (StringField)Fields[aMkbDescription];

        #endregion

        #region Родительские свойства

        /// <summary>
        /// Возвращает и устанавливает свойство "Мероприятия диспансеризации / ПМО / углубленной диспансеризации"
        /// </summary>
        public CDA_MEDEXAMINFO_DSIPANDPMO CdaMedexaminfoDsipandpmo
        {
            get { return (CDA_MEDEXAMINFO_DSIPANDPMO)Fields[pCdaMedexaminfoDsipandpmo].Value; }
            set { Fields[pCdaMedexaminfoDsipandpmo].Value = value; }
        }

        /// <summary>
        /// Возвращает и устанавливает свойство "Факторы риска"
        /// </summary>
        public CDA_SECTION_RISKFACTORS_DSIPANDPMO CdaSectionRiskfactorsDsipandpmo
        {
            get { return (CDA_SECTION_RISKFACTORS_DSIPANDPMO)Fields[pCdaSectionRiskfactorsDsipandpmo].Value; }
            set { Fields[pCdaSectionRiskfactorsDsipandpmo].Value = value; }
        }

        #endregion

        #region Дочерние сущности

        #endregion

        #region GetInstance

        /// <summary>
        /// Метод получения объекта "Патология" (CDA_MEDEXAMINFO_MKB_LINK)
        /// </summary>
        /// <param name="isNew">Передавать в данном параметре "true" для создания нового объекта, а "false" - для подгрузки из БД</param>
        /// <param name="apartment">Сессия, необходимая для создания объекта</param>
        /// <returns>Объект "Патология" (CDA_MEDEXAMINFO_MKB_LINK)</returns>
        public static CDA_MEDEXAMINFO_MKB_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without a session the base static lookup is used. Otherwise the given session
            // creates or loads the object.
            if (apartment == null)
                return (CDA_MEDEXAMINFO_MKB_LINK)GetInstance(_Entity, isNew);
            return (CDA_MEDEXAMINFO_MKB_LINK)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Метод получения объекта "Патология" (CDA_MEDEXAMINFO_MKB_LINK)
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Сессия, необходимая для создания объекта</param>
        /// <returns>Объект "Патология" (CDA_MEDEXAMINFO_MKB_LINK)</returns>
        public static CDA_MEDEXAMINFO_MKB_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_MEDEXAMINFO_MKB_LINK)GetInstance(_Entity, primaryKey);
            return (CDA_MEDEXAMINFO_MKB_LINK)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Шаги путей

        /// <summary>
        /// These static steps are built from the name constants above and shared by all instances.
        /// </summary>
        public static readonly StepString siaCdaMedexaminfoMkbLinkID = new StepString(aCdaMedexaminfoMkbLinkID);
        public static readonly StepString siaMkbCode = new StepString(aMkbCode);
        public static readonly StepString siaMkbDescription = new StepString(aMkbDescription);
        public static readonly StepString sipCdaMedexaminfoDsipandpmo = new StepString(pCdaMedexaminfoDsipandpmo);
        public static readonly StepString sipCdaSectionRiskfactorsDsipandpmo = new StepString(pCdaSectionRiskfactorsDsipandpmo);

        #endregion
    }

}
