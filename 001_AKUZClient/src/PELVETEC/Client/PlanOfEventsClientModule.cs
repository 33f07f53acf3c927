/*
 * Opens forms for obstetric survey and plan-of-event entities on the client. GetProcessKeys claims
 * the OpenForm process for four entities on every call. Prepare turns each OpenForm process into a
 * nested form process that carries the caller's context, while InitializeModule adds no commands.
 */
#region Using Directives
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.UI.Common;
using System.Collections;
using System.Collections.Generic;
using VCLib.Client;
using VCLib.Common;
using AKUZ.Entities;
#endregion

namespace AKUZ.Client
{
    internal class PlanOfEventsClientModule : ClientModuleBase
    {
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {

        }
        /// <summary>
        /// The four entities are registered unconditionally, with no check on the current post.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, OBSTETRIC_SURVEY._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PLAN_OF_EVENT_LINK._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PLAN_OF_EVENT_TALON._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PLAN_OF_CANCEL_LINK._Entity));
            return keys;
        }
        public static ComponentKey Key = new ComponentKey("PELVETEC", "PlanOfEventsClientModule");
        /// <summary>
        /// Unlike a property, this is a method that asks ClientModulesProcessor whether the module
        /// identified by Key is loaded.
        /// </summary>
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }
        public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            if (process.Name == PriteTra.Processes.UI.OpenFormProcess.Name)
            {

                // The context is read with as, so a missing or non-string value becomes null and
                // is passed to the form as null.
                string context = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as string;
                BaseObject processedObj = (BaseObject)process.Object;
                IForm form = null;
                // PLAN_OF_EVENT_TALON leaves form null, so no form is opened for it, while any
                // entity name not listed falls through to AutoDataForm.
                switch (processedObj.Description.Name)
                {
                    case OBSTETRIC_SURVEY._Entity:
                        {
                            form = new ObstetricsSurveyForm();
                        }
                        break;
                    case PLAN_OF_EVENT_LINK._Entity:
                        {
                            form = new PlanOfEventLinkForm();
                        }
                        break;
                    case PLAN_OF_CANCEL_LINK._Entity:
                        {
                            form = new PlanOfCancelLinkForm();
                        }
                        break;
                    case PLAN_OF_EVENT_TALON._Entity:
                        break;
                    default:
                        form = new AutoDataForm();
                        break;
                }
                if (form != null)
                {
                    form.Data = processedObj;
                    form.SchemaComponent = this;
                    form.Context = context;
                    // ForceModal is set on the outer process only when a form is queued.
                    process.SetParameterValue("ForceModal", true);
                    process.Add(new VCLib.Common.Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                }
                // Every OpenForm process stays on the client, whether or not a form was queued.
                process.SendOnServer = false;
            }
        }
    }
}
