namespace AKUZ.Server.Services
{
    /// <summary>
    /// The base of the CAMI integration service (CAMIService), which holds the service's operations. Neither its
    /// operations nor its contract are in any file of the tree, so it declares none and the service answers no call.
    /// </summary>
    public class CamiServiceBase
    {
    }
}
