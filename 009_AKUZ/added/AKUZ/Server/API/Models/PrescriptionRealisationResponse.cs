using System;
using System.Collections.Generic;

namespace AKUZ.Server.API.Models
{
    /// <summary>
    /// What the Dallenia service reports back as carried out for a prescription (GetRealisationFromDalleniaProcess, the service's v1/get_realisation).
    /// </summary>
    public class PrescriptionRealisationResponse
    {
        /// <summary>the prescription (HOSPITAL_DESTINATION.MedicalRecordID)</summary>
        public Guid prescriptionId { get; set; }

        public List<RealisationItem> realisationItems { get; set; }
    }
}
