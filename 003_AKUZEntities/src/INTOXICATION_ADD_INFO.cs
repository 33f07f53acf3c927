using System;
using System.Runtime.Serialization;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сокращения, используемые при названии классов и их элементов (по мере необходимости добавлять новые сокращения):
    /// 
    /// Классы:
    /// 
    /// apop_ - отчуждаемое имущество.
    /// auto_ - автотранспорт.
    /// enlp_ - энергонесущие ресурсы.
    /// gmat_ - материал.
    /// lnd_ - земля.
    /// mtrl_ - материалы.
    /// otag_ - объекты территориального агентства.
    /// sbdn_ - строение.
    /// str_ - сооружения.
    /// vmat_ - мягкий инвентарь.
    /// vpr_ - объекты внешнего благоустройства.
    /// pot_ - объекты потребительской сферы.
    /// voen_ - воинский учет
    /// let_ - сведения о строительстве жилья за счет средств ФБ
    /// Другие классы:
    /// 
    /// apart_ - план квартиры.
    /// Nsi_ - справочники НСИ.
    /// ndg_ - договор найма.
    /// org_ - подразделение.
    /// plan_ - план дома.
    /// div_ - раздел/часть объекта.
    /// </summary>
    [Serializable]
    public class INTOXICATION_ADD_INFO : ROUTE_TO_DIAGNOSTICS_ADD_INFO
    {
        #region Определения

        /// <summary>
        /// This must match the key the Fields collection holds for the attribute. The
        /// siaSendingDateTime path is built from the same string.
        /// </summary>
        public const string aSendingDateTime = "SendingDateTime";

        /// <summary>
        /// Название сущности.
        /// </summary>
        public const string ObjectDescription = "Дополнительная информация химико-токсикологического исследования";
        /// <summary>
        /// Сущность.
        /// </summary>
        public const string _Entity = "AKUZ.INTOXICATION_ADD_INFO";

        #endregion

        #region Конструкторы

        public INTOXICATION_ADD_INFO() : base(_Entity) { } //  конструктор для создания нового объекта
        /// <summary>
        /// Keeps the DataName it is given, so an instance built here can carry an entity name other
        /// than _Entity.
        /// </summary>
        protected INTOXICATION_ADD_INFO(String DataName) : base(DataName) { } //  (этот - для совместимости при десериализации при передаче данных на клиент)

        //  конструктор для создания нового объекта с другим именем
        protected INTOXICATION_ADD_INFO(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        /// <summary>
        /// This is the constructor the ISerializable pattern needs. Constructors are not inherited,
        /// so this class declares its own.
        /// </summary>
        protected INTOXICATION_ADD_INFO(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new INTOXICATION_ADD_INFO(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            // The new object takes this object's DataName, not _Entity, so a different entity name
            // carries over to it.
            return new INTOXICATION_ADD_INFO(this.DataName);
        }

        #endregion

        #region Свойства

        /// <summary>
        /// The cast throws if the field stored under this key is not a DateTimeField.
        /// </summary>
        public DateTimeField SendingDateTime
        {
            get { return (DateTimeField)Fields[aSendingDateTime]; }
        }

        #endregion

        #region Методы экземпляра

        public static INTOXICATION_ADD_INFO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the shared static lookup is used. Otherwise the object is created
            // or found inside the given apartment.
            if (apartment == null)
                return (INTOXICATION_ADD_INFO)GetInstance(_Entity, isNew);
            return (INTOXICATION_ADD_INFO)apartment.GetInstance(_Entity, isNew);
        }

        public static INTOXICATION_ADD_INFO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (INTOXICATION_ADD_INFO)GetInstance(_Entity, primaryKey);
            return (INTOXICATION_ADD_INFO)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Пути

        /// <summary>
        /// Пути до атрибутов.
        /// </summary>
        public static readonly StepString siaSendingDateTime = new StepString(aSendingDateTime);

        #endregion


    }
}
