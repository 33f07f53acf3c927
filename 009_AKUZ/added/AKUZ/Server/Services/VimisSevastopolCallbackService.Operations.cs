using System.IO;
using System.ServiceModel;

namespace AKUZ.Server.Services
{
    /// <summary>
    /// The operations of IVimisSevastopolCallbackService. Their bodies are in no file of the tree, so each call is answered with a
    /// SOAP fault, as a hosted service reports an error.
    /// </summary>
    internal partial class VimisSevastopolCallbackService
    {
        public Stream Callback()
        {
            throw new FaultException("Операция Callback недоступна (" + ServiceName + ")");
        }

        public Stream DeathInfoCallback(DeathInfo deathInfo)
        {
            throw new FaultException("Операция DeathInfoCallback недоступна (" + ServiceName + ")");
        }
    }
}
