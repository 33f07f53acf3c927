using System;

namespace AKUZ.Server.API.Models
{
    /// <summary>
    /// The cancel of one execution element sent to Dallenia (/PrescriptionsExecutionCancel).
    /// </summary>
    public class CancelPrescriptionExecuteElementRequest
    {
        /// <summary>EHR_RUS_A4HN5A96VT.IdEHR</summary>
        public int? cancelReason { get; set; }

        public string cancelReasonText { get; set; }

        public Guid prescriptionExecuteElementID { get; set; }

        public string postSnils { get; set; }

        /// <summary>FRMR post type (EHR_RUS_UK23AMLFL7.IdEHR)</summary>
        public int postType { get; set; }
    }
}
