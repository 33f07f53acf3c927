using System;
using System.Runtime.Serialization;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;

using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Информация о свободных койках
    /// </summary>
    [Serializable]
    public class FREE_BEDS_INFORMATION : AKUZDataObject
    {

        /// <summary>
        /// Имя атрибута ActualDate
        /// </summary>
        public const string aActualDate = "ActualDate";
        /// <summary>
        /// Имя атрибута Ключ
        /// </summary>
        public const string aFreeBedsInformationID = "FreeBedsInformationID";
        /// <summary>
        /// Имя атрибута Количество
        /// </summary>
        public const string aAmount = "Amount";
        /// <summary>
        /// Имя атрибута FemaleBed
        /// </summary>
        public const string aFemaleBed = "FemaleBed";
        /// <summary>
        /// Имя атрибута MaleBed
        /// </summary>
        public const string aMaleBed = "MaleBed";
        /// <summary>
        /// Имя атрибута ChildBed
        /// </summary>
        public const string aChildBed = "ChildBed";
        /// <summary>
        /// Имя указателя DivisionLinkStructureBed
        /// </summary>
        public const string pDivisionLinkStructureBed = "DivisionLinkStructureBed";

        /// <summary>
        /// Описание типа связи
        /// </summary>
        public const string ObjectDescription = "Информация о свободных койках";
        /// <summary>
        /// Тип сущности "FREE_BEDS_INFORMATION"
        /// </summary>
        public const string _Entity = "AKUZ.FREE_BEDS_INFORMATION";
        /// <summary>
        /// Конструктор
        /// </summary>
        public FREE_BEDS_INFORMATION()
            : base(_Entity) { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Имя сущности</param>
        protected FREE_BEDS_INFORMATION(string DataName)
            : base(DataName) { }

        /// <summary>
        /// Конструктор объекта. Должен вызываться при создании объектов из метаданных.
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Контекст, в котором создается объект.</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected FREE_BEDS_INFORMATION(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор для десериализации
        /// </summary>
        /// <param name="info">Info</param>
        /// <param name="context">Контекст</param>
        protected FREE_BEDS_INFORMATION(SerializationInfo info, StreamingContext context)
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
            // Must build FREE_BEDS_INFORMATION, or the casts in GetInstance throw
            // InvalidCastException for objects created from metadata.
            return new FREE_BEDS_INFORMATION(od, apartment, pkValue);
        }

        /// <summary>
        /// Возвращает экземпляр объекта
        /// </summary>
        /// <returns>Экземпляр объекта</returns>
        protected override BaseObject KernelGetObject()
        {
            // The result is always exactly this class and keeps this object's DataName instead of
            // _Entity.
            return new FREE_BEDS_INFORMATION(DataName);
        }

        #region Attributes

        #region ActualDate
        /// <summary>
        /// Дата, на которую базируется информация об объеме свободных коек
        /// </summary>
        public DateTimeField ActualDate
        {
            // Returns the field wrapper; the date itself is read and written through its Value.
            get { return (DateTimeField)Fields[aActualDate]; }
        }
        #endregion
        #region FreeBedsInformationID
        /// <summary>
        /// Ключ - первчиный ключ
        /// </summary>
        public GuidField FreeBedsInformationID
        {
            // The primary key is exposed as the field object, not the Guid.
            get { return (GuidField)Fields[aFreeBedsInformationID]; }
        }
        #endregion
        #region Amount
        /// <summary>
        /// Общее количество
        /// </summary>
        public IntField Amount
        {
            // Amount, FemaleBed, MaleBed and ChildBed are separate fields. Nothing in this class
            // computes one from the others or checks that they agree.
            get { return (IntField)Fields[aAmount]; }
        }
        #endregion
        #region FemaleBed
        /// <summary>
        /// Кол-во для гинекологии
        /// </summary>
        public IntField FemaleBed
        {
            // The cast throws InvalidCastException if this attribute name is registered with a
            // non-integer field type.
            get { return (IntField)Fields[aFemaleBed]; }
        }
        #endregion
        #region MaleBed
        /// <summary>
        /// Кол-во для урологии
        /// </summary>
        public IntField MaleBed
        {
            // Attribute properties have no setter, so counts change only through the field's
            // Value.
            get { return (IntField)Fields[aMaleBed]; }
        }
        #endregion
        #region ChildBed
        /// <summary>
        /// Кол-во для детского отделения (101, 201)
        /// </summary>
        public IntField ChildBed
        {
            // The constant aChildBed must match the stored attribute name exactly; renaming only
            // one side breaks the lookup in Fields.
            get { return (IntField)Fields[aChildBed]; }
        }
        #endregion
        #endregion

        #region Pointers

        #region DivisionLinkStructureBed
        /// <summary>
        /// DIVISION_LINK_STRUCTURE_BED - Указатель на структуру койки в отделении.
        /// </summary>
        public DIVISION_LINK_STRUCTURE_BED DivisionLinkStructureBed
        {
            // An empty link reads as null because null casts to null. A Value of another type
            // throws InvalidCastException.
            get { return (DIVISION_LINK_STRUCTURE_BED)Fields[pDivisionLinkStructureBed].Value; }
            // Stores the linked bed structure object in the field's Value.
            set { Fields[pDivisionLinkStructureBed].Value = value; }
        }
        #endregion

        #endregion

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
        public new static FREE_BEDS_INFORMATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the static lookup is used; otherwise the apartment supplies the
            // object. A call without arguments binds here and asks for a new object.
            return apartment == null ?
                (FREE_BEDS_INFORMATION)GetInstance(_Entity, isNew) : (FREE_BEDS_INFORMATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает объект
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Контекст</param>
        /// <returns>экземпляр объекта</returns>
        public new static FREE_BEDS_INFORMATION GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Keys held in object variables bind here; a bool literal goes to the isNew overload
            // instead.
            return apartment == null ?
                (FREE_BEDS_INFORMATION)GetInstance(_Entity, primaryKey) : (FREE_BEDS_INFORMATION)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #endregion

        #region StepAttributes

        #region siaActualDate
        /// <summary>
        /// Атрибут ActualDate
        /// </summary>
        public static readonly StepString siaActualDate = new StepString(aActualDate);
        #endregion
        #region siaFreeBedsInformationID
        /// <summary>
        /// Атрибут FreeBedsInformationID
        /// </summary>
        public static readonly StepString siaFreeBedsInformationID = new StepString(aFreeBedsInformationID);
        #endregion
        #region siaAmount
        /// <summary>
        /// Атрибут Amount
        /// </summary>
        public static readonly StepString siaAmount = new StepString(aAmount);
        #endregion
        #region siaFemaleBed
        /// <summary>
        /// Атрибут FemaleBed
        /// </summary>
        public static readonly StepString siaFemaleBed = new StepString(aFemaleBed);
        #endregion
        #region siaMaleBed
        /// <summary>
        /// Атрибут MaleBed
        /// </summary>
        public static readonly StepString siaMaleBed = new StepString(aMaleBed);
        #endregion
        #region siaChildBed
        /// <summary>
        /// Атрибут ChildBed
        /// </summary>
        public static readonly StepString siaChildBed = new StepString(aChildBed);
        #endregion
        #endregion

        #region StepPointers

        #region sipDivisionLinkStructureBed
        /// <summary>
        /// Указатель на сущность DIVISION_LINK_STRUCTURE_BED
        /// </summary>
        public static readonly StepString sipDivisionLinkStructureBed = new StepString(pDivisionLinkStructureBed);
        #endregion
        #endregion

    }
}
