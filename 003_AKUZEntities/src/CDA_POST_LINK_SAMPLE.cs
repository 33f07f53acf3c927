using System;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    /// <summary>
    /// Класс сущности "Ссылка на сотрудника"
    /// </summary>
    [Serializable]
    public class CDA_POST_LINK_SAMPLE : AKUZDataObject
    {
        #region Конструкторы сущности CDA_POST_LINK_SAMPLE
        /// <summary>
        /// Конструктор экземпляра сущности на основе имени объекта данных
        /// </summary>
        public CDA_POST_LINK_SAMPLE() : base(_Entity) { }
        
        /// <summary>
        /// Конструктор экземпляра сущности на основе имени объекта данных
        /// </summary>
        /// <param name="DataName">Имя объекта данных</param>
        protected CDA_POST_LINK_SAMPLE(string DataName): base(DataName) { }
        
        /// <summary>
        /// Конструктор экземпляра сущности на основе описания объекта,
        /// экземпляра апартамента и значения первичного ключа
        /// </summary>
        /// <param name="od">Описания объекта</param>
        /// <param name="apartment">Экземпляр апартамента</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_POST_LINK_SAMPLE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор сущности для сериализации и передачи через .NET remoting
        /// </summary>
        /// <param name="info">Сериализованные данные объекта</param>
        /// <param name="context">Объект, содержащий контекстную информацию, для такого потока сериализации</param>
        protected CDA_POST_LINK_SAMPLE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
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
            // Returns this concrete class rather than a base type, and hands the description,
            // apartment and key straight to the loading constructor. Both GetInstance overloads
            // below cast their result to CDA_POST_LINK_SAMPLE. A C# cast throws
            // InvalidCastException when the object is of another type, so this override must keep
            // returning this class.
            return new CDA_POST_LINK_SAMPLE(od, apartment, pkValue);
        }

        /// <summary>
        /// Создание экземпляра сущности
        /// </summary>
        /// <returns>Возвращает экземпляр сущности</returns>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Passes DataName, not _Entity, so the blank copy keeps the data name of the instance
            // it is made from. A subclass that supplies its own name through the protected string
            // constructor gets copies under that name. Only the public parameterless constructor
            // always uses _Entity.
            return new CDA_POST_LINK_SAMPLE(DataName);
        }
        #endregion

        #region Методы, реализующие работу с БД
        #endregion

        #region Поля
        /// <summary>
        /// Ключевое поле "Уникальный идентификатор ссылки на сотрудника"
        /// </summary>
        public GuidField CdaPostLinkSampleID { get { return (GuidField)Fields[aCdaPostLinkSampleID]; } }
        #endregion

        #region Свойства
        /// <summary>
        /// Ссылка "Сотрудник"
        /// </summary>
        public POST Post { get { return (POST)Fields[pPost].Value; } set { Fields[pPost].Value = value; } }
        /// <summary>
        /// Ссылка "Образец материала"
        /// </summary>
        public CDA_MATERIAL_SAMPLE CdaMaterialSample { get { return (CDA_MATERIAL_SAMPLE)Fields[pCdaMaterialSample].Value; } set { Fields[pCdaMaterialSample].Value = value; } }
        #endregion

        #region Атрибуты
        /// <summary>
        /// Уникальный идентификатор ссылки на сотрудника
        /// </summary>
        public const string aCdaPostLinkSampleID = "CdaPostLinkSampleID";
        #endregion

        #region Ссылки
        /// <summary>
        /// Ссылка на Сотрудник
        /// </summary>
        /// <remarks>Параметры обязательности + OnDelete = Restrict</remarks>
        public const string pPost = "Post";

        /// <summary>
        /// Ссылка на Образец материала
        /// </summary>
        /// <remarks>Параметры обязательности + OnDelete = Restrict</remarks>
        public const string pCdaMaterialSample = "CdaMaterialSample";
        #endregion

        #region Общие сведения об объектах данных
        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string ObjectDescription = "Ссылка на сотрудника";

        /// <summary>
        /// Символьная константа сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_POST_LINK_SAMPLE";
        #endregion

        #region Методы для работы с экземплярами сущности

        #region GetInstance
        /// <summary>
        /// Метод возвращает ссылку на экземпляр класса.
        /// </summary>
        /// <param name="isNew">Признак создания нового объекта</param>
        /// <param name='apartment'>Апартамент</param>
        public static CDA_POST_LINK_SAMPLE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment sends the request to the static BaseObject.GetInstance; any other
            // apartment handles it itself. Both paths use the same _Entity key. With no arguments,
            // isNew defaults to true. A bool argument binds to this overload, while any other key
            // value, even a boxed bool, binds to the object overload below.
            if (apartment == null)
                return (CDA_POST_LINK_SAMPLE)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_POST_LINK_SAMPLE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Метод возвращает ссылку на казанный экземпляр класса данных.
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name='apartment'>Апартамент</param>
        public static CDA_POST_LINK_SAMPLE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // The key goes through untyped and unchanged, so converting it to the GuidField key is
            // left to the callee. A null result passes through the cast as null. An object of
            // another class makes the cast throw.
            if (apartment == null)
                return (CDA_POST_LINK_SAMPLE)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_POST_LINK_SAMPLE)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #endregion

        #region Выражения
        /// <summary>
        /// Выражение для получения поля "Уникальный идентификатор ссылки на сотрудника"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaPostLinkSampleID = new PriteTra.Expression.StepString("CdaPostLinkSampleID");
        /// <summary>
        /// Выражение для получения поля "Сотрудник"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString("Post");
        /// <summary>
        /// Выражение для получения поля "Образец материала"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaMaterialSample = new PriteTra.Expression.StepString("CdaMaterialSample");
        #endregion
    }
}
