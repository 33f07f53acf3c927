using System;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    /// <summary>
    /// Класс сущности "Льготная категория"
    /// </summary>
    [Serializable]
    public class CDA_PREFERENTIAL_CATEGORY_REC : AKUZDataObject
    {
        #region Конструкторы сущности CDA_PREFERENTIAL_CATEGORY_REC
        /// <summary>
        /// Конструктор экземпляра сущности на основе имени объекта данных
        /// </summary>
        public CDA_PREFERENTIAL_CATEGORY_REC() : base(_Entity) { }
        
        /// <summary>
        /// Конструктор экземпляра сущности на основе имени объекта данных
        /// </summary>
        /// <param name="DataName">Имя объекта данных</param>
        protected CDA_PREFERENTIAL_CATEGORY_REC(string DataName): base(DataName) { }
        
        /// <summary>
        /// Конструктор экземпляра сущности на основе описания объекта,
        /// экземпляра апартамента и значения первичного ключа
        /// </summary>
        /// <param name="od">Описания объекта</param>
        /// <param name="apartment">Экземпляр апартамента</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_PREFERENTIAL_CATEGORY_REC(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор сущности для сериализации и передачи через .NET remoting
        /// </summary>
        /// <param name="info">Сериализованные данные объекта</param>
        /// <param name="context">Объект, содержащий контекстную информацию, для такого потока сериализации</param>
        protected CDA_PREFERENTIAL_CATEGORY_REC(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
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
            // Must return CDA_PREFERENTIAL_CATEGORY_REC itself, since both GetInstance overloads
            // cast to that class. A C# cast throws InvalidCastException for any other type. The
            // description, apartment and key are passed straight to the loading constructor;
            // neither link is set or checked here.
            return new CDA_PREFERENTIAL_CATEGORY_REC(od, apartment, pkValue);
        }

        /// <summary>
        /// Создание экземпляра сущности
        /// </summary>
        /// <returns>Возвращает экземпляр сущности</returns>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Uses this instance's DataName rather than _Entity, so a copy made from an instance
            // built under another data name through the protected string constructor keeps that
            // name. The public parameterless constructor is the only one that always uses _Entity.
            return new CDA_PREFERENTIAL_CATEGORY_REC(DataName);
        }
        #endregion

        #region Методы, реализующие работу с БД
        #endregion

        #region Поля
        /// <summary>
        /// Ключевое поле "Идентификатор льготной категории"
        /// </summary>
        public GuidField CdaPreferentialCategorID { get { return (GuidField)Fields[aCdaPreferentialCategorID]; } }
        #endregion

        #region Свойства
        /// <summary>
        /// Ссылка "EHR-RUS: Правовые основания предоставления льгот (OID = 1.2.643.5.1.13.2.1.1.746)"
        /// </summary>
        public EHR.Entities.EHR_RUS_SDO8U3N5RO EhrRusSdo8u3n5ro { get { return (EHR.Entities.EHR_RUS_SDO8U3N5RO)Fields[pEhrRusSdo8u3n5ro].Value; } set { Fields[pEhrRusSdo8u3n5ro].Value = value; } }
        /// <summary>
        /// Ссылка "Раздел сводной выписки Льготы реабилитированным и пострадавшим от политических репрессий"
        /// </summary>
        public CDA_SECTION_PRIVILEGES_REC CdaSectionPrivilegesRec { get { return (CDA_SECTION_PRIVILEGES_REC)Fields[pCdaSectionPrivilegesRec].Value; } set { Fields[pCdaSectionPrivilegesRec].Value = value; } }
        #endregion

        #region Атрибуты
        /// <summary>
        /// Ключевое поле "Идентификатор льготной категории"
        /// </summary>
        public const string aCdaPreferentialCategorID = "CdaPreferentialCategorID";
        #endregion

        #region Ссылки
        /// <summary>
        /// Ссылка на EHR-RUS: Правовые основания предоставления льгот (OID = 1.2.643.5.1.13.2.1.1.746)
        /// </summary>
        /// <remarks>Параметры обязательности + OnDelete = Restrict</remarks>
        public const string pEhrRusSdo8u3n5ro = "EhrRusSdo8u3n5ro";

        /// <summary>
        /// Ссылка на Раздел сводной выписки Льготы реабилитированным и пострадавшим от политических репрессий
        /// </summary>
        /// <remarks>Параметры обязательности + OnDelete = Restrict</remarks>
        public const string pCdaSectionPrivilegesRec = "CdaSectionPrivilegesRec";
        #endregion

        #region Общие сведения об объектах данных
        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string ObjectDescription = "Льготная категория";

        /// <summary>
        /// Символьная константа сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_PREFERENTIAL_CATEGORY_REC";
        #endregion

        #region Методы для работы с экземплярами сущности

        #region GetInstance
        /// <summary>
        /// Метод возвращает ссылку на экземпляр класса.
        /// </summary>
        /// <param name="isNew">Признак создания нового объекта</param>
        /// <param name='apartment'>Апартамент</param>
        public static CDA_PREFERENTIAL_CATEGORY_REC GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // isNew defaults to true, so a call with no arguments asks for a new object. A null
            // apartment routes to the static BaseObject.GetInstance, and any other apartment
            // serves the request itself, both under _Entity. Only a bool argument picks this
            // overload; a key of any other type, even a boxed bool, goes to the overload below.
            if (apartment == null)
                return (CDA_PREFERENTIAL_CATEGORY_REC)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_PREFERENTIAL_CATEGORY_REC)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Метод возвращает ссылку на казанный экземпляр класса данных.
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name='apartment'>Апартамент</param>
        public static CDA_PREFERENTIAL_CATEGORY_REC GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // The key is requested under "AKUZ.CDA_PREFERENTIAL_CATEGORY_REC".
            // CDA_PREFERENTIAL_CATEGORY_INFO uses the same key attribute name,
            // "CdaPreferentialCategorID", yet the entity name passed here decides which entity is
            // asked for. The key is not converted here. A null result passes through the cast as
            // null, and an object of another class throws.
            if (apartment == null)
                return (CDA_PREFERENTIAL_CATEGORY_REC)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_PREFERENTIAL_CATEGORY_REC)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #endregion

        #region Выражения
        /// <summary>
        /// Выражение для получения поля "Идентификатор льготной категории"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaPreferentialCategorID = new PriteTra.Expression.StepString("CdaPreferentialCategorID");
        /// <summary>
        /// Выражение для получения поля "EHR-RUS: Правовые основания предоставления льгот (OID = 1.2.643.5.1.13.2.1.1.746)"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusSdo8u3n5ro = new PriteTra.Expression.StepString("EhrRusSdo8u3n5ro");
        /// <summary>
        /// Выражение для получения поля "Раздел сводной выписки Льготы реабилитированным и пострадавшим от политических репрессий"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaSectionPrivilegesRec = new PriteTra.Expression.StepString("CdaSectionPrivilegesRec");
        #endregion
    }
}
