/*
 * Defines revision 5 of the death-certificate document-information section on top of
 * CDA_SECTION_DOCINFO. It has the same structure as the non-V5 section: typed accessors read the
 * inherited Fields table by name constant, links are read and set through field values, and for a
 * ValidationContext GetRequiredAttributes requests what InternalValidate reads. The rules differ
 * in four ways. The preliminary certificate is required for every linked kind except IdEHR 1 and
 * 2. Each missing field is flagged on its own. Certificate numbers start with 2 or 1. The checks
 * run even when the parent already reported errors.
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
    // секция сведений о свидетельстве о смерти, редакция 5
    public class CDA_SECTION_DEATH_DOCINFO_V5 : CDA_SECTION_DOCINFO
    {
        #region Аттрибуты типа Step

        /// <summary>
        /// Step keys built from the field-name constants below. They serve as error targets in
        /// InternalValidate and as requested attributes in GetRequiredAttributes.
        /// </summary>
        public static readonly StepString siaPreliminaryCertificateSeria = new StepString(aPreliminaryCertificateSeria);
        public static readonly StepString siaPreliminaryCertificateNumber = new StepString(aPreliminaryCertificateNumber);
        public static readonly StepString siaPreliminaryCertificateDate = new StepString(aPreliminaryCertificateDate);
        public static readonly StepString siaConsentElectDoc = new StepString(aConsentElectDoc);

        #endregion
        #region Сопоставление pascal-именований полей

        /// <summary>
        /// Keys into the inherited Fields table; each one backs one typed property below.
        /// </summary>
        public const string aPreliminaryCertificateSeria = "PreliminaryCertificateSeria";
        public const string aPreliminaryCertificateNumber = "PreliminaryCertificateNumber";
        public const string aPreliminaryCertificateDate = "PreliminaryCertificateDate";
        public const string aConsentElectDoc = "ConsentElectDoc";

        #endregion

        public const string ObjectDescription = "Сведения о документе (Свидетельство о смерти. Редакция 5)";
        /// <summary>
        /// The parameterless constructor and both GetInstance overloads use this string to create
        /// instances of this revision.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DEATH_DOCINFO_V5";

        #region Properties (4)

        /// <summary>
        /// Returns the field object itself, so callers use IsEmpty, IsNull or Value on it. The cast
        /// expects a StringField under this name.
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
        public PriteTra.Common.Fields.DateTimeField PreliminaryCertificateDate
        {
            get
            {
                return (DateTimeField)Fields[aPreliminaryCertificateDate];
            }
        }
        /// <summary>
        /// Selects the certificate-number pattern in InternalValidate. Initialize sets it to false.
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
        /// Binds the object to this revision's entity name. The protected DataName overload lets
        /// KernelGetObject() keep the current instance's data name.
        /// </summary>
        public CDA_SECTION_DEATH_DOCINFO_V5()
            : base(_Entity)
        {

        }

        protected CDA_SECTION_DEATH_DOCINFO_V5(string DataName)
            : base(DataName)
        {

        }

        /// <summary>
        /// Returns this revision's class, so objects built from a description, an apartment and a
        /// key keep these fields and rules.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_DEATH_DOCINFO_V5(od, apartment, pkValue);
        }

        /// <summary>
        /// Вызывается из Kernel-ов, для создания нового объекта того же класса
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Uses base.DataName rather than _Entity, so the new object keeps the data name of the
            // instance it came from.
            return new CDA_SECTION_DEATH_DOCINFO_V5(base.DataName);
        }

        protected CDA_SECTION_DEATH_DOCINFO_V5(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {

        }

        /// <summary>
        /// Десериализация объекта
        /// </summary>
        protected CDA_SECTION_DEATH_DOCINFO_V5(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #region Сопоставление pascal-именований полей типа ExternalLink

        /// <summary>
        /// Name of the link to an EHR_RUS_45DUSF0KQ4 record, whose IdEHR decides whether the
        /// preliminary certificate is required.
        /// </summary>
        public const string pEhrRus45DUSF0KQ4 = "EhrRus45DUSF0KQ4";

        #endregion
        #region Сопоставление pascal-именований полей типа InternalLink

        /// <summary>
        /// Name of the link to a CDA_DEATH_CERTIFICATE_V5. No check in InternalValidate reads it,
        /// and GetRequiredAttributes does not request it.
        /// </summary>
        public const string pCdaDeathCertificateV5 = "CdaDeathCertificateV5";

        #endregion
        #region Аттрибуты типа StepPath

        public static readonly StepString sipEhrRus45DUSF0KQ4 = new StepString(pEhrRus45DUSF0KQ4);
        public static readonly StepString sipCdaDeathCertificateV5 = new StepString(pCdaDeathCertificateV5);

        #endregion
        #region Properties (2)

        /// <summary>
        /// Gets and sets the linked object through the field's Value and casts it to the target
        /// type. InternalValidate treats null as "no linked kind".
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

        public CDA_DEATH_CERTIFICATE_V5 CdaDeathCertificateV5
        {
            get
            {
                return (CDA_DEATH_CERTIFICATE_V5)Fields[pCdaDeathCertificateV5].Value;
            }
            set
            {
                Fields[pCdaDeathCertificateV5].Value = value;
            }
        }

        #endregion

        #region Паблик Статические функции

        /// <summary>
        /// Создает пустой экземпляр объекта
        /// </summary>
        /// <param name="isNew">Дает возможность создать обычный экземпляр объекта или Null-объект</param>
        /// <param name="apartment">Квартира</param>
        public static CDA_SECTION_DEATH_DOCINFO_V5 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Uses the static BaseObject factory when no apartment is given, and the apartment's
            // own factory otherwise. Both are keyed by _Entity.
            return apartment == null ? (CDA_SECTION_DEATH_DOCINFO_V5)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_DEATH_DOCINFO_V5)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создает экземпляр объекта на основе <see cref="PriteTra.Common.Kernel.EntityKernel.DefaultKernel" />
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">Квартира</param>
        public static CDA_SECTION_DEATH_DOCINFO_V5 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            return apartment == null ? (CDA_SECTION_DEATH_DOCINFO_V5)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_DEATH_DOCINFO_V5)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        /// <summary>
        /// Возвращает коллекцию Path атрибутов зависимостей текущего объекта
        /// </summary>
        /// <param name="context">Контекст в котором вычисляются зависимости</param>
        /// <returns>Коллекция атрибутов зависимостей текущего объекта</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Keeps the parent's attributes, then adds those read by InternalValidate.
            // Non-validation contexts get only the parent's list.
            PathsCollection attributes = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                // Follows the EhrRus45DUSF0KQ4 link and requests IdEHR on the linked record, which
                // the kind check reads.
                attributes.Add(new Path(sipEhrRus45DUSF0KQ4, EHR.Entities.EHR_RUS_45DUSF0KQ4.siaIdEHR));
                attributes.Add(siaPreliminaryCertificateSeria);
                attributes.Add(siaPreliminaryCertificateNumber);
                attributes.Add(siaPreliminaryCertificateDate);
                // TransferDate is not requested here because no check in this revision reads it.
                // NumberDocument is inherited but matched against the patterns below.
                attributes.Add(CDA_SECTION_DOCINFO.siaNumberDocument);
                attributes.Add(siaConsentElectDoc);
            }

            return attributes;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // The parent's errors come first, and this method adds to the same collection.
            ValidateErrorsCollection errors = base.InternalValidate(context); //Вызов проверки родительской секции

            #region Логика проверки на основе контекста "ValidationContext"

                    #region Проверка свидетельства до регистрации по документ N440

                    // There is no errors.Count guard, so these checks run even after base
                    // failures. With no linked kind nothing is required, and IdEHR 1 or 2 also
                    // skips the block. Any other value, such as 3 or 5, requires all three fields.
                    if (EhrRus45DUSF0KQ4 != null && EhrRus45DUSF0KQ4.IdEHR.Value != 1 && EhrRus45DUSF0KQ4.IdEHR.Value != 2)
                    {
                        // Each field is flagged independently: with a series and a date but no
                        // number, only the number is marked. String fields are tested with
                        // IsEmpty, the date with IsNull.
                        if (PreliminaryCertificateSeria.IsEmpty)
                        {
                            errors[this, siaPreliminaryCertificateSeria] = "Обязательное поле";
                        }
                        if (PreliminaryCertificateNumber.IsEmpty)
                        {
                            errors[this, siaPreliminaryCertificateNumber] = "Обязательное поле";
                        }
                        if (PreliminaryCertificateDate.IsNull)
                        {
                            errors[this, siaPreliminaryCertificateDate] = "Обязательное поле";
                        }
                    }
                    #endregion

                    #region Проверка регулярного выражения для номера свидетельства

                    // An empty NumberDocument skips both branches. Without consent, the number
                    // must be nine digits starting with 2: 212345678 passes, while 412345678 and
                    // 21234567 fail.
                    if (!ConsentElectDoc.Value && !NumberDocument.IsEmpty)
                    {
                        Boolean isSuccess = Regex.IsMatch(NumberDocument.Value, @"^2[0-9]{8}$");
                        if (!isSuccess)
                        {
                            errors[this, siaNumberDocument] = "Номер свидетельства должен соответствовать регулярному выражению: \"^2[0-9]{8}$\"";
                        }
                    }

                    // With consent, the leading digit must be 1: 112345678 passes and 212345678
                    // fails.
                    if (ConsentElectDoc.Value && !NumberDocument.IsEmpty)
                    {
                        Boolean isSuccess = Regex.IsMatch(NumberDocument.Value, @"^1[0-9]{8}$");
                        if (!isSuccess)
                        {
                            errors[this, siaNumberDocument] = "Номер свидетельства должен соответствовать регулярному выражению: \"^1[0-9]{8}$\"";
                        }
                    }

                    #endregion
            #endregion

            return errors;
        }

        protected override void Initialize()
        {
            base.Initialize();

            #region Значения по умолчанию

            // Runs after the parent's initialization. A new section therefore checks its number
            // against the pattern with the leading 2.
            ConsentElectDoc.Value = false;
            #endregion
        }
    }
}
