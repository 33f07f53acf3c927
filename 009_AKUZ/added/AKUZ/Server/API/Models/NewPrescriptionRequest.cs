using System;
using System.Collections.Generic;

namespace AKUZ.Server.API.Models
{
    /// <summary>
    /// A new prescription sent to Dallenia (/PrescriptionsCreateNew), queued as a message and sent by the holder's thread.
    /// </summary>
    public class NewPrescriptionRequest
    {
        /// <summary>HOSPITAL_DESTINATION.MedicalRecordID</summary>
        public Guid prescriptionId { get; set; }

        public string divisionId { get; set; }

        /// <summary>OID of the MO</summary>
        public string mo { get; set; }

        public Patient patient { get; set; }

        public string doctor { get; set; }

        public string doctorSnils { get; set; }

        public string postName { get; set; }

        public string hospitalRoom { get; set; }

        /// <summary>yyyyMMdd</summary>
        public string beginDate { get; set; }

        public string introductionMetod { get; set; }

        public string submissionCondition { get; set; }

        public Signa signa { get; set; }

        public int reiterationCount { get; set; }

        public string signaText { get; set; }

        public List<PrescriptionItem> items { get; set; }

        public List<PrescriptionExecuteElement> executeElements { get; set; }
    }
}
