namespace AKUZ.Server.API.Models
{
    /// <summary>
    /// One stock line of the Dallenia stock answer (name ours: the holder only reads ResponseStorageBalance.items).
    /// </summary>
    public class StorageBalanceItem
    {
        public decimal amount { get; set; }

        public string expirationDate { get; set; }

        public string doseView { get; set; }

        /// <summary>dosage form code</summary>
        public int? lfCode { get; set; }

        public string lfName { get; set; }

        public string SmnnCode { get; set; }

        public string SmnnName { get; set; }

        /// <summary>trade name code</summary>
        public int? trnCode { get; set; }

        public string trnName { get; set; }

        /// <summary>international name code</summary>
        public int? mnnCode { get; set; }

        public string mnnName { get; set; }
    }
}
