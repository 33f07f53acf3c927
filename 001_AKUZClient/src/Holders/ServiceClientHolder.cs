/*
 * Serves grouped medicament lists from a client-side cache that is rebuilt only when the server's
 * update stamp changes. The list getters run the local process with a Filtered flag; Prepare
 * intercepts that process, keeps it off the server, and runs the server process with the stored
 * stamp. When the returned stamp differs or nothing is cached yet, both cached lists are rebuilt
 * from the returned data. The caches and the stamp are static, so all instances and callers share
 * them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.DataBinding;
using VCLib.Remoting;
using VCLib.Entities;
using PriteTra.Common;
using VCLib.Interfaces;

namespace AKUZ.Client.Holders
{
    /// <summary>
    /// Холдер дополнительных процессов клиента
    /// </summary>
    internal class ServiceClientHolder : HolderBase
    {
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "ServiceClientHolder");

        /// <summary>
        /// Set in Initialize, so it is null and IsLoaded returns false until the holder has been
        /// initialized.
        /// </summary>
        public static ServiceClientHolder Instanse { get; private set; }

        /// <summary>
        /// конструктор
        /// </summary>
        public ServiceClientHolder()
        {
            Description = @"Холдер дополнительных процессов клиента";
        }

        public static bool IsLoaded()
        {
            return (Instanse != null);
        }

        /// <summary>
        /// Each read runs the process again, and with it one server call.
        /// </summary>
        public static List<CustomListItem> ListMedicaments
        {
            get
            {
                var process = new Process("GetGroupedMedicamentsLocalProcess");
                process.SetParameterValue("Filtered", false);
                var output = process.Run();
                return output["Medicaments"] as List<CustomListItem>;
            }
        }

        public static List<CustomListItem> ListFilteredMedicaments
        {
            get
            {
                var process = new Process("GetGroupedMedicamentsLocalProcess");
                process.SetParameterValue("Filtered", true);
                var output = process.Run();
                return output["Medicaments"] as List<CustomListItem>;
            }
        }

        private static List<CustomListItem> medicaments = null;
        private static List<CustomListItem> filteredMedicaments = null;
        /// <summary>
        /// Guid.Empty until the first successful load; it is sent with each server call and
        /// compared with the stamp that comes back.
        /// </summary>
        private static Guid lastUpdateDict = Guid.Empty;

        public static Guid LastUpdateDictionary => lastUpdateDict;

        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            Instanse = this;
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();

            // Adds the local process to the base keys; Prepare recognises it by the same name.
            keys.Add(new ProcessKey("GetGroupedMedicamentsLocalProcess"));
            
            return keys;
        }

        /// <summary>
        /// здесь засетим параметры для вызываемых процессов.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "GetGroupedMedicamentsLocalProcess")
            {
                // Marks the process as client-only; its result is written here into processOutput.
                process.SendOnServer = false;
                // The cast requires the Filtered parameter to be set, which both list getters do.
                bool isFiltered = (bool)process.GetParameterValue("Filtered");
                var serverProcess = new Process("GetGroupedMedicamentsProcess", lastUpdateDict);
                var serverOutput = serverProcess.Run();

                var _lastUpdateDict = (Guid)serverOutput["LastUpdate"];
                if (medicaments == null || _lastUpdateDict != lastUpdateDict)
                {
                    // The stamp is updated only after parsing succeeds, so a failed parse is
                    // repeated on the next read.
                    var mcBoFile = serverOutput["Medicaments"] as byte[];
                    medicaments = new List<CustomListItem>();
                    List<PHARM.Entities.PRESCRIPTION_GROUPED_BILL_OF_GOODS.Medicament> medicamentsFiltered = null;

                    // GetDictionary returns the full list and hands back the filtered one through
                    // the out parameter; each entry is wrapped and also kept as DataObject.
                    foreach (var medicament in PHARM.Entities.PRESCRIPTION_GROUPED_BILL_OF_GOODS.GetDictionary(mcBoFile, out medicamentsFiltered))
                    {
                        var item = new ObjectCustomListItem(medicament);
                        item.DataObject = medicament;
                        medicaments.Add(item);
                    }

                    filteredMedicaments = new List<CustomListItem>();
                    // A null filtered list leaves filteredMedicaments empty rather than null.
                    if (medicamentsFiltered != null)
                        foreach (var medicament in medicamentsFiltered)
                        {
                            var item = new ObjectCustomListItem(medicament);
                            item.DataObject = medicament;
                            filteredMedicaments.Add(item);
                        }
                    lastUpdateDict = _lastUpdateDict;
                }
                // With an unchanged stamp, the cached lists are returned without parsing anything.
                processOutput["Medicaments"] = isFiltered ? filteredMedicaments : medicaments;
            }
            
        }

        public void FillMedicaments()
        {
        }
    }
}
