/*
 * Names UPPTyreService for registration; exception details are returned to callers in faults.
 */
using CoreWCF;

namespace AKUZ.Server.Services.Zalnovex;

[ServiceBehavior(IncludeExceptionDetailInFaults = true)]
[Serializable]
public class UPPTyreService : IUPPTyreService
{
    public const string ServiceName = "AKUZ.Server.Services.Zalnovex.UPPTyreService";
}
