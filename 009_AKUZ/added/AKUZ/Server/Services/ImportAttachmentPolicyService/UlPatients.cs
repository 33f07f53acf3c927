// Added: the XML exchange of the policy lookup through the Renlelix message service (operation GetPolicys), written from
// its caller ImportPatientPolisysProcessHolder (GetRenlelixPolisys), which serializes the request and reads the answer
// with XmlSerializer; the element names are the class and member names: no file gives other ones.
using System.Collections.Generic;

namespace AKUZ.Server.Services.ImportAttachmentPolicyService
{
    /// <summary>
    /// The patients of a GetPolicys request; the answer returns them with their policies and attachments.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("UlPatients")]
    public class UlPatients : List<UlPatient>
    {
    }

    /// <summary>
    /// A patient asked for (name parts, birthday yyyyMMdd, identifications), and in the answer the single health
    /// insurance number (UEC), the policies and the attachments found.
    /// </summary>
    public class UlPatient
    {
        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string FatherName { get; set; }

        public string Birthday { get; set; }

        public List<PatientIdentifyData> IdentificationList { get; set; }

        public string UEC { get; set; }

        public List<UlPolicy> PolicyList { get; set; } = new List<UlPolicy>();

        public List<UlRegistration> RegistrationsList { get; set; }
    }

    /// <summary>
    /// An identification of the patient: a document type code and number, or PEN with the SNILS.
    /// </summary>
    public class PatientIdentifyData
    {
        public string Type { get; set; }

        public string Number { get; set; }
    }

    /// <summary>
    /// A policy found: insurer code, series, number, dates as text, the holder's name parts and birthday, the ENP.
    /// </summary>
    public class UlPolicy
    {
        public string SMOCode { get; set; }

        public string Series { get; set; }

        public string Number { get; set; }

        public string IssueDate { get; set; }

        public string ValidThrough { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string FatherName { get; set; }

        public string Birthday { get; set; }

        public string ENP { get; set; }
    }

    /// <summary>
    /// An attachment found, all values as text: the medical organization code, area, profile (1, 2), date, cause
    /// (1, 2) and type (0 attached, else registered).
    /// </summary>
    public class UlRegistration
    {
        public string Lpu { get; set; }

        public string Area { get; set; }

        public string LpuType { get; set; }

        public string RegDate { get; set; }

        public string Cause { get; set; }

        public string RegType { get; set; }
    }
}
