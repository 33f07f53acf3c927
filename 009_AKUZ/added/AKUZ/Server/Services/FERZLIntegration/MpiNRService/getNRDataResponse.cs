/*
 * getNRData reply: the inherited elements, followed by zero or more NR elements, one per array
 * item, with no container element.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiNRService
{
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://ffoms.ru/types/24.1.4/mpiNRSchema")]
    public class getNRDataResponse : CommonResponseType
    {
        [System.Xml.Serialization.XmlElement("NR", Order = 0)]
        public NRType[] NR { get; set; }
    }
}
