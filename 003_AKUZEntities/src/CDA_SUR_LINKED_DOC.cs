/*
 * Describes a document linked to a surgical intervention. It has a Guid key, an issue date-time, a
 * number, UnabilityStartDate and UnabilityEndDate date fields, an MISIdExtension string, and
 * references to CDA_SECTION_SUR_LINKED_DOCS, EHR_RUS_SEM6V1P9KJ and EHR_RUS_SLM365. Properties map
 * onto the base Fields collection through name constants paired with StepString fields.
 * GetInstance creates or loads objects by _Entity, through an Apartment or BaseObject. During
 * validation, GetRequiredAttributes adds the two Unability dates, the number, the
 * EHR_RUS_SEM6V1P9KJ reference and the IdEHR of the referenced EHR_RUS_SLM365 to the base list of
 * required attributes.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using EHR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Связанный документ оперативного вмешательства
    /// </summary>
    [Serializable]
    public class CDA_SUR_LINKED_DOC : AKUZDataObject
    {
        /// <summary>
        /// CdaSurLinkedDocID
        /// </summary>
        public static readonly StepString siaCdaSurLinkedDocID = new StepString("CdaSurLinkedDocID");
        
        /// <summary>
        /// Дата и время составления связанного документа
        /// </summary>
        public static readonly StepString siaIssueDateTime = new StepString("IssueDateTime");
        /// <summary>
        /// Paths for the remaining fields, used by GetRequiredAttributes; each must match its const
        /// string below.
        /// </summary>
        public static readonly StepString siaNumber = new StepString("Number");
        public static readonly StepString siaUnabilityStartDate = new StepString("UnabilityStartDate");
        public static readonly StepString siaUnabilityEndDate = new StepString("UnabilityEndDate");
        public static readonly StepString siaMISIdExtension = new StepString("MISIdExtension");
        /// <summary>
        /// Reference to the CdaSectionSurLinkedDocs object that holds this document.
        /// </summary>
        public static readonly StepString sipCdaSectionSurLinkedDocs = new StepString("CdaSectionSurLinkedDocs");
        public static readonly StepString sipEhrRusSem6v1p9kj = new StepString("EhrRusSem6v1p9kj");
        public static readonly StepString sipEhrRusSlm365 = new StepString("EhrRusSlm365");


        /// <summary>
        /// Plain-value field names, indexed with typed field accessors in the properties below.
        /// </summary>
        public const string aCdaSurLinkedDocID = "CdaSurLinkedDocID";
        public const string aIssueDateTime = "IssueDateTime";
        public const string aNumber = "Number";
        public const string aUnabilityStartDate = "UnabilityStartDate";
        public const string aUnabilityEndDate = "UnabilityEndDate";
        public const string aMISIdExtension = "MISIdExtension";
        /// <summary>
        /// Reference field names, whose objects are read and written through the field's Value.
        /// </summary>
        public const string pCdaSectionSurLinkedDocs = "CdaSectionSurLinkedDocs";
        public const string pEhrRusSem6v1p9kj = "EhrRusSem6v1p9kj";
        public const string pEhrRusSlm365 = "EhrRusSlm365";
        public const string ObjectDescription = "Связанный документ оперативного вмешательства";
        /// <summary>
        /// Used by GetInstance; the public constructor repeats the same literal.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SUR_LINKED_DOC";

        /// <summary>
        /// Creates the object from the entity name with no Apartment.
        /// </summary>
        public CDA_SUR_LINKED_DOC() : base("AKUZ.CDA_SUR_LINKED_DOC")
        {
        }

        protected CDA_SUR_LINKED_DOC(string DataName) : base(DataName)
        {
        }

        protected CDA_SUR_LINKED_DOC(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Serialization constructor; restoring state is done by the base.
        /// </summary>
        protected CDA_SUR_LINKED_DOC(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Returns a CDA_SUR_LINKED_DOC for the given description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SUR_LINKED_DOC(od, apartment, pkValue);
        }

        /// <summary>
        /// Builds a new object with this instance's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SUR_LINKED_DOC(DataName);
        }

        public GuidField CdaSurLinkedDocID { get { return ((GuidField)(Fields[aCdaSurLinkedDocID])); } }
        /// <summary>
        /// Date and time the linked document was drawn up, exposed as the DateTimeField object.
        /// </summary>
        public DateTimeField IssueDateTime { get { return ((DateTimeField)(Fields[aIssueDateTime])); } }
        public StringField Number { get { return ((StringField)(Fields[aNumber])); } }
        /// <summary>
        /// The start and end fields are independent; this class puts no order between them.
        /// </summary>
        public DateTimeField UnabilityStartDate { get { return ((DateTimeField)(Fields[aUnabilityStartDate])); } }
        public DateTimeField UnabilityEndDate { get { return ((DateTimeField)(Fields[aUnabilityEndDate])); } }
        /// <summary>
        /// Plain string field, not required by GetRequiredAttributes.
        /// </summary>
        public StringField MISIdExtension { get { return ((StringField)(Fields[aMISIdExtension])); } }
        /// <summary>
        /// Back-reference to the owning CdaSectionSurLinkedDocs, held in the field's Value.
        /// </summary>
        public CDA_SECTION_SUR_LINKED_DOCS CdaSectionSurLinkedDocs { get { return ((CDA_SECTION_SUR_LINKED_DOCS)(Fields[pCdaSectionSurLinkedDocs].Value)); } set { Fields[pCdaSectionSurLinkedDocs].Value = value; } }
        public EHR_RUS_SEM6V1P9KJ EhrRusSem6v1p9kj { get { return ((EHR_RUS_SEM6V1P9KJ)(Fields[pEhrRusSem6v1p9kj].Value)); } set { Fields[pEhrRusSem6v1p9kj].Value = value; } }
        /// <summary>
        /// Only its IdEHR is required at validation, through the two-step Path built below.
        /// </summary>
        public EHR_RUS_SLM365 EhrRusSlm365 { get { return ((EHR_RUS_SLM365)(Fields[pEhrRusSlm365].Value)); } set { Fields[pEhrRusSlm365].Value = value; } }

        /// <summary>
        /// Creates or obtains an object; a null apartment sends the call to BaseObject.GetInstance.
        /// </summary>
        public new static CDA_SUR_LINKED_DOC GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                
                return ((CDA_SUR_LINKED_DOC )(BaseObject.GetInstance(_Entity, isNew)));
            }
            else 
            { 
                
                return ((CDA_SUR_LINKED_DOC)(apartment.GetInstance(_Entity, isNew))); 
            }
        }
        /// <summary>
        /// Loads by primary key from the apartment, or globally when none is given.
        /// </summary>
        public new static CDA_SUR_LINKED_DOC GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                
                return ((CDA_SUR_LINKED_DOC )(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else 
            { 
                
                return ((CDA_SUR_LINKED_DOC)(apartment.GetInstance(_Entity, primaryKey))); 
            }
        }
        
        
        /// <summary>
        /// Starts from the base list and adds paths only when the context is a ValidationContext;
        /// any other context gets the base list unchanged. IssueDateTime, MISIdExtension and the
        /// section reference are never added here.
        /// </summary>
        public override  PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                pc.Add(siaUnabilityStartDate);
                pc.Add(siaUnabilityEndDate);
                pc.Add(siaNumber);
                pc.Add(sipEhrRusSem6v1p9kj);
                // Requires the referenced EHR_RUS_SLM365 to have an IdEHR. A reference with no
                // IdEHR fails this requirement even though the reference itself is present.
                pc.Add(new Path(sipEhrRusSlm365,EHR_RUS_SLM365.siaIdEHR));
            }
            return pc;
        }
        
#region Validation
        /// <summary>
        /// Adds no checks beyond the required attributes and returns the base error collection as
        /// it is.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            
            ValidateErrorsCollection vec = base.InternalValidate(context);
            return vec;
        }
#endregion Validation   

    }

}
