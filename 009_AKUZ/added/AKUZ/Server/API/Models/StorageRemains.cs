namespace AKUZ.Server.API.Models
{
    /// <summary>
    /// One remains line of the Dallenia remains answer (name ours: the holder only reads StorageRemainsResponse.remains).
    /// </summary>
    public class StorageRemains : BaseRemains
    {
        public string expirationDate { get; set; }

        /// <summary>BILL_OF_GOODS.OtherID</summary>
        public int prepCode { get; set; }

        public string name { get; set; }

        public int quantityInPackage { get; set; }

        public string packageType { get; set; }

        public string serial { get; set; }

        public decimal price { get; set; }

        public string lotNumber { get; set; }

        public string paymentType { get; set; }
    }
}
