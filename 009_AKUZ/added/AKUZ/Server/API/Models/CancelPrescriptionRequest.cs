using System;

namespace AKUZ.Server.API.Models
{
    /// <summary>
    /// The cancel of a whole prescription sent to Dallenia (/PrescriptionsStatusSet).
    /// </summary>
    public class CancelPrescriptionRequest
    {
        public Guid prescriptionId { get; set; }

        public PrescriptionStatus statusId { get; set; }
    }
}
