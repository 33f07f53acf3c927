/*
 * Server-side handler for saving sick-call records of the kinds SICK_CALL_BASE, CANCEL, REJECT and
 * CONFIRM, and for the kernel insert of a cancel. On Save, Prepare either passes straight to the
 * base handler or sends the object to a type-specific routine. That routine runs a nested Save
 * under a per-kind static lock, then raises state-diagram events and calls an outgoing messaging
 * process, adding client message boxes to the output. The nested Save carries
 * SICK_CALL_SAVE_PARAM, so when it comes back through Prepare it goes straight to the base
 * handler. For KERNEL_INSERT, Prepare builds appointment data onto the process and PostExecute
 * sends it through the ER web service manager after the insert runs.
 */
using System;
using System.Collections.Generic;
using System.Text;

using AKUZ.Entities;
using VCLib.Common;
using VCLib.SDProcessing;
using PELVETEC.Processes;
using AKUZ.Messaging;
using PriteTra.Common.Utils;
using PriteTra.Common.UI;
using VCLib.Extensions.BaseObject;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra;
using PriteTra.Description.Realization;
using ErWebServiceManager = AKUZ.Server.ErWebServiceManager;


namespace AKUZ.Server
{
    /// <summary>
    /// Base-object process handler. Its two component references are set in Initialize and its four
    /// lock objects are static, so every instance in the server process shares them.
    /// </summary>
    class SaveProcessHandler : PriteTra.Server.BaseObjectProcessHandler
    {
        /// <summary>
        /// Looks up the two components this handler uses later. They are resolved from the provider
        /// once here and unwrapped with Get&lt;T&gt;() each time they are used.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            // The base class is initialized before the provider lookups below.
            base.Initialize(info);

            // Kept as a ComponentInfo; the StateDiagramHolder is taken from it with
            // Get<StateDiagramHolder>() each time an event is raised.
            _stateDiagramHolder = info.Provider.GetComponentInfo(StateDiagramHolder.Key);
            // Used in Prepare and PostExecute both to check whether the service is Running and to
            // send status updates.
            _erWebServiceManager = info.Provider.GetComponentInfo(ErWebServiceManager.Key);
        }

        /// <summary>
        /// Declares the (process name, object type) pairs this handler receives: Save for the four
        /// sick-call types and KERNEL_INSERT for SICK_CALL_CANCEL only.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            // KERNEL_INSERT is listed only for SICK_CALL_CANCEL, which is why Prepare can cast
            // process.Object to that type in the KERNEL_INSERT branch without checking it.
            return new List<ProcessKey>
            {
                new ProcessKey("Save", "AKUZ.SICK_CALL_BASE"),

                new ProcessKey("Save", "AKUZ.SICK_CALL_CANCEL"),

                new ProcessKey("Save", "AKUZ.SICK_CALL_REJECT"),

                new ProcessKey("Save", "AKUZ.SICK_CALL_CONFIRM"),

                new ProcessKey("KERNEL_INSERT", "AKUZ.SICK_CALL_CANCEL")
            };
        }

        /// <summary>
        /// Chooses between the plain base preparation and this handler's own save logic. For
        /// KERNEL_INSERT it collects the data that PostExecute needs. Any Save that matches none of
        /// the inner conditions falls through to base.Prepare at the end.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // The two branches are exclusive: a Save never reaches the KERNEL_INSERT branch, even
            // when the web service is running.
            if (process.Name == "Save")
            {
                // The match below is made on the root description's name, not on the object's CLR
                // type.
                string name = ((BaseObject)process.Object).Description.RootDescription.Name;
                // Save of any other type is not registered in GetProcessKeys, but if it arrived
                // here it would skip this block and reach base.Prepare.
                if (name == "AKUZ.SICK_CALL_BASE" ||
                    name == "AKUZ.SICK_CALL_CANCEL" ||
                    name == "AKUZ.SICK_CALL_REJECT" ||
                    name == "AKUZ.SICK_CALL_CONFIRM")
                {
                    // Either the SaveAnyway parameter value or the ServerSave parameter bypasses
                    // all sick-call checks, locks and messaging. The object is then prepared as an
                    // ordinary save.
                    if (process.GetParameterValue("SaveAnyway") != null || process.GetParameter("ServerSave") != null)
                    {
                        // The early return stops the base preparation from running a second time
                        // at the end of the method.
                        base.Prepare(process, processOutput);
                        // The return also skips the SICK_CALL_SAVE_PARAM test below.
                        return;
                    }
                    else if (process.GetParameter(SICK_CALL_SAVE_PARAM) == null && process.GetHeadProcess().GetParameterValue("UniteObjects") == null)
                    {
                        // Example trace: a client Save of SICK_CALL_REJECT has no
                        // SICK_CALL_SAVE_PARAM, so it comes here. ProcessSickCallReject creates an
                        // inner Save carrying that parameter. When the inner Save re-enters
                        // Prepare, the test above fails, and it reaches base.Prepare instead of
                        // looping back here.
                        SickCallSavePrepare(process, processOutput);
                        // The outer process returns without base.Prepare; the inner Save created
                        // by the routine does the actual storing.
                        return;
                    }
                }
            }
            else if (process.Name == "KERNEL_INSERT" && _erWebServiceManager.Get<ErWebServiceManager>().CI.State == ExecutionState.Running)
            {
                // Appointment data is built only while the ER web service's CI state is Running;
                // otherwise the insert goes through base.Prepare untouched.
                var SickCallCancel = (SICK_CALL_CANCEL)process.Object;
                // FetchAttributes is replaced, not added to, so only these paths are loaded by the
                // Fetch below.
                SickCallCancel.FetchAttributes = new PathsCollection();
                SickCallCancel.FetchAttributes.Add(new Path(SICK_CALL_CANCEL.sichTypeDeleteReason));
                SickCallCancel.FetchAttributes.Add(new Path(SICK_CALL_CANCEL.sipSickCallBase, SICK_CALL_BASE.silSickCallAcceptLink));
                SickCallCancel.FetchAttributes.Add(new Path(SICK_CALL_CANCEL.sipSickCallBase, SICK_CALL_BASE.silEntryToSickCall, ENTRY_BASE.sichEntryPlace));
                // Loads the delete reason, the base call's accept link and the entry's EntryPlace.
                // All three are read in the condition that follows.
                SickCallCancel.Fetch();

                // Data is built only when the call has no accept link, has an entry, and that
                // entry's EntryPlace value equals 6. EntryPlace.Value is dereferenced without a
                // null check on EntryPlace itself.
                if (SickCallCancel.SickCallBase.SickCallAcceptLink == null && SickCallCancel.SickCallBase.EntryToSickCall != null && SickCallCancel.SickCallBase.EntryToSickCall.EntryPlace.Value == 6)
                {
                    // A second fetch on the entry loads every attribute that the USData fields and
                    // Resource_Id/Resource_Name read below.
                    var entryInfo = SickCallCancel.SickCallBase.EntryToSickCall;
                    // The StepAs("AKUZ.POST") and StepAs("AKUZ.ROOM") paths fetch worker or room
                    // fields depending on the resource's actual type. Which ones are used is
                    // decided by the POST cast further down.
                    entryInfo.FetchAttributes = new PathsCollection();
                    entryInfo.FetchAttributes.Add(ENTRY_BASE.siaEntryDate);
                    entryInfo.FetchAttributes.Add(ENTRY_BASE.sichEntryPlace);
                    entryInfo.FetchAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaTicketTime));
                    entryInfo.FetchAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaTimeLength));
                    entryInfo.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.sianameShort));
                    entryInfo.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaNameEHR));
                    entryInfo.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR));
                    entryInfo.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaLastName));
                    entryInfo.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFirstName));
                    entryInfo.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFatherName));
                    entryInfo.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaSnils));
                    entryInfo.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName));
                    entryInfo.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR.Entities.EHR_RUS_MDP365.siaIdEHR));
                    entryInfo.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR.Entities.EHR_RUS_MDP365.siaNameEHR));
                    // After this fetch, GetAttributeAsString on these paths reads loaded values
                    // instead of triggering separate loads.
                    entryInfo.Fetch();

                    // Stays null unless both EHR links exist. In that case no AppointmentData is
                    // set and PostExecute sends nothing.
                    ErWebServiceManager.USData ws = null;
                    // Both the branch's LPU_MAIN EHR_RUS_MDR308 link and the branch's
                    // EHR_RUS_BR9AP1S2QB link are required, because MO_Name and MO_OID are built
                    // from them.
                    if (entryInfo?.Resource?.Division?.Branch?.LpuMain?.EhrRusMdr308 != null && entryInfo?.Resource?.Division?.Branch?.EhrRusBr9ap1s2qb != null)
                    {
                        // MO_Name joins two names with a dot, for example NameEHR "A" and
                        // nameShort "B" give "A.B". VisitTime and TimeLenght come from the ticket
                        // when one exists; otherwise they are EntryDate and 0. Status is
                        // "CANCELED_BY_PATIENT" when TypeDeleteReason is 1 and "NOT_ACCOMPLISHED"
                        // for any other value.
                        ws = new ErWebServiceManager.USData()
                        {
                            BookID = entryInfo.EntryBaseID.Value.ToString(),
                            VisitTime = entryInfo.Ticket != null ? entryInfo.Ticket.TicketTime.Value : entryInfo.EntryDate.Value,
                            MO_Id = entryInfo.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID)),
                            MO_Name = $"{entryInfo.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaNameEHR))}.{entryInfo.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.sianameShort))}",
                            MO_OID = entryInfo.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR)),
                            ServiceSpec_Id = entryInfo.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR.Entities.EHR_RUS_MDP365.siaIdEHR)),
                            ServiceSpec_Name = entryInfo.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR.Entities.EHR_RUS_MDP365.siaNameEHR)),
                            EntryPlace = entryInfo.EntryPlace.Value,
                            Entity = "AKUZ.SICK_CALL_ACCEPT_LINK",
                            TimeLenght = entryInfo.Ticket != null ? entryInfo.Ticket.TimeLength.Value : 0,
                            Status = SickCallCancel.TypeDeleteReason.Value == 1 ? "CANCELED_BY_PATIENT" : "NOT_ACCOMPLISHED"
                        };
                        // Resource identity differs by resource type: a POST uses the worker's
                        // SNILS and full name, and anything else is read as a ROOM.
                        var post = entryInfo.Resource as POST;
                        if (post != null)
                        {
                            // Dashes and spaces are stripped from the SNILS before the resource ID
                            // is appended after a dot. For example "12-34 5" with ResourceID 42
                            // gives "12345.42".
                            ws.Resource_Id = $"{post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaSnils)).Replace("-", string.Empty).Replace(" ", string.Empty)}.{post.ResourceID.Value}";
                            // Last, first and father name joined by single spaces. An empty part
                            // leaves a double space.
                            ws.Resource_Name = $"{post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaLastName))} {post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFirstName))} {post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFatherName))}";
                        }
                        else
                        {
                            // With no worker, the ID keeps the leading dot and has an empty
                            // prefix: ResourceID 42 gives ".42".
                            ws.Resource_Id = $".{entryInfo.Resource.ResourceID.Value}";
                            ws.Resource_Name = ((ROOM)entryInfo.Resource).Name.Value;
                        }

                        // Stored on the process so that PostExecute of the same process can send
                        // it after the insert has run.
                        process.SetDataValue("AppointmentData", ws);
                    }
                }
            }

            // Reached by KERNEL_INSERT in every case and by any Save not handled above.
            base.Prepare(process, processOutput);
        }

        /// <summary>
        /// Sends the appointment data gathered in Prepare, and only once the kernel insert has been
        /// executed.
        /// </summary>
        public override void PostExecute(Process process, ProcessOutput processOutput)
        {
            // The Running state is checked again here. If the service stopped after Prepare,
            // nothing is sent; if it started after Prepare, AppointmentData is absent and nothing
            // is sent.
            if (process.Name == "KERNEL_INSERT" && _erWebServiceManager.Get<ErWebServiceManager>().CI.State == ExecutionState.Running)
            {
                // The value is null when Prepare's conditions (accept link, entry place, EHR
                // links) were not all met.
                var ws = process.GetDataValue("AppointmentData") as ErWebServiceManager.USData;
                if (ws != null)
                {
                    // Called before base.PostExecute, using the data captured before the insert.
                    _erWebServiceManager.Get<ErWebServiceManager>().UpdateSickCallStatus(ws);
                }
            }

            // Runs in every case, whether or not a status update was sent.
            base.PostExecute(process, processOutput);
        }

        /// <summary>
        /// Routes a Save to the routine for the object's runtime type. Each routine builds and runs
        /// its own nested Save and merges its output into processOutput.
        /// </summary>
        private void SickCallSavePrepare(Process process, ProcessOutput processOutput)
        {
            // The process object is expected to be a BaseObject; when it is not, the process is
            // aborted with a message.
            BaseObject obj = process.Object as BaseObject;
            if (obj == null)
                process.Abort("Не верный вызов процесса сохранения для объекта SICK_CALL_BASE.");

            // Type tests run in order. An object matching none of the four types gets no routine,
            // and nothing is saved here.
            if (obj is SICK_CALL_BASE)
                ProcessSickCallBase((SICK_CALL_BASE)obj, process, processOutput);
            else if (obj is SICK_CALL_CANCEL)
                ProcessSickCallCancel((SICK_CALL_CANCEL)obj, process, processOutput);
            else if (obj is SICK_CALL_REJECT)
                ProcessSickCallReject((SICK_CALL_REJECT)obj, process, processOutput);
            else if (obj is SICK_CALL_CONFIRM)
                ProcessSickCallConfirm((SICK_CALL_CONFIRM)obj, process, processOutput);
        }

        #region Запись и отправление сообщения об подтверждении

        /// <summary>
        /// Saves a confirmation. For a new confirmation of an emergency call received at call
        /// location 1, it then sends a confirm message with the call's OID and SOID.
        /// </summary>
        private void ProcessSickCallConfirm(SICK_CALL_CONFIRM confirm, Process process, ProcessOutput processOutput)
        {
            // One static lock for all confirmations, so concurrent confirm saves in this server
            // process run one at a time, fetch and outgoing message included.
            lock (ConfirmLock)
            {
                // SPID stays null unless the conditions below set it, and a null SPID means no
                // confirm message is sent.
                string SPID = null;
                string oid = null;
                string soid = null;

                // Only new confirmations lead to a message; saving changes to an existing one just
                // stores it.
                if (confirm.IsNew)
                {
                    // Confirmations of any call type other than SICK_CALL_EMERGENCY are saved
                    // without a message.
                    SICK_CALL_EMERGENCY call = confirm.SickCallBase as SICK_CALL_EMERGENCY;
                    if (call != null)
                    {
                        // Loads the SPID through CallInfo, the call location, OID and SOID, all
                        // read just below.
                        call.FetchAttributes = new PathsCollection();
                        call.FetchAttributes.Add(new Path(SICK_CALL_EMERGENCY.sipCallInfo, CALL_INFO.siaSPID));
                        call.FetchAttributes.Add(SICK_CALL_EMERGENCY.sichCallLocation);
                        call.FetchAttributes.Add(SICK_CALL_EMERGENCY.siaOID);
                        call.FetchAttributes.Add(SICK_CALL_EMERGENCY.siaSOID);
                        call.Fetch();

                        // SPID is taken only when CallLocation is 1; oid and soid are taken for
                        // every emergency call.
                        if (call.CallInfo != null && call.CallLocation.Value == 1)
                            SPID = call.CallInfo.SPID.Value;

                        // oid and soid are kept even when SPID stays null, but they are used only
                        // when it is set.
                        oid = call.OID.Value;
                        soid = call.SOID.Value;
                    }
                }

                // Runs before any message is sent, so the confirmation is stored even if sending
                // fails.
                Process save = SaveProcess.Create(confirm);
                // The marker parameter sends the nested Save through base.Prepare instead of back
                // into SickCallSavePrepare.
                save.SetParameterValue(SICK_CALL_SAVE_PARAM, SICK_CALL_SAVE_PARAM);
                // The nested Save runs inside the lock.
                ProcessOutput result = save.Run();

                // Merging puts the nested save's results into the caller's output.
                processOutput.Merge(result);

                // From here on, only a confirmation that met the emergency and location conditions
                // is handled.
                if (SPID != null)
                {
                    // The current user's identity name is sent as the user, together with the
                    // call's OID and SOID.
                    string username = LocalConfiguration.CurrentUser.Identity.IdentityName.Value;
                    // A true result adds an information box, and a false one adds an error box
                    // stating the confirmation was saved. In both cases the box is a
                    // GenerateMessageBoxOnClient process stored in the output with itself as its
                    // key.
                    if (ConfirmCallingProcess.Run(SPID, username, confirm, oid, soid))
                    {
                        // Boxes added to processOutput are shown on the client, which is how the
                        // result reaches the user.
                        ClientMessageBoxInfo info = new ClientMessageBoxInfo();
                        info.Caption = "Сохранение";
                        info.Text = "Сообщение успешно отправлено в ССМП.";
                        info.Icon = MessageBoxIcon.Information;
                        Process showMessage = new Process("GenerateMessageBoxOnClient", info);
                        processOutput[showMessage] = showMessage;
                    }
                    else
                    {
                        // This branch runs after the save, so the stored confirmation is kept even
                        // though the message failed.
                        ClientMessageBoxInfo info = new ClientMessageBoxInfo();
                        info.Caption = "Сохранение";
                        info.Text = "Подтверждение посещения сохранено. Однако, при посылке сообщения в ССМП произошла ошибка. Свяжитесь с дежурным врачом ССМП.";
                        info.Icon = MessageBoxIcon.Error;
                        Process showMessage = new Process("GenerateMessageBoxOnClient", info);
                        processOutput[showMessage] = showMessage;
                    }
                }
            }
        }

        #endregion

        #region Запись и сообщение об отказе

        /// <summary>
        /// Saves a rejection of an incoming call. For a new rejection linked to CallInfo, it then
        /// raises state event E6 and sends a reject message for the emergency call passed in the
        /// SickCallEmergency parameter.
        /// </summary>
        private void ProcessSickCallReject(SICK_CALL_REJECT reject, Process process, ProcessOutput processOutput)
        {
            // The duplicate query and the save share one static lock. Two rejections processed at
            // once by this server process cannot both pass the check before either is stored.
            lock (RejectLock)
            {
                // This holds the CallInfo ID, not the CallInfo's SPID field; it is the context for
                // the state-diagram event. The SPID sent in the message is read separately further
                // down.
                string SPID = null;
                // Only new rejections linked to a CallInfo are checked for duplicates and produce
                // an event and message.
                if (reject.IsNew
                    && reject.CallInfo != null
                    )
                {
                    // Looks for any stored SICK_CALL_REJECT that points to the same CallInfo.
                    Criterion criterion = new Criterion(SICK_CALL_REJECT.sipCallInfo, new BaseObjectOperand(reject.CallInfo));
                    Query query = new Query("AKUZ.SICK_CALL_REJECT", criterion);
                    if (query.Run().Count > 0)
                        process.Abort("Отказ в скорую уже был сохранен другим пользователем. Закройте форму редактирования без сохранения.");

                    // Set only after the duplicate query found no stored rejection.
                    SPID = reject.CallInfo.CallInfoID.Value.ToString();
                }

                // The nested Save runs before the event and the message, so both refer to a stored
                // rejection.
                Process save = SaveProcess.Create(reject);
                save.SetParameterValue(SICK_CALL_SAVE_PARAM, SICK_CALL_SAVE_PARAM);
                ProcessOutput result = save.Run();

                processOutput.Merge(result);

                // From here on only a new rejection with CallInfo is handled; any other rejection
                // has already been fully saved.
                if (SPID != null)
                {
                    // The event carries a RejectInfo data object holding the reject person and the
                    // display text of the reason.
                    SPEventInfo spEventInfo = new SPEventInfo();
                    spEventInfo.Context = SPID;
                    // The event name and the diagram key passed to RaiseEvent are opaque
                    // identifiers of the state diagram.
                    spEventInfo.EventName = "E6";
                    spEventInfo.DataObject = DataObject.GetNewInstance("RejectInfo");
                    spEventInfo.DataObject.SetString("RejectPerson", reject.RejectPerson.Value);
                    // The BranchID parameter, when present, overrides the local branch's LPU ID. A
                    // non-null value is cast straight to Guid.
                    spEventInfo.BranchID = process.GetParameterValue("BranchID") != null ? (Guid)process.GetParameterValue("BranchID") : LocalConfiguration.Branch.LpuID.Value;
                    // The RejectReason choice description turns the stored value into its display
                    // string; the same string is used in the event and in the message.
                    ChoiceAttributeDescription descrRejReason = (ChoiceAttributeDescription)reject.Description.Attributes["RejectReason"];
                    spEventInfo.DataObject.SetString("RejectReason", descrRejReason.GetString(reject.RejectReason.Value));
                    // The event is raised before the outgoing message, so it happens whatever the
                    // message's outcome.
                    this._stateDiagramHolder.Get<StateDiagramHolder>().RaiseEvent(spEventInfo, "APP03");

                    // The caller must supply the emergency call as the SickCallEmergency
                    // parameter; it is cast and fetched with no null check.
                    SICK_CALL_EMERGENCY call = (SICK_CALL_EMERGENCY)process.GetParameterValue("SickCallEmergency");
                    call.FetchAttributes = new PathsCollection();
                    call.FetchAttributes.Add(new Path(SICK_CALL_EMERGENCY.sipCallInfo, CALL_INFO.siaSPID));
                    call.FetchAttributes.Add(new Path(SICK_CALL_EMERGENCY.siaOID));
                    call.FetchAttributes.Add(new Path(SICK_CALL_EMERGENCY.siaSOID));
                    call.Fetch();

                    // This is the CallInfo's SPID field, unlike the CallInfo ID used as the event
                    // context above.
                    string spid = call.GetAttributeAsString(new Path(SICK_CALL_EMERGENCY.sipCallInfo, CALL_INFO.siaSPID));
                    string user = reject.RejectPerson.Value;
                    string reason = descrRejReason.GetString(reject.RejectReason.Value);

                    // The reject person, not the logged-in user, is sent as the user, along with
                    // the reason's display text and the call's OID and SOID.
                    if (Processes.RejectCallingProcess.Run(spid, user, reason, reject, call.OID.Value, call.SOID.Value))
                    {
                        // Processes started from the server get no message box; only
                        // client-started ones are told the result.
                        if (!process.InitializedFromServer)
                        {
                            ClientMessageBoxInfo info = new ClientMessageBoxInfo();
                            info.Caption = "Сохранение";
                            info.Text = "Сообщение успешно отправлено в ССМП.";
                            info.Icon = MessageBoxIcon.Information;
                            Process showMessage = new Process("GenerateMessageBoxOnClient", info);
                            processOutput[showMessage] = showMessage;
                        }
                    }
                    else
                    {
                        if (!process.InitializedFromServer)
                        {
                            ClientMessageBoxInfo info = new ClientMessageBoxInfo();
                            info.Caption = "Сохранение";
                            info.Text = "Отказ сохранен. Однако, при посылке сообщения в ССМП произошла ошибка. Свяжитесь с дежурным врачом ССМП.";
                            info.Icon = MessageBoxIcon.Error;
                            Process showMessage = new Process("GenerateMessageBoxOnClient", info);
                            processOutput[showMessage] = showMessage;
                        }
                    }
                }
            }
        }

        #endregion

        #region Запись и отмена отправки сообщения об отмене

        /// <summary>
        /// Saves a cancellation of an incoming call. For a new one linked to CallInfo it checks for
        /// an existing cancel, then raises state event E12 and adds a confirmation box. No outgoing
        /// message process is called here.
        /// </summary>
        private void ProcessSickCallCancel(SICK_CALL_CANCEL cancel, Process process, ProcessOutput processOutput)
        {
            // Duplicate query and save run under the cancel lock, so only one cancel per CallInfo
            // gets past the check within this server process.
            lock (CancelLock)
            {
                // Holds the CallInfo ID used as the event context, not the CallInfo's SPID field.
                string SPID = null;
                // Cancels that are not new, or have no CallInfo, are just saved.
                if (cancel.IsNew
                    && cancel.CallInfo != null
                    )
                {
                    // Any stored SICK_CALL_CANCEL pointing to the same CallInfo counts as a
                    // duplicate.
                    Criterion criterion = new Criterion(SICK_CALL_CANCEL.sipCallInfo, new BaseObjectOperand(cancel.CallInfo));
                    Query query = new Query("AKUZ.SICK_CALL_CANCEL", criterion);
                    if (query.Run().Count > 0)
                        process.Abort("Отмена из скорой уже была сохранена другим пользователем. Закройте форму редактирования без сохранения.");

                    // Set only after the duplicate query found nothing.
                    SPID = cancel.CallInfo.CallInfoID.Value.ToString();
                }

                // The marker parameter makes the nested Save's Prepare go to the base handler.
                Process save = SaveProcess.Create(cancel);
                save.SetParameterValue(SICK_CALL_SAVE_PARAM, SICK_CALL_SAVE_PARAM);
                ProcessOutput result = save.Run();

                // The save result is merged before the event is raised.
                processOutput.Merge(result);
                // The success box added below does not depend on any outgoing message, since this
                // routine calls none.
                if (SPID != null)
                {
                    // The E12 event carries only the context; it has no data object or BranchID.
                    SPEventInfo spEventInfo = new SPEventInfo();
                    spEventInfo.Context = SPID;
                    spEventInfo.EventName = "E12";
                    this._stateDiagramHolder.Get<StateDiagramHolder>().RaiseEvent(spEventInfo, "APP03");

                    // This information box is added for every new cancel linked to CallInfo.
                    ClientMessageBoxInfo info = new ClientMessageBoxInfo();
                    info.Caption = "Сохранение";
                    info.Text = "Отмена успешно сохранена.";
                    info.Icon = MessageBoxIcon.Information;
                    Process showMessage = new Process("GenerateMessageBoxOnClient", info);
                    processOutput[showMessage] = showMessage;
                }
            }
        }

        #endregion

        #region Запись с вызовами

        /// <summary>
        /// Saves a call, adding related records to the same save. For an existing emergency call it
        /// may add a cancel of the original call and always adds an entry history insert when an
        /// accept link is set. For a new call from the emergency service it then raises events E5
        /// and E20 and sends an accept message.
        /// </summary>
        private void ProcessSickCallBase(SICK_CALL_BASE sickCall, Process process, ProcessOutput processOutput)
        {
            // Only Save is allowed here; the check runs before any fetch or lock.
            if (process.Name != "Save")
                process.Abort("Не верный вызов процесса сохранения для объекта SICK_CALL_BASE.");

            // An unchanged existing call is left as it is: nothing is saved, no event is raised
            // and no message is sent.
            if (!sickCall.IsNew && !sickCall.IsModified())
                return;

            // The head process is the outermost process in the chain, and the check below looks at
            // it.
            Process headProcess = process.GetHeadProcess();
            // A new call is accepted only when the head process is INTERACTIVE_SAVE or the head
            // object is itself a SICK_CALL_BASE. Existing calls are not subject to this check.
            if (sickCall.IsNew && headProcess.Name != "INTERACTIVE_SAVE" && !(headProcess.Object is SICK_CALL_BASE))
                process.Abort("Сохранение объекта SICK_CALL_BASE должно осуществляться через форму.");

            // The check above runs before the lock; everything from the duplicate query to the
            // outgoing message runs inside it.
            lock (SickCallBaseLock)
            {
                // Set only for a new emergency call with CallInfo, and then holds the CallInfo ID
                // used as the event context.
                string SPID = null;

                // Holds an optional save of an automatic cancel for the original call, added as a
                // child of the main save.
                Process cancel = null;
                SICK_CALL_EMERGENCY ssmp = null;

                // The main save is created first so that child processes can be attached to it
                // before it runs.
                Process save = SaveProcess.Create(sickCall);
                // The marker sends this Save, and the children added to it, through base.Prepare
                // when they re-enter this handler.
                save.SetParameterValue(SICK_CALL_SAVE_PARAM, SICK_CALL_SAVE_PARAM);

                // All the extra work below applies only to SICK_CALL_EMERGENCY; other call types
                // are just saved.
                if (sickCall is SICK_CALL_EMERGENCY)
                {
                    ssmp = (SICK_CALL_EMERGENCY)sickCall;
                    // New calls are checked for duplicates; existing calls are checked for an
                    // original call and the user assignment.
                    if (sickCall.IsNew && ssmp.CallInfo != null)
                    {
                        // Any stored SICK_CALL_EMERGENCY with the same CallInfo counts as a
                        // duplicate.
                        Criterion criterion = new Criterion(SICK_CALL_EMERGENCY.sipCallInfo, new BaseObjectOperand(ssmp.CallInfo));
                        Query query = new Query("AKUZ.SICK_CALL_EMERGENCY", criterion);
                        if (query.Run().Count > 0)
                            process.Abort("Данный вызов из скорой уже был сохранен другим пользователем. Закройте форму редактирования без сохранения.");

                        // Set only after the duplicate query found nothing, so events and the
                        // message follow only for a first save.
                        SPID = ssmp.CallInfo.CallInfoID.Value.ToString();
                    }
                    else if (!sickCall.IsNew)
                    {
                        // Loads the original call reached through CallInfo.InitialCallInfo, with
                        // its KT and existing cancel, plus this call's location and users.
                        ssmp.FetchAttributes = new PathsCollection
                        {
                            new Path(SICK_CALL_EMERGENCY.sipCallInfo, CALL_INFO.sipInitialCallInfo, CALL_INFO.silSickCallEmergency, SICK_CALL_EMERGENCY.siaKT),
                            new Path(SICK_CALL_EMERGENCY.sipCallInfo, CALL_INFO.sipInitialCallInfo, CALL_INFO.silSickCallEmergency, SICK_CALL_BASE.silSickCallCancel),
                            new Path(SICK_CALL_BASE.sichCallLocation),
                            new Path(SICK_CALL_BASE.sipUsers)
                        };
                        // Fetch(true) is used here, while the other fetches in this handler call
                        // Fetch().
                        ssmp.Fetch(true);

                        // Null when CallInfo has no initial CallInfo or that CallInfo has no
                        // emergency call.
                        SICK_CALL_EMERGENCY initialCall = (SICK_CALL_EMERGENCY)ssmp.GetAttribute(
                            new Path(SICK_CALL_EMERGENCY.sipCallInfo, CALL_INFO.sipInitialCallInfo, CALL_INFO.silSickCallEmergency));
                        // The original call has no cancel yet, so a cancel is built for it on
                        // its behalf. It is attached to this save, so both are stored
                        // together.
                        if (initialCall != null && initialCall.SickCallCancel == null)
                        {
                            // The new cancel copies KT from the original call and is stamped with
                            // the current server time.
                            SICK_CALL_CANCEL lastCancel = (SICK_CALL_CANCEL)BaseObject.GetInstance("AKUZ.SICK_CALL_CANCEL", true);
                            // The cancel points to the original call's counterpart in the cancel's
                            // own apartment.
                            lastCancel.SickCallBase = (SICK_CALL_BASE)initialCall.GetTheSame(lastCancel.Apartment);
                            lastCancel.KT.Value = initialCall.KT.Value;
                            lastCancel.Reason.Value = "Принят повторный вызов";
                            lastCancel.CancelPerson.Value = "Сервер приложения";
                            // The cancel's save is held in cancel and attached to the main save
                            // further down.
                            lastCancel.CancelDate.Value = LocalConfiguration.GetDateTime();
                            cancel = SaveProcess.Create(lastCancel);
                        }

                        // A call at location 2 with no users gets the current user, resolved in
                        // the call's apartment. The null-conditional yields null when there is no
                        // current user.
                        if (ssmp.CallLocation.Value == 2 && ssmp.Users == null)
                            ssmp.Users = LocalConfiguration.CurrentUser?.GetTheSame(ssmp.Apartment);
                    }

                    // An entry history is added only when the accept link field holds a value and
                    // the link resolves to an object.
                    if (ssmp.Fields[SICK_CALL_BASE.silSickCallAcceptLink].HasValue && ssmp.SickCallAcceptLink != null)
                    {
                        // These paths are added to the link's existing FetchAttributes instead of
                        // replacing them; they load what FillEntryHistory reads.
                        ssmp.SickCallAcceptLink.FetchAttributes.Add(new Path(ENTRY_BASE.siaEntryDate));
                        ssmp.SickCallAcceptLink.FetchAttributes.Add(new Path(BaseObject.SSDisplayName));
                        ssmp.SickCallAcceptLink.FetchAttributes.Add(new Path(BaseObject.SSObjectTypeID));
                        ssmp.SickCallAcceptLink.FetchAttributes.Add(new Path(ENTRY_BASE.sichEntryPlace));
                        ssmp.SickCallAcceptLink.FetchAttributes.Add(new Path(new StepAs("AKUZ.ENTRY_AMBULANCE"), ENTRY_AMBULANCE.sipAmbulanceEvent));
                        ssmp.SickCallAcceptLink.Fetch();

                        // The history record is created in the apartment of the accept link, the
                        // same one as the entry it describes.
                        var entryHistory = (ENTRY_HISTORY)ssmp.SickCallAcceptLink.Apartment.GetInstance("AKUZ.ENTRY_HISTORY", true);
                        // Fills the history from the accept link entry, with the numeric arguments
                        // passed exactly as given here.
                        RegistrationEntryHolder.FillEntryHistory(ssmp.SickCallAcceptLink, null, entryHistory, false,0,1);
                        // Added as a child of the main save, so it is inserted by the same run.
                        save.Add(KernelInsertProcess.Create(entryHistory));
                    }
                }

                // The automatic cancel also becomes a child, added after any entry history insert.
                if (cancel != null)
                    save.Add(cancel);

                // A single run stores the call and any child history insert and cancel.
                ProcessOutput result = save.Run();

                // Results of the whole save, children included, go into the caller's output.
                processOutput.Merge(result);

                // Reached only by a new emergency call with CallInfo that passed the duplicate
                // check.
                if (SPID != null)
                {
                    // E5 carries an AcceptInfo data object with the registrar login, and a
                    // BranchID taken from the parameter or else from the local branch.
                    SPEventInfo spEventInfo = new SPEventInfo();
                    spEventInfo.Context = SPID;
                    spEventInfo.EventName = "E5";
                    spEventInfo.DataObject = DataObject.GetNewInstance("AcceptInfo");
                    // Reads the first login of the current user's identity; a user with no logins
                    // would fail here.
                    spEventInfo.DataObject.SetString("Registrar", LocalConfiguration.CurrentUser.Identity.Logins[0].Login.Value);
                    // A non-null BranchID parameter is cast straight to Guid and overrides the
                    // local branch ID.
                    spEventInfo.BranchID = process.GetParameterValue("BranchID") != null ? (Guid)process.GetParameterValue("BranchID") : LocalConfiguration.Branch.LpuID.Value;
                    StateDiagramHolder stateDiag = this._stateDiagramHolder.Get<StateDiagramHolder>();
                    stateDiag.RaiseEvent(spEventInfo, "APP03");

                    // A second event, E20, with the same context and no data object, raised on the
                    // same holder right after E5.
                    spEventInfo = new SPEventInfo();
                    spEventInfo.Context = SPID;
                    spEventInfo.EventName = "E20";
                    stateDiag.RaiseEvent(spEventInfo, "APP03");

                    // FetchAttributes is replaced so that only the CallInfo SPID, OID and SOID are
                    // loaded for the message.
                    ssmp.FetchAttributes = new PathsCollection(new Path(SICK_CALL_EMERGENCY.sipCallInfo, CALL_INFO.siaSPID));
                    ssmp.FetchAttributes.Add(SICK_CALL_EMERGENCY.siaOID);
                    ssmp.FetchAttributes.Add(SICK_CALL_EMERGENCY.siaSOID);
                    ssmp.Fetch();

                    // The SPID field sent here is separate from the CallInfo ID used as the event
                    // context.
                    string spid = ssmp.CallInfo.SPID.Value;
                    string username = LocalConfiguration.CurrentUser.Identity.IdentityName.Value;
                    // True adds an information box; false adds an error box saying the call was
                    // saved but the message failed.
                    if (AcceptCallingProcess.Run(spid, username, ssmp, ssmp.OID.Value, ssmp.SOID.Value))
                    {
                        ClientMessageBoxInfo info = new ClientMessageBoxInfo();
                        info.Caption = "Сохранение";
                        info.Text = "Сообщение успешно отправлено в ССМП.";
                        info.Icon = MessageBoxIcon.Information;
                        Process showMessage = new Process("GenerateMessageBoxOnClient", info);
                        processOutput[showMessage] = showMessage;
                    }
                    else
                    {
                        ClientMessageBoxInfo info = new ClientMessageBoxInfo();
                        info.Caption = "Сохранение";
                        info.Text = "Вызов сохранен. Однако, при посылке сообщения в ССМП произошла ошибка. Свяжитесь с дежурным врачом ССМП.";
                        info.Icon = MessageBoxIcon.Error;
                        Process showMessage = new Process("GenerateMessageBoxOnClient", info);
                        processOutput[showMessage] = showMessage;
                    }
                }
            }
        }

        #endregion

        #region Members

        /// <summary>
        /// Resolved in Initialize and unwrapped to StateDiagramHolder when events E5, E6, E12 and
        /// E20 are raised.
        /// </summary>
        private ComponentInfo _stateDiagramHolder;

        /// <summary>
        /// One static lock per object kind: saves of the same kind run one at a time across all
        /// handler instances, while different kinds do not block each other.
        /// </summary>
        private static readonly object SickCallBaseLock = new object();
        private static readonly object CancelLock = new object();
        private static readonly object RejectLock = new object();
        private static readonly object ConfirmLock = new object();
        /// <summary>
        /// Resolved in Initialize; Prepare and PostExecute use it for the Running check and
        /// UpdateSickCallStatus.
        /// </summary>
        private ComponentInfo _erWebServiceManager;

        /// <summary>
        /// Put on each nested Save as both name and value; Prepare only tests whether the parameter
        /// exists.
        /// </summary>
        private const string SICK_CALL_SAVE_PARAM = "SICK_CALL_SAVE_PARAM";

        #endregion
    }
}
