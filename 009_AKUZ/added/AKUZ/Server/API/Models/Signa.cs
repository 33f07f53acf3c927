namespace AKUZ.Server.API.Models
{
    /// <summary>
    /// The schedule of a prescription sent to Dallenia (from APPOINTMENTS_FREQUENCY_DICTIONARY).
    /// </summary>
    public class Signa
    {
        public string timeStart { get; set; }

        public string timeEnd { get; set; }

        public IntervalType intervalType { get; set; }

        public int amount { get; set; }

        public int interval { get; set; }

        public int daysOfWeek { get; set; }

        public string name { get; set; }
    }
}
