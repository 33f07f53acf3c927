/*
 * Adds a patient-search command to the registry menu and handles it on the client. The search form
 * opens modally, and if a patient is chosen, a modal form for that patient is queued as a child
 * process. The module also keeps a lazily loaded list of LPUs, fetched only when the AnyMO feature
 * is enabled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.Client.ClientModules;
using VCLib;
using VCLib.Common;
using VCLib.Client;
using VCLib.WinForms.Controls;
using VCLib.Crypto;
using VCLib.Expressions;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    internal class CallCenterClientModule : ClientModuleBase
    {
        public static VCLib.Common.ComponentKey Key = new VCLib.Common.ComponentKey("AKUZ", "CallCenterClientModule");
        public const string Context = "call_center";
        /// <summary>
        /// Set in InitializeModule from the presence of the AnyMO feature key. It controls whether
        /// LocalServerLpuList loads anything.
        /// </summary>
        public static bool AnyMO = false;
        internal static AKUZ.Entities.LPU_MAIN CurrentLpuMain;
        private static VCLib.SDProcessing.DataObject lpuList;
        /// <summary>
        /// Loads the list on first access when AnyMO is true and caches it afterwards. It throws if
        /// the load returns null. When AnyMO is false, it returns the field unchanged, which stays
        /// null.
        /// </summary>
        internal static VCLib.SDProcessing.DataObject LocalServerLpuList
        {
            get
            {
                if (AnyMO && lpuList == null)
                {
                    lpuList = PELVETEC.Processes.RemoteLPUListProcess.Run(false, true);
                    if (lpuList == null)
                        throw new System.Exception("Список МО для работы колл-центра не загружен! ");
                }
                return lpuList;
            }
        }
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // Only the key's presence matters. Any non-null value, even false, enables it.
            AnyMO = features[@"AnyMO"] != null;
            commands.GetCollectionForMenu("Регистратура").AddToMenu(new ProcessCommand("Поиск пациента", @"PatientFindFormOpen"), @"AKUZ.Client", @"AKUZ.Client.Resources.ViewChanges.ico");
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> processKeys = base.GetProcessKeys();
            processKeys.Add(new ProcessKey("PatientFindFormOpen", null));
            return processKeys;
        }

        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            string processName = process.Name;
            if (processName == @"PatientFindFormOpen")
            {
                // The search form is created modal and run synchronously here. Its result is read
                // from the output keyed by the same process.
                VCLib.Common.Process openProcess = OpenFormProcess.Create(new FindPatientForm2("registry", false) { SchemaComponent = this }, true);
                BaseObject selectedPatient = openProcess.Run()[openProcess] as BaseObject;
                if (selectedPatient != null)
                {
                    // ForceModal and the patient form are added only when something was selected.
                    // Cancelling adds nothing.
                    process.SetParameterValue("ForceModal", true);
                    VCLib.Common.Process openPatientProcess = OpenFormProcess.Create(selectedPatient, true, null, null);
                    process.Add(openPatientProcess);
                }
                // Keeps the process on the client, since everything it needs was done or queued
                // locally.
                process.SendOnServer = false;
            }
        }
    }
}
