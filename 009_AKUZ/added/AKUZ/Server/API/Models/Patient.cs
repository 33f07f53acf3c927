/*
 * A plain data holder made only of auto-properties: every field is a string except sex, so dates
 * and document numbers travel as text, as birthday does in yyyyMMdd form.
 */
namespace AKUZ.Server.API.Models
{
    /// <summary>
    /// The patient of a prescription sent to Dallenia.
    /// </summary>
    public class Patient
    {
        public string firstName { get; set; }

        public string lastName { get; set; }

        public string fatherName { get; set; }

        /// <summary>yyyyMMdd</summary>
        public string birthday { get; set; }

        public Sex sex { get; set; }

        public string snils { get; set; }

        public string docSeries { get; set; }

        public string docNumber { get; set; }

        /// <summary>
        /// The policy number and its series are kept as two separate strings.
        /// </summary>
        public string omsNumber { get; set; }

        public string omsSerial { get; set; }

        public string phone { get; set; }
    }
}
