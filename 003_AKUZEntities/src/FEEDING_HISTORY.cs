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
    public class FEEDING_HISTORY : AMBULANCE_CARD_RECORD
    {
        #region Определения

        /// <summary>
        /// These strings are the keys into Fields and the source of the StepString paths below.
        /// Renaming one changes both the field lookup and every path built from it.
        /// </summary>
        public const string aAgeChange = "AgeChange";
        public const string chFeedingTypeBegin = "FeedingTypeBegin";
        public const string chFeedingTypeAfter = "FeedingTypeAfter";
        public const string pReasonChangeFeed = "ReasonChangeFeed";

        /// <summary>
        /// Название сущности.
        /// </summary>
        public const string ObjectDescription = "Сведения о причинах смены типа питания ребенка";
        /// <summary>
        /// Сущность.
        /// </summary>
        public const string _Entity = "AKUZ.FEEDING_HISTORY";

        #endregion

        #region Конструкторы

        /// <summary>
        /// Конструкоторы BaseObject.
        /// </summary>
        public FEEDING_HISTORY() : base(_Entity) { } //  конструктор для создания нового объекта
        /// <summary>
        /// Keeps the DataName it is given, so an instance built here can carry an entity name other
        /// than _Entity.
        /// </summary>
        protected FEEDING_HISTORY(String DataName) : base(DataName) { } //  (этот - для совместимости при десериализации при передаче данных на клиент)

        //  конструктор для создания нового объекта с другим именем
        protected FEEDING_HISTORY(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        /// <summary>
        /// This is the constructor the ISerializable pattern needs. Constructors are not inherited,
        /// so every entity class declares its own.
        /// </summary>
        protected FEEDING_HISTORY(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new FEEDING_HISTORY(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // The new object takes this object's DataName, not _Entity, so a different entity name
            // carries over to it.
            return new FEEDING_HISTORY(this.DataName);
        }

        #endregion

        #region Свойства

        public IntField AgeChange
        {
            get { return (IntField)Fields[aAgeChange]; }
        }

        public ChoiceField FeedingTypeBegin
        {
            get { return (ChoiceField)Fields[chFeedingTypeBegin]; }
        }

        public ChoiceField FeedingTypeAfter
        {
            get { return (ChoiceField)Fields[chFeedingTypeAfter]; }
        }

        /// <summary>
        /// The getter and setter go straight through Fields. The cast throws if the stored value is
        /// not an ENUMS.
        /// </summary>
        public ENUMS ReasonChangeFeed
        {
            get { return (ENUMS)Fields[pReasonChangeFeed].Value; }
            set { Fields[pReasonChangeFeed].Value = value; }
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
        public static FEEDING_HISTORY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the shared static lookup is used. Otherwise the object is created
            // or found inside the given apartment.
            if (apartment == null)
                return (FEEDING_HISTORY)GetInstance(_Entity, isNew);
            return (FEEDING_HISTORY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Статический метод, создающий экземпляр объекта.
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта.</param>
        /// <param name="apartment">Квартира</param>
        /// <returns>Возвращает экземпляр объекта.</returns>
        public static FEEDING_HISTORY GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The same apartment rule applies when loading by primary key. The cast throws if the
            // entity registered under _Entity does not produce this type.
            if (apartment == null)
                return (FEEDING_HISTORY)GetInstance(_Entity, primaryKey);
            return (FEEDING_HISTORY)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Пути

        /// <summary>
        /// Пути до атрибутов.
        /// </summary>
        public static readonly StepString siaAgeChange = new StepString(aAgeChange);
        public static readonly StepString sichFeedingTypeBegin = new StepString(chFeedingTypeBegin);
        public static readonly StepString sichFeedingTypeAfter = new StepString(chFeedingTypeAfter);
        public static readonly StepString sipReasonChangeFeed = new StepString(pReasonChangeFeed);

        #endregion

        #region Перечисляемые типы

        /// <summary>
        /// These are the codes 1 to 3 allowed in the FeedingTypeAfter choice. They mirror
        /// _FeedingTypeBegin, so a change to one list should be made to both.
        /// </summary>
        public static class _FeedingTypeAfter
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }

        public static class _FeedingTypeBegin
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }

        #endregion

    }
}
