using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// One move within a department during a patient's stay. It points to the movement card for
    /// coming in, the card for going out, and the LOCATION_PATIENT it belongs to.
    /// </summary>
    [Serializable]
    public class LOCATION_INTERIOR : AKUZDataObject
    {
        #region Атрибуты

        /// <summary>
        /// These strings must match the attribute names in the entity metadata, because the
        /// properties look up their fields by them.
        /// </summary>
        public const string aLocationInteriorID = "LocationInteriorID";

        #endregion Атрибуты

        #region Указатели

        public const string pInteriorIncoming = "InteriorIncoming";
        public const string pInteriorOutcoming = "InteriorOutcoming";
        /// <summary>
        /// LOCATION_PATIENT lists these moves in its LocationInteriors children. This pointer leads
        /// back to that stay.
        /// </summary>
        public const string pLocationPatient = "LocationPatient";

        #endregion Указатели

        #region Вспомогательные идентификаторы

        #region ObjectDescription

        public const string ObjectDescription = "Перемещения внутри отделения";

        #endregion ObjectDescription

        #region Entity

        /// <summary>
        /// Metadata name of the entity. GetInstance resolves the class through it.
        /// </summary>
        public const string _Entity = "AKUZ.LOCATION_INTERIOR";

        #endregion Entity

        #region Лямбда выражения

        /// <summary>Лямбда выражение для атрибута LocationInteriorID</summary>
        public static readonly StepString siaLocationInteriorID = new StepString(aLocationInteriorID);
        /// <summary>Лямбда выражение для указателя InteriorIncoming</summary>
        public static readonly StepString sipInteriorIncoming = new StepString(pInteriorIncoming);
        /// <summary>Лямбда выражение для указателя InteriorOutcoming</summary>
        public static readonly StepString sipInteriorOutcoming = new StepString(pInteriorOutcoming);
        /// <summary>Лямбда выражение для указателя LocationPatient</summary>
        public static readonly StepString sipLocationPatient = new StepString(pLocationPatient);

        #endregion Лямбда выражения

        #endregion Вспомогательные идентификаторы

        #region Конструкторы

        /// <summary>
        /// Public-конструктор из AkuzDataObject
        /// </summary>
        public LOCATION_INTERIOR() :
            base(_Entity)
        {
        }

        /// <summary>
        /// Protected-конструктор LOCATION_INTERIOR
        /// </summary>
        protected LOCATION_INTERIOR(string DataName) :
            base(DataName)
        {
        }

        /// <summary>
        /// Protected-конструктор LOCATION_INTERIOR
        /// </summary>
        protected LOCATION_INTERIOR(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }

        #endregion Конструкторы

        #region Конструктор сериализации
        /// <summary>
        /// Deserialization goes through this constructor. Without it, a serialized move cannot be
        /// restored as this type.
        /// </summary>
        protected LOCATION_INTERIOR(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Конструктор сериализации

        #region KernelGetObject

        /// <summary>
        /// Функция возвращает объект с методами, соответствующими формуляру
        /// Перегрузка из BaseObject
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // The framework builds objects from a description through this override, so they come
            // back as LOCATION_INTERIOR and the GetInstance casts succeed.
            return new LOCATION_INTERIOR(od, apartment, pkValue);
        }

        /// <summary>
        /// Функция возвращает объект с методами, соответствующими формуляру
        /// Перегрузка из BaseObject
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new LOCATION_INTERIOR(DataName);
        }
        #endregion KernelGetObject

        #region Поля

        public GuidField LocationInteriorID
        {
            get { return (GuidField)Fields[LOCATION_INTERIOR.aLocationInteriorID]; }
        }

        #endregion Поля

        #region Указатели

        /// <summary>
        /// Both cards are MOVEMENTS_CARD pointers. No rule in this class requires either of them to
        /// be set.
        /// </summary>
        public MOVEMENTS_CARD InteriorIncoming
        {
            set { Fields[pInteriorIncoming].Value = value; }
            get { return (MOVEMENTS_CARD)Fields[pInteriorIncoming].Value; }
        }

        public MOVEMENTS_CARD InteriorOutcoming
        {
            set { Fields[pInteriorOutcoming].Value = value; }
            get { return (MOVEMENTS_CARD)Fields[pInteriorOutcoming].Value; }
        }

        public LOCATION_PATIENT LocationPatient
        {
            set { Fields[pLocationPatient].Value = value; }
            get { return (LOCATION_PATIENT)Fields[pLocationPatient].Value; }
        }
        #endregion Указатели

        #region Функции создания объекта

        /// <summary>
        /// Создание экземпляра BaseObject с именем сущности, соответствующим текущему классу. Идентификатор сущности препятствует разрушению собранной библиотеки при переименовании сущности в метаданных
        /// </summary>
        /// <param name="isNew">Создавать объект как новый или как загружаемый из БД</param>
        /// <param name="apartment">Контекст объекта</param>
        public static LOCATION_INTERIOR GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the object is made in the global context, otherwise inside the
            // given one. The cast throws if _Entity resolves to another class.
            return apartment == null ? (LOCATION_INTERIOR)BaseObject.GetInstance(_Entity, isNew) : (LOCATION_INTERIOR)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создание экземпляра BaseObject с именем сущности, соответствующим текущему классу. Идентификатор сущности препятствует разрушению собранной библиотеки при переименовании сущности в метаданных
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Контекст объекта</param>
        public static LOCATION_INTERIOR GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (LOCATION_INTERIOR)BaseObject.GetInstance(_Entity, primaryKey) : (LOCATION_INTERIOR)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Функции создания объекта
    }
}
