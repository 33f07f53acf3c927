/*
 * The request body of registerAttachMo: the data, its signature and the signing certificate, each
 * written as base64 text.
 */
namespace AKUZ.Server.Services.FERZLIntegration.AttachMoService
{
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://ffoms.ru/types/24.3.3/attachMoSchema")]
    public class attachMoRequest : CommonRequestType
    {
        /// <summary>
        /// Order starts again at 0 here because the inherited externalRequestId is written before
        /// these members.
        /// </summary>
        [System.Xml.Serialization.XmlElement(DataType = "base64Binary", Order = 0)]
        public byte[] data { get; set; }

        [System.Xml.Serialization.XmlElement(DataType = "base64Binary", Order = 1)]
        public byte[] sign { get; set; }

        [System.Xml.Serialization.XmlElement(DataType = "base64Binary", Order = 2)]
        public byte[] certificate { get; set; }
    }
}
