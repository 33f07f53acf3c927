/*
 * Defines the death-certificate document-information section as an entity on top of
 * CDA_SECTION_DOCINFO. Typed properties read its fields and links from the inherited Fields table,
 * using name constants as keys. Validation works in two steps: for a ValidationContext,
 * GetRequiredAttributes requests every value that InternalValidate reads, and InternalValidate
 * adds its own checks only when the parent section reported no errors. Initialize defaults
 * ConsentElectDoc to false, so a new section starts with the non-consent certificate-number
 * pattern. Both the static GetInstance overloads and the KernelGetObject overrides create objects
 * of this class.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using System.Text.RegularExpressions;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_SECTION_DEATH_DOCINFO : CDA_SECTION_DOCINFO
    {
        #region Аттрибуты типа Step

        /// <summary>
        /// Step keys built from the field-name constants below. InternalValidate uses them to
        /// attach errors to a field, and GetRequiredAttributes uses them to request that field's
        /// value.
        /// </summary>
        public static readonly StepString siaPreliminaryCertificateSeria = new StepString(aPreliminaryCertificateSeria);
        public static readonly StepString siaPreliminaryCertificateNumber = new StepString(aPreliminaryCertificateNumber);
        public static readonly StepString siaPreliminaryCertificateDate = new StepString(aPreliminaryCertificateDate);
        public static readonly StepString siaDocumentDescription = new StepString(aDocumentDescription);
        public static readonly StepString siaConsentElectDoc = new StepString(aConsentElectDoc);

        #endregion
        #region Сопоставление pascal-именований полей

        /// <summary>
        /// Field names used as keys into the inherited Fields table. Each a-constant backs one
        /// typed property and one si-step.
        /// </summary>
        public const string aPreliminaryCertificateSeria = "PreliminaryCertificateSeria";
        public const string aPreliminaryCertificateNumber = "PreliminaryCertificateNumber";
        public const string aPreliminaryCertificateDate = "PreliminaryCertificateDate";
        public const string aDocumentDescription = "DocumentDescription";
        public const string aConsentElectDoc = "ConsentElectDoc";

        #endregion

        public const string ObjectDescription = "Сведения о документе (Свидетельство о смерти)";
        /// <summary>
        /// The parameterless constructor and both GetInstance overloads all use this string, so
        /// changing it changes how every instance of this section is created and looked up.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DEATH_DOCINFO";

        #region Properties (5)

        /// <summary>
        /// Returns the field object itself, not its value, so callers test IsNull or Value on it
        /// and assign through it. The cast expects the field stored under this name to be a
        /// StringField.
        /// </summary>
        public PriteTra.Common.Fields.StringField PreliminaryCertificateSeria
        {
            get
            {
                return (StringField)Fields[aPreliminaryCertificateSeria];
            }
        }
        public PriteTra.Common.Fields.StringField PreliminaryCertificateNumber
        {
            get
            {
                return (StringField)Fields[aPreliminaryCertificateNumber];
            }
        }
        /// <summary>
        /// A date field; validation only tests whether it IsNull.
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField PreliminaryCertificateDate
        {
            get
            {
                return (DateTimeField)Fields[aPreliminaryCertificateDate];
            }
        }
        public PriteTra.Common.Fields.StringField DocumentDescription
        {
            get
            {
                return (StringField)Fields[aDocumentDescription];
            }
        }
        /// <summary>
        /// InternalValidate uses this flag to choose which certificate-number pattern applies.
        /// Initialize sets it to false.
        /// </summary>
        public PriteTra.Common.Fields.BoolField ConsentElectDoc
        {
            get
            {
                return (BoolField)Fields[aConsentElectDoc];
            }
        }

        #endregion

        /// <summary>
        /// Binds the object to this class's entity name. The protected DataName overload lets
        /// KernelGetObject() rebuild an object under the data name the current instance already
        /// carries.
        /// </summary>
        public CDA_SECTION_DEATH_DOCINFO()
            : base(_Entity)
        {

        }

        protected CDA_SECTION_DEATH_DOCINFO(string DataName)
            : base(DataName)
        {

        }

        /// <summary>
        /// Returns this class rather than the base section, so objects created from a description,
        /// an apartment and a key keep the death-specific fields and checks.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_DEATH_DOCINFO(od, apartment, pkValue);
        }

        /// <summary>
        /// Вызывается из Kernel-ов, для создания нового объекта того же класса
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes base.DataName rather than _Entity, so a new object keeps the data name of the
            // instance it was made from.
            return new CDA_SECTION_DEATH_DOCINFO(base.DataName);
        }

        protected CDA_SECTION_DEATH_DOCINFO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {

        }

        /// <summary>
        /// Десериализация объекта
        /// </summary>
        protected CDA_SECTION_DEATH_DOCINFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #region Сопоставление pascal-именований полей типа ExternalLink

        /// <summary>
        /// Name of the link to an EHR_RUS_45DUSF0KQ4 record. InternalValidate reads that record's
        /// IdEHR to decide whether the preliminary certificate fields are required.
        /// </summary>
        public const string pEhrRus45DUSF0KQ4 = "EhrRus45DUSF0KQ4";

        #endregion
        #region Сопоставление pascal-именований полей типа InternalLink

        /// <summary>
        /// Name of the link to a CDA_DEATH_SERTIFICATE. When the link is set, TransferDate becomes
        /// mandatory.
        /// </summary>
        public const string pCdaDeathSertificate = "CdaDeathSertificate";

        #endregion
        #region Аттрибуты типа StepPath

        public static readonly StepString sipEhrRus45DUSF0KQ4 = new StepString(pEhrRus45DUSF0KQ4);
        public static readonly StepString sipCdaDeathSertificate = new StepString(pCdaDeathSertificate);

        #endregion
        #region Properties (2)

        /// <summary>
        /// Unlike the field accessors above, link properties get and set the linked object through
        /// the field's Value and cast it to the target type. InternalValidate treats null as "no
        /// link".
        /// </summary>
        public EHR.Entities.EHR_RUS_45DUSF0KQ4 EhrRus45DUSF0KQ4
        {
            get
            {
                return (EHR.Entities.EHR_RUS_45DUSF0KQ4)Fields[pEhrRus45DUSF0KQ4].Value;
            }
            set
            {
                Fields[pEhrRus45DUSF0KQ4].Value = value;
            }
        }

        public CDA_DEATH_SERTIFICATE CdaDeathSertificate
        {
            get
            {
                return (CDA_DEATH_SERTIFICATE)Fields[pCdaDeathSertificate].Value;
            }
            set
            {
                Fields[pCdaDeathSertificate].Value = value;
            }
        }

        #endregion

        #region Паблик Статические функции

        /// <summary>
        /// Создает пустой экземпляр объекта
        /// </summary>
        /// <param name="isNew">Дает возможность создать обычный экземпляр объекта или Null-объект</param>
        /// <param name="apartment">Квартира</param>
        public static CDA_SECTION_DEATH_DOCINFO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment, the object comes from the static BaseObject factory; otherwise it
            // comes from the given apartment. Both calls are keyed by _Entity.
            return apartment == null ? (CDA_SECTION_DEATH_DOCINFO)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_DEATH_DOCINFO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создает экземпляр объекта на основе <see cref="PriteTra.Common.Kernel.EntityKernel.DefaultKernel" />
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">Квартира</param>
        public static CDA_SECTION_DEATH_DOCINFO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            return apartment == null ? (CDA_SECTION_DEATH_DOCINFO)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_DEATH_DOCINFO)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        /// <summary>
        /// Возвращает коллекцию Path атрибутов зависимостей текущего объекта
        /// </summary>
        /// <param name="context">Контекст в котором вычисляются зависимости</param>
        /// <returns>Коллекция атрибутов зависимостей текущего объекта</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the parent's list so the inherited checks still get their values, then
            // appends what InternalValidate below reads. Any other context type gets only the
            // parent's list.
            PathsCollection attributes = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                // A two-step path: follow the EhrRus45DUSF0KQ4 link, then read IdEHR on the linked
                // record. The kind check in InternalValidate uses that value.
                attributes.Add(new Path(sipEhrRus45DUSF0KQ4, EHR.Entities.EHR_RUS_45DUSF0KQ4.siaIdEHR));
                attributes.Add(siaPreliminaryCertificateDate);
                attributes.Add(siaPreliminaryCertificateNumber);
                attributes.Add(siaPreliminaryCertificateSeria);
                // TransferDate and NumberDocument are inherited fields, but the checks here read
                // them, so they are requested through the base class's step keys.
                attributes.Add(CDA_SECTION_DOCINFO.siaTransferDate);
                attributes.Add(CDA_SECTION_DOCINFO.siaNumberDocument);
                attributes.Add(siaConsentElectDoc);
                attributes.Add(sipCdaDeathSertificate);
            }

            return attributes;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // The parent's checks run first, and their collection is reused, so this method only
            // adds entries to it.
            ValidateErrorsCollection errors = base.InternalValidate(context); //Вызов проверки родительской секции

            #region Логика проверки на основе контекста "ValidationContext"

            // Every check below is skipped when the parent already reported an error, so a section
            // that fails a base check shows only those errors.
            if (errors.Count == 0)
            {
                #region Проверка свидетельства до регистрации по документ N440

                // For IdEHR 3 or 4 the series, number and date of the preliminary certificate are
                // all required. With no kind linked the check is skipped, as in the V5 section.
                if (EhrRus45DUSF0KQ4 != null && (EhrRus45DUSF0KQ4.IdEHR.Value == 3 || EhrRus45DUSF0KQ4.IdEHR.Value == 4))
                {
                    // If any one of the three is null, all three fields get the error, not just
                    // the missing one. For example, a series and number with no date still marks
                    // the series and the number.
                    if (PreliminaryCertificateDate.IsNull || PreliminaryCertificateNumber.IsNull || PreliminaryCertificateSeria.IsNull)
                    {
                        errors[this, siaPreliminaryCertificateSeria] = "Обязательное поле";
                        errors[this, siaPreliminaryCertificateNumber] = "Обязательное поле";
                        errors[this, siaPreliminaryCertificateDate] = "Обязательное поле";
                    }
                }
                #endregion

                #region Проверка свидетельства о смерти

                // A linked death certificate makes TransferDate required; with no link, the
                // transfer date may stay empty.
                if(CdaDeathSertificate != null)
                {
                    if (TransferDate.IsNull)
                    {
                        errors[this, siaTransferDate] = "Обязательное поле";
                    }
                }

                #endregion
                
                #region Проверка регулярного выражения для номера свидетельства
                
                // ConsentElectDoc.Value makes the two branches exclusive, and an empty
                // NumberDocument skips both. Without consent, the number must be exactly nine
                // digits starting with 4: 412345678 passes, while 312345678 and 41234567 fail.
                if (!ConsentElectDoc.Value && !NumberDocument.IsEmpty)
                {
                    Boolean isSuccess = Regex.IsMatch(NumberDocument.Value, @"^4[0-9]{8}$");
                    if (!isSuccess)
                    {
                        errors[this, siaNumberDocument] = "Номер свидетельства должен соответствовать регулярному выражению: \"^4[0-9]{8}$\"";
                    }
                }

                // With consent, the leading digit must be 3 instead: 312345678 passes and
                // 412345678 fails.
                if (ConsentElectDoc.Value && !NumberDocument.IsEmpty)
                {
                    Boolean isSuccess = Regex.IsMatch(NumberDocument.Value, @"^3[0-9]{8}$");
                    if (!isSuccess)
                    {
                        errors[this, siaNumberDocument] = "Номер свидетельства должен соответствовать регулярному выражению: \"^3[0-9]{8}$\"";
                    }
                }

                #endregion
            }
            #endregion

            return errors;
        }

        protected override void Initialize()
        {
            base.Initialize();

            #region Значения по умолчанию

            // Runs after the parent's initialization. With this default, a new section checks
            // NumberDocument against the pattern with the leading 4.
            ConsentElectDoc.Value = false;
            #endregion
        }
    }

    /// <summary>
    /// Adds no members of its own. Because GetRequiredAttributes in these sections tests context is
    /// ValidationContext, passing an instance of this class requests the same attributes as its
    /// base type.
    /// </summary>
    public class DeathCertificateContext : ValidationContext
    {
        #region Конструкторы
        public DeathCertificateContext()
        {

        }
        #endregion
    }
}
