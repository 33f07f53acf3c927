/*
 * Defines a coding entity stored under the entity name in _Entity. It holds a Guid key, an issue
 * date, a document number, a LinkMIS string, and references to a CDA_LINKDOCS object and to an
 * EHR_RUS_SLM365 object from EHR.Entities. Unlike the CDA document classes, it derives from
 * AKUZDataObject and adds no validation and no section paths. It only maps its fields by name and
 * provides the creation and lookup entry points.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Transactions;

using ICSharpCode.SharpZipLib.Zip;



using VCLib.Expressions;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;



namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_DOCUMENT_CODING : AKUZDataObject
    {
        /// <summary>
        /// Path forms of the field names for code that addresses fields by path; nothing inside
        /// this class uses them.
        /// </summary>
        public static readonly StepString siaCdaDocumentCodingID = new StepString(aCdaDocumentCodingID);
        public static readonly StepString siaDateIssueDocument = new StepString(aDateIssueDocument);
        public static readonly StepString siaNumberDocument = new StepString(aNumberDocument);
        public static readonly StepString siaLinkMIS = new StepString(aLinkMIS);
        public static readonly StepString sipCdaLinkdocs = new StepString(pCdaLinkdocs);
        public static readonly StepString sipEhrRusSlm365 = new StepString(pEhrRusSlm365);

        /// <summary>
        /// Keys that the properties below pass to Fields; each must match the stored field's name,
        /// or the indexer lookup does not reach the intended field.
        /// </summary>
        public const string aCdaDocumentCodingID = "CdaDocumentCodingID";
        public const string aDateIssueDocument = "DateIssueDocument";
        public const string aNumberDocument = "NumberDocument";
        public const string aLinkMIS = "LinkMIS";
        public const string pCdaLinkdocs = "CdaLinkdocs";
        public const string pEhrRusSlm365 = "EhrRusSlm365";

        public new const string ObjectDescription = "Кодирование документа [Лист временной нетрудоспособности]";
        public new const string _Entity = "AKUZ.CDA_DOCUMENT_CODING";



        public CDA_DOCUMENT_CODING()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Used by KernelGetObject() to make an empty object with the current DataName, which a
        /// subclass may set to a different entity name.
        /// </summary>
        protected CDA_DOCUMENT_CODING(string DataName)
            : base(DataName)
        {
        }

        protected CDA_DOCUMENT_CODING(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected CDA_DOCUMENT_CODING(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Overridden so that when the base builds an object from a description, apartment and key,
        /// it comes out as CDA_DOCUMENT_CODING.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_DOCUMENT_CODING(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_DOCUMENT_CODING(DataName);
        }

        /// <summary>
        /// The four scalar properties return the field objects rather than values, so reads and
        /// writes go through each field's own API; only the two reference properties expose values
        /// directly.
        /// </summary>
        public GuidField CdaDocumentCodingID { get { return (GuidField)Fields[aCdaDocumentCodingID]; } }

        public DateTimeField DateIssueDocument { get { return (DateTimeField)Fields[aDateIssueDocument]; } }

        public StringField NumberDocument { get { return (StringField)Fields[aNumberDocument]; } }

        public StringField LinkMIS { get { return (StringField)Fields[aLinkMIS]; } }

        /// <summary>
        /// The getter casts the stored value, so a value of another type makes it throw
        /// InvalidCastException.
        /// </summary>
        public CDA_LINKDOCS CdaLinkdocs { get { return (CDA_LINKDOCS)Fields[pCdaLinkdocs].Value; } set { Fields[pCdaLinkdocs].Value = value; } }

        public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365 { get { return (EHR.Entities.EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value; } set { Fields[pEhrRusSlm365].Value = value; } }

        public static new CDA_DOCUMENT_CODING GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the base static lookup is used; with one, the apartment
            // performs it, and the result is cast to this type.
            return (apartment == null) ? (CDA_DOCUMENT_CODING)GetInstance(_Entity, isNew) : (CDA_DOCUMENT_CODING)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same rule as above, but the instance is looked up by primary key instead of being
        /// created by flag.
        /// </summary>
        public static new CDA_DOCUMENT_CODING GetInstance(object primaryKey, Apartment apartment = null)
        {
            return (apartment == null) ? (CDA_DOCUMENT_CODING)GetInstance(_Entity, primaryKey) : (CDA_DOCUMENT_CODING)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
