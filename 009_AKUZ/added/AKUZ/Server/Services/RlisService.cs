using System.IO;
using System.ServiceModel;
using AKUZ.Server.Services.RLIS;

namespace AKUZ.Server.Services
{
    /// <summary>
    /// The R-LIS (Sevastopol) notice service the server starter publishes. The body of its one operation is in no file
    /// of the tree, so a call is answered with a SOAP fault, as a hosted service reports an error.
    /// </summary>
    internal class RlisService : IRlisService
    {
        public const string ServiceName = "AKUZ.Server.Services.RlisService";

        public Stream NotifyInstitution(Notifycation model)
        {
            throw new FaultException("Операция NotifyInstitution недоступна (" + ServiceName + ")");
        }
    }
}
