namespace AKUZ.Server.API.Models
{
    /// <summary>
    /// The request of the Dallenia (Tattehfarm) REST service for the stock of an MO or a division (/PrescriptionsInventory); members from DalleniaPrescriptionProcessHolder.
    /// </summary>
    public class RequestStorageBalance
    {
        /// <summary>OID of the MO</summary>
        public string mo { get; set; }

        /// <summary>division id; not sent when the division keeps its stock at MO level</summary>
        public string divisionCode { get; set; }

        /// <summary>items by trade name (else by international name)</summary>
        public bool trn { get; set; }
    }
}
