/*
 * Records a zone where local contractility is impaired for a VIMIS record: a Guid key, a reference
 * to the owning VIMIS_SECTION_INFORMATION and a reference to an EHR_RUS_DGU0H3GBK1 classifier
 * entry. It has the same shape as VIMIS_TYPE_LOCAL_CONTRACTILITY, with a different classifier
 * reference and entity name. It derives directly from AKUZDataObject with no Initialize override.
 * Creation goes through the constructors and KernelGetObject, and lookup goes through the static
 * GetInstance overloads, which use the inherited static method or a supplied Apartment.
 */
namespace AKUZ.Entities
{
    using System;
    using EHR.Entities;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using System.Runtime.Serialization;
    

    /// <summary>
    ///  ВИМИС. Зона нарушения локальной сократимости
    /// </summary>
    [Serializable]
    public class VIMIS_VIOLATION_ZONE_LOC_CONTR : AKUZDataObject
    {
        #region Константы и static-переменные
        /// <summary>
        /// Имя поля VimisViolationZoneLocContrID
        /// </summary>
        public const string aVimisViolationZoneLocContrID = @"VimisViolationZoneLocContrID";
        /// <summary>
        /// Built from the key constant above; the two must name the same field.
        /// </summary>
        public static readonly StepString siaVimisViolationZoneLocContrID = new StepString(aVimisViolationZoneLocContrID);
        /// <summary>
        /// Информация о записи
        /// </summary>
        public const string pVimisSectionInformation = "VimisSectionInformation";
        /// <summary>
        /// Same key string as in VIMIS_TYPE_LOCAL_CONTRACTILITY; each class still resolves it in
        /// its own Fields.
        /// </summary>
        public static readonly StepString sipVimisSectionInformation = new StepString(pVimisSectionInformation);
        /// <summary>
        /// Зона нарушения локальной сократимости
        /// </summary>
        public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";
        public static readonly StepString sipEhrRusDgu0h3gbk1 = new StepString(pEhrRusDgu0h3gbk1);
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = @"ВИМИС. Зона нарушения локальной сократимости";

        /// <summary>
        /// Entity name requested by GetInstance; the public constructor repeats it as a literal.
        /// </summary>
        public const string _Entity = "AKUZ.VIMIS_VIOLATION_ZONE_LOC_CONTR";
        #endregion Константы

        #region Конструкторы
        public VIMIS_VIOLATION_ZONE_LOC_CONTR() : base("AKUZ.VIMIS_VIOLATION_ZONE_LOC_CONTR") { }
        /// <summary>
        /// Takes any entity name; KernelGetObject() supplies the current DataName.
        /// </summary>
        protected VIMIS_VIOLATION_ZONE_LOC_CONTR(string DataName) : base(DataName) { }

        protected VIMIS_VIOLATION_ZONE_LOC_CONTR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// No instance fields are declared here, so deserialization only hands the stored data to
        /// the base.
        /// </summary>
        protected VIMIS_VIOLATION_ZONE_LOC_CONTR(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion Конструкторы

        #region Методы

        /// <summary>
        /// Builds this type for the description, apartment and key given.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new VIMIS_VIOLATION_ZONE_LOC_CONTR(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new VIMIS_VIOLATION_ZONE_LOC_CONTR(DataName);
        }
        #endregion Методы

        #region Свойства
        /// <summary>
        /// Код записи справочника
        /// </summary>
        public GuidField VimisViolationZoneLocContrID
        {
            // Get-only: the key lives in the returned GuidField.
            get { return (GuidField)Fields[aVimisViolationZoneLocContrID]; }
        }
        /// <summary>
        /// Информация о записи
        /// </summary>
        public VIMIS_SECTION_INFORMATION VimisSectionInformation
        {
            // The getter casts Value back to VIMIS_SECTION_INFORMATION and throws
            // InvalidCastException if it holds another type; the setter stores the object as
            // given.
            get { return (VIMIS_SECTION_INFORMATION)(Fields[pVimisSectionInformation].Value); }
            set { Fields[pVimisSectionInformation].Value = value; }
        }

        /// <summary>
        /// Зона нарушения локальной сократимости
        /// </summary>
        public EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
        {
            // Holds the classifier entry for the zone, with the same get and set pattern.
            get { return (EHR_RUS_DGU0H3GBK1)(Fields[pEhrRusDgu0h3gbk1].Value); }
            set { Fields[pEhrRusDgu0h3gbk1].Value = value; }
        }
        #endregion Свойства

        #region Методы класса
        /// <summary>
        /// With no arguments isNew is true. A null apartment uses the inherited static lookup,
        /// otherwise the apartment's; the cast throws if the object returned is not this type.
        /// </summary>
        public static VIMIS_VIOLATION_ZONE_LOC_CONTR GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if(apartment == null)
            {
                return (VIMIS_VIOLATION_ZONE_LOC_CONTR)GetInstance(_Entity, isNew);
            }
            else
            {
                return (VIMIS_VIOLATION_ZONE_LOC_CONTR)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Null and any non-bool key bind here; a bool binds to the isNew overload.
        /// </summary>
        public static VIMIS_VIOLATION_ZONE_LOC_CONTR GetInstance(object primaryKey, Apartment apartment = null)
        {
            if(apartment == null)
            {
                return (VIMIS_VIOLATION_ZONE_LOC_CONTR)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (VIMIS_VIOLATION_ZONE_LOC_CONTR)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion Методы класса
    }
}
