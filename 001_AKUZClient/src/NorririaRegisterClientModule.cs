/*
 * Adds a "Взаиморасчеты" list of NORRIRIA_REESTR records, limited to the main LPU with single
 * selection. It also opens reestr and reestr-item records in their forms. Prepare does not check
 * the process name; it acts on any process routed to it and picks the form by the object's entity
 * name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.Client;
using AKUZ.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    class NorririaRegisterClientModule : ClientModuleBase
    {
        public static ComponentKey Key = new ComponentKey("AKUZ", "NorririaRegisterClientModule");

        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(NorririaRegisterClientModule.Key);
        }

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            CommandCollection collection = commands.GetCollection("Взаиморасчеты");

            StandardListFormParameters lParams = new StandardListFormParameters();
            lParams.Caption = "Счета-реестры";
            lParams.Entity = AKUZ.Entities.NORRIRIA_REESTR._Entity;
            // The hidden filter compares the reestr's LpuMain with the configured main LPU.
            lParams.HiddenFilterLexem = new Criterion(AKUZ.Entities.NORRIRIA_REESTR.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain));
            lParams.MultiSelect = false;
            Command command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(lParams));
            collection.Add(command);
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", NORRIRIA_REESTR._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", NORRIRIA_REESTR_ITEM._Entity));

            return keys;
        }
        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            object context = process.GetParameter("Context");
            // The object is cast directly, so every routed process must carry a BaseObject.
            BaseObject bo = (BaseObject)process.Object;
            IForm formToOpen = null;
            switch (bo.Description.Name)
            {
                case NORRIRIA_REESTR._Entity:
                    // A new reestr gets the main LPU, so it falls within the list's hidden filter
                    // on that same field.
                    if (bo.IsNew)
                        (bo as NORRIRIA_REESTR).LpuMain = LocalConfiguration.LpuMain;
                    formToOpen = new NorririaReestrForm();
                    break;
                
                case NORRIRIA_REESTR_ITEM._Entity:
                    formToOpen = new NorririaReestrItemForm();
                    break;
            }

            if (formToOpen != null)
            {
                formToOpen.Data = bo;
                formToOpen.SchemaComponent = this;
                process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, formToOpen));
            }

            // Every process handled here stays on the client, including one for an entity that got
            // no form.
            process.SendOnServer = false;
        }
    }
}
