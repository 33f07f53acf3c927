/*
 * Publishes doctor schedules to a remote appointment service and resolves or creates remote
 * individual and patient records, slot reservations and address text for the AKUZ entities. Every
 * remote wrapper builds a new SOAP client and sets its user name and password, either from an
 * ObmerexToken or from the credentials carried on an entry's FedRegEntryData. It records the
 * request and the outcome through AddLog under the caller's SessionInfo, and then returns the
 * response or rethrows. UpdateRules drives DeleteRule and CreateRule for each work day. CreateSlot
 * resolves the patient through SearchPatient (search individuals, then create them or fetch their
 * patient card) before it reserves a slot. GetPatientAddress chains three lookups: address ids,
 * address record, display name.
 */
using AKUZ.Entities;
using AKUZ.Processes;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;

using Newtonsoft.Json;
using PeltaNo.AddressService;
using PeltaNo.AppointmentService;
using PeltaNo.DepartmentService;
using PeltaNo.IndividualService;
using PeltaNo.LocationService;
using PeltaNo.PatientService;
using PeltaNo.PatientSmartService;
using PeltaNo.PlaceService;
using PeltaNo.ServicesService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Entities;



namespace AKUZ.Server
{
    partial class OBMEREXIntegrationHandler
    {
        /// <summary>
        /// Republishes a doctor's schedule on the portal, one work day at a time. It first deletes
        /// the day and then, if the day is open and has free system tickets, posts those tickets as
        /// time periods. When web booking is off it only deletes the days and re-saves the items.
        /// With no schedule ids given, it covers this resource's schedules beginning up to
        /// 7 days ahead, skipping their days before today. res becomes true once at least one
        /// day has been posted.
        /// </summary>
        internal static void UpdateRules(Process process, RESOURCE resource, Guid[] workScheduleIDs,
            SessionInfo si, OBMEREXServiceProcess.ObmerexToken token,
            out bool res)
        {
            // res is raised only right after a successful CreateRule call. Returning here for a
            // resource that is not a POST therefore leaves it false and sends nothing to the
            // service.
            res = false;
            if (!(resource is POST))
                return;
            // Fetch runs with this freshly built path list. FerResourceID and ReservedTimeForSlot,
            // which are checked right after, are among the listed paths.
            resource.FetchAttributes = new PathsCollection();
            resource.FetchAttributes.Add(new Path(POST.sipWorker, WORKER.siaDoctorID));
            resource.FetchAttributes.Add(RESOURCE.siaFerResourceID);
            resource.FetchAttributes.Add(RESOURCE.sichPermission);
            resource.FetchAttributes.Add(RESOURCE.sichCanWrite);
            resource.FetchAttributes.Add(RESOURCE.siaReservedTimeForSlot);
            resource.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaToken));
            resource.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silFerMo, FER_MO.siaid));
            resource.FetchAttributes.Add(RESOURCE.siaFerResourceID);
            resource.FetchAttributes.Add(RESOURCE.siaReservedTimeForSlot);
            resource.Fetch();
            // Both checks run before any remote call. A missing portal id or slot length therefore
            // aborts the update before any day has been deleted remotely.
            if (resource.FerResourceID.IsEmpty)
            {
                throw new Exception("Ошибка обновления расписания в ЕГИС: " + "Идентификатор ресурса ПГУ не найден!");
            }

            if (resource.ReservedTimeForSlot.IsEmpty)
            {
                throw new Exception("Ошибка обновления расписания в ЕГИС: " + "Время между слотами ЕГИС не указан!");
            }

            // Both branches select the schedules the same way and delete each chosen day. Only
            // this branch posts time periods back.
            if (resource.WebPortalAllowed)
            {
                #region РАЗРЕШЕНА ЗАПИСЬ ПО ИНТЕРНЕТУ ( ПГУ, АПИ)
                //WorkSchedules
                Criteria cScheduleInner = new Criteria();
                // Without explicit ids, every schedule of this resource that begins on or before
                // today plus 7 days is chosen, including schedules that began long ago. For
                // example, a run on the 10th takes schedules beginning on or before the 17th. With
                // ids, exactly those schedules are taken, whatever their resource or dates.
                if (workScheduleIDs == null || workScheduleIDs.Length == 0)
                {
                    cScheduleInner.Add(new Criterion(WORK_SCHEDULE.sipResource, new ConstOperand(resource.PrimaryKey)));
                    cScheduleInner.Add(new Criterion(WORK_SCHEDULE.siaDateBegin, new ConstOperand(DateTime.Now.Date.AddDays(7)), CriterionOperator.LessOrEqual));
                }
                else
                {
                    cScheduleInner.Add(new Criterion(WORK_SCHEDULE.siaWorkScheduleID, new ConstOperand(workScheduleIDs), CriterionOperator.In));
                }
                Query schQuery = new Query(WORK_SCHEDULE._Entity, cScheduleInner);
                schQuery.ReturnAttributes.Add(new Path(WORK_SCHEDULE.siaDateBegin));
                // The item and ticket fields that the posting loop reads further down are
                // requested here through the collection paths.
                schQuery.ReturnAttributes.Add(new Path(WORK_SCHEDULE.sicWorkScheduleItems, WORK_SCHEDULE_ITEM.siaActual));
                schQuery.ReturnAttributes.Add(new Path(WORK_SCHEDULE.sicWorkScheduleItems, WORK_SCHEDULE_ITEM.siaWorkDate));
                schQuery.ReturnAttributes.Add(new Path(WORK_SCHEDULE.sicWorkScheduleItems, WORK_SCHEDULE_ITEM.siaTimeBegin));
                schQuery.ReturnAttributes.Add(new Path(WORK_SCHEDULE.sicWorkScheduleItems, WORK_SCHEDULE_ITEM.siaTimeEnd));
                schQuery.ReturnAttributes.Add(new Path(WORK_SCHEDULE.sicWorkScheduleItems, WORK_SCHEDULE_ITEM.sicTickets, TICKET.siaTicketTime));
                schQuery.ReturnAttributes.Add(new Path(WORK_SCHEDULE.sicWorkScheduleItems, WORK_SCHEDULE_ITEM.sicTickets, TICKET.sichCategory));
                schQuery.ReturnAttributes.Add(new Path(WORK_SCHEDULE.sicWorkScheduleItems, WORK_SCHEDULE_ITEM.sicTickets, TICKET.sichTicketType));
                schQuery.TempTableMode = true;
                QueryResult schQR = schQuery.Run();
                LexemList listSchSort = new LexemList();
                listSchSort.Add(WORK_SCHEDULE.siaDateBegin);
                // Sorting by DateBegin makes days go out schedule by schedule in start order.
                // Items within a schedule keep the order of the collection.
                schQR.Sort(listSchSort);

                // A first pass counts all items so that progress can be reported as a share of the
                // total. When there are no items the count stays 0, but the second loop then never
                // runs, so the division below is never reached.
                int countWorkScheduleItem = 0;
                foreach (WORK_SCHEDULE schedule in schQR)
                {
                    foreach (WORK_SCHEDULE_ITEM item in schedule.WorkScheduleItems)
                    {
                        countWorkScheduleItem++;
                    }
                }
                int iWorkScheduleItem = 0;

                // The slot length is stored as text and read as whole minutes, so "15" becomes
                // 00:15:00. Text that is not an integer throws FormatException here, before any
                // day is deleted.
                TimeSpan reservedTimeForSlot = TimeSpan.FromMinutes(int.Parse(resource.ReservedTimeForSlot.Value));
                foreach (WORK_SCHEDULE schedule in schQR)
                {
                    foreach (WORK_SCHEDULE_ITEM item in schedule.WorkScheduleItems)
                    {
                        if (process != null)
                        {
                            iWorkScheduleItem++;
                            // The integer division runs before the decimal cast, so Math.Round
                            // only ever receives a whole number. With 7 items, the 3rd gives
                            // 3*90/7 = 38, and the status becomes 10 + 38 = 48. The last item
                            // always gives 100. The counter advances only when a process is given.
                            process.SetProcesStatus(THREADS_COUNT + (int)Math.Round((decimal)(iWorkScheduleItem * 90 / countWorkScheduleItem), 0, MidpointRounding.AwayFromZero),
                                string.Format("Обновление расписания ЕГИС: {0} (всего {1}) ",
                                    iWorkScheduleItem, countWorkScheduleItem));
                        }

                        // The day is always cleared first, so a day that is now closed or has no
                        // free tickets ends up empty on the portal. A failing delete throws and
                        // stops the whole update.
                        // A schedule begun earlier still holds today's and coming days; only its
                        // past days are left alone.
                        if ((workScheduleIDs == null || workScheduleIDs.Length == 0) && item.WorkDate.Value < DateTime.Now.Date)
                            continue;
                        DeleteRule(si, token, resource.FerResourceID.Value, item.WorkDate.Value);

                        // Tickets are posted only for items marked actual that have both a start
                        // and an end time. Any other day stays empty after the delete above.
                        if (item.Actual.Value && !item.TimeBegin.IsNull && !item.TimeEnd.IsNull)
                        {
                            intervalType it = new intervalType();
                            it.date = item.WorkDate.Value;
                            // The list is sized for all tickets of the day, but it receives only
                            // the tickets that pass the filter below.
                            List<timePeriod> list = new List<timePeriod>(item.Tickets.Count);
                            for (int i = 0; i < item.Tickets.Count; i++)
                            {
                                TICKET ticket = (TICKET)item.Tickets[i];
                                // Only tickets whose TicketType is _1 and whose Category is _1
                                // become time periods. Every other ticket is skipped, though it
                                // can still set the end of the previous period.
                                if (ticket.TicketType != TICKET._TicketType._1 ||
                                    ticket.Category.Value != TICKET._Category._1)
                                {
                                    continue;
                                }

                                timePeriod tp = new timePeriod();
                                // TicketTime is formatted as a 24-hour "HH:mm:ss" string. Only the
                                // time of day is sent; the date travels in it.date.
                                tp.from = ticket.TicketTime.Value.ToString(@"HH:mm:ss");
                                // A period ends at the time of the next ticket in collection
                                // order, whether or not that ticket passes the filter. The last
                                // ticket ends at its own time plus the slot length. With tickets
                                // 09:00, 09:20 and 09:40 and a 15-minute slot, the periods are
                                // 09:00–09:20, 09:20–09:40 and 09:40–09:55. The result relies on
                                // the tickets already being in time order.
                                if (item.Tickets.Count > i + 1)
                                {
                                    tp.too = ((TICKET)item.Tickets[i + 1]).TicketTime.Value.ToString(@"HH:mm:ss");
                                }
                                else
                                {
                                    tp.too = ticket.TicketTime.Value.Add(reservedTimeForSlot).ToString(@"HH:mm:ss");
                                }
                                list.Add(tp);
                            }
                            it.timePeriod = list.ToArray();

                            // A day where no ticket passed the filter is not posted, so it stays
                            // cleared on the portal.
                            if (list.Count > 0)
                            {
                                CreateRule(si, token, resource, it);
                                res = true;
                            }
                        }
                    }
                }
                #endregion
            }
            else
            {
                #region НЕ разрешена запись по интернету (удаление)

                // This branch only runs when the resource has at least one schedule. The selection
                // that follows matches the web-booking branch exactly.
                if (resource.WorkSchedules.Count > 0)
                {
                    Criteria cScheduleInner = new Criteria();
                    if (workScheduleIDs == null || workScheduleIDs.Length == 0)
                    {
                        cScheduleInner.Add(new Criterion(WORK_SCHEDULE.sipResource, new ConstOperand(resource.PrimaryKey)));
                        cScheduleInner.Add(new Criterion(WORK_SCHEDULE.siaDateBegin, new ConstOperand(DateTime.Now.Date.AddDays(7)), CriterionOperator.LessOrEqual));
                    }
                    else
                    {
                        cScheduleInner.Add(new Criterion(WORK_SCHEDULE.siaWorkScheduleID, new ConstOperand(workScheduleIDs), CriterionOperator.In));
                    }
                    Query schQuery = new Query(WORK_SCHEDULE._Entity, cScheduleInner);
                    schQuery.ReturnAttributes.Add(new Path(WORK_SCHEDULE.siaDateBegin));
                    // Only the work date is requested, since this branch posts nothing and needs
                    // the date only for the delete call.
                    schQuery.ReturnAttributes.Add(new Path(WORK_SCHEDULE.sicWorkScheduleItems, WORK_SCHEDULE_ITEM.siaWorkDate));
                    schQuery.TempTableMode = true;
                    QueryResult schQR = schQuery.Run();
                    LexemList listSchSort = new LexemList();
                    listSchSort.Add(WORK_SCHEDULE.siaDateBegin);
                    schQR.Sort(listSchSort);

                    // proc becomes the first item's SaveProcess, and the other items' saves are
                    // added to it. They all run together after every delete has succeeded. A
                    // DeleteRule that throws leaves every item unsaved.
                    Process proc = null;
                    int countWorkScheduleItem = 0;
                    foreach (WORK_SCHEDULE schedule in schQR)
                    {
                        foreach (WORK_SCHEDULE_ITEM item in schedule.WorkScheduleItems)
                        {
                            countWorkScheduleItem++;
                        }
                    }
                    int iWorkScheduleItem = 0;
                    foreach (WORK_SCHEDULE schedule in schQR)
                    {
                        foreach (WORK_SCHEDULE_ITEM item in schedule.WorkScheduleItems)
                        {
                            if (process != null)
                            {
                                iWorkScheduleItem++;
                                // Uses the same progress formula as the posting branch: 10 plus
                                // the processed share of 90.
                                process.SetProcesStatus(THREADS_COUNT + (int)Math.Round((decimal)(iWorkScheduleItem * 90 / countWorkScheduleItem), 0, MidpointRounding.AwayFromZero),
                                    string.Format("Обновление расписания: {0} (всего {1}) ",
                                        iWorkScheduleItem, countWorkScheduleItem));
                            }

                            // A schedule begun earlier still holds today's and coming days; only its
                            // past days are left alone.
                            if ((workScheduleIDs == null || workScheduleIDs.Length == 0) && item.WorkDate.Value < DateTime.Now.Date)
                                continue;
                            DeleteRule(si, token, resource.FerResourceID.Value, item.WorkDate.Value);

                            if (proc == null)
                                proc = SaveProcess.Create(item);
                            else
                                proc.Add(SaveProcess.Create(item));
                        }
                    }
                    // proc stays null when every item was skipped as past or there were no items.
                    // In that case nothing is saved.
                    if (proc != null)
                        proc.Run();
                }

                #endregion
            }
        }

        /// <summary>
        /// Posts one day's periods for the resource's portal id. The request JSON is captured
        /// before the call, so an error log entry still shows what was sent. The client is disposed
        /// in finally on both success and failure. A bare throw keeps the original exception and
        /// its stack trace for UpdateRules.
        /// </summary>
        private static postTimesResponse CreateRule(SessionInfo si, OBMEREXServiceProcess.ObmerexToken token,
            RESOURCE resource, intervalType it)
        {
            // This name labels the log entries. AddLog numbers them within the session.
            string method = "CreateRule";
            DateTime reqTime = DateTime.Now;
            string request = null;
            PeltaNo.AppointmentService.SOAPServicePortTypeClient client = null;
            try
            {
                client = new PeltaNo.AppointmentService.SOAPServicePortTypeClient();
                client.ClientCredentials.UserName.UserName = token.User;
                client.ClientCredentials.UserName.Password = token.Pass;
                postTimesRequest req = new postTimesRequest();
                req.location = resource.FerResourceID.Value;
                req.interval = it;
                request = Newtonsoft.Json.JsonConvert.SerializeObject(req, Newtonsoft.Json.Formatting.None);
                postTimesResponse res = client.postTimes(req);
                string response = Newtonsoft.Json.JsonConvert.SerializeObject(res, Newtonsoft.Json.Formatting.None);
                AddLog(si, method, reqTime, DateTime.Now, request, response, (int)LogLevel.Info);
                return res;
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, request, exc.ToString(), (int)LogLevel.Error);
                throw;
            }
            finally
            {
                if (client != null)
                    client.Dispose();
            }
        }

        /// <summary>
        /// Clears every posted period of one location for one date. The log's request field holds a
        /// readable line made of the location id and the short date. The response field holds the
        /// serialized reply. On failure only the location id is logged, and the exception is
        /// rethrown unchanged, so the caller's update stops.
        /// </summary>
        private static deleteTimesResponse DeleteRule(SessionInfo si, OBMEREXServiceProcess.ObmerexToken token, string locationID, DateTime deleteDate)
        {
            string method = "DeleteRule";
            DateTime reqTime = DateTime.Now;
            string request = null;
            PeltaNo.AppointmentService.SOAPServicePortTypeClient client = null;
            try
            {
                client = new PeltaNo.AppointmentService.SOAPServicePortTypeClient();
                client.ClientCredentials.UserName.UserName = token.User;
                client.ClientCredentials.UserName.Password = token.Pass;
                deleteTimesRequest req = new deleteTimesRequest();
                req.location = locationID;
                req.date = deleteDate;
                deleteTimesResponse res = client.deleteTimes(req);
                // Despite its name, this variable holds the serialized response. It is passed to
                // AddLog as the response argument.
                request = Newtonsoft.Json.JsonConvert.SerializeObject(res, Newtonsoft.Json.Formatting.None);
                AddLog(si, method, reqTime, DateTime.Now, string.Format("Идентификатор ресурса ЕГИС: {0}, дата талона: {1}",
                    locationID, deleteDate.ToShortDateString()), request, (int)LogLevel.Info);
                return res;
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, locationID, exc.ToString(), (int)LogLevel.Error);
                throw;
            }
            finally
            {
                if (client != null)
                    client.Dispose();
            }
        }

        /// <summary>
        /// Reads a slot by ferData.SlotID using the entry's own credentials. The reply is only
        /// logged and is not returned. A failure is logged and then rethrown as a plain Exception
        /// that keeps only the message, so the original type and stack are dropped.
        /// </summary>
        private static void GetSlot(SessionInfo si, AKUZ.Entities.ENTRY_BASE.FedRegEntryData ferData)
        {
            string method = "GetSlot";
            DateTime reqTime = DateTime.Now;
            string request = null, response = null;
            try
            {
                PeltaNo.AppointmentService.SOAPServicePortTypeClient client = new PeltaNo.AppointmentService.SOAPServicePortTypeClient();
                client.ClientCredentials.UserName.UserName = ferData.ObmerexUser;
                client.ClientCredentials.UserName.Password = ferData.ObmerexPass;
                request = ferData.SlotID;
                getSlotRequest req = new getSlotRequest();
                req.slot = ferData.SlotID;
                response = Newtonsoft.Json.JsonConvert.SerializeObject(client.getSlot(req), Newtonsoft.Json.Formatting.None);;
                AddLog(si, method, reqTime, DateTime.Now, request, response, (int)LogLevel.Info);
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, request, exc.ToString(), (int)LogLevel.Error);
                throw new Exception(exc.Message.ToString());
            }
        }

        /// <summary>
        /// Reserves a slot for the entry's remote resource, patient and service at dt, always with
        /// urgency false. The whole response is returned, and CreateSlot reads its slot id. A
        /// failure is rethrown with its message only.
        /// </summary>
        private static postReserveResponse CreateSlotRequest(SessionInfo si, AKUZ.Entities.ENTRY_BASE.FedRegEntryData ferData, DateTime dt)
        {
            string method = "CreateSlotRequest";
            DateTime reqTime = DateTime.Now;
            string request = null, response = null;
            try
            {
                PeltaNo.AppointmentService.SOAPServicePortTypeClient client = new PeltaNo.AppointmentService.SOAPServicePortTypeClient();
                client.ClientCredentials.UserName.UserName = ferData.ObmerexUser;
                client.ClientCredentials.UserName.Password = ferData.ObmerexPass;

                postReserveRequest req = new postReserveRequest();
                req.location = ferData.ObmerexResourceID;
                req.dateTime = dt;
                req.patient = ferData.ObmerexPatientID;
                req.service = ferData.ObmerexServiceID;
                req.urgency = false;
                request = Newtonsoft.Json.JsonConvert.SerializeObject(req, Newtonsoft.Json.Formatting.None);

                postReserveResponse resp = client.postReserve(req);
                response = Newtonsoft.Json.JsonConvert.SerializeObject(resp, Newtonsoft.Json.Formatting.None);;

                AddLog(si, method, reqTime, DateTime.Now, request, response, (int)LogLevel.Info);
                return resp;
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, request, exc.ToString(), (int)LogLevel.Error);
                throw new Exception(exc.Message.ToString());
            }
        }

        /// <summary>
        /// Creates a remote individual from the entry's name parts, birth date and gender. Gender
        /// "male" is sent as "1"; any other value, null included, is sent as "2". Returns the id
        /// string that the service gives back.
        /// </summary>
        private static string CreateIndividualRequest(SessionInfo si, AKUZ.Entities.ENTRY_BASE.FedRegEntryData ferData)
        {
            string method = "CreateIndividualRequest";
            DateTime reqTime = DateTime.Now;
            string request = null;
            try
            {
                IndividualsEndPointClient client = new IndividualsEndPointClient();
                client.ClientCredentials.UserName.UserName = ferData.ObmerexUser;
                client.ClientCredentials.UserName.Password = ferData.ObmerexPass;

                xIndividualShort individ = new xIndividualShort();
                individ.surname = ferData.Surname;
                individ.name = ferData.Name;
                individ.patrName = ferData.Patronymic;
                individ.birthDate = ferData.Birthday;
                individ.gender = ferData.Gender == "male" ? "1" : "2";
                request = Newtonsoft.Json.JsonConvert.SerializeObject(individ, Newtonsoft.Json.Formatting.None);

                string response = client.createIndividual(individ);


                AddLog(si, method, reqTime, DateTime.Now, request, response, (int)LogLevel.Info);
                return response;
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, request, exc.ToString(), (int)LogLevel.Error);
                throw;
            }
        }

        /// <summary>
        /// Registers a patient for an existing individual id with an empty xPatient body and
        /// returns the service's reply as the patient id. Both log lines use the individual id as
        /// the request text.
        /// </summary>
        private static string CreatePatientRequest(SessionInfo si, AKUZ.Entities.ENTRY_BASE.FedRegEntryData ferData, string individID)
        {
            string method = "CreatePatientRequest";
            DateTime reqTime = DateTime.Now;
            try
            {
                PeltaNo.PatientService.PatientInterchangeEndPointClient client = new PeltaNo.PatientService.PatientInterchangeEndPointClient();
                client.ClientCredentials.UserName.UserName = ferData.ObmerexUser;
                client.ClientCredentials.UserName.Password = ferData.ObmerexPass;

                PeltaNo.PatientService.savePatientRequest patientRequest = new PeltaNo.PatientService.savePatientRequest();
                patientRequest.patientId = individID;
                patientRequest.patientData = new PeltaNo.PatientService.xPatient();

                var resp = client.createPatient(patientRequest);
                AddLog(si, method, reqTime, DateTime.Now, individID, resp, (int)LogLevel.Info);
                return resp;
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, individID, exc.ToString(), (int)LogLevel.Error);
                throw;
            }
        }

        /// <summary>
        /// Searches remote individuals by surname, first name, birth date, gender and, when it is
        /// present, patronymic. A Sex EnumID of 10301 is sent as "1"; any other value is sent as
        /// "2". A failure is rethrown with its message only.
        /// </summary>
        private static string[] SearchIndividualRequest(SessionInfo si, OBMEREXServiceProcess.ObmerexToken token, PATIENT patient)
        {
            string method = "SearchIndividualRequest";
            DateTime reqTime = DateTime.Now;
            string request = null;
            try
            {
                IndividualsEndPointClient client = new IndividualsEndPointClient();
                client.ClientCredentials.UserName.UserName = token.User;
                client.ClientCredentials.UserName.Password = token.Pass;

                xSearchOptions options = new xSearchOptions();
                options.surname = patient.LastName.Value;
                options.name = patient.FirstName.Value;
                if (!patient.FatherName.IsNull)
                    options.patrName = patient.FatherName.Value;
                options.birthDate = patient.Birthday.Value;
                options.gender = patient.Sex.EnumID.Value == 10301 ? "1" : "2";
                request = Newtonsoft.Json.JsonConvert.SerializeObject(options, Newtonsoft.Json.Formatting.None);

                string[] resp = client.searchIndividual(options);
                string response = Newtonsoft.Json.JsonConvert.SerializeObject(resp, Newtonsoft.Json.Formatting.None);

                AddLog(si, method, reqTime, DateTime.Now, request, response, (int)LogLevel.Info);
                return resp;
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, request, exc.ToString(), (int)LogLevel.Error);
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Creates a remote individual from a PATIENT record. The patronymic is added only when it
        /// is not null, and gender uses the same 10301 rule as the search.
        /// </summary>
        private static string CreateIndividualRequest(SessionInfo si, OBMEREXServiceProcess.ObmerexToken token, PATIENT patient)
        {
            string method = "CreateIndividualRequest";
            DateTime reqTime = DateTime.Now;
            string request = null;
            try
            {
                IndividualsEndPointClient client = new IndividualsEndPointClient();
                client.ClientCredentials.UserName.UserName = token.User;
                client.ClientCredentials.UserName.Password = token.Pass;

                xIndividualShort individ = new xIndividualShort();
                individ.surname = patient.LastName.Value;
                individ.name = patient.FirstName.Value;
                if (!patient.FatherName.IsNull)
                    individ.patrName = patient.FatherName.Value;
                individ.birthDate = patient.Birthday.Value;
                individ.gender = patient.Sex.EnumID.Value == 10301 ? "1" : "2";
                request = Newtonsoft.Json.JsonConvert.SerializeObject(individ, Newtonsoft.Json.Formatting.None);

                string response = client.createIndividual(individ);


                AddLog(si, method, reqTime, DateTime.Now, request, response, (int)LogLevel.Info);
                return response;
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, request, exc.ToString(), (int)LogLevel.Error);
                throw;
            }
        }

        /// <summary>
        /// Works like the FedRegEntryData version but takes its credentials from the token. The
        /// empty xPatient means only the individual link is sent.
        /// </summary>
        private static string CreatePatientRequest(SessionInfo si, OBMEREXServiceProcess.ObmerexToken token, string individID)
        {
            string method = "CreatePatientRequest";
            DateTime reqTime = DateTime.Now;
            try
            {
                PeltaNo.PatientService.PatientInterchangeEndPointClient client = new PeltaNo.PatientService.PatientInterchangeEndPointClient();
                client.ClientCredentials.UserName.UserName = token.User;
                client.ClientCredentials.UserName.Password = token.Pass;

                PeltaNo.PatientService.savePatientRequest patientRequest = new PeltaNo.PatientService.savePatientRequest();
                patientRequest.patientId = individID;
                patientRequest.patientData = new PeltaNo.PatientService.xPatient();

                var resp = client.createPatient(patientRequest);
                AddLog(si, method, reqTime, DateTime.Now, individID, resp, (int)LogLevel.Info);
                return resp;
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, individID, exc.ToString(), (int)LogLevel.Error);
                throw;
            }
        }

        /// <summary>
        /// Returns the slot record for slotID. The local variable named request actually carries
        /// the serialized response for the log.
        /// </summary>
        private static getSlotResponse GetSlot(SessionInfo si, OBMEREXServiceProcess.ObmerexToken token, string slotID)
        {
            string method = "GetSlot";
            DateTime reqTime = DateTime.Now;
            string request = null;
            try
            {
                PeltaNo.AppointmentService.SOAPServicePortTypeClient client = new PeltaNo.AppointmentService.SOAPServicePortTypeClient();
                client.ClientCredentials.UserName.UserName = token.User;
                client.ClientCredentials.UserName.Password = token.Pass;

                getSlotRequest getRequest = new getSlotRequest();
                getRequest.slot = slotID;
                getSlotResponse resp = client.getSlot(getRequest);
                request = Newtonsoft.Json.JsonConvert.SerializeObject(resp, Newtonsoft.Json.Formatting.None);
                AddLog(si, method, reqTime, DateTime.Now, slotID, request, (int)LogLevel.Info);
                return resp;
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, slotID, exc.ToString(), (int)LogLevel.Error);
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Cancels the slot with the cause code "2" and returns the service reply. A failure is
        /// rethrown with its message only.
        /// </summary>
        private static deleteSlotResponse DeleteSlotRequest(SessionInfo si, OBMEREXServiceProcess.ObmerexToken token, string slotID)
        {
            string method = "GetSlot";
            DateTime reqTime = DateTime.Now;
            string request = null;
            try
            {
                PeltaNo.AppointmentService.SOAPServicePortTypeClient client = new PeltaNo.AppointmentService.SOAPServicePortTypeClient();
                client.ClientCredentials.UserName.UserName = token.User;
                client.ClientCredentials.UserName.Password = token.Pass;

                deleteSlotRequest deleteRequest = new deleteSlotRequest();
                deleteRequest.slot = slotID;
                deleteRequest.cause = "2";
                deleteSlotResponse resp = client.deleteSlot(deleteRequest);
                request = Newtonsoft.Json.JsonConvert.SerializeObject(resp, Newtonsoft.Json.Formatting.None);
                AddLog(si, method, reqTime, DateTime.Now, slotID, request, (int)LogLevel.Info);
                return resp;
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, slotID, exc.ToString(), (int)LogLevel.Error);
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Returns the address ids linked to an individual. The caller must handle a null result as
        /// well as an empty one.
        /// </summary>
        private static string[] GetPatientAddressesRequest(SessionInfo si, OBMEREXServiceProcess.ObmerexToken token, string patientID)
        {
            string method = "GetPatientAddressesRequest";
            DateTime reqTime = DateTime.Now;
            string request = null;
            try
            {
                IndividualsEndPointClient client = new IndividualsEndPointClient();
                client.ClientCredentials.UserName.UserName = token.User;
                client.ClientCredentials.UserName.Password = token.Pass;

                var resp = client.getIndividualAddresses(patientID);
                request = Newtonsoft.Json.JsonConvert.SerializeObject(resp, Newtonsoft.Json.Formatting.None);
                AddLog(si, method, reqTime, DateTime.Now, patientID, request, (int)LogLevel.Info);
                return resp;
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, patientID, exc.ToString(), (int)LogLevel.Error);
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Fetches one address record by id. GetPatientAddress reads only its addressId field.
        /// </summary>
        private static xIndividualAddress GetPatientAddressRequest(SessionInfo si, OBMEREXServiceProcess.ObmerexToken token, string addressID)
        {
            string method = "GetPatientAddressRequest";
            DateTime reqTime = DateTime.Now;
            string request = null;
            try
            {
                IndividualsEndPointClient client = new IndividualsEndPointClient();
                client.ClientCredentials.UserName.UserName = token.User;
                client.ClientCredentials.UserName.Password = token.Pass;

                var resp = client.getIndividualAddress(addressID);
                request = Newtonsoft.Json.JsonConvert.SerializeObject(resp, Newtonsoft.Json.Formatting.None);
                AddLog(si, method, reqTime, DateTime.Now, addressID, request, (int)LogLevel.Info);
                return resp;
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, addressID, exc.ToString(), (int)LogLevel.Error);
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Turns a numeric address id into display text. This is why GetPatientAddress must parse
        /// the record's addressId as an int first.
        /// </summary>
        private static string GetAddressDisplayNameRequest(SessionInfo si, OBMEREXServiceProcess.ObmerexToken token, int addressID)
        {
            string method = "GetAddressDisplayNameRequest";
            DateTime reqTime = DateTime.Now;
            try
            {
                AddressStorageEndPointClient client = new AddressStorageEndPointClient();
                client.ClientCredentials.UserName.UserName = token.User;
                client.ClientCredentials.UserName.Password = token.Pass;
                var resp = client.getAddressDisplayName(addressID);
                AddLog(si, method, reqTime, DateTime.Now, addressID.ToString(), resp, (int)LogLevel.Info);
                return resp;
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, addressID.ToString(), exc.ToString(), (int)LogLevel.Error);
                throw new Exception(exc.Message);
            }
        }
        #region Сценарий с отправкой заявки

        /// <summary>
        /// Patient lookup for a booking entry. When no individual matches, an individual and then a
        /// patient are created. When there are matches, only the first one is used. Its patient
        /// card is fetched, and a patient is created for it when the result is missing, carries an
        /// error or has no card. Otherwise the card's patient uid is returned.
        /// </summary>
        private static string SearchPatient(SessionInfo si, AKUZ.Entities.ENTRY_BASE.FedRegEntryData ferData)
        {
            string uid = null;
            string[] ids = SearchIndividualRequest(si, ferData);
            if (ids == null || ids.Length == 0)
            {
                string individID = CreateIndividualRequest(si, ferData);
                uid = CreatePatientRequest(si, ferData, individID);
                return uid;
            }

            // The overloads that take a token get one built from the entry's credentials, so every
            // call in this scenario uses the same account.
            OBMEREXServiceProcess.ObmerexToken token = new OBMEREXServiceProcess.ObmerexToken(ferData.ObmerexUser, ferData.ObmerexPass);
            PeltaNo.PatientSmartService.getPatientResult patientResult = SearchPatientRequest(si, token, ids[0]);

            if (patientResult == null || patientResult.error != null || patientResult.patientCard == null)
            {
                uid = CreatePatientRequest(si, token, ids[0]);
                return uid;
            }
            uid = patientResult.patientCard.patient.uid;
            return uid;
        }

        /// <summary>
        /// Works like the PATIENT search, but reads from entry data. A null patronymic is left out,
        /// and gender follows the "male" string rule.
        /// </summary>
        private static string[] SearchIndividualRequest(SessionInfo si, AKUZ.Entities.ENTRY_BASE.FedRegEntryData ferData)
        {
            string method = "SearchIndividualRequest";
            DateTime reqTime = DateTime.Now;
            string request = null;
            try
            {
                IndividualsEndPointClient client = new IndividualsEndPointClient();
                client.ClientCredentials.UserName.UserName = ferData.ObmerexUser;
                client.ClientCredentials.UserName.Password = ferData.ObmerexPass;

                xSearchOptions options = new xSearchOptions();
                options.surname = ferData.Surname;
                options.name = ferData.Name;
                if (ferData.Patronymic != null)
                    options.patrName = ferData.Patronymic;
                options.birthDate = ferData.Birthday;
                options.gender = ferData.Gender == "male" ? "1" : "2";
                request = Newtonsoft.Json.JsonConvert.SerializeObject(options, Newtonsoft.Json.Formatting.None);

                string[] resp = client.searchIndividual(options);
                string response = Newtonsoft.Json.JsonConvert.SerializeObject(resp, Newtonsoft.Json.Formatting.None);

                AddLog(si, method, reqTime, DateTime.Now, request, response, (int)LogLevel.Info);
                return resp;
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, request, exc.ToString(), (int)LogLevel.Error);
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Returns the patient card lookup for an individual id even when its error field is set.
        /// The callers inspect error and patientCard themselves. Exceptions are logged and rethrown
        /// unchanged.
        /// </summary>
        internal static PeltaNo.PatientSmartService.getPatientResult SearchPatientRequest(SessionInfo si, OBMEREXServiceProcess.ObmerexToken token, string individID)
        {
            string method = "SearchPatientRequest";
            DateTime reqTime = DateTime.Now;
            try
            {
                PeltaNo.PatientSmartService.PatientInterchangeEndPointClient client = new PeltaNo.PatientSmartService.PatientInterchangeEndPointClient();
                client.ClientCredentials.UserName.UserName = token.User;
                client.ClientCredentials.UserName.Password = token.Pass;

                var resp = client.getPatient(individID);
                string response = Newtonsoft.Json.JsonConvert.SerializeObject(resp, Newtonsoft.Json.Formatting.None);
                AddLog(si, method, reqTime, DateTime.Now, individID, response, (int)LogLevel.Info);
                return resp;
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, individID, exc.ToString(), (int)LogLevel.Error);
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Обновить правила записи (обновить расписание в ЕГИС).
        /// </summary>
        /// <param name="resource">Ресурс.</param>
        internal static void UpdateRules(RESOURCE resource, Guid[] workScheduleIDs, OBMEREXServiceProcess.ObmerexToken token)
        {
            // A null process turns off progress reporting in the main overload. The new
            // SessionInfo groups this run's log entries. The res result is discarded.
            bool res = false;
            UpdateRules((Process)null, resource, workScheduleIDs, new SessionInfo(), token, out res);
        }

        /// <summary>
        /// Удаляет расписание для дня на OBMEREX
        /// </summary>
        internal static void DeleteRuleRequest(SessionInfo si, OBMEREXServiceProcess.ObmerexToken token, string locationID, DateTime deleteDate)
        {
            // Exceptions from the remote delete reach the caller unchanged.
            DeleteRule(si, token, locationID, deleteDate);
        }

        /// <summary>
        /// Создать заявку на ПГУ
        /// </summary>
        internal static void CreateSlot(SessionInfo si, AKUZ.Entities.ENTRY_BASE.FedRegEntryData ferData, DateTime entryDateTime)
        {
            try
            {
                // The patient id is looked up only when the entry has none. It is then stored back
                // on ferData, so later calls reuse it.
                if (string.IsNullOrEmpty(ferData.ObmerexPatientID))
                    ferData.ObmerexPatientID = SearchPatient(si, ferData);
                postReserveResponse rep = CreateSlotRequest(si, ferData, entryDateTime);
                // The reserved slot's id is written back to the entry. GetSlot and cancellation
                // use this id later.
                ferData.SlotID = rep.slot;
            }
            catch
            {
                throw;
            }
        }

        internal static void DeleteSlot(SessionInfo si, OBMEREXServiceProcess.ObmerexToken token, string slotID)
        {
            // The service reply is dropped. Failures reach the caller as message-only exceptions.
            DeleteSlotRequest(si, token, slotID);
        }

        /// <summary>
        /// Получить адрес проживания пациента
        /// </summary>
        internal static string GetPatientAddress(SessionInfo si, OBMEREXServiceProcess.ObmerexToken token, string patientID)
        {
            // Resolves a patient's address text in three steps: address ids, then each address
            // record, then its display name. result is overwritten on each pass, so the last
            // address's name is returned. Inner failures are logged by the inner call and again
            // here, then rethrown with the message only.
            string method = "GetPatientAddress";
            DateTime reqTime = DateTime.Now;
            string result = null;
            try
            {
                var addressIds = GetPatientAddressesRequest(si, token, patientID);
                // A null id array also ends up in the catch below, as a NullReferenceException
                // rewrapped with its message.
                if (addressIds.Length == 0)
                {
                    throw new Exception("Сервис GetPatientAddress вернул пустой addressId");
                }

                foreach (var addressID in addressIds)
                {
                    int id;
                    var resp = GetPatientAddressRequest(si, token, addressID);
                    // An empty addressId or one that is not numeric stops the whole lookup. Later
                    // addresses are never tried.
                    if (string.IsNullOrEmpty(resp.addressId) || !int.TryParse(resp.addressId, out id))
                    {
                        throw new Exception("Сервис GetPatientAddress вернул пустой addressId");
                    }
                    result = GetAddressDisplayNameRequest(si, token, id);
                }
                AddLog(si, method, reqTime, DateTime.Now, patientID, result, (int)LogLevel.Info);
                return result;
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, patientID, exc.ToString(), (int)LogLevel.Error);
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Reads the individual behind a notification's patient by patient.id. The whole patient
        /// object is serialized as the request text, and the exception is rethrown unchanged.
        /// </summary>
        internal static xIndividualShort GetPatientInfoRequest(SessionInfo si, OBMEREXServiceProcess.ObmerexToken token, PeltaNo.AppointmentNotificationService.patientType patient)
        {
            string method = "GetPatientInfoRequest";
            DateTime reqTime = DateTime.Now;
            string request = null, result = null;
            try
            {
                IndividualsEndPointClient client = new IndividualsEndPointClient();
                client.ClientCredentials.UserName.UserName = token.User;
                client.ClientCredentials.UserName.Password = token.Pass;

                request = Newtonsoft.Json.JsonConvert.SerializeObject(patient, Newtonsoft.Json.Formatting.None);



                var resp = client.getIndividual(patient.id);
                result = Newtonsoft.Json.JsonConvert.SerializeObject(resp, Newtonsoft.Json.Formatting.None);
                AddLog(si, method, reqTime, DateTime.Now, request, result, (int)LogLevel.Info);
                return resp;
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, request, exc.ToString(), (int)LogLevel.Error);
                throw;
            }
        }

        /// <summary>
        /// Follows the same search, create or fetch flow as the entry-data version, with stricter
        /// checks on the fetched card. A missing patient or an empty uid also leads to creating a
        /// patient, and an empty result from that creation throws. The path that creates a new
        /// individual returns whatever CreatePatientRequest gives back.
        /// </summary>
        internal static string SearchPatient(SessionInfo si, OBMEREXServiceProcess.ObmerexToken token, PATIENT patient)
        {
            string[] ids = SearchIndividualRequest(si, token, patient);
            if (ids == null || ids.Length == 0)
            {
                string individID = CreateIndividualRequest(si, token, patient);
                return CreatePatientRequest(si, token, individID);
            }

            PeltaNo.PatientSmartService.getPatientResult patientResult = SearchPatientRequest(si, token, ids[0]);
            if (patientResult == null || patientResult.error != null || patientResult.patientCard == null || patientResult.patientCard.patient == null
                || string.IsNullOrEmpty(patientResult.patientCard.patient.uid))
            {
                // The patient is created for the first matching individual, ids[0], the same one
                // whose card was just fetched.
                string uid = CreatePatientRequest(si, token, ids[0]);
                if (string.IsNullOrEmpty(uid))
                {
                    throw new Exception("Не удалось создать пациента в ЕГИС (ПГУ)");
                }
                return uid;
            }

            return patientResult.patientCard.patient.uid;
        }
    }
}
