/*
 * Holds shared constants and state for the partial emergency service implementation.
 */
using CoreWCF;

namespace AKUZ.Server.Services.Emergency;

/// <summary>
/// Реализация интерфейса ISelnovioService
/// </summary>
/// <seealso cref="AKUZ.Server.Services.Emergency.ISelnovioService" />
internal partial class SelnovioService : ISelnovioService
{
    public const string ServiceName = "AKUZ.Server.Services.Emergency.SelnovioService";
    /// <summary>
    /// Exact pattern with no fractional seconds or time zone offset.
    /// </summary>
    private const string _dateTimeParseFormat = "yyyy-MM-ddTHH:mm:ss";
    private string[] CallSignStr;
}
