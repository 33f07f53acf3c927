using System.ServiceModel;

namespace AKUZ.Server.Services.CovidRegistry
{
    /// <summary>
    /// The operations of ICovidRegistryService. Their bodies are in no file of the tree, so each call is answered with a
    /// SOAP fault, as a hosted service reports an error.
    /// </summary>
    internal partial class CovidRegistryService
    {
        public CovidRegistryTypes.AsyncResponseCovidRegistryService GetRealisation(CovidRegistryTypes.CommonRequest cr)
        {
            throw new FaultException("Операция GetRealisation недоступна (" + ServiceName + ")");
        }

        public CovidRegistryTypes.AsyncResponseCovidRegistryService GetRealisation2(CovidRegistryTypes.CommonRequest cr)
        {
            throw new FaultException("Операция GetRealisation2 недоступна (" + ServiceName + ")");
        }
    }
}
