using System;
using VCLib.Entities;
using PriteTra.Common;

namespace AKUZ.Entities
{
    /// <summary>
    /// Consolidated Clinical Document Architecture.
    /// Назначенные препараты
    /// </summary>
    [Serializable]
    public class CDA_SECTION_PRESCRIBED_DRUGS_REC : AKUZ.Entities.AKUZDataObject
    {

        #region Создание экземпляра объекта.

        /// <summary>
        /// Public constructor binds the object to the AKUZ.CDA_SECTION_PRESCRIBED_DRUGS_REC entity
        /// name. Derived classes pass their own name through the protected DataName constructor.
        /// </summary>
        public CDA_SECTION_PRESCRIBED_DRUGS_REC()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор для прямых наследников.
        /// </summary>
        protected CDA_SECTION_PRESCRIBED_DRUGS_REC(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор для создания несуществующего объекта.
        /// </summary>
        protected CDA_SECTION_PRESCRIBED_DRUGS_REC(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор для десериализации.
        /// </summary>
        protected CDA_SECTION_PRESCRIBED_DRUGS_REC(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// создание производного объекта.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Factory the base class uses to create objects of this exact type. A subclass that
            // keeps this override gets objects of this class rather than its own.
            return new CDA_SECTION_PRESCRIBED_DRUGS_REC(od, apartment, pkValue);
        }

        /// <summary>
        /// создание производного объекта.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PRESCRIBED_DRUGS_REC(DataName);
        }
        #endregion


        #region Константы имен полей.

        /// <summary>
        /// First-level heading: Назначенные препараты
        /// </summary>
        public const string aCdaSectionPrescribedDrugsRecID = "CdaSectionPrescribedDrugsRecID";

        /// <summary>
        /// Consolidated Clinical Document Architecture.
        /// Клинико-диагностическая секция
        /// </summary>
        public const string pCdaSectionConclusionRec = "CdaSectionConclusionRec";

        /// <summary>
        /// Consolidated Clinical Document Architecture.
        /// Назначенный препарат
        /// </summary>
        public const string pCdaPrescribedDrug = "CdaPrescribedDrug";

        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string ObjectDescription = "Назначенные препараты";

        /// <summary>
        /// Сущность
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_PRESCRIBED_DRUGS_REC";

        #endregion

        #region Поля

        #region Свойства доступа к аттрибутам.
        /// <summary>
        /// First-level heading: Назначенные препараты
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionPrescribedDrugsRecID
        {
            // Returns the field object itself, not its value, so callers read and compare through
            // the GuidField. There is no setter.
            get { return (PriteTra.Common.Fields.GuidField)(Fields[aCdaSectionPrescribedDrugsRecID]); }
        }

        /// <summary>
        /// Consolidated Clinical Document Architecture.
        /// Клинико-диагностическая секция
        /// </summary>
        public AKUZ.Entities.CDA_SECTION_CONCLUSION_REC CdaSectionConclusionRec
        {
            // Null when no drug is linked. The cast throws if the field holds an object of another
            // type.
            get { return (AKUZ.Entities.CDA_SECTION_CONCLUSION_REC)Fields[pCdaSectionConclusionRec].Value; }
            set { Fields[pCdaSectionConclusionRec].Value = value; }
        }

        /// <summary>
        /// Consolidated Clinical Document Architecture.
        /// Назначенный препарат
        /// </summary>
        public AKUZ.Entities.CDA_PRESCRIBED_DRUG CdaPrescribedDrug
        {
            get { return (AKUZ.Entities.CDA_PRESCRIBED_DRUG)Fields[pCdaPrescribedDrug].Value; }
            set { Fields[pCdaPrescribedDrug].Value = value; }
        }
        #endregion
        #endregion

        #region Статические методы.

        /// <summary>
        /// Without an apartment the instance comes from the base class registry by entity name.
        /// With one, the apartment creates it. isNew defaults to true, so a plain call yields a new
        /// object.
        /// </summary>
        public static new CDA_SECTION_PRESCRIBED_DRUGS_REC GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PRESCRIBED_DRUGS_REC)GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_PRESCRIBED_DRUGS_REC)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads an existing object by primary key, from the given apartment when one is passed.
        /// </summary>
        public new static CDA_SECTION_PRESCRIBED_DRUGS_REC GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PRESCRIBED_DRUGS_REC)GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_PRESCRIBED_DRUGS_REC)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Служебные константы.

        /// <summary>
        /// Path steps for the field names, used in required-attribute paths and as keys of
        /// validation error entries.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionPrescribedDrugsRecID = new PriteTra.Expression.StepString(aCdaSectionPrescribedDrugsRecID);
        public static readonly PriteTra.Expression.StepString sipCdaSectionConclusionRec = new PriteTra.Expression.StepString(pCdaSectionConclusionRec);
        public static readonly PriteTra.Expression.StepString sipCdaPrescribedDrug = new PriteTra.Expression.StepString(pCdaPrescribedDrug);
        #endregion

        #region Валидация.
        /// <summary>
        /// Определяет атрибуты, при наличии которых будет осуществляться валидация объекта.
        /// Обязательные для заполнения атрибуты, условная обязательность которых позволяет определить данный метод,
        /// имеют смысл только при валидации, поэтому соответствующий раздел добавляется только при
        /// если context является экземпляром ValidationContext.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);

            // обработка контекстов приложения
            if (context is PriteTra.ValidationContext)
            {
                // The drug link is required only when validating, and a plain
                // RequiredAttributeContext gets only the base attributes. The is test also matches
                // subclasses of ValidationContext.
                result.Add(sipCdaPrescribedDrug);
            }
            return result;
        }
        
        /// <summary>
        /// Внутренний метод валидации объекта.
        /// Виртуальный метод.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection err = base.InternalValidate(context);
            
            // Reports a missing drug as a field error keyed on the drug path, so the message is
            // attached to that field.
            if (CdaPrescribedDrug == null)
                err[this, sipCdaPrescribedDrug] = "Обязательное поле";

            return err;
        }
        
        #endregion
    }
}
