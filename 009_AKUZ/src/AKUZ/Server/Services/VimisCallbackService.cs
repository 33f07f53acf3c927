/*
 * Declares the callback service class with its name constant and a static BooleanSwitch,
 * VimisCallbackLog, shared by all instances. The switch takes its Enabled value from the
 * application configuration.
 */
using AKUZ.Server.Services.VIMIS;

namespace AKUZ.Server.Services
{
    /// <summary>
    /// Сервис callback для СЭМД
    /// </summary>
    internal partial class VimisCallbackService : IVimisCallbackService
    {
        public const string ServiceName = "AKUZ.Server.Services.VimisCallbackService";

        internal static System.Diagnostics.BooleanSwitch VimisCallbackLog =
                new System.Diagnostics.BooleanSwitch("VimisCallbackLog", "Писать лог обмена с ФГИС ЕГИСЗ");
    }
}
