// Added: a data class of the outside patient attachment service's contract (the shipped AttachmentPort port type,
// src/AKUZ/Server/Services/ATM), written from its one caller PatientAttachmentServiceHolder with the members it sets
// and reads. Element order follows the order the caller uses them; element names are the member names.
namespace AKUZ.Server.Services.ATM
{
    /// <summary>
    /// A compulsory medical insurance policy: region, insurer, united number, kind, number and validity.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class InsurancePolicyType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Region { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string RegionName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string InsuranceOrganization { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string InsuranceOrganizationCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string UnitedPolicyNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string PolicyType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string PolicyNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 7)]
        public System.DateTime StartDate { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 8)]
        public System.DateTime EndDate { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified { get; set; }
    }
}
