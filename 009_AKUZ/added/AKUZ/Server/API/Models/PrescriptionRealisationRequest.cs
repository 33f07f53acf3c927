using System;
using System.Collections.Generic;

namespace AKUZ.Server.API.Models
{
    /// <summary>
    /// The write-off of drugs from the Dallenia stock for an execution element (/Realisation).
    /// </summary>
    public class PrescriptionRealisationRequest
    {
        public string postSnils { get; set; }

        /// <summary>FRMR medical staff post (EHR_RUS_BO2NF8PT7N.IdEHR)</summary>
        public int postType { get; set; }

        /// <summary>yyyyMMddTHH:mm:ss</summary>
        public string executeDateTime { get; set; }

        public Guid prescriptionExecuteElementID { get; set; }

        public List<BaseRemains> remains { get; set; }
    }
}
