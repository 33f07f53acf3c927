using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
    /// <summary>
    /// Класс отображает "Диагноз с указанием нозологической единицы"
    /// </summary>
    [Serializable]
    public class CDA_INDICATION_NOSOLOGICAL_UNIT : AKUZDataObject
    {

        #region Константы

        /// <summary>
        /// Идентификатор диагноза с указанием нозологической единицы
        /// </summary>
        public const string aCdaIndicationNosologicalUnitID = "CdaIndicationNosologicalUnitID";
        /// <summary>
        /// Расшифровка клинического диагноза
        /// </summary>
        public const string aClinicalDiagnosisDescription = "ClinicalDiagnosisDescription";
        /// <summary>
        /// Дата установления диагноза
        /// </summary>
        public const string aDateOfDiagnosis = "DateOfDiagnosis";
        /// <summary>
        /// MKB-код
        /// </summary>
        public const string aMKBCode = "MKBCode";
        /// <summary>
        /// Код и наименование по МКБ
        /// </summary>
        public const string aMKBDesc = "MKBDesc";
        /// <summary>
        /// Уточнение характера заболевания (травмы, осложнения) (в печатном документе)
        /// </summary>
        public const string aClarificationNature = "ClarificationNature";
        /// <summary>
        /// Уточнение внешней причины травмы (в печатном документе)
        /// </summary>
        public const string aClarificationExternalCause = "ClarificationExternalCause";
        /// <summary>
        /// Уточнение типа травмы (Приложение "О" к "МКБ 10") (в печатном документе)(CDA_INDICATION_NOSOLOGICAL_UNIT_SCHM_PART3_1)
        /// </summary>
        public const string aClarificationTypeInjury = "ClarificationTypeInjury";
        /// <summary>
        /// Информация о том, впервые ли выставлен диагноз (в печатном документе)
        /// </summary>
        public const string aInformationDiagnosisFirstTime = "InformationDiagnosisFirstTime";
        /// <summary>
        /// Дополнительная информация (в печатном документе)
        /// </summary>
        public const string aAdditionalInformation = "AdditionalInformation";
        /// <summary>
        /// Обоснование диагноза (в печатном документе)
        /// </summary>
        public const string aSubstantiationDiagnosis = "SubstantiationDiagnosis";
        /// <summary>
        /// Информация о диагнозе
        /// </summary>
        public const string pCdaSectionDiagnosisInfo = "CdaSectionDiagnosisInfo";
        /// <summary>
        /// This is the link name for the EHR_RUS_MK291QG5LN reference. It must stay equal to the
        /// text of sipEhrRusMk291qg5ln, since the required-attribute path and this constant name
        /// the same field.
        /// </summary>
        public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";
        /// <summary>
        /// This constant must stay equal to the text of sipEhrRusApke6ar2v5. Neither
        /// GetRequiredAttributes nor InternalValidate refers to this link.
        /// </summary>
        public const string pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5";
        /// <summary>
        /// Уточнение характера заболевания (Приложение "Е" к "МКБ 10")
        /// </summary>
        public const string pClarificationNatureER = "ClarificationNatureER";
        /// <summary>
        /// Уточнение типа травмы (Приложение "О" к "МКБ 10")
        /// </summary>
        public const string pClarificationTypeInjuryER = "ClarificationTypeInjuryER";
        /// <summary>
        /// Дополнительная информация о диагнозе
        /// </summary>
        public const string lCdaFirstDiagIndicNosUnit = "CdaFirstDiagIndicNosUnit";
        /// <summary>
        /// Like the other "l" constants in this class, this names a single-object link, not a
        /// ChildList. InternalValidate validates it only when it is set.
        /// </summary>
        public const string lCdaAddInfIndicNosUnit = "CdaAddInfIndicNosUnit";
        /// <summary>
        /// Описание данных
        /// </summary>
        public const string ObjectDescription = "Диагноз с указанием нозологической единицы";
        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_INDICATION_NOSOLOGICAL_UNIT";

        #endregion

        #region Конструкторы
        /// <summary>
        /// Конструктор
        /// </summary>
        public CDA_INDICATION_NOSOLOGICAL_UNIT()
            : base(CDA_INDICATION_NOSOLOGICAL_UNIT._Entity)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_INDICATION_NOSOLOGICAL_UNIT(String DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_INDICATION_NOSOLOGICAL_UNIT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_INDICATION_NOSOLOGICAL_UNIT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Виртуальный метод, создающий экземпляр объекта с заданным описанием.
        /// Переопределяется в классах-наследниках.
        /// </summary>
        /// <param name="od">Описание объекта в БД</param>
        /// <param name="apartment">Рабочий апартамент</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        /// <returns>Созданный экземпляр</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // The base class calls this to build instances from a description and key. Returning
            // this type keeps the casts in GetInstance valid.
            return new CDA_INDICATION_NOSOLOGICAL_UNIT(od, apartment, pkValue);
        }

        /// <summary>
        /// Виртуальный метод, создающий экземпляр своего объекта.
        /// Переопределяется в классах потомках.
        /// </summary>
        /// <returns>Созданный экземпляр</returns>
        protected override BaseObject KernelGetObject()
        {
            // This reuses base.DataName, so copies keep the data name this object was created
            // with.
            return new CDA_INDICATION_NOSOLOGICAL_UNIT(base.DataName);
        }

        #endregion

        #region Доступ к атрибутам класса
        /// <summary>
        /// Идентификатор диагноза с указанием нозологической единицы
        /// </summary>
        public GuidField CdaIndicationNosologicalUnitID
        {
            get
            {
                return (GuidField)this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.aCdaIndicationNosologicalUnitID];
            }
        }

        /// <summary>
        /// Расшифровка клинического диагноза
        /// </summary>
        public StringField ClinicalDiagnosisDescription
        {
            get
            {
                return (StringField)this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.aClinicalDiagnosisDescription];
            }
        }

        /// <summary>
        /// Дата установления диагноза
        /// </summary>
        public DateTimeField DateOfDiagnosis
        {
            get
            {
                // The cast requires the field under aDateOfDiagnosis to be a DateTimeField. A
                // mismatch in the description throws here.
                return (DateTimeField)this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.aDateOfDiagnosis];
            }
        }

        /// <summary>
        /// MKB-код
        /// </summary>
        public StringField MKBCode
        {
            get
            {
                return (StringField)this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.aMKBCode];
            }
        }

        /// <summary>
        /// Код и наименование по МКБ
        /// </summary>
        public StringField MKBDesc
        {
            get
            {
                return (StringField)this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.aMKBDesc];
            }
        }

        /// <summary>
        /// Уточнение характера заболевания (травмы, осложнения) (в печатном документе)
        /// </summary>
        public StringField ClarificationNature
        {
            get
            {
                // This is the free-text form of the clarification. InternalValidate accepts it as
                // an alternative to ClarificationNatureER.
                return (StringField)this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.aClarificationNature];
            }
        }

        /// <summary>
        /// Уточнение внешней причины травмы (в печатном документе)
        /// </summary>
        public StringField ClarificationExternalCause
        {
            get
            {
                return (StringField)this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.aClarificationExternalCause];
            }
        }

        /// <summary>
        /// Уточнение типа травмы (Приложение "О" к "МКБ 10") (в печатном документе)(CDA_INDICATION_NOSOLOGICAL_UNIT_SCHM_PART3_1)
        /// </summary>
        public StringField ClarificationTypeInjury
        {
            get
            {
                return (StringField)this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.aClarificationTypeInjury];
            }
        }

        /// <summary>
        /// Информация о том, впервые ли выставлен диагноз (в печатном документе)
        /// </summary>
        public StringField InformationDiagnosisFirstTime
        {
            get
            {
                return (StringField)this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.aInformationDiagnosisFirstTime];
            }
        }

        /// <summary>
        /// Дополнительная информация (в печатном документе)
        /// </summary>
        public StringField AdditionalInformation
        {
            get
            {
                return (StringField)this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.aAdditionalInformation];
            }
        }

        /// <summary>
        /// Обоснование диагноза (в печатном документе)
        /// </summary>
        public StringField SubstantiationDiagnosis
        {
            get
            {
                return (StringField)this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.aSubstantiationDiagnosis];
            }
        }

        #endregion

        #region Доступ к колонкам, хранящим "объекты целиком" (pin)

        /// <summary>
        /// Информация о диагнозе
        /// </summary>
        public global::AKUZ.Entities.CDA_SECTION_DIAGNOSIS_INFO CdaSectionDiagnosisInfo
        {
            get
            {
                // InternalValidate reads CdaDocinspect through this link before any other check.
                // The link has to be set before validation runs.
                return (global::AKUZ.Entities.CDA_SECTION_DIAGNOSIS_INFO)this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.pCdaSectionDiagnosisInfo].Value;
            }
            set
            {
                this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.pCdaSectionDiagnosisInfo].Value = value;
            }
        }
        public global::EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
        {
            get
            {
                // InternalValidate compares IdEHR of this object with 1. A null link skips the
                // clarification rule entirely.
                return (global::EHR.Entities.EHR_RUS_MK291QG5LN)this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.pEhrRusMk291qg5ln].Value;
            }
            set
            {
                this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.pEhrRusMk291qg5ln].Value = value;
            }
        }
        public global::EHR.Entities.EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5
        {
            get
            {
                // No rule in this class requires or checks this link, so it may stay null.
                return (global::EHR.Entities.EHR_RUS_APKE6AR2V5)this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.pEhrRusApke6ar2v5].Value;
            }
            set
            {
                this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.pEhrRusApke6ar2v5].Value = value;
            }
        }

        /// <summary>
        /// Уточнение характера заболевания (Приложение "Е" к "МКБ 10")
        /// </summary>
        public global::EHR.Entities.EHR_RUS_PRK237 ClarificationNatureER
        {
            get
            {
                // This is the coded form of the clarification. Setting either this or
                // ClarificationNature satisfies the check in InternalValidate.
                return (global::EHR.Entities.EHR_RUS_PRK237)this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.pClarificationNatureER].Value;
            }
            set
            {
                this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.pClarificationNatureER].Value = value;
            }
        }

        /// <summary>
        /// Уточнение типа травмы (Приложение "О" к "МКБ 10")
        /// </summary>
        public global::EHR.Entities.EHR_RUS_SSEH4AJHJN ClarificationTypeInjuryER
        {
            get
            {
                // Neither GetRequiredAttributes nor InternalValidate refers to this link.
                return (global::EHR.Entities.EHR_RUS_SSEH4AJHJN)this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.pClarificationTypeInjuryER].Value;
            }
            set
            {
                this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.pClarificationTypeInjuryER].Value = value;
            }
        }

        /// <summary>
        /// Дополнительная информация о диагнозе
        /// </summary>
        public global::AKUZ.Entities.CDA_FIRST_DIAG_INDIC_NOS_UNIT CdaFirstDiagIndicNosUnit
        {
            get
            {
                // When set, this child is validated with the same context and its errors are
                // merged into this object's result.
                return (global::AKUZ.Entities.CDA_FIRST_DIAG_INDIC_NOS_UNIT)this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.lCdaFirstDiagIndicNosUnit].Value;
            }
            set
            {
                this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.lCdaFirstDiagIndicNosUnit].Value = value;
            }
        }
        public global::AKUZ.Entities.CDA_ADD_INF_INDIC_NOS_UNIT CdaAddInfIndicNosUnit
        {
            get
            {
                // This link follows the same rule as CdaFirstDiagIndicNosUnit: it is validated
                // only when set and only under an attached CdaDocinspect.
                return (global::AKUZ.Entities.CDA_ADD_INF_INDIC_NOS_UNIT)this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.lCdaAddInfIndicNosUnit].Value;
            }
            set
            {
                this.Fields[CDA_INDICATION_NOSOLOGICAL_UNIT.lCdaAddInfIndicNosUnit].Value = value;
            }
        }




        #endregion

        #region Доступ к колонкам, хранящим наборы объектов (cin)


        #endregion

        #region Статический конструктор
        /// <summary>
        /// Возвращает экземпляр объекта "Диагноз с указанием нозологической единицы"
        /// </summary>
        /// <param name="isNew">нужно ли создавать новый экземпляр или брать сохраненный (по умолчанию true - создавать новый)</param>
        /// <param name="apartment">Сессия, в которой создавать объект</param>
        /// <returns>Экземпляр объекта "Диагноз с указанием нозологической единицы"</returns>
        public static CDA_INDICATION_NOSOLOGICAL_UNIT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_INDICATION_NOSOLOGICAL_UNIT)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_INDICATION_NOSOLOGICAL_UNIT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает экземпляр объекта "Диагноз с указанием нозологической единицы"
        /// </summary>
        /// <param name="primaryKey">значение ключа</param>
        /// <param name="apartment">Сессия, в которой создавать объект</param>
        /// <returns>Экземпляр объекта "Диагноз с указанием нозологической единицы"</returns>
        public static CDA_INDICATION_NOSOLOGICAL_UNIT GetInstance(System.Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_INDICATION_NOSOLOGICAL_UNIT)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_INDICATION_NOSOLOGICAL_UNIT)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Методы для работы с требуемыми атрибутами

        /// <summary>
        /// Получить атрибуты рассматриваемого объекта, которые являются обязательными.
        /// </summary>
        /// <returns>Набор путей, обязательных для заполнения.</returns>
        /// <example>В теле данной функции можно указать обязательные атрибуты следующим образом:
        /// PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
        /// if (requiredAttributes == null)
        /// {
        /// 	requiredAttributes = new PathsCollection();
        /// }
        /// requiredAttributes.Add(new Path(
        /// 	new object[] {
        /// 		propOfThisObject,
        /// 		propOfChildObject }));
        /// requiredAttributes.GetCollection(collOfThisObject).Add(propOfChildObject);
        /// return requiredAttributes;
        /// </example>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Paths are added to the collection the base returns. That collection is used as is,
            // so extra paths accumulate on top of the base ones.
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            // Paths are added only for a ValidationContext. Any other context gets the base set
            // unchanged.
            if (context is ValidationContext)
            {
                // This is a two-step path: the section link, then CdaDocinspect on that section.
                // It is the same value InternalValidate tests first.
                requiredAttributes.Add(new Path(
                    new ILexem[] {
						sipCdaSectionDiagnosisInfo,
						global::AKUZ.Entities.CDA_SECTION_DIAGNOSIS_INFO.sipCdaDocinspect}));
                // This is a two-step path to IdEHR of the linked object, the value
                // InternalValidate compares with 1.
                requiredAttributes.Add(new Path(
                    new ILexem[] {
						sipEhrRusMk291qg5ln,
						global::EHR.Entities.EHR_RUS_MK291QG5LN.siaIdEHR}));
                // Both the coded and the text clarification are listed. InternalValidate also
                // reports them together, under the same message.
                requiredAttributes.Add(sipClarificationNatureER);
                requiredAttributes.Add(siaClarificationNature);
                // This nests the child entity's own required set under the link step. The entity
                // name string must equal CDA_FIRST_DIAG_INDIC_NOS_UNIT's _Entity text.
                requiredAttributes.GetCollection(silCdaFirstDiagIndicNosUnit).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_FIRST_DIAG_INDIC_NOS_UNIT", context));
                // The string must equal CDA_ADD_INF_INDIC_NOS_UNIT's _Entity text, or the nested
                // set is built for a different entity.
                requiredAttributes.GetCollection(silCdaAddInfIndicNosUnit).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_ADD_INF_INDIC_NOS_UNIT", context));
            }
            return requiredAttributes;
        }

        /// <summary>
        /// Проверка заполнения обязательных атрибутов и корректности данных в атрибутах
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors are collected first. The checks below only add entries to the same
            // collection.
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // Everything below depends on CdaDocinspect being set. Without it, neither the
            // clarification rule nor the child links are checked.
            if (CdaSectionDiagnosisInfo.CdaDocinspect != null)
            {
                // The null test must stay before the IdEHR access because && short-circuits. For
                // example, with IdEHR 1, ClarificationNatureER null and ClarificationNature empty,
                // both errors are raised; filling either clarification, or having any other IdEHR,
                // raises none.
                if (EhrRusMk291qg5ln != null && EhrRusMk291qg5ln.IdEHR.Value == 1 && ClarificationNatureER == null && this.ClarificationNature.IsNull)
                {
                    // The same message is set on both keys, so it shows on whichever of the two
                    // inputs the form displays.
                    errors[this, sipClarificationNatureER] = "Необходимо внести уточнение характера заболевания";
                    errors[this, siaClarificationNature] = "Необходимо внести уточнение характера заболевания";
                }
                // An unset child link is not reported as an error here.
                if (CdaFirstDiagIndicNosUnit != null)
                {
                    // Join merges the child's errors into this collection so one result covers the
                    // whole diagnosis.
                    errors.Join(CdaFirstDiagIndicNosUnit.Validate(context));
                }
                if (CdaAddInfIndicNosUnit != null)
                {
                    errors.Join(CdaAddInfIndicNosUnit.Validate(context));
                }
            }
            return errors;
        }
        #endregion

        #region Часто используемые сигнатуры


        /// <summary>
        /// Идентификатор диагноза с указанием нозологической единицы
        /// </summary>
        public static readonly StepString siaCdaIndicationNosologicalUnitID = new StepString("CdaIndicationNosologicalUnitID");
        /// <summary>
        /// Расшифровка клинического диагноза
        /// </summary>
        public static readonly StepString siaClinicalDiagnosisDescription = new StepString("ClinicalDiagnosisDescription");
        /// <summary>
        /// Дата установления диагноза
        /// </summary>
        public static readonly StepString siaDateOfDiagnosis = new StepString("DateOfDiagnosis");
        /// <summary>
        /// MKB-код
        /// </summary>
        public static readonly StepString siaMKBCode = new StepString("MKBCode");
        /// <summary>
        /// Код и наименование по МКБ
        /// </summary>
        public static readonly StepString siaMKBDesc = new StepString("MKBDesc");
        /// <summary>
        /// Уточнение характера заболевания (травмы, осложнения) (в печатном документе)
        /// </summary>
        public static readonly StepString siaClarificationNature = new StepString("ClarificationNature");
        /// <summary>
        /// Уточнение внешней причины травмы (в печатном документе)
        /// </summary>
        public static readonly StepString siaClarificationExternalCause = new StepString("ClarificationExternalCause");
        /// <summary>
        /// Уточнение типа травмы (Приложение "О" к "МКБ 10") (в печатном документе)(CDA_INDICATION_NOSOLOGICAL_UNIT_SCHM_PART3_1)
        /// </summary>
        public static readonly StepString siaClarificationTypeInjury = new StepString("ClarificationTypeInjury");
        /// <summary>
        /// Информация о том, впервые ли выставлен диагноз (в печатном документе)
        /// </summary>
        public static readonly StepString siaInformationDiagnosisFirstTime = new StepString("InformationDiagnosisFirstTime");
        /// <summary>
        /// Дополнительная информация (в печатном документе)
        /// </summary>
        public static readonly StepString siaAdditionalInformation = new StepString("AdditionalInformation");
        /// <summary>
        /// Обоснование диагноза (в печатном документе)
        /// </summary>
        public static readonly StepString siaSubstantiationDiagnosis = new StepString("SubstantiationDiagnosis");
        /// <summary>
        /// Информация о диагнозе
        /// </summary>
        public static readonly StepString sipCdaSectionDiagnosisInfo = new StepString("CdaSectionDiagnosisInfo");
        /// <summary>
        /// The text must match pEhrRusMk291qg5ln. This step is the first element of the IdEHR path
        /// in GetRequiredAttributes.
        /// </summary>
        public static readonly StepString sipEhrRusMk291qg5ln = new StepString("EhrRusMk291qg5ln");
        /// <summary>
        /// The text must match pEhrRusApke6ar2v5.
        /// </summary>
        public static readonly StepString sipEhrRusApke6ar2v5 = new StepString("EhrRusApke6ar2v5");
        /// <summary>
        /// Уточнение характера заболевания (Приложение "Е" к "МКБ 10")
        /// </summary>
        public static readonly StepString sipClarificationNatureER = new StepString("ClarificationNatureER");
        /// <summary>
        /// Уточнение типа травмы (Приложение "О" к "МКБ 10")
        /// </summary>
        public static readonly StepString sipClarificationTypeInjuryER = new StepString("ClarificationTypeInjuryER");
        /// <summary>
        /// Дополнительная информация о диагнозе
        /// </summary>
        public static readonly StepString silCdaFirstDiagIndicNosUnit = new StepString("CdaFirstDiagIndicNosUnit");
        /// <summary>
        /// The text must match lCdaAddInfIndicNosUnit. This step keys the nested required set of
        /// that child.
        /// </summary>
        public static readonly StepString silCdaAddInfIndicNosUnit = new StepString("CdaAddInfIndicNosUnit");

        #endregion

    }
}
