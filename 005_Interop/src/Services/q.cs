/*
 * Holds string constants naming a server configuration process, a date-time request, a
 * number-generation process and that process's entity-ID and number-name keys.
 */
namespace Services
{
    public static class ServerCommands
    {
        public const string ServerConfigurationProcessName = "ServerConfigurationProcess";
        public const string GetDateTimeName = "GetDateTime";
    }
}
namespace Numbering
{
    public static class NumberingConstants
    {
        public const string GenerateNumberProcessName = "GenerateNumberProcess";
        public const string EntityIdName = "EntityID";
        public const string NumberNameKey = "NumberName";
    }
}
