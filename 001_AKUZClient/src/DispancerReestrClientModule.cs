/*
 * Registers a client-side list command for one kind of register record and opens an edit form for
 * register main and item objects. InitializeModule adds the list command, and GetProcessKeys
 * declares open-form keys for both entities. Prepare picks the form by entity name, fills in a
 * default on new main records, and queues a form-open child process.
 */
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using VCLib.Client;
using VCLib.Common;

namespace AKUZ.Client
{
    class DispancerReestrClientModule : ClientModuleBase
    {
        /// <summary>
        /// Checks the module registry using the static Key declared at the end of the class.
        /// </summary>
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            CommandCollection mainCommands = commands.GetCollection("Взаиморасчеты");

            StandardListFormParameters listParams = new StandardListFormParameters();
            // The hidden filter keeps only rows whose sipLpuMain equals the local configuration's
            // LpuMain, and the list allows a single selection.
            StandardListFormParameters listParams2 = new StandardListFormParameters
            {
                Caption = "Счета-реестры: «Диспансеризация 14-летних»",
                Entity = "AKUZ.DP_REESTR_MAIN",
                HiddenFilterLexem = new PriteTra.Expression.Criterion(Entities.DP_REESTR_MAIN.sipLpuMain, new PriteTra.Expression.BaseObjectOperand(Entities.LocalConfiguration.LpuMain, null)),
                MultiSelect = false
            };
            Command listCommand = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams2));
            // The command goes into the group that GetCollection returns from the supplied
            // commands.
            mainCommands.Add(listCommand);
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            // The two open-form keys below are appended to whatever keys the base class returns.
            List<ProcessKey> retVal = base.GetProcessKeys();
            retVal.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DP_REESTR_MAIN"));
            retVal.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DP_REESTR_ITEM"));
            return retVal;
        }

        public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            process.GetParameter("Context");
            BaseObject obj = (BaseObject)process.Object;

            IForm form = null;
            switch (obj.Description.Name)
            {
                case "AKUZ.DP_REESTR_MAIN":
                    // A new main record gets the local LpuMain, the same value the list filter
                    // compares against, so it shows in that list.
                    if (obj.IsNew)
                    {
                        ((Entities.DP_REESTR_MAIN)obj).LpuMain = Entities.LocalConfiguration.LpuMain;
                    }
                    form = new DpReestrMainForm();
                    break;
                case "AKUZ.DP_REESTR_ITEM":
                    form = new DpReestrItemForm();
                    break;
            }
            // Any other entity name leaves form null, so no child process is added.
            if (form != null)
            {
                form.Data = obj;
                form.SchemaComponent = this;
                process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", form));
            }
            // This runs on every path, including unmatched entities.
            process.SendOnServer = false;
        }

        public static ComponentKey Key = new ComponentKey("AKUZ", "DispancerReestrClientModule");

    }
}
