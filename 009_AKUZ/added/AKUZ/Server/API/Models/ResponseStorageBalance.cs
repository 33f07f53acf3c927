using System.Collections.Generic;

namespace AKUZ.Server.API.Models
{
    /// <summary>
    /// The payload of the Dallenia stock answer (/PrescriptionsInventory).
    /// </summary>
    public class ResponseStorageBalance
    {
        public List<StorageBalanceItem> items { get; set; }
    }
}
