/*
 * Routes named processes of an emergency-call exchange either to a state diagram holder component
 * or to SelnovioService. Initialize must run first, because it stores the holder's component info,
 * which the event routes read. RaiseServerEvent, RecipientConnect, RecipientDisconnect and
 * GetNextCalling raise events through the holder, using an event info built in Prepare.
 * GetNextCalling also waits for the reply, reads a call id from it and turns the matching
 * CALL_INFO row into an EmergencyCalling. The accept, reject, confirm and hospitalization routes
 * call SelnovioService and report true or false in processOutput, plus an Error entry on failure.
 * Except for one hospitalization branch, they log each send as a send-info record.
 */
using System;
using System.Collections.Generic;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using VCLib.SDProcessing.Infos;
using AKUZ.Entities;
using AKUZ.Messaging;
using AKUZ.Server.Services.Emergency;

namespace AKUZ.Server
{
    //SD
    class AmbulanceInteractionHandler : BaseHandler
    {
        #region Свойства и поля класса

        /// <summary>
        /// Component info for the state diagram holder, resolved once in Initialize. The holder
        /// itself is fetched from it on every event call, and each call checks that its component
        /// is running.
        /// </summary>
        private ComponentInfo _stateDiagramHolder;

        #endregion
        #region Переопределенные методы

        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            // Only the component info is looked up here; the holder's running state is checked on
            // each call instead.
            _stateDiagramHolder = info.Provider.GetComponentInfo(StateDiagramHolder.Key);
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> processKeys = base.GetProcessKeys();
            // Strings such as "AcceptCallingProcessName" are the literal process names matched in
            // Prepare, suffix included.
            processKeys.Add(new ProcessKey("RaiseServerEvent", null));
            processKeys.Add(new ProcessKey("RecipientConnect", null));
            processKeys.Add(new ProcessKey("RecipientDisconnect", null));
            processKeys.Add(new ProcessKey("GetNextCalling", null));
            processKeys.Add(new ProcessKey("AcceptCallingProcessName", null));
            processKeys.Add(new ProcessKey("RejectCallingProcessName", null));
            processKeys.Add(new ProcessKey("ConfirmCallingProcessName", null));
            processKeys.Add(new ProcessKey("ResultHospitalizationProcessName", null));
            return processKeys;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // A fresh event info is built for every process. Only the four event routes receive
            // it; the other routes ignore it.
            SPEventInfo eventInfo = new SPEventInfo();
            USERS user = PriteTra.Common.Holders.ParametersHolder.GetCurrentUserSt() as USERS;
            // BranchID comes from the current user's branch; with no user it keeps the SPEventInfo
            // default.
            if (user != null) { eventInfo.BranchID = user.Branch.LpuID.Value; }
            
            // Context is chosen in this order: a Context parameter that is a string, otherwise the
            // current user's id as text. With neither, it stays unset.
            string context = process.GetParameter("Context") as string;
            if (context != null)
                eventInfo.Context = context;
            else if (user != null)
                eventInfo.Context = user.UserID.Value.ToString();

            switch (process.Name)
            {
                case "RecipientConnect":
                    RecipientConnect(process, processOutput, eventInfo);
                    break;
                case "RecipientDisconnect":
                    RecipientDisconnect(process, processOutput, eventInfo);
                    break;
                case "GetNextCalling":
                    GetNextCalling(process, processOutput, eventInfo);
                    break;
                case "RaiseServerEvent":
                    RaiseServerEvent(process, processOutput, eventInfo);
                    break;
                case "AcceptCallingProcessName":
                    AcceptCalling(process, processOutput);
                    break;
                case "RejectCallingProcessName":
                    RejectCalling(process, processOutput);
                    break;
                case "ConfirmCallingProcessName":
                    ConfirmCalling(process, processOutput);
                    break;
                case "ResultHospitalizationProcessName":
                    ResultHospitalization(process, processOutput);
                    break;
                // Names not listed above go to the base handler.
                default:
                    base.Prepare(process, processOutput);
                    break;
            }
        }

        private void RaiseServerEvent(Process process, ProcessOutput processOutput, IEventInfo eventInfo)
        {
            StateDiagramHolder diagram = _stateDiagramHolder.Get<StateDiagramHolder>();
            // Throws unless the holder's component is Running; every event route repeats this
            // check.
            if (diagram.CI.State != ExecutionState.Running) { throw new Exception("Холдер диаграммы состояний не стартован."); }

            // Both the application code and the event name come from the process, so this route
            // raises whatever event the caller names.
            string appCode = (string)process.GetParameterValue("AppCode");
            eventInfo.EventName = (string)process.GetParameterValue("EventName");
            diagram.RaiseEvent(eventInfo, appCode);
        }

        private void RecipientConnect(Process process, ProcessOutput processOutput, IEventInfo eventInfo)
        {
            StateDiagramHolder diagram = _stateDiagramHolder.Get<StateDiagramHolder>();
            if (diagram.CI.State != ExecutionState.Running) { throw new Exception("Холдер диаграммы состояний не стартован."); }
            // Connect and disconnect differ only in their fixed event name; both target
            // application code "APP03".
            eventInfo.EventName = "E140";
            diagram.RaiseEvent(eventInfo, "APP03");
        }

        private void RecipientDisconnect(Process process, ProcessOutput processOutput, IEventInfo eventInfo)
        {
            StateDiagramHolder diagram = _stateDiagramHolder.Get<StateDiagramHolder>();
            if (diagram.CI.State != ExecutionState.Running) { throw new Exception("Холдер диаграммы состояний не стартован."); }
            eventInfo.EventName = "E141";
            diagram.RaiseEvent(eventInfo, "APP03");
        }

        private void GetNextCalling(Process process, ProcessOutput processOutput, IEventInfo eventInfo)
        {
            StateDiagramHolder diagram = _stateDiagramHolder.Get<StateDiagramHolder>();
            if (diagram.CI.State != ExecutionState.Running) { throw new Exception("Холдер диаграммы состояний не стартован."); }
            eventInfo.EventName = "E142";
            string context = null;
            // TimeSpan.FromMilliseconds(-1) is the value .NET uses for an infinite timeout. When
            // the synchronous raise returns false, or no data object comes back, context stays
            // null.
            if (diagram.RaiseEventSync(eventInfo, TimeSpan.FromMilliseconds(-1), "APP03") && eventInfo.DataObject != null) {
                object tmp;
                // An "ID" entry is preferred and cast to string, so it must hold a string. Without
                // it, the "Context" string is read instead.
                if (eventInfo.DataObject.TryGetValue("ID", out tmp)) {
                    context = (string)tmp;
                }
                else {
                    context = eventInfo.DataObject.GetString("Context");
                }
            }

            // The result is null when no call is found, and that null becomes the process output.
            EmergencyCalling callingnew = AmbulanceInteractionHandler.MakeEmergencyCalling(context);
            processOutput[process] = callingnew;
        }

        /// <summary>
        /// Создать сообщение о вызове из объекта CALL_INFO
        /// </summary>
        private static EmergencyCalling MakeEmergencyCalling(string context)
        {
            Guid uid;
            // When the check on context fails, nothing is queried and the method returns null.
            if (U.GuidTryParse(context, out uid)) {
                Query query = new Query("AKUZ.CALL_INFO");
                // One row is enough. The query also follows InitialCallInfo to fetch the original
                // call's data and sick call, which the cancel branch reads.
                query.Top = 1;
                query.Condition = new Criterion(CALL_INFO.siaCallInfoID, new ConstOperand(uid));
                query.ReturnAttributes.Add(CALL_INFO.sichCallType);
                query.ReturnAttributes.Add(CALL_INFO.siaData);
                query.ReturnAttributes.Add(CALL_INFO.siaNumber);
                query.ReturnAttributes.Add(CALL_INFO.silSickCallEmergency);

                query.ReturnAttributes.Add(new Path(new ILexem[] { CALL_INFO.sipInitialCallInfo, CALL_INFO.siaData }));
                query.ReturnAttributes.Add(new Path(new ILexem[] { CALL_INFO.sipInitialCallInfo, CALL_INFO.silSickCallEmergency }));

                QueryResult qr = query.Run();
                if (qr.Count > 0) {
                    CALL_INFO call_Info = (CALL_INFO)qr[0];
                    EmergencyCalling calling = null;
                    CallInfoRequest request;
                    // A call type of 4 is handled as a cancel. It must point at its initial call,
                    // whose data supplies the patient and address fields below.
                    if (call_Info.CallType.Value == 4) {
                        if (call_Info.InitialCallInfo == null) {
                            throw new Exception("Для отменяемого вызова не указан первичный вызов.");
                        }

                        calling = new EmergencyCalling(call_Info.CallInfoID.Value, 0);
                        calling.CallType = CallType.Cancel;
                        if (call_Info.InitialCallInfo.SickCallEmergency != null) {
                            calling.SickCallEmergency = call_Info.InitialCallInfo.SickCallEmergency.SickCallBaseID.Value;
                        }

                        // A cancel with no data of its own is treated as a server-side cancel
                        // caused by a repeat call. The SendTime set here is kept as the
                        // cancellation time.
                        if (!call_Info.Data.IsNull) {
                            CancelInfoRequest cancelRequest = (CancelInfoRequest)SelnovioService.Deserialize(typeof(CancelInfoRequest), call_Info.Data.Value);
                            calling.CancelPerson = cancelRequest.CancelPerson;
                            calling.CancelReason = cancelRequest.CancelReason;
                            // Each time prefers the nullable field ending in 2 and otherwise
                            // converts the older value; CallTime and ShiftTime below follow the
                            // same rule.
                            calling.SendTime = cancelRequest.SendTime2.HasValue
                                ? cancelRequest.SendTime2.Value
                                : Calling.ConvertToDate(cancelRequest.SendTime);
                        }
                        else {
                            calling.CancelPerson = "Сервер приложения";
                            calling.CancelReason = "Принят повторный вызов";
                            calling.SendTime = LocalConfiguration.GetDateTime();
                        }

                        // The cancel's own data, if any, supplies only the cancel fields;
                        // everything else is read from the initial call's data.
                        request = (CallInfoRequest)SelnovioService.Deserialize(typeof(CallInfoRequest), call_Info.InitialCallInfo.Data.Value);
                    }
                    else {
                        request = (CallInfoRequest)SelnovioService.Deserialize(typeof(CallInfoRequest), call_Info.Data.Value);
                        calling = new EmergencyCalling(call_Info.CallInfoID.Value, 10);
                        // A call without an initial call is treated as a first call; one with an
                        // initial call is treated as a repeat.
                        if (call_Info.InitialCallInfo == null) {
                            calling.CallType = CallType.Calling;
                        }
                        else {
                            calling.CallType = CallType.ReCalling;
                        }
                    }
                    calling.SelnovioNumber = call_Info.Number.Value;
                    // For a cancel, SendTime was already set above, from the cancel data or the
                    // current time, and is not overwritten with the initial call's send time.
                    if (calling.CallType != CallType.Cancel) {
                        calling.SendTime = request.SendTime2.HasValue
                            ? request.SendTime2.Value
                            : Calling.ConvertToDate(request.SendTime);
                    }
                    calling.CallTime = request.CallTime2.HasValue
                        ? request.CallTime2.Value
                        : Calling.ConvertToDate(request.CallTime);
                    calling.SPID = request.SPID;
                    calling.KT = request.KT;
                    calling.PassPerson = request.PassPerson;
                    // Street codes are right-padded with zeros to 17 characters, so "12345"
                    // becomes "12345000000000000". Longer codes stay unchanged, and a null
                    // StreetCode throws here.
                    calling.StreetCode = request.StreetCode.PadRight(17, '0');
                    calling.District = request.District;
                    calling.House = request.House;
                    calling.Block = request.Block;
                    calling.Flat = request.Flat;
                    calling.LastName = request.LastName;
                    calling.FirstName = request.FirstName;
                    calling.FatherName = request.FatherName;
                    calling.AgeText = request.AgeText;
                    calling.Age = request.Age;
                    // When no age text is sent but a birthday is, both the age text and the age
                    // are recomputed from the birthday's date, replacing the Age copied above.
                    // With neither, the empty age text is kept.
                    if (String.IsNullOrEmpty(request.AgeText)) {
                        if (request.Birthday2.HasValue) {
                            string ageText;
                            int age;
                            SICK_CALL_BASE.GetAges(request.Birthday2.Value.Date, out ageText, out age);
                            calling.AgeText = ageText;
                            calling.Age = age;
                        }
                    }
                    calling.Sex = request.Sex;
                    calling.Reason = request.Reason;
                    calling.AdditionalText = request.AdditionalText;
                    // A CallSign above 2 is moved into CallLocation and CallSign becomes 1: 5
                    // gives CallSign 1 and CallLocation 5, while 2 gives CallSign 2 and
                    // CallLocation 1.
                    calling.CallSign = request.CallSign > 2 ? 1 : request.CallSign;
                    calling.CallLocation = request.CallSign > 2 ? request.CallSign : 1;
                    calling.ShiftTime = request.ShiftTime2.HasValue
                        ? request.ShiftTime2.Value
                        : Calling.ConvertToDate(request.ShiftTime);
                    calling.Phone = request.Phone;
                    calling.OID = request.OID;
                    calling.SOID = request.SOID;
                    return calling;
                }
            }
            // Reached when the context check fails or no CALL_INFO row matches.
            return null;
        }

        private static void AcceptCalling(Process process, ProcessOutput processOutput)
        {
            string spid = (string)process.GetParameterValue("SPID");
            string registrar = (string)process.GetParameterValue("Registrar");
            SICK_CALL_EMERGENCY sickCall = (SICK_CALL_EMERGENCY)process.GetParameterValue("SickCall");
            string oid = (string)process.GetParameterValue("oid");
            string soid = (string)process.GetParameterValue("soid");
            // A sick call that is still new is handed to process.Abort with an error message.
            if (sickCall.IsNew) {
                process.Abort("Не корректный вызов процесса.");
            }
            // The send-info record is created, and the sick call and current user are taken
            // through GetTheSame into the record's Apartment before being assigned. Unlike
            // RejectCalling, this route does not handle a null current user.
            SICK_CALL_SEND_INFO info = (SICK_CALL_SEND_INFO)BaseObject.GetInstance("AKUZ.SICK_CALL_SEND_INFO", true);
            info.SickCallEmergency = sickCall.GetTheSame<SICK_CALL_EMERGENCY>(info.Apartment);
            info.SendTime.Value = LocalConfiguration.GetDateTime();
            info.Users = LocalConfiguration.CurrentUser.GetTheSame<USERS>(info.Apartment);
            string errorMsg;
            // Success requires both a true return and a null error message. Otherwise the output
            // is false and the message is stored under "Error" as well as in the record.
            if (SelnovioService.AcceptCalling(spid, registrar, out errorMsg, oid, soid) && errorMsg == null) {
                info.SendStatus.Value = true;
                processOutput[process] = true;
            }
            else {
                info.SendStatus.Value = false;
                info.ErrorMessage.Value = errorMsg;
                processOutput[process] = false;
                processOutput["Error"] = errorMsg;
            }
            // Save failures are swallowed, so the reported outcome stands even if the log record
            // is not stored.
            try {
                info.Save();
            }
            catch {}
        }

        private static void RejectCalling(Process process, ProcessOutput processOutput)
        {
            SICK_CALL_REJECT reject = (SICK_CALL_REJECT)process.GetParameterValue("Reject");
            // A reject record that is still new goes to process.Abort, as in AcceptCalling.
            if (reject.IsNew) {
                process.Abort("Не корректный вызов процесса.");
            }
            string spid = (string)process.GetParameterValue("SPID");
            string rejectPerson = (string)process.GetParameterValue("RejectPerson");
            string rejectReason = (string)process.GetParameterValue("RejectReason");
            string oid = (string)process.GetParameterValue("oid");
            string soid = (string)process.GetParameterValue("soid");
            SICK_CALL_SEND_INFO info = (SICK_CALL_SEND_INFO)BaseObject.GetInstance("AKUZ.SICK_CALL_SEND_INFO", true);
            info.SickCallReject = reject.GetTheSame<SICK_CALL_REJECT>(info.Apartment);
            info.SendTime.Value = LocalConfiguration.GetDateTime();
            USERS user = LocalConfiguration.CurrentUser;
            // A missing current user leaves Users null rather than calling GetTheSame on null.
            info.Users = user != null ? user.GetTheSame<USERS>(info.Apartment) : null;
            string errorMsg;
            // Uses the same success rule as AcceptCalling: a true return with a null message,
            // otherwise false plus an "Error" entry.
            if (SelnovioService.RejectCalling(spid, rejectPerson, rejectReason, out errorMsg, oid, soid) && errorMsg == null) {
                info.SendStatus.Value = true;
                processOutput[process] = true;
            }
            else {
                info.SendStatus.Value = false;
                info.ErrorMessage.Value = errorMsg;
                processOutput[process] = false;
                processOutput["Error"] = errorMsg;
            }
            try {
                info.Save();
            }
            catch {}
        }

        private static void ConfirmCalling(Process process, ProcessOutput processOutput)
        {
            string spid = (string)process.GetParameterValue("SPID");
            string registrar = (string)process.GetParameterValue("Registrar");
            SICK_CALL_CONFIRM confirm = (SICK_CALL_CONFIRM)process.GetParameterValue("Confirm");
            string oid = (string)process.GetParameterValue("oid");
            string soid = (string)process.GetParameterValue("soid");
            if (confirm.IsNew) {
                process.Abort("Не корректный вызов процесса.");
            }
            SICK_CALL_SEND_INFO info = (SICK_CALL_SEND_INFO)BaseObject.GetInstance("AKUZ.SICK_CALL_SEND_INFO", true);
            info.SickCallConfirm = confirm.GetTheSame<SICK_CALL_CONFIRM>(info.Apartment);
            info.SendTime.Value = LocalConfiguration.GetDateTime();
            info.Users = LocalConfiguration.CurrentUser.GetTheSame<USERS>(info.Apartment);
            string errorMsg;
            // Follows the AcceptCalling pattern with a confirm record; the save at the end again
            // ignores errors.
            if (SelnovioService.ConfirmCalling(spid, registrar, out errorMsg, oid, soid) && errorMsg == null) {
                info.SendStatus.Value = true;
                processOutput[process] = true;
            }
            else {
                info.SendStatus.Value = false;
                info.ErrorMessage.Value = errorMsg;
                processOutput[process] = false;
                processOutput["Error"] = errorMsg;
            }
            try {
                info.Save();
            }
            catch {}
        }

        private static void ResultHospitalization(Process process, ProcessOutput processOutput)
        {
            // SPID is unboxed to a Guid here, whereas the other routes read it as a string.
            Guid spid = (Guid)process.GetParameterValue("SPID");
            string sendAcceptPost = (string)process.GetParameterValue("SendAcceptPost");
            string registrar = (string)process.GetParameterValue("Registrar");
            BaseObject action = (BaseObject)process.GetParameterValue("Action");

            string errorMsg;
            // An empty SendAcceptPost sends the given action and logs it. A non-empty one sends a
            // new NOTIFICATION_ABOUT_HOSPITAL instance instead and writes no log record.
            if (String.IsNullOrEmpty(sendAcceptPost))
            {
                NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO info = (NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO)BaseObject.GetInstance("AKUZ.NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO", true);
                // The action type is told apart by its entity name. Any other action is cast to
                // NOTIFICATION_END_HOSPITALIZATION, and that cast throws if the action is neither
                // type.
                if (action.Description.Name == "AKUZ.NOTIFICATION_RESULT_HOSPITALISATION")
                {
                    info.NotificationResultHospitalisation = (NOTIFICATION_RESULT_HOSPITALISATION)action.Clone();
                }
                else
                {
                    info.NotificationEndHospitalization = (NOTIFICATION_END_HOSPITALIZATION)action.Clone();
                }
                info.SendDateTime.Value = LocalConfiguration.GetDateTime();
                info.Users = LocalConfiguration.CurrentUser.GetTheSame<USERS>(info.Apartment);

                if (SelnovioService.SendHospitalizationNotification(action, spid, registrar, out errorMsg) && errorMsg == null)
                {
                    info.SendStatus.Value = true;
                    processOutput[process] = true;
                }
                else
                {
                    info.SendStatus.Value = false;
                    info.ErrorMessage.Value = errorMsg;
                    processOutput[process] = false;
                    processOutput["Error"] = errorMsg;
                }
                // Unlike the calling routes, this save is not wrapped in a try, so a save failure
                // propagates after the output has been set.
                info.Save();
            }
            else
            {
                // SendAcceptPost is passed in the position where the other branch passes the
                // registrar.
                if (SelnovioService.SendHospitalizationNotification(BaseObject.GetInstance("AKUZ.NOTIFICATION_ABOUT_HOSPITAL", true), spid, sendAcceptPost, out errorMsg) && errorMsg == null)
                {
                    processOutput[process] = true;
                }
                else
                {
                    processOutput[process] = false;
                    processOutput["Error"] = errorMsg;
                }
            }
        }

        #endregion

    }

}
