using System;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    /// <summary>
    /// Класс сущности "Льготные категории по  федеральным справочникам"
    /// </summary>
    [Serializable]
    public class CDA_PREFERENTIAL_CATEGORY : AKUZDataObject
    {
        #region Конструкторы сущности CDA_PREFERENTIAL_CATEGORY
        /// <summary>
        /// Конструктор экземпляра сущности на основе имени объекта данных
        /// </summary>
        public CDA_PREFERENTIAL_CATEGORY() : base(_Entity) { }
        
        /// <summary>
        /// Конструктор экземпляра сущности на основе имени объекта данных
        /// </summary>
        /// <param name="DataName">Имя объекта данных</param>
        protected CDA_PREFERENTIAL_CATEGORY(string DataName): base(DataName) { }
        
        /// <summary>
        /// Конструктор экземпляра сущности на основе описания объекта,
        /// экземпляра апартамента и значения первичного ключа
        /// </summary>
        /// <param name="od">Описания объекта</param>
        /// <param name="apartment">Экземпляр апартамента</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_PREFERENTIAL_CATEGORY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор сущности для сериализации и передачи через .NET remoting
        /// </summary>
        /// <param name="info">Сериализованные данные объекта</param>
        /// <param name="context">Объект, содержащий контекстную информацию, для такого потока сериализации</param>
        protected CDA_PREFERENTIAL_CATEGORY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion

        #region Визиторы состояния
        #endregion

        #region Реализация виртуальных методов BaseObject
        /// <summary>
        /// Создание экземпляра сущности с извлечением данных из базы данных
        /// </summary>
        /// <param name="od">Описание данных для создания нового объекта</param>
        /// <param name="apartment">Апартамент для создания сущности</param>
        /// <param name="pkValue">Первичный ключ с извлекаемыми данными</param>
        /// <returns>Возвращает экземпляр сущности</returns>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Must return CDA_PREFERENTIAL_CATEGORY itself. Both GetInstance overloads cast to
            // this class, and a C# cast throws InvalidCastException for any other type. The
            // description, apartment and key go to the loading constructor unchanged, so
            // DateBegin, DateEnd and the two links are not set or checked here.
            return new CDA_PREFERENTIAL_CATEGORY(od, apartment, pkValue);
        }

        /// <summary>
        /// Создание экземпляра сущности
        /// </summary>
        /// <returns>Возвращает экземпляр сущности</returns>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Creates the copy under this instance's DataName rather than _Entity. A derived class
            // that passes its own data name to the protected string constructor keeps that name in
            // every copy. Replacing DataName with _Entity would give such copies the base entity
            // name.
            return new CDA_PREFERENTIAL_CATEGORY(DataName);
        }
        #endregion

        #region Методы, реализующие работу с БД
        #endregion

        #region Поля
        /// <summary>
        /// Ключевое поле "Уникальный идентификатор льготной категории"
        /// </summary>
        public GuidField CdaPreferentialCategoryID { get { return (GuidField)Fields[aCdaPreferentialCategoryID]; } }
        /// <summary>
        /// Поле "Дата/время начала"
        /// </summary>
        public DateTimeField DateBegin { get { return (DateTimeField)Fields[aDateBegin]; } }
        /// <summary>
        /// Поле "Дата/время окончания"
        /// </summary>
        public DateTimeField DateEnd { get { return (DateTimeField)Fields[aDateEnd]; } }
        #endregion

        #region Свойства
        /// <summary>
        /// Ссылка "Федеральный классификатор льготных категорий граждан (OID = 1.2.643.5.1.13.2.1.1.725)"
        /// </summary>
        public EHR.Entities.EHR_RUS_QJKK2UVPCU EhrRusQjkk2uvpcu { get { return (EHR.Entities.EHR_RUS_QJKK2UVPCU)Fields[pEhrRusQjkk2uvpcu].Value; } set { Fields[pEhrRusQjkk2uvpcu].Value = value; } }
        /// <summary>
        /// Ссылка "Раздел сводной выписки Социальная сфера"
        /// </summary>
        public CDA_SECTION_SOCANAM CdaSectionSocanam { get { return (CDA_SECTION_SOCANAM)Fields[pCdaSectionSocanam].Value; } set { Fields[pCdaSectionSocanam].Value = value; } }
        #endregion

        #region Атрибуты
        /// <summary>
        /// Уникальный идентификатор льготной категории
        /// </summary>
        public const string aCdaPreferentialCategoryID = "CdaPreferentialCategoryID";
        /// <summary>
        /// Атрибут "Дата/время начала"
        /// </summary>
        public const string aDateBegin = "DateBegin";
        /// <summary>
        /// Атрибут "Дата/время окончания"
        /// </summary>
        public const string aDateEnd = "DateEnd";
        #endregion

        #region Ссылки
        /// <summary>
        /// Ссылка на Федеральный классификатор льготных категорий граждан (OID = 1.2.643.5.1.13.2.1.1.725)
        /// </summary>
        /// <remarks>Параметры обязательности + OnDelete = Restrict</remarks>
        public const string pEhrRusQjkk2uvpcu = "EhrRusQjkk2uvpcu";

        /// <summary>
        /// Ссылка на Раздел сводной выписки Социальная сфера
        /// </summary>
        /// <remarks>Параметры обязательности + OnDelete = Restrict</remarks>
        public const string pCdaSectionSocanam = "CdaSectionSocanam";
        #endregion

        #region Общие сведения об объектах данных
        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string ObjectDescription = "Льготные категории по  федеральным справочникам";

        /// <summary>
        /// Символьная константа сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_PREFERENTIAL_CATEGORY";
        #endregion

        #region Методы для работы с экземплярами сущности

        #region GetInstance
        /// <summary>
        /// Метод возвращает ссылку на экземпляр класса.
        /// </summary>
        /// <param name="isNew">Признак создания нового объекта</param>
        /// <param name='apartment'>Апартамент</param>
        public static CDA_PREFERENTIAL_CATEGORY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // isNew defaults to true, so a call with no arguments asks for a new object. A null
            // apartment routes the request to the static BaseObject.GetInstance; any other
            // apartment serves it. Both branches use _Entity, "AKUZ.CDA_PREFERENTIAL_CATEGORY".
            // This overload is chosen only for a bool argument; a key of any other type, even a
            // boxed bool, selects the overload below.
            if (apartment == null)
                return (CDA_PREFERENTIAL_CATEGORY)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_PREFERENTIAL_CATEGORY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Метод возвращает ссылку на казанный экземпляр класса данных.
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name='apartment'>Апартамент</param>
        public static CDA_PREFERENTIAL_CATEGORY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // The key is handed on as object with no conversion to the CdaPreferentialCategoryID
            // GuidField. Routing follows the same apartment test as above. If the callee returns
            // null, the cast passes null through. A result of another class throws
            // InvalidCastException at this cast.
            if (apartment == null)
                return (CDA_PREFERENTIAL_CATEGORY)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_PREFERENTIAL_CATEGORY)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #endregion

        #region Выражения
        /// <summary>
        /// Выражение для получения поля "Уникальный идентификатор льготной категории"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaPreferentialCategoryID = new PriteTra.Expression.StepString("CdaPreferentialCategoryID");
        /// <summary>
        /// Выражение для получения поля "Дата/время начала"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaDateBegin = new PriteTra.Expression.StepString("DateBegin");
        /// <summary>
        /// Выражение для получения поля "Дата/время окончания"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaDateEnd = new PriteTra.Expression.StepString("DateEnd");
        /// <summary>
        /// Выражение для получения поля "Федеральный классификатор льготных категорий граждан (OID = 1.2.643.5.1.13.2.1.1.725)"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusQjkk2uvpcu = new PriteTra.Expression.StepString("EhrRusQjkk2uvpcu");
        /// <summary>
        /// Выражение для получения поля "Раздел сводной выписки Социальная сфера"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaSectionSocanam = new PriteTra.Expression.StepString("CdaSectionSocanam");
        #endregion
    }
}
