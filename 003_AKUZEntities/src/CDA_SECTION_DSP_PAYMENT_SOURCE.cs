/*
 * Defines a persisted payment-source record: each field name is declared once as a string for
 * Fields lookups and once as a StepString for paths and error keys, typed properties read the base
 * Fields store, and static GetInstance helpers create or load instances through the global or a
 * given apartment. Validation is split in two steps that must stay in step: for a
 * ValidationContext, GetRequiredAttributes lists the paths that InternalValidate later reads.
 * InternalValidate then decides which fields are mandatory from the IdEHR of EhrRus8bbd9qiel9 and,
 * in the FinanceSource._1 case, from the IdEHR of EhrRusBol18hmunf.
 */
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using EHR.Entities;



namespace AKUZ.Entities
{
    /// <summary>
    /// The serializable mark goes with the SerializationInfo constructor below, which hands
    /// restoring the object to the base class.
    /// </summary>
    [System.Serializable]
    public class CDA_SECTION_DSP_PAYMENT_SOURCE : AKUZDataObject
    {
        /// <summary>
        /// Возможные коды источников финансирования
        /// </summary>
        private static class FinanceSource
        {
            /// <summary>
            /// ОМС
            /// </summary>
            public const int _1 = 1;

            /// <summary>
            /// ПЛАТ-ОРГ
            /// </summary>
            public const int _3 = 3;

            /// <summary>
            /// ПЛАТ-ИЦ
            /// </summary>
            public const int _4 = 4;

            /// <summary>
            /// ПЛАТ-ФЛ
            /// </summary>
            public const int _5 = 5;

            /// <summary>
            /// ДМС
            /// </summary>
            public const int _6 = 6;
        }

        /// <summary>
        /// Возможные коды ОМС
        /// </summary>
        private static class OmsType
        {
            /// <summary>
            /// ВАЛИДНЫЙ
            /// </summary>
            public const int _1 = 1;

            /// <summary>
            /// ИСТЕКШИЙ
            /// </summary>
            public const int _2 = 2;

            /// <summary>
            /// МЕЖДУНАРОДНЫЙ
            /// </summary>
            public const int _3 = 3;

            /// <summary>
            /// ВРЕМЕННЫЙ
            /// </summary>
            public const int _4 = 4;
        }

        /// <summary>
        /// Attribute names are the exact keys the typed properties use to index Fields and then
        /// cast the result, so each must name an attribute of this entity with the matching field
        /// type.
        /// </summary>
        public const string aSerial = "Serial";
        public const string aNumber = "Number";
        public const string aINN = "INN";
        public const string aDocDateBegin = "DocDateBegin";
        public const string aDocDateEnd = "DocDateEnd";
        public const string aCdaSectionDspPaymentSourceID = "CdaSectionDspPaymentSourceID";

        /// <summary>
        /// Link names, read and written through Fields[name].Value by the reference properties
        /// below.
        /// </summary>
        public const string pEhrRus8bbd9qiel9 = "EhrRus8bbd9qiel9";
        public const string pEhrRusTlnrcvoj09 = "EhrRusTlnrcvoj09";
        public const string pEhrRusBol18hmunf = "EhrRusBol18hmunf";
        public const string pEhrRusMdn366 = "EhrRusMdn366";
        public const string pCdaDispanserisation = "CdaDispanserisation";

        /// <summary>
        /// StepString forms of the attribute names act as path steps in GetRequiredAttributes and
        /// as keys for entries in the validation error collection.
        /// </summary>
        public static readonly StepString siaSerial = new StepString(aSerial);
        public static readonly StepString siaNumber = new StepString(aNumber);
        public static readonly StepString siaINN = new StepString(aINN);
        public static readonly StepString siaDocDateBegin = new StepString(aDocDateBegin);
        public static readonly StepString siaDocDateEnd = new StepString(aDocDateEnd);
        public static readonly StepString siaCdaSectionDspPaymentSourceID = new StepString(aCdaSectionDspPaymentSourceID);

        /// <summary>
        /// StepString forms of the link names, used as the first step of linked paths and as error
        /// keys when a link is empty.
        /// </summary>
        public static readonly StepString sipEhrRus8bbd9qiel9 = new StepString(pEhrRus8bbd9qiel9);
        public static readonly StepString sipEhrRusTlnrcvoj09 = new StepString(pEhrRusTlnrcvoj09);
        public static readonly StepString sipEhrRusBol18hmunf = new StepString(pEhrRusBol18hmunf);
        public static readonly StepString sipEhrRusMdn366 = new StepString(pEhrRusMdn366);
        public static readonly StepString sipCdaDispanserisation = new StepString(pCdaDispanserisation);

        public new const string ObjectDescription = "Источник оплаты";

        /// <summary>
        /// Entity name passed by the public constructor and by both GetInstance overloads to choose
        /// this type.
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_SECTION_DSP_PAYMENT_SOURCE";

        public CDA_SECTION_DSP_PAYMENT_SOURCE()
            : base(_Entity)
        {
        }

        protected CDA_SECTION_DSP_PAYMENT_SOURCE(string DataName)
            : base(DataName)
        {
        }

        protected CDA_SECTION_DSP_PAYMENT_SOURCE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected CDA_SECTION_DSP_PAYMENT_SOURCE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Both KernelGetObject overloads let the base class make new instances of this concrete
        /// type: one bound to a description, apartment and key, the other blank with the current
        /// DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_SECTION_DSP_PAYMENT_SOURCE(od, apartment, pkValue); }

        protected override BaseObject KernelGetObject() { return new CDA_SECTION_DSP_PAYMENT_SOURCE(DataName); }

        public StringField Serial
        {
            get { return (StringField)Fields[aSerial]; }
        }

        public StringField Number
        {
            get { return (StringField)Fields[aNumber]; }
        }

        public StringField INN
        {
            get { return (StringField)Fields[aINN]; }
        }

        public DateTimeField DocDateBegin
        {
            get { return (DateTimeField)Fields[aDocDateBegin]; }
        }

        public DateTimeField DocDateEnd
        {
            get { return (DateTimeField)Fields[aDocDateEnd]; }
        }

        public GuidField CdaSectionDspPaymentSourceID
        {
            get { return (GuidField)Fields[aCdaSectionDspPaymentSourceID]; }
        }

        /// <summary>
        /// An empty link comes back as null through the cast, which is what InternalValidate tests
        /// with ReferenceEquals.
        /// </summary>
        public EHR_RUS_8BBD9QIEL9 EhrRus8bbd9qiel9
        {
            get { return (EHR_RUS_8BBD9QIEL9)Fields[pEhrRus8bbd9qiel9].Value; }
            set { Fields[pEhrRus8bbd9qiel9].Value = value; }
        }

        public EHR_RUS_TLNRCVOJ09 EhrRusTlnrcvoj09
        {
            get { return (EHR_RUS_TLNRCVOJ09)Fields[pEhrRusTlnrcvoj09].Value; }
            set { Fields[pEhrRusTlnrcvoj09].Value = value; }
        }

        public EHR_RUS_BOL18HMUNF EhrRusBol18hmunf
        {
            get { return (EHR_RUS_BOL18HMUNF)Fields[pEhrRusBol18hmunf].Value; }
            set { Fields[pEhrRusBol18hmunf].Value = value; }
        }

        public EHR_RUS_MDN366 EhrRusMdn366
        {
            get { return (EHR_RUS_MDN366)Fields[pEhrRusMdn366].Value; }
            set { Fields[pEhrRusMdn366].Value = value; }
        }

        /// <summary>
        /// Диспансеризации
        /// </summary>
        public CDA_DISPANSERISATION CdaDispanserisation
        {
            get { return (CDA_DISPANSERISATION)Fields[pCdaDispanserisation].Value; }
            set { Fields[pCdaDispanserisation].Value = value; }
        }

        /// <summary>
        /// Возвращает экземпляр объекта CDA_SECTION_DSP_PAYMENT_SOURCE, в указанной системе аппартаментов
        /// </summary>
        public static CDA_SECTION_DSP_PAYMENT_SOURCE GetInstance(bool isNew = true, Apartment apartment = null) { return (CDA_SECTION_DSP_PAYMENT_SOURCE)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)); }

        /// <summary>
        /// Возвращает экземпляр объекта CDA_SECTION_DSP_PAYMENT_SOURCE, с указанным первичным ключом
        /// </summary>
        public static CDA_SECTION_DSP_PAYMENT_SOURCE GetInstance(object primaryKey, Apartment apartment = null) { return (CDA_SECTION_DSP_PAYMENT_SOURCE)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)); }

        /// <summary>
        /// Adds paths only for a ValidationContext; any other context gets the base paths
        /// unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // IdEHR of the finance-source link drives every branch in InternalValidate, so it
                // must be part of the required paths.
                paths.Add(new Path(
                    sipEhrRus8bbd9qiel9,
                    EHR_RUS_8BBD9QIEL9.siaIdEHR));

                paths.Add(new Path(
                    sipEhrRusTlnrcvoj09,
                    EHR_RUS_TLNRCVOJ09.siaIdEHR));

                // IdEHR of EhrRusBol18hmunf picks the OmsType rule inside the FinanceSource._1
                // branch.
                paths.Add(new Path(
                    sipEhrRusBol18hmunf,
                    EHR_RUS_BOL18HMUNF.siaIdEHR));

                // Code, name and phone of EhrRusMdn366 are requested, although InternalValidate
                // only checks whether the link is set.
                paths.Add(new Path(
                    sipEhrRusMdn366,
                    EHR_RUS_MDN366.siaCodeEHR));

                paths.Add(new Path(
                    sipEhrRusMdn366,
                    EHR_RUS_MDN366.siaNameEHR));

                paths.Add(new Path(
                    sipEhrRusMdn366,
                    EHR_RUS_MDN366.siaPHONE));

                // The five plain attributes are the ones InternalValidate tests with IsNull.
                paths.Add(new Path(siaSerial));

                paths.Add(new Path(siaNumber));

                paths.Add(new Path(siaDocDateBegin));

                paths.Add(new Path(siaDocDateEnd));

                paths.Add(new Path(siaINN));
            }

            return paths;
        }

        /// <summary>
        /// Starts from the base errors and adds one "required" entry per missing field, keyed by
        /// this object and the field's StepString.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            const string requiredMessage = "Обязательное поле";

            ValidateErrorsCollection validateErrors = base.InternalValidate(context);

            // The whole rule set applies only when the finance-source link is set and its IdEHR is
            // below 8; an empty link or an IdEHR of 8 or more adds nothing to the base errors.
            if ((!ReferenceEquals(EhrRus8bbd9qiel9, null))
                && (EhrRus8bbd9qiel9.IdEHR.Value < 8))
            {
                // Number and DocDateBegin are required for every finance source below 8.
                if (Number.IsNull)
                {
                    validateErrors[this, siaNumber] = requiredMessage;
                }

                if (DocDateBegin.IsNull)
                {
                    validateErrors[this, siaDocDateBegin] = requiredMessage;
                }

                // With EhrRusTlnrcvoj09 empty, only this error is added and the source-specific
                // checks below are skipped until the link is filled.
                if (ReferenceEquals(EhrRusTlnrcvoj09, null))
                {
                    validateErrors[this, sipEhrRusTlnrcvoj09] = requiredMessage;
                }
                else
                {
                    // FinanceSource._1 needs EhrRusBol18hmunf; when that link is empty, Serial,
                    // DocDateEnd and EhrRusMdn366 are not checked.
                    if (EhrRus8bbd9qiel9.IdEHR.Value == FinanceSource._1)
                    {
                        if (ReferenceEquals(EhrRusBol18hmunf, null))
                        {
                            validateErrors[this, sipEhrRusBol18hmunf] = requiredMessage;
                        }
                        else
                        {
                            // OmsType._1 requires Serial, OmsType._2 requires neither Serial nor
                            // DocDateEnd, and any other value, such as 3 or 4, requires
                            // DocDateEnd.
                            if (EhrRusBol18hmunf.IdEHR.Value == OmsType._1)
                            {
                                if (Serial.IsNull)
                                {
                                    validateErrors[this, siaSerial] = requiredMessage;
                                }
                            }
                            else if (EhrRusBol18hmunf.IdEHR.Value != OmsType._2)
                            {
                                if (DocDateEnd.IsNull)
                                {
                                    validateErrors[this, siaDocDateEnd] = requiredMessage;
                                }
                            }

                            // Repeats the DocDateBegin check from above with the same key and
                            // message.
                            if (DocDateBegin.IsNull)
                            {
                                validateErrors[this, siaDocDateBegin] = requiredMessage;
                            }

                            // In this branch EhrRusMdn366 is required for every OmsType value.
                            if (ReferenceEquals(EhrRusMdn366, null))
                            {
                                validateErrors[this, sipEhrRusMdn366] = requiredMessage;
                            }
                        }
                    }
                    else
                    {
                        // Every finance source other than FinanceSource._1, for example 3, 6 or 7,
                        // requires DocDateEnd.
                        if (DocDateEnd.IsNull)
                        {
                            validateErrors[this, siaDocDateEnd] = requiredMessage;
                        }

                        // FinanceSource._3 requires Serial; every other value below 8 in this
                        // branch, including 4, 5, 6 and any value not listed in FinanceSource,
                        // requires INN instead.
                        if (EhrRus8bbd9qiel9.IdEHR.Value == FinanceSource._3)
                        {
                            if (Serial.IsNull)
                            {
                                validateErrors[this, siaSerial] = requiredMessage;
                            }
                        }
                        else
                        {
                            if (INN.IsNull)
                            {
                                validateErrors[this, siaINN] = requiredMessage;
                            }
                        }

                        // EhrRusMdn366 is required only for FinanceSource._3 and FinanceSource._6;
                        // with source 4, for example, an empty link passes.
                        if (EhrRus8bbd9qiel9.IdEHR.Value == FinanceSource._3
                            || EhrRus8bbd9qiel9.IdEHR.Value == FinanceSource._6)
                        {
                            if (ReferenceEquals(EhrRusMdn366, null))
                            {
                                validateErrors[this, sipEhrRusMdn366] = requiredMessage;
                            }
                        }
                    }
                }
            }

            // The returned collection holds the base errors plus any added here, and may be empty.
            return validateErrors;
        }
    }
}
