/*
 * Serializable data carriers for registry document messages: requests for and results of
 * associated-document searches, personal signatures with their signer, registry search queries
 * with their matches and errors, document metadata and registration outcomes. The types hold plain
 * fields and refer to each other: a SearchRegistryMessage carries a PersonalSignatureMessaging,
 * which carries a SignerMessaging, plus a SearchMatches with its MatchesPage and a list of Error.
 * Besides constructors that copy arguments into fields, the only logic is in
 * SearchRegistryMessage, whose property setters raise the matching Specified flag when a
 * meaningful value is assigned.
 */
using AKUZ.Entities;
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace AKUZ.Messaging
{
    /// <summary>
    /// Request for associated documents: a SNILS string, a signature and a keyed set of conditions,
    /// each condition paired with an integer.
    /// </summary>
    [Serializable]
    public class RequestAssociatedDocsAttrs
    {
        public string Snils;
        public PersonalSignatureMessaging Ps;
        public Dictionary<int, KeyValuePair<int, EMDR_ASSOTIATED_DOCS_CONDITION>> Conditions;

        /// <summary>
        /// Leaves all three fields null; the other constructor stores the given references as they
        /// are, without copying.
        /// </summary>
        public RequestAssociatedDocsAttrs()
        { }

        public RequestAssociatedDocsAttrs(string snils, PersonalSignatureMessaging ps, Dictionary<int, KeyValuePair<int, EMDR_ASSOTIATED_DOCS_CONDITION>> conditions)
        {
            Snils = snils;
            Ps = ps;
            Conditions = conditions;
        }
    }

    /// <summary>
    /// Result of an associated-document request, with the page number, an error text and the found
    /// associations.
    /// </summary>
    [Serializable]
    public class AssociatedDocsResult
    {
        public DateTime LastRequestTime;
        public int Page;
        public string Error;
        /// <summary>
        /// The associations found: a ConcurrentQueue of CARD_NOTE_ASSOCIATION while the server collects them, a
        /// List of them when sent; dynamic, as the clients enumerate it and read its Count.
        /// </summary>
        public dynamic Cnas;

        public AssociatedDocsResult()
        { }

        /// <summary>
        /// Sets only Page, Error and Cnas; LastRequestTime keeps default(DateTime) until assigned
        /// separately.
        /// </summary>
        public AssociatedDocsResult(int page, string error, object cnas)
        {
            Page = page;
            Error = error;
            Cnas = cnas;
        }
    }

    /// <summary>
    /// Signature data: the signer, an Int64 checksum, the raw content bytes and a description.
    /// </summary>
    [Serializable]
    public class PersonalSignatureMessaging
    {
        public SignerMessaging SignerField;
        public Int64 Checksum;
        public byte[] Content;
        public String DescriptionField;
    }

    /// <summary>
    /// Signer details; BirthDateFieldSpecified marks whether BirthDateField holds a real value.
    /// </summary>
    [Serializable]
    public class SignerMessaging
    {
        public String LocalIdField;
        public String RoleField;
        public String SurnameField;
        public String NameField;
        public String PatrNameField;
        public DateTime BirthDateField;
        public Boolean BirthDateFieldSpecified;
        public String SnilsField;
        public String PositionField;
        public String OrganizationField;
        public String SpecialityField;
    }

    /// <summary>
    /// Registry search query that also carries the search outcome in Matches and ErrorList; several
    /// filters are paired with a Boolean Specified flag that records whether the filter was set.
    /// </summary>
    [Serializable]
    public class SearchRegistryMessage
    {
        public PersonalSignatureMessaging Sign;
        public Int32 SendAddress;
        public String EmdrID;
        public Int32 ProcessingState;
        public String Description;
        public String MoFrmoId;
        public DateTime CreationDate;
        public List<EMDR_DOC_TYPE> DocumentKinds;
        public String PatientFIO;
        public String MoName;
        public String DepartmentName;
        public String WorkerFIO;
        public String PostName;
        public DateTime StartPeriod;
        public DateTime EndPeriod;
        public Boolean IsSemd;
        public String Organization;
        public Boolean LocalUidSpecified;
        /// <summary>
        /// Public field behind LocalUid; assigning it directly leaves LocalUidSpecified unchanged.
        /// </summary>
        public Guid localUid;
        public String Kind;
        public String DocumentNumber;
        public Boolean CreationDateBeginSpecified;
        /// <summary>
        /// Private backing fields, so these dates can only be set through their properties, which
        /// keep the flags in step.
        /// </summary>
        private DateTime creationDateBegin;
        public Boolean CreationDateEndSpecified;
        private DateTime creationDateEnd;
        public Boolean ReginstrationDateBeginSpecified;
        private DateTime reginstrationDateBegin;
        public Boolean ReginstrationDateEndSpecified;
        private DateTime reginstrationDateEnd;
        public String PatientSnils;
        public String PatientId;
        public Boolean PageSpecified;
        private Int32 page;
        public SearchMatches Matches;
        public List<Error> ErrorList;

        /// <summary>
        /// Assigning Page = 1 leaves PageSpecified false, since the setter only raises it above 1.
        /// </summary>
        public SearchRegistryMessage()
        {
            Page = 1;
            ProcessingState = -1;
        }

        /// <summary>
        /// Example: Page = 3 sets PageSpecified to true; a later Page = 1 stores 1 but the flag
        /// stays true, as no setter here clears a flag.
        /// </summary>
        public Int32 Page
        {
            get { return page; }
            set
            {
                if (value > 1)
                {
                    PageSpecified = true;
                }
                page = value;
            }
        }

        /// <summary>
        /// Assigning default(DateTime) stores it without raising CreationDateBeginSpecified; any
        /// other date raises the flag, and the same rule holds for the three date properties below.
        /// </summary>
        public DateTime CreationDateBegin
        {
            get { return creationDateBegin; }
            set
            {
                if (value != default(DateTime))
                {
                    CreationDateBeginSpecified = true;
                }
                creationDateBegin = value;
            }
        }

        /// <summary>
        /// Unlike the date and page setters, this raises LocalUidSpecified for any value,
        /// Guid.Empty included.
        /// </summary>
        public Guid LocalUid
        {
            get { return localUid; }
            set 
            { 
                LocalUidSpecified = true;
                localUid = value; 
            }
        }

        public DateTime CreationDateEnd
        {
            get { return creationDateEnd; }
            set
            {
                if (value != default(DateTime))
                {
                    CreationDateEndSpecified = true;
                }
                creationDateEnd = value;
            }
        }

        public DateTime ReginstrationDateBegin
        {
            get { return reginstrationDateBegin; }
            set
            {
                if (value != default(DateTime))
                {
                    ReginstrationDateBeginSpecified = true;
                }
                reginstrationDateBegin = value;
            }
        }

        public DateTime ReginstrationDateEnd
        {
            get { return reginstrationDateEnd; }
            set
            {
                if (value != default(DateTime))
                {
                    ReginstrationDateEndSpecified = true;
                }
                reginstrationDateEnd = value;
            }
        }
    }

    /// <summary>
    /// Search result: the matched documents plus paging information.
    /// </summary>
    [Serializable]
    public class SearchMatches
    {
        public List<SearchMatch> SearchMatchesList;
        public MatchesPage MetchesPage;
    }

    /// <summary>
    /// One matched document; VersionFieldSpecified records whether Version holds a value, and
    /// StoreTillDate is nullable.
    /// </summary>
    [Serializable]
    public class SearchMatch
    {
        public String Name;
        public byte[] Content;
        public String EmdrID;
        public Int32 Version;
        public Boolean VersionFieldSpecified;
        public String LocalUid;
        public DateTime RegistrationDate;
        public DateTime? StoreTillDate;
        public String DocKind;
        public Boolean IsSemd;
    }

    /// <summary>
    /// Paging information: items per page and whether a further page exists.
    /// </summary>
    [Serializable]
    public class MatchesPage
    {
        public Int32 ItemsPerPage;
        public Boolean HasNext;
    }

    /// <summary>
    /// Code and message pair, used for search errors and for registration warnings.
    /// </summary>
    [Serializable]
    public class Error
    {
        public String Code;
        public String Message;
    }

    /// <summary>
    /// Plain set of patient, worker, organisation and period values; the same fields also appear in
    /// SearchRegistryMessage.
    /// </summary>
    public class EmdrRequestData
    {
        public String PatientFIO;
        public String WorkerFIO;
        public String PostName;
        public String MoName;
        public String DepartmentName;
        public DateTime StartPeriod;
        public DateTime EndPeriod;
    }

    /// <summary>
    /// Metadata of a registry document with nested types for department, case result, signers,
    /// associations and assistance entries.
    /// </summary>
    [Serializable]
    public class EmdrMetaData
    {
        [Serializable]
        public enum associationType
        {
            RELATES_TO,
            INCLUDED_IN,
            INCLUDES,
        }

        /// <summary>
        /// documentVersionFieldSpecified records whether documentVersionField holds a value.
        /// </summary>
        public Int32 documentVersionField;
        public Boolean documentVersionFieldSpecified;
        public String kindField;
        public String systemNameField;
        public String regionField;			
        public String organizationField;		
        public department departmentField;		
        public String documentNumberField;	
        public DateTime creationDateField;
        /// <summary>
        /// Some dates here are nullable while others, such as creationDateField and
        /// registrationDateField, always hold a value.
        /// </summary>
        public DateTime? storeTillDateField;
        public DateTime registrationDateField;	
        public String patientSnilsField;
        public String patientLocalIdField;
        public assistance[] assistanceField;		
        public caseResult caseResultField;	
        public String descriptionField;	
        public signer[] signerField;
        public String contentTypeField;
        public byte[] pluggableAttributesField;
        public association[] associationsField;

        public String patientSurnameField;
        public String patientNameField;
        public String patientPatrNameField;
        public DateTime? patientBirthDateField;
        public Int32 patientGenderCodeField;

        [Serializable]
        public class department
        {
            public String localIdField;
            public String nameField;
        }

        [Serializable]
        public class caseResult
        {
            public DateTime? endDateField;
            public String resultField;		
            public String dischargeDiagnosisField;
        }

        [Serializable]
        public class signer
        {
            public String localIdField;
            public String roleField;
            public String surnameField;
            public String nameField;
            public String patrNameField;
            public DateTime? birthDateField;
            public Boolean birthDateFieldSpecified;
            public String snilsField;
            public String positionField;
            public String specialityField;
            public String organizationField;
            public String emailField;
            public String phoneField;
            public department departmentField;
        }

        /// <summary>
        /// Link to another document, given by target string and one of the three associationType
        /// values.
        /// </summary>
        [Serializable]
        public class association
        {
            public String targetField;
            public associationType typeField;
        }

        [Serializable]
        public class assistance
        {
            public String codeField;
            public DateTime renderedDateField;
        }
    }

    /// <summary>
    /// Registration outcome: the registry identifier, document version, registration and store-till
    /// dates, and any warnings.
    /// </summary>
    [Serializable]
    public class RegistryItem
    {
        public String EmdrId;
        public Int32 DocumentVersion;
        public DateTime RegistrationDate;
        public DateTime? StoreTillDate;
        public List<Error> WarningsList;
    }
}
