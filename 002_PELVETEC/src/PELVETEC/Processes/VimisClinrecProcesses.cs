using VCLib.Common;
using AKUZ.Entities;

namespace PELVETEC.Processes
{
    /// <summary>
    /// Names of four processes. Only GetClinrecInfo has a builder here.
    /// </summary>
    public static class VimisClinrecProcesses
    {
        /// <summary>
        /// Имя процесса получения списка КР
        /// </summary>
        public const string GetClinrecList = "GetClinrecList";
        /// <summary>
        /// Имя процесса получения деталей КР
        /// </summary>
        public const string GetClinrecInfo = "GetClinrecInfo";
        /// <summary>
        /// Имя процесса получения списка ПМУ
        /// </summary>
        public const string GetProcPMCList = "GetProcPMCList";
        /// <summary>
        /// Имя процесса получения деталей ПМУ
        /// </summary>
        public const string GetProcPMCInfo = "GetProcPMCInfo";

        public static Process CreateGetClinrecInfoProcess(CLINREC_SUMMARY cs)
        {
            // The summary is the process object; the process is returned without being run.
            return new Process(GetClinrecInfo, cs);
        }
    }
}
