namespace AKUZ.Server.API.Models
{
    /// <summary>
    /// A stock remains line of Dallenia: its id and an amount (the write-off sends these; the stock answer's lines extend them).
    /// </summary>
    public class BaseRemains
    {
        public string remainsId { get; set; }

        public decimal amount { get; set; }
    }
}
