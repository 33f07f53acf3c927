using System.ServiceModel;
using AKUZ.Server.Services.VIMIS;

namespace AKUZ.Server.Services
{
    /// <summary>
    /// The operations of IVimisCallbackService. Their bodies are in no file of the tree, so each call is answered with a
    /// SOAP fault, as a hosted service reports an error.
    /// </summary>
    internal partial class VimisCallbackService
    {
        public callbackResponse1 sendResult(sendResult1 request)
        {
            throw new FaultException("Операция sendResult недоступна (" + ServiceName + ")");
        }

        public callbackResponse1 sendInterimMsg(sendInterimMsg1 request)
        {
            throw new FaultException("Операция sendInterimMsg недоступна (" + ServiceName + ")");
        }
    }
}
