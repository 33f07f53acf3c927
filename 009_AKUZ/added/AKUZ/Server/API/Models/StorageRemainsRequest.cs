using System;

namespace AKUZ.Server.API.Models
{
    /// <summary>
    /// The request of the Dallenia stock remains for an execution element (/GetStorageRemains).
    /// </summary>
    public class StorageRemainsRequest
    {
        /// <summary>DESTINATION_EXECUTE_ELEMENT id</summary>
        public Guid prescriptionItemId { get; set; }

        /// <summary>sent only when given</summary>
        public string sgtin { get; set; }
    }
}
