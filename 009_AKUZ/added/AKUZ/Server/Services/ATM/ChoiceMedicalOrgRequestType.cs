// Added: a data class of the outside patient attachment service's contract (the shipped AttachmentPort port type,
// src/AKUZ/Server/Services/ATM), written from its one caller PatientAttachmentServiceHolder with the members it sets
// and reads. Element order follows the order the caller uses them; element names are the member names.
namespace AKUZ.Server.Services.ATM
{
    /// <summary>
    /// A citizen's application to be attached to (or detached from) a medical organisation, as the service hands it over.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class ChoiceMedicalOrgRequestType
    {
        /// <summary>
        /// ApplicationDate is written as an xs:date (DataType "date"), so the time of day is
        /// dropped. It has no Specified flag, so XmlSerializer always writes it, and an unset value
        /// goes out as 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 0)]
        public System.DateTime ApplicationDate { get; set; }

        /// <summary>
        /// Once one element member of a class carries an Order, XmlSerializer requires every
        /// element member to carry one. The numbers here run from 0 to 33 without gaps, so a new
        /// member needs its own Order value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public MedicalOrgType ChoicedMedicalOrg { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public MedicalOrgDepartType ChoicedMedicalOrgDepart { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public ChoiceReasonType ChoiceReason { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public ApplicationPersonType ApplicationPerson { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public ApplicationSpecType ApplicationSpec { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string FamilyName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string FirstName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string Patronymic { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public GenderType Gender { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 10)]
        public System.DateTime BirthDate { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string BirthPlace { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public string Citizenship { get; set; }

        /// <summary>
        /// With XmlElement on an array, each item is written as its own repeated Document element
        /// with no wrapping list element. A null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Document", Order = 13)]
        public DocumentType[] DocumentList { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public string SNILS { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public InsurancePolicyType InsurancePolicy { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public AddressInfoType StayAddress { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public AddressInfoType RegResidentialAddress { get; set; }

        /// <summary>
        /// RegDate is a date only, like ApplicationDate, and has no Specified flag, so it is always
        /// written even when unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 18)]
        public System.DateTime RegDate { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public string PhoneNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public string Email { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
        public string PrFamilyName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
        public string PrFirstName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public string PrPatronymic { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public GenderType PrGender { get; set; }

        /// <summary>
        /// XmlSerializer writes PrGender only when this flag is true, and sets the flag to true on
        /// reading when the element is present. Setting PrGender without setting this flag leaves
        /// it out of the message.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrGenderSpecified { get; set; }

        /// <summary>
        /// PrBirthDate is written as a date only, and only while PrBirthDateSpecified is true.
        /// Otherwise its value is ignored on writing and left at its default on reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 25)]
        public System.DateTime PrBirthDate { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrBirthDateSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
        public string PrBirthPlace { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 27)]
        public string PrCitizenship { get; set; }

        /// <summary>
        /// These items are also written as repeated Document elements. They are placed by Order 28,
        /// after PrCitizenship, well apart from the first Document group at Order 13.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Document", Order = 28)]
        public DocumentType[] PrDocumentList { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 29)]
        public string PrSNILS { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 30)]
        public RelationType PrRelation { get; set; }

        /// <summary>
        /// This flag governs PrRelation in the same way: the element is written only when the flag
        /// is true, and the flag is set when the element is read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrRelationSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 31)]
        public MedicalOrgType CurrentMedicalOrg { get; set; }

        /// <summary>
        /// CurrentMedicalOrgAttachDate is a date only. It goes out only with
        /// CurrentMedicalOrgAttachDateSpecified set to true, so a citizen with no current
        /// attachment date can leave it out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 32)]
        public System.DateTime CurrentMedicalOrgAttachDate { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentMedicalOrgAttachDateSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 33)]
        public AgeCategoryType AgeCategory { get; set; }
    }
}
