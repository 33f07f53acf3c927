// Added: a type of the VIMIS clinical guidelines contract (the shipped Clinrec.cs). No file gives the layout of the
// document, so it keeps the elements the service sends as they come.
namespace AKUZ.Server.Services.VIMIS
{
    /// <summary>
    /// A clinical guideline or procedure document as the service sends it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://vimis.telritec.ru/")]
    public class ClinrecDocument
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
}
