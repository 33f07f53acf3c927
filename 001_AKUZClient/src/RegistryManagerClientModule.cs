/*
 * Provides the scheduling, quota and resource-group screens of the registry on the client.
 * InitializeModule adds the menu commands, the quota list with fixed and preferred filters, and an
 * admin list of record groups. GetProcessKeys and GetNotifyKeys choose which processes reach
 * Prepare and Notify. Prepare builds a form from the object's type or entity name and the
 * process's "Context" parameter, adds it as a child open-form process and keeps the process
 * client-side. It also copies a quota rule with its director rows into a new unsaved rule.
 * DefineCommands adds the object commands that start these processes, and PreparePostForm decides
 * whether a post or room form opens read-only.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AKUZ.Entities;
using AKUZ.UI;
using PriteTra;
using PriteTra.Common.Utils;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using VCLib.Common;
using VCLib.Client;
using VCLib.WinForms;

namespace AKUZ.Client
{
    internal class RegistryManagerClientModule : ClientModuleBase, ICommandsProvider
    {
        /// <summary>
        /// Identity checked through IsLoaded by other modules.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "RegistryManagerClientModule");
        /// <summary>
        /// Shared flag: true when the "ScheduleAutoGeneration" feature entry is present at
        /// initialisation, and false until InitializeModule runs.
        /// </summary>
        public static bool ScheduleAutoGeneration = false;

        internal static bool IsLoaded => PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            var regCommands = commands.GetCollectionForMenu("Регистратура");
            // Only whether the key exists counts; any non-null value turns the flag on.
            ScheduleAutoGeneration = features["ScheduleAutoGeneration"] != null;

            regCommands.AddToMenu(
                new ProcessCommand("Расписание", "OpenRegistryManagerFormProcess"));
            // The quota list opens in single-select mode with context "reg_man" and does not save
            // its list state. The hidden filter always limits rows to the current LPU, and the
            // user cannot remove it.
            var quotaParameters = new PriteTra.Common.UI.StandardListFormParameters()
            {
                Caption = "Квотирование",
                Entity = QUOTA_RULE._Entity,
                Context = "reg_man",
                MultiSelect = false,
                SaveListState = false,
                HiddenFilterLexem =
                    new Criterion(QUOTA_RULE.sipLpuMain,
                        new BaseObjectOperand(LocalConfiguration.LpuMain))
            };
            // The preferred filter shows active rules whose end date is empty or not earlier than
            // the current date parameter; a rule ending today is still listed.
            quotaParameters.PreferedFilterLexem = new Criteria()
                .Add(new Criterion(QUOTA_RULE.siaIsActive, new ConstOperand(true)))
                .Add(new Criteria(ConditionType.Or)
                    .Add(new Criterion(QUOTA_RULE.siaDateEnd, new ConstOperand(null)))
                    .Add(new Criterion(QUOTA_RULE.siaDateEnd, new ParamHolderParam(PriteTra.Common.Holders.ParametersHolder.StepCurrentDate), CriterionOperator.GreaterOrEqual)));
            regCommands.AddToMenu(
                ProcessCommand.CreateOpenListCommand(quotaParameters));

            var adminCommands = commands.GetCollection("Модуль Администратора/Администрирование");
            // With the administrator module loaded, the record-group list has no hidden filter and
            // shows the groups of all LPUs; without it, only the current LPU's groups are listed.
            var groupRecordCommand = ProcessCommand.CreateOpenListCommand(
                new PriteTra.Common.UI.StandardListFormParameters()
                {
                    Caption = "Группы записи",
                    Entity = RESOURCE_GROUP_RECORD._Entity,
                    MultiSelect = false,
                    HiddenFilterLexem = AdministratorClientModule.IsLoaded() ? null :
                        new Criterion(RESOURCE_GROUP_RECORD.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain))
                });
            adminCommands.Add(RootCommand.CreateForAction(groupRecordCommand));
        }

        /// <summary>
        /// Only work schedule items are subscribed here; Notify builds their form before the
        /// open-form process runs.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            var result = base.GetNotifyKeys();

            result.Add(new ProcessKey(
                PriteTra.Processes.UI.OpenFormProcess.Name,
                WORK_SCHEDULE_ITEM._Entity));

            return result;
        }

        /// <summary>
        /// Each open-form key routes that entity to Prepare. "CopyQuotaRule" is bound to quota
        /// rules and reaches Prepare through the copy command from DefineCommands.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var result = base.GetProcessKeys();

            result.Add(new ProcessKey(
                "OpenRegistryManagerFormProcess"));

            result.Add(new ProcessKey(
                PriteTra.Processes.UI.OpenFormProcess.Name,
                "AKUZ.WORK_SCHEDULE"));

            result.Add(new ProcessKey(
                PriteTra.Processes.UI.OpenFormProcess.Name,
                RESOURCE_SCHEDULE._Entity));

            result.Add(new ProcessKey(
                PriteTra.Processes.UI.OpenFormProcess.Name,
                "AKUZ.WORK_SCHEDULE_ITEM"));

            result.Add(new ProcessKey(
                PriteTra.Processes.UI.OpenFormProcess.Name,
                "AKUZ.TICKET"));

            result.Add(new ProcessKey(
                PriteTra.Processes.UI.OpenFormProcess.Name,
                "AKUZ.POST"));

            result.Add(new ProcessKey(
                PriteTra.Processes.UI.OpenFormProcess.Name,
                WORKER_HOLIDAY._Entity));

            result.Add(new ProcessKey(
                PriteTra.Processes.UI.OpenFormProcess.Name,
                "AKUZ.ROOM"));

            result.Add(new ProcessKey(
                PriteTra.Processes.UI.OpenFormProcess.Name,
                "AKUZ.SCHEDULE_ITEM"));

            result.Add(new ProcessKey(
               PriteTra.Processes.UI.OpenFormProcess.Name,
               RESOURCE_GROUP_RECORD._Entity));

            result.Add(new ProcessKey(
               PriteTra.Processes.UI.OpenFormProcess.Name,
               QUOTA_RULE._Entity));

            result.Add(new ProcessKey(
               PriteTra.Processes.UI.OpenFormProcess.Name,
               QUOTA_RULE_DIRECTOR._Entity));

            result.Add(new ProcessKey("CopyQuotaRule", QUOTA_RULE._Entity));
            return result;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                // Opens the LPU schedule form as a child open-form process. The form is linked
                // back to this module through SchemaComponent.
                case "OpenRegistryManagerFormProcess":
                    var lpuWorkScheduleForm = new LpuWorkScheduleForm();
                    lpuWorkScheduleForm.SchemaComponent = this;
                    var formProcess = new Process(
                        PriteTra.Processes.UI.OpenFormProcess.Name,
                        lpuWorkScheduleForm);
                    process.Add(formProcess);

                    process.SendOnServer = false;
                    break;
                // The object is cast to BaseObject without a check, so this branch expects an
                // open-form process that always carries an object.
                case PriteTra.Processes.UI.OpenFormProcess.Name:
                    var bo = (BaseObject)process.Object;
                    var context = process.GetParameter("Context") as string;
                    IForm form = null;

                    // The type check comes before the name switch, so every TICKET subtype gets
                    // the ticket form. A teleconsultation ticket passes true as the second
                    // argument. A missing mode parameter becomes -1.
                    if (bo is TICKET)
                    {
                        var mode = process.GetParameterValue(TicketFormConstants.ModeParameter);
                        form = new TicketForm((mode == null) ? -1 : (int)mode, bo is AKUZ.Entities.TELECONSULTATION_TICKET);
                    }
                    else
                    {
                        // Entity names that match no case, including "AKUZ.WORK_SCHEDULE_ITEM",
                        // leave form null.
                        switch (bo.Description.Name)
                        {
                            case "AKUZ.WORK_SCHEDULE":
                                form = new WorkScheduleForm();
                                break;
                            case "AKUZ.SCHEDULE_ITEM":
                                form = new WorkScheduleItemTicketsForm();
                                break;
                            case "AKUZ.WORKER_HOLIDAY":
                                form = new WorkerHolidayForm();
                                ((IForm)form).Context = process.GetParameter("Context") as string;
                                break;
                            case "AKUZ.RESOURCE_GROUP_RECORD":
                                // Only the "new" context takes the division and speciality from
                                // the process data for the form's constructor; any other context
                                // uses the plain constructor. In both cases the context is copied
                                // onto the form.
                                if (context == ClientConstants.Context_New)
                                {
                                    form = new ResourceGroupRecordForm((AKUZ.Entities.DIVISION)process.GetDataValue("division"),
                                        (AKUZ.Entities.SPECIALITY)process.GetDataValue("speciality"));
                                }
                                else
                                {
                                    form = new ResourceGroupRecordForm();
                                }
                                ((IForm)form).Context = context;
                                break;
                            case "AKUZ.ROOM":
                            case "AKUZ.POST":
                                // Rooms and posts share one branch, and the context picks the
                                // form: "WorkerHolidays" gives the holidays list,
                                // "AutoGenSchedulers" gives the autogeneration form, "quota" gives
                                // no form at all, and anything else, including null, goes to
                                // PreparePostForm.
                                switch (context)
                                {
                                    case "WorkerHolidays":
                                        form = new WorkerHolidaysForm();
                                        break;
                                    case "AutoGenSchedulers":
                                        form = new ScheduleAutogenerationForm();
                                        break;
                                    default:
                                        if (!string.IsNullOrEmpty(context) &&
                                            context == "quota")
                                        {
                                            break;
                                        }
                                        PreparePostForm(bo, out form);
                                        break;
                                }
                                break;
                            case "AKUZ.RESOURCE_SCHEDULE":
                                form = new ResourceScheduleForm();
                                break;
                            case "AKUZ.QUOTA_RULE":
                                form = new QuotaRuleForm();
                                break;
                            case "AKUZ.QUOTA_RULE_DIRECTOR":
                                form = new QuotaRuleDirectorForm();
                                break;
                        }
                    }

                    if (form != null)
                    {
                        form.Data = bo;
                        form.SchemaComponent = this;

                        process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                    }

                    // Set even when no form was built, so a "quota" room or an unmatched entity
                    // still stays on the client.
                    process.SendOnServer = false;

                    break;
                case "CopyQuotaRule":
                    CopyQuotaRule(process, processOutput);
                    break;
            }
        }

        /// <summary>
        /// Builds an unsaved copy of the selected quota rule and opens it in a form under the
        /// caller's context.
        /// </summary>
        private void CopyQuotaRule(Process process, ProcessOutput processOutput)
        {
            var quotaRule = (AKUZ.Entities.QUOTA_RULE)process.Object;
            // Every field the copy reads, including each director row's fields through the
            // directors path, is listed before the single Fetch, so that the values used below are
            // loaded from the one call.
            quotaRule.FetchAttributes = new PathsCollection(QUOTA_RULE.siaEntryFilter);
            quotaRule.FetchAttributes.Add(QUOTA_RULE.sichPerformerType);
            quotaRule.FetchAttributes.Add(QUOTA_RULE.sipResource);
            quotaRule.FetchAttributes.Add(QUOTA_RULE.sipDivision);
            quotaRule.FetchAttributes.Add(QUOTA_RULE.sipSpeciality);
            quotaRule.FetchAttributes.Add(QUOTA_RULE.sipBranch);
            quotaRule.FetchAttributes.Add(QUOTA_RULE.sipLpuMain);
            quotaRule.FetchAttributes.Add(new Path(QUOTA_RULE.sicQuotaRuleDirectors, QUOTA_RULE_DIRECTOR.siaEntryFilter));
            quotaRule.FetchAttributes.Add(new Path(QUOTA_RULE.sicQuotaRuleDirectors, QUOTA_RULE_DIRECTOR.siaNorm));
            quotaRule.FetchAttributes.Add(new Path(QUOTA_RULE.sicQuotaRuleDirectors, QUOTA_RULE_DIRECTOR.sichDirectorType));
            quotaRule.FetchAttributes.Add(new Path(QUOTA_RULE.sicQuotaRuleDirectors, QUOTA_RULE_DIRECTOR.sichEntryPlace));
            quotaRule.FetchAttributes.Add(new Path(QUOTA_RULE.sicQuotaRuleDirectors, QUOTA_RULE_DIRECTOR.sichPeriod));
            quotaRule.FetchAttributes.Add(new Path(QUOTA_RULE.sicQuotaRuleDirectors, QUOTA_RULE_DIRECTOR.sipDivision));
            quotaRule.FetchAttributes.Add(new Path(QUOTA_RULE.sicQuotaRuleDirectors, QUOTA_RULE_DIRECTOR.sipLpuMain));
            quotaRule.FetchAttributes.Add(new Path(QUOTA_RULE.sicQuotaRuleDirectors, QUOTA_RULE_DIRECTOR.sipPost));
            quotaRule.FetchAttributes.Add(new Path(QUOTA_RULE.sicQuotaRuleDirectors, QUOTA_RULE_DIRECTOR.sipRemoteUser));
            quotaRule.FetchAttributes.Add(new Path(QUOTA_RULE.sicQuotaRuleDirectors, QUOTA_RULE_DIRECTOR.sipResourceGroup));
            quotaRule.FetchAttributes.Add(new Path(QUOTA_RULE.sicQuotaRuleDirectors, QUOTA_RULE_DIRECTOR.sipSpeciality));
            quotaRule.Fetch();

            // Scalar values are copied, and references to the resource, division, speciality,
            // branch and LPU are assigned from the source rule. Active state and end date are
            // neither fetched nor copied.
            var rule = (AKUZ.Entities.QUOTA_RULE)BaseObject.GetInstance(AKUZ.Entities.QUOTA_RULE._Entity);
            rule.EntryFilter.Value = quotaRule.EntryFilter.Value;
            rule.PerformerType.Value = quotaRule.PerformerType.Value;
            rule.Resource = quotaRule.Resource;
            rule.Division = quotaRule.Division;
            rule.Speciality = quotaRule.Speciality;
            rule.Branch = quotaRule.Branch;
            rule.LpuMain = quotaRule.LpuMain;

            foreach (AKUZ.Entities.QUOTA_RULE_DIRECTOR director in quotaRule.QuotaRuleDirectors)
            {
                // Each source director gets a new child row. Entry filter, norm and entry place
                // are copied only when the source has a value; the other fields are copied every
                // time, empty or not.
                var newDirector = (AKUZ.Entities.QUOTA_RULE_DIRECTOR)rule.QuotaRuleDirectors.AddNewChild();
                if (!director.EntryFilter.IsEmpty)
                    newDirector.EntryFilter.Value = director.EntryFilter.Value;
                if (!director.Norm.IsNull)
                    newDirector.Norm.Value = director.Norm.Value;
                newDirector.DirectorType.Value = director.DirectorType.Value;
                if (!director.EntryPlace.IsNull)
                    newDirector.EntryPlace.Value = director.EntryPlace.Value;
                newDirector.Period.Value = director.Period.Value;
                newDirector.Division = director.Division;
                newDirector.LpuMain = director.LpuMain;
                newDirector.Post = director.Post;
                newDirector.RemoteUser = director.RemoteUser;
                newDirector.ResourceGroup = director.ResourceGroup;
                newDirector.Speciality = director.Speciality;
            }

            // The copy is only handed to a form here, and nothing in this method saves it.
            var p = OpenFormProcess.Create(rule, false, process.GetParameter("Context") as string);
            process.SendOnServer = false;
            process.Add(p);
        }

        public override void Notify(PriteTra.Common.NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // Runs before the open-form process does its own work, so a form added here is in
            // place before any default handling.
            if (stage == PriteTra.Common.NotifyStage.Before && process.Name == PriteTra.Processes.UI.OpenFormProcess.Name)
            {
                IForm form = null;
                var context = process.GetParameter("Context") as string;
                var bo = (BaseObject)process.Object;

                switch (bo.Description.Name)
                {
                    case "AKUZ.WORK_SCHEDULE_ITEM":
                        // Outside the registry context a schedule item opens in its edit form; in
                        // the registry context form stays null and no form is added.
                        if (context != ClientConstants.Context_Registry)
                        {
                            form = new WorkScheduleItemForm();
                        }
                        break;
                }

                if (form != null)
                {
                    form.Data = bo;
                    form.SchemaComponent = this;

                    process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                }

                // Every open-form process seen at this stage is kept on the client, whether or not
                // a form was added.
                process.SendOnServer = false;
            }
        }

        /// <summary>
        /// The LPU command appears only in the "Расписание" context and opens the schedule form as
        /// the object's default open command.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            if (bo is LPU_MAIN && context == "Расписание")
            {
                collection.AddToAll(
                    ProcessCommand.CreateForObjectDefault(PriteTra.Common.BaseObject.OpenFormCommandName,
                     "OpenRegistryManagerFormProcess", ProcessCommandPurpose.Open),
                    "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
            }
            else if (bo is QUOTA_RULE)
            {
                // The copy command is offered on full command requests, and on other request types
                // only for a rule that is already saved.
                if (requestType == CommandsRequestType.All || !bo.IsNew)
                    collection.AddToMenu(ProcessCommand.CreateForObject("Копировать", "CopyQuotaRule"));
            }
        }

        /// <summary>
        /// The form's resource type is Post only when the entity name is POST's; every other entity
        /// gets Room.
        /// </summary>
        public static void PreparePostForm(BaseObject bo, out IForm form)
        {
            form = new SpecialistPostForm(bo.Description.Name == POST._Entity ? 
                SpecialistPostForm.ResourceType.Post : 
                SpecialistPostForm.ResourceType.Room);

            var forceReadOnly = false;
            // With the supervisor module loaded, or for a new object, the form is never read-only.
            // Otherwise the resource's division, branch and LPU are fetched along one path for the
            // comparison below.
            if (!SupervisorClientModule.IsLoaded && !bo.IsNew)
            {
                var resource = (AKUZ.Entities.RESOURCE)bo;
                resource.FetchAttributes = new PathsCollection(new Path(
                    RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));

                resource.Fetch();

                // A local administrator may edit any resource of the current LPU, and other users
                // only those of the current branch. For example, a room in another branch of the
                // same LPU opens editable for a local administrator and read-only for everyone
                // else.
                if (LocalAdminClientModule.IsLoaded)
                {
                    forceReadOnly = (!resource.Division.Branch.LpuMain.EqualsTo(LocalConfiguration.LpuMain));
                }
                else
                {
                    forceReadOnly = (!resource.Division.Branch.EqualsTo(LocalConfiguration.Branch));
                }
            }
            ((AKUZDataForm)form).ForceReadOnly = forceReadOnly;
        }
    }
}
