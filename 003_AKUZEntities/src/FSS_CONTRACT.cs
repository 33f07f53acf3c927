using System;
using System.Runtime.Serialization;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;

using PriteTra.Expression;

using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VMP.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Договор с ФСС
    /// </summary>
    [Serializable]
    public class FSS_CONTRACT : CONTRACT
    {
        /// <summary>
        /// Описание типа связи
        /// </summary>
        public const string ObjectDescription = "Договор с ФСС";
        /// <summary>
        /// Тип сущности "FSS_CONTRACT"
        /// </summary>
        public new const string _Entity = "AKUZ.FSS_CONTRACT";
        /// <summary>
        /// Конструктор
        /// </summary>
        public FSS_CONTRACT()
            : base(_Entity) { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Имя сущности</param>
        protected FSS_CONTRACT(string DataName)
            : base(DataName) { }

        /// <summary>
        /// Конструктор объекта. Должен вызываться при создании объектов из метаданных.
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Контекст, в котором создается объект.</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected FSS_CONTRACT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор для десериализации
        /// </summary>
        /// <param name="info">Info</param>
        /// <param name="context">Контекст</param>
        protected FSS_CONTRACT(SerializationInfo info, StreamingContext context)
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
            // Builds an FSS_CONTRACT rather than a CONTRACT, so objects created from metadata for
            // _Entity pass the casts in GetInstance. Any other type makes them throw
            // InvalidCastException.
            return new FSS_CONTRACT(od, apartment, pkValue);
        }

        /// <summary>
        /// Возвращает экземпляр объекта
        /// </summary>
        /// <returns>Экземпляр объекта</returns>
        protected override BaseObject KernelGetObject()
        {
            // The new object is always exactly FSS_CONTRACT and carries this object's DataName
            // instead of _Entity.
            return new FSS_CONTRACT(DataName);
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
        public new static FSS_CONTRACT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // _Entity is this class's hiding constant, not CONTRACT's, so the lookup targets the
            // contract with the social insurance fund. With no arguments this overload runs with
            // isNew true.
            return apartment == null ?
                (FSS_CONTRACT)GetInstance(_Entity, isNew) : (FSS_CONTRACT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает объект
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Контекст</param>
        /// <returns>экземпляр объекта</returns>
        public new static FSS_CONTRACT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument never reaches this overload because it binds to the isNew one.
            return apartment == null ?
                (FSS_CONTRACT)GetInstance(_Entity, primaryKey) : (FSS_CONTRACT)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #endregion

    }
}
