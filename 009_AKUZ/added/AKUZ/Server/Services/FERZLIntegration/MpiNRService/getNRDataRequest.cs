/*
 * getNRData request body: the inherited CommonRequestType elements come first, then NRDocs and oip
 * in that order. A null member is left out of the XML.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiNRService
{
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://ffoms.ru/types/24.1.4/mpiNRSchema")]
    public class getNRDataRequest : CommonRequestType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public NRDocType NRDocs { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string oip { get; set; }
    }
}
