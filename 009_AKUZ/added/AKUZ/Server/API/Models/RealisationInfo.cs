namespace AKUZ.Server.API.Models
{
    /// <summary>
    /// One drug given for an execution element reported by Dallenia (name ours: the holder only reads RealisationItem.infos).
    /// </summary>
    public class RealisationInfo
    {
        /// <summary>BILL_OF_GOODS.OtherID</summary>
        public int prepCode { get; set; }

        public decimal amount { get; set; }

        public string serial { get; set; }

        public string lotNumber { get; set; }

        public string paymentType { get; set; }

        public string packageType { get; set; }

        /// <summary>yyyyMMdd</summary>
        public string expirationDate { get; set; }

        /// <summary>null when the service sends none</summary>
        public decimal? price { get; set; }
    }
}
