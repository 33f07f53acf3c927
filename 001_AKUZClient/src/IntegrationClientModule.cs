/*
 * Adds a FOMS integration menu entry that lists UNLOADING_ATTACHED_HEADER records for the local
 * LpuMain. It opens the forms for the three unloading entities. Through notifications, it opens
 * AmbulanceCardForm for ambulance cards opened in the "Integration" context. Prepare opens the
 * unloading forms; Notify handles the ambulance card only after the standard handling.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Client.UI.Result;
using PriteTra.Client.UI.Query;
using PriteTra.Client.ClientModules;
using PriteTra.Client.UI.Commands;
using PriteTra.Client.Local.Expression;
using PriteTra.Client.Local;
using PriteTra.UI.Common;
using static PriteTra.Expression.Query;
using PriteTra.UI.Search;
using PriteTra.UI.Result;
using VCLib.UI.WinForms;
using VCLib.Common;
using VCLib.Client.UserInterface;
using VCLib.Client.WorkBench;
using PriteTra.Processes.Local;
using PriteTra.Expression;
using System.IO;
using AKUZ.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    class IntegrationClientModule : VCLib.Client.ClientModuleBase
    {
        /// <summary>
        /// Notify compares a process's Context parameter with this value. Only an ambulance card
        /// opened with it gets AmbulanceCardForm.
        /// </summary>
        internal const string Context = "Integration";
        internal const string PatientUpdateProcessName = "PatientUpdateProcessName";
        internal const string ProcessingActProcessName = "ProcessingActProcessName";
        internal const string CreateListAttachedProcessName = "CreateListAttachedProcessName";
        internal const string UnloadingPatientsCreateXMLProcessName = "UnloadingPatientsCreateXMLProcessName";


        public static ComponentKey Key = new ComponentKey("AKUZ", "IntegrationClientModule");
        /// <summary>
        /// Queries the module registry by Key on every read.
        /// </summary>
        internal static bool IsLoaded
        {
            get
            {
                return ClientModulesProcessor.IsModuleLoaded(Key);
            }
        }

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {

            #region Меню

            // The list command goes under the "Интеграция" collection, in its "Интеграция с ФОМС"
            // subcollection.
            var menu = commands.GetCollection("Интеграция").GetCollection("Интеграция с ФОМС");           
            StandardListFormParameters pars;

            pars = new StandardListFormParameters();
            pars.Caption = "Формирование прикрепленных";
            pars.Entity = UNLOADING_ATTACHED_HEADER._Entity;
            // This hidden filter shows only headers whose LpuMain's LpuID equals the locally
            // configured LpuID. The value is taken once, when the module initializes.
            pars.HiddenFilterLexem = new Criterion(new Path(UNLOADING_ATTACHED_HEADER.sipLpuMain, LPU_MAIN.siaLpuID), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value));
            pars.Context = "BF";
            pars.StyleType = "COLOR_TYPE";
            pars.MultiSelect = false;
            menu.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(pars)));



            #endregion Меню
        }

        /// <summary>
        /// The entity names here must match the cases in Prepare.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> list = base.GetProcessKeys();
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.UNLOADING_ATTACHED_HEADER"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.UNLOADING_ATTACHED_DATA"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.UNLOADING_ATTACHED_ERROR"));
            return list;
        }

        /// <summary>
        /// Builds a form for the three unloading entities. Any other process, or any other entity,
        /// gets no form but is still kept from going to the server.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            var context = (string)process.GetParameter("Context");
            BaseObject obj = (BaseObject)process.Object;
            IForm form = null;

            if (process.Name == "COMMAND_OPEN_FORM")
            {
                switch (obj.Description.Name)
                {
                    case UNLOADING_ATTACHED_HEADER._Entity:
                        form = new UnloadingAttachedHeaderForm();
                        break;

                    case UNLOADING_ATTACHED_DATA._Entity:
                        form = new UnloadingAttachedDataForm();
                        // Unloading data rows always open read-only, whatever the user's rights.
                        form.ForceReadOnly = true;
                        break;

                    case UNLOADING_ATTACHED_ERROR._Entity:
                        form = new UnloadingAttachedErrorForm();
                        break;
                }
            }

            if(form != null)
            {
                form.Data = obj;
                form.SchemaComponent = this;
                process.Add(new Process("COMMAND_OPEN_FORM", form));
            }
            process.SendOnServer = false;
        }

        /// <summary>
        /// Subscribes to the opening of ambulance cards, which Notify handles after the standard
        /// processing.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> list = base.GetNotifyKeys();
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_CARD._Entity));
            return list;
        }

        /// <summary>
        /// Acts only at the After stage. For any COMMAND_OPEN_FORM on a BaseObject, SendOnServer is
        /// set to false. A form is added only for an ambulance card whose Context matches Context.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.After)
            {
             
            	if (process.Name == "COMMAND_OPEN_FORM")
                {
                    var context = process.GetParameter("Context") as string;
                    if (process.Object is BaseObject)
                    {
                        process.SendOnServer = false;
                        IForm form = null;
                        BaseObject obj = (BaseObject)process.Object;
                        if (obj.Description.Name == AMBULANCE_CARD._Entity && context == Context)
                        {
                            form = new AmbulanceCardForm();
                        }
                        if (form != null)
                        {
                            form.Data = obj;
                            form.SchemaComponent = this;
                            process.Add(new Process("COMMAND_OPEN_FORM", form));
                        }
                    }
                }
            }
        }
    }
}
