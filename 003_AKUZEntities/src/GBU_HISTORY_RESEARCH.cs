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
    public class GBU_HISTORY_RESEARCH : AMBULANCE_CARD_RECORD
    {
        #region Определения

        /// <summary>
        /// This must match the key the Fields collection holds for the attribute. The siaGbuData
        /// path is built from the same string.
        /// </summary>
        public const string aGbuData = "GbuData";

        /// <summary>
        /// Название сущности.
        /// </summary>
        public const string ObjectDescription = "Жилищно-бытовые условия ребенка";
        /// <summary>
        /// Сущность.
        /// </summary>
        public const string _Entity = "AKUZ.GBU_HISTORY_RESEARCH";

        #endregion

        #region Конструкторы

        /// <summary>
        /// Конструкоторы BaseObject.
        /// </summary>
        public GBU_HISTORY_RESEARCH() : base(_Entity) { } //  конструктор для создания нового объекта
        protected GBU_HISTORY_RESEARCH(String DataName) : base(DataName) { } //  (этот - для совместимости при десериализации при передаче данных на клиент)

        //  конструктор для создания нового объекта с другим именем
        protected GBU_HISTORY_RESEARCH(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        /// <summary>
        /// This is the constructor the ISerializable pattern needs. Constructors are not inherited,
        /// so this class declares its own.
        /// </summary>
        protected GBU_HISTORY_RESEARCH(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new GBU_HISTORY_RESEARCH(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // The new object takes this object's DataName, not _Entity, so a different entity name
            // carries over to it.
            return new GBU_HISTORY_RESEARCH(this.DataName);
        }

        #endregion

        #region Свойства

        public StringField GbuData
        {
            // The cast throws if the field stored under this key is not a StringField.
            get { return (StringField)Fields[aGbuData]; }
        }

        #endregion

        #region Методы экземпляра

        /// <summary>
        /// Статический метод, создающий экземпляр объекта.
        /// </summary>
        /// <param name="isNew"> true, если необходимо создать новый экземпляр объекта в памяти, false, если метод должен 
        /// вернуть объект из проиндексированной в памяти коллекции объектов. В параметре, равном false,  передается имя сущности.
        /// </param>
        /// <param name="apartment">Квартира</param>
        /// <returns>Возвращает экземпляр объекта.</returns>
        public static GBU_HISTORY_RESEARCH GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the shared static lookup is used. Otherwise the object is created
            // or found inside the given apartment.
            if (apartment == null)
                return (GBU_HISTORY_RESEARCH)GetInstance(_Entity, isNew);
            return (GBU_HISTORY_RESEARCH)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Статический метод, создающий экземпляр объекта.
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта.</param>
        /// <param name="apartment">Квартира</param>
        /// <returns>Возвращает экземпляр объекта.</returns>
        public static GBU_HISTORY_RESEARCH GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The same apartment rule applies when loading by primary key. The cast assumes
            // _Entity yields this type.
            if (apartment == null)
                return (GBU_HISTORY_RESEARCH)GetInstance(_Entity, primaryKey);
            return (GBU_HISTORY_RESEARCH)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Пути

        /// <summary>
        /// Пути до атрибутов.
        /// </summary>
        public static readonly StepString siaGbuData = new StepString(aGbuData);

        #endregion
    }
}
