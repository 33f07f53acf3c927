/*
 * XML-serializable type holding one message string, mapped to the faults namespace; the property
 * name serves as the element name.
 */
namespace AKUZ.Server.Services.FERZLIntegration.HasherFaults
{
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ffoms.ru/types/faults")]
    public class OipHasherFault
    {
        public string message { get; set; }
    }
}
