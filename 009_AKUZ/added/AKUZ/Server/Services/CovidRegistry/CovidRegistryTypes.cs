using System.Runtime.Serialization;

namespace AKUZ.Server.Services.CovidRegistry
{
    /// <summary>
    /// The JSON types of the COVID-19 registry exchange (CovidRegistryService, CovidRegistryHolder,
    /// CovidVaccinedRegistryHolder name them as CovidRegistryTypes.X). Only the service's two are here, with no fields:
    /// no compiled file reads them yet.
    /// </summary>
    internal static partial class CovidRegistryTypes
    {
        /// <summary>
        /// The body that the registry posts to the service.
        /// </summary>
        [DataContract]
        public class CommonRequest
        {
        }

        /// <summary>
        /// The service's answer to a posted body.
        /// </summary>
        [DataContract]
        public class AsyncResponseCovidRegistryService
        {
        }
    }
}
