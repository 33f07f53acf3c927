/*
 * Brings clinical-recommendation records into the client. A tree entry opens a multi-select list
 * of CLINREC_SUMMARY records, and toolbar and context-menu commands start processes that load the
 * recommendation list or a single text. Prepare maps CLINREC_SUMMARY and CLINREC objects to their
 * forms, and PostExecute shows any error text the two load processes return. GetProcessKeys
 * registers both load processes and the two open-form keys, so Prepare and PostExecute receive
 * them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using PriteTra.Data;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Crash;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Entity;
using PriteTra.Entity.Administration;
using PriteTra.Entity.AdministrationManagement;
using PriteTra.Entity.Catalog;
using PriteTra.Entity.Print;
using PriteTra.Processes.Entity;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;

using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.SDProcessing;


using AKUZ.Entities;
using AKUZ.Processes;

namespace AKUZ.Client
{
    class VimisClinrecClientModule: ClientModuleBase, ICommandsProvider
    {
        #region Идентификатор модуля

        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "VimisClinrecClientModule");

        #endregion

        #region Переопределение виртуальных методов
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("GetClinrecList", null));
            keys.Add(new ProcessKey("GetClinrecInfo", null));

            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", CLINREC_SUMMARY._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", CLINREC._Entity));

            return keys;
        }

        /// <summary>
        /// The toolbar gets both the list-load command and the single-text command, while the
        /// context menu gets only the single-text one. Other request types, and objects that are
        /// not CLINREC_SUMMARY, add nothing.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            switch (requestType)
            {
                case CommandsRequestType.ToolBar:
                    {
                        CLINREC_SUMMARY obj = bo as CLINREC_SUMMARY;
                        if (obj != null)
                        {
                            collection.AddToToolBar(new ProcessCommand("Загрузить список клин. рекомендаций", "GetClinrecList"), "VCLib.Client", "VCLib.Client.DbControls.Icons.Import.ico");

                            // The process is built for this summary object, so the command loads
                            // the text of the selected recommendation.
                            collection.AddToAll(
                                ProcessCommand.CreateForObject("Загрузить текст клинической рекомендации", VimisClinrecProcesses.CreateGetClinrecInfoProcess(obj), ProcessCommandPurpose.Create), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
                        }
                        break;
                    }
                case CommandsRequestType.ContextMenu:
                    {
                        CLINREC_SUMMARY obj = bo as CLINREC_SUMMARY;
                        if (obj != null)
                        {
                            collection.AddToAll(
                                ProcessCommand.CreateForObject("Загрузить текст клинической рекомендации", VimisClinrecProcesses.CreateGetClinrecInfoProcess(obj), ProcessCommandPurpose.Create), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
                        }

                        break;
                    }
            }
        }

        #endregion

        #region Переопределение виртуальных методов
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // The placement is added only if none with this path exists yet, so initializing more
            // than once adds no duplicate.
            if (PriteTra.Client.Configuration.CommandPlacements.Find(placement => placement.CommandPath == "Клинические рекомендации") == null)
                PriteTra.Client.Configuration.CommandPlacements.Add(new CommandPlacement("Клинические рекомендации", "SetTreeLinks", string.Empty));

            CommandCollection c = commands.GetCollection("Клинические рекомендации");
            // The list opens every CLINREC_SUMMARY record under the caption Все and allows several
            // rows to be selected.
            StandardListFormParameters p = new StandardListFormParameters() { Caption = "Все", Entity = CLINREC_SUMMARY._Entity };
            p.MultiSelect = true;
            Command cmd = RootCommand.CreateForAction(
                 ProcessCommand.CreateOpenListCommand(p));
            c.Add(cmd);
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "COMMAND_OPEN_FORM")
            {
                BaseObject obj = (BaseObject)process.Object;
                IForm frm = null;
                // The form is chosen by the entity's description name; any other entity gets no
                // form from this module.
                switch (obj.Description.Name)
                {
                    case CLINREC_SUMMARY._Entity:
                        frm = new ClinrecSummaryForm();
                        break;
                    case CLINREC._Entity:
                        frm = new ClinrecForm();
                        break;
                    default:
                        break;
                }

                if (frm != null)
                {
                    frm.Data = obj;

                    frm.SchemaComponent = this;
                    process.Add(new Process("COMMAND_OPEN_FORM", frm));
                }

                // Set for every COMMAND_OPEN_FORM that reaches here, even when no form was chosen;
                // base.Prepare then runs for all processes.
                process.SendOnServer = false;
            }
            base.Prepare(process, processOutput);
        }

        public override void PostExecute(Process process, ProcessOutput processOutput)
        {
            // The base handler runs first, before the error report is checked.
            base.PostExecute(process, processOutput);
            string errorReport;
            switch (process.Name)
            {
                case "GetClinrecInfo":
                case "GetClinrecList":
                    {
                        // Only a string stored under errors is shown; a null or non-string value
                        // shows nothing.
                        errorReport = processOutput["errors"] as string;

                        if (errorReport != null)
                        {
                            MessageBox.Show(
                                errorReport,
                                "Ошибка при обращении к сервису клинических рекомендаций",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                    }
                    break;
            }
        }
        #endregion



    }
}
