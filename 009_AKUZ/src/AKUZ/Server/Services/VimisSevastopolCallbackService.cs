/*
 * Declares the Sevastopol callback service class and a static BooleanSwitch,
 * VimisSevastopolCallbackLog, shared by all instances and set from configuration.
 */
namespace AKUZ.Server.Services
{
    internal partial class VimisSevastopolCallbackService : IVimisSevastopolCallbackService
    {
        public const string ServiceName = "AKUZ.Server.Services.VimisSevastopolCallbackService";

        internal static System.Diagnostics.BooleanSwitch VimisSevastopolCallbackLog =
                new System.Diagnostics.BooleanSwitch("VimisSevastopolCallbackLog", "Писать лог обмена с Севастополем");
    }
}
