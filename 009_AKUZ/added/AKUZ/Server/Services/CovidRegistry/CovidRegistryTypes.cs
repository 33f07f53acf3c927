using System.Runtime.Serialization;

namespace AKUZ.Server.Services.CovidRegistry
{
    /// <summary>
    /// The JSON types of the COVID-19 registry exchange (CovidRegistryService, CovidRegistryHolder,
    /// CovidVaccinedRegistryHolder name them as CovidRegistryTypes.X): the service's body and answer here, the others in
    /// the halves CovidRegistryTypes.*.cs, with the members their callers use.
    /// </summary>
    internal static partial class CovidRegistryTypes
    {
        /// <summary>
        /// The body that the registry posts to the service.
        /// </summary>
        [DataContract]
        public class CommonRequest
        {
            /// <summary>The result part of the posted body; error and message are set when the request failed.</summary>
            [DataMember]
            public CommonData data { get; set; }
        }

        /// <summary>
        /// The result part of a posted body: the registry's error code and message.
        /// </summary>
        [DataContract]
        public class CommonData
        {
            [DataMember]
            public string error { get; set; }

            [DataMember]
            public string message { get; set; }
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
