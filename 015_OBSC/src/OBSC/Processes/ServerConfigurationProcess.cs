/*
 * Runs the configuration process with a single key and returns that run's one result value.
 */
using VCLib.Common;

namespace OBSC.Processes
{
    public static class ServerConfigurationProcess
    {
        public const string Name = "ServerConfigurationProcess";
        public const string GetDateTime = "GetDateTime";

        public static object Run(string key)
        {
            Process process = new Process(Name, key);
            // The output is indexed by the Process object itself to pull out its result.
            return process.Run()[process];
        }
    }
}
