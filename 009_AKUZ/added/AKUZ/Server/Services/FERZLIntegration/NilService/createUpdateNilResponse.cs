namespace AKUZ.Server.Services.FERZLIntegration.NilService
{
    /// <summary>
    /// The answer of createUpdateNil: nLr and oip.
    /// </summary>
    [System.Serializable]
    public class createUpdateNilResponse : CommonResponseType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string nLr { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string oip { get; set; }
    }
}
