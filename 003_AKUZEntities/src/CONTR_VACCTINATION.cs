/*
 * Describes a contraindication to a vaccine: a Mkb string, a diagnosis, free text, a temporary
 * flag, an integer duration and a VACCINE reference. New objects start with IsTemporary set to
 * false. Summary has no stored property. When CalculateAttribute is called for Summary, it builds
 * the value from the diagnosis and text fields; every other attribute is passed to the base.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;

using PriteTra;                 // SelectQueryParams
using PriteTra.Common;          // BaseObject, HierarchicalObject, DataSetContainer, ...
using PriteTra.Common.Fields;   // IntField, GuidField, ...
using PriteTra.Expression;      // PathInfo, SelectStatement, ...

namespace AKUZ.Entities
{
    /// <summary>
    /// Справочник противопоказаний
    /// </summary>
    [Serializable]
    public class CONTR_VACCTINATION : AKUZDataObject
    {
        #region Константы

        public const String aContrVacctinationID = "ContrVacctinationID";
        public const String aMkb = "Mkb";
        public const String aContrVacctinationText = "ContrVacctinationText";
        public const String aIsTemporary = "IsTemporary";
        public const String aDuration = "Duration";
        public const String aDiagnosis = "Diagnosis";
        public const String pVacctine = "Vacctine";
        /// <summary>
        /// Summary exists only as a name and a StepString; its value comes from CalculateAttribute,
        /// not from a typed property.
        /// </summary>
        public const String aSummary = "Summary";
        public const String ObjectDescription = "Справочник противопоказаний";
        public const String _Entity = "AKUZ.CONTR_VACCTINATION";

        #endregion

        #region Конструкторы

        public CONTR_VACCTINATION() : base(_Entity)
        {
        }

        protected CONTR_VACCTINATION(String DataName) : base(DataName)
        {
        }

        protected CONTR_VACCTINATION(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected CONTR_VACCTINATION(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion

        #region Переопределение методов доступа к данным

        /// <summary>
        /// Returns this class, so objects built from a description and key are contraindication
        /// records with the Summary calculation.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new CONTR_VACCTINATION(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CONTR_VACCTINATION(DataName);
        }

        #endregion

        #region Поля

        public GuidField ContrVacctinationID
        {
            get { return (GuidField)Fields[aContrVacctinationID]; }
        }

        public StringField Mkb
        {
            get { return (StringField)Fields[aMkb]; }
        }

        public StringField ContrVacctinationText
        {
            get { return (StringField)Fields[aContrVacctinationText]; }
        }

        public BoolField IsTemporary
        {
            get { return (BoolField)Fields[aIsTemporary]; }
        }

        /// <summary>
        /// Duration is a plain integer; this class attaches no unit to it and does not tie it to
        /// IsTemporary.
        /// </summary>
        public IntField Duration
        {
            get { return (IntField)Fields[aDuration]; }
        }

        public StringField Diagnosis
        {
            get { return (StringField)Fields[aDiagnosis]; }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the field holds something other than a VACCINE,
        /// and passes null through.
        /// </summary>
        public VACCINE Vacctine
        {
            get { return (VACCINE)Fields[pVacctine].Value; }
            set { Fields[pVacctine].Value = value; }
        }

        #endregion

        #region Методы создания экземпляра

        /// <summary>
        /// Creates or requests an instance, by this entity's name, through BaseObject or through
        /// the given apartment.
        /// </summary>
        public static CONTR_VACCTINATION GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            return (apartment == null) ? (CONTR_VACCTINATION)BaseObject.GetInstance(_Entity, isNew)
                                       : (CONTR_VACCTINATION)apartment.GetInstance(_Entity, isNew);
        }

        public static CONTR_VACCTINATION GetInstance(Object primaryKey, Apartment apartment = null)
        {
            return (apartment == null) ? (CONTR_VACCTINATION)BaseObject.GetInstance(_Entity, primaryKey)
                                       : (CONTR_VACCTINATION)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Статические переменные

        public static readonly StepString siaContrVacctinationID = new StepString(aContrVacctinationID);
        public static readonly StepString siaMkb = new StepString(aMkb);
        public static readonly StepString siaContrVacctinationText = new StepString(aContrVacctinationText);
        public static readonly StepString siaIsTemporary = new StepString(aIsTemporary);
        public static readonly StepString siaDuration = new StepString(aDuration);
        public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
        public static readonly StepString sipVacctine = new StepString(pVacctine);
        public static readonly StepString siaSummary = new StepString(aSummary);

        #endregion

        #region Инициализация полей

        /// <summary>
        /// The default is set after the base initialization, so the base's step cannot overwrite
        /// it.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            IsTemporary.Value = false;
        }

        #endregion

        #region Вычисление результата поля комментария к противопоказанию

        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            // Matched by field name, so only the Summary attribute is computed here.
            if (of.Description.Name == aSummary)
            {
                // The diagnosis part needs both Mkb and Diagnosis to be non-empty and ends with a
                // space; the text part needs ContrVacctinationText. With Mkb set, Diagnosis X and
                // text Y the result is "Диагноз: X Описание: Y". With Mkb empty it is "Описание:
                // Y", and with all three empty it is the empty string.
                of.Value = (Mkb.IsEmpty || Diagnosis.IsEmpty ? "" : "Диагноз: " + Diagnosis.Value + " ") + (ContrVacctinationText.IsEmpty ? "" : "Описание: " + ContrVacctinationText.Value);
            }
            else
            {
                // All other computed attributes keep the base behaviour.
                base.CalculateAttribute(of, step);
            }
        }

        #endregion
    }
}
