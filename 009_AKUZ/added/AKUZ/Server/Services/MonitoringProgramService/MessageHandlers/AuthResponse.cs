/*
 * Holds an access and refresh token pair, with snake_case property names.
 */
namespace AKUZ.Server.Services.MonitoringProgramService.MessageHandlers
{
    internal class AuthResponse
    {
        public string access_token { get; set; }

        public string refresh_token { get; set; }
    }
}
