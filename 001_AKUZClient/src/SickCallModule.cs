/*
 * Registers the home-call features of the registry client and handles their processes: menu
 * journals, toolbar buttons, the forms for each call entity, the emergency-call report,
 * cancellation, visit confirmation and a live list of incoming emergency calls. InitializeModule
 * must run first; it sets the static Singleton, Access and HospitalActiveCalls values that
 * GetAccessFilter, DefineCommands and HotTasksForm_OnRunItem read later. Prepare handles the
 * process names returned by GetProcessKeys. Notify opens call forms before COMMAND_OPEN_FORM runs
 * and reacts after recipient connect or disconnect. Emergency calls become EmergencyHotTask
 * entries via MakeHotTask, and GetEmergencyObject turns them into unsaved entity objects, with
 * street data coming from a static cache shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using VCLib;
using VCLib.Common;
using VCLib.Expressions;
using EHR.Client;
using PriteTra.Client.ClientModules;
using VCLib.Client;
using PriteTra.Common;
using PriteTra.Exceptions;
using VCLib.Entities;
using PriteTra.Client;
using VCLib.Reporting;
using VCLib.Crypto;
using VCLib.Extensions.BaseObject;
using PriteTra.Expression;
using System.Drawing;
using AKUZ.Messaging;
using VCLib.SDProcessing;
using AKUZ.Entities;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using System.Collections;

namespace AKUZ.Client
{
    /// <summary>
    /// Client module that contributes menu and toolbar commands and also supplies per-object
    /// commands through ICommandsProvider.DefineCommands.
    /// </summary>
    internal class SickCallModule : ClientModuleBase, ICommandsProvider
    {
        /// <summary>
        /// Set to the running instance in InitializeModule; the hot-task click handler reads Data
        /// through it, so it is null until InitializeModule has run.
        /// </summary>
        public static SickCallModule Singleton;

        /// <summary>
        /// Scope used by GetAccessFilter to limit which calls the lists show; the value comes from
        /// the module features.
        /// </summary>
        internal enum StateAccess
        {
            None = 0,
            Lpu = 1,
            Region = 2,
        }

        /// <summary>
        /// Exact report name searched for in SickCallEmergencyToDateReport; a report stored under
        /// any other name is not found.
        /// </summary>
        private const string SickCallEmergencyToDateReportName = "Принятые вызовы ССМП за дату";
        private const string SickCallEmergencyToDateProcessName = "SickCallEmergencyToDateReport";

        private const string SickCallStatusProcessName = "SickCallStatus";

        private const string CancelSickCallProcessName = "CancelSickCall";

        public const string SickCallConfirmProcessName = "SickCallConfirm";

        public const string JournalSickCallProcessName = "JournalSickCall";

        /// <summary>
        /// List context strings; DefineCommands and Notify compare incoming contexts against these
        /// to choose forms and commands.
        /// </summary>
        private const string SICK_CALLS_JOURNAL_CTX = "SICK_CALLS_JOURNAL_CTX";
        private const string ACCEPTED_SICK_CALLS_JOURNAL_CTX = "ACCEPTED_SICK_CALLS_JOURNAL_CTX";
        private const string CANCELED_SICK_CALLS_JOURNAL_CTX = "CANCELED_SICK_CALLS_JOURNAL_CTX";

        /// <summary>
        /// Context of the active-calls journal; DefineCommands adds the hospital command only under
        /// this context.
        /// </summary>
        internal const string ACTIVE_CALLS_CTX = "active_calls";

        internal const string Context = "scall";

        /// <summary>
        /// Enabled by the HospitalActiveCalls feature in InitializeModule; it is static and is
        /// never reset to false there, so once set it stays set for the process lifetime.
        /// </summary>
        public static bool HospitalActiveCalls = false;

        /// <summary>
        /// Reset to None and recomputed on every InitializeModule call.
        /// </summary>
        internal static StateAccess Access = StateAccess.None;

        /// <summary>
        /// Component info for the state diagram holder, captured in Initialize; every RaiseEvent
        /// call in this class goes through it.
        /// </summary>
        private ComponentInfo _stateDiagramHolder;

        public static ComponentKey Key = new ComponentKey("AKUZ", "SickCallModule");

        /// <summary>
        /// Per-instance store keyed by hot-task id; HotTasksForm_OnRunItem looks an id up here and
        /// opens a form only when the stored value is an EmergencyCalling.
        /// </summary>
        public IDictionary<string, object> Data = new SortedList<string, object>();

        /// <summary>
        /// Static street cache keyed by street code, shared across instances and filled by
        /// GetStreetInfo under a lock on its SyncRoot.
        /// </summary>
        private static readonly IDictionary<string, StreetInfo> Streets = new SortedList<string, StreetInfo>();

        /// <summary>
        /// Created lazily on the first RecipientConnect notification and kept afterwards; Add and
        /// Remove forward to it.
        /// </summary>
        public HotTasksForm HotTasksForm { get; private set; }

        public static bool IsLoaded => ClientModulesProcessor.IsModuleLoaded(Key);

        /// <summary>
        /// Runs before Notify and the hot-task handlers, because they dereference
        /// _stateDiagramHolder.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            // Resolved through the component provider by the holder's key, so a later
            // Get<StateDiagramHolder>() returns that component.
            this._stateDiagramHolder = info.Provider.GetComponentInfo(StateDiagramHolder.Key);
        }

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // Publishing the instance here makes the static helpers and event handlers that go
            // through Singleton see this module's Data.
            SickCallModule.Singleton = this;

            // Lpu is checked before Region, so when both features are present Region wins; with
            // neither, Access stays None and filters fall back to the user's branch.
            Access = StateAccess.None;
            if (features["Lpu"] != null)
            {
                Access = StateAccess.Lpu;
            }
            if (features["Region"] != null)
            {
                Access = StateAccess.Region;
            }
            if (features["HospitalActiveCalls"] != null)
            {
                HospitalActiveCalls = true;
            }

            // The three journals and the report and connect commands go into the menu collection
            // fetched under this name.
            CommandCollection collection = commands.GetCollectionForMenu("Регистратура");

            StandardListFormParameters journalParameters = new StandardListFormParameters();
            journalParameters.Caption = "Журнал вызовов на дом";
            journalParameters.Entity = SICK_CALL_BASE._Entity;
            journalParameters.Context = SICK_CALLS_JOURNAL_CTX;
            journalParameters.MultiSelect = true;
            journalParameters.StyleType = "SICK_CALL_COLOR_TYPE";
            // The hidden filter follows the call's state to its division and on to its branch, and
            // GetAccessFilter then narrows that path according to Access.
            journalParameters.HiddenFilterLexem = GetAccessFilter(new Path(SICK_CALL_BASE.sipState, STATE.sipDivision, DIVISION.sipBranch));
            collection.AddToMenu(ProcessCommand.CreateOpenListCommand(journalParameters));

            // A fresh parameters object is needed for each command, because the previous one has
            // already been handed to CreateOpenListCommand.
            journalParameters = new StandardListFormParameters();
            journalParameters.Caption = "Переданные списки вызовов на дом";
            journalParameters.Entity = SICK_CALL_ACCEPT._Entity;
            journalParameters.Context = SICK_CALLS_JOURNAL_CTX;
            journalParameters.MultiSelect = true;
            // Same access rule as the first journal, reached through the accept record's own
            // state.
            journalParameters.HiddenFilterLexem = GetAccessFilter(new Path(
                SICK_CALL_ACCEPT.sipState, STATE.sipDivision, DIVISION.sipBranch));
            collection.AddToMenu(ProcessCommand.CreateOpenListCommand(journalParameters));


            journalParameters = new StandardListFormParameters();
            journalParameters.Caption = "Активные вызовы на дом";
            journalParameters.Entity = SICK_CALL_BASE._Entity;
            journalParameters.Context = ACTIVE_CALLS_CTX;
            journalParameters.MultiSelect = true;
            journalParameters.StyleType = "COLOR_TYPE";
            // Top-level criteria are combined by default; here that means the location condition
            // plus the OR group built below.
            Criteria criteria = new Criteria();
            // Limits the active journal to calls whose CallLocation choice equals 2.
            criteria.Add(new Criterion(new Path(SICK_CALL_BASE.sichCallLocation), new ChoiceOperand(2, "AKUZ.SICK_CALL_BASE", "CallLocation")));
            // A call passes if either its state's branch or, when it is a SICK_CALL_EXTERNAL
            // (StepAs casts the row), its own branch satisfies the access filter.
            Criteria orCriteria = new Criteria(ConditionType.Or);
            orCriteria.Add(GetAccessFilter(new Path(SICK_CALL_BASE.sipState, STATE.sipDivision, DIVISION.sipBranch)));
            orCriteria.Add(GetAccessFilter(new Path(new StepAs(SICK_CALL_EXTERNAL._Entity), SICK_CALL_EXTERNAL.sipBranch)));
            criteria.Add(orCriteria);
            journalParameters.HiddenFilterLexem = criteria;
            collection.AddToMenu(ProcessCommand.CreateOpenListCommand(journalParameters));

            // Menu entries that only name a process; Prepare and Notify react to these names.
            collection.AddToMenu(new ProcessCommand("Отчет вызовов ССМП на дату", SickCallEmergencyToDateProcessName));

            collection.AddToMenu(new ProcessCommand("Подключиться к приему вызовов из СП", "RecipientConnect"));
            collection.AddToMenu(new ProcessCommand("Отключиться от приема вызовов из СП", "RecipientDisconnect"));

            // Buttons for the registrar toolbar; each one takes an icon embedded in the
            // AKUZ.Client assembly and shows only the image.
            CommandCollection toolbarCommands = commands.GetCollection("ТулбарДляРегистраторов");
            toolbarCommands.AddToToolBar(new ProcessCommand("Вызов на дом", ListCreateProcess.Create(SICK_CALL_HOME._Entity, true, "registry")), "AKUZ.Client", "AKUZ.Client.Resources.PhoneGreen.ico", CommandDisplayStyle.Image);
            toolbarCommands.AddToToolBar(new ProcessCommand("Вызов из скорой", ListCreateProcess.Create(SICK_CALL_EMERGENCY._Entity, true, "registry")), "AKUZ.Client", "AKUZ.Client.Resources.PhoneRed.ico", CommandDisplayStyle.Image);
            toolbarCommands.AddToToolBar(new ProcessCommand("Поиск вызова", SickCallStatusProcessName), "AKUZ.Client", "AKUZ.Client.Resources.FindCall.ico", CommandDisplayStyle.Image);
            toolbarCommands.AddToToolBar(new ProcessCommand("Передача вызовов на участок", ListCreateProcess.Create(SICK_CALL_ACCEPT._Entity)), "AKUZ.Client", "AKUZ.Client.Resources.CallToDoctor.ico", CommandDisplayStyle.Image);
        }

        /// <summary>
        /// Adds the processes this module wants to be notified about to the base list; Notify acts
        /// on RecipientConnect, RecipientDisconnect and COMMAND_OPEN_FORM.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> list = base.GetNotifyKeys();
            list.Add(new ProcessKey("RecipientConnect", null));
            list.Add(new ProcessKey("RecipientDisconnect", null));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", SICK_CALL_BASE._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", CALL_INFO._Entity));
            return list;
        }

        /// <summary>
        /// Adds the processes this module prepares to the base list; Prepare's switch handles these
        /// names and throws for any name it has no case for.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> list = base.GetProcessKeys();
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", SICK_CALL_BASE._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", SICK_CALL_ACCEPT._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", SICK_CALL_CANCEL._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", SICK_CALL_REJECT._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", SICK_CALL_CONFIRM._Entity));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", CALL_INFO._Entity));
            list.Add(new ProcessKey(SickCallEmergencyToDateProcessName, null));
            list.Add(new ProcessKey(SickCallStatusProcessName, null));
            list.Add(new ProcessKey(JournalSickCallProcessName, null));
            list.Add(new ProcessKey(CancelSickCallProcessName, null));
            list.Add(new ProcessKey(SickCallConfirmProcessName, null));
            return list;
        }

        /// <summary>
        /// Builds the hidden-filter criterion for a path that ends at a branch. With Lpu it extends
        /// the path to the branch's main LPU and compares that with LocalConfiguration.LpuMain.
        /// With Region it goes further, to the main LPU's settings region code, and compares that
        /// with the local region code. Otherwise the branch itself must equal
        /// LocalConfiguration.Branch.
        /// </summary>
        internal static Lexem GetAccessFilter(Path pathToBranch)
        {
            switch (Access)
            {
                case StateAccess.Lpu:
                    // Add(false, ...) appends steps to the given path; for example
                    // state→division→branch becomes state→division→branch→LpuMain.
                    return new Criterion(new Path(pathToBranch.Add(false, BRANCH.sipLpuMain)), new BaseObjectOperand(LocalConfiguration.LpuMain));
                case StateAccess.Region:
                    // Reads RegionCode.Value directly, so a local configuration without settings
                    // or a region code is not handled here.
                    return new Criterion(new Path(pathToBranch.Add(false, BRANCH.sipLpuMain, LPU_MAIN.silLpuSettings, LPU_SETTINGS.siaRegionCode)), new ConstOperand(LocalConfiguration.LpuSettings.RegionCode.Value));
                default:
                    return new Criterion(pathToBranch, new BaseObjectOperand(LocalConfiguration.Branch));
            }
        }

        /// <summary>
        /// Dispatches on process name. COMMAND_OPEN_FORM adds a modal form for accept, cancel,
        /// reject and confirm objects, and other names route to the report, cancel, confirm or
        /// status handlers. SendOnServer is cleared at the end, so a completed case keeps the
        /// process on the client.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            IForm form = null;
            BaseObject bo = process.Object as BaseObject;
            string context = process.GetParameter("Context") as string;
            switch (process.Name)
            {
                case ("COMMAND_OPEN_FORM"):
                    {
                        // Returning here skips the SendOnServer reset at the end of the method.
                        if (bo == null)
                        {
                            process.Abort("Объект пустой.");
                            return;
                        }
                        switch (bo.Description.Name)
                        {
                            case (SICK_CALL_ACCEPT._Entity):
                                {
                                    form = new SickCallAcceptForm();
                                    break;
                                }
                            case (SICK_CALL_CANCEL._Entity):
                                {
                                    form = new SickCallCancelForm();
                                    break;
                                }
                            case (SICK_CALL_REJECT._Entity):
                                {
                                    form = new SickCallRejectForm();
                                    break;
                                }
                            case (SICK_CALL_CONFIRM._Entity):
                                {
                                    form = new SickCallConfirmForm();
                                    break;
                                }
                            // No form is created here for these entity types; form != null fails,
                            // nothing is added, and the process continues.
                            case (SICK_CALL_HOME._Entity):
                            case (SICK_CALL_EMERGENCY._Entity):
                            case (SICK_CALL_EXTERNAL._Entity):
                            case (CALL_INFO._Entity):
                                {
                                    break;
                                }
                            // Any other entity under COMMAND_OPEN_FORM is treated as an invalid
                            // call and throws before SendOnServer is touched.
                            default:
                                throw new Exception(@"Не верный вызов процесса ""COMMAND_OPEN_FORM""");
                        }
                        // Data and SchemaComponent are set before the nested open-form process is
                        // queued, so the form is bound to the object and to this module.
                        if (form != null)
                        {
                            ((IForm)form).Data = bo;
                            ((IComponentContainer)form).SchemaComponent = this;
                            Process openForm = new Process("COMMAND_OPEN_FORM", form);
                            // ForceModal makes the child process open the form modally.
                            openForm.SetParameterValue("ForceModal", true);
                            process.Add(openForm);
                        }
                        break;
                    }
                case (SickCallEmergencyToDateProcessName):
                    {
                        SickCallEmergencyToDateReport(process, processOutput);
                        break;
                    }
                case (CancelSickCallProcessName):
                    {
                        CancelSickCall(process, processOutput);
                        break;
                    }
                case (SickCallConfirmProcessName):
                    {
                        ConfirmSickCall(process, processOutput);
                        break;
                    }
                // The status search runs with whatever object the process carries, possibly null,
                // because no null check is done in this case.
                case (SickCallStatusProcessName):
                    {
                        // Overwrites the Context parameter with the process name so the status
                        // form runs under the same context that Notify sets for journal rows.
                        process.SetParameterValue("Context", process.Name);
                        form = new SickCallStatusForm();
                        ((IForm)form).Data = bo;
                        ((IComponentContainer)form).SchemaComponent = this;
                        Process openForm = new Process("COMMAND_OPEN_FORM", form);
                        openForm.SetParameterValue("ForceModal", true);
                        process.Add(openForm);
                        break;
                    }
                // Unknown process names throw with the object's KernelId, or a <NULL> marker when
                // there is no object.
                default:
                    {
                        throw new Exception(@"Не верный вызов процесса """ + process.Name + @""" в модуле вызова на дом. Объект: " + (bo == null ? "<NULL>" : bo.KernelId.ToString()));
                    }
            }
            process.SendOnServer = false;
        }

        /// <summary>
        /// Finds the stored report registered for the SICK_CALL_EMERGENCY entity under the fixed
        /// report name and runs REPORT_CREATE for it. Every failure, including a missing report,
        /// goes to ExceptionHandler instead of propagating to Prepare.
        /// </summary>
        private static void SickCallEmergencyToDateReport(Process process, ProcessOutput output)
        {
            try
            {
                Criteria criteria = new Criteria();
                // Reports are linked to an entity by the description index, so the emergency
                // entity's index is looked up and compared with the report's entity ID.
                criteria.Add(new Criterion(new Path(Report.sipEntityID, ENTITIES.siaEntityID), new ConstOperand(BaseObject.GetObjectDescription(SICK_CALL_EMERGENCY._Entity).Index)));
                criteria.Add(new Criterion(BaseReport.siaRepName, new ConstOperand(SickCallEmergencyToDateReportName)));
                Query query = new Query(Report.EntityName, criteria);
                // Top = 1 keeps only the first match if several reports share the name.
                query.Top = 1;
                query.ReturnAttributes.Add(new Path(BaseReport.siaRepName));
                query.ReturnAttributes.Add(new Path(Report.siaFilterValue));
                QueryResult result = query.Run();
                // An empty result is reported as an error and ends the method without opening
                // anything.
                if (result.Count == 0)
                {
                    ExceptionHandler.Catch(new Exception(@"В системе не найден отчет с наименованием ""Принятые вызовы ССМП за дату"""));
                    return;
                }
                Report report = (Report)result[0];
                // The report object is passed as the process subject and its name as REPORT_NAME;
                // Run executes it immediately instead of queuing it under the calling process.
                Process reportCreateProcess = new Process("REPORT_CREATE", report);
                reportCreateProcess.SetParameterValue("REPORT_NAME", report.RepName.Value);
                reportCreateProcess.Run();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Creates a new cancellation bound to the call that is the process object and queues a
        /// form for it; the cast throws if that object is not a SICK_CALL_BASE.
        /// </summary>
        private static void CancelSickCall(Process process, ProcessOutput processOutput)
        {
            SICK_CALL_CANCEL cancel = (SICK_CALL_CANCEL)BaseObject.GetInstance(SICK_CALL_CANCEL._Entity, true);
            cancel.SickCallBase = (SICK_CALL_BASE)process.Object;
            process.Add(OpenFormProcess.Create(cancel));
        }

        /// <summary>
        /// If a confirmation already exists for the call, it reports that confirmation and may
        /// resend it, then returns. Otherwise it requires the call to be accepted by a doctor,
        /// unless its CallLocation is 3, and opens a new confirmation prefilled with the accepting
        /// doctor's post and today's date.
        /// </summary>
        private static void ConfirmSickCall(Process process, ProcessOutput processOutput)
        {
            SICK_CALL_BASE sickCallBase = process.Object as SICK_CALL_BASE;
            if (sickCallBase == null)
            {
                process.Abort("Неверный вызов процесса подтверждения посещения.");
            }

            // Looks for an existing confirmation of this call. The return attributes are exactly
            // the fields read below: visit date, post name, send statuses and times with the
            // sender's post, and the emergency call's SPID, OID, SOID and location.
            Criterion switchBaseCriterion = new Criterion(SICK_CALL_CONFIRM.sipSickCallBase, new BaseObjectOperand(sickCallBase));
            Query sickCallConfirmQuery = new Query(SICK_CALL_CONFIRM._Entity, switchBaseCriterion);
            sickCallConfirmQuery.ReturnAttributes = new PathsCollection();
            sickCallConfirmQuery.ReturnAttributes.Add(SICK_CALL_CONFIRM.siaVisitDate);
            sickCallConfirmQuery.ReturnAttributes.Add(new Path(SICK_CALL_CONFIRM.sipPost, BaseObject.SSDisplayName));
            sickCallConfirmQuery.ReturnAttributes.Add(new Path(SICK_CALL_CONFIRM.sicSickCallSendInfos, SICK_CALL_SEND_INFO.siaSendStatus));
            sickCallConfirmQuery.ReturnAttributes.Add(new Path(SICK_CALL_CONFIRM.sicSickCallSendInfos, SICK_CALL_SEND_INFO.siaSendTime));
            sickCallConfirmQuery.ReturnAttributes.Add(new Path(SICK_CALL_CONFIRM.sicSickCallSendInfos, SICK_CALL_SEND_INFO.sipUsers, USERS.sipPost, BaseObject.SSDisplayName));
            sickCallConfirmQuery.ReturnAttributes.Add(new Path(SICK_CALL_CONFIRM.sipSickCallBase, new StepAs(SICK_CALL_EMERGENCY._Entity), SICK_CALL_EMERGENCY.sipCallInfo, CALL_INFO.siaSPID));
            sickCallConfirmQuery.ReturnAttributes.Add(new Path(SICK_CALL_CONFIRM.sipSickCallBase, new StepAs(SICK_CALL_EMERGENCY._Entity), SICK_CALL_EMERGENCY.siaOID));
            sickCallConfirmQuery.ReturnAttributes.Add(new Path(SICK_CALL_CONFIRM.sipSickCallBase, new StepAs(SICK_CALL_EMERGENCY._Entity), SICK_CALL_EMERGENCY.siaSOID));
            sickCallConfirmQuery.ReturnAttributes.Add(new Path(SICK_CALL_CONFIRM.sipSickCallBase, SICK_CALL_BASE.sichCallLocation));
            // Top = 1 limits the result to at most one row, so the check below means that some
            // confirmation exists.
            sickCallConfirmQuery.Top = 1;
            QueryResult sickCallConfirmList = sickCallConfirmQuery.Run();
            if (sickCallConfirmList.Count == 1)
            {
                SICK_CALL_CONFIRM confirm = (SICK_CALL_CONFIRM)sickCallConfirmList[0];
                // The resend path applies only to emergency calls that have CallInfo and
                // CallLocation equal to 1; every other existing confirmation just gets an
                // informational message.
                SICK_CALL_EMERGENCY sickCallEmergency = confirm.SickCallBase as SICK_CALL_EMERGENCY;
                if (sickCallEmergency != null && sickCallEmergency.CallInfo != null
                    && sickCallEmergency.CallLocation.Value == 1)
                {
                    SICK_CALL_SEND_INFO sendInfo = null;
                    // Takes the first send record flagged successful; if none is found, the user
                    // is offered a resend.
                    foreach (SICK_CALL_SEND_INFO info in confirm.SickCallSendInfos)
                    {
                        if (info.SendStatus.Value)
                        {
                            sendInfo = info;
                            break;
                        }
                    }
                    if (sendInfo != null)
                    {
                        MessageBox.Show(string.Format("Посещение по данному вызову было подтверждено и успешно послано в ССМП. Дата посещения: {0:dd.MM.yyyy}, врач: {1}.", confirm.VisitDate.Value, confirm.Post.DisplayName), "Подтверждение вызова", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else if (DialogResult.Yes == MessageBox.Show(string.Format("Посещение по данному вызову было подтверждено. Дата посещения: {0:dd.MM.yyyy}, врач: {1}. Хотите попробовать послать повторное сообщение в ССМП?", confirm.VisitDate.Value, confirm.Post.DisplayName), "Подтверждение вызова", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        // Resends through ConfirmCallingProcess with the call's SPID, the current
                        // user's identity name, the confirmation, and the call's OID and SOID; its
                        // boolean result selects the success or warning message.
                        if (PELVETEC.Processes.ConfirmCallingProcess.Run(sickCallEmergency.CallInfo.SPID.Value, LocalConfiguration.CurrentUser.Identity.IdentityName.Value, confirm, sickCallEmergency.OID.Value, sickCallEmergency.SOID.Value))
                        {
                            MessageBox.Show("Сообщение успешно послано.", "Подтверждение вызова", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("При посылке сообщения в ССМП произошла ошибка.", "Подтверждение вызова", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(string.Format("Посещение по данному вызову было подтверждено. Дата посещения: {0:dd.MM.yyyy}, врач: {1}.", confirm.VisitDate.Value, confirm.Post.DisplayName), "Подтверждение вызова", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                // Leaving here ensures that no second confirmation is created for a call that
                // already has one.
                return;
            }

            // Loads only the accept link's doctor post and the call location, which are the two
            // values the checks below read.
            sickCallBase.FetchAttributes = new PathsCollection();
            sickCallBase.FetchAttributes.Add(new Path(SICK_CALL_BASE.silSickCallAcceptLink, SICK_CALL_ACCEPT_LINK.sipSickCallAccept, SICK_CALL_ACCEPT.sipPost));
            sickCallBase.FetchAttributes.Add(new Path(SICK_CALL_BASE.sichCallLocation));
            sickCallBase.Fetch(false);

            // Null-conditional access treats a missing link and a link without an accept record
            // alike as not accepted.
            if (sickCallBase.SickCallAcceptLink?.SickCallAccept == null)
            {
                if(sickCallBase.CallLocation.Value != 3)
                {
                    process.Abort("Вызов не принят врачом на обслуживание.");
                }

            }
            // New confirmation objects are created in their own apartment, so the post is brought
            // into it with GetTheSame instead of being assigned across apartments.
            SICK_CALL_CONFIRM newConfirm = (SICK_CALL_CONFIRM)BaseObject.GetInstance(SICK_CALL_CONFIRM._Entity, true);
            if(sickCallBase.SickCallAcceptLink?.SickCallAccept?.Post != null)
            {
                newConfirm.Post = sickCallBase.SickCallAcceptLink.SickCallAccept.Post.GetTheSame<POST>(newConfirm.Apartment);
            }
            // The visit date defaults to today's date from LocalConfiguration.GetDateTime, with
            // the time of day removed.
            newConfirm.VisitDate.Value = LocalConfiguration.GetDateTime().Date;
            newConfirm.SickCallBase = sickCallBase;
            process.Add(OpenFormProcess.Create(newConfirm));
        }

        /// <summary>
        /// Supplies per-object commands for call objects. In the accepted-calls context it replaces
        /// every other command with the single confirm command. Under the active-calls context, for
        /// an entity-class request on the base call entity, it adds the hospital command only when
        /// HospitalActiveCalls is enabled.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            if (bo is SICK_CALL_BASE)
            {
                if (context == ACCEPTED_SICK_CALLS_JOURNAL_CTX)
                {
                    // Clear removes commands that other providers had already added, so only the
                    // confirm action remains in this context.
                    collection.Clear();
                    collection.AddToAll(ProcessCommand.CreateForObject("Подтвердить посещение", SickCallConfirmProcessName));
                }
                else if (HospitalActiveCalls && context == ACTIVE_CALLS_CTX && requestType == CommandsRequestType.ForEntityClass && bo.Description.Name == SICK_CALL_BASE._Entity)
                {
                    // This command names the GetHospitalActiveCalls process for the entity as a
                    // whole rather than for a selected row.
                    collection.AddToAll(ProcessCommand.CreateForEntity("Получить активы стационара", "GetHospitalActiveCalls"), "AKUZ.Client", "AKUZ.Client.Resources.MakeActiveCalls.ico", CommandDisplayStyle.Image);
                }
            }
        }

        /// <summary>
        /// Before COMMAND_OPEN_FORM, it picks a form from the object's entity type and context and
        /// queues a modal open for it. After RecipientConnect or RecipientDisconnect, it shows or
        /// creates the hot-tasks window and raises the matching state-diagram event.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.Before)
            {
                if (process.Name == "COMMAND_OPEN_FORM")
                {
                    IForm form = null;
                    BaseObject bo = process.Object as BaseObject;
                    string context = process.GetParameter("Context") as string;
                    // The "doctor" context is excluded, so no form is chosen here for call objects
                    // opened from that context.
                    if (bo is SICK_CALL_BASE && context != "doctor")
                    {
                        switch (bo.Description.Name)
                        {
                            case (SICK_CALL_HOME._Entity):
                                {
                                    // From the calls journal, home and emergency calls open in the
                                    // status form, and the Context is rewritten to the status
                                    // process name to match Prepare's status case.
                                    if (context == SICK_CALLS_JOURNAL_CTX)
                                    {
                                        process.SetParameterValue("Context", SickCallStatusProcessName);
                                        form = new SickCallStatusForm();
                                    }
                                    else
                                    {
                                        form = new SickCallHomeForm();
                                    }
                                    break;
                                }
                            case (SICK_CALL_EMERGENCY._Entity):
                                {
                                    if (context == SICK_CALLS_JOURNAL_CTX)
                                    {
                                        process.SetParameterValue("Context", SickCallStatusProcessName);
                                        form = new SickCallStatusForm();
                                    }
                                    else
                                    {
                                        SICK_CALL_EMERGENCY sickCallEmergency = (SICK_CALL_EMERGENCY)bo;
                                        // A new emergency call without CallInfo gets CallLocation
                                        // 2 before its form opens; calls built from incoming data
                                        // through GetSickCallEmergency already have CallInfo and
                                        // keep their own location.
                                        if (sickCallEmergency.IsNew && sickCallEmergency.CallInfo == null)
                                        {
                                            sickCallEmergency.CallLocation.Value = 2;
                                        }
                                        form = new SickCallEmergencyForm();
                                    }
                                    break;
                                }
                            case (SICK_CALL_EXTERNAL._Entity):
                                {
                                    // External calls fetch their accept link, cancel and confirm
                                    // links first. If any of them exists, the call opens in the
                                    // status form instead of the editing form.
                                    SICK_CALL_EXTERNAL sickCallExternal = (SICK_CALL_EXTERNAL)bo;
                                    sickCallExternal.FetchAttributes = new PathsCollection();
                                    sickCallExternal.FetchAttributes.Add(new Path(SICK_CALL_BASE.silSickCallAcceptLink));
                                    sickCallExternal.FetchAttributes.Add(new Path(SICK_CALL_BASE.silSickCallCancel));
                                    sickCallExternal.FetchAttributes.Add(new Path(SICK_CALL_BASE.silSickCallConfirm));
                                    sickCallExternal.Fetch(false);
                                    if (sickCallExternal.SickCallAcceptLink != null || sickCallExternal.SickCallCancel != null || sickCallExternal.SickCallConfirm != null)
                                    {
                                        process.SetParameterValue("Context", SickCallStatusProcessName);
                                        form = new SickCallStatusForm();
                                    }
                                    else
                                    {
                                        form = new SickCallExternalForm();
                                    }
                                    break;
                                }
                        }
                    }
                    else if (bo is CALL_INFO && context == "callinfo")
                    {
                        // CALL_INFO gets its form only under the "callinfo" context; any other
                        // combination leaves form null and queues nothing.
                        form = new CallInfoForm();
                    }
                    // Same binding as in Prepare: data and schema component are set, then a modal
                    // COMMAND_OPEN_FORM child is added to the intercepted process.
                    if (form != null)
                    {
                        ((IForm)form).Data = bo;
                        ((IComponentContainer)form).SchemaComponent = this;
                        Process openForm = new Process("COMMAND_OPEN_FORM", form);
                        openForm.SetParameterValue("ForceModal", true);
                        process.Add(openForm);
                    }
                }
            }
            else if (stage == NotifyStage.After)
            {
                // These branches act only after the connect or disconnect process has completed.
                if (process.Name == "RecipientConnect")
                {
                    // The window and its two event subscriptions are created once. Later connects
                    // reuse the window, so the handlers are never attached twice.
                    if (HotTasksForm == null)
                    {
                        HotTasksForm = new HotTasksForm();
                        HotTasksForm.Show();
                        ((Form)VCLib.Client.UserInterface.MainForm.Form).Activate();
                        HotTasksForm.Activate();
                        HotTasksForm.OnRunItem += new RunItemDelegate(HotTasksForm_OnRunItem);
                        HotTasksForm.OnRemoveItem += new RemoveItemDelegate(HotTasksForm_OnRemoveItem);
                    }
                    else
                    {
                        // A reused window is shown again and restored from minimized so it is
                        // visible after reconnecting.
                        HotTasksForm.ShowForm();
                        if (HotTasksForm.WindowState == FormWindowState.Minimized)
                        {
                            HotTasksForm.WindowState = FormWindowState.Normal;
                        }
                    }

                    // Signals the connect to the state diagram; the disconnect branch raises its
                    // own event name with the same context and target.
                    SPEventInfo eventInfo = new SPEventInfo();
                    eventInfo.Context = "D1";
                    eventInfo.EventName = "E140";
                    this._stateDiagramHolder.Get<StateDiagramHolder>().RaiseEvent(eventInfo, "APP03");
                }
                else if (process.Name == "RecipientDisconnect")
                {
                    SPEventInfo eventInfo = new SPEventInfo();
                    eventInfo.Context = "D1";
                    eventInfo.EventName = "E141";
                    this._stateDiagramHolder.Get<StateDiagramHolder>().RaiseEvent(eventInfo, "APP03");
                }
            }
        }

        /// <summary>
        /// Handles a click on a hot task. It first raises a state-diagram event carrying the task
        /// id, then opens a form for the call stored under that id in Data.
        /// </summary>
        private void HotTasksForm_OnRunItem(EventArgs e, string id)
        {
            SPEventInfo eventInfo = new SPEventInfo();
            eventInfo.Context = id;
            eventInfo.EventName = "E4";
            this._stateDiagramHolder.Get<StateDiagramHolder>().RaiseEvent(eventInfo, "APP03");
            object item;
            // An empty id, a missing entry or a value other than an EmergencyCalling skips
            // opening; Singleton is the same instance as this once InitializeModule has run.
            if (!String.IsNullOrEmpty(id) && Singleton.Data.TryGetValue(id, out item) && item is EmergencyCalling)
            {
                OpenFormProcess.Run(GetEmergencyObject((EmergencyCalling)item), true, "registry", null);
            }
        }

        /// <summary>
        /// Removing a task from the window only raises the state-diagram event with its id; Data is
        /// left unchanged here.
        /// </summary>
        private void HotTasksForm_OnRemoveItem(EventArgs e, string id)
        {
            SPEventInfo eventInfo = new SPEventInfo();
            eventInfo.Context = id;
            eventInfo.EventName = "E3";
            this._stateDiagramHolder.Get<StateDiagramHolder>().RaiseEvent(eventInfo, "APP03");
        }

        /// <summary>
        /// Does nothing before the first RecipientConnect, because the window does not exist yet.
        /// </summary>
        public void ShowHotTasksForm()
        {
            if (HotTasksForm != null)
            {
                HotTasksForm.ShowForm();
            }
        }

        public void HideHotTasksForm()
        {
            if (HotTasksForm != null)
            {
                HotTasksForm.HideForm();
            }
        }

        /// <summary>
        /// Converts the incoming call into a task and puts it in the window; HotTasksForm must
        /// already exist, that is, a RecipientConnect must have happened.
        /// </summary>
        public void Add(EmergencyCalling calling)
        {
            IHotTask task = MakeHotTask(calling);
            HotTasksForm.Add(task);
        }

        /// <summary>
        /// The id must use the same string form as the task ids, which MakeHotTask builds with
        /// calling.ID.ToString().
        /// </summary>
        public void Remove(string id)
        {
            HotTasksForm.Remove(id);
        }

        /// <summary>
        /// Calling and ReCalling share one layout, and Cancel has its own; any other CallType
        /// leaves the result null.
        /// </summary>
        private static EmergencyHotTask MakeHotTask(EmergencyCalling calling)
        {
            EmergencyHotTask task = null;
            switch (calling.CallType)
            {
                case CallType.Calling:
                    {
                        task = MakeHotTaskCalling(calling);
                        break;
                    }
                case CallType.ReCalling:
                    {
                        task = MakeHotTaskCalling(calling);
                        break;
                    }
                case CallType.Cancel:
                    {
                        task = MakeHotTaskCancel(calling);
                        break;
                    }
            }
            return task;
        }

        /// <summary>
        /// Cancellation task with three rows at vertical offsets 0, 18 and 36: the call time as
        /// HH:mm, a fixed notice, and the cancel reason.
        /// </summary>
        private static EmergencyHotTask MakeHotTaskCancel(EmergencyCalling calling)
        {
            EmergencyHotTask result = new EmergencyHotTask(calling.ID.ToString(), "Отмена вызова из скорой");
            result.TaskLines.Add(new TaskLine() { Color = Brushes.Red, Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Bold), Offset = new Point(0, 0), Text = "Время вызова: " + calling.CallTime.ToString("HH:mm") });
            result.TaskLines.Add(new TaskLine() { Color = Brushes.DarkGreen, Font = new Font("Microsoft Sans Serif", 10.0F), Offset = new Point(0, 18), Text = "Скорая просит отменить вызов" });
            result.TaskLines.Add(new TaskLine() { Color = Brushes.Blue, Font = new Font("Microsoft Sans Serif", 12.0F), Offset = new Point(0, 36), Text = calling.CancelReason });
            return result;
        }

        /// <summary>
        /// Builds the task text and lines for a new or repeated call. The full name, age and
        /// address texts are assembled from the call's fields. The task message joins them as
        /// "name, age", a newline, then the address, and the drawn lines lay them out in three
        /// rows.
        /// </summary>
        private static EmergencyHotTask MakeHotTaskCalling(EmergencyCalling calling)
        {
            // First and father names are appended only in order: a father name without a first
            // name is dropped. For example, "L" plus "F" with an empty father name gives "L F".
            string fio = calling.LastName;
            if (!String.IsNullOrEmpty(calling.FirstName))
            {
                fio += " " + calling.FirstName;
                if (!String.IsNullOrEmpty(calling.FatherName))
                {
                    fio += " " + calling.FatherName;
                }
            }
            // Missing parts are replaced by placeholders. With an empty AgeText and an empty
            // period, the text becomes "??? ??".
            string ageText;
            if (!String.IsNullOrEmpty(calling.AgeText))
            {
                ageText = calling.AgeText;
            }
            else
            {
                ageText = "???";
            }
            // GetPeriod derives a period suffix from the numeric age, which is appended after the
            // age text.
            string periodInfo = SICK_CALL_BASE.GetPeriod(calling.Age);
            if (!String.IsNullOrEmpty(periodInfo))
            {
                ageText += " " + periodInfo;
            }
            else
            {
                ageText += " ??";
            }
            // GetStreetInfo throws when the code is not in the street list, so an unknown street
            // code stops the task from being built. House, block and flat are trimmed and
            // appended; for example, key "K" and house " 5 " give "K, д.5".
            string addrText = GetStreetInfo(calling.StreetCode).Key;
            if (!String.IsNullOrEmpty(calling.House))
            {
                addrText += ", д." + calling.House.Trim();
            }
            if (!String.IsNullOrEmpty(calling.Block))
            {
                addrText += ",корп." + calling.Block.Trim();
            }
            if (!String.IsNullOrEmpty(calling.Flat))
            {
                addrText += ",кв." + calling.Flat.Trim();
            }

            string msg = fio + ", " + ageText + "\n" + addrText;

            // The task id is the call ID as a string, which is the key that Remove and
            // HotTasksForm_OnRunItem receive later.
            EmergencyHotTask result = new EmergencyHotTask(calling.ID.ToString(), msg);
            result.TaskLines.Add(new TaskLine() { Color = Brushes.Red, Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Bold), Offset = new Point(0, 0), Text = calling.CallTime.ToString("HH:mm") });
            // The address shares the first row with the time, drawn at x = 48; the age sits at x =
            // 220 on the second row, beside the name.
            result.TaskLines.Add(new TaskLine() { Color = Brushes.DarkRed, Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Italic), Offset = new Point(48, 0), Text = addrText });
            result.TaskLines.Add(new TaskLine() { Color = Brushes.DarkGreen, Font = new Font("Microsoft Sans Serif", 10.0F), Offset = new Point(0, 18), Text = fio });
            result.TaskLines.Add(new TaskLine() { Color = Brushes.Green, Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Bold), Offset = new Point(220, 18), Text = ageText });
            // A new call shows its reason on the third row; a repeat call shows a larger bold
            // banner there instead of the reason.
            if (calling.CallType == CallType.Calling)
            {
                result.TaskLines.Add(new TaskLine() { Color = Brushes.Blue, Font = new Font("Microsoft Sans Serif", 12.0F), Offset = new Point(0, 36), Text = calling.Reason });
            }
            else
            {
                result.TaskLines.Add(new TaskLine() { Color = Brushes.Blue, Font = new Font("Microsoft Sans Serif", 14.0F, FontStyle.Bold), Offset = new Point(0, 36), Text = "ПОВТОРНЫЙ ВЫЗОВ" });
            }

            return result;
        }

        /// <summary>
        /// Returns cached street data for a code. On a miss it reloads every street that at least
        /// one STATE_ADDRESS references by KLADR code, replaces the whole cache, and retries. A
        /// code that is still missing is logged and thrown, so the method never returns null.
        /// </summary>
        private static StreetInfo GetStreetInfo(string streetCode)
        {
            // The lock on the static list's SyncRoot keeps concurrent callers from reading while
            // another thread clears and refills the cache.
            lock (((ICollection)Streets).SyncRoot)
            {
                StreetInfo result;
                if (!Streets.TryGetValue(streetCode, out result))
                {
                    // The EXISTS subquery matches STATE_ADDRESS.KladrCode against the outer
                    // street's Code; OwnerQueryLevel = 1 points the street path at the enclosing
                    // query.
                    CriterionExists under = new CriterionExists();
                    under.EntityName = STATE_ADDRESS._Entity;
                    under.Condition = new Criterion(new Path(STATE_ADDRESS.siaKladrCode), new Path(STREET.siaCode) { OwnerQueryLevel = 1 });
                    Query query = new Query(STREET._Entity, under);
                    query.ReturnAttributes.Add(new Path(STREET.siaName));
                    query.ReturnAttributes.Add(new Path(STREET.siaStreetType));
                    query.ReturnAttributes.Add(new Path(STREET.siaCode));
                    query.ReturnAttributes.Add(new Path(STREET.sipDistrict, DISTRICT.siaName));
                    QueryResult queryResult = query.Run();
                    // The cache is cleared before the refill, so it always mirrors the latest
                    // query result instead of growing by merging.
                    Streets.Clear();
                    foreach (STREET street in queryResult)
                    {
                        string streetName = street.Name.IsNull ? "" : street.Name.Value.Trim();
                        string streetType = street.StreetType.IsNull ? "" : street.StreetType.Value;
                        string districtName = street.District != null ? String.Format(" ({0})", street.District.Name.Value.Trim()) : null;
                        // When several rows share a code, only the first is kept, which prevents
                        // the exception Add would throw on a duplicate key.
                        if (!Streets.ContainsKey(street.Code.Value))
                        {
                            Streets.Add(street.Code.Value, new StreetInfo(streetName, streetType, street.StreetID.Value, String.Empty, districtName, street.Code.Value));
                        }
                    }

                    // Retries after the reload; the exception goes to ExceptionHandler and is
                    // still thrown to the caller.
                    if (!Streets.TryGetValue(streetCode, out result))
                    {
                        Exception ex = new Exception("Улица с кодом " + streetCode + " не найдена");
                        ExceptionHandler.Catch(ex);
                        throw ex;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Turns an incoming call into an unsaved entity. Calling and ReCalling become a filled
        /// SICK_CALL_EMERGENCY, and Cancel becomes a SICK_CALL_CANCEL that points at the existing
        /// call info and emergency call; any other type returns null.
        /// </summary>
        public static BaseObject GetEmergencyObject(EmergencyCalling calling)
        {
            BaseObject bo = null;
            switch (calling.CallType)
            {
                case CallType.Calling:
                    {
                        bo = GetSickCallEmergency(calling);
                        break;
                    }
                case CallType.ReCalling:
                    {
                        bo = GetSickCallEmergency(calling);
                        break;
                    }
                case CallType.Cancel:
                    {
                        SICK_CALL_CANCEL sickCallCancel = (SICK_CALL_CANCEL)BaseObject.GetInstance(SICK_CALL_CANCEL._Entity, true);
                        // CALL_INFO is looked up by the call's ID, the same key
                        // GetSickCallEmergency uses, which ties the cancellation to the info
                        // record of the original call.
                        sickCallCancel.CallInfo = (CALL_INFO)BaseObject.GetInstance(CALL_INFO._Entity, calling.ID);

                        sickCallCancel.KT.Value = calling.KT;
                        sickCallCancel.Reason.Value = calling.CancelReason;
                        sickCallCancel.CancelPerson.Value = calling.CancelPerson;
                        sickCallCancel.CancelDate.Value = LocalConfiguration.GetDateTime();
                        // The cancelled call is referenced as a SICK_CALL_EMERGENCY by the
                        // identifier the incoming data carries in SickCallEmergency.
                        sickCallCancel.SickCallBase = (SICK_CALL_BASE)BaseObject.GetInstance(SICK_CALL_EMERGENCY._Entity, calling.SickCallEmergency);

                        bo = sickCallCancel;
                        break;
                    }
            }
            return bo;
        }

        /// <summary>
        /// Fills a new emergency call from the incoming data. The street, address, city and
        /// CallInfo objects are created inside the call's own apartment, so they all belong to the
        /// same object graph that the opened form works with.
        /// </summary>
        public static SICK_CALL_EMERGENCY GetSickCallEmergency(EmergencyCalling calling)
        {
            SICK_CALL_EMERGENCY sickCallEmergency = (SICK_CALL_EMERGENCY)BaseObject.GetInstance(SICK_CALL_EMERGENCY._Entity, true);

            sickCallEmergency.LastName.Value = calling.LastName;
            sickCallEmergency.FirstName.Value = calling.FirstName;
            sickCallEmergency.FatherName.Value = calling.FatherName;
            StreetInfo info = GetStreetInfo(calling.StreetCode);
            if (info == null)
            {
                Exception ex = new Exception(String.Format("Не найдена улица с кодом {0}", calling.StreetCode));
                ExceptionHandler.Catch(ex);
                throw ex;
            }
            // The street is built from the cache instead of being fetched. Each field is marked
            // read and not edited, so the object carries the cached values without showing them as
            // changes.
            STREET street = (STREET)sickCallEmergency.Apartment.GetInstance(STREET._Entity, info.StreetID);
            street.Name.Value = info.Name;
            street.Fields[STREET.siaName].WasReaded = true;
            street.Fields[STREET.siaName].WasEdited = false;
            street.StreetType.Value = info.StreetType;
            street.Fields[STREET.siaStreetType].WasReaded = true;
            street.Fields[STREET.siaStreetType].WasEdited = false;
            street.Code.Value = info.Code;
            street.Fields[STREET.siaCode].WasReaded = true;
            street.Fields[STREET.siaCode].WasEdited = false;
            // A cached district name only means a district exists, so its name is fetched from the
            // store; without one, District is set to null and marked read, so no later load is
            // needed.
            if(info.DistrictName != null)
            {
                street.FetchAttributes = new PathsCollection(new Path(STREET.sipDistrict, DISTRICT.siaName));
                street.Fetch(false);
            }
            else
            {
                street.District = null;
                street.Fields[STREET.sipDistrict].WasReaded = true;
                street.Fields[STREET.sipDistrict].WasEdited = false;
            }
            PATIENT_ADDRESS patientAddress = (PATIENT_ADDRESS)sickCallEmergency.Apartment.GetInstance(PATIENT_ADDRESS._Entity, true);
            patientAddress.Street = street;
            patientAddress.House.Value = calling.House;
            patientAddress.Block.Value = calling.Block;
            patientAddress.Flat.Value = calling.Flat;
            // The address city is the user's configured city copied into this apartment; Location
            // becomes 0 when that city's type is "г" and 1 for any other type.
            patientAddress.City = LocalConfiguration.UserCity.GetTheSame<CITY>(patientAddress.Apartment);
            patientAddress.Location.Value = LocalConfiguration.UserCity.CityType.Value == "г" ? 0 : 1;
            sickCallEmergency.SickCallAddress = patientAddress;
            sickCallEmergency.AgeText.Value = calling.AgeText;
            sickCallEmergency.CallDate.Value = calling.CallTime.Date;
            sickCallEmergency.Reason.Value = calling.Reason;
            sickCallEmergency.AdditionalText.Value = calling.AdditionalText;
            sickCallEmergency.Number.Value = calling.SelnovioNumber;
            sickCallEmergency.CallTime.Value = calling.CallTime;
            sickCallEmergency.Phone.Value = calling.Phone;
            sickCallEmergency.CallSign.Value = calling.CallSign;
            sickCallEmergency.CallLocation.Value = calling.CallLocation;
            sickCallEmergency.Age.Value = calling.Age;
            // Sex is set only when it is provided: after trimming and upper-casing, "Ж" gives 2
            // and anything else gives 1. For example, " ж " gives 2 and "м" gives 1.
            if (!String.IsNullOrEmpty(calling.Sex)) sickCallEmergency.Sex.Value = (calling.Sex.Trim().ToUpper() == "Ж") ? 2 : 1;
            sickCallEmergency.PassDoctor.Value = calling.PassPerson;
            sickCallEmergency.KT.Value = calling.KT;
            sickCallEmergency.ShiftTime.Value = calling.ShiftTime;
            // Links the call to the CALL_INFO that has the incoming call's ID; ConfirmSickCall
            // later needs this link, together with OID and SOID, to resend a confirmation.
            sickCallEmergency.CallInfo = (CALL_INFO)sickCallEmergency.Apartment.GetInstance(CALL_INFO._Entity, calling.ID);
            sickCallEmergency.OID.Value = calling.OID;
            sickCallEmergency.SOID.Value = calling.SOID;
            return sickCallEmergency;
        }
    }
}
