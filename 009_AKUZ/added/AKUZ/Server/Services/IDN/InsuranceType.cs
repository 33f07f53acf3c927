// Added: a data class of the outside patient identification service's contract (the shipped IdentificationPort port
// type, src/AKUZ/Server/Services/IDN/IIdentificationPort.cs), written from its one caller PatientIdentityServiceHolder
// with the members it sets and reads. Element order follows the order the caller uses them; element names are the
// member names.
namespace AKUZ.Server.Services.IDN
{
    /// <summary>
    /// The person's compulsory medical insurance as identified: region, insurer, united number, policy kind and number, validity, the insurer's representative's and the fund's contact-centre phones.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class InsuranceType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Region { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string RegionName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string InsuranceOrganizationCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string InsuranceOrganization { get; set; }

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

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string InsuranceRepresentativePhoneNum { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string TfomsContactCenterHotlinePhoneNum { get; set; }
    }
}
