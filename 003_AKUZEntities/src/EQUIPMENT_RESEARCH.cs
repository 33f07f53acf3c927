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
    /// Исследования, выполняемые на оборудовании
    /// </summary>
    [Serializable]
    public class EQUIPMENT_RESEARCH : AKUZDataObject
    {

        /// <summary>
        /// Имя атрибута ключа
        /// </summary>
        public const string aEquipmentResearchID = "EquipmentResearchID";
        /// <summary>
        /// Имя указателя EhrRus5p7qt9v2nb
        /// </summary>
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
        /// <summary>
        /// Имя указателя AddingEquipment
        /// </summary>
        public const string pAddingEquipment = "AddingEquipment";

        /// <summary>
        /// Описание типа связи
        /// </summary>
        public const string ObjectDescription = "Исследования, выполняемые на оборудовании";
        /// <summary>
        /// Тип сущности "EQUIPMENT_RESEARCH"
        /// </summary>
        public const string _Entity = "AKUZ.EQUIPMENT_RESEARCH";
        /// <summary>
        /// Конструктор
        /// </summary>
        public EQUIPMENT_RESEARCH()
            : base(_Entity) { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Имя сущности</param>
        protected EQUIPMENT_RESEARCH(string DataName)
            : base(DataName) { }

        /// <summary>
        /// Конструктор объекта. Должен вызываться при создании объектов из метаданных.
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Контекст, в котором создается объект.</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected EQUIPMENT_RESEARCH(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор для десериализации
        /// </summary>
        /// <param name="info">Info</param>
        /// <param name="context">Контекст</param>
        protected EQUIPMENT_RESEARCH(SerializationInfo info, StreamingContext context)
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
            // Must return EQUIPMENT_RESEARCH so that metadata-built objects survive the casts in
            // GetInstance. Any other type throws InvalidCastException there.
            return new EQUIPMENT_RESEARCH(od, apartment, pkValue);
        }

        /// <summary>
        /// Возвращает экземпляр объекта
        /// </summary>
        /// <returns>Экземпляр объекта</returns>
        protected override BaseObject KernelGetObject()
        {
            // Reuses this object's DataName instead of _Entity, and the result is always exactly
            // this class.
            return new EQUIPMENT_RESEARCH(DataName);
        }

        #region Attributes

        #region EquipmentResearchID
        /// <summary>
        /// Ключ - первчиный ключ
        /// </summary>
        public GuidField EquipmentResearchID
        {
            // Returns the field wrapper, not the Guid value. The cast fails with
            // InvalidCastException if the name maps to a field of another type.
            get { return (GuidField)Fields[aEquipmentResearchID]; }
        }
        #endregion
        #endregion

        #region Pointers

        #region EhrRus5p7qt9v2nb
        /// <summary>
        /// EHR_RUS_5P7QT9V2NB - Указатель на иследование на случай
        /// </summary>
        public EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        {
            // An unset link comes back as null because null casts to null. A Value of another type
            // throws InvalidCastException.
            get { return (EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
            // Stores the linked entity in the field's Value; the property type keeps other types
            // out through this setter.
            set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
        }
        #endregion
        #region AddingEquipment
        /// <summary>
        /// ADDING_EQUIPMENT - Указатель на добавленное оборудование
        /// </summary>
        public ADDING_EQUIPMENT AddingEquipment
        {
            // Same rule as the other link: null reads as null, and a wrong type throws on the
            // cast.
            get { return (ADDING_EQUIPMENT)Fields[pAddingEquipment].Value; }
            // Writes the linked equipment object straight into the field's Value.
            set { Fields[pAddingEquipment].Value = value; }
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
        public new static EQUIPMENT_RESEARCH GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the static lookup is used; with one, the apartment supplies the
            // object. An argument-less call lands here with isNew true.
            return apartment == null ?
                (EQUIPMENT_RESEARCH)GetInstance(_Entity, isNew) : (EQUIPMENT_RESEARCH)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает объект
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Контекст</param>
        /// <returns>экземпляр объекта</returns>
        public new static EQUIPMENT_RESEARCH GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool literal binds to the isNew overload instead, so a key must not be passed as
            // bool.
            return apartment == null ?
                (EQUIPMENT_RESEARCH)GetInstance(_Entity, primaryKey) : (EQUIPMENT_RESEARCH)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #endregion

        #region StepAttributes

        #region siaEquipmentResearchID
        /// <summary>
        /// Атрибут EquipmentResearchID
        /// </summary>
        public static readonly StepString siaEquipmentResearchID = new StepString(aEquipmentResearchID);
        #endregion
        #endregion

        #region StepPointers

        #region sipEhrRus5p7qt9v2nb
        /// <summary>
        /// Указатель на сущность EHR_RUS_5P7QT9V2NB
        /// </summary>
        public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
        #endregion
        #region sipAddingEquipment
        /// <summary>
        /// Указатель на сущность ADDING_EQUIPMENT
        /// </summary>
        public static readonly StepString sipAddingEquipment = new StepString(pAddingEquipment);
        #endregion
        #endregion

    }
}
