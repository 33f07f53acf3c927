namespace AKUZ.Server.Services.TransferCallService
{
    /// <summary>
    /// The answer to the ambulance dispatch system's call data (SendDataTransferCallResponse's body). No file reads its fields, so it declares none.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://new.webservice.namespace")]
    public class TransferCallResult
    {
    }
}
