using System.ServiceModel;

namespace AKUZ.Server.Services.HostService
{
    /// <summary>
    /// The operations of IHostService. Their bodies are in no file of the tree, so each call is answered with a
    /// SOAP fault, as a hosted service reports an error.
    /// </summary>
    public partial class HostService
    {
        public AKUZ.Server.Services.HostService.changeSlotStateResponse changeSlotState(AKUZ.Server.Services.HostService.changeSlotStateRequest request)
        {
            throw new FaultException("Операция changeSlotState недоступна (" + ServiceName + ")");
        }
    }
}
