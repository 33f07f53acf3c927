// Added: a type of the outside register of medical documents' contract (the shipped IEmdr of EMDR_Contract_1.cs, XML
// namespace http://egisz.telritec.ru/iehr/emdr/service/); only the members that EMDRIntegrationProcessHolder uses.
namespace AKUZ.Server.Services.EMDR
{
    /// <summary>
    /// A person who signs a document: the worker's ids, name, post and contacts.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru/iehr/emdr/service/")]
    public class signer
    {
        public string localId;

        public string role;

        public string surname;

        public string name;

        public string patrName;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime birthDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool birthDateSpecified;

        public string snils;

        public string position;

        public string speciality;

        public string organization;

        public string email;

        public string phone;
    }
}
