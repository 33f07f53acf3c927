namespace AKUZ.Server.Services.FERZLIntegration.NilService
{
    /// <summary>
    /// The request of createUpdateNil (the data, its signature and the signer's certificate).
    /// </summary>
    [System.Serializable]
    public class createUpdateNilRequest : CommonRequestType
    {
        [System.Xml.Serialization.XmlElement(DataType = "base64Binary", Order = 0)]
        public byte[] data { get; set; }

        [System.Xml.Serialization.XmlElement(DataType = "base64Binary", Order = 1)]
        public byte[] sign { get; set; }

        [System.Xml.Serialization.XmlElement(DataType = "base64Binary", Order = 2)]
        public byte[] certificate { get; set; }
    }
}
