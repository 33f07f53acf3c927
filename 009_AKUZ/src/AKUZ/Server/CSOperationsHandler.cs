/*
 * Answers client requests that arrive as a named DataObject, covering schedules, patients,
 * attachments and ticket bookings. Process picks a private handler by the request name. Each
 * handler builds criteria over the scheduling and patient entities, runs one or more queries and
 * copies the rows into a reply DataObject. The schedule handlers group rows by speciality and
 * resource, add resources that have no work items through a second resource query, and embed the
 * result as an XML string under the "schedule" key. The booking handlers fetch a ticket and pass
 * it to RegistrationEntryProcess, and when a booking fails they use getTicketInfo to describe the
 * ticket. The handlers share no state except the fixed DayOfWeek table, so they can be called in
 * any order.
 */
namespace AKUZ.Server {
    using PriteTra.Expression;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Xml;
    using AKUZ.Entities;
    using AKUZ.Server.Services;
    using PriteTra.Common;
    using VCLib.Common.Logging;
    using VCLib.Entities;
    using VCLib.Processes;
    using VCLib.SDProcessing;
    using PriteTra.Description;
    using PELVETEC.Processes;
    using VCLib.Extensions.BaseObject;
    using PriteTra.Entities;
    using Path = PriteTra.Expression.Path;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

    internal static class CSOperationsHandler {
        /// <summary>
        /// Pairs each weekday bit with its label, with bits 1, 2, 4 … 64 doubling from entry to
        /// entry. Spec.Write tests a Day's DaysOfWeek mask against the bit in column 0 and writes
        /// the label in column 1. For example, mask 5 (1 | 4) matches the first and third entries.
        /// The list is never changed after it is built, so every request reads the same seven
        /// entries.
        /// </summary>
        private static List<object[]> DayOfWeek = new List<object[]> {
            new object[] { 1, "Пн" }, new object[] { 2, "Вт" },
            new object[] { 4, "Ср" }, new object[] { 8, "Чт" },
            new object[] { 16, "Пт" }, new object[] { 32, "Сб" }, new object[] { 64, "Вс" }
        };

        /// <summary>
        /// Holds one speciality with its posts while getResourceSchedule walks sorted rows. The
        /// caller fills Posts and then calls Write once the next speciality begins or the rows run
        /// out.
        /// </summary>
        public class Spec {
            public string Code;
            public string Name;

            /// <summary>
            /// Writes one speciality element with one resource element per post, and gives each
            /// resource exactly seven dayitem children, one per DayOfWeek entry. For each weekday
            /// the first Day whose mask contains that bit supplies workbegin and workend. If no Day
            /// matches, both attributes are written as empty strings. For example, Days [{31,
            /// 08:00–14:00}, {96, 10:00–12:00}] give the 64 entry the second Day's times and the 1
            /// entry the first Day's times.
            /// </summary>
            public void Write(XmlWriter writer) {
                writer.WriteStartElement("speciality");
                writer.WriteAttributeString("code", this.Code);
                writer.WriteAttributeString("name", this.Name);
                foreach (Post post in this.Posts) {
                    writer.WriteStartElement("resource");
                    writer.WriteAttributeString("code", post.ResourceID.ToString());
                    writer.WriteAttributeString("canrecord", post.CanRecord ? "1" : "0");
                    writer.WriteAttributeString("fio", post.FIO);
                    writer.WriteAttributeString("moment", post.Moment);
                    writer.WriteAttributeString("place", post.Place);
                    // Profile is set by getResourceSchedule only when the row carries a value, so
                    // a post without one gets no profile attribute at all rather than an empty
                    // one.
                    if (post.Profile != null) {
                        writer.WriteAttributeString("profile", post.Profile);
                    }
                    // Walks the table from its last entry to its first, so the day with bit 64 is
                    // written first and the day with bit 1 last.
                    for (int i = CSOperationsHandler.DayOfWeek.Count - 1; i >= 0; i--) {
                        writer.WriteStartElement("dayitem");
                        writer.WriteAttributeString("daysofweek", (string) CSOperationsHandler.DayOfWeek[i][1]);
                        Day day = null;
                        // Only the first matching Day is used; a later Day whose mask also has
                        // this bit is ignored for this weekday.
                        foreach (Day candidate in post.Days) {
                            if ((candidate.DaysOfWeek & ((int) CSOperationsHandler.DayOfWeek[i][0])) > 0) {
                                day = candidate;
                                break;
                            }
                        }
                        // A weekday with no matching Day still gets an element with empty times,
                        // which keeps the count of dayitem elements fixed at seven per resource.
                        writer.WriteAttributeString("workbegin", day?.Begin ?? string.Empty);
                        writer.WriteAttributeString("workend", day?.End ?? string.Empty);
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            /// <summary>
            /// Created empty so that getResourceSchedule can add posts and Write can loop without
            /// null checks.
            /// </summary>
            public List<CSOperationsHandler.Post> Posts = new List<CSOperationsHandler.Post>();
        }

        /// <summary>
        /// One resource row of the weekly template written by Spec.Write. CanRecord and the text
        /// fields are set once, when getResourceSchedule first meets the resource. Days gains an
        /// entry for each later row of that resource that passes the actuality and time checks.
        /// </summary>
        public class Post {
            public Guid ResourceID;
            public bool CanRecord;
            public string FIO;
            public string Moment;
            public string Place;
            public string Profile;
            /// <summary>
            /// Starts empty; a post whose rows all fail the day checks is still written, with seven
            /// empty dayitem elements.
            /// </summary>
            public List<CSOperationsHandler.Day> Days = new List<CSOperationsHandler.Day>();
        }

        /// <summary>
        /// One schedule-item line: DaysOfWeek is a bit mask that is tested against the DayOfWeek
        /// table, and Begin and End are already formatted as HH:mm.
        /// </summary>
        public class Day {
            public int DaysOfWeek;
            public string Begin;
            public string End;
        }

        /// <summary>
        /// Speciality node built by getSchedule from consecutive rows. The override hashes by
        /// SpecID, but getSchedule itself finds the current node by comparing SpecID with the
        /// previous row's value, not through hashing.
        /// </summary>
        private class SpecInfo {
            public Guid SpecID;
            public string SpecName;
            public string SpecCode;
            public List<CSOperationsHandler.ResInfo> ResInfos;

            public override int GetHashCode() {
                return SpecID.GetHashCode();
            }
        }

        /// <summary>
        /// Resource node under a SpecInfo in getSchedule. ResID is the resource guid written as the
        /// post guid, and ResIDInt is the integer resource id passed to the quota lookup. WSInfos
        /// holds the work-schedule items of that resource in row order.
        /// </summary>
        private class ResInfo {
            public Guid ResID;
            public string ResName;
            public string DivName;
            public string Profile;
            public List<CSOperationsHandler.WSInfo> WSInfos;

            public override int GetHashCode() {
                return ResID.GetHashCode();
            }

            /// <summary>
            /// Stays -1 only until getSchedule's initializer assigns the integer id from the row or
            /// from the resource entity.
            /// </summary>
            public int ResIDInt = -1;
        }

        /// <summary>
        /// One work-schedule item from getSchedule's main query. Begin and End are
        /// DateTime.MinValue when the row had no time, and the XML writer skips an item whose Begin
        /// is MinValue. Total is the count of primary tickets and AmbCount is the count of
        /// entry-log rows, and both are fed to the quota lookup.
        /// </summary>
        private class WSInfo {
            public Guid WSID;
            public DateTime Date;
            public DateTime Begin;
            public DateTime End;
            public string Place;
            public int Total;
            public int AmbCount;
        }

        /// <summary>
        /// Ticket data kept by getSchedule for the XML output. Status is "0" when no entry is
        /// linked and "1" when one is. TicketTime is kept next to the formatted Time so that the
        /// writer can compare it with the current time of day.
        /// </summary>
        private class TicketInfo {
            public Guid TicketID;
            public string Time;
            public string Status;
            public string Number;
            public DateTime TicketTime;
        }

        /// <summary>
        /// Routes a request by its Name to one handler and returns that handler's reply.
        /// "check_version" needs no handler and returns an empty object of the same name.
        /// Exceptions thrown by a handler pass through to the caller unchanged.
        /// </summary>
        internal static DataObject Process(DataObject processObject) {
            switch (processObject.Name) {
                case "get_schedule": {
                        return getSchedule(processObject);
                    }
                case "get_resources_schedule": {
                        return getResourceSchedule(processObject);
                    }
                case "check_person": {
                        return checkPerson(processObject);
                    }
                case "check_registration_card": {
                        return checkRegistrationCard(processObject);
                    }
                case "check_version": {
                        return DataObject.GetNewInstance("check_version");
                    }
                case "record": {
                        return recordPerson(processObject);
                    }
                case "delete_entry": {
                        return deleteEntry(processObject);
                    }
                case "get_patient_attachments": {
                        return getPatientAttachments(processObject);
                    }
                case "get_server_information": {
                        return getServerInformation(processObject);
                    }
                case "get_ambulancecard_attachments_and_posts": {
                        return getAmbulanceCardAttachmentsAndAvailablePosts(processObject);
                    }
                case "get_ambulancecard_posts_schedule": {
                        return getAmbulanceCardPostsSchedule(processObject);
                    }
                case "get_person_entries": {
                        return getPersonEntries(processObject);
                    }
                case "get_patient": {
                        return getPatient(processObject);
                    }
                case "new_patient": {
                        return newPatient(processObject);
                    }
                case "record_pre": {
                        return recordPersonPre(processObject);
                    }
                case "delete_record_pre": {
                        return delete_record_pre(processObject);
                    }
                case "get_profile": {
                        return get_profile(processObject);
                    }
            }
            // An unknown name is logged together with the serialized request, and the same text
            // comes back as an error object instead of an exception.
            TraceWrapper.WriteLine("SybenorProcessHandler", string.Format("В запросе указано неверное имя метода {0}.\r\n{1}.", (object) processObject.Name, DataObject.Serialize(processObject, DataObject.XmlVersion.V1)), LogLevel.Error);
            return MsgService.GetErrorDataObject(string.Format("В запросе указано неверное имя метода {0}.\r\n{1}.", (object) processObject.Name, DataObject.Serialize(processObject, DataObject.XmlVersion.V1)));
        }

        /// <summary>
        /// Ignores the request contents and replies only with the version string from
        /// GetServerVersionProcess.
        /// </summary>
        private static DataObject getServerInformation(DataObject processObject) {
            DataObject result = DataObject.GetNewInstance("server_information");
            string vers = GetServerVersionProcess.Run();
            result.SetString("version", vers);
            return result;
        }

        /// <summary>
        /// Lists the specialities that have bookable work in the coming week and the current
        /// attachment of one ambulance card. Work items are grouped by speciality and resource, and
        /// specialities left in specialityIds are filled in from a resource query. The method then
        /// reads the first registration, in date order, of the patient who owns the card, and adds
        /// one attachment for the first post active at this moment. The reply is specialityResult,
        /// which carries the "list" and "attachment" lists; a missing registration yields an error
        /// object instead.
        /// </summary>
        public static DataObject getAmbulanceCardAttachmentsAndAvailablePosts(DataObject processObject) {
            var lpuCode = processObject.GetString("lpu_code").Trim();
            processObject.GetString("branch_code").Trim();
            // The same "ambulance_card" key is read twice: as text for the ac_number field of the
            // reply, and as a Guid for the registration query.
            string cardNumber = processObject.GetString("ambulance_card").Trim();
            Guid ambulanceCardId = processObject.GetGuid("ambulance_card");
            List<string> specialityIds = new List<string>();
            DataObject result = DataObject.GetNewInstance("speciality_schedule");
            // The window starts at today's midnight and ends seven days later. With the strict
            // Greater below, a work date equal to dateBegin is outside it. For example, at 15:30
            // on day D the accepted dates run from after D 00:00 through D+7 00:00.
            DateTime now = LocalConfiguration.GetDateTime();
            DateTime dateBegin = now.Date;
            DateTime dateEnd = dateBegin.AddDays(7.0);
            // OR group: a work item qualifies either by its own date in the window or through its
            // resource's schedule templates below.
            Criteria scheduleCriteria = new Criteria(ConditionType.Or);
            Criteria workDateCriteria = new Criteria();
            workDateCriteria.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(dateBegin), CriterionOperator.Greater));
            workDateCriteria.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(dateEnd), CriterionOperator.LessOrEqual));
            workDateCriteria.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaTimeBegin), new ConstOperand(null), true));
            scheduleCriteria.Add(workDateCriteria);
            Criteria resourceScheduleCriteria = new Criteria();
            // Second branch: the work item's resource must have a RESOURCE_SCHEDULE that owns at
            // least one SCHEDULE_ITEM and whose period overlaps the window.
            CriterionChildExists resourceScheduleExists = new CriterionChildExists {
                EntityName = "AKUZ.RESOURCE_SCHEDULE",
                Path = new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sicResourceSchedules })
            };
            CriterionChildExists scheduleItemExists = new CriterionChildExists {
                EntityName = "AKUZ.SCHEDULE_ITEM",
                Path = RESOURCE_SCHEDULE.sicScheduleItems
            };
            Criteria periodCriteria = new Criteria();
            periodCriteria.Add(scheduleItemExists);
            // The overlap test is BeginDate < dateEnd and EndDate >= dateBegin. A schedule that
            // ends exactly on dateBegin still counts; one that starts exactly on dateEnd does not.
            periodCriteria.Add(new Criterion(new ConstOperand(dateEnd), new Path(RESOURCE_SCHEDULE.siaBeginDate), CriterionOperator.Greater));
            periodCriteria.Add(new Criterion(new ConstOperand(dateBegin), new Path(RESOURCE_SCHEDULE.siaEndDate), CriterionOperator.LessOrEqual));
            resourceScheduleExists.Condition = periodCriteria;
            resourceScheduleCriteria.Add(resourceScheduleExists);
            scheduleCriteria.Add(resourceScheduleCriteria);
            Criteria condition = new Criteria();
            condition.Add(scheduleCriteria);
            // An empty lpu_code (after Trim) adds no LPU filter, so the query spans every LPU.
            if (lpuCode.Length > 0) {
                condition.Add(new Criterion(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode }), new ConstOperand(lpuCode)));
            }
            // Masks the resource's Permission with the 0x4000 choice value and keeps only rows
            // where the result is 0, so any resource that has that bit set is left out.
            condition.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission }), Operand2 = new ChoiceOperand(0x4000, "AKUZ.RESOURCE", "Permission") }, new ConstOperand(0)));
            // StepAs narrows the resource to POST or ROOM, so each row brings either the worker's
            // FIO or the room name, depending on the resource subtype. The Tickets path with
            // Step.All loads the work item's tickets in the same query.
            var query = new Query("AKUZ.WORK_SCHEDULE_ITEM", condition) {
                ReturnAttributes = {
                    new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO }),
                    new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName }),
                    new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.siaFullName }),
                    new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName }),
                    new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode }),
                    new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission }),
                    new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaProfile }),
                    new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaCode }),
                    new Path(WORK_SCHEDULE_ITEM.siaWorkDate),
                    new Path(WORK_SCHEDULE_ITEM.siaTimeBegin),
                    new Path(WORK_SCHEDULE_ITEM.siaTimeEnd),
                    new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sicTickets, Step.All })
                }
            };
            // The rows are sorted in memory by speciality name, worker FIO, room name and work
            // date before they are grouped.
            QueryResult queryResult = query.Run();
            LexemList lexems = new LexemList { new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName }), new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO }), new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName }), new Path(WORK_SCHEDULE_ITEM.siaWorkDate) };
            queryResult.Sort(lexems);
            // Speciality → resource → work items. The keys are the entity instances themselves, so
            // two rows fall into one group only when their SPECIALITY and RESOURCE objects compare
            // as equal keys.
            Dictionary<SPECIALITY, Dictionary<RESOURCE, List<WORK_SCHEDULE_ITEM>>> specialities = new Dictionary<SPECIALITY, Dictionary<RESOURCE, List<WORK_SCHEDULE_ITEM>>>();
            foreach (WORK_SCHEDULE_ITEM workItem in queryResult) {
                RESOURCE resource = workItem.WorkSchedule.Resource;
                // WebPortalAllowed is checked here in memory, not in the query, so resources
                // without it are dropped only after they are loaded.
                if (resource.WebPortalAllowed) {
                    SPECIALITY speciality = resource.Speciality;
                    // Removes each speciality seen in the rows; ids still left after the loop are
                    // the ones the fallback resource query must cover.
                    if (specialityIds.Contains(speciality.SpecialityID.Value.ToString())) {
                        specialityIds.Remove(speciality.SpecialityID.Value.ToString());
                    }
                    if (!specialities.TryGetValue(speciality, out Dictionary<RESOURCE, List<WORK_SCHEDULE_ITEM>> resources)) {
                        resources = new Dictionary<RESOURCE, List<WORK_SCHEDULE_ITEM>>();
                        specialities.Add(speciality, resources);
                    }
                    if (!resources.TryGetValue(resource, out List<WORK_SCHEDULE_ITEM> workItems)) {
                        workItems = new List<WORK_SCHEDULE_ITEM>();
                        resources.Add(resource, workItems);
                    }
                    workItems.Add(workItem);
                }
            }
            // Fallback: loads resources of the leftover specialities, limited to the LPU when one
            // was given. Each resource is added with an empty work-item list, so its speciality
            // still shows up in the output.
            if (specialityIds.Count > 0) {
                Criteria resourceCriteria = new Criteria();
                resourceCriteria.Add(new Criterion(new Path(new ILexem[] { RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID }), new ConstOperand(specialityIds.ToArray()), CriterionOperator.In));
                if (lpuCode.Length > 0) {
                    resourceCriteria.Add(new Criterion(new Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode }), new ConstOperand(lpuCode)));
                }
                Query resourceQuery = new Query("AKUZ.RESOURCE", resourceCriteria);
                resourceQuery.ReturnAttributes.Add(RESOURCE.siaProfile);
                resourceQuery.ReturnAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO }));
                resourceQuery.ReturnAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.ROOM"), ROOM.siaName }));
                resourceQuery.ReturnAttributes.Add(new Path(new ILexem[] { RESOURCE.sipSpeciality, SPECIALITY.siaCode }));
                resourceQuery.ReturnAttributes.Add(new Path(new ILexem[] { RESOURCE.sipSpeciality, SPECIALITY.siaName }));
                resourceQuery.ReturnAttributes.Add(new Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.siaFullName }));
                queryResult = resourceQuery.Run();
                foreach (RESOURCE foundResource in queryResult) {
                    SPECIALITY foundSpeciality = foundResource.Speciality;
                    if (!specialities.TryGetValue(foundSpeciality, out Dictionary<RESOURCE, List<WORK_SCHEDULE_ITEM>> foundResources)) {
                        foundResources = new Dictionary<RESOURCE, List<WORK_SCHEDULE_ITEM>>();
                        specialities.Add(foundSpeciality, foundResources);
                    }
                    if (!foundResources.TryGetValue(foundResource, out List<WORK_SCHEDULE_ITEM> foundItems)) {
                        foundItems = new List<WORK_SCHEDULE_ITEM>();
                        foundResources.Add(foundResource, foundItems);
                    }
                }
            }
            // Becomes the reply. It collects one entry per speciality group under "list" and the
            // attachments under "attachment".
            DataObject specialityResult = DataObject.GetNewInstance("speciality_list");
            DataObjectList specialityList = specialityResult.SetList("list");
            // The XML has only the schedule and posts wrappers. The loop inside fills
            // specialityList and writes no elements.
            StringWriter stringWriter = new StringWriter();
            using (XmlWriter xmlWriter = new XmlTextWriter(stringWriter)) {
                xmlWriter.WriteStartDocument(true);
                xmlWriter.WriteStartElement("schedule");
                xmlWriter.WriteStartElement("posts");
                foreach (KeyValuePair<SPECIALITY, Dictionary<RESOURCE, List<WORK_SCHEDULE_ITEM>>> pair in specialities) {
                    SPECIALITY specialityKey = pair.Key;
                    DataObject specialityItem = specialityList.Add("speciality");
                    specialityItem.SetString("name", specialityKey.Name.Value);
                    specialityItem.SetString("code", specialityKey.Code.Value);
                }
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();
            }
            result.SetString("schedule", stringWriter.ToString());
            DataObjectList attachments = specialityResult.SetList("attachment");
            // Finds registrations in the given LPU (when one is given) whose patient owns the
            // requested ambulance card, restricted again to that LPU through the card's CardLpu.
            Criteria registrationCriteria = new Criteria();
            if (lpuCode.Length > 0) {
                registrationCriteria.Add(new Criterion(new Path(new ILexem[] { REGISTRATION.sipLpuMain, LPU_MAIN.siaCode }), new ConstOperand(lpuCode)));
            }
            CriterionChildExists cardExists = new CriterionChildExists {
                EntityName = "AKUZ.AMBULANCE_CARD",
                Path = new Path(new ILexem[] { REGISTRATION.sipPatient, PATIENT.sicAmbulanceCards })
            };
            Criteria cardCriteria = new Criteria();
            if (lpuCode.Length > 0) {
                cardCriteria.Add(new Criterion(new Path(new ILexem[] { AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode }), new ConstOperand(lpuCode)));
            }
            cardCriteria.Add(new Criterion(new Path(AMBULANCE_CARD.siaAmbulanceCardID), new ConstOperand(ambulanceCardId)));
            cardExists.Condition = cardCriteria;
            registrationCriteria.Add(cardExists);
            var registrationQuery = new Query("AKUZ.REGISTRATION", registrationCriteria);
            // Ordered by RegistrationDate with the flag set; Top = 1 then keeps only the first
            // registration in that order.
            registrationQuery.AddLexemToOrderBy(new Path(REGISTRATION.siaRegistrationDate), true);
            registrationQuery.ReturnAttributes = new PathsCollection();
            registrationQuery.ReturnAttributes.Add(new Path(new ILexem[] { REGISTRATION.sipLpuMain, LPU_MAIN.siaAddressString }));
            registrationQuery.ReturnAttributes.Add(new Path(new ILexem[] { REGISTRATION.sipLpuMain, LPU_MAIN.siaName }));
            registrationQuery.ReturnAttributes.Add(new Path(new ILexem[] { REGISTRATION.sipState, STATE.siaStateNumber }));
            registrationQuery.ReturnAttributes.Add(new Path(new ILexem[] { REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName }));
            registrationQuery.ReturnAttributes.Add(new Path(new ILexem[] { REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode }));
            registrationQuery.ReturnAttributes.Add(new Path(new ILexem[] { REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO }));
            registrationQuery.ReturnAttributes.Add(new Path(new ILexem[] { REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.siaDateBegin }));
            registrationQuery.ReturnAttributes.Add(new Path(new ILexem[] { REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.siaDateEnd }));
            registrationQuery.Top = 1;
            QueryResult registrations = registrationQuery.Run();
            // No matching registration ends the request with an error object; the speciality list
            // built above is not returned.
            if (registrations.Count == 0) {
                return MsgService.GetErrorDataObject("Не найдено прикрепление.");
            }
            REGISTRATION registration = (REGISTRATION) registrations[0];
            // A state post counts when its DateBegin is set and not after now, its DateEnd is
            // unset or not before now, and its resource is a POST. Only the first such post is
            // emitted, because of the break. For example, posts with ranges [past, open] and
            // [past, future] both qualify, and the one listed first wins.
            foreach (STATE_POST state_post in registration.State.StatePosts) {
                if (!state_post.DateBegin.IsNull && (state_post.DateBegin.Value <= now) && (state_post.DateEnd.IsNull || (state_post.DateEnd.Value >= now)) && (state_post.Resource is POST)) {
                    POST post = (POST) state_post.Resource;
                    int stateNumber = registration.State.StateNumber.Value;
                    string postFio = post.Worker.FIO.Value;
                    // A post without a speciality gets empty id, code and name instead of failing
                    // on a null speciality.
                    string postSpecialityId = (post as RESOURCE).Speciality == null ? string.Empty : (post as RESOURCE).Speciality.SpecialityID.Value.ToString();
                    string postSpecialityCode = (post as RESOURCE).Speciality == null ? string.Empty : (post as RESOURCE).Speciality.Code.Value.ToString();
                    string postSpecialityName = (post as RESOURCE).Speciality == null ? string.Empty : (post as RESOURCE).Speciality.Name.Value;
                    string lpuAddress = registration.LpuMain.AddressString.IsNull ? string.Empty : registration.LpuMain.AddressString.Value;
                    DataObject attachment = attachments.Add("attachment");
                    // Echoes the trimmed request code, which is empty when the caller sent none.
                    attachment.SetString("lpu_code", lpuCode);
                    attachment.SetString("lpu_name", registration.LpuMain.Name.IsNull ? string.Empty : registration.LpuMain.Name.Value);
                    attachment.SetString("lpu_address", lpuAddress);
                    attachment.SetString("ac_number", cardNumber);
                    attachment.SetString("post_fio", postFio);
                    attachment.SetString("post_id", post.PrimaryKey.ToString());
                    attachment.SetString("post_speciality_id", postSpecialityId);
                    attachment.SetString("post_speciality_code", postSpecialityCode);
                    attachment.SetString("post_speciality_name", postSpecialityName);
                    attachment.SetString("state_number", stateNumber.ToString());
                    break;
                }
            }
            return specialityResult;
        }

        /// <summary>
        /// Builds the week's bookable schedule as XML for the posts and speciality codes named in
        /// the request. Work items from today to seven days ahead are grouped by speciality and
        /// resource. Resources whose speciality had no items are added from a resource query. Each
        /// resource with WebPortalAllowed becomes a post element with its work dates and primary
        /// tickets. The XML goes into the "schedule" string of the reply.
        /// </summary>
        public static DataObject getAmbulanceCardPostsSchedule(DataObject processObject) {
            var lpuCode = processObject.GetString("lpu_code").Trim();
            processObject.GetString("branch_code").Trim();
            List<string> specialityCodes = new List<string>();
            List<Guid> postIds = new List<Guid>();
            List<string> requestedSpecialityCodes = new List<string>();
            // Splits the comma list and drops blank parts, so "A, ,B" gives ["A", "B"].
            foreach (string specialityCode in processObject.GetString("specialities").Split(new char[] { ',' })) {
                if (specialityCode.Trim().Length > 0) {
                    specialityCodes.Add(specialityCode.Trim());
                    requestedSpecialityCodes.Add(specialityCode.Trim());
                }
            }
            // Each non-blank part goes to the Guid constructor, so a malformed id throws
            // FormatException and fails the whole request.
            foreach (string postId in processObject.GetString("posts").Split(new char[] { ',' })) {
                if (postId.Trim().Length > 0) {
                    postIds.Add(new Guid(postId.Trim()));
                }
            }
            DataObject result = DataObject.GetNewInstance("speciality_schedule");
            DateTime now = LocalConfiguration.GetDateTime();
            DateTime dateBegin = now.Date;
            DateTime dateEnd = dateBegin.AddDays(7.0);
            // Same date window as the attachments handler: strictly after today's midnight and up
            // to seven days later, plus the TimeBegin test against null.
            Criteria condition = new Criteria();
            condition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(dateBegin), CriterionOperator.Greater));
            condition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(dateEnd), CriterionOperator.LessOrEqual));
            condition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaTimeBegin), new ConstOperand(null), true));
            if (lpuCode.Length > 0) {
                condition.Add(new Criterion(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode }), new ConstOperand(lpuCode)));
            }
            // OR group: a work item matches when its resource is one of the listed posts or its
            // speciality code is one of the listed codes. Only the lists that are non-empty add a
            // branch.
            Criteria resourceFilter = new Criteria(ConditionType.Or);
            if (postIds.Count > 0) {
                resourceFilter.Add(new Criterion(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource }), new ConstOperand(postIds.ToArray()), CriterionOperator.In));
            }
            if (specialityCodes.Count > 0) {
                resourceFilter.Add(new Criterion(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode }), new ConstOperand(specialityCodes.ToArray()), CriterionOperator.In));
            }
            condition.Add(resourceFilter);
            // Excludes resources whose Permission has the 0x4000 choice bit set, as in the other
            // schedule queries.
            condition.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission }), Operand2 = new ChoiceOperand(0x4000, "AKUZ.RESOURCE", "Permission") }, new ConstOperand(0)));
            var query = new Query("AKUZ.WORK_SCHEDULE_ITEM", condition);
            query.ReturnAttributes.Add(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.siaFullName }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaProfile }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaCode }));
            query.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.siaWorkDate));
            query.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.siaTimeBegin));
            query.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.siaTimeEnd));
            query.ReturnAttributes.Add(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sicTickets, Step.All }));
            QueryResult queryResult = query.Run();
            LexemList sortLexems = new LexemList {
            new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName }),
            new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO }),
            new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName }),
            new Path(WORK_SCHEDULE_ITEM.siaWorkDate)
        };
            // Sorts by speciality name, worker FIO, room name and work date, so within each
            // resource the work items come out in date order for the XML below.
            queryResult.Sort(sortLexems);
            Dictionary<SPECIALITY, Dictionary<RESOURCE, List<WORK_SCHEDULE_ITEM>>> specialities = new Dictionary<SPECIALITY, Dictionary<RESOURCE, List<WORK_SCHEDULE_ITEM>>>();
            foreach (WORK_SCHEDULE_ITEM workItem in queryResult) {
                var resource = workItem.WorkSchedule.Resource;
                if (resource.WebPortalAllowed) {
                    SPECIALITY speciality = resource.Speciality;
                    // Removes codes that already have work items; the codes that remain drive the
                    // fallback resource query.
                    if (specialityCodes.Contains(speciality.Code.Value.ToString())) {
                        specialityCodes.Remove(speciality.Code.Value.ToString());
                    }
                    if (!specialities.TryGetValue(speciality, out Dictionary<RESOURCE, List<WORK_SCHEDULE_ITEM>> resources)) {
                        resources = new Dictionary<RESOURCE, List<WORK_SCHEDULE_ITEM>>();
                        specialities.Add(speciality, resources);
                    }
                    if (!resources.TryGetValue(resource, out List<WORK_SCHEDULE_ITEM> workItems)) {
                        workItems = new List<WORK_SCHEDULE_ITEM>();
                        resources.Add(resource, workItems);
                    }
                    workItems.Add(workItem);
                }
            }
            // Fallback resources get the same LPU and 0x4000 filters as the main query.
            // ResourceIdGuid is fetched because the XML writes it as the post guid. They are
            // grouped with empty work-item lists, so they appear as posts without workdate
            // elements.
            if (specialityCodes.Count > 0) {
                var resourceCriteria = new Criteria();
                resourceCriteria.Add(new Criterion(new Path(new ILexem[] { RESOURCE.sipSpeciality, SPECIALITY.siaCode }), new ConstOperand(specialityCodes.ToArray()), CriterionOperator.In));
                if (lpuCode.Length > 0) {
                    resourceCriteria.Add(new Criterion(new Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode }), new ConstOperand(lpuCode)));
                }
                resourceCriteria.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(RESOURCE.sichPermission), Operand2 = new ChoiceOperand(0x4000, "AKUZ.RESOURCE", "Permission") }, new ConstOperand(0)));
                Query resourceQuery = new Query("AKUZ.RESOURCE", resourceCriteria);
                resourceQuery.ReturnAttributes.Add(RESOURCE.siaProfile);
                resourceQuery.ReturnAttributes.Add(RESOURCE.siaResourceIdGuid);
                resourceQuery.ReturnAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO }));
                resourceQuery.ReturnAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.ROOM"), ROOM.siaName }));
                resourceQuery.ReturnAttributes.Add(new Path(new ILexem[] { RESOURCE.sipSpeciality, SPECIALITY.siaCode }));
                resourceQuery.ReturnAttributes.Add(new Path(new ILexem[] { RESOURCE.sipSpeciality, SPECIALITY.siaName }));
                resourceQuery.ReturnAttributes.Add(new Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.siaFullName }));
                queryResult = resourceQuery.Run();
                foreach (RESOURCE foundResource in queryResult) {
                    SPECIALITY foundSpeciality = foundResource.Speciality;
                    if (!specialities.TryGetValue(foundSpeciality, out Dictionary<RESOURCE, List<WORK_SCHEDULE_ITEM>> foundResources)) {
                        foundResources = new Dictionary<RESOURCE, List<WORK_SCHEDULE_ITEM>>();
                        specialities.Add(foundSpeciality, foundResources);
                    }
                    if (!foundResources.TryGetValue(foundResource, out List<WORK_SCHEDULE_ITEM> foundItems)) {
                        foundItems = new List<WORK_SCHEDULE_ITEM>();
                        foundResources.Add(foundResource, foundItems);
                    }
                }
            }
            DataObjectList specialityList = DataObject.GetNewInstance("speciality_list").SetList("list");
            StringWriter stringWriter = new StringWriter();
            // Writes the document root "schedule" with one "posts" element holding a post element
            // per resource, grouped by speciality.
            using (XmlWriter xmlWriter = new XmlTextWriter(stringWriter)) {
                xmlWriter.WriteStartDocument(true);
                xmlWriter.WriteStartElement("schedule");
                xmlWriter.WriteStartElement("posts");
                foreach (KeyValuePair<SPECIALITY, Dictionary<RESOURCE, List<WORK_SCHEDULE_ITEM>>> pair in specialities) {
                    SPECIALITY specialityKey = pair.Key;
                    DataObject specialityItem = specialityList.Add("speciality");
                    specialityItem.SetString("name", specialityKey.Name.Value);
                    specialityItem.SetString("code", specialityKey.Code.Value);
                    foreach (KeyValuePair<RESOURCE, List<WORK_SCHEDULE_ITEM>> resourcePair in pair.Value) {
                        RESOURCE postResource = resourcePair.Key;
                        // Checked again here because the fallback resources were not filtered by
                        // WebPortalAllowed.
                        if (postResource.WebPortalAllowed) {
                            xmlWriter.WriteStartElement("post");
                            xmlWriter.WriteAttributeString("guid", postResource.ResourceIdGuid.Value.ToString());
                            // The fio attribute carries the worker's FIO for a POST and the room
                            // name for a ROOM; any other resource subtype writes no fio attribute.
                            if (postResource is POST) {
                                xmlWriter.WriteAttributeString("fio", ((POST) postResource).Worker.FIO.Value);
                            }
                            else if (postResource is ROOM) {
                                xmlWriter.WriteAttributeString("fio", ((ROOM) postResource).Name.Value);
                            }
                            // An empty profile is written as an empty attribute, so every post
                            // element has a profile attribute.
                            if (postResource.Profile.IsEmpty) {
                                xmlWriter.WriteAttributeString("profile", string.Empty);
                            }
                            else {
                                xmlWriter.WriteAttributeString("profile", postResource.Profile.Value);
                            }
                            // specialityname holds the speciality name, spacialityid holds the
                            // speciality code and spaciality holds the speciality id Guid;
                            // getSchedule writes the same three attributes from the same sources.
                            xmlWriter.WriteAttributeString("specialityname", postResource.Speciality.Name.Value);
                            xmlWriter.WriteAttributeString("spacialityid", postResource.Speciality.Code.Value);
                            xmlWriter.WriteAttributeString("spaciality", postResource.Speciality.SpecialityID.Value.ToString());
                            // Written as an empty string for every post.
                            xmlWriter.WriteAttributeString("state", string.Empty);
                            xmlWriter.WriteAttributeString("division", postResource.Division.FullName.Value);
                            // Only the first work item per date that has a TimeBegin becomes a
                            // workdate element. Later items on the same date are skipped together
                            // with their tickets.
                            List<DateTime> writtenDates = new List<DateTime>();
                            foreach (WORK_SCHEDULE_ITEM workItem in resourcePair.Value) {
                                if (!writtenDates.Contains(workItem.WorkDate.Value) && !workItem.TimeBegin.IsNull) {
                                    writtenDates.Add(workItem.WorkDate.Value);
                                    xmlWriter.WriteStartElement("workdate");
                                    xmlWriter.WriteAttributeString("date", workItem.WorkDate.Value.ToString("yyyy-MM-dd"));
                                    xmlWriter.WriteAttributeString("timebegin", workItem.TimeBegin.Value.ToString("HH:mm"));
                                    xmlWriter.WriteAttributeString("timeend", workItem.TimeEnd.Value.ToString("HH:mm"));
                                    xmlWriter.WriteAttributeString("place", workItem.Place == null ? string.Empty : workItem.Place.Code.Value);
                                    var workDate = workItem.WorkDate.Value;
                                    // Read once per work item, so every ticket of that item is
                                    // compared with the same moment.
                                    DateTime currentTime = LocalConfiguration.GetDateTime();
                                    foreach (TICKET ticket in workItem.Tickets) {
                                        // Only tickets with TicketType 1 and Category 1 are
                                        // listed; other tickets on the item are left out.
                                        if (ticket.TicketType == 1 && ticket.Category.Value == 1) {
                                            xmlWriter.WriteStartElement("ticket");
                                            string type = ticket.TicketType.ToString();
                                            string number = ticket.Number.Value.ToString();
                                            xmlWriter.WriteAttributeString("code", string.Empty);
                                            xmlWriter.WriteAttributeString("number", number);
                                            xmlWriter.WriteAttributeString("guid", ticket.TicketID.Value.ToString());
                                            xmlWriter.WriteAttributeString("time", ticket.TicketTime.Value.ToString("HH:mm"));
                                            xmlWriter.WriteAttributeString("type", type);
                                            // The status starts as "0" for a free ticket and "1"
                                            // for one that has an entry. It becomes "2" when both
                                            // the work date is today or earlier and the ticket's
                                            // time of day is not after the current time of day.
                                            // For example, at 10:15 today a 10:00 ticket becomes
                                            // "2", while a 10:30 ticket keeps its "0" or "1".
                                            string status = ticket.EntryBase == null ? "0" : "1";
                                            if (workDate <= currentTime.Date && ticket.TicketTime.Value.TimeOfDay <= currentTime.TimeOfDay) {
                                                status = "2";
                                            }
                                            xmlWriter.WriteAttributeString("status", status);
                                            xmlWriter.WriteEndElement();
                                        }
                                    }
                                    xmlWriter.WriteEndElement();
                                }
                            }
                            xmlWriter.WriteEndElement();
                        }
                    }
                }
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();
            }
            result.SetString("schedule", stringWriter.ToString());
            return result;
        }

        /// <summary>
        /// Lists the open appointment entries of one or more ambulance cards, grouped by card. It
        /// queries ENTRY_TO_DOCTOR_INSPECTION rows whose event is attached to a listed card, passes
        /// the patient's SpecialCase against the 0x40 choice and has no CloseDate. Each card gets
        /// the patient's name and birthday and one item per entry. Cards without matching entries
        /// do not appear in the reply.
        /// </summary>
        private static DataObject getPersonEntries(DataObject processObject) {
            // The "acs" value is split on ';' without trimming, so a trailing separator leaves an
            // empty string in the IN list.
            string[] cardIds = processObject.GetString("acs").Split(new char[] { ';' });
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaAmbulanceCardID }), new ConstOperand(cardIds), CriterionOperator.In));
            // Tests the patient's SpecialCase against the 0x40 choice with the flag argument set,
            // the same form recordPerson, checkPerson and getPatient use.
            criteria.Add(new Criterion(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase }), new ChoiceOperand(0x40, "AKUZ.PATIENT", "SpecialCase"), true));
            // CloseDate equal to null keeps only entries whose event is still open.
            criteria.Add(new Criterion(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.siaCloseDate }), new ConstOperand(null)));
            Query query = new Query("AKUZ.ENTRY_TO_DOCTOR_INSPECTION", criteria);
            query.ReturnAttributes.Add(new Path(ENTRY_TO_DOCTOR_INSPECTION.sipAmbulanceDoctorInspection));
            query.ReturnAttributes.Add(ENTRY_BASE.siaEntryDate);
            query.ReturnAttributes.Add(ENTRY_AMBULANCE.siaPlace);
            query.ReturnAttributes.Add(new Path(new ILexem[] { ENTRY_BASE.silTicket, TICKET.siaTicketTime }));
            query.ReturnAttributes.Add(ENTRY_AMBULANCE.siaNumber);
            query.ReturnAttributes.Add(new Path(new ILexem[] { ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { ENTRY_BASE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName }));
            query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.siaWorkTime));
            query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.siaTimeOrTurn));
            query.ReturnAttributes.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday }));
            QueryResult result = query.Run();
            // Result.Count is only a capacity hint; the number of keys is the number of distinct
            // cards.
            Dictionary<Guid, List<ENTRY_TO_DOCTOR_INSPECTION>> dictionary = new Dictionary<Guid, List<ENTRY_TO_DOCTOR_INSPECTION>>(result.Count);
            foreach (ENTRY_TO_DOCTOR_INSPECTION inspectionEntry in result) {
                List<ENTRY_TO_DOCTOR_INSPECTION> list;
                if (!dictionary.TryGetValue(((EVENT_BASE) inspectionEntry.AmbulanceEvent).AmbulanceCard.AmbulanceCardID.Value, out list)) {
                    list = new List<ENTRY_TO_DOCTOR_INSPECTION>();
                    dictionary.Add(((EVENT_BASE) inspectionEntry.AmbulanceEvent).AmbulanceCard.AmbulanceCardID.Value, list);
                }
                list.Add(inspectionEntry);
            }
            DataObject personEntries = DataObject.GetNewInstance("person_entries");
            DataObjectList cards = personEntries.SetList("ambulance_cards");
            // One ambulance_card item per card id that had at least one entry.
            foreach (KeyValuePair<Guid, List<ENTRY_TO_DOCTOR_INSPECTION>> pair in dictionary) {
                DataObject card = cards.Add("ambulance_card");
                card.SetGuid("ac_id", pair.Key);
                // All entries in a group share the same card, so the patient of the first entry
                // stands for the whole card.
                PATIENT patient = ((EVENT_BASE) pair.Value[0].AmbulanceEvent).AmbulanceCard.Patient;
                card.SetString("card_file_fio", patient.LastName.Value + " " + patient.FirstName.Value);
                card.SetDateTime("card_file_birthday", patient.Birthday.Value);
                DataObjectList entries = card.SetList("entries");
                foreach (ENTRY_TO_DOCTOR_INSPECTION cardEntry in pair.Value) {
                    DataObject entry = entries.Add("entry");
                    entry.SetGuid("entry_id", cardEntry.EntryBaseID.Value);
                    entry.SetString("time_or_turn", cardEntry.TimeOrTurn.IsNull ? string.Empty : cardEntry.TimeOrTurn.Value);
                    entry.SetString("work_time", cardEntry.WorkTime.IsNull ? string.Empty : cardEntry.WorkTime.Value);
                    entry.SetDateTime("entry_date", cardEntry.EntryDate.Value);
                    entry.SetInt("number", cardEntry.Number.Value);
                    entry.SetString("place", cardEntry.Place.IsNull ? string.Empty : cardEntry.Place.Value);
                    // The LPU name comes through the resource's division, branch and LPU path as a
                    // string.
                    string lpuName = cardEntry.GetAttributeAsString(new Path(new ILexem[] { ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName }));
                    string resourceName = string.Empty;
                    if (cardEntry.Resource is POST) {
                        WORKER worker = ((POST) cardEntry.Resource).Worker;
                        resourceName = worker.FIO.IsEmpty ? string.Empty : worker.FIO.Value;
                    }
                    else if (cardEntry.Resource is ROOM) {
                        resourceName = ((ROOM) cardEntry.Resource).Name.Value;
                    }
                    // Combined as "resource (lpu)". For example, a room named X in LPU Y gives "X
                    // (Y)", and a resource that is neither a POST nor a ROOM gives " (Y)".
                    entry.SetString("worker_fio", string.Format("{0} ({1})", resourceName, lpuName));
                    // speciality_name is added only when the resource has a speciality. visited is
                    // added only when an inspection is linked, so a missing key stands for "not
                    // visited".
                    if (cardEntry.Resource.Speciality != null) {
                        entry.SetString("speciality_name", cardEntry.Resource.Speciality.Name.IsNull ? string.Empty : cardEntry.Resource.Speciality.Name.Value);
                    }
                    if (cardEntry.AmbulanceDoctorInspection != null) {
                        entry.SetInt("visited", 1);
                    }
                }
            }
            return personEntries;
        }

        /// <summary>
        /// Reports current post attachments for a patient across several LPUs. Three ';' lists are
        /// read in parallel: card ids in "acs", LPU codes to match in "lcs" and LPU codes to echo
        /// in "rlcs". The first patient owning any listed card is loaded with registrations and
        /// state posts. For every registration with a State and every matching LPU code, it emits
        /// one attachment per active POST, or one empty attachment when none is active. If no
        /// patient is found, it returns an error object with Code 1.
        /// </summary>
        private static DataObject getPatientAttachments(DataObject processObject) {
            string[] cardIds = processObject.GetString("acs").Split(new char[] {
                ';'
            });
            var lpuCodes = processObject.GetString("lcs").Split(new char[] {
                ';'
            });
            string[] resultLpuCodes = processObject.GetString("rlcs").Split(new char[] {
                ';'
            });
            // Time is dropped, so a post stays active through its DateEnd day and becomes active
            // on its DateBegin day.
            DateTime date = LocalConfiguration.GetDateTime().Date;
            // Selects patients that own at least one of the listed cards; all registrations of
            // that patient are then inspected, not only those of the matched card.
            CriterionChildExists criterionChildExists = new CriterionChildExists {
                EntityName = "AKUZ.AMBULANCE_CARD",
                Path = new Path(PATIENT.sicAmbulanceCards),
                Condition = new Criterion(new Path(AMBULANCE_CARD.siaAmbulanceCardID), new ConstOperand(cardIds), CriterionOperator.In)
            };
            Query query = new Query("AKUZ.PATIENT", criterionChildExists);
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                PATIENT.siccRegistrations,
                REGISTRATION.sipLpuMain,
                LPU_MAIN.siaCode
            }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                PATIENT.siccRegistrations,
                REGISTRATION.sipLpuMain,
                LPU_MAIN.siaAddressString
            }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                PATIENT.siccRegistrations,
                REGISTRATION.sipLpuMain,
                LPU_MAIN.siaName
            }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                PATIENT.siccRegistrations,
                REGISTRATION.sipState,
                STATE.siaStateNumber
            }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                PATIENT.siccRegistrations,
                REGISTRATION.sipState,
                STATE.sicStatePosts,
                STATE_POST.sipResource,
                RESOURCE.sipSpeciality,
                SPECIALITY.siaName
            }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                PATIENT.siccRegistrations,
                REGISTRATION.sipState,
                STATE.sicStatePosts,
                STATE_POST.sipResource,
                RESOURCE.sipSpeciality,
                SPECIALITY.siaCode
            }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                PATIENT.siccRegistrations,
                REGISTRATION.sipState,
                STATE.sicStatePosts,
                STATE_POST.sipResource,
                new StepAs("AKUZ.POST"),
                POST.sipWorker,
                WORKER.siaFIO
            }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                PATIENT.siccRegistrations,
                REGISTRATION.sipState,
                STATE.sicStatePosts,
                STATE_POST.siaDateBegin
            }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                PATIENT.siccRegistrations,
                REGISTRATION.sipState,
                STATE.sicStatePosts,
                STATE_POST.siaDateEnd
            }));
            // Top = 1, so when the cards belong to different patients only one patient is
            // examined.
            query.Top = 1;
            QueryResult queryResult = query.Run();
            if (queryResult.Count == 1) {
                PATIENT patient = (PATIENT) queryResult[0];
                DataObject dataObject = DataObject.GetNewInstance("patient_attcahments");
                DataObjectList dataObjectList = dataObject.SetList("attachments");
                // Registrations are read through the attribute collection that the query
                // prefetched.
                System.Collections.IEnumerable registrations = (System.Collections.IEnumerable) patient.GetAttribute(PATIENT.siccRegistrations);
                foreach (REGISTRATION registration in registrations) {
                    // Registrations without a State are skipped entirely, so they produce neither
                    // attachments nor an empty attachment.
                    if (registration.State != null) {
                        int index = 0;
                        // Position i of "lcs" is paired with position i of "rlcs" and of "acs".
                        // For example, acs "g1;g2", lcs "A;B", rlcs "a;b" and a registration in
                        // LPU B give attachments with lpu_code "b" and ac_id g2. The shorter lists
                        // must have at least as many parts as "lcs", and every card part must
                        // parse as a Guid.
                        foreach (string lpuCode in lpuCodes) {
                            string resultLpuCode = resultLpuCodes[index];
                            Guid cardId = new Guid(cardIds[index]);
                            index++;
                            // The LPU codes are compared case-insensitively.
                            if (string.Compare(registration.LpuMain.Code.Value, lpuCode, true) == 0) {
                                int postCount = 0;
                                // Every active POST in the state adds its own attachment;
                                // postCount records whether any did.
                                foreach (STATE_POST state_post in registration.State.StatePosts) {
                                    if (state_post.DateBegin.Value <= date && (state_post.DateEnd.IsNull || state_post.DateEnd.Value >= date) && state_post.Resource is POST) {
                                        POST post = (POST) state_post.Resource;
                                        postCount++;
                                        int stateNumber = registration.State.StateNumber.Value;
                                        string postFio = post.Worker.FIO.Value;
                                        string lpuAddress = registration.LpuMain.AddressString.IsNull ? string.Empty : registration.LpuMain.AddressString.Value;
                                        string specialityId = ((RESOURCE) post).Speciality == null ? string.Empty : ((RESOURCE) post).Speciality.SpecialityID.Value.ToString();
                                        string specialityCode = ((RESOURCE) post).Speciality == null ? string.Empty : ((RESOURCE) post).Speciality.Code.Value.ToString();
                                        string specialityName = ((RESOURCE) post).Speciality == null ? string.Empty : ((RESOURCE) post).Speciality.Name.Value;
                                        DataObject attachment = dataObjectList.Add("attachment");
                                        attachment.SetString("lpu_code", resultLpuCode);
                                        attachment.SetString("lpu_name", registration.LpuMain.Name.IsNull ? string.Empty : registration.LpuMain.Name.Value);
                                        attachment.SetString("lpu_address", lpuAddress);
                                        attachment.SetGuid("ac_id", cardId);
                                        attachment.SetString("post_fio", postFio);
                                        attachment.SetString("post_id", post.PrimaryKey.ToString());
                                        attachment.SetString("post_speciality_id", specialityId);
                                        attachment.SetString("post_speciality_code", specialityCode);
                                        attachment.SetString("post_speciality_name", specialityName);
                                        attachment.SetString("state_number", stateNumber.ToString());
                                    }
                                }
                                // When no post is active the LPU is still reported, with empty
                                // post fields and Guid.Empty as post_id.
                                if (postCount == 0) {
                                    DataObject emptyAttachment = dataObjectList.Add("attachment");
                                    emptyAttachment.SetString("lpu_code", resultLpuCode);
                                    emptyAttachment.SetString("lpu_name", registration.LpuMain.Name.IsNull ? string.Empty : registration.LpuMain.Name.Value);
                                    emptyAttachment.SetString("lpu_address", registration.LpuMain.AddressString.IsNull ? string.Empty : registration.LpuMain.AddressString.Value);
                                    emptyAttachment.SetGuid("ac_id", cardId);
                                    emptyAttachment.SetString("post_fio", string.Empty);
                                    emptyAttachment.SetString("post_id", Guid.Empty.ToString());
                                    emptyAttachment.SetString("post_speciality_id", string.Empty);
                                    emptyAttachment.SetString("post_speciality_code", string.Empty);
                                    emptyAttachment.SetString("post_speciality_name", string.Empty);
                                    emptyAttachment.SetString("state_number", registration.State == null ? string.Empty : registration.State.StateNumber.Value.ToString());
                                }
                            }
                        }
                    }
                }
                return dataObject;
            }
            DataObject errorObject = DataObject.GetNewInstance("error");
            errorObject.SetInt("Code", 1);
            errorObject.SetString("Description", "Не найдено прикрепление.");
            return errorObject;
        }

        /// <summary>
        /// Deletes one booking made through recordPerson. The entry is loaded as
        /// ENTRY_TO_DOCTOR_INSPECTION by "entryid" and passed to DeleteEntryProcess. On success it
        /// returns an empty "delete_entry" object.
        /// </summary>
        private static DataObject deleteEntry(DataObject processObject) {
            // A missing or empty id throws ArgumentException before any lookup is made.
            if (processObject.IsNullOrEmpty("entryid")) {
                throw new ArgumentException("Не указан параметр entryid.");
            }
            try {
                Guid guid = processObject.GetGuid("entryid");
                // The value 2 is the same one recordPerson stores in EntryPlace; delete_record_pre
                // passes 4, the value recordPersonPre stores.
                RegistrationEntryProcess.DeleteEntryProcess((ENTRY_BASE) BaseObject.GetInstance("AKUZ.ENTRY_TO_DOCTOR_INSPECTION", guid), 2).Run();
            }
            catch (Exception inner) {
                // Any failure, including a bad Guid or a failed delete, is rethrown as one general
                // exception with the original as its inner exception.
                throw new Exception("Не удалось удалить запись.", inner);
            }
            return DataObject.GetNewInstance("delete_entry");
        }

        /// <summary>
        /// Books one ambulance card onto each listed ticket. For each item it fetches the ticket
        /// with its work item and resource. It finds the card and the latest open event of the
        /// LPU's event type that began less than 14 days before the ticket's work date, or creates
        /// a new event dated today. It then adds an ENTRY_TO_DOCTOR_INSPECTION under that event and
        /// hands resource, entry and ticket to RegistrationEntryProcess. Booked tickets are listed
        /// in the reply; a failed booking replaces the reply with an error object, and the loop
        /// goes on to the next item.
        /// </summary>
        private static DataObject recordPerson(DataObject processObject) {
            if (processObject.IsNullOrEmpty("ac_id")) {
                throw new ArgumentException("Не указан параметр ac_id.");
            }
            var acId = processObject.GetGuid("ac_id");
            // The tickets list must exist and be non-empty; otherwise the method falls through to
            // the ArgumentException at its end.
            if (processObject.TryGetList("tickets", out DataObjectList items) && (items.Count > 0)) {
                var responseSuccessObject = DataObject.GetNewInstance("RecordResult");
                DataObjectList ticketEntries = responseSuccessObject.SetList("Tickets");
                var lpuCode = processObject.GetString("lpu_code", true);
                // Without lpu_code the event type is the index of the TREATMENT_EVENT entity. With
                // one, it is that LPU's DefaultEventType from LpuSettingsHolder.
                var eventType = lpuCode.Length == 0 ? BaseObject.GetObjectDescription("AKUZ.TREATMENT_EVENT").Index : LpuSettingsHolder.CurrentHolder[lpuCode].DefaultEventType.Value;
                foreach (DataObject item in items) {
                    // An item without an id stops the whole request with an error; tickets handled
                    // by earlier items stay booked.
                    if (item.IsNullOrEmpty("id")) {
                        TraceWrapper.WriteLine("SybenorProcessHandler", "Не указан код записи.\r\n" + DataObject.Serialize(processObject, DataObject.XmlVersion.V1), LogLevel.Error);
                        return MsgService.GetErrorDataObject(string.Format("Не указан код записи. ({0})", lpuCode));
                    }
                    Guid ticketId = item.GetGuid("id");

                    // The ticket entity name is chosen from the item's integer "type" through
                    // TICKET.TicketTypeEntity.
                    var ticket = (TICKET) BaseObject.GetInstance(TICKET.TicketTypeEntity(item.GetInt("type")), ticketId);
                    // FetchAttributes is set before Fetch so that the work item, its date, the
                    // resource and the branch token are loaded in one round trip; the code below
                    // reads these through the ticket.
                    ticket.FetchAttributes = new PathsCollection(new Path(new ILexem[] { TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource }));
                    ticket.FetchAttributes.Add(new Path(new ILexem[] { TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate }));
                    ticket.FetchAttributes.Add(new Path(new ILexem[] { TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaToken }));
                    ticket.Fetch();

                    // A single value query returns the card id, the event key subquery and the
                    // patient's names and id in one row.
                    QueryValue cardQuery = new QueryValue {
                        EntityName = "AKUZ.AMBULANCE_CARD",
                        Top = 1
                    };
                    Criteria criteria = new Criteria();
                    criteria.Add(new Criterion(AMBULANCE_CARD.siaAmbulanceCardID, new ConstOperand(acId)));
                    // Three SpecialCase checks, against the choices 0x40, 2 and 4, each with the
                    // flag argument set; cards of patients that fail any of them are not found.
                    criteria.Add(new Criterion(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase }), new ChoiceOperand(0x40, "AKUZ.PATIENT", "SpecialCase"), true));
                    criteria.Add(new Criterion(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase }), new ChoiceOperand(2, "AKUZ.PATIENT", "SpecialCase"), true));
                    criteria.Add(new Criterion(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase }), new ChoiceOperand(4, "AKUZ.PATIENT", "SpecialCase"), true));
                    cardQuery.Condition = criteria;
                    // Capacity 6 matches the six values added below: card id, event key, last,
                    // first and father names, and patient id.
                    LexemList cardValues = new LexemList(6);
                    cardValues.Add(AMBULANCE_CARD.siaAmbulanceCardID);
                    // Picks one ambulance event of the chosen type, on this card, with no
                    // CloseDate and an EventDate after the cutoff below. It is ordered by
                    // EventDate with the flag set and read with Top = 1.
                    QueryValue eventQuery = new QueryValue {
                        EntityName = "AKUZ.AMBULANCE_EVENT",
                        Top = 1
                    };
                    Criteria eventCriteria = new Criteria();
                    eventCriteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand(eventType)));
                    eventCriteria.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard), new BaseObjectOperand("AKUZ.AMBULANCE_CARD", acId, null)));
                    eventCriteria.Add(new Criterion(new Path(EVENT_BASE.siaCloseDate), new ConstOperand(null)));
                    // The cutoff is 14 days before the ticket's work date. For a ticket on day D,
                    // events dated D-14 or earlier are not reused.
                    eventCriteria.Add(new Criterion(new Path(EVENT_BASE.siaEventDate), new ConstOperand(ticket.WorkScheduleItem.WorkDate.Value.AddDays(-14.0)), CriterionOperator.Greater));
                    eventQuery.Condition = eventCriteria;
                    eventQuery.AddLexemToOrderBy(EVENT_BASE.siaEventDate, true);
                    // Builds the event key as one string: the event id, a '|', then the entity id
                    // of the event type, all cast to string, giving "{eventId}|{typeId}". It is
                    // split apart again below.
                    MathOperator eventIdWithSeparator = new MathOperator {
                        Operand1 = new Cast(new Path(EVENT_BASE.siaEventID), DataType.String),
                        Operand2 = new ConstOperand("|")
                    };
                    MathOperator eventKey = new MathOperator {
                        Operand1 = eventIdWithSeparator,
                        Operand2 = new Cast(new Path(new ILexem[] { EVENT_BASE.sipEventType, ENTITIES.siaEntityID }), DataType.String)
                    };
                    eventQuery.Value = eventKey;
                    cardValues.Add(eventQuery);
                    cardValues.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaLastName }));
                    cardValues.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName }));
                    cardValues.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName }));
                    cardValues.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID }));
                    cardQuery.Value = cardValues;
                    QueryValueResult cardResult = cardQuery.Run();
                    AMBULANCE_EVENT ambulanceEvent = null;
                    // No card row means the card id is unknown or its patient failed a SpecialCase
                    // check; the error carries code 60.
                    if (cardResult.Count == 0) {
                        return MsgService.GetErrorDataObject("Амбулаторная карта не найдена", 60);
                    }
                    AMBULANCE_CARD ambulanceCard = (AMBULANCE_CARD) BaseObject.GetInstance("AKUZ.AMBULANCE_CARD", cardResult[0, 0]);
                    // An empty event column means no open event fits, so a new event of eventType
                    // is created in the card's apartment. It is dated today and gets the
                    // DirectionPerpose enum with code 7.
                    if (cardResult[0, 1] == null) {
                        ambulanceEvent = (AMBULANCE_EVENT) ambulanceCard.Apartment.GetInstance(eventType, true);
                        ambulanceEvent.EventDate.Value = LocalConfiguration.GetDateTime().Date;
                        ambulanceEvent.EventPerpose = VCLib.Extensions.BaseObject.BaseObjectExtensions.GetTheSame<ENUMS>(BaseEnumHolder.CurrentHolder["DirectionPerpose", 7, (Apartment) null], ambulanceEvent.Apartment);
                        ambulanceEvent.AmbulanceCard = ambulanceCard;
                    }
                    else {
                        // Part 0 of the key is the event Guid and part 1 is the integer entity id
                        // that GetInstance uses to pick the event type.
                        string[] eventKeyParts = ((string) cardResult[0, 1]).Split(new char[] { '|' });
                        ambulanceEvent = (AMBULANCE_EVENT) ambulanceCard.Apartment.GetInstance(Convert.ToInt32(eventKeyParts[1]), new Guid(eventKeyParts[0]));
                        ambulanceEvent.AmbulanceCard = ambulanceCard;
                        // Marks the AmbulanceCard field as read and not edited, so assigning the
                        // card the event already has does not count as a change when the event is
                        // saved.
                        ambulanceEvent.Fields["AmbulanceCard"].WasEdited = false;
                        ambulanceEvent.Fields["AmbulanceCard"].WasReaded = true;
                    }
                    // The entry is created as a new child of the event's EntryToDoctorInspections,
                    // with EntryPlace 2 and the EntryType enum with code 1.
                    ENTRY_TO_DOCTOR_INSPECTION entry = (ENTRY_TO_DOCTOR_INSPECTION) ambulanceEvent.EntryToDoctorInspections.AddNewChild();
                    entry.EntryPlace.Value = 2;
                    entry.EntryType = BaseEnumHolder.CurrentHolder["EntryType", 1, entry.Apartment];
                    // RegistrationEntryProcess.Run reports success as a bool. After a failure
                    // GetLastInfo is read as a message string, and after a success as a dictionary
                    // with TicketNumber, TicketTime and Resource.
                    if (!RegistrationEntryProcess.Run(ticket.WorkScheduleItem.WorkSchedule.Resource, entry, ticket, null)) {
                        string lastInfo = RegistrationEntryProcess.GetLastInfo() as string;
                        responseSuccessObject = DataObject.GetNewInstance("error");
                        responseSuccessObject.SetInt("Code", 1);
                        responseSuccessObject.SetString("Description", "Ошибка записи. " + lastInfo);
                        responseSuccessObject.SetGuid("id", ticketId);
                        responseSuccessObject.SetString("info", getTicketInfo(ticketId));
                    }
                    else {
                        // For example, a TicketTime of 09:30 gives "09:30:00" in TicketTime and
                        // the day in dd.MM.yyyy form in TicketDate.
                        IDictionary info = (IDictionary) RegistrationEntryProcess.GetLastInfo();
                        DataObject entryResult = ticketEntries.Add("entry");
                        entryResult.SetString("TicketNumber", ((int) info["TicketNumber"]).ToString());
                        entryResult.SetString("TicketTime", string.Format("{0:HH:mm:ss}", info["TicketTime"]));
                        entryResult.SetString("TicketDate", string.Format("{0:dd.MM.yyyy}", info["TicketTime"]));
                        entryResult.SetString("Resource", (string) info["Resource"]);
                        entryResult.SetGuid("id", ticketId);
                    }
                }
                return responseSuccessObject;
            }
            // Reached only when "tickets" is missing or empty.
            throw new ArgumentException("Не указана коллекция tickets, либо указано недопустимое количество записей.");
        }

        /// <summary>
        /// Books tickets for a caller known only by a name string, with no patient or ambulance
        /// card. Each item creates a new ENTRY_PRE with EntryPlace 4 and that name, fetches the
        /// ticket with its resource and branch token, and runs RegistrationEntryProcess. Successes
        /// and failures are reported in the same shapes as recordPerson.
        /// </summary>
        private static DataObject recordPersonPre(DataObject processObject) {
            string firstThreeFIO = processObject.GetString("name", true);
            if (string.IsNullOrEmpty(firstThreeFIO)) {
                throw new ArgumentException("Не указан параметр 'name'.");
            }
            // Same list rule as recordPerson: a missing or empty "tickets" list ends in the
            // ArgumentException at the bottom.
            if (processObject.TryGetList("tickets", out DataObjectList items) && (items.Count > 0)) {
                var responseSuccessObject = DataObject.GetNewInstance("RecordResult");
                DataObjectList ticketEntries = responseSuccessObject.SetList("Tickets");
                foreach (DataObject item in items) {
                    if (item.IsNullOrEmpty("id")) {
                        TraceWrapper.WriteLine("SybenorProcessHandler", "Не указан код записи.\r\n" + DataObject.Serialize(processObject, DataObject.XmlVersion.V1), LogLevel.Error);
                        return MsgService.GetErrorDataObject(string.Format("Не указан код записи. ({0})", processObject.GetString("lpu_code", true)));
                    }
                    // A fresh entry is created for every item, before the ticket is resolved.
                    var entry = (ENTRY_PRE) BaseObject.GetInstance("AKUZ.ENTRY_PRE", true);
                    entry.EntryPlace.Value = 4;
                    entry.PatientName.Value = firstThreeFIO;
                    Guid ticketId = item.GetGuid("id");
                    string ticketType = item.GetString("type");
                    // The type may be an integer index or an entity name. For example,
                    // "AKUZ.PRIMARY_TICKET", the type getSchedule writes into its ticket elements,
                    // is looked up through ObjectDescriptionHelper.
                    if (!int.TryParse(ticketType, out int ticketTypeIndex)) {
                        ticketTypeIndex = ObjectDescriptionHelper.CurrentSet[ticketType].Index;
                    }
                    // No work date is fetched here, unlike recordPerson, because no event window
                    // has to be computed.
                    var ticket = (TICKET) BaseObject.GetInstance(ticketTypeIndex, ticketId);
                    ticket.FetchAttributes = new PathsCollection(new Path(new ILexem[] { TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource }));
                    ticket.FetchAttributes.Add(new Path(new ILexem[] { TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaToken }));
                    ticket.Fetch();
                    if (!RegistrationEntryProcess.Run(ticket.WorkScheduleItem.WorkSchedule.Resource, entry, ticket, null)) {
                        string lastInfo = RegistrationEntryProcess.GetLastInfo() as string;
                        responseSuccessObject = DataObject.GetNewInstance("error");
                        responseSuccessObject.SetInt("Code", 1);
                        // When the process gives no message, a fixed text about the ticket being
                        // taken is used instead.
                        responseSuccessObject.SetString("Description", "Ошибка записи. " + (lastInfo ?? "Указанный талон был выдан другому человеку! Выберите другой свободный талон."));
                        responseSuccessObject.SetGuid("id", ticketId);
                        responseSuccessObject.SetString("info", getTicketInfo(ticketId));
                    }
                    else {
                        IDictionary info = (IDictionary) RegistrationEntryProcess.GetLastInfo();
                        DataObject entryResult = ticketEntries.Add("entry");
                        entryResult.SetString("TicketNumber", ((int) info["TicketNumber"]).ToString());
                        entryResult.SetString("TicketTime", string.Format("{0:HH:mm:ss}", info["TicketTime"]));
                        entryResult.SetString("TicketDate", string.Format("{0:dd.MM.yyyy}", info["TicketTime"]));
                        entryResult.SetString("Resource", (string) info["Resource"]);
                        entryResult.SetGuid("id", ticketId);
                    }
                }
                return responseSuccessObject;
            }
            throw new ArgumentException("Не указана коллекция tickets, либо указано недопустимое количество записей.");
        }

        /// <summary>
        /// Cancels bookings made by recordPersonPre. It requires lpu_code, branch_code, name and a
        /// date not before today. It finds ENTRY_PRE rows in that LPU and branch whose PatientName
        /// and EntryDate equal the given values, and deletes each one. If none match, it returns an
        /// error object.
        /// </summary>
        private static DataObject delete_record_pre(DataObject processObject) {
            var lpuCode = processObject.GetString("lpu_code", true);
            // Missing parameters come back as error objects here, while recordPersonPre throws
            // ArgumentException for the same case.
            if (string.IsNullOrEmpty(lpuCode)) {
                return MsgService.GetErrorDataObject("Не указан параметр 'lpu_code'.");
            }
            var branchCode = processObject.GetString("branch_code", true);
            if (string.IsNullOrEmpty(branchCode)) {
                return MsgService.GetErrorDataObject("Не указан параметр 'branch_code'.");
            }
            var firstThreeFIO = processObject.GetString("name", true);
            if (string.IsNullOrEmpty(firstThreeFIO)) {
                return MsgService.GetErrorDataObject("Не указан параметр 'name'.");
            }
            var dateToDelete = processObject.GetDateTime("date");
            // Compared with today's midnight, so today passes, with or without a time part, and
            // yesterday fails.
            if (dateToDelete < LocalConfiguration.GetDateTime().Date) {
                return MsgService.GetErrorDataObject("Указанная дата не должна быть меньше текущей даты.");
            }
            // Only the entry ids are read; each entry is loaded separately before deletion.
            var queryValue = new QueryValue { EntityName = "AKUZ.ENTRY_PRE" };

            var criteria = new Criteria();
            criteria.Add(new Criterion(new Path(new ILexem[] { ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode }), new ConstOperand(lpuCode)));
            criteria.Add(new Criterion(new Path(new ILexem[] { ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode }), new ConstOperand(branchCode)));
            criteria.Add(new Criterion(new Path(ENTRY_PRE.siaPatientName), new ConstOperand(firstThreeFIO)));
            // EntryDate must equal the given DateTime exactly, time part included.
            criteria.Add(new Criterion(new Path(ENTRY_BASE.siaEntryDate), new ConstOperand(dateToDelete)));
            queryValue.Condition = criteria;
            queryValue.Value = ENTRY_BASE.siaEntryBaseID;
            QueryValueResult result = queryValue.Run();

            // QueryValueResult is read through its List<object[]> view to get the row count;
            // column 0 of each row is the entry Guid.
            if (((List<object[]>)result).Count == 0) {
                return MsgService.GetErrorDataObject("На указанные имя и дату записей не найдено.");
            }
            // Every match is deleted, so two bookings with the same name and date in one branch
            // are both removed.
            for (int i = 0; i < ((List<object[]>)result).Count; i++) {
                RegistrationEntryProcess.DeleteEntryProcess((ENTRY_BASE)(ENTRY_PRE)BaseObject.GetInstance("AKUZ.ENTRY_PRE", (Guid)result[i, 0]), true, 4).Run();
            }
            return DataObject.GetNewInstance("delete_record");
        }

        /// <summary>
        /// Returns the worker's name parts and the resource profile for one post looked up by
        /// resource Guid. If no post matches, the "resource_profile" object comes back with no
        /// fields.
        /// </summary>
        private static DataObject get_profile(DataObject processObject) {
            DataObject responseSuccessObject = DataObject.GetNewInstance("resource_profile");
            var resourceId = processObject.GetGuid("resource_id");
            var queryValue = new QueryValue { EntityName = "AKUZ.POST" };
            // The entity is POST, but the filter uses the RESOURCE id attribute, so a ROOM with
            // that Guid is not found.
            queryValue.Condition = new Criterion(RESOURCE.siaResourceIdGuid, new ConstOperand(resourceId));
            // The columns are last name, first name, father name and profile, read below by
            // positions 0 to 3.
            queryValue.Value = new LexemList(new ILexem[] { new Path(new ILexem[] { POST.sipWorker, WORKER.siaLastName }), new Path(new ILexem[] { POST.sipWorker, WORKER.siaFirstName }), new Path(new ILexem[] { POST.sipWorker, WORKER.siaFatherName }), RESOURCE.siaProfile });
            queryValue.Top = 1;

            QueryValueResult postResult = queryValue.Run();
            if(postResult.Count > 0)
            {
                responseSuccessObject.SetString("lastname", (string)postResult[0, 0]);
                responseSuccessObject.SetString("firstname", (string)postResult[0, 1]);
                // A null father name or profile becomes an empty string, so a found post always
                // carries all four fields.
                if (postResult[0, 2] != null)
                    responseSuccessObject.SetString("fathername", (string)postResult[0, 2]);
                else
                    responseSuccessObject.SetString("fathername", "");
                if (postResult[0, 3] != null)
                    responseSuccessObject.SetString("profile", (string)postResult[0, 3]);
                else
                    responseSuccessObject.SetString("profile", "");
            }
            return responseSuccessObject;
        }

        /// <summary>
        /// Describes a ticket for error replies as "№{number} к {speciality name}"; for example,
        /// number 12 for speciality X gives "№12 к X". It returns an empty string when the query
        /// does not return exactly one ticket, or when the number, time or any link up to the
        /// speciality is missing.
        /// </summary>
        public static string getTicketInfo(Guid ticketId) {
            var criteria = new Criteria();
            criteria.Add(new Criterion(new Path(TICKET.siaTicketID), new ConstOperand(ticketId)));
            var query = new Query("AKUZ.TICKET", criteria);
            query.ReturnAttributes.Add(new Path(TICKET.siaNumber));
            query.ReturnAttributes.Add(new Path(TICKET.siaTicketTime));
            query.ReturnAttributes.Add(new Path(new ILexem[] { TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName }));
            QueryResult result = query.Run();
            // Zero rows, or more than one, both give the empty string.
            if (result.Count != 1) return String.Empty;

            TICKET ticket = (TICKET)result[0];
            var info = String.Empty;
            if (!ticket.Number.IsNull
                && !ticket.TicketTime.IsNull
                && ticket.WorkScheduleItem != null
                && ticket.WorkScheduleItem.WorkSchedule != null
                && ticket.WorkScheduleItem.WorkSchedule.Resource != null
                && ticket.WorkScheduleItem.WorkSchedule.Resource.Speciality != null) {

                var specialityName = ticket.WorkScheduleItem.WorkSchedule.Resource.Speciality.Name.Value;
                var number = ticket.Number.Value.ToString();
                info = "№" + number + " к " + specialityName;
            }
            return info;
        }

        /// <summary>
        /// Builds the schedule XML for one LPU between date_begin and date_end. A single value
        /// query returns one row per work item with resource and speciality data, ticket and
        /// entry-log counts and a shortened profile. Consecutive rows are folded into SpecInfo,
        /// ResInfo and WSInfo nodes. Specialities still unmatched are filled from a resource query,
        /// and the primary tickets of the selected schedules are loaded into a dictionary. The
        /// writer then emits posts, work dates with a quota "available" value, and tickets with a
        /// status.
        /// </summary>
        private static DataObject getSchedule(DataObject dataObject) {
            string lpuCode = dataObject.GetString("lpu_code");
            if (lpuCode.Length == 0) {
                throw new Exception("Не указан Код МО.");
            }

            // A missing branch code becomes "0", which then filters the query like any other
            // branch code.
            string branchCode = dataObject.GetString("branch_code");
            if (string.IsNullOrEmpty(branchCode)) {
                branchCode = "0";
            }

            DataObject result = DataObject.GetNewInstance("speciality_schedule");
            DateTime dateBegin = dataObject.GetDateTime("date_begin");
            DateTime dateEnd = dataObject.GetDateTime("date_end");
            List<Guid> postIds = new List<Guid>();
            // With post_id the query is limited to that resource and the branch filter is dropped;
            // without it the branch code filter applies.
            if (dataObject.Contains("post_id")) {
                postIds.Add(dataObject.GetGuid("post_id"));
            }
            var entryType = 1;
            // The entry type selects the quota column below; values other than 1 and 3 give an
            // available count of 0.
            if (dataObject.Contains("entry_type")) {
                entryType = dataObject.GetInt("entry_type");
            }
            List<Guid> specialityIds = new List<Guid>();
            // specialityIds holds at most one id, taken from the "speciality" field.
            if (U.GuidTryParse(dataObject.GetString("speciality"), out Guid specialityId)) {
                specialityIds.Add(specialityId);
            }
            Criteria condition = new Criteria {
                new Criterion(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode }), new ConstOperand(lpuCode))
            };
            if (specialityIds.Count > 0) {
                condition.Add(new Criterion(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID }), new ConstOperand(specialityIds.ToArray()), CriterionOperator.In));
            }
            if (postIds.Count > 0) {
                condition.Add(new Criterion(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource }), new ConstOperand(postIds.ToArray()), CriterionOperator.In));
            }
            else {
                condition.Add(new Criterion(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode }), new ConstOperand(branchCode)));
            }
            // OR group of two branches. The first takes work items dated after dateBegin through
            // dateEnd. The second takes items dated in the 14 days before dateBegin whose resource
            // has a schedule template overlapping the window. For example, with dateBegin D the
            // second branch covers dates from after D-14 to before D. Those earlier rows keep the
            // resource in the output, but the writer skips their dates.
            Criteria periodCriteria = new Criteria(ConditionType.Or);
            Criteria workDateCriteria = new Criteria();
            workDateCriteria.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(dateBegin), CriterionOperator.Greater));
            workDateCriteria.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(dateEnd), CriterionOperator.LessOrEqual));
            workDateCriteria.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaTimeBegin), new ConstOperand(null), true));
            periodCriteria.Add(workDateCriteria);
            CriterionExists scheduleExists = new CriterionExists {
                EntityName = "AKUZ.SCHEDULE_ITEM"
            };
            Criteria scheduleCondition = new Criteria();
            // OwnerQueryLevel = 1 ties the subquery to the outer work item's resource, so the
            // template must belong to the same resource.
            scheduleCondition.Add(new Criterion(new Path(new ILexem[] { SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource }), new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource }) { OwnerQueryLevel=1 }));
            scheduleCondition.Add(new Criterion(new ConstOperand(dateEnd), new Path(new ILexem[] { SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.siaBeginDate }), CriterionOperator.Greater));
            scheduleCondition.Add(new Criterion(new ConstOperand(dateBegin), new Path(new ILexem[] { SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.siaEndDate }), CriterionOperator.LessOrEqual));
            scheduleExists.Condition = scheduleCondition;
            Criteria previousCriteria = new Criteria();
            previousCriteria.Add(scheduleExists);
            // The earlier-items branch requires the template to exist, so a resource with no
            // template overlapping the window adds nothing through it.
            previousCriteria.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(dateBegin.AddDays(-14.0)), CriterionOperator.Greater));
            previousCriteria.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(dateBegin), CriterionOperator.Less));
            periodCriteria.Add(previousCriteria);
            condition.Add(periodCriteria);

            // Two permission tests on the resource: (Permission & 4) must equal 4, and Permission
            // masked with the 0x4000 choice must be 0. For example, 5 passes both tests, while
            // 0x4004 fails the second.
            MathOperator recordPermission = new MathOperator {
                Sign = PriteTra.Expression.MathOperator.MathOperationTypeToString(MathOperationType.BitAnd)
            };
            recordPermission.Childs.Add(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission }));
            recordPermission.Childs.Add(new ConstOperand(4));
            condition.Add(new Criterion(recordPermission, new ConstOperand(4)));
            condition.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission }), Operand2 = new ChoiceOperand(0x4000, "AKUZ.RESOURCE", "Permission") }, new ConstOperand(0)));

            QueryValue workItemQuery = new QueryValue {
                EntityName = "AKUZ.WORK_SCHEDULE_ITEM",
                Condition = condition
            };
            // Row columns by position: 0 FIO, 1 room name, 2 division, 3 speciality name, 4
            // speciality code, 5 resource Guid, 6 raw profile, 7 place code, 8 work date, 9 begin,
            // 10 end, 11 speciality id, 12 work item id, 13 work schedule id. Values added later
            // are 14 ticket count, 15 entry-log count, 16 profile case and 17 integer resource id.
            // The loop below reads rows by these indexes, so inserting a value earlier shifts
            // them.
            LexemList workItemValues = new LexemList {
                new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO }),
                new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName }),
                new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.siaFullName }),
                new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName }),
                new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode }),
                new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaResourceIdGuid }),
                new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaProfile }),
                new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaCode }),
                new Path(WORK_SCHEDULE_ITEM.siaWorkDate),
                new Path(WORK_SCHEDULE_ITEM.siaTimeBegin),
                new Path(WORK_SCHEDULE_ITEM.siaTimeEnd),
                new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID }),
                new Path(WORK_SCHEDULE_ITEM.siaWorkScheduleItemID),
                new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.siaWorkScheduleID })
            };
            // Column 14: counts PRIMARY_TICKET tickets that belong to the outer row's work item.
            QueryValue countQuery = new QueryValue {
                EntityName = "AKUZ.TICKET"
            };
            Criteria ticketCountCriteria = new Criteria {
                new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.PRIMARY_TICKET"), CriterionOperator.Is),
                new Criterion(new Path(new ILexem[] { TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkScheduleItemID }), new Path(WORK_SCHEDULE_ITEM.siaWorkScheduleItemID) { OwnerQueryLevel=1 })
            };
            countQuery.Condition = ticketCountCriteria;
            countQuery.Value = new Count();
            workItemValues.Add(countQuery);
            countQuery = new QueryValue {
                EntityName = "AKUZ.ENTRY_LOG"
            };
            // Column 15: counts ENTRY_LOG rows with channel 2, the same resource and work date as
            // the outer row, EntryKind equal to entryType, no owner and the PayType choice 0. The
            // count is passed to the quota lookup as AmbCount.
            Criteria entryLogCriteria = new Criteria {
                    new Criterion(new Path(ENTRY_LOG.sichChannel), new ConstOperand(2)),
                    new Criterion(new Path(ENTRY_LOG.sipResource), new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource }) { OwnerQueryLevel=1 }),
                    new Criterion(new Path(ENTRY_LOG.siaWorkDate), new Path(WORK_SCHEDULE_ITEM.siaWorkDate) { OwnerQueryLevel=1 }),
                    new Criterion(new Path(ENTRY_LOG.sichEntryKind), new ConstOperand(entryType)),
                    new Criterion(new Path(ENTRY_LOG.siaOwnerID), new ConstOperand(null)),
                    new Criterion(new Path(ENTRY_LOG.sichPayType), new ChoiceOperand(0, "AKUZ.ENTRY_LOG", "PayType"))

                };
            countQuery.Condition = entryLogCriteria;
            countQuery.Value = new Count();
            workItemValues.Add(countQuery);

            // Column 16: a profile of 100 characters or more is replaced by "1", and a shorter one
            // is returned as it is. For example, a 150-character profile gives "1", and a
            // 20-character one gives itself.
            Case profileCase = new Case();
            LexemList profileLexems = new LexemList();
            profileLexems.Add(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaProfile }));
            var profileValue = profileCase.If(new Criterion(new StringLen(profileLexems), new ConstOperand(100), CriterionOperator.GreaterOrEqual), new ConstOperand("1")).Else(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaProfile }));
            workItemValues.Add(profileValue);
            // Column 17, the integer resource id, is what the quota lookup takes.
            workItemValues.Add(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaResourceID }));
            // Orders by speciality name and id, then post, FIO, room name, division, work
            // schedule, date and item id. This keeps rows of one speciality and one resource next
            // to each other, which the change detection in the loop depends on.
            workItemQuery.AddLexemToOrderBy(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName }));
            workItemQuery.AddLexemToOrderBy(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID }));
            workItemQuery.AddLexemToOrderBy(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST") }));
            workItemQuery.AddLexemToOrderBy(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO }));
            workItemQuery.AddLexemToOrderBy(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName }));
            workItemQuery.AddLexemToOrderBy(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.siaDivisionID }));
            workItemQuery.AddLexemToOrderBy(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule));
            workItemQuery.AddLexemToOrderBy(new Path(WORK_SCHEDULE_ITEM.siaWorkDate));
            workItemQuery.AddLexemToOrderBy(new Path(WORK_SCHEDULE_ITEM.siaWorkScheduleItemID));
            workItemQuery.Value = workItemValues;

            QueryValueResult results = workItemQuery.Run();
            List<Guid> scheduleIds = new List<Guid>();
            List<SpecInfo> specs = new List<SpecInfo>();
            SpecInfo specInfo = null;
            ResInfo resInfo = null;
            WSInfo wsInfo = null;
            // Opens a new node whenever the key differs from the previous row's. For example, rows
            // (S1,R1,W1), (S1,R1,W2), (S1,R2,W3) give one SpecInfo, two ResInfos and three
            // WSInfos.
            foreach (object[] row in results) {
                Guid specID = (Guid)row[11];
                Guid resID = (Guid)row[5];
                int resIDInt = (int)row[17];
                int total = (int)row[14];
                Guid wsID = (Guid)row[12];
                Guid sheduleId = (Guid)row[13];
                // Collects each work schedule id once; these ids select the tickets loaded later.
                if (!scheduleIds.Contains(sheduleId)) {
                    scheduleIds.Add(sheduleId);
                }
                // A speciality seen in the rows is removed from specialityIds, so it is not added
                // again by the resource query below.
                if ((specInfo == null) || !object.Equals(specInfo.SpecID, specID)) {
                    if (specialityIds.Contains(specID)) {
                        specialityIds.Remove(specID);
                    }
                    specInfo = new SpecInfo {
                        SpecID = specID,
                        SpecName = (string)row[3],
                        SpecCode = (string)row[4],
                        ResInfos = new List<ResInfo>()
                    };
                    specs.Add(specInfo);
                }
                // Only the resource Guid is compared; a new SpecInfo does not by itself start a
                // new ResInfo.
                if ((resInfo == null) || !object.Equals(resInfo.ResID, resID)) {
                    // The name is the worker FIO when present, else the room name, else an empty
                    // string. Profile is the column 16 value, so long profiles arrive as "1".
                    resInfo = new ResInfo {
                        ResID = resID,
                        ResIDInt = resIDInt,
                        ResName = (row[0] == null) ? ((row[1] == null) ? string.Empty : ((string)row[1])) : ((string)row[0]),
                        DivName = (row[2] == null) ? string.Empty : ((string)row[2]),
                        Profile = (row[16] == null) ? string.Empty : ((string)row[16]),
                        WSInfos = new List<WSInfo>()
                    };
                    specInfo.ResInfos.Add(resInfo);
                }
                // Begin and End fall back to DateTime.MinValue when the row has no time, and a
                // missing place code becomes an empty string.
                if ((wsInfo == null) || !object.Equals(wsInfo.WSID, wsID)) {
                    wsInfo = new WSInfo {
                        WSID=wsID,
                        Date = (DateTime)row[8],
                        Begin = (row[9] == null) ? DateTime.MinValue : ((DateTime)row[9]),
                        End = (row[10] == null) ? DateTime.MinValue : ((DateTime)row[10]),
                        Place = (row[7] == null) ? string.Empty : ((string)row[7]),
                        Total = total,
                        AmbCount = (int)row[15]
                    };
                    resInfo.WSInfos.Add(wsInfo);
                }
            }
            // Runs only when the main query returned rows and a requested speciality is still
            // unmatched. It uses the same LPU, post or branch filters, without the permission
            // tests.
            if (((List<object[]>)results).Count > 0 && specialityIds.Count > 0) {
                Criteria resourceCriteria = new Criteria();
                resourceCriteria.Add(new Criterion(new Path(new ILexem[] { RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID }), new ConstOperand(specialityIds.ToArray()), CriterionOperator.In));
                resourceCriteria.Add(new Criterion(new Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode }), new ConstOperand(lpuCode)));
                if (postIds.Count > 0) {
                    resourceCriteria.Add(new Criterion(new Path(new ILexem[] { RESOURCE.siaResourceIdGuid }), new ConstOperand(postIds.ToArray()), CriterionOperator.In));
                }
                else {
                    resourceCriteria.Add(new Criterion(new Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode }), new ConstOperand(branchCode)));
                }
                Query query = new Query("AKUZ.RESOURCE", resourceCriteria);
                query.ReturnAttributes.Add(new Path(new ILexem[] { RESOURCE.siaProfile }));
                query.ReturnAttributes.Add(new Path(new ILexem[] { RESOURCE.siaResourceIdGuid }));
                query.ReturnAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO }));
                query.ReturnAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.ROOM"), ROOM.siaName }));
                query.ReturnAttributes.Add(new Path(new ILexem[] { RESOURCE.sipSpeciality, SPECIALITY.siaCode }));
                query.ReturnAttributes.Add(new Path(new ILexem[] { RESOURCE.sipSpeciality, SPECIALITY.siaName }));
                query.ReturnAttributes.Add(new Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.siaFullName }));
                QueryResult resources = query.Run();
                // Resets the trackers so that fallback resources start new nodes instead of being
                // appended to the last node of the main loop.
                specInfo = null;
                resInfo = null;
                wsInfo = null;
                // Fallback resources get no WSInfos, so they are written as post elements without
                // workdate children.
                foreach (RESOURCE resource in resources) {
                    if ((specInfo == null) || !object.Equals(specInfo.SpecID, resource.Speciality.SpecialityID.Value)) {
                        if (specialityIds.Contains(resource.Speciality.SpecialityID.Value)) {
                            specialityIds.Remove(resource.Speciality.SpecialityID.Value);
                        }
                        specInfo = new SpecInfo {
                            SpecID = resource.Speciality.SpecialityID.Value,
                            SpecName = resource.Speciality.Name.Value,
                            SpecCode = resource.Speciality.Code.Value,
                            ResInfos = new List<ResInfo>()
                        };
                        specs.Add(specInfo);
                    }
                    if ((resInfo == null) || !object.Equals(resInfo.ResID, resource.ResourceIdGuid.Value)) {
                        // The name is the worker FIO for a POST and the room name otherwise; no
                        // Profile is assigned here.
                        resInfo = new ResInfo {
                            ResID = resource.ResourceIdGuid.Value,
                            ResIDInt = (int)resource.ResourceID.Value,
                            ResName = (resource is POST) ? ((POST)resource).Worker.FIO.Value : ((ROOM)resource).Name.Value,
                            DivName = resource.Division.FullName.Value,
                            WSInfos = new List<WSInfo>()
                        };
                        specInfo.ResInfos.Add(resInfo);
                    }
                }
            }
            Dictionary<Guid, List<TicketInfo>> dictionary = null;
            // Ticket loading is skipped when no rows came back, and the dictionary stays null.
            if (scheduleIds.Count > 0) {
                Criteria ticketCriteria = new Criteria();
                ticketCriteria.Add(new Criterion(new Path(new ILexem[] { TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.siaWorkScheduleID }), new ConstOperand(scheduleIds.ToArray()), CriterionOperator.In));
                ticketCriteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.PRIMARY_TICKET"), CriterionOperator.Is));
                ticketCriteria.Add(new Criterion(TICKET.sichCategory, new ConstOperand(1)));
                // Only primary tickets with Category 1 on work dates in (dateBegin, dateEnd] are
                // loaded, for all items of the selected schedules.
                ticketCriteria.Add(new Criterion(new Path(new ILexem[] { TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate }), new ConstOperand(dateBegin), CriterionOperator.Greater));
                ticketCriteria.Add(new Criterion(new Path(new ILexem[] { TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate }), new ConstOperand(dateEnd), CriterionOperator.LessOrEqual));
                QueryValue ticketQuery = new QueryValue {
                    EntityName = "AKUZ.TICKET",
                    Condition = ticketCriteria
                };
                // Columns: 0 work item, 1 time, 2 ticket id, 3 entry, 4 number.
                LexemList ticketValues = new LexemList {
                    TICKET.sipWorkScheduleItem,
                    TICKET.siaTicketTime,
                    TICKET.siaTicketID,
                    TICKET.sipEntryBase,
                    TICKET.siaNumber
                };
                ticketQuery.Value = ticketValues;
                QueryValueResult ticketRows = ticketQuery.Run();
                // Sorting on columns 0 and 1 puts each work item's tickets together in time order;
                // the grouping below needs this.
                ticketRows.Sort(new int[] { 0, 1 });
                dictionary = new Dictionary<Guid, List<TicketInfo>>();
                Guid key = Guid.Empty;
                List<TicketInfo> tickets = null;
                // A new list starts whenever the work item changes. Since rows are sorted, each
                // key is added once and Dictionary.Add does not meet a duplicate.
                foreach (object[] ticketRow in ticketRows) {
                    if (!object.Equals(key, ticketRow[0])) {
                        key = (Guid)ticketRow[0];
                        tickets = new List<TicketInfo>();
                        dictionary.Add(key, tickets);
                    }
                    // A ticket with a linked entry gets status "1", otherwise "0".
                    tickets.Add(new TicketInfo {
                        Time = ((DateTime)ticketRow[1]).ToString("HH:mm"),
                        TicketID = (Guid)ticketRow[2],
                        Status = (ticketRow[3] == null) ? "0" : "1",
                        Number = ((int)ticketRow[4]).ToString(),
                        TicketTime = (DateTime)ticketRow[1]
                    });
                }
            }
            // Unlike the other XML builders, no WriteStartDocument is called here, so the string
            // has no XML declaration.
            StringWriter stringWriter = new StringWriter();
            using (XmlWriter xmlWriter = new XmlTextWriter(stringWriter)) {
                xmlWriter.WriteStartElement("schedule");
                xmlWriter.WriteStartElement("posts");
                // Read once, so every ticket status in this reply is measured against the same
                // moment.
                DateTime now = LocalConfiguration.GetDateTime();
                foreach (SpecInfo spec in specs) {
                    foreach (ResInfo res in spec.ResInfos) {
                        xmlWriter.WriteStartElement("post");
                        xmlWriter.WriteAttributeString("guid", res.ResID.ToString());
                        xmlWriter.WriteAttributeString("fio", res.ResName);
                        xmlWriter.WriteAttributeString("profile", res.Profile);
                        xmlWriter.WriteAttributeString("specialityname", spec.SpecName);
                        xmlWriter.WriteAttributeString("spacialityid", spec.SpecCode);
                        xmlWriter.WriteAttributeString("spaciality", spec.SpecID.ToString());
                        xmlWriter.WriteAttributeString("state", string.Empty);
                        xmlWriter.WriteAttributeString("division", res.DivName);
                        // Resources without work items are closed right away as an empty post
                        // element.
                        if (res.WSInfos.Count > 0) {
                            List<DateTime> writtenDates = new List<DateTime>();
                            foreach (WSInfo ws in res.WSInfos) {
                                // Only the first item per date that has a start time is used. Its
                                // date is recorded even when it falls before dateBegin, so later
                                // items on that date are skipped as well.
                                if (!writtenDates.Contains(ws.Date) && !(ws.Begin == DateTime.MinValue)) {
                                    writtenDates.Add(ws.Date);
                                    // Dates from the 14-day earlier branch fall below dateBegin
                                    // and are not written.
                                    if (ws.Date >= dateBegin) {
                                        xmlWriter.WriteStartElement("workdate");
                                        xmlWriter.WriteAttributeString("date", ws.Date.ToString("yyyy-MM-dd"));
                                        xmlWriter.WriteAttributeString("timebegin", ws.Begin.ToString("HH:mm"));
                                        xmlWriter.WriteAttributeString("timeend", ws.End.ToString("HH:mm"));
                                        xmlWriter.WriteAttributeString("place", ws.Place);
                                        // The quota lookup takes the integer resource id, the
                                        // date, 2, the entry-log count and the ticket count. For
                                        // entry type 1 the count goes in the fourth argument and
                                        // Number1 is read; for type 3 it goes in the sixth and
                                        // Number3 is read. A failure ends the whole request with
                                        // an error object naming the LPU and resource, and the XML
                                        // built so far is discarded.
                                        try {
                                            var availale = (decimal)0;
                                            if (entryType == 1) {
                                                availale = RegistryQuotaProcess.GetResourceQuotaData(res.ResIDInt, ws.Date, 2, ws.AmbCount, 0, 0, ws.Total, 0).Number1;
                                            }
                                            else if (entryType == 3) {
                                                availale = RegistryQuotaProcess.GetResourceQuotaData(res.ResIDInt, ws.Date, 2, 0, 0, ws.AmbCount, ws.Total, 0).Number3;
                                            }
                                            xmlWriter.WriteAttributeString("available", availale.ToString());
                                        }
                                        catch (Exception exception) {
                                            return MsgService.GetErrorDataObject(string.Format("Ошибка при запросе квоты:{0}. Код МО:{1}. Ресурс:{2}", exception.Message, lpuCode, res.ResID));
                                        }
                                        // Items whose schedule had no matching tickets, or a reply
                                        // with no ticket query at all, get a workdate without
                                        // ticket children.
                                        List<TicketInfo> wsTickets = null;
                                        if ((dictionary != null) && dictionary.TryGetValue(ws.WSID, out wsTickets)) {
                                            foreach (TicketInfo ticketInfo in wsTickets) {
                                                xmlWriter.WriteStartElement("ticket");
                                                xmlWriter.WriteAttributeString("number", ticketInfo.Number);
                                                xmlWriter.WriteAttributeString("guid", ticketInfo.TicketID.ToString());
                                                xmlWriter.WriteAttributeString("time", ticketInfo.Time);
                                                // The type is written as an entity name;
                                                // recordPersonPre accepts it in that form, while
                                                // recordPerson reads "type" as an integer.
                                                xmlWriter.WriteAttributeString("type", "AKUZ.PRIMARY_TICKET".ToString());
                                                // Status "2" marks a ticket in the past: a date
                                                // before today, or today with a time of day not
                                                // after now. For example, at 10:15 today a 10:00
                                                // ticket gets "2", a 10:30 ticket keeps its stored
                                                // status, and any ticket on yesterday's date gets
                                                // "2".
                                                xmlWriter.WriteAttributeString("status", ((ws.Date < now.Date) || ((ws.Date == now.Date) && (ticketInfo.TicketTime.TimeOfDay <= now.TimeOfDay))) ? "2" : ticketInfo.Status);
                                                xmlWriter.WriteEndElement();
                                            }
                                        }
                                        xmlWriter.WriteEndElement();
                                    }
                                }
                            }
                        }
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();
            }
            string schedule = stringWriter.ToString();
            result.SetString("schedule", schedule);
            return result;
        }

        /// <summary>
        /// Reads "number" but replies with an empty "check_registration_card" object whatever it
        /// holds.
        /// </summary>
        private static DataObject checkRegistrationCard(DataObject dataObject) {
            dataObject.GetString("number");
            DataObject result = DataObject.GetNewInstance("check_registration_card");
            return result;
        }

        /// <summary>
        /// Looks up a patient by exact name and birthday and returns that patient's ambulance card
        /// in the given LPU. When is_remote is set, it may create a card first. The policy number
        /// narrows the choice of card as described in FindCreateAmbulanceCard. If no card results,
        /// every field of the reply is an empty string.
        /// </summary>
        private static DataObject checkPerson(DataObject dataObject) {
            string lastName = dataObject.GetString("lastname").Trim();
            string firstName = dataObject.GetString("firstname").Trim();
            string fatherName = dataObject.GetString("fathername").Trim();
            string omsNumber = dataObject.GetString("oms_number").Trim();
            // Keeps only the last space-separated part, so "AB 123456" becomes "123456".
            if (omsNumber.IndexOf(' ') >= 0) {
                string[] omsParts = omsNumber.Split(new char[] { ' ' });
                omsNumber = omsParts[omsParts.Length - 1];
            }
            string lpuCode = dataObject.GetString("lpu_code");
            DateTime birthday = dataObject.GetDateTime("birthday");
            // is_remote counts only when the key is present and not 0.
            bool isRemote = dataObject.Contains("is_remote") && (dataObject.GetInt("is_remote") != 0);
            Criteria condition = new Criteria();
            condition.Add(new Criterion(new Path(PATIENT.siaLastName), new ConstOperand(lastName)));
            condition.Add(new Criterion(new Path(PATIENT.siaFirstName), new ConstOperand(firstName)));
            // An empty father name is sent as null, so the match is against patients without a
            // stored father name.
            condition.Add(new Criterion(new Path(PATIENT.siaFatherName), new ConstOperand((fatherName.Length == 0) ? null : fatherName)));
            condition.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(birthday.Date)));
            // Tests SpecialCase against the 0x40 choice with the flag argument set, in the same
            // form getPersonEntries and getPatient use.
            condition.Add(new Criterion(new Path(PATIENT.sichSpecialCase), new ChoiceOperand(0x40, "AKUZ.PATIENT", "SpecialCase"), true));
            AMBULANCE_CARD card = FindCreateAmbulanceCard(condition, isRemote, lpuCode, omsNumber);
            DataObject result = DataObject.GetNewInstance("check_person");
            // A null card, whether no patient matched or no card fits, produces a reply in which
            // every field is empty.
            if (card == null) {
                result.SetString("guid", string.Empty);
                result.SetString("patientId", string.Empty);
                result.SetString("lastname", string.Empty);
                result.SetString("firstname", string.Empty);
                result.SetString("fathername", string.Empty);
                result.SetString("birthday", string.Empty);
                result.SetString("sex", string.Empty);
            }
            else {
                result.SetGuid("guid", card.AmbulanceCardID.Value);
                result.SetGuid("patientId", card.Patient.PatientID.Value);
                result.SetString("lastname", card.Patient.LastName.Value);
                result.SetString("firstname", card.Patient.FirstName.Value);
                result.SetString("fathername", card.Patient.FatherName.Value);
                result.SetDateTime("birthday", card.Patient.Birthday.Value);
                result.SetString("sex", card.Patient.Sex.Code.Value.ToString());
            }
            return result;
        }

        /// <summary>
        /// Finds or creates a patient's ambulance card in one LPU. Patients matching the given
        /// lexem are loaded with their cards and policies, and only cards whose LPU code matches
        /// (ignoring case) are kept. With a policy number, a card is taken only if its patient has
        /// that policy, importing policies for the first card's patient as a last try; otherwise
        /// null is returned. Without one, the first kept card is used. When no card was found,
        /// patients exist and isRemote is true, a new card is numbered, linked to the first patient
        /// and saved.
        /// </summary>
        private static AMBULANCE_CARD FindCreateAmbulanceCard(Lexem l, bool isRemote, string lpuCode, string policy) {
            // The query returns patients; the names, documents, card LPU codes and policies are
            // fetched with them so the loops below need no further loads.
            Query query = new Query("AKUZ.PATIENT", l);
            query.ReturnAttributes.Add(new Path(PATIENT.siaBirthday));
            query.ReturnAttributes.Add(new Path(PATIENT.siaLastName));
            query.ReturnAttributes.Add(new Path(PATIENT.siaFirstName));
            query.ReturnAttributes.Add(new Path(PATIENT.siaFatherName));
            query.ReturnAttributes.Add(new Path(PATIENT.siaDocSeries));
            query.ReturnAttributes.Add(new Path(PATIENT.siaDocNumber));
            query.ReturnAttributes.Add(new Path(new ILexem[] { PATIENT.sipSex, ENUMS.siaCode }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                PATIENT.sicAmbulanceCards,
                AMBULANCE_CARD.sipCardLpu,
                LPU_MAIN.siaCode
            }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                PATIENT.sicPolicys,
                POLICY.siaNumber
            }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                PATIENT.sicPolicys,
                POLICY.siaSerial
            }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                PATIENT.sicPolicys,
                POLICY.siaIssueDate
            }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                PATIENT.sicPolicys,
                POLICY.siaValidThrough
            }));
            query.ReturnAttributes.Add(new Path(new
            ILexem[] { PATIENT.sicPolicys, POLICY.sipInsuranceCompany }));
            QueryResult patients = query.Run();
            // Cards from every matching patient are pooled, in patient order, so cards[0] belongs
            // to the first patient that has a card in the LPU.
            List<AMBULANCE_CARD> cards = new List<AMBULANCE_CARD>();
            foreach (PATIENT patient in patients) {
                foreach (AMBULANCE_CARD ambulanceCard in patient.AmbulanceCards) {
                   if (string.Compare(ambulanceCard.CardLpu.Code.Value, lpuCode, true) == 0) {
                        cards.Add(ambulanceCard);
                    }
                }
            }
            AMBULANCE_CARD card = null;
            // A non-empty policy switches to policy matching. In that branch a miss returns null
            // right away, so creation below runs only when policy is empty.
            if (policy.Length > 0) {
                List<POLICY> policies = new List<POLICY>();
                foreach (PATIENT policyPatient in patients) {
                    foreach (POLICY patientPolicy in policyPatient.Policys) {
                        if (string.Compare(patientPolicy.Number.Value, policy, true) == 0) {
                            policies.Add(patientPolicy);
                        }
                    }
                }
                // For each policy whose number matches (ignoring case), the first pooled card of
                // the same patient is chosen, and the search stops at the first pair found.
                foreach (POLICY foundPolicy in policies) {
                    foreach (AMBULANCE_CARD candidate in cards) {
                        if (BaseObject.Equals(foundPolicy.Patient, candidate.Patient)) {
                            card = candidate;
                            break;
                        }
                    }
                    if (card != null) {
                        break;
                    }
                }
                // Fallback: runs the policy import for the first card's patient with names,
                // documents, birthday, today's date and the LPU code. It stores the result on the
                // patient and accepts cards[0] if an imported policy matches the number. Import
                // errors are only logged, and card then stays null.
                if ((card == null) && (cards.Count > 0)) {
                    PATIENT cardPatient = cards[0].Patient;
                    try {
                        var importPatientPolicies = ImportPatientPolisysProcess.Create(cardPatient.LastName.IsEmpty ? string.Empty : cardPatient.LastName.Value, cardPatient.FirstName.IsEmpty ? string.Empty : cardPatient.FirstName.Value, cardPatient.FatherName.IsEmpty ? string.Empty : cardPatient.FatherName.Value, cardPatient.DocSeries.IsEmpty ? string.Empty : cardPatient.DocSeries.Value, cardPatient.DocNumber.IsEmpty ? string.Empty : cardPatient.DocNumber.Value, cardPatient.Birthday.Value, LocalConfiguration.GetDateTime().Date);
                        importPatientPolicies.SetParameterValue("LpuCode", lpuCode);
                        // The import result is read from Run's output keyed by the process object
                        // itself, as a list of Hashtables that SetPolicys applies to the patient.
                        List<Hashtable> policyData = (List<Hashtable>) importPatientPolicies.Run()[importPatientPolicies];
                        cardPatient.SetPolicys(policyData, null);
                        foreach (POLICY importedPolicy in cardPatient.Policys) {
                            if (string.Compare(importedPolicy.Number.Value, policy, true) == 0) {
                                card = cards[0];
                                break;
                            }
                        }
                    }
                    catch (Exception exception) {
                        TraceWrapper.WriteLine("SybenorProcessHandler", exception.ToString(), LogLevel.Error);
                    }
                }
                // No card after policy matching ends the search with null, even when patients were
                // found.
                if (card == null) {
                    return null;
                }
            }
            else if (cards.Count > 0) {
                card = cards[0];
            }
            // Creation needs at least one matching patient, no card so far and isRemote;
            // newPatient always passes true, checkPerson only when asked.
            if ((patients.Count > 0) && (card == null) && isRemote) {
                var settingsQuery = new QueryValue {
                    EntityName = "AKUZ.LPU_SETTINGS",
                    Condition = new Criterion(new Path(new ILexem[] { LPU_SETTINGS.sipLpuMain, LPU_MAIN.siaCode }), new ConstOperand(lpuCode))
                };
                LexemList settingsValues = new LexemList();
                settingsValues.Add(new Path(new ILexem[] { LPU_SETTINGS.sipLpuMain, LPU_MAIN.siaLpuID }));
                settingsValues.Add(LPU_SETTINGS.siaCardNumberNameFormat);
                settingsValues.Add(LPU_SETTINGS.siaCardNumberDisplayFormat);
                settingsQuery.Value = settingsValues;
                settingsQuery.Top = 1;
                // Reads the LPU id and both card number formats from the LPU settings, taking one
                // row; without exactly one row no card is created and null is returned.
                QueryValueResult settings = settingsQuery.Run();
                if (((List<object[]>)settings).Count == 1) {
                    Guid lpuId = (Guid)settings[0, 0];
                    string nameFormat = (string)settings[0, 1];
                    string displayFormat = (string)settings[0, 2];
                    // The card is created new, numbered from the settings formats with
                    // DateTime.Now and the LPU code, linked to the first matching patient and
                    // saved at once.
                    card = (AMBULANCE_CARD) BaseObject.GetInstance("AKUZ.AMBULANCE_CARD", true);
                    card.Number.Value = GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD", nameFormat, displayFormat, DateTime.Now, lpuCode);
                    card.Patient = (PATIENT)patients[0];
                    card.CardLpu = (LPU_MAIN) card.Apartment.GetInstance("AKUZ.LPU_MAIN", lpuId);
                    card.Save();
                }
            }
            return card;
        }

        /// <summary>
        /// Returns the weekly template of every resource in one LPU branch whose schedule overlaps
        /// [datebegin, dateend). Schedule items are read as value rows, sorted and walked once,
        /// with a new Spec at each speciality change and a new Post at each resource change. Each
        /// actual item with both times adds a Day. Every Spec writes itself to XML when the next
        /// one begins and once more after the last row.
        /// </summary>
        private static DataObject getResourceSchedule(DataObject dataObject) {
            string lpuCode = dataObject.GetString("lpu_code");
            string branchCode = dataObject.GetString("branch_code");
            // An empty branch code becomes "0", as in getSchedule.
            if (branchCode.Length == 0) {
                branchCode = "0";
            }
            DateTime beginDate = dataObject.GetDateTime("datebegin");
            DateTime endDate = dataObject.GetDateTime("dateend");
            DataObject result = DataObject.GetNewInstance("resources_schedule");
            var query = new QueryValue {
                EntityName = "AKUZ.SCHEDULE_ITEM"
            };
            // Filters by LPU code and branch code, tests the speciality link against null with the
            // flag argument set, and keeps schedules where BeginDate < dateend and EndDate >=
            // datebegin.
            Criteria criteria = new Criteria {
                new Criterion(new Path(new ILexem[] { SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode }), new ConstOperand(lpuCode)),
                new Criterion(new Path(new ILexem[] { SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode }), new ConstOperand(branchCode)),
                new Criterion(new Path(new ILexem[] { SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.sipSpeciality }), new ConstOperand(null), true),
                new Criterion(new ConstOperand(endDate), new Path(new ILexem[] { SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.siaBeginDate }), CriterionOperator.Greater),
                new Criterion(new ConstOperand(beginDate), new Path(new ILexem[] { SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.siaEndDate }), CriterionOperator.LessOrEqual)
            };
            // Drops resources whose Permission has the 0x4000 choice bit set.
            MathOperator permission = new MathOperator { Sign = "&" };
            permission.Operand1 = new Path(new ILexem[] { SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.sichPermission });
            permission.Operand2 = new ChoiceOperand(0x4000, "AKUZ.RESOURCE", "Permission");
            criteria.Add(new Criterion(permission, new ConstOperand(0)));
            query.Condition = criteria;
            // The query reads with ReadUncommitted, so rows still being written by other
            // transactions can appear in the reply.
            query.IsolationLevel = IsolationLevel.ReadUncommitted;
            LexemList values = new LexemList();
            // Column 1 is 1 when the resource has any work item dated after datebegin and 0
            // otherwise; together with permission bit 4 it decides CanRecord.
            CriterionExists workItemExists = new CriterionExists {
                EntityName = "AKUZ.WORK_SCHEDULE_ITEM"
            };
            Criteria existsCondition = new Criteria {
                new Criterion(new Path(new ILexem[] { WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource }), new Path(new ILexem[] { SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource }) { OwnerQueryLevel=1 }),
                new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(beginDate), CriterionOperator.Greater)
            };
            workItemExists.Condition = existsCondition;
            values.Add(new Path(new ILexem[] { SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.siaResourceScheduleID }));
            // Row columns: 0 schedule id, 1 work-item flag, 2 permission, 3 speciality id, 4
            // speciality name, 5 resource Guid, 6 FIO, 7 moment, 8 place code, 9 day mask, 10
            // begin, 11 end, 12 room name, 13 actual, 14 profile case.
            values.Add(new Case().If(workItemExists, new ConstOperand(1)).Else(new ConstOperand(0)));
            values.Add(new Path(new ILexem[] { SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.sichPermission }));
            values.Add(new Path(new ILexem[] { SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID }));
            values.Add(new Path(new ILexem[] { SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName }));
            values.Add(new Path(new ILexem[] { SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.siaResourceIdGuid }));
            values.Add(new Path(new ILexem[] { SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO }));
            values.Add(new Path(SCHEDULE_ITEM.siaMoment));
            values.Add(new Path(new ILexem[] { SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaCode }));
            values.Add(new Path(SCHEDULE_ITEM.sichDaysOfWeek));
            values.Add(new Path(SCHEDULE_ITEM.siaWorkBegin));
            values.Add(new Path(SCHEDULE_ITEM.siaWorkEnd));
            values.Add(new Path(new ILexem[] { SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName }));
            values.Add(new Path(SCHEDULE_ITEM.siaActual));
            // Column 14 follows the same rule as in getSchedule: a profile of 100 characters or
            // more becomes "1", and a shorter one is kept.
            Case profileCase = new Case();
            LexemList profileLexems = new LexemList();
            profileLexems.Add(new Path(new ILexem[] { SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.siaProfile }));
            var profileValue = profileCase.If(new Criterion(new StringLen(profileLexems), new ConstOperand(100), CriterionOperator.GreaterOrEqual), new ConstOperand("1")).Else(new Path(new ILexem[] { SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.siaProfile }));
            values.Add(profileValue);
            query.Value = values;

            QueryValueResult rows = query.Run();
            // Sorts by speciality name, FIO, room name, schedule id and day mask; the bool array
            // gives one flag per sort column.
            rows.Sort(new int[] { 4, 6, 12, 0, 9 }, new bool[] { true, true, true, false, false });
            StringWriter stringWriter = new StringWriter();
            // Any failure while building the XML is rethrown as one general exception with the
            // original inside.
            try {
                using (XmlWriter xmlWriter = new XmlTextWriter(stringWriter)) {
                    xmlWriter.WriteStartDocument(true);
                    xmlWriter.WriteStartElement("resourceschedule");
                    // With no rows only the declaration and an empty root element are written.
                    if (((List<object[]>)rows).Count > 0) {
                        Spec spec = null;
                        Post post = null;
                        // Rows arrive grouped by the sort, so a change of speciality id or
                        // resource id from one row to the next marks a new group.
                        foreach (object[] row in (List<object[]>)rows) {
                            string code = ((Guid) row[3]).ToString();
                            // The previous Spec is written only when the speciality id changes,
                            // which is why the last one needs the explicit write after the loop.
                            if (!string.Equals( spec == null? (string)null : spec.Code, code)) {
                                if (spec != null) {
                                    spec.Write(xmlWriter);
                                }
                                spec = new Spec {
                                    Code = code,
                                    Name = (string)row[4]
                                };
                            }
                            Guid resourceId = (Guid) row[5];
                            // A resource repeated in later rows reuses the current Post and only
                            // adds Days to it.
                            if (!object.Equals(resourceId, post == null ? (Guid?)null : post.ResourceID)) {
                                // CanRecord is true only when column 1 is 1 and permission bit 4
                                // is set. For example, flag 1 with permission 5 gives true, and
                                // flag 0 gives false whatever the permission.
                                post = new Post {
                                    ResourceID = resourceId,
                                    CanRecord = ((((int)row[1]) == 1) && ((((int)row[2]) & 4) != 0)),
                                    Moment = (row[7] == null) ? string.Empty : row[7].ToString(),
                                    Place = (row[8] == null) ? string.Empty : ((string)row[8])
                                };
                                // The room name wins when present; otherwise the worker FIO is
                                // used, or an empty string.
                                if (row[12] == null) {
                                    post.FIO = (row[6] == null) ? string.Empty : ((string)row[6]);
                                }
                                else {
                                    post.FIO = (string)row[12];
                                }
                                // A null profile leaves Post.Profile null, and Spec.Write then
                                // omits the attribute.
                                if (row[14] != null) { 
                                    post.Profile = (string)row[14];
                                }
                                spec.Posts.Add(post);
                            }
                            // Only actual items with both times become Days. For example, mask 31
                            // from 09:00 to 15:00 fills the five weekdays whose bits make up 31.
                            if (((bool)row[13]) && ((row[10] != null) && (row[11] != null))) {
                                post.Days.Add(new Day {
                                    DaysOfWeek = (int)row[9],
                                    Begin = ((DateTime)row[10]).ToString("HH:mm"),
                                    End = ((DateTime)row[11]).ToString("HH:mm")
                                });
                            }
                        }
                        // Flushes the final speciality, which no later change would trigger.
                        if (spec != null) {
                            spec.Write(xmlWriter);
                        }
                    }
                }
            }
            catch (Exception inner) {
                throw new Exception("Ошибка при составления расписания.", inner);
            }
            result.SetString("schedule", stringWriter.ToString());
            return result;
        }

        /// <summary>
        /// Returns the personal data of the patient who owns one ambulance card, passing the same
        /// SpecialCase test as the other lookups. Optional fields are added only when they have a
        /// value, while addresses, sex and social status are always written. A card that is not
        /// found gives an error object naming the id.
        /// </summary>
        private static DataObject getPatient(DataObject processObject) {
            Guid acId = processObject.GetGuid("ac_id");
            // Checks the card id and the patient's SpecialCase against the 0x40 choice with the
            // flag argument set.
            var criteria = new Criteria {
                new Criterion(AMBULANCE_CARD.siaAmbulanceCardID, new ConstOperand(acId)),
                new Criterion(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase }), new ChoiceOperand(0x40, "AKUZ.PATIENT", "SpecialCase"), true)
            };
            Query query = new Query("AKUZ.AMBULANCE_CARD", criteria);
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaLastName }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipDocType }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueDate }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueOrg }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaInn }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaAnnotation }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet, STREET.siaCode }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaHouse }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaBlock }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFlat }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sichLocation }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaCode }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouse }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaBlock }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFlat }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sichLocation }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, Step.All }));
            // Top = 1 with the id filter, so at most one card is read; the patient and its linked
            // records come prefetched with it.
            query.Top = 1;
            QueryResult result = query.Run();
            if (result.Count == 0) {
                return MsgService.GetErrorDataObject(string.Format("Амбулаторная карта с идентификатором {0} не найдена.", acId));
            }
            // The reply is built from the patient reached through the card, and it is named after
            // the request, so "get_patient" comes back as "get_patient".
            PATIENT patient = (PATIENT) result[0].GetAttribute(AMBULANCE_CARD.sipPatient);
            DataObject dataObject = DataObject.GetNewInstance(processObject.Name);
            dataObject.SetString("LastName", patient.LastName.IsNull ? string.Empty : patient.LastName.Value);
            dataObject.SetString("FirstName", patient.FirstName.IsNull ? string.Empty : patient.FirstName.Value);
            // FatherName, SNILS, policy and document fields are added only when present, so a
            // caller has to treat missing keys as empty.
            if (!patient.FatherName.IsNull) {
                dataObject.SetString("FatherName", patient.FatherName.Value);
            }
            dataObject.SetDateTime("Birthday", patient.Birthday.Value);
            // The SNILS value is trimmed, and a blank result is left out like a missing one.
            string snils = patient.SNILS == null ? string.Empty : patient.SNILS.SnilsID.Value.Trim();
            if (snils.Length > 0) {
                dataObject.SetString("SNILS", snils);
            }
            if (patient.OmsPolicy != null) {
                dataObject.SetString("OmsPolicy", ((POLICY) patient.OmsPolicy).Number.Value);
            }
            if (!patient.DocNumber.IsNull) {
                dataObject.SetString("DocNumber", patient.DocNumber.Value);
            }
            if (!patient.DocSeries.IsNull) {
                dataObject.SetString("DocSeries", patient.DocSeries.Value);
            }
            if (patient.DocType != null) {
                dataObject.SetInt("DocType", patient.DocType.EnumID.Value);
            }
            if (!patient.DocIssueDate.IsNull) {
                dataObject.SetDateTime("DocIssueDate", patient.DocIssueDate.Value);
            }
            if (!patient.DocIssueOrg.IsNull) {
                dataObject.SetString("DocIssueOrg", patient.DocIssueOrg.Value);
            }
            if (!patient.Inn.IsNull) {
                dataObject.SetString("Inn", patient.Inn.Value);
            }
            if (!patient.Annotation.IsNull) {
                dataObject.SetString("Annotation", patient.Annotation.Value);
            }
            // Address parts are read as strings through attribute paths on the real and the legal
            // address.
            dataObject.SetString("rStreet", patient.GetAttributeAsString(new Path(new ILexem[] { PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet, STREET.siaCode })));
            dataObject.SetString("rHouse", patient.GetAttributeAsString(new Path(new ILexem[] { PATIENT.sipAddressReal, PATIENT_ADDRESS.siaHouse })));
            dataObject.SetString("rBlock", patient.GetAttributeAsString(new Path(new ILexem[] { PATIENT.sipAddressReal, PATIENT_ADDRESS.siaBlock })));
            dataObject.SetString("rFlat", patient.GetAttributeAsString(new Path(new ILexem[] { PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFlat })));
            dataObject.SetInt("Location", (int)patient.GetAttribute(new Path(new ILexem[] { PATIENT.sipAddressReal, PATIENT_ADDRESS.sichLocation })));
            dataObject.SetString("rAddress", patient.GetAttributeAsString(new Path(new ILexem[] { PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress })));
            dataObject.SetString("lStreet", patient.GetAttributeAsString(new Path(new ILexem[] { PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaCode })));
            dataObject.SetString("lHouse", patient.GetAttributeAsString(new Path(new ILexem[] { PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouse })));
            dataObject.SetString("lBlock", patient.GetAttributeAsString(new Path(new ILexem[] { PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaBlock })));
            dataObject.SetString("lFlat", patient.GetAttributeAsString(new Path(new ILexem[] { PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFlat })));
            dataObject.SetInt("Location", (int)patient.GetAttribute(new Path(new ILexem[] { PATIENT.sipAddressLegal, PATIENT_ADDRESS.sichLocation })));
            dataObject.SetString("lAddress", patient.GetAttributeAsString(new Path(new ILexem[] { PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress })));
            // Sex and the four social-status fields are read without null checks on the linked
            // objects.
            dataObject.SetInt("Sex", patient.Sex.Code.Value);
            dataObject.SetString("SSCode", patient.SocialStatus.Code.Value);
            dataObject.SetString("SSName", patient.SocialStatus.Name.Value);
            dataObject.SetInt("SSActual", patient.SocialStatus.Actual.Value ? 1 : 0);
            dataObject.SetInt("SSTFomsCode", patient.SocialStatus.TFomsCode.Value);
            return dataObject;
        }

        /// <summary>
        /// Registers a patient from the request and returns the ambulance card, in the same shape
        /// as checkPerson. It first calls FindCreateAmbulanceCard with isRemote set and no policy,
        /// so a patient already on file gets an existing or new card in the LPU. Only when no
        /// patient matches is a new PATIENT built with documents, addresses, sex, imported policies
        /// and social status. That patient gets a numbered card and is saved.
        /// </summary>
        private static DataObject newPatient(DataObject processObject) {
            string lpuCode = processObject.GetString("lpu_code");
            // An LPU code unknown to LpuSettingsHolder is rejected with an error object before
            // anything else runs.
            if (!LpuSettingsHolder.CurrentHolder.Contains(lpuCode)) {
                return MsgService.GetErrorDataObject(string.Format("МО с кодом {0} не существует.", lpuCode));
            }
            string lastName = processObject.GetString("LastName");
            string firstName = processObject.GetString("FirstName");
            // Optional text fields become null when the key is absent, and the missing issue date
            // becomes DateTime.MinValue; these markers decide below which attributes are set.
            string fatherName = (processObject.Contains("FatherName")) ? processObject.GetString("FatherName") : null;
            DateTime birthday = processObject.GetDateTime("Birthday");
            string snils = (processObject.Contains("SNILS")) ? processObject.GetString("SNILS") : null;
            string omsPolicy = (processObject.Contains("OmsPolicy")) ? processObject.GetString("OmsPolicy") : null;
            string docNumber = (processObject.Contains("DocNumber")) ? processObject.GetString("DocNumber") : null;
            string docSeries = (processObject.Contains("DocSeries")) ? processObject.GetString("DocSeries") : null;
            string docType = (processObject.Contains("DocType")) ? processObject.GetString("DocType") : null;
            DateTime docIssueDate = (processObject.Contains("DocIssueDate")) ? processObject.GetDateTime("DocIssueDate") : DateTime.MinValue;
            string docIssueOrg = (processObject.Contains("DocIssueOrg")) ? processObject.GetString("DocIssueOrg") : null;
            string inn = (processObject.Contains("Inn")) ? processObject.GetString("Inn") : null;
            string annotation = (processObject.Contains("Annotation")) ? processObject.GetString("Annotation") : null;
            // The lookup criteria come from PATIENT.GetPatientCriteria using names, birthday,
            // SNILS, policy and document number. The empty policy argument makes
            // FindCreateAmbulanceCard pick or create a card without policy matching.
            var card = FindCreateAmbulanceCard(PATIENT.GetPatientCriteria(lastName, firstName, fatherName, birthday, snils, omsPolicy, docNumber), true, lpuCode, String.Empty);
            // A null card here means no matching patient was found, because with isRemote true and
            // known LPU settings an existing patient would have received a card.
            if (card == null) {
                var patient = (PATIENT) BaseObject.GetInstance("AKUZ.PATIENT", true);
                patient.SetAttribute(PATIENT.siaLastName, lastName);
                patient.SetAttribute(PATIENT.siaFirstName, firstName);
                patient.SetAttribute(PATIENT.siaFatherName, fatherName);
                patient.SetAttribute(PATIENT.siaBirthday, birthday);
                // SNILS is stored through the SNILS link only when sent; the document type is
                // loaded as an ENUMS instance from the integer "DocType".
                if (snils != null) {
                    patient.SetAttribute(new Path(new ILexem[] { PATIENT.sipSNILS, SNILS.siaSnils }), snils);
                }
                patient.SetAttribute(PATIENT.siaDocNumber, docNumber);
                patient.SetAttribute(PATIENT.siaDocSeries, docSeries);
                if (docType != null) {
                    patient.SetAttribute(PATIENT.sipDocType, BaseObject.GetInstance("VCLib.ENUMS", processObject.GetInt("DocType")));
                }
                if (docIssueDate != DateTime.MinValue) {
                    patient.SetAttribute(PATIENT.siaDocIssueDate, docIssueDate);
                }
                patient.SetAttribute(PATIENT.siaDocIssueOrg, docIssueOrg);
                patient.SetAttribute(PATIENT.siaInn, inn);
                patient.SetAttribute(PATIENT.siaAnnotation, annotation);
                // Street codes are trimmed; one OR query loads the real and legal streets
                // together, and each result is assigned to whichever address has the same code.
                string realStreet = processObject.GetString("rStreet").Trim();
                string legalStreet = processObject.GetString("lStreet").Trim();
                Criteria criteria = new Criteria(ConditionType.Or);
                if (realStreet.Length > 0) {
                    criteria.Add(new Criterion(STREET.siaCode, new ConstOperand(realStreet)));
                }
                if (legalStreet.Length > 0) {
                    criteria.Add(new Criterion(STREET.siaCode, new ConstOperand(legalStreet)));
                }
                // With neither code sent no street query runs and both addresses keep no street.
                if (criteria.Count > 0) {
                    Query query = new Query("AKUZ.STREET", criteria);
                    query.ReturnAttributes.Add(STREET.siaCode);
                    query.ReturnAttributes.Add(STREET.siaStreetID);
                    foreach (STREET street in query.Run()) {
                        if (street.Code.Value == realStreet){
                            patient.AddressReal.Street = street;
                        }
                        if (street.Code.Value == legalStreet){
                            patient.AddressLegal.Street = street;
                        }
                    }
                }

                // House, block, flat and free address text are set from the request, and the one
                // "Location" value goes to both the real and the legal address.
                patient.SetAttribute(new Path(new ILexem[] { PATIENT.sipAddressReal, PATIENT_ADDRESS.siaHouse }), processObject.GetString("rHouse"));
                patient.SetAttribute(new Path(new ILexem[] { PATIENT.sipAddressReal, PATIENT_ADDRESS.siaBlock }), processObject.GetString("rBlock"));
                patient.SetAttribute(new Path(new ILexem[] { PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFlat }), processObject.GetString("rFlat"));
                patient.SetAttribute(new Path(new ILexem[] { PATIENT.sipAddressReal, PATIENT_ADDRESS.sichLocation }), processObject.GetInt("Location"));
                patient.SetAttribute(new Path(new ILexem[] { PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFreeAddressString }), processObject.GetString("rAddress"));

                patient.SetAttribute(new Path(new ILexem[] { PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouse }), processObject.GetString("lHouse"));
                patient.SetAttribute(new Path(new ILexem[] { PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaBlock }), processObject.GetString("lBlock"));
                patient.SetAttribute(new Path(new ILexem[] { PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFlat }), processObject.GetString("lFlat"));
                patient.SetAttribute(new Path(new ILexem[] { PATIENT.sipAddressLegal, PATIENT_ADDRESS.sichLocation }), processObject.GetInt("Location"));
                patient.SetAttribute(new Path(new ILexem[] { PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFreeAddressString }), processObject.GetString("lAddress"));
                // Sex is resolved from the "Sex" integer through BaseEnumHolder in the patient's
                // apartment.
                patient.Sex = BaseEnumHolder.CurrentHolder["Sex", processObject.GetInt("Sex"), patient.Apartment];
                // Imports policies as FindCreateAmbulanceCard does; a failure is logged and the
                // patient is saved without them.
                try {
                    var importPatientPolicies = ImportPatientPolisysProcess.Create(patient.LastName.IsEmpty ? string.Empty : patient.LastName.Value, patient.FirstName.IsEmpty ? string.Empty : patient.FirstName.Value, patient.FatherName.IsEmpty ? string.Empty : patient.FatherName.Value, docSeries, docNumber, patient.Birthday.Value, LocalConfiguration.GetDateTime().Date);
                    importPatientPolicies.SetParameterValue("LpuCode", lpuCode);
                    List<Hashtable> policyData = (List<Hashtable>) importPatientPolicies.Run()[importPatientPolicies];
                    patient.SetPolicys(policyData, null);
                }
                catch (Exception exception) {
                    TraceWrapper.WriteLine("SybenorProcessHandler", exception.ToString(), LogLevel.Error);
                }
                // An existing SOCIAL_STATUS with the sent code is reused; otherwise a new one is
                // built from the SSActual, SSCode, SSName and SSTFomsCode fields.
                var socialStatusQuery = new Query("AKUZ.SOCIAL_STATUS", new Criterion(SOCIAL_STATUS.siaCode, new ConstOperand(processObject.GetString("SSCode")))) { Top = 1 };
                QueryResult socialStatuses = socialStatusQuery.Run();
                if (socialStatuses.Count == 1) {
                    patient.SocialStatus = (SOCIAL_STATUS)socialStatuses[0];
                }
                else {
                    SOCIAL_STATUS socialStatus = (SOCIAL_STATUS) patient.Apartment.GetInstance("AKUZ.SOCIAL_STATUS", true);
                    socialStatus.Actual.Value = processObject.GetInt("SSActual") == 1;
                    socialStatus.Code.Value = processObject.GetString("SSCode");
                    socialStatus.Name.Value = processObject.GetString("SSName");
                    socialStatus.TFomsCode.Value = processObject.GetInt("SSTFomsCode");
                    patient.SocialStatus = socialStatus;
                }
                // The card is added as a new child of the patient, numbered from the LPU's formats
                // and linked to that LPU's LPU_MAIN within the card's apartment.
                LPU_SETTINGS lpuSettings = LpuSettingsHolder.CurrentHolder[lpuCode];
                card = (AMBULANCE_CARD)patient.AmbulanceCards.AddNewChild();
                card.Number.Value = GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD", lpuSettings.CardNumberNameFormat.Value, lpuSettings.CardNumberDisplayFormat.Value, DateTime.Now, lpuCode);
                card.CardLpu = VCLib.Extensions.BaseObject.BaseObjectExtensions.GetTheSame<LPU_MAIN>(lpuSettings.LpuMain, card.Apartment);
                // Saves the new patient; an existing patient's card was already saved inside
                // FindCreateAmbulanceCard.
                patient.Save();
            }

            // Uses the same "check_person" reply shape as checkPerson, so the caller reads both
            // handlers the same way.
            DataObject result = DataObject.GetNewInstance("check_person");
            result.SetGuid("guid", card.AmbulanceCardID.Value);
            result.SetGuid("patientId", card.Patient.PatientID.Value);
            result.SetString("lastname", card.Patient.LastName.IsNull ? string.Empty : card.Patient.LastName.Value);
            result.SetString("firstname", card.Patient.FirstName.IsNull ? string.Empty : card.Patient.FirstName.Value);
            result.SetString("fathername", card.Patient.FatherName.IsNull ? string.Empty : card.Patient.FatherName.Value);
            result.SetDateTime("birthday", card.Patient.Birthday.Value);
            result.SetString("sex", card.Patient.Sex.Code.ToString());
            return result;
        }
    }
}
