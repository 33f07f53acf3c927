/*
 * Defines the entity for the linked documents section of a surgical intervention: a GUID key, a
 * settable reference to a CDA_SUR_OPERATION_DOCUMENT and one child list of linked documents.
 * Validation requires the document reference, and InternalValidate reports a missing reference
 * unless the object is a CDA_SECTION_LINKDOCS_SUR_PROTOCOL.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Expression;
namespace AKUZ.Entities
{
    /// <summary>
    /// Секция связанных документов оперативного вмешательства
    /// AKUZ.CDA_SECTION_SUR_LINKED_DOCS
    /// </summary>
    [Serializable()]
    public class CDA_SECTION_SUR_LINKED_DOCS : AKUZDataObject
    {        
        /// <summary>Первичный ключ</summary>
        public const string aCdaSectionSurLinkedDocsID = "CdaSectionSurLinkedDocsID";
        public PriteTra.Common.Fields.GuidField CdaSectionSurLinkedDocsID { get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionSurLinkedDocsID]; } }
        public static readonly StepString siaCdaSectionSurLinkedDocsID = new StepString(aCdaSectionSurLinkedDocsID);
        public const string pCdaSurOperationDocument = "CdaSurOperationDocument";
        public static readonly StepString sipCdaSurOperationDocument = new StepString(pCdaSurOperationDocument);
        /// <summary>
        /// The getter casts the stored Value, so an empty reference reads as null, which is exactly
        /// what InternalValidate tests for.
        /// </summary>
        public CDA_SUR_OPERATION_DOCUMENT CdaSurOperationDocument { get { return (CDA_SUR_OPERATION_DOCUMENT)Fields[pCdaSurOperationDocument].Value; } set { Fields[pCdaSurOperationDocument].Value=value; } }
        public const string cCdaSurLinkedDocs = "CdaSurLinkedDocs";
        public static readonly StepString sicCdaSurLinkedDocs = new StepString(cCdaSurLinkedDocs);
        /// <summary>
        /// This child list is neither listed in GetRequiredAttributes nor validated in
        /// InternalValidate.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaSurLinkedDocs { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurLinkedDocs]; } }
        public const string ObjectDescription = "Секция связанных документов оперативного вмешательства";
        public const string _Entity = "AKUZ.CDA_SECTION_SUR_LINKED_DOCS";
    	public CDA_SECTION_SUR_LINKED_DOCS() : this(_Entity){}
    	protected CDA_SECTION_SUR_LINKED_DOCS(string DataName) : base(DataName){}
    	protected CDA_SECTION_SUR_LINKED_DOCS(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
    	protected CDA_SECTION_SUR_LINKED_DOCS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue){return new CDA_SECTION_SUR_LINKED_DOCS(od, apartment, pkValue);}
        protected override BaseObject KernelGetObject(){return new CDA_SECTION_SUR_LINKED_DOCS(DataName);}
        /// <summary>
        /// Same lookup as in the other entities: it uses the given Apartment when one is passed and
        /// BaseObject otherwise, keyed by _Entity.
        /// </summary>
        public static CDA_SECTION_SUR_LINKED_DOCS GetInstance(bool isNew=true, Apartment apartment = null){if(apartment==null) return (CDA_SECTION_SUR_LINKED_DOCS)BaseObject.GetInstance(_Entity, isNew); return (CDA_SECTION_SUR_LINKED_DOCS)apartment.GetInstance(_Entity, isNew);}
        public static CDA_SECTION_SUR_LINKED_DOCS GetInstance(object primaryKey, Apartment apartment = null){if(apartment==null) return (CDA_SECTION_SUR_LINKED_DOCS)BaseObject.GetInstance(_Entity, primaryKey); return (CDA_SECTION_SUR_LINKED_DOCS)apartment.GetInstance(_Entity, primaryKey);}
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            // Only a validation context adds the document reference to the required paths.
            if (context is ValidationContext)
                paths.Add(sipCdaSurOperationDocument);
            return paths;
        }
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection bag = base.InternalValidate(context);
            // The is test matches CDA_SECTION_LINKDOCS_SUR_PROTOCOL and any class derived from it,
            // so those objects pass without a document. Every other instance, this class included,
            // gets the message stored in the bag under this object and the reference path. The
            // message says the link to a document is missing.
            if (!(this is CDA_SECTION_LINKDOCS_SUR_PROTOCOL)
                && this.CdaSurOperationDocument == null)
                bag[this, sipCdaSurOperationDocument] = "Отсутствует привязка к документу";
            return bag;
        }	
    }
}
