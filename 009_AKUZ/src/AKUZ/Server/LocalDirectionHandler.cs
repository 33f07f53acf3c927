/*
 * Connects local referral ("direction") objects to a remote medical organisation (MO). Each
 * process name is dispatched to a handler, and each handler packs its request into a DataObject.
 * The request goes either through the RemoteLpuProcessHolder component or, when a parameter asks
 * for it, through a named PFS_ process. The reply is mapped back onto entity objects or into an
 * "error" output. Initialize must run before any handler, because every handler reads the holder
 * component it resolves. GetDictionaries fills a direction from the patient's ambulance card and
 * the remote reference lists; RecordLocalDirection sends that filled direction, reports failures
 * per ticket and links a successful reply to the originating route or referral.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Metadata;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using VCLib.Common;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
    /// <summary>
    /// Keeps no per-call state: the only field is the holder component set in Initialize, so
    /// concurrent processes share nothing else in this class.
    /// </summary>
    internal class LocalDirectionHandler : BaseHandler
    {
        /// <summary>
        /// Component info for the remote LPU process holder. Every handler calls
        /// Get&lt;RemoteLpuProcessHolder&gt;() on it, so it stays null, and a handler would throw,
        /// until Initialize has run.
        /// </summary>
        private ComponentInfo _remoteLpuProcessHolder;

        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            // The holder is looked up by its Key through the provider of the component info this
            // handler is initialised with.
            _remoteLpuProcessHolder = info.Provider.GetComponentInfo(RemoteLpuProcessHolder.Key);
        }

        public override System.Collections.Generic.List<ProcessKey> GetProcessKeys()
        {
            // Starts from the base list so that inherited keys stay registered. The second
            // argument pairs each name with the entity type that Prepare casts process.Object to,
            // e.g. GetLocalDirections with AKUZ.LOCAL_DIRECTIONS. GetSingleRemoteDirection
            // receives a Guid and is paired with null.
            var result = base.GetProcessKeys();
            //ProcessKey для получения списка удаленных направлений
            result.Add(new ProcessKey("GetLocalDirections", "AKUZ.LOCAL_DIRECTIONS"));
            //ProcessKey для удаления Удаленного(удаленного) направления
            result.Add(new ProcessKey("DeleteLocalDirection", "AKUZ.LOCAL_REMOTE_DIRECTION"));
            // ProcessKey для получения справочников для создания направлений
            result.Add(new ProcessKey("GetDictionaries", "AKUZ.LOCAL_REMOTE_DIRECTION"));
            //ProcessKey для записи направления в удаленную МО
            result.Add(new ProcessKey("RecordLocalDirection", "AKUZ.LOCAL_REMOTE_DIRECTION"));
            //ProcessKey для получения удаленного направления по идентификатор
            result.Add(new ProcessKey("GetSingleRemoteDirection", null));
            // These four names are registered, but Prepare has no branch for them, so this class's
            // Prepare writes no output for a process with one of these names.
            result.Add(new ProcessKey("ReturnTeleconsultationResult", null));
            result.Add(new ProcessKey("RequestAdditionalInfo", null));
            result.Add(new ProcessKey("SendInfoUpdate", null));
            result.Add(new ProcessKey("RefuseTeleconsultationPerforming", null));
            return result;
        }

        /// <summary>
        /// Dispatches on process.Name by exact, case-sensitive comparison and casts process.Object
        /// to the type each handler expects. A wrong object type raises InvalidCastException before
        /// the handler starts. Names that match no branch fall through with no output.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (process.Name == "GetLocalDirections")
            {
                GetLocalDirections(process, processOutput, (LOCAL_DIRECTIONS)process.Object);
            }
            else if (process.Name == "GetSingleRemoteDirection")
            {
                GetSingleRemoteDirection(process, processOutput, (Guid)process.Object);
            }
            else if (process.Name == "DeleteLocalDirection")
            {
                DeleteLocalDirection(process, processOutput, (LOCAL_REMOTE_DIRECTION)process.Object);
            }
            else if (process.Name == "GetDictionaries")
            {
                GetDictionaries(process, processOutput, (LOCAL_REMOTE_DIRECTION)process.Object);
            }
            else if (process.Name == "RecordLocalDirection")
            {
                RecordLocalDirection(process, processOutput, (LOCAL_REMOTE_DIRECTION)process.Object);
            }
        }

        /// <summary>
        /// Windows-1251 (Cyrillic) code page. The serialized LIS document is turned into bytes with
        /// it before Base64 encoding, so changing it changes the bytes the receiver decodes from
        /// RouteData.
        /// </summary>
        internal static Encoding DefaultEncoding = Encoding.GetEncoding(1251);

        /// <summary>
        /// Builds a "RemoteRecord" request from a filled direction and its entries. It sends the
        /// request through PFS_Appoint when an "oid" parameter is present, or through the holder's
        /// ProcessQuery otherwise. On a transport-level error only "error" is written. Otherwise
        /// lrd goes out under the process key together with "IsOk", and failures are recorded on
        /// the matching entries.
        /// </summary>
        private void RecordLocalDirection(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput, LOCAL_REMOTE_DIRECTION lrd)
        {
            RemoteLpuProcessHolder rlph = _remoteLpuProcessHolder.Get<RemoteLpuProcessHolder>();
            string lpuCode = lrd.LocalDirections.LpuCode.Value;
            string branchCode = lrd.LocalDirections.BranchCode.Value;
            // Both codes select the remote MO and branch. Without them the method sets only
            // "error" and returns, without aborting the process and without putting lrd in the
            // output.
            if(string.IsNullOrEmpty(lpuCode) || string.IsNullOrEmpty(branchCode))
            {
                processOutput["error"] = "Не указан код МО и филиала";
                return;
            }


            // The keys are sent exactly as written, so they must keep their spelling, e.g.
            // "Perpose" and "RemoteEntrys"; the latter is also read back from the reply below.
            DataObject dObject = DataObject.GetNewInstance("RemoteRecord");
            dObject.SetString("lpu_code", lpuCode);
            dObject.SetString("branch_code", branchCode);
            dObject.SetDateTime("DirectionDate", lrd.Date.Value);
            dObject.SetInt("Perpose", lrd.PerposeCode.Value);
            dObject.SetInt("Director", lrd.DirectorCode.Value);
            dObject.SetInt("DocType", lrd.DocCode.Value);
            // Employment is the only top-level numeric field guarded against null here; the other
            // numeric values are read and sent without a check.
            if (!lrd.EmploymentCode.IsNull)
                dObject.SetInt("Employment", lrd.EmploymentCode.Value);
            dObject.SetInt("Sex", lrd.SexCode.Value);
            dObject.SetDateTime("Birthday", lrd.Birthday.Value);
            dObject.SetString("SmoCode", lrd.SMOCode.Value);
            dObject.SetString("SMO", lrd.SMO.Value);
            dObject.SetString("DirectionDoctor", lrd.DirectionDoctor.Value);
            dObject.SetString("DirectionDoctorCode", lrd.DirectionDoctorCode.Value);
            dObject.SetString("LastName", lrd.LastName.Value);
            dObject.SetString("FirstName", lrd.FirstName.Value);
            // A null patronymic or phone is replaced by string.Empty, so these keys are always
            // present in the request.
            dObject.SetString("FatherName", lrd.FatherName.Value ?? string.Empty);
            dObject.SetString("PhoneNumber", lrd.PhoneNumber.Value ?? string.Empty);
            dObject.SetString("Snils", lrd.Snils.Value);
            dObject.SetString("Patient", lrd.Patient.Value);
            dObject.SetString("Mkb", lrd.Mkb.Value);
            dObject.SetString("Diagnosis", lrd.Diagnosis.Value);
            // When DocCode equals 99, the document series and number are left out of the request
            // entirely rather than sent empty.
            if (lrd.DocCode.Value != 99)
            {
                dObject.SetString("DocSeries", lrd.DocSeries.Value);
                dObject.SetString("DocNumber", lrd.DocNumber.Value);
            }
            dObject.SetString("PolicySeries", lrd.PolicySeries.Value);
            dObject.SetString("PolicyNumber", lrd.PolicyNumber.Value);
            dObject.SetString("SocialStatus", lrd.SocialStatusCode.Value);
            dObject.SetString("WorkPlace", lrd.WorkPlace.Value ?? string.Empty);
            // City code is read with no null check on PatientAddress or City. PoliticalDistrict
            // and Street are checked below, so only those two may be missing.
            dObject.SetString("City", lrd.PatientAddress.City.Code.Value);
            if (lrd.PatientAddress.PoliticalDistrict != null && !lrd.PatientAddress.PoliticalDistrict.Code.IsNull)
                dObject.SetInt("PoliticalDistrict", lrd.PatientAddress.PoliticalDistrict.Code.Value);

            // A street may be known by code, by name or by both; each is sent only when non-empty,
            // so a street with only a name still goes out as StreetName.
            if (lrd.PatientAddress.Street != null)
            {
                if (!lrd.PatientAddress.Street.Code.IsEmpty)
                    dObject.SetString("Street", lrd.PatientAddress.Street.Code.Value);
                if (!lrd.PatientAddress.Street.Name.IsEmpty)
                    dObject.SetString("StreetName", lrd.PatientAddress.Street.Name.Value);
            }

            dObject.SetString("House", lrd.PatientAddress.House.Value);
            dObject.SetString("Block", lrd.PatientAddress.Block.Value);
            dObject.SetString("Flat", lrd.PatientAddress.Flat.Value);
            dObject.SetInt("Location", lrd.PatientAddress.Location.Value);
            dObject.SetInt("EntryPlace", lrd.EntryPlace.Value);

            // Adds one "AKUZ.REMOTE_ENTRY" child per local entry. The Ticket guid set on it is the
            // key that the reply's per-entry statuses are later matched back on.
            var remoteEntries = dObject.SetList("RemoteEntrys");
            foreach (LOCAL_REMOTE_ENTRY lre in lrd.LocalRemoteEntrys)
            {
                var rEntry = remoteEntries.Add("AKUZ.REMOTE_ENTRY");
                rEntry.SetString("ServiceCode", lre.ServiceCode.Value);
                rEntry.SetString("SpecServiceName", lre.SpecServiceName.Value);
                rEntry.SetInt("RegType", lre.RegType.Value);
                rEntry.SetGuid("Ticket", lre.TicketID.Value);
                // The resource is optional and is sent only when ResourceID has a value.
                if (!lre.ResourceID.IsNull)
                {
                    rEntry.SetInt("Resource", lre.ResourceID.Value);
                }

                // Waiting-list fields are sent only when WaitingListInfo is set. Inside this block
                // only TimeFrom and TimeTo are optional; the rest are read and sent
                // unconditionally.
                if (!lre.WaitingListInfo.IsNull)
                {
                    rEntry.SetString("WaitingListID", lre.WaitingListInfo.Value);
                    rEntry.SetDateTime("DateFrom", lre.DateFrom.Value);
                    rEntry.SetDateTime("DateTo", lre.DateTo.Value);
                    if (!lre.TimeFrom.IsNull)
                        rEntry.SetDateTime("TimeFrom", lre.TimeFrom.Value);

                    if (!lre.TimeTo.IsNull)
                        rEntry.SetDateTime("TimeTo", lre.TimeTo.Value);

                    rEntry.SetString("Email", lre.Email.Value);
                    rEntry.SetString("Complaint", lre.Complaint.Value);
                    rEntry.SetString("Phone", lre.Phone.Value);
                    rEntry.SetInt("EntryPlace", lre.EntryPlace.Value);
                    rEntry.SetInt("Status", lre.Status.Value);
                    rEntry.SetBool("EnableAutoRec", lre.EnableAutoRec.Value);
                    rEntry.SetInt("PreferredWeek", lre.PreferredWeek.Value);
                    rEntry.SetInt("Number", lre.Number.Value);
                    rEntry.SetInt("NotificationType", lre.NotificationType.Value);
                }

                //грузим протокол routetodiagnostic для LIS
                if (lre.RegType.Value == 1 && lrd.Referral != null)
                {
                    // Finds the first ROUTE_TO_DIAGNOSTICS record whose research code equals this
                    // entry's service code. Records of other types give null from the 'as' cast
                    // and are skipped. With no match, no LIS data is attached to this entry.
                    ROUTE_TO_DIAGNOSTICS routeToDiagnostics = null;
                    foreach (var rr in lrd.Referral.RouteRecords)
                    {
                        var route = rr as ROUTE_TO_DIAGNOSTICS;
                        if (route != null && route.Research.Code.Value == lre.ServiceCode.Value)
                        {
                            routeToDiagnostics = route;
                            break;
                        }
                    }

                    if (routeToDiagnostics != null)
                    {
                        // The matching route is turned into a clinical document, serialized to a
                        // string, encoded in Windows-1251 and Base64-encoded into RouteData.
                        // ReplyTo follows route → ambulance event → card → card LPU → EHR id, so
                        // that whole chain must be populated.
                        var message = HL7v3IEMK.GetSerializationToString(MessageObjects.XCDA_FactoryClinicalDocument.GetRealClinicalDocumentForLIS(routeToDiagnostics));
                        rEntry.SetInt("DataType", 0);
                        rEntry.SetString("RouteNumber", routeToDiagnostics.Number.Value.ToString());
                        rEntry.SetString("RouteData", Convert.ToBase64String(DefaultEncoding.GetBytes(message)));
                        rEntry.SetString("ReplyTo", routeToDiagnostics.AmbulanceEvent.AmbulanceCard.CardLpu.EhrRusMdr308.IdEHR.Value.ToString());
                    }
                }
            }

            // The 'as string' cast means a non-string "oid" is treated as absent. In that case the
            // single ProcessQuery path is used instead of the session-plus-appointment path.
            string oid = process.GetParameterValue("oid") as string;
            DataObject result;
            if (oid != null)
            {
                // A session is created first from the same request. An "error"-named reply stops
                // here, with Description and FullDescription joined by a newline.
                var session = rlph.GetCreateSession(lpuCode, dObject);

                if (session.Name == "error")
                {
                    processOutput["error"] = session.GetString("Description", true) + Environment.NewLine + session.GetString("FullDescription", true);
                    return;
                }

                // PFS_Appoint receives the serialized request, the session guid and the patient
                // fields. "id" is the ticket of the first entry only, so LocalRemoteEntrys needs
                // at least one element or the index access throws.
                var p = new VCLib.Common.Process(
                        "PFS_Appoint",
                        DataObject.Serialize(dObject));
                p.SetParameterValue("session", session.GetGuid("session"));
                p.SetParameterValue("id", ((LOCAL_REMOTE_ENTRY)lrd.LocalRemoteEntrys[0]).TicketID.Value);
                p.SetParameterValue("oidDepartment", oid);
                p.SetParameterValue("doctorName", process.GetParameterValue<string>("doctorName"));
                p.SetParameterValue("doctorSnils", process.GetParameterValue<string>("doctorSnils"));
                p.SetParameterValue("lastName", lrd.LastName.Value);
                p.SetParameterValue("firstName", lrd.FirstName.Value);
                p.SetParameterValue("patronymicName", lrd.FatherName.Value ?? string.Empty);
                p.SetParameterValue("birthDate", lrd.Birthday.Value);
                p.SetParameterValue("snils", lrd.Snils.Value);
                p.SetParameterValue("phoneNumber", lrd.PhoneNumber.Value ?? string.Empty);

                // Run returns an output keyed by the process itself, and the value is the
                // serialized reply string. Deserializing it gives the same DataObject shape that
                // ProcessQuery returns, so the code below handles both paths alike.
                result = DataObject.Deserialize((string)p.Run()[p]);
            }
            else
            {
                result = rlph.ProcessQuery(lpuCode, dObject);
            }

            if (result.Name == "error")
            {
                processOutput["error"] = result.GetString("Description", true) + Environment.NewLine + result.GetString("FullDescription", true);
                return;
            }

            remoteEntries = result.GetList("RemoteEntrys");

            // isOk turns false if any returned entry has a nonzero Status. Each failure is written
            // onto the local entry whose TicketID equals the reply's Ticket, so a reply ticket
            // with no local match leaves no trace on lrd.
            bool isOk = true;
            foreach (VCLib.SDProcessing.DataObject remoteEntry in remoteEntries)
            {
                Int32 status = remoteEntry.GetInt("Status");
                String errorStrFull = remoteEntry.GetString("ErrorDetails", true);
                //Ошибка записи
                if (status != 0)
                {
                    isOk = false;
                    string errorStr;
                    // Each known code maps to a user message; for example, status 2 says the
                    // chosen ticket is already taken by another patient. Any code outside 1–5 gets
                    // the generic "unknown error, contact the administrator" text.
                    switch (status)
                    {
                        case 1: errorStr = "Запись к этому специалисту уже существует!"; break;
                        case 2: errorStr = "Выбранный талон уже занят другим пациентом!"; break;
                        case 3: errorStr = "Выбранный талон был удален сотрудниками МО!"; break;
                        case 4: errorStr = "Ваш лимит на этот день исчерпан."; break;
                        case 5: errorStr = "Возраст пациента не соответствует профилю лечебного учреждения."; break;
                        default: errorStr = "Неизвестная ошибка. Обратитесь к администратору системы."; break;
                    }
                    Guid ticket = remoteEntry.GetGuid("Ticket");
                    foreach (LOCAL_REMOTE_ENTRY lre in lrd.LocalRemoteEntrys)
                    {
                        if (ticket.Equals(lre.TicketID.Value))
                        {
                            lre.ErrorStr.Value = errorStr;
                            lre.ErrorDetails.Value = errorStrFull;
                            break;
                        }
                    }
                }
            }

            // Only when every entry has status 0 are the reply's number, FIO, policy, document and
            // phone copied onto lrd. On failure lrd carries only the per-entry error strings.
            if (isOk)
            {
                lrd.Number.Value = result.GetInt("Number");
                lrd.FIO.Value = result.GetString("FIO");
                lrd.Policy.Value = result.GetString("Policy");
                lrd.Document.Value = result.GetString("Document");
                lrd.PhoneNumber.Value = result.GetString("PhoneNumber", true);


                //Привязываем результат записи к соответствующему назначению
                BaseObject target = null;
                // sa is the attribute that receives the remote direction id, and sc is the child
                // collection for the booked entries. RouteToDoctorInspection takes precedence over
                // Referral. When both are null, the reply is not linked anywhere.
                StepString sa = null, sc = null;
                if (lrd.RouteToDoctorInspection != null)
                {
                    target = lrd.RouteToDoctorInspection;
                    sa = ROUTE_TO_DOCTOR_INSPECTION.siaRemoteDirectionID;
                    sc = ROUTE_RECORD.sicRouteRemoteEntrys;
                }
                else if (lrd.Referral != null)
                {
                    target = lrd.Referral;
                    sa = REFERRAL.siaRemoteDirectionID;
                    sc = REFERRAL.sicRouteRemoteEntrys;
                }

                if (target != null)
                {
                    // Stores the returned RemoteDirectionID on the target. One ROUTE_REMOTE_ENTRY
                    // child is then added per item in the reply's RouteRemoteEntrys list.
                    target.SetAttribute(sa, result.GetGuid("RemoteDirectionID"));
                    foreach (VCLib.SDProcessing.DataObject remoteEntry in result.GetList("RouteRemoteEntrys"))
                    {
                        // The field at sc is cast to ChildList, and the new child is cast with
                        // 'as', so a child of another type gives null and the next line would
                        // throw.
                        ROUTE_REMOTE_ENTRY rre = ((PriteTra.Common.Collections.ChildList)target.Fields[sc]).AddNewChild() as ROUTE_REMOTE_ENTRY;
                        rre.RemoteEntry.Value = remoteEntry.GetString("RemoteEntry");
                        rre.EntryDate.Value = remoteEntry.GetDateTime("EntryDate");
                        rre.EntryTime.Value = remoteEntry.GetDateTime("EntryTime");
                        rre.VisitPlace.Value = remoteEntry.GetString("VisitPlace");
                        rre.TicketNumber.Value = remoteEntry.GetInt("TicketNumber");

                        // Looks for the reply entry whose EntryBaseID equals this child's
                        // RemoteEntry, ignoring case, to learn its ticket. If none matches, ticket
                        // stays equal to Guid.Empty.
                        Guid ticket = new Guid();
                        foreach (VCLib.SDProcessing.DataObject er in result.GetList("RemoteEntrys"))
                        {
                            if (StringComparer.OrdinalIgnoreCase.Equals(rre.RemoteEntry.Value, er.GetString("EntryBaseID")))
                            {
                                ticket = er.GetGuid("Ticket");
                                break;
                            }
                        }

                        // Copies doctor and speciality from the first local entry that either has
                        // no ticket (Guid.Empty) or holds the matched ticket. Example: local
                        // entries A (ticket T1) then B (Guid.Empty), reply ticket T2. A is skipped
                        // and B supplies the values. A first entry without a ticket would match
                        // every child.
                        foreach (LOCAL_REMOTE_ENTRY lre in lrd.LocalRemoteEntrys)
                        {
                            if (Guid.Empty.Equals(lre.TicketID.Value) || lre.TicketID.Value.Equals(ticket))
                            {
                                rre.DoctorFIO.Value = lre.DoctorFIO.Value;
                                rre.Speciality.Value = lre.Speciality.Value;
                                break;
                            }
                        }
                    }
                }
            }

            // lrd is returned whether or not the booking succeeded, so callers must read "IsOk" to
            // tell the two cases apart.
            processOutput[process] = lrd;
            processOutput["IsOk"] = isOk;
        }

        /// <summary>
        /// Asks the remote side for reference lists covering today to 35 days ahead and the
        /// diagnosis code. It checks that the reply is a direction-shaped object, then pre-fills
        /// lrd from the patient card and those lists through SetAttributes.
        /// </summary>
        private void GetDictionaries(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput, LOCAL_REMOTE_DIRECTION lrd)
        {
            string lpuCode = lrd.LocalDirections.LpuCode.Value;
            string branchCode = lrd.LocalDirections.BranchCode.Value;
            // Missing codes are reported through process.Abort here, unlike RecordLocalDirection,
            // which writes the "error" output and returns.
            if (string.IsNullOrEmpty(lpuCode) || string.IsNullOrEmpty(branchCode))
            {
                process.Abort("Не указан Код МО и филиала");
            }

            var dObject = DataObject.GetNewInstance("GetDictionaries");
            dObject.SetString("lpu_code", lpuCode);
            dObject.SetString("branch_code", branchCode);
            dObject.SetString("oid", process.GetParameterValue("oid") as string);
            // Date drops the time of day. A request made on day 1 of a 31-day month gives
            // date_begin at midnight of day 1 and date_end at midnight of day 5 of the next month.
            DateTime dateBegin = LocalConfiguration.GetDateTime().Date;
            DateTime dateEnd = LocalConfiguration.GetDateTime().Date.AddDays(35);
            dObject.SetDateTime("date_begin", dateBegin);
            dObject.SetDateTime("date_end", dateEnd);
            dObject.SetString("mkb", lrd.Mkb.Value);

            DataObject result = null;
            // Any non-null "PFS_GetDictionaries" parameter routes the request through the named
            // process; the parameter's value itself is not used.
            if ((process.GetParameterValue("PFS_GetDictionaries")) != null)
            {
                var p = new VCLib.Common.Process("PFS_GetDictionaries", DataObject.Serialize(dObject));
                result = DataObject.Deserialize((string)p.Run()[p]);
            }
            else
            {
                result = _remoteLpuProcessHolder.Get<RemoteLpuProcessHolder>().ProcessQuery(lpuCode, dObject);
            }

            // Two failure kinds: an "error" reply reported with its code and description, and a
            // reply of any other name than AKUZ.LOCAL_REMOTE_DIRECTION. Both return before lrd is
            // changed.
            if (result.Name == "error")
            {
                string message = "Код:" + result.GetString("Code", true) + ". Ошибка:" + result.GetString("Description", true);
                processOutput["error"] = message;
                return;
            }
            else if (result.Name != "AKUZ.LOCAL_REMOTE_DIRECTION")
            {
                processOutput["error"] = string.Format("Получен неизвестный ответ: {0}", result.Name);
                return;
            }

            // SetAttributes changes lrd in place. The raw reply is also serialized into
            // "Dictionaries", so the caller gets the full lists and not only the values chosen
            // here.
            SetAttributes(lrd, result);

            processOutput[process] = lrd;
            processOutput["Dictionaries"] = DataObject.Serialize(result);
        }

        /// <summary>
        /// Sends the direction id, branch code and delete reason to the remote MO. On success
        /// nothing is written to the output; only a failure writes "error".
        /// </summary>
        private void DeleteLocalDirection(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput, LOCAL_REMOTE_DIRECTION lrd)
        {
            string lpuCode = lrd.LocalDirections.LpuCode.Value;
            string branchCode = lrd.LocalDirections.BranchCode.Value;
            string deleteReason = process.GetParameterValue("DeleteReason") as string;
            process.GetParameterValue("DeleteReason");

            // Only the LPU code is checked here; the branch code and reason are sent as they are,
            // even when null.
            if (string.IsNullOrEmpty(lpuCode))
            {
                process.Abort("Не указан Код МО");
            }

            var dObject = DataObject.GetNewInstance("DeleteRemoteDirection");
            dObject.SetString("lpu_code", lpuCode);
            dObject.SetString("branch_code", branchCode);
            dObject.SetGuid("LocalRemoteDirectionID", lrd.LocalRemoteDirectionID.Value);
            dObject.SetString("DeleteReason", deleteReason);
            // ParamEntryPlace is included only when the parameter is a boxed int. Any other type,
            // such as the string "1", is silently left out.
            if (process.GetParameterValue("ParamEntryPlace") is int)
            {
                int paramEntryPlace = (int)process.GetParameterValue("ParamEntryPlace");
                dObject.SetInt("ParamEntryPlace", paramEntryPlace);
            }

            var result = _remoteLpuProcessHolder.Get<RemoteLpuProcessHolder>().ProcessQuery(lpuCode, dObject);
            if (result.Name == "error")
            {
                processOutput["error"] = result.GetString("Description", true);
                return;
            }
        }

        /// <summary>
        /// Requests the directions for the given Month and Year and builds a new LOCAL_DIRECTIONS
        /// whose header is copied from ld; ld itself is only read.
        /// </summary>
        private void GetLocalDirections(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput, LOCAL_DIRECTIONS ld)
            {
            // Only LpuCode is checked here, although BranchCode is also sent.
            if (ld.LpuCode.IsEmpty)
            {
                process.Abort("Не указан Код МО и филиала");
            }
            string lpuCode = ld.LpuCode.Value;
            string branchCode = ld.BranchCode.Value;

            var dObject = DataObject.GetNewInstance("GetRemoteDirections");
            dObject.SetString("lpu_code", lpuCode);
            dObject.SetString("branch_code", branchCode);
            dObject.SetInt("Month", ld.Month.Value);
            dObject.SetInt("Year", ld.Year.Value);

            var result = _remoteLpuProcessHolder.Get<RemoteLpuProcessHolder>().ProcessQuery(lpuCode, dObject);
            if (result.Name == "error")
            {
                processOutput["error"] = result.GetString("Description", true);
                return;
            }

            // The result is a separate header object. Its directions are created through its
            // Apartment, and the copied header values keep the caller's names for the LPU and
            // branch.
            LOCAL_DIRECTIONS localDirections = (LOCAL_DIRECTIONS)BaseObject.GetInstance("AKUZ.LOCAL_DIRECTIONS", true);
            localDirections.LpuCode.Value = ld.LpuCode.Value;
            localDirections.LpuName.Value = ld.LpuName.Value;
            localDirections.BranchCode.Value = ld.BranchCode.Value;
            localDirections.BranchName.Value = ld.BranchName.Value;
            localDirections.Month.Value = ld.Month.Value;
            localDirections.Year.Value = ld.Year.Value;

            VCLib.SDProcessing.DataObjectList lrdList;
            // When the reply has no "LocalRemoteDirections" list, the header is still returned
            // with no directions and no error.
            if (result.TryGetList("LocalRemoteDirections", out lrdList))
            {
                foreach (VCLib.SDProcessing.DataObject lrdItem in lrdList)
                {
                    // Each direction is obtained from the header's Apartment by its
                    // LocalRemoteDirectionID and added to the header before its fields are filled.
                    LOCAL_REMOTE_DIRECTION lrd = (LOCAL_REMOTE_DIRECTION)localDirections.Apartment.GetInstance("AKUZ.LOCAL_REMOTE_DIRECTION", lrdItem.GetGuid("LocalRemoteDirectionID"));
                    localDirections.LocalRemoteDirections.Add(lrd);
                    lrd.Number.Value = lrdItem.GetInt("Number");
                    lrd.Date.Value = lrdItem.GetDateTime("Date");
                    lrd.Director.Value = lrdItem.GetString("Director");
                    lrd.FIO.Value = lrdItem.GetString("FIO");
                    lrd.PhoneNumber.Value = lrdItem.GetString("PhoneNumber", true);
                    lrd.Policy.Value = lrdItem.GetString("Policy");
                    lrd.Document.Value = lrdItem.GetString("Document");
                    lrd.Birthday.Value = lrdItem.GetDateTime("Birthday");
                    lrd.Employment.Value = lrdItem.GetString("Employment");
                    lrd.PolicyForm.Value = lrdItem.GetString("PolicyForm");
                    lrd.Sex.Value = lrdItem.GetString("Sex");
                    lrd.AddressStr.Value = lrdItem.GetString("AddressStr");
                    lrd.EntryPlace.Value = lrdItem.GetInt("EntryPlace");
                    lrd.Snils.Value = lrdItem.GetString("Snils", true);
                    lrd.Patient.Value = lrdItem.GetString("Patient", true);
                    lrd.Mkb.Value = lrdItem.GetString("Mkb", true);
                    lrd.Diagnosis.Value = lrdItem.GetString("Diagnosis", true);

                    VCLib.SDProcessing.DataObjectList lreList;
                    if (lrdItem.TryGetList("LocalRemoteEntrys", out lreList))
                    {
                        foreach (var lreItem in lreList)
                        {
                            LOCAL_REMOTE_ENTRY lre = (LOCAL_REMOTE_ENTRY)lrd.Apartment.GetInstance("AKUZ.LOCAL_REMOTE_ENTRY", lreItem.GetGuid("LocalRemoteEntryID"));
                            lrd.LocalRemoteEntrys.Add(lre);
                            lre.WaitingListInfo.Value = lreItem.GetString("WaitingListInfo");
                            lre.DoctorFIO.Value = lreItem.GetString("DoctorFIO");
                            lre.Speciality.Value = lreItem.GetString("Speciality");
                            lre.Division.Value = lreItem.GetString("Division");
                            lre.Time.Value = lreItem.GetString("Time");
                            // Date is kept as a dd.MM.yyyy string, e.g. day 5 of month 3 becomes
                            // "05.03." followed by the year. DateStr below holds the long form.
                            lre.Date.Value = string.Format("{0:dd.MM.yyyy}", lreItem.GetDateTime("Date"));
                            lre.Place.Value = lreItem.GetString("Place");
                            lre.Surgery.Value = lreItem.GetString("Surgery");
                            lre.Address.Value = lreItem.GetString("Address");
                            lre.ServiceCode.Value = lreItem.GetString("ServiceCode", true);
                            lre.SpecServiceName.Value = lreItem.GetString("SpecServiceName", true);
                            // A reply item without RegType is treated as type 0.
                            // RecordLocalDirection attaches LIS route data only for type 1.
                            lre.RegType.Value = lreItem.Contains("RegType") ? lreItem.GetInt("RegType") : 0;
                            // DayNames is indexed by DayOfWeek, where Sunday is 0, using the
                            // server's current culture, and the first letter is upper-cased.
                            // DateStr also follows that culture: "d MMMM yyyy" gives the day
                            // without a leading zero and the full month name.
                            string dayOfWeekString = (string)CultureInfo.CurrentCulture.DateTimeFormat.DayNames.GetValue((int)lreItem.GetDateTime("Date").DayOfWeek);
                            lre.DateWeekDayName.Value = char.ToUpper(dayOfWeekString[0]) + dayOfWeekString.Substring(1);
                            lre.DateStr.Value = lreItem.GetDateTime("Date").ToString("d MMMM yyyy");
                        }
                    }
                }
            }

            processOutput[process] = localDirections;
        }

        /// <summary>
        /// Reuses the "GetRemoteDirections" request but filters it by LocalRemoteDirectionID.
        /// lpu_code comes from a process parameter with a direct cast, so a non-string value throws
        /// InvalidCastException.
        /// </summary>
        private void GetSingleRemoteDirection(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput, Guid remoteDirectionID)
        {
            string lpuCode = (string)process.GetParameterValue("lpu_code");
            var dObject = DataObject.GetNewInstance("GetRemoteDirections");
            dObject.SetString("lpu_code", lpuCode);
            dObject.SetGuid("LocalRemoteDirectionID", remoteDirectionID);

            var result = _remoteLpuProcessHolder.Get<RemoteLpuProcessHolder>().ProcessQuery(lpuCode, dObject);
            if (result.Name == "error")
            {
                processOutput["error"] = result.GetString("Description", true);
                return;
            }

            VCLib.SDProcessing.DataObjectList lrdList;
            if (result.TryGetList("LocalRemoteDirections", out lrdList))
            {
                // Zero items sets "RDNotFound" as well as "error", so callers can tell "not found"
                // apart from other failures. More than one item is an error. Only exactly one item
                // continues.
                if (lrdList.Count == 0)
                {
                    processOutput["RDNotFound"] = true;
                    processOutput["error"] = "Направление в удалённую МО не найдено";
                    return;
                }
                if (lrdList.Count > 1)
                {
                    processOutput["error"] = "Найдено более одного направления с данным идентификатором";
                    return;
                }

                VCLib.SDProcessing.DataObject lrdItem = lrdList[0];
                // Unlike GetLocalDirections, the direction is created on its own here. A header is
                // attached further down.
                LOCAL_REMOTE_DIRECTION lrd = (LOCAL_REMOTE_DIRECTION)BaseObject.GetInstance("AKUZ.LOCAL_REMOTE_DIRECTION", lrdItem.GetGuid("LocalRemoteDirectionID"));
                lrd.Number.Value = lrdItem.GetInt("Number");
                lrd.Date.Value = lrdItem.GetDateTime("Date");
                lrd.Director.Value = lrdItem.GetString("Director");
                lrd.FIO.Value = lrdItem.GetString("FIO");
                lrd.PhoneNumber.Value = lrdItem.GetString("PhoneNumber", true);
                lrd.Policy.Value = lrdItem.GetString("Policy");
                lrd.Document.Value = lrdItem.GetString("Document");
                lrd.Birthday.Value = lrdItem.GetDateTime("Birthday");
                lrd.Employment.Value = lrdItem.GetString("Employment");
                lrd.PolicyForm.Value = lrdItem.GetString("PolicyForm");
                lrd.Sex.Value = lrdItem.GetString("Sex");
                lrd.AddressStr.Value = lrdItem.GetString("AddressStr");
                lrd.EntryPlace.Value = lrdItem.GetInt("EntryPlace");
                lrd.Snils.Value = lrdItem.GetString("Snils");
                lrd.Patient.Value = lrdItem.GetString("Patient");
                lrd.Mkb.Value = lrdItem.GetString("Mkb", true);
                lrd.Diagnosis.Value = lrdItem.GetString("Diagnosis", true);

                VCLib.SDProcessing.DataObjectList lreList;
                if (lrdItem.TryGetList("LocalRemoteEntrys", out lreList))
                {
                    foreach (var lreItem in lreList)
                    {
                        LOCAL_REMOTE_ENTRY lre = (LOCAL_REMOTE_ENTRY)lrd.Apartment.GetInstance("AKUZ.LOCAL_REMOTE_ENTRY", lreItem.GetGuid("LocalRemoteEntryID"));
                        lrd.LocalRemoteEntrys.Add(lre);
                        lre.WaitingListInfo.Value = lreItem.GetString("WaitingListInfo");
                        lre.DoctorFIO.Value = lreItem.GetString("DoctorFIO");
                        lre.Speciality.Value = lreItem.GetString("Speciality");
                        lre.Division.Value = lreItem.GetString("Division");
                        lre.Time.Value = lreItem.GetString("Time");
                        lre.Date.Value = string.Format("{0:dd.MM.yyyy}", lreItem.GetDateTime("Date"));
                        lre.Place.Value = lreItem.GetString("Place");
                        lre.Surgery.Value = lreItem.GetString("Surgery");
                        lre.Address.Value = lreItem.GetString("Address");
                        lre.ServiceCode.Value = lreItem.GetString("ServiceCode", true);
                        lre.SpecServiceName.Value = lreItem.GetString("SpecServiceName", true);
                        lre.RegType.Value = lreItem.Contains("RegType") ? lreItem.GetInt("RegType") : 0;
                        string dayOfWeekString = (string)CultureInfo.CurrentCulture.DateTimeFormat.DayNames.GetValue((int)lreItem.GetDateTime("Date").DayOfWeek);
                        lre.DateWeekDayName.Value = char.ToUpper(dayOfWeekString[0]) + dayOfWeekString.Substring(1);
                        lre.DateStr.Value = lreItem.GetDateTime("Date").ToString("d MMMM yyyy");
                    }
                }

                //Указываем присланное код ЛПУ
                LOCAL_DIRECTIONS localDirections = lrd.Apartment.GetInstance("AKUZ.LOCAL_DIRECTIONS", true) as LOCAL_DIRECTIONS;
                // The new header carries only the LPU code taken from the process parameter. Other
                // handlers read the codes through lrd.LocalDirections.
                localDirections.LocalRemoteDirections.Add(lrd);
                localDirections.LpuCode.Value = lpuCode;

                processOutput[process] = lrd;
            }
            else
            {
                // Reached when the reply has no "LocalRemoteDirections" list at all, as opposed to
                // an empty one.
                processOutput["error"] = "Удаленные направления не получены";
            }
        }

        /// <summary>
        /// Loads the patient data for lrd.AmbulanceCard in one Fetch, clears the entries, and maps
        /// each reference list from the reply onto lrd by code. lrd.AmbulanceCard must be set, and
        /// so must card.Patient, which is read without null checks.
        /// </summary>
        private void SetAttributes(LOCAL_REMOTE_DIRECTION lrd, VCLib.SDProcessing.DataObject result)
        {
            var card = lrd.AmbulanceCard;
            // A fresh PathsCollection replaces any earlier fetch list. Add a Path here for any new
            // patient attribute read below, so that it is loaded by the same Fetch call.
            card.FetchAttributes = new PathsCollection();
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnilsID));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, VCLib.Entities.ENUMS.siaCode));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sipInsurer, INSURER.siaSmoCod));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.sipInsuranceCompany, ORGANIZATION.siaShortName));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.sipInsuranceCompany, ORGANIZATION.siaName));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sipInsurer, INSURER.siaSmoCod));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sipInsurer, INSURER.siaShortName));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sipInsurer, INSURER.siaName));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaNumber));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaSerial));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.siaIssueDate));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaCode));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientJobs, PATIENT_JOB.siaBeginDate));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientJobs, PATIENT_JOB.siaEndDate));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientJobs, PATIENT_JOB.siaWorkPlace));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, Step.All));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.siaCode));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.siaName));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet, STREET.siaCode));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet, STREET.siaName));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipPoliticalDistrict, POLITICAL_DISTRICT.siaCode));
            card.Fetch();

            // Entries are cleared so that a direction filled again starts with none of the entries
            // chosen earlier.
            lrd.LocalRemoteEntrys.Clear();

            //Вид обращения
            VCLib.SDProcessing.DataObjectList dataObjectList;
            // Perpose is set only when the list holds an item with Code 7; otherwise Perpose and
            // PerposeCode keep their previous values.
            if (result.TryGetList("DirectionPerpose", out dataObjectList) && dataObjectList.Count > 0)
            {
                foreach (VCLib.SDProcessing.DataObject dataObject in dataObjectList)
                {
                    if (dataObject.GetInt("Code") == 7)
                    {
                        //Направление на консультацию
                        lrd.Perpose.Value = dataObject.GetString("Name");
                        lrd.PerposeCode.Value = 7;
                        break;
                    }
                }
            }

            //Тип документа, удостоверяющего личность
            if (card.Patient.DocType != null && result.TryGetList("DocType", out dataObjectList) && dataObjectList.Count > 0)
            {
                foreach (VCLib.SDProcessing.DataObject dataObject in dataObjectList)
                {
                    int code = dataObject.GetInt("Code");
                    if (code == card.Patient.DocType.Code.Value)
                    {
                        lrd.Document.Value = dataObject.GetString("Name");
                        lrd.DocCode.Value = code;
                        break;
                    }
                }
            }

            //Документ
            if (!card.Patient.DocNumber.IsNull)
            {
                lrd.DocNumber.Value = card.Patient.DocNumber.Value;
            }
            if (!card.Patient.DocSeries.IsNull)
            {
                lrd.DocSeries.Value = card.Patient.DocSeries.Value;
            }

            //Пол
            if (card.Patient.Sex != null && result.TryGetList("Sex", out dataObjectList) && dataObjectList.Count > 0)
            {
                foreach (VCLib.SDProcessing.DataObject dataObject in dataObjectList)
                {
                    int code = dataObject.GetInt("Code");
                    if (code == card.Patient.Sex.Code.Value)
                    {
                        lrd.Sex.Value = dataObject.GetString("Name");
                        lrd.SexCode.Value = code;
                        break;
                    }
                }
            }

            //Информация о СМО и полисе
            OMS_POLICY omsPolicy = card.GetAttribute(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS)) as OMS_POLICY;
            if (omsPolicy != null)
            {
                if (omsPolicy.InsuranceCompany != null)
                {
                    // When the policy's insurance company is the configured FOMS object, the SMO
                    // comes from the policy's own Insurer. Otherwise it comes from the company's
                    // Insurer, with the name from the company. In both cases the short name is
                    // used unless it is empty.
                    if (BaseObject.Equals(LocalConfiguration.FOMS, omsPolicy.InsuranceCompany))
                    {
                        if (omsPolicy.Insurer != null)
                        {
                            lrd.SMOCode.Value = omsPolicy.Insurer.SmoCod.Value;
                            lrd.SMO.Value = omsPolicy.Insurer.ShortName.IsEmpty ? omsPolicy.Insurer.Name.Value : omsPolicy.Insurer.ShortName.Value;
                        }
                    }
                    else if (omsPolicy.InsuranceCompany.Insurer != null)
                    {
                        lrd.SMOCode.Value = omsPolicy.InsuranceCompany.Insurer.SmoCod.Value;
                        lrd.SMO.Value = omsPolicy.InsuranceCompany.ShortName.IsEmpty ? omsPolicy.InsuranceCompany.Name.Value : omsPolicy.InsuranceCompany.ShortName.Value;
                    }
                }
                if (!omsPolicy.Number.IsNull)
                {
                    lrd.PolicyNumber.Value = omsPolicy.Number.Value;
                }
                if (!omsPolicy.Serial.IsNull)
                {
                    lrd.PolicySeries.Value = omsPolicy.Serial.Value;
                }
                if (!omsPolicy.IssueDate.IsNull)
                {
                    lrd.PolicyDate.Value = omsPolicy.IssueDate.Value;
                }
            }

            //Руководитель ЛПУ
            if (result.TryGetList("Directors", out dataObjectList) && dataObjectList.Count == 1)
            {
                VCLib.SDProcessing.DataObject dataObject = dataObjectList[0];
                lrd.Director.Value = dataObject.GetString("Name");
                lrd.DirectorCode.Value = dataObject.GetInt("Code");
            }

            //Категория льгот по полису ОМС
            if (result.TryGetList("PolicyForms", out dataObjectList) && dataObjectList.Count > 0)
            {
                foreach (VCLib.SDProcessing.DataObject dataObject in dataObjectList)
                {
                    int code = dataObject.GetInt("Code");
                    // With no policy, or a policy with no PolicyForm, no item can match and the
                    // policy form fields stay unchanged.
                    if (omsPolicy != null && !omsPolicy.PolicyForm.IsNull && omsPolicy.PolicyForm.Value == code)
                    {
                        lrd.PolicyForm.Value = dataObject.GetString("Name");
                        lrd.PolicyFormCode.Value = code;
                        break;
                    }
                }
            }

            //Социальный статус
            if (card.Patient.SocialStatus != null && result.TryGetList("SocialStatuses", out dataObjectList) && dataObjectList.Count > 0)
            {
                foreach (VCLib.SDProcessing.DataObject dataObject in dataObjectList)
                {
                    // Social status codes are strings, compared ordinally and case-sensitively.
                    string code = dataObject.GetString("Code");
                    if (code == card.Patient.SocialStatus.Code.Value)
                    {
                        lrd.SocialStatus.Value = dataObject.GetString("Name");
                        lrd.SocialStatusCode.Value = code;
                        break;
                    }
                }
            }

            // место работы пациента -- последнее действующее
            foreach (PATIENT_JOB patientJob in card.Patient.PatientJobs)
            {
                if (!patientJob.WorkPlace.IsEmpty && !patientJob.BeginDate.IsNull && patientJob.BeginDate.Value <= LocalConfiguration.GetDateTime())
                {
                    if (patientJob.EndDate.IsNull || patientJob.EndDate.Value >= LocalConfiguration.GetDateTime())
                    {
                        lrd.WorkPlace.Value = patientJob.WorkPlace.Value;
                    }
                }
            }

            // The direction date is the machine's current date, while the job checks above use
            // LocalConfiguration.GetDateTime().
            lrd.Date.Value = DateTime.Now.Date;

            lrd.LastName.Value = card.Patient.LastName.Value;
            lrd.FirstName.Value = card.Patient.FirstName.Value;
            lrd.FatherName.Value = card.Patient.FatherName.Value;
            lrd.Birthday.Value = card.Patient.Birthday.Value;
            lrd.PatientAddress = card.Patient.AddressReal;
            // The null-conditional access leaves AddressStr null when the patient has no real
            // address.
            lrd.AddressStr.Value = card.Patient.AddressReal?.GetAttributeAsString(PATIENT_ADDRESS.siaAddress);

            // A missing SNILS is replaced by the same fixed run of spaces it is compared against,
            // so an absent SNILS and that blank value are both skipped and lrd.Snils keeps its
            // previous value.
            if ((card?.Patient?.SNILS?.SnilsID?.Value ?? "              ") != "              ")
            {
                lrd.Snils.Value = card?.Patient?.SNILS?.SnilsID?.Value;
            }

            // The patient id is stored as a string and later sent as "Patient" in the RemoteRecord
            // request.
            lrd.Patient.Value = card.Patient.PatientID.Value.ToString();
        }
    }
}
