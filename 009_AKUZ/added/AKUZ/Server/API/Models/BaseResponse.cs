namespace AKUZ.Server.API.Models
{
    /// <summary>
    /// The envelope of every Dallenia REST answer: success, error text and the payload (deserialized further by the caller).
    /// </summary>
    public class BaseResponse
    {
        public bool success { get; set; }

        public string errorText { get; set; }

        /// <summary>the payload; the holder reads it back as JSON text</summary>
        public object data { get; set; }
    }
}
