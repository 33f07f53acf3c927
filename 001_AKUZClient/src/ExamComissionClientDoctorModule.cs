/*
 * Client module that adds a "Заключения профпатолога" command to the "Платные услуги" menu. When
 * that process runs, Prepare keeps it on the client and opens FindWorkerExaminationForm, with this
 * module set as the form's SchemaComponent. After any form-opening process for a BaseObject,
 * Notify marks that process to stay on the client. DefineCommands adds no commands.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PriteTra;
using PriteTra.Common;
using PriteTra.Client.ClientModules;
using PriteTra.Client;
using VCLib;
using VCLib.Client;
using VCLib.Common;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Common.Forms;

namespace AKUZ.Client
{
    class ExamComissionClientDoctorModule:ClientModuleBase, ICommandsProvider
    {
		public const string Context = "ExamComissionClientDoctorModule";
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "ExamComissionClientDoctorModule");
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            CommandCollection cr_commands = commands.GetCollectionForMenu("Платные услуги");
            cr_commands.AddToMenu(new ProcessCommand("Заключения профпатолога", "InputExaminationResult"));
		}
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> retValue = base.GetProcessKeys();
            retValue.Add(new ProcessKey("InputExaminationResult"));
			return retValue;
        }

        public static bool IsLoaded() => ClientModulesProcessor.IsModuleLoaded(Key);

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // Only "InputExaminationResult" is handled here; all other processes pass through
            // Prepare unchanged.
            if(process.Name == "InputExaminationResult")
            {
                process.SendOnServer = false;
                OpenFormProcess.Run(new FindWorkerExaminationForm() { SchemaComponent = this }, true);
            }
        }
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // Only the After stage is handled, and only for the open-form process.
            if (stage == NotifyStage.After)
            {
                if (process.Name == OpenFormProcess.Name)
                {
                    string context = process.GetParameter("Context") as string;
                    bool? showModal = process.GetParameter("ForceModal") as bool?;
                    if (process.Object is BaseObject)
                    {
                        // Any BaseObject qualifies, whatever its type or context.
                        process.SendOnServer = false;
                        BaseObject bo = (BaseObject)process.Object;
					}
                }
            }
        }

		#region ICommandsProvider Members

		public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}

		#endregion
	}
}
