using System.ServiceModel;

namespace AKUZ.Server.Services.TransferCallService
{
    /// <summary>
    /// The operations of TransferCallInterface. Their bodies are in no file of the tree, so each call is answered with a
    /// SOAP fault, as a hosted service reports an error.
    /// </summary>
    public partial class TransferCallServiceImpl
    {
        public SendDataTransferCallResponse SendDataTransferCall(SendDataTransferCallRequest request)
        {
            throw new FaultException("Операция SendDataTransferCall недоступна (" + ServiceName + ")");
        }
    }
}
