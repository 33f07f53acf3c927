/*
 * Two string constants, each equal to its own identifier, used as names.
 */
namespace ServerOperations
{
    public static class ServerNames
    {
        public const string ServerConfigurationProcess = "ServerConfigurationProcess";
        public const string GetDateTime = "GetDateTime";
    }
}
