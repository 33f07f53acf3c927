/*
 * Describes a laboratory equipment entry as a CDA dictionary record: four text fields (name,
 * description, inventory number, LIS number) on top of the Guid key and LpuMain inherited from
 * CDA_DICTONARY_BASE. It has no Initialize override, so calling Initialize runs the base version,
 * which sets LpuMain. The constructors, KernelGetObject overrides and static GetInstance overloads
 * repeat the base pattern under this entity's own name, so objects produced through them are
 * CDA_DIC_LABORATORY_EQIUPMENT.
 */
namespace AKUZ.Entities
{
    using System;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using System.Runtime.Serialization;
    

    /// <summary>
    /// Справочник лабораторного оборудования МО
    /// </summary>
    [Serializable]
    public class CDA_DIC_LABORATORY_EQIUPMENT : CDA_DICTONARY_BASE
    {
        #region Константы и static-переменные
        /// <summary>
        /// Имя оборудования
        /// </summary>
        public const string aName = @"Name";
        /// <summary>
        /// Each StepString here is built from the string constant just above it; both forms name
        /// the same field.
        /// </summary>
        public static readonly StepString siaName = new StepString(aName);
        /// <summary>
        /// Описание
        /// </summary>
        public const string aDescription = @"Description";
        public static readonly StepString siaDescription = new StepString(aDescription);
        /// <summary>
        /// Инвентарный номер прибора
        /// </summary>
        public const string aInventoryNumber = @"InventoryNumber";
        public static readonly StepString siaInventoryNumber = new StepString(aInventoryNumber);
        /// <summary>
        /// Номер оборудования в LIS
        /// </summary>
        public const string aLisNumber = @"LisNumber";
        public static readonly StepString siaLisNumber = new StepString(aLisNumber);
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = @"Справочник лабораторного оборудования МО";

        /// <summary>
        /// Hides the base _Entity, so the GetInstance methods below request this entity and not the
        /// base one.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_DIC_LABORATORY_EQIUPMENT";
        #endregion Константы

        #region Конструкторы
        /// <summary>
        /// The literal must match _Entity; the two are not linked in code.
        /// </summary>
        public CDA_DIC_LABORATORY_EQIUPMENT() : base("AKUZ.CDA_DIC_LABORATORY_EQIUPMENT") { }
        /// <summary>
        /// Lets KernelGetObject() build a copy-typed object from the current DataName.
        /// </summary>
        protected CDA_DIC_LABORATORY_EQIUPMENT(string DataName) : base(DataName) { }

        /// <summary>
        /// Used by KernelGetObject(od, apartment, pkValue) to build a record for a given
        /// description, apartment and key.
        /// </summary>
        protected CDA_DIC_LABORATORY_EQIUPMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        { }

        protected CDA_DIC_LABORATORY_EQIUPMENT(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion Конструкторы

        #region Методы

        /// <summary>
        /// Without this override the inherited version would return a CDA_DICTONARY_BASE.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_DIC_LABORATORY_EQIUPMENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_DIC_LABORATORY_EQIUPMENT(DataName);
        }
        #endregion Методы

        #region Свойства
        /// <summary>
        /// Имя оборудования
        /// </summary>
        public StringField Name
        {
            // The getter returns the StringField itself; its value is read and written through
            // that field, since the property has no setter.
            get { return (StringField)Fields[aName]; }
        }
        /// <summary>
        /// Описание
        /// </summary>
        public StringField Description
        {
            get { return (StringField)Fields[aDescription]; }
        }
        /// <summary>
        /// Инвентарный номер прибора
        /// </summary>
        public StringField InventoryNumber
        {
            get { return (StringField)Fields[aInventoryNumber]; }
        }
        /// <summary>
        /// Номер оборудования в LIS
        /// </summary>
        public StringField LisNumber
        {
            get { return (StringField)Fields[aLisNumber]; }
        }
        #endregion Свойства

        #region Методы класса
        /// <summary>
        /// Hides the base's static method with the same parameters. The unqualified
        /// GetInstance(_Entity, isNew) matches neither overload declared here (a string is not a
        /// bool, a bool is not an Apartment), so it binds to an inherited static method that takes
        /// the entity name.
        /// </summary>
        public static CDA_DIC_LABORATORY_EQIUPMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if(apartment == null)
            {
                return (CDA_DIC_LABORATORY_EQIUPMENT)GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_DIC_LABORATORY_EQIUPMENT)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// A primary key that is a bool cannot reach this overload, since the bool overload is the
        /// better match for it.
        /// </summary>
        public static CDA_DIC_LABORATORY_EQIUPMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if(apartment == null)
            {
                return (CDA_DIC_LABORATORY_EQIUPMENT)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_DIC_LABORATORY_EQIUPMENT)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion Методы класса
    }
}
