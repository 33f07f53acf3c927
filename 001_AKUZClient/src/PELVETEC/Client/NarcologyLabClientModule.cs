/*
 * Adds two list commands to a statistics menu, lists which form-opening processes the module
 * watches and handles, and picks a form class for each from the entity's type name. Prepare builds
 * forms for the two research-method entities whatever the context. Notify, after the process has
 * run, builds forms for the intoxication entities: five types when the "Context" parameter equals
 * Context, two when it equals ReadOnlyContext. Both paths attach the form as a nested
 * COMMAND_OPEN_FORM process and keep the process on the client. CanLoad blocks loading for users
 * without a current post, and DefineCommands hides deletion for results whose event has a close
 * date.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PriteTra;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Expression.ObjectSource;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.DevExpressControls.UI;
using VCLib.Extensions.BaseObject;
using System.Windows.Forms;
using VCLib.Expressions;

namespace AKUZ.Client
{
    class NarcologyLabClientModule : VCLib.Client.ClientModuleBase, ILoadableClientModule, ICommandsProvider
    {
        /// <summary>
        /// Both list commands in InitializeModule pass Context, and Notify compares the process's
        /// "Context" parameter with these two values to choose between the full and the read-only
        /// form set.
        /// </summary>
        public const string Context = "IntoxicationLabContext";
        public const string ReadOnlyContext = "IntoxicationLabReadOnly";

        public static VCLib.Common.ComponentKey Key = new VCLib.Common.ComponentKey("PELVETEC", "NarcologyLabClientModule");
        /// <summary>
        /// Static, so one value is shared by all instances; InitializeModule only ever sets it to
        /// true, never back to false.
        /// </summary>
        public static bool enableLIS = false;

        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            // Only the key's presence is tested, so any non-null value, even the string "false",
            // turns the flag on.
            if (features["enableLIS"] != null)
                enableLIS = true;

            CommandCollection statisticsCC = commands.GetCollection("Статистика").GetCollectionForMenu("МОСО");

            // пункт "Список направлений"
            statisticsCC.AddToMenu(ProcessCommand.CreateOpenListCommand(new StandardListFormParameters()
            {
                Caption = "Список направлений",
                Entity = "AKUZ.ROUTE_TO_DIAGNOSTICS",
                MultiSelect = false,
                Context = Context,
                StyleType = "COLOR_TYPE",
                PreferedFilterLexem = new Criteria
                {
                    new CriterionChildExists
                    {
                        // The preferred filter keeps directions with no relationship whose linked
                        // record type matches AKUZ.CANCEL_DIAGNOSTICS (Not = true inverts the
                        // child-exists test), with an open event (null close date) of type
                        // AKUZ.INTOXICATION_EVENT; the hidden filter limits rows to the local
                        // branch through post, division and branch.
                        Path = new Path(MEDICAL_RECORD.sicRelationships),
                        EntityName = "AKUZ.MEDICAL_RECORD_RELATIONSHIP",
                        Not = true,
                        Condition = new Criteria
                        {
                            new Criterion(
                                new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, BaseObject.SSObjectTypeID),
                                new ConstOperand("AKUZ.CANCEL_DIAGNOSTICS"),
                                CriterionOperator.Like)
                        }
                    },
                    new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate), new ConstOperand((ConstOperand)null)),
                    new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.INTOXICATION_EVENT"), CriterionOperator.Like)
                },
                HiddenFilterLexem = new Criterion
                (
                    new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch),
                    new BaseObjectOperand(LocalConfiguration.Branch)
                )
            }));

            // пункт "Список исследований"
            statisticsCC.AddToMenu(ProcessCommand.CreateOpenListCommand(new StandardListFormParameters()
            {
                Caption = "Список исследований",
                Entity = "AKUZ.DIAGNOSTICS_RESULTS",
                MultiSelect = false,
                Context = Context,
                StyleType = "COLOR_TYPE",
                PreferedFilterLexem = new Criteria
                {
                    new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate), new ConstOperand((ConstOperand)null)),
                    new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.INTOXICATION_EVENT"), CriterionOperator.Like)
                },
                HiddenFilterLexem = new Criterion
                (
                    new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch),
                    new BaseObjectOperand(LocalConfiguration.Branch)
                )
            }));
        }

        /// <summary>
        /// Notify is reached for these keys; they match the five entity types handled in Notify's
        /// Context branch.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_TO_INTOXICATION_RESEARCH"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INTOXICATION_ADD_INFO"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INTOXICATION_SAMPLES"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INTOXICATION_RESEARCH_RESULT"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CANCEL_DIAGNOSTICS"));

            return keys;
        }

        /// <summary>
        /// The same five form keys plus the two research-method types, which are the ones Prepare
        /// builds forms for.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();

            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_TO_INTOXICATION_RESEARCH"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INTOXICATION_ADD_INFO"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CANCEL_DIAGNOSTICS"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INTOXICATION_SAMPLES"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INTOXICATION_RESEARCH_RESULT"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.RESEARCH_METHODS"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.RESEARCH_METHODS_LINK"));

            return keys;
        }

        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// When no current post is set, the user gets a message box and loading is refused;
        /// otherwise loading goes ahead.
        /// </summary>
        public bool CanLoad()
        {
            if(LocalConfiguration.CurrentPost == null)
            {
                MessageBox.Show("У пользователя нет врачебной должности!", "Модуль лаборатории наркологии");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only COMMAND_OPEN_FORM is handled, and only the two research-method types get a form
        /// here; other types fall through with form left null.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (process.Name == "COMMAND_OPEN_FORM")
            {
                BaseObject bo = (BaseObject)process.Object;
                IForm form = null;
                process.GetParameter("Context");
                switch (bo.Description.Name)
                {
                    case "AKUZ.RESEARCH_METHODS_LINK":
                        form = new ResearchMethodsLinkForm();
                        break;
                    case "AKUZ.RESEARCH_METHODS":
                        form = new ResearchMethodsForm();
                        break;
                }
                if (form != null)
                {
                    form.Data = bo;
                    form.SchemaComponent = this;
                    VCLib.Common.Process p = new VCLib.Common.Process("COMMAND_OPEN_FORM", form);
                    process.Add(p);
                }
                // Runs for every COMMAND_OPEN_FORM reaching Prepare, including types that got no
                // form, so none of them is sent to the server from here.
                process.SendOnServer = false;
            }
        }

        public override void Notify(NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            // Only the After stage is handled; every earlier stage returns at once.
            if (stage != NotifyStage.After)
                return;
            
            if (process.Name == "COMMAND_OPEN_FORM")
            {
                string context = process.GetParameter("Context") as string;
                
                BaseObject bo = process.Object as BaseObject;
                if (bo != null)
                {
                    // Cleared for any BaseObject before the context check, so even a context that
                    // matches neither constant, null included, keeps the process off the server
                    // while no form is created.
                    process.SendOnServer = false;
                    IForm form = null;
                    if (context == Context)
                    {
                        switch (bo.Description.Name)
                        {
                            case "AKUZ.ROUTE_TO_INTOXICATION_RESEARCH":
                                // DisableSave is copied from the parameter as a nullable bool;
                                // CommonSelectorUsage is switched on only for a non-empty string
                                // value and otherwise keeps the form's default.
                                form = new RouteToDiagnosticsForm();
                                ((RouteToDiagnosticsForm)form).DisableSave = (bool?)process.GetParameterValue("DisableSave");
                                if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                                    ((RouteToDiagnosticsForm)form).CommonSelectorUsage = true;
                                break;
                            case "AKUZ.INTOXICATION_ADD_INFO":
                                form = new IntoxicationAddInfoForm();
                                break;
                            case "AKUZ.CANCEL_DIAGNOSTICS":
                                form = new CancelDiagnosticsForm();
                                break;
                            case "AKUZ.INTOXICATION_SAMPLES":
                                form = new IntoxicationSamplesForm();
                                break;
                            case "AKUZ.INTOXICATION_RESEARCH_RESULT":
                                INTOXICATION_RESEARCH_RESULT ir_result = (INTOXICATION_RESEARCH_RESULT)bo;
                                // For a new result whose research has no parameters loaded yet,
                                // the parameters are fetched, and then one DIAGNOSTIC_PARAMS child
                                // is added per research parameter; a research with 3 parameters
                                // gives the result 3 parameter rows. If the fetch still yields
                                // none, no rows are added.
                                if (ir_result.IsNew && ir_result.Research != null && ir_result.Research.Parameters.Count == 0)
                                {
                                    // The fetch path runs from the result through its research to
                                    // that research's parameters collection, so Fetch(false) loads
                                    // them before the loop reads them.
                                    ir_result.FetchAttributes = new PathsCollection(new Path(DIAGNOSTICS_RESULTS.sipResearch, RESEARCH.sicParameters));
                                    ir_result.Fetch(false);
                                    foreach (BaseObject param_bo in ir_result.Research.Parameters)
                                    {
                                        RESEARCH_PARAMS par = (RESEARCH_PARAMS)param_bo;
                                        DIAGNOSTIC_PARAMS diag = ir_result.Parameters.AddNewChild() as DIAGNOSTIC_PARAMS;
                                        // Each new child gets its parameter through GetTheSame
                                        // with the child's Apartment rather than by direct
                                        // assignment of the research parameter.
                                        diag.Parameter = par.GetTheSame(diag.Apartment);
                                    }
                                }
                                form = new IntoxicationResearchResultForm();
                                break;
                        }

                    }
                    else if (context == ReadOnlyContext)
                    {
                        // Read-only context offers forms only for routing and additional info;
                        // results, samples and cancellations open no form here.
                        switch (bo.Description.Name)
                        {
                            case "AKUZ.ROUTE_TO_INTOXICATION_RESEARCH":
                                form = new RouteToDiagnosticsForm();
                                ((RouteToDiagnosticsForm)form).DisableSave = (bool?)process.GetParameterValue("DisableSave");
                                if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                                {
                                    ((RouteToDiagnosticsForm)form).CommonSelectorUsage = true;
                                }
                                break;
                            case "AKUZ.INTOXICATION_ADD_INFO":
                                form = new IntoxicationAddInfoForm();
                                break;
                        }
                    }

                    // Both branches share this step: the form gets the object and this module,
                    // then is attached as a nested COMMAND_OPEN_FORM process.
                    if (form != null)
                    {
                        form.Data = bo;
                        form.SchemaComponent = this;
                        process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", form));
                    }
                }
            }
        }

        /// <summary>
        /// In Context menus only, the delete command is removed for research results whose
        /// ambulance event has a non-null close date, so closed events' results can't be deleted
        /// from that menu.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            INTOXICATION_RESEARCH_RESULT ir_result = bo as INTOXICATION_RESEARCH_RESULT;
            if (context == Context && requestType == CommandsRequestType.ContextMenu && ir_result != null
                && !ir_result.AmbulanceEvent.CloseDate.IsNull)
            {
                collection.RemoveByName(BaseObject.DeleteObjectCommandName);
            }
        }
    }
}
