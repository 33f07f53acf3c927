using System;
using System.Runtime.Serialization;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;

using PriteTra.Expression;

using EHR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Предприятие
    /// </summary>
    [Serializable]
    public class ENTERPRISE : ORGANIZATION
    {
        /// <summary>
        /// Описание типа связи
        /// </summary>
        public const string ObjectDescription = "Предприятие";
        /// <summary>
        /// Тип сущности "ENTERPRISE"
        /// </summary>
        public new const string _Entity = "AKUZ.ENTERPRISE";
        /// <summary>
        /// Конструктор
        /// </summary>
        public ENTERPRISE()
            : base(_Entity) { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Имя сущности</param>
        protected ENTERPRISE(string DataName)
            : base(DataName) { }

        /// <summary>
        /// Конструктор объекта. Должен вызываться при создании объектов из метаданных.
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Контекст, в котором создается объект.</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected ENTERPRISE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор для десериализации
        /// </summary>
        /// <param name="info">Info</param>
        /// <param name="context">Контекст</param>
        protected ENTERPRISE(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Возвращает экземпляр объекта
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Контекст, в котором создается объект.</param>
        /// <param name="pkValue">Первичный ключ</param>
        /// <returns>Экземпляр объекта</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // This builds an ENTERPRISE rather than an ORGANIZATION, so objects created from
            // metadata for _Entity pass the casts in GetInstance. Any other type makes those casts
            // throw InvalidCastException.
            return new ENTERPRISE(od, apartment, pkValue);
        }

        /// <summary>
        /// Возвращает экземпляр объекта
        /// </summary>
        /// <returns>Экземпляр объекта</returns>
        protected override BaseObject KernelGetObject()
        {
            // The new object is always exactly ENTERPRISE and carries this object's DataName
            // instead of _Entity.
            return new ENTERPRISE(DataName);
        }

        #region Code

        #region GetInstance

        /// <summary>
        /// Возвращает объект
        /// </summary>
        /// <param name="isNew">Метка, указывающая на то, нужно ли создавать новый объект.
        /// Если true, то объект не извлекается из удаленного хранилища, а создается новый.
        /// Значение по умолчанию - true;
        /// </param>
        /// <param name="apartment">Контекст</param>
        /// <returns>экземпляр объекта</returns>
        public new static ENTERPRISE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // _Entity here is this class's hiding constant, not ORGANIZATION's, so the lookup asks
            // for the enterprise entity. A call with no arguments uses this overload with isNew
            // true.
            return apartment == null ?
                (ENTERPRISE)GetInstance(_Entity, isNew) : (ENTERPRISE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает объект
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Контекст</param>
        /// <returns>экземпляр объекта</returns>
        public new static ENTERPRISE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument never reaches this overload because it binds to the isNew one. Keys
            // held in object variables land here.
            return apartment == null ?
                (ENTERPRISE)GetInstance(_Entity, primaryKey) : (ENTERPRISE)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #endregion

    }
}
