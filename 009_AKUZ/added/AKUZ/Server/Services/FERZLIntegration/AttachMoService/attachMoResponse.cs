/*
 * The answer body of registerAttachMo: the inherited externalRequestId and errors come first, then
 * currAttach.
 */
namespace AKUZ.Server.Services.FERZLIntegration.AttachMoService
{
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://ffoms.ru/types/24.3.3/attachMoSchema")]
    public class attachMoResponse : CommonResponseType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public AttachDataType currAttach { get; set; }
    }
}
