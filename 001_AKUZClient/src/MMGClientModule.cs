/*
 * Adds the mammography study list and the mammography data-entry command to the client menus, and
 * builds the forms for those processes. InitializeModule places the commands. GetProcessKeys
 * declares the process names this module answers, and Prepare handles them. The "InputMMGEvent"
 * process runs a card search form in a loop. Opening an MMG_DIAGNOSTICS object builds an
 * MmgDiagnosticsForm and queues it as a modal child process. Prepare clears SendOnServer for every
 * process it handles, so they stay on the client.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.BusinessLogic;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib;
using VCLib.Client;
using VCLib.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Модуль для реализации функционала маммографии.
    /// </summary>
    internal class MMGClientModule : ClientModuleBase
    {
        /// <summary>
        /// IsLoaded uses this key to ask the module processor whether this module is active.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "MMGClientModule");

        /// <summary>
        /// Context string handed to the card search form that the data-entry loop in Prepare opens.
        /// </summary>
        public const string OperatorContext = "MMGClientModule.OperatorContext";
        
        public const string RegistryContext = "MMGClientModule.RegistryContext";

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            #region Регистры -> Статистика -> Маммографические исследования

            // Статистика -> Маммографические исследования
            CommandCollection cc = commands.GetCollection("Статистика");
            StandardListFormParameters formParameters = new StandardListFormParameters();
            formParameters.Caption = "Маммографические исследования";
            formParameters.Entity = AKUZ.Entities.MMG_DIAGNOSTICS._Entity;
            formParameters.MultiSelect = true;
            // Restricts the list to records whose ambulance card belongs to the local main LPU,
            // following the path record → card → card LPU.
            Criterion entityFilter = new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain));
            
            #region Если модуль Супервайзера железно выключен - то только скрытый фильтр, иначе - только стандартный режим.

            // Without the supervisor module the filter is hidden, so the user cannot remove it;
            // with it, the filter is only a preselected default.
            if (!SupervisorClientModule.IsLoaded)
            {
                formParameters.HiddenFilterLexem = entityFilter;
            }
            else
            {
                formParameters.PreferedFilterLexem = entityFilter;
            }

            #endregion

            // Дополнительно предопределяем фильтр по нашей организации
            formParameters.PreferedFilterLexem = entityFilter;

            RootCommand rootCommand = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(formParameters));
            cc.Add(rootCommand);

            #endregion

            #region Дополнительные команды - Ввод данных

            // Доп.команды
            cc = commands.GetCollectionForMenu("Ввод данных");
            // This process name must match the key added in GetProcessKeys and the name tested in
            // Prepare; otherwise the command has no handler.
            cc.AddToMenu(new ProcessCommand("Ввод маммографических исследований", "InputMMGEvent"));

            #endregion
        }

        /// <summary>
        /// Adds the data-entry process and the form-opening process for MMG_DIAGNOSTICS objects to
        /// the base keys, so the framework routes both to Prepare.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> processKeys = base.GetProcessKeys();

            processKeys.Add(new ProcessKey("InputMMGEvent", null));
            
            processKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AKUZ.Entities.MMG_DIAGNOSTICS._Entity));
            
            return processKeys;
        }

        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            string name = process.Name;
            if (name == "InputMMGEvent")
            {
                process.SendOnServer = false;
                AKUZ.Entities.AMBULANCE_CARD resultcard = default(AKUZ.Entities.AMBULANCE_CARD);

                // Repeats the card search until the form returns no card, e.g. when the user
                // closes it without choosing; a chosen card only reopens the search.
                do
                {
                    Process p = OpenFormProcess.Create(new PrgFindCardForm(OperatorContext) { SchemaComponent = this }, true);
                    resultcard = p.Run()[p] as AKUZ.Entities.AMBULANCE_CARD;
                }
                while (resultcard != null);

                return;
            }
            
            // Process names other than form opening are left untouched here.
            if (name != PriteTra.Processes.UI.OpenFormProcess.Name) return;

            string context = process.GetParameter("Context") as string;
            BaseObject bo = (BaseObject)process.Object;
            IForm form = null;

            if (bo.Description.Name == AKUZ.Entities.MMG_DIAGNOSTICS._Entity)
            {
                // Открытие регистра МГЭ
                if (context == "AmbulanceCardCommon")
                {
                    // Loads only the card's LPU attribute before comparing it with the local main
                    // LPU.
                    bo.FetchAttributes = new PathsCollection(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipCardLpu));
                    bo.Fetch();
                    
                    if (!BaseObject.Equals(bo.GetAttribute(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipCardLpu)) as BaseObject, AKUZ.Entities.LocalConfiguration.LpuMain))
                    {
                        // Если выбранная амб.карта - не наша, то открываем форму лишь в режиме чтения.
                        MmgDiagnosticsForm form2 = new MmgDiagnosticsForm();
                        form2.ForceReadOnly = true;
                        form = form2;
                    }
                    else
                    {
                        form = new MmgDiagnosticsForm();
                    }
                }
                else
                {
                    form = new MmgDiagnosticsForm();
                }
            }

            // The form stays null for objects other than MMG_DIAGNOSTICS, so nothing is queued for
            // them, but SendOnServer is still cleared below.
            if (form != default(IForm))
            {
                form.Data = bo;
                form.SchemaComponent = this;

                // The form opens modally as a child process of the current one.
                process.SetParameterValue("ForceModal", true);
                process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
            }          
            
            process.SendOnServer = false;            
        }
    }
}
