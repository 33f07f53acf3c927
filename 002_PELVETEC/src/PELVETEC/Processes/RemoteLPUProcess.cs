/*
 * Sends a DataObject, serialized as V1 XML, to the RemoteLPUProcess server process and
 * deserializes the string it returns back into a DataObject. The nested Cmd class only holds
 * command name strings.
 */
using VCLib.SDProcessing;
using VCLib.Common;

namespace PELVETEC.Processes
{
    public static class RemoteLPUProcess
    {
        public const string Name = "RemoteLPUProcess";

        /// <summary>
        /// Example: a null dataObject sends a null string as the subject; a result that is not a
        /// string makes the as cast give null, and the method then returns null instead of
        /// deserializing.
        /// </summary>
        public static DataObject Run(DataObject dataObject)
        {
            string sIn = null;

            if (dataObject != null)
            {
                sIn = DataObject.Serialize(dataObject, DataObject.XmlVersion.V1);
            }

            VCLib.Common.Process p = new VCLib.Common.Process(Name, sIn);
            sIn = p.Run()[p] as string;

            if (sIn != null)
            {
                return DataObject.Deserialize(sIn, DataObject.XmlVersion.V1);
            }

            return null;
        }

        /// <summary>
        /// Command name strings; the spellings mix lower-case underscore forms and PascalCase, so
        /// new entries cannot be derived from the others by a rule.
        /// </summary>
        public static class Cmd
        {
            public const string GetRecordedPatient       = "get_recorded_patient";

            public const string GetDiagnosticsResult = "get_diagnostics_result";

            public const string GetDiagnosticsResultAgain = "get_diagnostics_result_again";

            public const string SetRegistrationApplication = "set_registration_application";

            public const string FillRemoteInfo = "FillRemoteInfo";
            public const string GetRemoteRegistryData = "GetRemoteRegistryData";
            public const string GetWorkScheduleItems = "GetWorkScheduleItems";

            public const string Authentification = "authentification";
            public const string Record = "record";

            public const string GetLpuInfo = "GetLpuInfo";

            public const string GetLpuBranches = "GetLpuBranches";

            public const string GetLpus = "GetLpus";

            public const string PrepareHomeVisit = "prepare_homevisit";

            public const string HomeVisit = "homevisit";

            public const string GetActiveHomeVisits = "get_active_homevisits";

            public const string GetServedHomeVisits = "get_served_homevisits";

            public const string CancelHomeVisit = "cancel_homevisit";

            public const string FindAC = "find_ac";
            public const string CreateNotification = "CreateNotification";

            public const string getPersonEntries = "get_person_entries";

            /// <summary>
            /// Получить список направлений
            /// </summary>
            public const string GetRemoteDirections = "GetRemoteDirections";

            /// <summary>
            /// Удалить направление
            /// </summary>
            public const string DeleteRemoteDirection = "DeleteRemoteDirection";

            public const string GetDictionaries = "GetDictionaries";

            public const string RemoteRecord = "RemoteRecord";

            public const string RequestTypes = "GetRequestTypes";

            public const string GetTeleconsultationResult = "GetTeleconsultationResult";

        }
    }
}
