using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сущность "Назначенные препараты"
    /// </summary>
    [Serializable]
    public class CDA_SECTION_DRUG_MEDPRESCRIPTIONS : AKUZDataObject
    {

        #region Атрибуты

            /// <summary>
            /// Код записи
            /// </summary>
            public const string aCdaSectionDrugMedprescriptionsID = "CdaSectionDrugMedprescriptionsID";
            /// <summary>
            /// Дата выдачи (резерва) ЛП
            /// </summary>
            public const string aDispOfMedicinalProductDate = "DispOfMedicinalProductDate";
            /// <summary>
            /// Серия лекарственного средства
            /// </summary>
            public const string aDrugSeries = "DrugSeries";
            /// <summary>
            /// Партия
            /// </summary>
            public const string aDrugBatch = "DrugBatch";
            /// <summary>
            /// Количество выданного (резерва) ЛП в потребительской упаковке
            /// </summary>
            public const string aMedicationCount = "MedicationCount";
            /// <summary>
            /// Выданная доза
            /// </summary>
            public const string aIssuedDose = "IssuedDose";
            /// <summary>
            /// Дата и время начала введения
            /// </summary>
            public const string aInjectionStartDate = "InjectionStartDate";
            /// <summary>
            /// Дата и время окончания введения
            /// </summary>
            public const string aInjectionEndDate = "InjectionEndDate";
            /// <summary>
            /// Скорость введения
            /// </summary>
            public const string aInjectionSpeed = "InjectionSpeed";
            /// <summary>
            /// Реакция при введении
            /// </summary>
            public const string aReactionToInjection = "ReactionToInjection";

        #endregion
        #region Ссылки

            /// <summary>
            /// Путь и метод применения ЛС
            /// </summary>
            public const string pEhrRus9a9g09e8kl = "EhrRus9a9g09e8kl";
            /// <summary>
            /// Обоснование отсутствия маркировки
            /// </summary>
            public const string pEhrRusD4U765T5TH = "EhrRusD4U765T5TH";
            /// <summary>
            /// Способ расчета дозировки
            /// </summary>
            public const string pEhrRusA4HN5A96VT = "EhrRusA4HN5A96VT";
            /// <summary>
            /// Документ назначений
            /// </summary>
            public const string pCdaSectionPrescribeMedprescriptions = "CdaSectionPrescribeMedprescriptions";

        #endregion
        #region Коллекции

            /// <summary>
            /// Врачебные назначения по лекарственным средствам
            /// </summary>
            public const string cCdaDrugSpecInstrs = "CdaDrugSpecInstrs";

        #endregion


        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string ObjectDescription = "Назначенные препараты";

        /// <summary>
        /// Название сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DRUG_MEDPRESCRIPTIONS";

        /// <summary>
        /// Конструктор
        /// </summary>
        public CDA_SECTION_DRUG_MEDPRESCRIPTIONS()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
        /// <param name="DataName">Название данных</param>
        protected CDA_SECTION_DRUG_MEDPRESCRIPTIONS(System.String DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Область размещения</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_SECTION_DRUG_MEDPRESCRIPTIONS(
            IObjectDescription od,
            Apartment apartment,
            object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
        /// <param name="info">Данные для сериализации</param>
        /// <param name="context">Контекст сериализации</param>
        protected CDA_SECTION_DRUG_MEDPRESCRIPTIONS(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }


        /// <summary>
        /// Factory hook that builds an instance of this exact class from a description, an
        /// apartment and a key, so the casts in the static GetInstance methods get the concrete
        /// type they expect.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_DRUG_MEDPRESCRIPTIONS(od, apartment, pkValue);
        }

        /// <summary>
        /// Passes on this instance's DataName rather than _Entity, so an object made under another
        /// data name through the protected constructor keeps that name in the objects it produces.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_DRUG_MEDPRESCRIPTIONS(DataName);
        }

        #region Атрибуты

        /// <summary>
        /// Код записи
        /// </summary>
        public GuidField CdaSectionDrugMedprescriptionsID { get { return (GuidField)Fields[aCdaSectionDrugMedprescriptionsID]; } }
        /// <summary>
        /// Дата выдачи (резерва) ЛП
        /// </summary>
        public DateTimeField DispOfMedicinalProductDate { get { return (DateTimeField)Fields[aDispOfMedicinalProductDate]; } }
        /// <summary>
        /// Серия лекарственного средства
        /// </summary>
        public StringField DrugSeries { get { return (StringField)Fields[aDrugSeries]; } }
        /// <summary>
        /// Партия
        /// </summary>
        public StringField DrugBatch { get { return (StringField)Fields[aDrugBatch]; } }
        /// <summary>
        /// Количество выданного (резерва) ЛП в потребительской упаковке
        /// </summary>
        public StringField MedicationCount { get { return (StringField)Fields[aMedicationCount]; } }
        /// <summary>
        /// Выданная доза
        /// </summary>
        public StringField IssuedDose { get { return (StringField)Fields[aIssuedDose]; } }
        /// <summary>
        /// Дата и время начала введения
        /// </summary>
        public DateTimeField InjectionStartDate { get { return (DateTimeField)Fields[aInjectionStartDate]; } }
        /// <summary>
        /// Дата и время окончания введения
        /// </summary>
        public DateTimeField InjectionEndDate { get { return (DateTimeField)Fields[aInjectionEndDate]; } }
        /// <summary>
        /// Скорость введения
        /// </summary>
        public StringField InjectionSpeed { get { return (StringField)Fields[aInjectionSpeed]; } }
        /// <summary>
        /// Реакция при введении
        /// </summary>
        public StringField ReactionToInjection { get { return (StringField)Fields[aReactionToInjection]; } }

        #endregion
        #region Ссылки

        /// <summary>
        /// Путь и метод применения ЛС
        /// </summary>
        public EHR.Entities.EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl { get { return (EHR.Entities.EHR_RUS_9A9G09E8KL)this.Fields[pEhrRus9a9g09e8kl].Value; } set { this.Fields[pEhrRus9a9g09e8kl].Value = value; } }
        /// <summary>
        /// Обоснование отсутствия маркировки
        /// </summary>
        public EHR.Entities.EHR_RUS_D4U765T5TH EhrRusD4U765T5TH { get { return (EHR.Entities.EHR_RUS_D4U765T5TH)this.Fields[pEhrRusD4U765T5TH].Value; } set { this.Fields[pEhrRusD4U765T5TH].Value = value; } }
        /// <summary>
        /// Способ расчета дозировки
        /// </summary>
        public EHR.Entities.EHR_RUS_A4HN5A96VT EhrRusA4HN5A96VT { get { return (EHR.Entities.EHR_RUS_A4HN5A96VT)this.Fields[pEhrRusA4HN5A96VT].Value; } set { this.Fields[pEhrRusA4HN5A96VT].Value = value; } }
        /// <summary>
        /// Документ назначений
        /// </summary>
        public CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS CdaSectionPrescribeMedprescriptions { get { return (CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS)this.Fields[pCdaSectionPrescribeMedprescriptions].Value; } set { this.Fields[pCdaSectionPrescribeMedprescriptions].Value = value; } }

        #endregion
        #region Коллекции

        /// <summary>
        /// Врачебные назначения по лекарственным средствам
        /// </summary>
        public ChildList CdaDrugSpecInstrs { get { return (ChildList)Fields[cCdaDrugSpecInstrs]; } }

        #endregion

        /// <summary>
        /// Атрибут экземпляра "Код записи"
        /// </summary>
        public static readonly StepString siaCdaSectionDrugMedprescriptionsID = new StepString("CdaSectionDrugMedprescriptionsID");

        /// <summary>
        /// Атрибут экземпляра "Дата выдачи (резерва) ЛП"
        /// </summary>
        public static readonly StepString siaDispOfMedicinalProductDate = new StepString("DispOfMedicinalProductDate");

        /// <summary>
        /// Атрибут экземпляра "Серия лекарственного средства"
        /// </summary>
        public static readonly StepString siaDrugSeries = new StepString("DrugSeries");

        /// <summary>
        /// Атрибут экземпляра "Партия"
        /// </summary>
        public static readonly StepString siaDrugBatch = new StepString("DrugBatch");

        /// <summary>
        /// Атрибут экземпляра "Количество выданного (резерва) ЛП в потребительской упаковке"
        /// </summary>
        public static readonly StepString siaMedicationCount = new StepString("MedicationCount");

        /// <summary>
        /// Атрибут экземпляра "Выданная доза"
        /// </summary>
        public static readonly StepString siaIssuedDose = new StepString("IssuedDose");

        /// <summary>
        /// Атрибут экземпляра "Дата и время начала введения"
        /// </summary>
        public static readonly StepString siaInjectionStartDate = new StepString("InjectionStartDate");

        /// <summary>
        /// Атрибут экземпляра "Дата и время окончания введения"
        /// </summary>
        public static readonly StepString siaInjectionEndDate = new StepString("InjectionEndDate");

        /// <summary>
        /// Атрибут экземпляра "Скорость введения"
        /// </summary>
        public static readonly StepString siaInjectionSpeed = new StepString("InjectionSpeed");

        /// <summary>
        /// Атрибут экземпляра "Реакция при введении"
        /// </summary>
        public static readonly StepString siaReactionToInjection = new StepString("ReactionToInjection");
        /// <summary>
        /// Cсылка экземпляра "Путь и метод применения ЛС"
        /// </summary>
        public static readonly StepString sipEhrRus9a9g09e8kl = new StepString("EhrRus9a9g09e8kl");

        /// <summary>
        /// Cсылка экземпляра "Обоснование отсутствия маркировки"
        /// </summary>
        public static readonly StepString sipEhrRusD4U765T5TH = new StepString("EhrRusD4U765T5TH");

        /// <summary>
        /// Cсылка экземпляра "Способ расчета дозировки"
        /// </summary>
        public static readonly StepString sipEhrRusA4HN5A96VT = new StepString("EhrRusA4HN5A96VT");

        /// <summary>
        /// Cсылка экземпляра "Документ назначений"
        /// </summary>
        public static readonly StepString sipCdaSectionPrescribeMedprescriptions = new StepString("CdaSectionPrescribeMedprescriptions");

        /// <summary>
        /// Коллекция "Врачебные назначения по лекарственным средствам"
        /// </summary>
        public static readonly StepString sicCdaDrugSpecInstrs = new StepString("CdaDrugSpecInstrs");

        /// <summary>
        /// Возвращает экземпляр класса 
        /// </summary>
        public static CDA_SECTION_DRUG_MEDPRESCRIPTIONS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the lookup goes through the static BaseObject.GetInstance;
            // otherwise the given apartment resolves it. The result is cast in both branches, so a
            // non-null object of another type throws InvalidCastException, while a null result
            // passes through as null.
            if (apartment == null)
                return (CDA_SECTION_DRUG_MEDPRESCRIPTIONS)BaseObject.GetInstance(_Entity, isNew);
            // isNew is passed through unchanged; its default of true means a caller that omits it
            // asks for a new object.
            return (CDA_SECTION_DRUG_MEDPRESCRIPTIONS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает экземпляр класса 
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Текущая область размещений</param>
        public static CDA_SECTION_DRUG_MEDPRESCRIPTIONS GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The key is typed object, so a bool argument binds to the isNew overload instead; a
            // key can never be a boolean through this method.
            if (apartment == null)
                return (CDA_SECTION_DRUG_MEDPRESCRIPTIONS)BaseObject.GetInstance(_Entity, primaryKey);
            // The same apartment rule applies as in the isNew overload: null falls back to the
            // static lookup.
            return (CDA_SECTION_DRUG_MEDPRESCRIPTIONS)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Adds the required attributes of the nested instruction records to this entity's own, so
        /// validation checks the children's mandatory fields as well.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The base paths come first and are extended in place; the same collection is
            // returned.
            PathsCollection result = base.GetRequiredAttributes(context);
            
            // Nested paths are added only for a validation context; any other
            // RequiredAttributeContext gets the base paths unchanged.
            if (context is ValidationContext) //контекст валидации
            {
                // The child entity name is a string literal, so it must be kept in step with the
                // child class by hand; the compiler does not check it.
                result.GetCollection(sicCdaDrugSpecInstrs).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DRUG_SPEC_INSTR", context));
            }
            return result;
        }

        /// <summary>
        /// Runs the base checks first, then validates the instruction list into the same error
        /// collection, so base errors come before child errors.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection result = base.InternalValidate(context);
            
            // An empty list is skipped, so a record with no instructions adds no child errors.
            if (CdaDrugSpecInstrs.Count > 0)
                Validate(context, sicCdaDrugSpecInstrs, result);
            // The collection holds both the base and the child errors.
            return result;
        }

    }
}
