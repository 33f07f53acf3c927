/*
 * Defines the entity for the return coupon of a spa and resort card, a CDA document with four
 * sections: document info, diagnoses, treatment info and treatment recommendations. Its properties
 * reach values by name through the inherited Fields collection and type them. The static
 * GetInstance overloads create or look up instances, either through the base or through a given
 * Apartment. All four sections are mandatory: GetRequiredAttributes reports them for a
 * ValidationContext, InternalValidate records an error for each unset one, and CdaSectionsPaths
 * lists the same four in the same order, cached per instance.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Transactions;

using ICSharpCode.SharpZipLib.Zip;



using VCLib.Expressions;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;



namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_DOCUMENT_COUPON_SPACARD : CDA_DOCUMENT
    {
        /// <summary>
        /// Path forms of the name constants below, used by GetAttribute, the validation error index
        /// and the section path lists; each must wrap the same name as its constant.
        /// </summary>
        public static new readonly StepString siaCdaDocumentCouponSpacardID = new StepString(aCdaDocumentCouponSpacardID);
        public static new readonly StepString sipCardNote = new StepString(pCardNote);
        public static new readonly StepString silCdaSectionDocinfoCouponSpacard = new StepString(lCdaSectionDocinfoCouponSpacard);
        public static new readonly StepString silCdaSectionDgnDiagnosis = new StepString(lCdaSectionDgnDiagnosis);
        public static new readonly StepString silCdaSectionTreatmentInfo = new StepString(lCdaSectionTreatmentInfo);
        public static new readonly StepString silCdaSectionTreatmentRecommend = new StepString(lCdaSectionTreatmentRecommend);

        /// <summary>
        /// Keys into Fields used by the properties below; renaming one changes which stored field
        /// those properties read and write.
        /// </summary>
        public new const string aCdaDocumentCouponSpacardID = "CdaDocumentCouponSpacardID";
        public new const string pCardNote = "CardNote";
        public new const string lCdaSectionDocinfoCouponSpacard = "CdaSectionDocinfoCouponSpacard";
        public new const string lCdaSectionDgnDiagnosis = "CdaSectionDgnDiagnosis";
        public new const string lCdaSectionTreatmentInfo = "CdaSectionTreatmentInfo";
        public new const string lCdaSectionTreatmentRecommend = "CdaSectionTreatmentRecommend";

        public new const string ObjectDescription = "Обратный талон санаторно-курортной карты";
        /// <summary>
        /// Used by the public constructor and by every GetInstance call in this class, whose casts
        /// throw InvalidCastException if the lookup yields another type.
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_DOCUMENT_COUPON_SPACARD";



        public CDA_DOCUMENT_COUPON_SPACARD()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Used by KernelGetObject() to build an empty object under the current DataName rather
        /// than _Entity.
        /// </summary>
        protected CDA_DOCUMENT_COUPON_SPACARD(string DataName)
            : base(DataName)
        {
        }

        protected CDA_DOCUMENT_COUPON_SPACARD(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor; all state restoration happens in the base.
        /// </summary>
        protected CDA_DOCUMENT_COUPON_SPACARD(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Overridden so that objects the base builds from a description, apartment and key have
        /// this concrete type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_DOCUMENT_COUPON_SPACARD(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_DOCUMENT_COUPON_SPACARD(DataName);
        }

        /// <summary>
        /// Returns the field object, not its value, so the Guid is read and set through the field.
        /// </summary>
        public GuidField CdaDocumentCouponSpacardID { get { return (GuidField)Fields[aCdaDocumentCouponSpacardID]; } }

        /// <summary>
        /// The reference properties cast the stored value, so a value of another type makes the
        /// getter throw InvalidCastException.
        /// </summary>
        public CN_CDA_DOCUMENT_COUPON_SPACARD CardNote { get { return (CN_CDA_DOCUMENT_COUPON_SPACARD)Fields[pCardNote].Value; } set { Fields[pCardNote].Value = value; } }

        public CDA_SECTION_DOCINFO_COUPON_SPACARD CdaSectionDocinfoCouponSpacard { get { return (CDA_SECTION_DOCINFO_COUPON_SPACARD)Fields[lCdaSectionDocinfoCouponSpacard].Value; } set { Fields[lCdaSectionDocinfoCouponSpacard].Value = value; } }

        public CDA_SECTION_DGN_DIAGNOSIS CdaSectionDgnDiagnosis { get { return (CDA_SECTION_DGN_DIAGNOSIS)Fields[lCdaSectionDgnDiagnosis].Value; } set { Fields[lCdaSectionDgnDiagnosis].Value = value; } }

        public CDA_SECTION_TREATMENT_INFO CdaSectionTreatmentInfo { get { return (CDA_SECTION_TREATMENT_INFO)Fields[lCdaSectionTreatmentInfo].Value; } set { Fields[lCdaSectionTreatmentInfo].Value = value; } }

        public CDA_SECTION_TREATMENT_RECOMMEND CdaSectionTreatmentRecommend { get { return (CDA_SECTION_TREATMENT_RECOMMEND)Fields[lCdaSectionTreatmentRecommend].Value; } set { Fields[lCdaSectionTreatmentRecommend].Value = value; } }

        public static new CDA_DOCUMENT_COUPON_SPACARD GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the base static lookup is used; otherwise the call goes through
            // the apartment, and either result is cast to this type.
            return (apartment == null) ? (CDA_DOCUMENT_COUPON_SPACARD)GetInstance(_Entity, isNew) : (CDA_DOCUMENT_COUPON_SPACARD)apartment.GetInstance(_Entity, isNew);
        }

        public static new CDA_DOCUMENT_COUPON_SPACARD GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same apartment rule as above, looking the instance up by primary key.
            return (apartment == null) ? (CDA_DOCUMENT_COUPON_SPACARD)GetInstance(_Entity, primaryKey) : (CDA_DOCUMENT_COUPON_SPACARD)apartment.GetInstance(_Entity, primaryKey);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);

            // The four sections are added only for a validation context; for any other
            // RequiredAttributeContext the result is just the base paths.
            ValidationContext vc = context as ValidationContext;
            if (vc != null)
            {
                paths.Add(silCdaSectionDocinfoCouponSpacard);
                paths.Add(silCdaSectionDgnDiagnosis);
                paths.Add(silCdaSectionTreatmentInfo);
                paths.Add(silCdaSectionTreatmentRecommend);
            }

            return paths;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);

            // Each unset section adds its own message under this object and its path. A document
            // with none of the four sections therefore gets four errors, plus any from the base
            // validation.
            if (GetAttribute(silCdaSectionDocinfoCouponSpacard) == null) errors[this, silCdaSectionDocinfoCouponSpacard] = "Секция \"Сведения о документе\" обязательна к заполнению";

            if (GetAttribute(silCdaSectionDgnDiagnosis) == null) errors[this, silCdaSectionDgnDiagnosis] = "Секция \"Диагнозы\" обязательна к заполнению";

            if (GetAttribute(silCdaSectionTreatmentInfo) == null) errors[this, silCdaSectionTreatmentInfo] = "Секция \"Информация о лечении\" обязательна к заполнению";

            if (GetAttribute(silCdaSectionTreatmentRecommend) == null) errors[this, silCdaSectionTreatmentRecommend] = "Секция \"Рекомендованное лечение\" обязательна к заполнению";

            return errors;
        }

        public override PathsList CdaSectionsPaths
        {
            get
            {
                // Built once on first read and kept in the inherited cdaSectionsPaths field, so
                // later reads on this instance return the same list.
                if (cdaSectionsPaths == null)
                {
                    CDA_DOCUMENT_COUPON_SPACARD o = this;

                    var l = new PathsList();

                    // Every section listed here is also required above, so the required set and
                    // the listed set match in both content and order.
                    l.Add(silCdaSectionDocinfoCouponSpacard);
                    l.Add(silCdaSectionDgnDiagnosis);
                    l.Add(silCdaSectionTreatmentInfo);
                    l.Add(silCdaSectionTreatmentRecommend);

                    o.cdaSectionsPaths = l;
                }
                return cdaSectionsPaths;
            }
        }
    }
}
