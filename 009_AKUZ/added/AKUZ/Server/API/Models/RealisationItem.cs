using System;
using System.Collections.Generic;

namespace AKUZ.Server.API.Models
{
    /// <summary>
    /// One execution element carried out or cancelled in Dallenia (name ours: the holder only reads PrescriptionRealisationResponse.realisationItems).
    /// </summary>
    public class RealisationItem
    {
        /// <summary>DESTINATION_EXECUTE_ELEMENT id</summary>
        public Guid prescriptionExecuteElementID { get; set; }

        /// <summary>HOSPITAL_DESTINATION_LEK_COMPONENT id</summary>
        public Guid prescriptionItemId { get; set; }

        public RealisationStatus status { get; set; }

        /// <summary>code of the cancel reason (EHR_RUS_A4HN5A96VT.PidEHR); null or 0 = none</summary>
        public int? cancelReason { get; set; }

        public string cancelReasonText { get; set; }

        public string postSnils { get; set; }

        /// <summary>FRMR post type (EHR_RUS_UK23AMLFL7.IdEHR)</summary>
        public int postType { get; set; }

        /// <summary>yyyyMMddTHH:mm:ss</summary>
        public string executeDateTime { get; set; }

        /// <summary>the drugs given</summary>
        public List<RealisationInfo> infos { get; set; }
    }
}
