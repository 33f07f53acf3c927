namespace AKUZ.Server.Services.TransferCallService
{
    /// <summary>
    /// The call data that the ambulance dispatch system (ADIS) sends (SendDataTransferCallRequest's body). No file reads its fields, so it declares none.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://new.webservice.namespace")]
    public class TransferCallType
    {
    }
}
