using VCLib.Entities;
using PriteTra.Expression;
using PriteTra.Common;
using VCLib.Common;
using AKUZ.Entities;

namespace PELVETEC.Processes
{
    /// <summary>
    /// Процесс записи на прием через ЕГИСЗ
    /// </summary>
    public static class RemoteRegistrationEntryProcess
    {
        /// <summary>
        /// Имя записи на прием в ЕГИСЗ
        /// </summary>
        public const string Name = "RemoteRegistrationEntryProcess";

        /// <summary>
        /// Returns a process that has not been run, with no object or parameters; the caller fills
        /// and runs it.
        /// </summary>
        public static VCLib.Common.Process Create()
        {
            return new VCLib.Common.Process(Name);
        }
    }
}
