using System.Runtime.Serialization;

namespace AKUZ.Server.Services.CovidRegistry
{
    internal static partial class CovidRegistryTypes
    {
        /// <summary>
        /// The registry's synchronous answer to a request: the session id (uid) of the answer that it posts later, or
        /// an error code and message.
        /// </summary>
        [DataContract]
        public class ResponseCovidRegistryService
        {
            [DataMember]
            public string uid { get; set; }

            [DataMember]
            public int? error { get; set; }

            [DataMember]
            public string message { get; set; }
        }

        /// <summary>
        /// The posted answer to a new registry record: the record's id in the registry (reg_id) and whether the
        /// registry made a new person for it ("created") or took one it had.
        /// </summary>
        [DataContract]
        public class PostCreatingRegRegistryRequest
        {
            [DataMember]
            public Data data { get; set; }

            [DataContract]
            public class Data
            {
                [DataMember]
                public string reg_id { get; set; }

                [DataMember]
                public string person { get; set; }
            }
        }
    }
}
