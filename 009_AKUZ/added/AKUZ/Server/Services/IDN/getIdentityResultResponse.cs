// Added: a data class of the outside patient identification service's contract (the shipped IdentificationPort port
// type, src/AKUZ/Server/Services/IDN/IIdentificationPort.cs), written from its one caller PatientIdentityServiceHolder
// with the members it sets and reads. Element order follows the order the caller uses them; element names are the
// member names.
namespace AKUZ.Server.Services.IDN
{
    /// <summary>
    /// The result of an identification request: status and errors, the result (identified, not identified, no answer yet ...) and, when identified, the insurance.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class getIdentityResultResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public IdentityResponseStatusType status { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("error", Order = 1)]
        public error[] errors { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public IdentityResultType Result { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public InsuranceType Insurance { get; set; }
    }
}
