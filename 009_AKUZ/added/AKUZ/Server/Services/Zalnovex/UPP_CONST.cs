namespace AKUZ.Server.Services.Zalnovex;

/// <summary>
/// Constants of the UPP services.
/// </summary>
public static class UPP_CONST
{
    /// <summary>
    /// The folder of UPPService's log (switch LogUPPService). The tree gives no value: this one is ours.
    /// </summary>
    public const string LOG_UPP_SERVICE_PATH = "Log\\UPPService";
}
