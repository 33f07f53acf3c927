/*
 * Defines the entity for a referral to an IVF programme and/or a transfer of cryopreserved
 * embryos, a CDA document made of a purpose section and a diagnosis section. Its properties read
 * and write the inherited Fields collection by name and cast the stored values to typed sections.
 * The static GetInstance overloads create or look up instances, either through the base or through
 * a given Apartment. Both sections are mandatory: GetRequiredAttributes reports them for a
 * ValidationContext, InternalValidate adds an error for each unset one, and CdaSectionsPaths lists
 * the same two, cached per instance.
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
    public class CDA_DOCUMENT_DIRECTION_VRT : CDA_DOCUMENT
    {
        /// <summary>
        /// Path forms of the name constants below, used as keys by GetAttribute, by the error index
        /// and by the path lists; each must wrap the same name as its constant.
        /// </summary>
        public static new readonly StepString siaCdaDocumentDirectionVrtID = new StepString(aCdaDocumentDirectionVrtID);
        public static new readonly StepString sipCardNote = new StepString(pCardNote);
        public static new readonly StepString silCdaSectionVrtPurpose = new StepString(lCdaSectionVrtPurpose);
        public static new readonly StepString silCdaSectionVrtDgn = new StepString(lCdaSectionVrtDgn);

        /// <summary>
        /// Names under which values sit in Fields; the properties below index Fields with these.
        /// </summary>
        public new const string aCdaDocumentDirectionVrtID = "CdaDocumentDirectionVrtID";
        public new const string pCardNote = "CardNote";
        public new const string lCdaSectionVrtPurpose = "CdaSectionVrtPurpose";
        public new const string lCdaSectionVrtDgn = "CdaSectionVrtDgn";

        public new const string ObjectDescription = "Направление для проведения программы экстракорпорального оплодотворения и (или) переноса криоконсервированных эмбрионов в рамках территориальной программы обязательного медицинского страхования";
        /// <summary>
        /// Used by the public constructor and every GetInstance call here; if the lookup for this
        /// name yields another type, the casts in GetInstance throw InvalidCastException.
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_DOCUMENT_DIRECTION_VRT";



        public CDA_DOCUMENT_DIRECTION_VRT()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Lets KernelGetObject() build an empty object with the current DataName, which a subclass
        /// may have set to a name other than _Entity.
        /// </summary>
        protected CDA_DOCUMENT_DIRECTION_VRT(string DataName)
            : base(DataName)
        {
        }

        protected CDA_DOCUMENT_DIRECTION_VRT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected CDA_DOCUMENT_DIRECTION_VRT(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Overridden so that when the base builds an object from a description, apartment and key,
        /// it gets this concrete type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_DOCUMENT_DIRECTION_VRT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_DOCUMENT_DIRECTION_VRT(DataName);
        }

        /// <summary>
        /// Returns the field object rather than its value, so the Guid is read and set through the
        /// field.
        /// </summary>
        public GuidField CdaDocumentDirectionVrtID { get { return (GuidField)Fields[aCdaDocumentDirectionVrtID]; } }

        /// <summary>
        /// The reference properties cast the stored value, so a value of another type makes the
        /// getter throw InvalidCastException; the setter stores the given value into the named
        /// field.
        /// </summary>
        public CN_CDA_DOCUMENT_DIRECTION_VRT CardNote { get { return (CN_CDA_DOCUMENT_DIRECTION_VRT)Fields[pCardNote].Value; } set { Fields[pCardNote].Value = value; } }

        public CDA_SECTION_VRT_PURPOSE CdaSectionVrtPurpose { get { return (CDA_SECTION_VRT_PURPOSE)Fields[lCdaSectionVrtPurpose].Value; } set { Fields[lCdaSectionVrtPurpose].Value = value; } }

        public CDA_SECTION_VRT_DGN CdaSectionVrtDgn { get { return (CDA_SECTION_VRT_DGN)Fields[lCdaSectionVrtDgn].Value; } set { Fields[lCdaSectionVrtDgn].Value = value; } }

        public static new CDA_DOCUMENT_DIRECTION_VRT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the base static lookup runs; with one, the apartment performs
            // it.
            return (apartment == null) ? (CDA_DOCUMENT_DIRECTION_VRT)GetInstance(_Entity, isNew) : (CDA_DOCUMENT_DIRECTION_VRT)apartment.GetInstance(_Entity, isNew);
        }

        public static new CDA_DOCUMENT_DIRECTION_VRT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same rule as above, but the instance is looked up by primary key.
            return (apartment == null) ? (CDA_DOCUMENT_DIRECTION_VRT)GetInstance(_Entity, primaryKey) : (CDA_DOCUMENT_DIRECTION_VRT)apartment.GetInstance(_Entity, primaryKey);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);

            // Both sections are added only when validating; any other RequiredAttributeContext
            // returns just the base paths.
            ValidationContext vc = context as ValidationContext;
            if (vc != null)
            {
                paths.Add(silCdaSectionVrtPurpose);
                paths.Add(silCdaSectionVrtDgn);
            }

            return paths;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);

            // Each unset section adds its own message under this object and its path, on top of
            // the base errors, so a document with neither section gets two errors here.
            if (GetAttribute(silCdaSectionVrtPurpose) == null) errors[this, silCdaSectionVrtPurpose] = "Секция \"Цель направления и медицинская организация\" обязательна к заполнению";

            if (GetAttribute(silCdaSectionVrtDgn) == null) errors[this, silCdaSectionVrtDgn] = "Секция \"Диагнозы\" обязательна к заполнению";

            return errors;
        }

        public override PathsList CdaSectionsPaths
        {
            get
            {
                // Built on first read and kept in the inherited cdaSectionsPaths field, so later
                // reads on this instance return the same list; the order of the Add calls sets the
                // section order.
                if (cdaSectionsPaths == null)
                {
                    CDA_DOCUMENT_DIRECTION_VRT o = this;

                    var l = new PathsList();

                    l.Add(silCdaSectionVrtPurpose);
                    l.Add(silCdaSectionVrtDgn);

                    o.cdaSectionsPaths = l;
                }
                return cdaSectionsPaths;
            }
        }
    }
}
