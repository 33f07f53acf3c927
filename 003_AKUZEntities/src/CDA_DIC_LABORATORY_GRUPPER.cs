/*
 * Models a grouping of laboratory parameters as a CDA dictionary record: references to a RESEARCH
 * and to an EHR_RUS_NBPEONSBP4 sample material, and a child list keyed
 * CdaDicLaboratoryGrupperLinkers; the Guid key and LpuMain come from CDA_DICTONARY_BASE.
 * CDA_DIC_LABORATORY_GRUPPER_LINKER holds a CdaDicLaboratoryGrupper reference that points back to
 * this type. Construction and lookup follow the base pattern under this entity's name. Initialize
 * assigns the configured LpuMain again after the base has run.
 */
namespace AKUZ.Entities
{
    using System;
    using EHR.Entities;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using System.Runtime.Serialization;
    

    /// <summary>
    /// Справочник группировок лабораторных параметров
    /// </summary>
    [Serializable]
    public class CDA_DIC_LABORATORY_GRUPPER : CDA_DICTONARY_BASE
    {
        #region Константы и static-переменные
        /// <summary>
        /// Исследование
        /// </summary>
        public const string pResearch = "Research";
        public static readonly StepString sipResearch = new StepString(pResearch);
        /// <summary>
        /// Биоматериал исследования
        /// </summary>
        public const string pSampleMaterial = "SampleMaterial";
        public static readonly StepString sipSampleMaterial = new StepString(pSampleMaterial);
        /// <summary>
        /// Key of a child collection rather than of a scalar or reference field; its property
        /// returns the ChildList and has no setter.
        /// </summary>
        public const string cCdaDicLaboratoryGrupperLinkers = "CdaDicLaboratoryGrupperLinkers";
        public static readonly StepString sicCdaDicLaboratoryGrupperLinkers = new StepString(cCdaDicLaboratoryGrupperLinkers);
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = @"Справочник группировок лабораторных параметров";

        /// <summary>
        /// Hides the base _Entity, so the GetInstance methods here ask for a grouping record.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_DIC_LABORATORY_GRUPPER";
        #endregion Константы

        #region Конструкторы
        public CDA_DIC_LABORATORY_GRUPPER() : base("AKUZ.CDA_DIC_LABORATORY_GRUPPER") { }
        protected CDA_DIC_LABORATORY_GRUPPER(string DataName) : base(DataName) { }

        protected CDA_DIC_LABORATORY_GRUPPER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// Declares no instance fields of its own, so deserialization relies entirely on the base.
        /// </summary>
        protected CDA_DIC_LABORATORY_GRUPPER(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion Конструкторы

        #region Методы

        /// <summary>
        /// Overrides the base version, which would otherwise build a CDA_DICTONARY_BASE.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_DIC_LABORATORY_GRUPPER(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_DIC_LABORATORY_GRUPPER(DataName);
        }
        #endregion Методы

        #region Свойства
        /// <summary>
        /// Исследование
        /// </summary>
        public RESEARCH Research
        {
            // Value holds the RESEARCH object; the setter replaces the reference and the getter
            // throws InvalidCastException if Value holds another type.
            get { return (RESEARCH)(Fields[pResearch].Value); }
            set { Fields[pResearch].Value = value; }
        }

        /// <summary>
        /// Биоматериал исследования
        /// </summary>
        public EHR_RUS_NBPEONSBP4 SampleMaterial
        {
            // Same pattern as Research, under the SampleMaterial key.
            get { return (EHR_RUS_NBPEONSBP4)(Fields[pSampleMaterial].Value); }
            set { Fields[pSampleMaterial].Value = value; }
        }

        /// <summary>
        /// Связка с параметрами исследований
        /// </summary>
        public ChildList CdaDicLaboratoryGrupperLinkers
        {
            // Get-only: entries are added or removed through the returned ChildList, not by
            // replacing the list.
            get { return (ChildList)Fields[cCdaDicLaboratoryGrupperLinkers]; }
        }
        #endregion Свойства

        #region Методы класса
        /// <summary>
        /// A null apartment uses the inherited static lookup by entity name; otherwise the
        /// apartment's GetInstance is called. The cast throws if the object returned is not a
        /// grouping.
        /// </summary>
        public static CDA_DIC_LABORATORY_GRUPPER GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if(apartment == null)
            {
                return (CDA_DIC_LABORATORY_GRUPPER)GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_DIC_LABORATORY_GRUPPER)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// GetInstance(null) binds here, since null cannot convert to bool, and looks up a null
        /// key.
        /// </summary>
        public static CDA_DIC_LABORATORY_GRUPPER GetInstance(object primaryKey, Apartment apartment = null)
        {
            if(apartment == null)
            {
                return (CDA_DIC_LABORATORY_GRUPPER)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_DIC_LABORATORY_GRUPPER)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion Методы класса

        #region Инициализация
        protected override void Initialize()
        {
            base.Initialize();
            // base.Initialize here is CDA_DICTONARY_BASE.Initialize, which has already set LpuMain
            // from the same LocalConfiguration property; this line sets it once more afterwards.
            LpuMain = LocalConfiguration.LpuMain;
        }
        #endregion
    }
}
