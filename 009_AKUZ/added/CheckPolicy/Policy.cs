// Added: a data class of the outside attachment and policy check service's contract (src/CheckPolicy): one policy of
// the answer's history, as the shipped IPolicy describes it (ImportPatientPolisysProcessHolder reads it through IPolicy).
using System;
using System.Globalization;
using AKUZ.Server.Services.ImportAttachmentPolicyService.Interfaces;

namespace CheckPolicy
{
    /// <summary>
    /// One OMS policy with its insurer and holder. The dates come as text (yyyyMMdd, as the request's birthday, or
    /// any date the invariant culture reads); IssueDateParsed and ValidThroughParsed are null for an empty or unreadable
    /// date.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "Policy")]
    public class Policy : IPolicy
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Series { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Number { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IssueDate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValidThrough { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SMOName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SMOCode { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FatherName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Birthday { get; set; }

        public DateTime? IssueDateParsed
        {
            get { return ParseDate(IssueDate); }
        }

        public DateTime? ValidThroughParsed
        {
            get { return ParseDate(ValidThrough); }
        }

        private static DateTime? ParseDate(string value)
        {
            DateTime date;
            if (string.IsNullOrEmpty(value))
                return null;
            if (DateTime.TryParseExact(value, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date;
            return null;
        }
    }
}
