/*
 * Adds two list commands to the administrator Service menu: one for remote users and one for
 * logins into remote medical organisations. Each list is limited to records of the local
 * organisation. When the supervisor module is loaded, this filter is set as the preferred filter
 * instead of the hidden one. Prepare opens RemoteUsersForm for remote users. It opens LpuLoginForm
 * for logins only when the request carries the "LL_LPU" context, the same value the login list
 * sets.
 */
using System;
using System.Collections.Generic;
using VCLib.Common;
using VCLib.Client;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    internal class RemoteAccountModule : ClientModuleBase
    {
        public static ComponentKey Key = new ComponentKey("AKUZ", "RemoteAccountModule");
        internal static bool IsLoaded
        {
            get { return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key); }
        }

        public override void InitializeModule(PriteTra.Common.CommandCollection commands, System.Collections.Hashtable features)
        {
            CommandCollection accCommands = commands.GetCollectionForMenu("Модуль Администратора/Сервис");
            StandardListFormParameters publishParameters = new StandardListFormParameters();
            publishParameters.Caption = "Удаленные пользователи";
            publishParameters.Entity = REMOTE_USER._Entity;
            publishParameters.SaveListState = false;
            // Matches remote users whose owning organisation is the local one.
            Criterion part = new Criterion(REMOTE_USER.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain, null));
            if(SupervisorClientModule.IsLoaded)
                publishParameters.PreferedFilterLexem = part;
            else
                publishParameters.HiddenFilterLexem = part;
            publishParameters.MultiSelect = true;
            accCommands.AddToMenu(ProcessCommand.CreateOpenListCommand(publishParameters));

            // A fresh parameters object is created because the first command keeps a reference to
            // the earlier one.
            publishParameters = new StandardListFormParameters();
            publishParameters.Caption = "Логины в удаленные МО";
            publishParameters.Entity = LPU_LOGIN._Entity;
            // Same string that Prepare requires before it opens LpuLoginForm.
            publishParameters.Context = "LL_LPU";
            publishParameters.SaveListState = false;
            Criterion part1 = new Criterion(LPU_LOGIN.sipOwnerLpu, new BaseObjectOperand(LocalConfiguration.LpuMain, null));
            if (SupervisorClientModule.IsLoaded)
                publishParameters.PreferedFilterLexem = part1;
            else
                publishParameters.HiddenFilterLexem = part1;
            publishParameters.MultiSelect = true; 
            accCommands.AddToMenu(ProcessCommand.CreateOpenListCommand(publishParameters));
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            // Extends the base class's keys instead of replacing them.
            List<ProcessKey> list = base.GetProcessKeys();
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, REMOTE_USER._Entity));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, LPU_LOGIN._Entity));
            return list;
        }

        public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            if (process.Name == PriteTra.Processes.UI.OpenFormProcess.Name)
            {
                string context = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as string;
                BaseObject obj = (BaseObject)process.Object;
                IForm form = null;

                switch (obj.Description.Name)
                {
                    case REMOTE_USER._Entity:
                        form = new RemoteUsersForm();
                        break;
                    case LPU_LOGIN._Entity:
                        // A login opened with any other context, or none, gets no form from this
                        // module.
                        if (context is string && (string)context == "LL_LPU")
                        {
                            form = new LpuLoginForm();
                        }
                        break;
                }

                if (form != null)
                {
                    form.Data = obj;
                    form.SchemaComponent = this;
                    process.Add(OpenFormProcess.Create(form, true));
                }
                // Set after the switch, so even an unmatched entity keeps the open-form process on
                // the client.
                process.SendOnServer = false;
            }
        }
    }
}
