namespace AKUZ.Server.Services
{
    /// <summary>
    /// The web doctor service that the server starter publishes. Neither its contract nor its operations are in any
    /// file of the tree, so it declares none and answers no call.
    /// </summary>
    public class WebDoctorService
    {
        public const string ServiceName = "AKUZ.Server.Services.WebDoctorService";
    }
}
