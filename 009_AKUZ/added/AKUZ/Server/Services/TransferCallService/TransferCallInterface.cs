namespace AKUZ.Server.Services.TransferCallService
{
    /// <summary>
    /// The contract of the ADIS call data transfer that TransferCallServiceImpl implements: its one operation is the one
    /// that the shipped messages SendDataTransferCallRequest and SendDataTransferCallResponse are generated for.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://new.webservice.namespace", ConfigurationName = "TransferCallInterface")]
    public interface TransferCallInterface
    {
        [System.ServiceModel.OperationContractAttribute]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        SendDataTransferCallResponse SendDataTransferCall(SendDataTransferCallRequest request);
    }
}
