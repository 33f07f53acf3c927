/*
 * Registers UPPSenderService by name; IncludeExceptionDetailInFaults sends exception details to
 * callers inside faults.
 */
using System;
using CoreWCF;

namespace AKUZ.Server.Services.Zalnovex;

[ServiceBehavior(IncludeExceptionDetailInFaults = true)]
[Serializable]
public class UPPSenderService : IUPPSenderService
{
    public const string ServiceName = "AKUZ.Server.Services.Zalnovex.UPPSenderService";
}
