/*
 * Adds one report command, "По физическим лицам", under the "Отчеты РКБ" menu and handles it
 * entirely on the client by opening PhysPersonsReportForm as a modal form. InitializeModule
 * registers the command, GetProcessKeys declares the same process name so the framework routes it
 * here, and Prepare builds the form and attaches it to the running process. The string
 * "OpenPhysPersonReoprtFormProcess" must be spelled identically in all three places, or the
 * command will do nothing.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Client.ClientModules;
using PriteTra.Common.UI;
using VCLib.Common;
using PriteTra.Processes.UI;
using System.Collections;
using VCLib.Client;
using PriteTra.Expression;
using PriteTra.Common.Notification;
using PriteTra.Common.Event;
using PriteTra.UI.Common;
using PriteTra.UI.Controls;
using System.Windows.Forms;
using AKUZ.Entities;
using AKUZ.Common;
using Newtonsoft.Json;

namespace AKUZ.Client
{
    /// <summary>
    /// Client module for the DORDEREL reports menu; it opens the report form on individuals.
    /// </summary>
    class DORDERELReportsClientModule : ClientModuleBase
    {
        #region КЛЮЧ

        /// <summary>
        /// Identity of this module, passed by IsLoaded to ClientModulesProcessor to ask whether the
        /// module is loaded.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "DORDERELReportsClientModule");

        #endregion

        #region СВОЙСТВА

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // The command carries only the process name; Prepare is what opens the form when it
            // runs.
            commands.GetCollectionForMenu("Отчеты РКБ").AddToMenu(new ProcessCommand("По физическим лицам", "OpenPhysPersonReoprtFormProcess"));
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            // Starts from the base list so that keys declared by ClientModuleBase are kept.
            List<ProcessKey> result = base.GetProcessKeys();
            // The entity argument is null because this process is matched by name alone, not by an
            // entity type.
            result.Add(new ProcessKey("OpenPhysPersonReoprtFormProcess", null));

            return result;
        }

        /// <summary>
        /// Проверка загрузки клиентского модуля в данном приложении
        /// </summary>
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(DORDERELReportsClientModule.Key);
        }

        #endregion

        #region МЕТОДЫ

        #region PREPARE

        public override void Prepare(Process process, ProcessOutput processOutput)
        {

            #region ОТКРЫТИЕ ФОРМЫ ДАННЫХ

            // Prepare is called for every registered process, so any other process name passes
            // through untouched.
            if (process.Name == "OpenPhysPersonReoprtFormProcess")
            {
                BaseObject obj = (BaseObject)process.Object;

                IForm form = null;

                form = new PhysPersonsReportForm();

                // If the process carries no object, a new PHYSICAL_PERSONS instance becomes the
                // form's data source.
                if (obj == null)
                {
                    obj = (PHYSICAL_PERSONS)(BaseObject.GetInstance(PHYSICAL_PERSONS._Entity, true));
                }
                
                //проверка, что форма определилась
                if (form != null)
                {
                    //передаем источник данных
                    form.Data = obj;
                    form.SchemaComponent = this;

                    // The open-form process is added as a child of the current process, and
                    // ForceModal is also set on the outer process.
                    Process formOpenProcess = OpenFormProcess.Create(form, true);
                    process.SetParameterValue("ForceModal", true);
                    process.Add(formOpenProcess);

                    // Keeps the process on the client; nothing is sent to the server.
                    process.SendOnServer = false;
                }
            }

            #endregion

        }

        #endregion

        #endregion

    }
}
