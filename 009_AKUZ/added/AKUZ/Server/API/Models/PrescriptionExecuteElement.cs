using System;

namespace AKUZ.Server.API.Models
{
    /// <summary>
    /// A planned dose of a prescription sent to Dallenia (DESTINATION_EXECUTE_ELEMENT).
    /// </summary>
    public class PrescriptionExecuteElement
    {
        public Guid prescriptionExecuteElementID { get; set; }

        /// <summary>yyyyMMddTHH:mm:ss</summary>
        public string declareDateTime { get; set; }
    }
}
