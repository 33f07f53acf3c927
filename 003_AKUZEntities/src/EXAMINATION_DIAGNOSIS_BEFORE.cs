/*
 * Extends the questionnaire diagnosis with data recorded before the examination: the TreatmentDone
 * and RehabilDone links, their Org links, their FailReason links with free-text Other fields, and
 * a NeedVMP choice that names three codes. The structure mirrors EXAMINATION_DIAGNOSIS_AFTER. Its
 * own entity name feeds the base constructor, the factories and GetInstance, and the same NeedVMP
 * rule applies during validation, tied to the parent examination's card type. Unlike the AFTER
 * class, it does not override Initialize, so new objects get only the inherited initialization.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Summary description for EXAMINATION_DIAGNOSIS_BEFORE.
    /// </summary>
    [Serializable]
    public class EXAMINATION_DIAGNOSIS_BEFORE : EXAMINATION_DIAGNOSIS
    {
        #region Static

        #region Class Description

        /// <summary>
        /// Hides the inherited caption constant when it is referenced through this type.
        /// </summary>
        public const string ObjectDescription = "Диагнозы анкеты до обследования";

        #endregion

        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.EXAMINATION_DIAGNOSIS_BEFORE";

        #region Attributes
        /// <summary>
        /// Free-text attributes that sit alongside the TreatmentFailReason and RehabilFailReason
        /// links below. The const is the Fields key and the StepString is the path step.
        /// </summary>
        public const string aTreatmentFailReasonOther = "TreatmentFailReasonOther";
        public static readonly StepString siaTreatmentFailReasonOther = new StepString(aTreatmentFailReasonOther);

        public const string aRehabilFailReasonOther = "RehabilFailReasonOther";
        public static readonly StepString siaRehabilFailReasonOther = new StepString(aRehabilFailReasonOther);

        #endregion

        #region Enums

        #region NeedVMP
        /// <summary>
        /// This declaration is independent of the AFTER class. It uses the same field name but
        /// names codes 0, 1 and 2 instead of just 0 and 1. Because the validation only tests
        /// IsNull, any of the three codes satisfies it.
        /// </summary>
        public const string chNeedVMP = "NeedVMP";
        public static readonly StepString sichNeedVMP = new StepString(chNeedVMP);
        public static class _NeedVMP
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        #endregion

        #endregion

        #region Parents
        /// <summary>
        /// Six parent links, in pairs for treatment and rehabilitation. Their types,
        /// EHR_RUS_94DS8P2VKF, EHR_RUS_T0CQRCCN79 and EHR_RUS_C42001, are used exactly as declared.
        /// </summary>
        public const string pTreatmentDoneOrg = "TreatmentDoneOrg";
        public static readonly StepString sipTreatmentDoneOrg = new StepString(pTreatmentDoneOrg);

        public const string pRehabilDoneOrg = "RehabilDoneOrg";
        public static readonly StepString sipRehabilDoneOrg = new StepString(pRehabilDoneOrg);

        public const string pRehabilFailReason = "RehabilFailReason";
        public static readonly StepString sipRehabilFailReason = new StepString(pRehabilFailReason);

        public const string pTreatmentFailReason = "TreatmentFailReason";
        public static readonly StepString sipTreatmentFailReason = new StepString(pTreatmentFailReason);

        public const string pRehabilDone = "RehabilDone";
        public static readonly StepString sipRehabilDone = new StepString(pRehabilDone);

        public const string pTreatmentDone = "TreatmentDone";
        public static readonly StepString sipTreatmentDone = new StepString(pTreatmentDone);

        #endregion

        #endregion Static

        #region Constructors

        /// <summary>
        /// Конструктор.
        /// </summary>
        public EXAMINATION_DIAGNOSIS_BEFORE() : base(_Entity) { }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="DataName">Имя Сущности данных</param>
        protected EXAMINATION_DIAGNOSIS_BEFORE(string DataName) : base(DataName) { }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="od">Описание класса объекта данных</param>
        /// <param name="apartment">Квартира объекта данных</param>
        /// <param name="pkValue">Значение первичного ключа данных объекта данных</param>
        protected EXAMINATION_DIAGNOSIS_BEFORE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

        /// <summary>
        /// Конструктор для десериализации
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Streaming context</param>
        protected EXAMINATION_DIAGNOSIS_BEFORE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

        #endregion

        #region Methodes

        #region Internal

        /// <summary>
        /// "Фабрика" для создания экземпляра через рефлексию
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Without this override, the inherited factory would build a plain
            // EXAMINATION_DIAGNOSIS instead of this subclass.
            return new EXAMINATION_DIAGNOSIS_BEFORE(od, apartment, pkValue);
        }

        /// <summary>
        /// Метод для создания нового объекта
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Keeps the current DataName, so a new object made from this one stays under
            // AKUZ.EXAMINATION_DIAGNOSIS_BEFORE.
            return new EXAMINATION_DIAGNOSIS_BEFORE(DataName);
        }
        #endregion

        #region Properties
        public StringField TreatmentFailReasonOther
        {
            // The cast throws InvalidCastException if the field registered under this name is not
            // a StringField.
            get { return (StringField) this.Fields[aTreatmentFailReasonOther]; }
        }
        public StringField RehabilFailReasonOther
        {
            get { return (StringField) this.Fields[aRehabilFailReasonOther]; }
        }
        public ChoiceField NeedVMP
        {
            // InternalValidate reads IsNull on this field. An unset choice reports IsNull, while a
            // chosen code of 0, 1 or 2 does not.
            get { return (ChoiceField) this.Fields[chNeedVMP]; }
        }
        public EHR_RUS_94DS8P2VKF TreatmentDoneOrg
        {
            get { return (EHR_RUS_94DS8P2VKF) Fields[pTreatmentDoneOrg].Value; }
            set { Fields[pTreatmentDoneOrg].Value = value; }
        }
        public EHR_RUS_94DS8P2VKF RehabilDoneOrg
        {
            get { return (EHR_RUS_94DS8P2VKF) Fields[pRehabilDoneOrg].Value; }
            set { Fields[pRehabilDoneOrg].Value = value; }
        }
        public EHR_RUS_T0CQRCCN79 RehabilFailReason
        {
            // An empty link reads as null, because the cast passes a null reference through. The
            // setter stores the referenced object itself.
            get { return (EHR_RUS_T0CQRCCN79) Fields[pRehabilFailReason].Value; }
            set { Fields[pRehabilFailReason].Value = value; }
        }
        public EHR_RUS_T0CQRCCN79 TreatmentFailReason
        {
            get { return (EHR_RUS_T0CQRCCN79) Fields[pTreatmentFailReason].Value; }
            set { Fields[pTreatmentFailReason].Value = value; }
        }
        public EHR_RUS_C42001 RehabilDone
        {
            get { return (EHR_RUS_C42001) Fields[pRehabilDone].Value; }
            set { Fields[pRehabilDone].Value = value; }
        }
        public EHR_RUS_C42001 TreatmentDone
        {
            get { return (EHR_RUS_C42001) Fields[pTreatmentDone].Value; }
            set { Fields[pTreatmentDone].Value = value; }
        }
        #endregion
        #region GetInstance

        /// <summary>
        /// Создается новый экземпляр объекта данных
        /// </summary>
        public static EXAMINATION_DIAGNOSIS_BEFORE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Neither overload here takes a string and a bool, so this call resolves to the
            // inherited name-based factory. The result is cast to this subclass.
            return apartment == null ? (EXAMINATION_DIAGNOSIS_BEFORE)GetInstance(_Entity, isNew) : (EXAMINATION_DIAGNOSIS_BEFORE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Осуществляется пробразывание объекта из строки таблицы/записи/и тд.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Квартира объекта данных</param>
        public static EXAMINATION_DIAGNOSIS_BEFORE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Looks the object up by key, either directly or through the given apartment. The cast
            // throws if the object found is of another type.
            return apartment == null ? (EXAMINATION_DIAGNOSIS_BEFORE)GetInstance(_Entity, primaryKey) : (EXAMINATION_DIAGNOSIS_BEFORE)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        /// <summary>
        /// Same rule as in EXAMINATION_DIAGNOSIS_AFTER: the base list is extended, never reduced.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var attrs = base.GetRequiredAttributes(context);

            // Only validation adds requirements here; every other context gets the base list
            // unchanged.
            if (context is ValidationContext)
            {
                attrs.Add(sichNeedVMP);
                // Lists the UnderageExamination, ExamCardType, IdEHR chain that InternalValidate
                // reads.
                attrs.Add(new Path(sipUnderageExamination, UNDERAGE_EXAMINATION.sipExamCardType, EHR_RUS_Q101P6GJ26.siaIdEHR));
            }

            return attrs;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // The base errors are kept, and the NeedVMP check below only adds to them.
            ValidateErrorsCollection errors = base.InternalValidate(context);

            // Example: with IdEHR 1 and NeedVMP unset, an error is added; with IdEHR 1 and NeedVMP
            // 2, none is added. The null test on ExamCardType short-circuits before IdEHR is read.
            if (UnderageExamination.ExamCardType != null && UnderageExamination.ExamCardType.IdEHR.Value == 1 && NeedVMP.IsNull)
            {
                // The error is attached to the NeedVMP field of this specific object.
                errors[this, chNeedVMP] = "Обязательное поле";
            }

            return errors;
        }
        #endregion

    }
}
