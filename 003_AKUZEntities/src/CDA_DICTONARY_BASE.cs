/*
 * Defines the base record shared by the CDA dictionaries: it holds a Guid key field and an LpuMain
 * reference, and its Initialize fills LpuMain from LocalConfiguration.LpuMain. The KernelGetObject
 * overrides build new CDA_DICTONARY_BASE objects through the protected constructors. The static
 * GetInstance overloads request a new or existing record under this entity name, either through
 * the inherited static lookup or through a supplied Apartment. Dictionaries such as
 * CDA_DIC_LABORATORY_EQIUPMENT and CDA_DIC_LABORATORY_GRUPPER derive from it and reuse this key
 * and LpuMain.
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
    /// Базовая сущность справочников CDA
    /// </summary>
    [Serializable]
    public class CDA_DICTONARY_BASE : AKUZDataObject
    {
        #region Константы и static-переменные
        /// <summary>
        /// Имя поля CdaDictonaryBaseID
        /// </summary>
        public const string aCdaDictonaryBaseID = @"CdaDictonaryBaseID";
        /// <summary>
        /// Built once from the same text as aCdaDictonaryBaseID, so the two must change together if
        /// the field is renamed.
        /// </summary>
        public static readonly StepString siaCdaDictonaryBaseID = new StepString(aCdaDictonaryBaseID);
        /// <summary>
        /// Текущее ЛПУ
        /// </summary>
        public const string pLpuMain = "LpuMain";
        public static readonly StepString sipLpuMain = new StepString(pLpuMain);
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = @"Базовая сущность справочников CDA";

        /// <summary>
        /// Entity name that GetInstance passes on; the public constructor repeats the same literal
        /// instead of using this constant, so both must stay equal.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_DICTONARY_BASE";
        #endregion Константы

        #region Конструкторы
        public CDA_DICTONARY_BASE() : base("AKUZ.CDA_DICTONARY_BASE") { }
        protected CDA_DICTONARY_BASE(string DataName) : base(DataName) { }

        protected CDA_DICTONARY_BASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// This class declares no instance fields, so deserialization only hands the stored data to
        /// the base.
        /// </summary>
        protected CDA_DICTONARY_BASE(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion Конструкторы

        #region Методы

        /// <summary>
        /// Returns a CDA_DICTONARY_BASE whatever the runtime type is, so a subclass that does not
        /// override both KernelGetObject forms gets base objects from these calls.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_DICTONARY_BASE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Reuses the current DataName, so a subclass instance that kept this override would
            // pass its own entity name to a base-typed object.
            return new CDA_DICTONARY_BASE(DataName);
        }
        #endregion Методы

        #region Свойства
        /// <summary>
        /// Код записи справочника
        /// </summary>
        public GuidField CdaDictonaryBaseID
        {
            // Get-only: the key is read or changed through the returned GuidField, never by
            // assigning the property.
            get { return (GuidField)Fields[aCdaDictonaryBaseID]; }
        }
        /// <summary>
        /// Текущее ЛПУ
        /// </summary>
        public LPU_MAIN LpuMain
        {
            // Value holds the LPU_MAIN object itself; the getter casts it back and throws
            // InvalidCastException if Value holds another type.
            get { return (LPU_MAIN)(Fields[pLpuMain].Value); }
            set { Fields[pLpuMain].Value = value; }
        }
        #endregion Свойства

        #region Методы класса
        /// <summary>
        /// GetInstance() with no arguments binds here with isNew true. A null apartment routes to
        /// the inherited static lookup, otherwise the apartment's own GetInstance is used, and the
        /// result is cast to this type.
        /// </summary>
        public static CDA_DICTONARY_BASE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if(apartment == null)
            {
                return (CDA_DICTONARY_BASE)GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_DICTONARY_BASE)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// GetInstance(null) binds here because null cannot convert to bool, so it looks up a null
        /// key; a bool argument always binds to the other overload.
        /// </summary>
        public static CDA_DICTONARY_BASE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if(apartment == null)
            {
                return (CDA_DICTONARY_BASE)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_DICTONARY_BASE)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion Методы класса

        #region Инициализация
        protected override void Initialize()
        {
            base.Initialize();
            // Assigned after base.Initialize, so whatever the base does first cannot overwrite it;
            // each initialized record starts with the locally configured LpuMain.
            LpuMain = LocalConfiguration.LpuMain;
        }
        #endregion
    }
}
