/*
 * Plugs obstetric-care reference data into the client. InitializeModule adds three list-opening
 * commands under one menu, and all three share the static Context string. GetProcessKeys declares
 * the six entity names whose open-form processes this module receives. Prepare builds the matching
 * form for each, gives it the data, this module and the context, and queues a nested open-form
 * process. DefineCommands removes the creation command from three of those entities unless the
 * administrator module is loaded. IsLoaded uses Key to report whether this module is active.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections;
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.UI.Common;
using PriteTra.Client.ClientModules;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using VCLib.Client;
using VCLib.Common;

namespace OBSC.Client
{
    class ObstetricCareClientModule : ClientModuleBase, ICommandsProvider
    {
        public static bool ObstetricCareCard = false;
        public static string Context = "ObsCare";
        /// <summary>
        /// IsLoaded checks this identity against the loaded-module registry.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("OBSC", "ObstetricCareClientModule");
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // The cast assumes the menu collection is a Collection<Command>; any other type throws
            // InvalidCastException when the module initializes.
            Collection<Command> collection = (Collection<Command>)commands.GetCollection("Справочники").GetCollectionForMenu("Материнство");
            // Each list is single-select and carries the shared Context value.
            StandardListFormParameters p = new StandardListFormParameters { Caption = "Мероприятия", Entity = "OBSC.OBSTETRIC_CARE", Context = Context, MultiSelect = false };
            RootCommand c = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
            collection.Add(c);

            StandardListFormParameters p1 = new StandardListFormParameters { Caption = "Параметры родовспоможения", Entity = "OBSC.OBSTETRIC_PARAM", Context = Context, MultiSelect = false };
            c = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p1));
            collection.Add(c);

            StandardListFormParameters p2 = new StandardListFormParameters { Caption = "План мероприятий", Entity = "OBSC.OBSTETRIC_PROTOCOL", Context = Context, MultiSelect = false };
            c = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p2));
            collection.Add(c);
        }

        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            // Appends to the base list so inherited keys are kept; the six entities added match
            // the cases in Prepare.
            List<ProcessKey> keys = base.GetProcessKeys();

            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "OBSC.OBSTETRIC_CARE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "OBSC.OBSTETRIC_EVENT"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "OBSC.OBSTETRIC_FACTOR"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "OBSC.OBSTETRIC_PARAM"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "OBSC.OBSTETRIC_PARAM_CODE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "OBSC.OBSTETRIC_PROTOCOL"));

            return keys;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "COMMAND_OPEN_FORM")
            {
                // The as cast gives null instead of throwing when the parameter is missing or not
                // a string, so context may be null.
                string context = process.GetParameter("Context") as string;
                BaseObject data = (BaseObject)process.Object;
                IForm form = null;

                // Example: entity OBSC.OBSTETRIC_PARAM yields an ObstetricParamForm; a name with
                // no case leaves form null, so no nested process is added.
                switch (data.Description.Name)
                {
                    case "OBSC.OBSTETRIC_CARE":
                        form = new ObstetricCareForm();
                        break;
                    case "OBSC.OBSTETRIC_EVENT":
                        form = new ObstetricEventForm();
                        break;
                    case "OBSC.OBSTETRIC_FACTOR":
                        form = new ObstetricFactorForm();
                        break;
                    case "OBSC.OBSTETRIC_PARAM":
                        form = new ObstetricParamForm();
                        break;
                    case "OBSC.OBSTETRIC_PARAM_CODE":
                        form = new ObstetricParamCodeForm();
                        break;
                    case "OBSC.OBSTETRIC_PROTOCOL":
                        form = new ObstetricProtocolForm();
                        break;
                }

                if (form != null)
                {
                    // The form is configured before it is wrapped, so the nested process carries a
                    // ready form.
                    form.Data = data;
                    form.SchemaComponent = this;
                    form.Context = context;
                    process.Add(new Process("COMMAND_OPEN_FORM", form));
                }
                // Set whether or not a form was built, so every open-form request is kept from the
                // server.
                process.SendOnServer = false;
            }
        }

        public void DefineCommands(CommandCollection collection, BaseObject bo, String context, CommandsRequestType requestType)
        {
            switch (bo.Description.Name)
            {
                case "OBSC.OBSTETRIC_CARE":
                case "OBSC.OBSTETRIC_EVENT":
                case "OBSC.OBSTETRIC_PROTOCOL":
                    // Example: with the administrator module absent, an OBSC.OBSTETRIC_CARE
                    // command list loses its Новый entry; other entities keep every command.
                    if (!AdministratorClientModule.IsLoaded())
                    {
                        collection.RemoveByName("Новый");
                    }
                    break;
            }
        }
    }
}
