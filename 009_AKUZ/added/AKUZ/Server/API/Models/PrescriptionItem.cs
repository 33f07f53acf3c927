/*
 * One drug line of a prescription: its dose, then code-and-name pairs for the international name,
 * trade name and dosage form, with nullable int codes, plus the SmnnCode/SmnnName pair, whose code
 * is text.
 */
using System;

namespace AKUZ.Server.API.Models
{
    /// <summary>
    /// A drug of a prescription sent to Dallenia (HOSPITAL_DESTINATION_LEK_COMPONENT).
    /// </summary>
    public class PrescriptionItem
    {
        public Guid prescriptionItemId { get; set; }

        /// <summary>
        /// Nullable, so a drug with no dose count carries null rather than 0.
        /// </summary>
        public decimal? doseCount { get; set; }

        public string doseView { get; set; }

        public int? mnnCode { get; set; }

        public string mnnName { get; set; }

        public int? trnCode { get; set; }

        public string trnName { get; set; }

        public int? lfCode { get; set; }

        public string lfName { get; set; }

        public string SmnnCode { get; set; }

        public string SmnnName { get; set; }
    }
}
