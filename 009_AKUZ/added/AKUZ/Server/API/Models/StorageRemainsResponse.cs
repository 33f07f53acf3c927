using System.Collections.Generic;

namespace AKUZ.Server.API.Models
{
    /// <summary>
    /// The payload of the Dallenia remains answer (/GetStorageRemains).
    /// </summary>
    public class StorageRemainsResponse
    {
        public List<StorageRemains> remains { get; set; }
    }
}
