// Added: the XML exchange of the policy lookup through CheckOMSPolicyService (operation GetPolicys), written from its
// caller ImportPatientPolisysProcessHolder (GetVCICPolisys), which serializes the request and reads the answer with
// XmlSerializer; the element names are the class and member names: no file gives other ones.
using System.Collections.Generic;

namespace AKUZ.Server.Services.ImportAttachmentPolicyService
{
    /// <summary>
    /// The patients of a GetPolicys request; the answer returns them with their policies.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("Patients")]
    public class Patients : List<Patient>
    {
    }

    /// <summary>
    /// A patient asked for (name parts, birthday dd.MM.yyyy) and the policies found.
    /// </summary>
    public class Patient
    {
        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string FatherName { get; set; }

        public string Birthday { get; set; }

        public List<Policy> PolicyList { get; set; } = new List<Policy>();
    }

    /// <summary>
    /// A policy found: its number and dates as text.
    /// </summary>
    public class Policy
    {
        public string Number { get; set; }

        public string IssueDate { get; set; }

        public string ValidThrough { get; set; }
    }
}
