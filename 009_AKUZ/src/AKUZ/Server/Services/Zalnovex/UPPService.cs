/*
 * Implements UPPService with a name constant and a shared trace switch.
 */
using System;
using System.Diagnostics;
using CoreWCF;

namespace AKUZ.Server.Services.Zalnovex;

[ServiceBehavior(IncludeExceptionDetailInFaults = true)]
[Serializable]
public class UPPService : IUPPService
{    
    public const string ServiceName = "AKUZ.Server.Services.Zalnovex.UPPService";
    /// <summary>
    /// Logging is on when the configured LogUPPService value is nonzero; the static switch is
    /// shared by every instance.
    /// </summary>
    internal static BooleanSwitch LogUPPService = new("LogUPPService", "Управляет логом сервиса UPPService (если =1, то лог выводится в папку " + UPP_CONST.LOG_UPP_SERVICE_PATH);
}
