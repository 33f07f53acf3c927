/*
 * Joins a laboratory parameter (CDA_DIC_LABORATORY_LINKER) to a parameter group
 * (CDA_DIC_LABORATORY_GRUPPER) as a separate record with its own Guid key. It derives directly
 * from AKUZDataObject, not from CDA_DICTONARY_BASE, so it has no LpuMain and no Initialize
 * override. Both links are reference fields whose getters and setters go through
 * Fields[...].Value. The constructors, KernelGetObject overrides and static GetInstance overloads
 * follow the same pattern as the other entities, under this class's entity name.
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
    /// Обьединяющая связка параметра с анализом
    /// </summary>
    [Serializable]
    public class CDA_DIC_LABORATORY_GRUPPER_LINKER : AKUZDataObject
    {
        #region Константы и static-переменные
        /// <summary>
        /// Имя поля CdaDicLaboratoryGrupperLinkerID
        /// </summary>
        public const string aCdaDicLaboratoryGrupperLinkerID = @"CdaDicLaboratoryGrupperLinkerID";
        /// <summary>
        /// Built from the same text as the key constant above; rename both together.
        /// </summary>
        public static readonly StepString siaCdaDicLaboratoryGrupperLinkerID = new StepString(aCdaDicLaboratoryGrupperLinkerID);
        /// <summary>
        /// Параметр исследования
        /// </summary>
        public const string pCdaDicLaboratoryLinker = "CdaDicLaboratoryLinker";
        /// <summary>
        /// Key of the reference to the parameter record.
        /// </summary>
        public static readonly StepString sipCdaDicLaboratoryLinker = new StepString(pCdaDicLaboratoryLinker);
        /// <summary>
        /// Группа анализов
        /// </summary>
        public const string pCdaDicLaboratoryGrupper = "CdaDicLaboratoryGrupper";
        /// <summary>
        /// Key of the reference to the group record.
        /// </summary>
        public static readonly StepString sipCdaDicLaboratoryGrupper = new StepString(pCdaDicLaboratoryGrupper);
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = @"Обьединяющая связка параметра с анализом";

        /// <summary>
        /// Entity name used by both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_DIC_LABORATORY_GRUPPER_LINKER";
        #endregion Константы

        #region Конструкторы
        /// <summary>
        /// The literal repeats _Entity; change both together.
        /// </summary>
        public CDA_DIC_LABORATORY_GRUPPER_LINKER() : base("AKUZ.CDA_DIC_LABORATORY_GRUPPER_LINKER") { }
        protected CDA_DIC_LABORATORY_GRUPPER_LINKER(string DataName) : base(DataName) { }

        protected CDA_DIC_LABORATORY_GRUPPER_LINKER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// No instance fields are declared here, so deserialization only hands the stored data to
        /// the base.
        /// </summary>
        protected CDA_DIC_LABORATORY_GRUPPER_LINKER(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion Конструкторы

        #region Методы

        /// <summary>
        /// Builds this linker type for the given description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_DIC_LABORATORY_GRUPPER_LINKER(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_DIC_LABORATORY_GRUPPER_LINKER(DataName);
        }
        #endregion Методы

        #region Свойства
        /// <summary>
        /// Код записи справочника
        /// </summary>
        public GuidField CdaDicLaboratoryGrupperLinkerID
        {
            // Get-only: the key is handled through the returned GuidField.
            get { return (GuidField)Fields[aCdaDicLaboratoryGrupperLinkerID]; }
        }
        /// <summary>
        /// Параметр исследования
        /// </summary>
        public CDA_DIC_LABORATORY_LINKER CdaDicLaboratoryLinker
        {
            // Casts the stored Value back to the parameter type; another type in Value throws
            // InvalidCastException.
            get { return (CDA_DIC_LABORATORY_LINKER)(Fields[pCdaDicLaboratoryLinker].Value); }
            set { Fields[pCdaDicLaboratoryLinker].Value = value; }
        }

        /// <summary>
        /// Группа анализов
        /// </summary>
        public CDA_DIC_LABORATORY_GRUPPER CdaDicLaboratoryGrupper
        {
            // Each linker holds one group and one parameter, so putting one parameter into two
            // groups takes two linker records.
            get { return (CDA_DIC_LABORATORY_GRUPPER)(Fields[pCdaDicLaboratoryGrupper].Value); }
            set { Fields[pCdaDicLaboratoryGrupper].Value = value; }
        }
        #endregion Свойства

        #region Методы класса
        /// <summary>
        /// With no arguments isNew is true. A null apartment routes to the inherited static lookup,
        /// otherwise the apartment's own GetInstance is used.
        /// </summary>
        public static CDA_DIC_LABORATORY_GRUPPER_LINKER GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if(apartment == null)
            {
                return (CDA_DIC_LABORATORY_GRUPPER_LINKER)GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_DIC_LABORATORY_GRUPPER_LINKER)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// A bool argument binds to the other overload, so a bool cannot be passed here as a key;
        /// null binds here.
        /// </summary>
        public static CDA_DIC_LABORATORY_GRUPPER_LINKER GetInstance(object primaryKey, Apartment apartment = null)
        {
            if(apartment == null)
            {
                return (CDA_DIC_LABORATORY_GRUPPER_LINKER)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_DIC_LABORATORY_GRUPPER_LINKER)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion Методы класса
    }
}
