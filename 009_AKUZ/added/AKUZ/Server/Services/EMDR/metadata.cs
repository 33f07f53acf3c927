// Added: a type of the outside register of medical documents' contract (the shipped IEmdr of EMDR_Contract_1.cs, XML
// namespace http://egisz.telritec.ru/iehr/emdr/service/); only the members that EMDRIntegrationProcessHolder uses.
namespace AKUZ.Server.Services.EMDR
{
    /// <summary>
    /// The metadata of a registered document (its kind, organization, patient, signers, links).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru/iehr/emdr/service/")]
    public class metadata
    {
        public int documentVersion;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool documentVersionSpecified;

        public string kind;

        public string systemName;

        public string region;

        public string organization;

        public department department;

        public string documentNumber;

        public System.DateTime creationDateTime;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.DateTime? storeTillDate;

        public System.DateTime registrationDateTime;

        public string patientSnils;

        public string patientLocalId;

        public string description;

        [System.Xml.Serialization.XmlElementAttribute("signer")]
        public signer[] signer;

        public string contentType;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] pluggableAttributes;

        [System.Xml.Serialization.XmlArrayItemAttribute("association", IsNullable = false)]
        public association[] associations;
    }
}
