// Added: a type of the VIMIS clinical guidelines contract (the shipped Clinrec.cs), only what its callers use.
namespace AKUZ.Server.Services.VIMIS
{
    /// <summary>
    /// The answer to a document request (GetInfo): the guideline or procedure document.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public abstract class InfoResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://vimis.telritec.ru/", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("document", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ClinrecDocument document;
    }
}
