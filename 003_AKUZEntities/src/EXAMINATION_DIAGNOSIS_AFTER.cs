/*
 * Extends the questionnaire diagnosis with data recorded after the examination: three flags, a
 * recommendations text, two choice fields and four more parent links, on top of everything
 * inherited from EXAMINATION_DIAGNOSIS. The class registers under its own entity name, which the
 * public constructor passes to the base and which the factories and GetInstance reuse, so the
 * objects created and loaded are of this subclass. Initialize puts false into the three flags
 * before the base initialization runs. During validation, NeedVMP becomes mandatory when the
 * parent examination's card type has IdEHR equal to 1. GetRequiredAttributes lists exactly the
 * values that this check reads.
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
    /// Summary description for EXAMINATION_DIAGNOSIS_AFTER.
    /// </summary>
    [Serializable]
    public class EXAMINATION_DIAGNOSIS_AFTER : EXAMINATION_DIAGNOSIS
    {
        #region Static

        #region Class Description

        /// <summary>
        /// Hides the inherited constant of the same name. Code that names
        /// EXAMINATION_DIAGNOSIS.ObjectDescription explicitly still gets the base caption.
        /// </summary>
        public const string ObjectDescription = "Диагнозы анкеты после обследования";

        #endregion

        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.EXAMINATION_DIAGNOSIS_AFTER";

        #region Attributes
        /// <summary>
        /// These attributes come on top of the inherited MKB and MKBDescription. As in the base
        /// class, each const is the Fields key and its StepString is the matching path step.
        /// </summary>
        public const string aFirstDiagnosis = "FirstDiagnosis";
        public static readonly StepString siaFirstDiagnosis = new StepString(aFirstDiagnosis);

        public const string aSpaTreatmentRecommendation = "SpaTreatmentRecommendation";
        public static readonly StepString siaSpaTreatmentRecommendation = new StepString(aSpaTreatmentRecommendation);

        public const string aAmbulanceRecommendation = "AmbulanceRecommendation";
        public static readonly StepString siaAmbulanceRecommendation = new StepString(aAmbulanceRecommendation);

        public const string aRecomendations = "Recomendations";
        public static readonly StepString siaRecomendations = new StepString(aRecomendations);

        #endregion

        #region Enums

        #region TypePerformAdditionalConsultations
        /// <summary>
        /// A choice attribute whose codes are named 0, 1 and 2 in the nested class. These names are
        /// plain int constants with no check attached to them.
        /// </summary>
        public const string chTypePerformAdditionalConsultations = "TypePerformAdditionalConsultations";
        public static readonly StepString sichTypePerformAdditionalConsultations = new StepString(chTypePerformAdditionalConsultations);
        public static class _TypePerformAdditionalConsultations
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        #endregion

        #region NeedVMP
        /// <summary>
        /// This NeedVMP is declared separately from the one in EXAMINATION_DIAGNOSIS_BEFORE and
        /// names only codes 0 and 1, while the BEFORE class names 0, 1 and 2 under the same field
        /// name. InternalValidate makes this field mandatory under one condition.
        /// </summary>
        public const string chNeedVMP = "NeedVMP";
        public static readonly StepString sichNeedVMP = new StepString(chNeedVMP);
        public static class _NeedVMP
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        #endregion

        #endregion

        #region Parents
        /// <summary>
        /// Extra parent links for consultations. They use the same referenced types as the
        /// inherited treatment and rehabilitation links: EHR_RUS_C42001 for the plain links and
        /// EHR_RUS_94DS8P2VKF for the Org links.
        /// </summary>
        public const string pConsulNeed = "ConsulNeed";
        public static readonly StepString sipConsulNeed = new StepString(pConsulNeed);

        public const string pConsulDone = "ConsulDone";
        public static readonly StepString sipConsulDone = new StepString(pConsulDone);

        public const string pConsulNeedOrg = "ConsulNeedOrg";
        public static readonly StepString sipConsulNeedOrg = new StepString(pConsulNeedOrg);

        public const string pConsulDoneOrg = "ConsulDoneOrg";
        public static readonly StepString sipConsulDoneOrg = new StepString(pConsulDoneOrg);

        #endregion

        #endregion Static

        #region Constructors

        /// <summary>
        /// Конструктор.
        /// </summary>
        public EXAMINATION_DIAGNOSIS_AFTER() : base(_Entity) { }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="DataName">Имя Сущности данных</param>
        protected EXAMINATION_DIAGNOSIS_AFTER(string DataName) : base(DataName) { }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="od">Описание класса объекта данных</param>
        /// <param name="apartment">Квартира объекта данных</param>
        /// <param name="pkValue">Значение первичного ключа данных объекта данных</param>
        protected EXAMINATION_DIAGNOSIS_AFTER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

        /// <summary>
        /// Конструктор для десериализации
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Streaming context</param>
        protected EXAMINATION_DIAGNOSIS_AFTER(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

        #endregion

        #region Methodes

        #region Internal

        /// <summary>
        /// "Фабрика" для создания экземпляра через рефлексию
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Without this override, the inherited version would construct a plain
            // EXAMINATION_DIAGNOSIS instead of this subclass.
            return new EXAMINATION_DIAGNOSIS_AFTER(od, apartment, pkValue);
        }

        /// <summary>
        /// Метод для создания нового объекта
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Keeps the current DataName, so a copy made from this object stays under
            // AKUZ.EXAMINATION_DIAGNOSIS_AFTER.
            return new EXAMINATION_DIAGNOSIS_AFTER(DataName);
        }
        #endregion

        #region Properties
        public BoolField FirstDiagnosis
        {
            // Initialize sets this flag and the two below it to false.
            get { return (BoolField) this.Fields[aFirstDiagnosis]; }
        }
        public BoolField SpaTreatmentRecommendation
        {
            get { return (BoolField) this.Fields[aSpaTreatmentRecommendation]; }
        }
        public BoolField AmbulanceRecommendation
        {
            get { return (BoolField) this.Fields[aAmbulanceRecommendation]; }
        }
        public StringField Recomendations
        {
            get { return (StringField) this.Fields[aRecomendations]; }
        }
        /// <summary>
        /// Holds one of the integer codes named in _TypePerformAdditionalConsultations. A field
        /// that has not been chosen reports IsNull.
        /// </summary>
        public ChoiceField TypePerformAdditionalConsultations
        {
            get { return (ChoiceField) this.Fields[chTypePerformAdditionalConsultations]; }
        }
        public ChoiceField NeedVMP
        {
            // InternalValidate checks IsNull on this field.
            get { return (ChoiceField) this.Fields[chNeedVMP]; }
        }
        public EHR_RUS_C42001 ConsulNeed
        {
            // An empty consultation link reads as null. Assigning null clears the field's Value.
            get { return (EHR_RUS_C42001) Fields[pConsulNeed].Value; }
            set { Fields[pConsulNeed].Value = value; }
        }
        public EHR_RUS_C42001 ConsulDone
        {
            get { return (EHR_RUS_C42001) Fields[pConsulDone].Value; }
            set { Fields[pConsulDone].Value = value; }
        }
        public EHR_RUS_94DS8P2VKF ConsulNeedOrg
        {
            get { return (EHR_RUS_94DS8P2VKF) Fields[pConsulNeedOrg].Value; }
            set { Fields[pConsulNeedOrg].Value = value; }
        }
        public EHR_RUS_94DS8P2VKF ConsulDoneOrg
        {
            get { return (EHR_RUS_94DS8P2VKF) Fields[pConsulDoneOrg].Value; }
            set { Fields[pConsulDoneOrg].Value = value; }
        }
        #endregion
        #region GetInstance

        /// <summary>
        /// Создается новый экземпляр объекта данных
        /// </summary>
        public static EXAMINATION_DIAGNOSIS_AFTER GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Resolves to the inherited name-based GetInstance, because neither overload declared
            // here takes a string and a bool. The cast throws if the returned object is not this
            // subclass.
            return apartment == null ? (EXAMINATION_DIAGNOSIS_AFTER)GetInstance(_Entity, isNew) : (EXAMINATION_DIAGNOSIS_AFTER)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Осуществляется пробразывание объекта из строки таблицы/записи/и тд.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Квартира объекта данных</param>
        public static EXAMINATION_DIAGNOSIS_AFTER GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Looks the object up by key under this subclass's entity name, either directly or
            // through the given apartment.
            return apartment == null ? (EXAMINATION_DIAGNOSIS_AFTER)GetInstance(_Entity, primaryKey) : (EXAMINATION_DIAGNOSIS_AFTER)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        /// <summary>
        /// Sets the three flags to false and then runs the base initialization. Because the base
        /// runs last, any value it assigns to these flags would replace these defaults.
        /// </summary>
        protected override void Initialize()
        {
            SpaTreatmentRecommendation.Value = false;
            AmbulanceRecommendation.Value = false;
            FirstDiagnosis.Value = false;
            base.Initialize();
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base list and only adds to it, so every attribute the parent classes
            // require stays required.
            var attrs = base.GetRequiredAttributes(context);

            // For any other kind of context, the base list is returned unchanged.
            if (context is ValidationContext)
            {
                attrs.Add(sichNeedVMP);
                // The path goes from this record through UnderageExamination and its ExamCardType
                // down to IdEHR. This is the same chain InternalValidate reads.
                attrs.Add(new Path(sipUnderageExamination, UNDERAGE_EXAMINATION.sipExamCardType, EHR_RUS_Q101P6GJ26.siaIdEHR));
            }

            return attrs;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Errors found by the base validation are kept; this method only adds to them.
            ValidateErrorsCollection errors = base.InternalValidate(context);

            // Example: a card type with IdEHR 1 and no NeedVMP chosen gives an error. IdEHR 2, or
            // NeedVMP set to 0, gives none. If the card type is missing, the && short-circuit
            // skips the rule.
            if (UnderageExamination.ExamCardType != null && UnderageExamination.ExamCardType.IdEHR.Value == 1 && NeedVMP.IsNull)
            {
                // The error is keyed by this object and the NeedVMP field name, so it attaches to
                // that specific field.
                errors[this, chNeedVMP] = "Обязательное поле";
            }

            return errors;
        }
        #endregion

    }
}
