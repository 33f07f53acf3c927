/*
 * Two server routines that work on the registration schedule. ConvertTickets picks a date window
 * from the local configuration's current time and the region of the first LPU settings entry. For
 * each LPU it finds matching resources, locks each resource ID, and replaces its free secondary
 * tickets in that window with primary tickets by inserting a copy and deleting the original. When
 * isBaikonur is set, a second pass does the same for exam and teleconsultation tickets on the day
 * before the window. CompleteRemoteEntries selects this LPU's remote entries for a date or date
 * range that have no matching doctor inspection entry, makes sure each patient has an ambulance
 * card, and runs CompleteRemoteDirection once per distinct direction, logging any errors.
 */
using System;
using System.Text;
using System.Collections.Generic;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Extensions.BaseObject;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Common;

namespace AKUZ.Server
{
    internal partial class RegistrationEntryHolder : HolderBase
    {
        /// <summary>
        /// The window (from, to) is computed once and shared by every LPU settings entry in the
        /// loop below; both bounds are inclusive because they are used with Between.
        /// </summary>
        private void ConvertTickets(Process process, ProcessOutput processOutput)
        {
            DateTime dateTime = LocalConfiguration.GetDateTime();

            DateTime from = dateTime.Date;
            DateTime to;

            // Only the first settings entry sets the region flags, so every LPU in the loop is
            // handled by that entry's region; an empty result makes the [0] index throw before any
            // work starts.
            var lpuSettings = _lpuSettingsHolder.Get<LpuSettingsHolder>().GetValues();
            bool isTula = lpuSettings[0].Region == 7;
            bool isBaikonur = lpuSettings[0].Region == 11;
            // isTula ignores the hour: on Monday from becomes Tuesday and to becomes Wednesday.
            // Otherwise from equals to, a single day: with isBaikonur, 9:30 on Monday gives
            // Wednesday and 7:59 gives Monday; in the default branch 9:30 on Monday gives Tuesday.
            if (isTula)
            {
                // On a Friday, to is Friday+4 (Tuesday) and from becomes Saturday, so the window
                // runs Saturday to Tuesday.
                to = from.AddDays(from.DayOfWeek == DayOfWeek.Friday ? 4 : 2);
                from = from.AddDays(1); //С завтрашнего дня
            }
            else if (isBaikonur)
                from = to = dateTime.Hour > 7 ? from.AddDays(2) : from;
            else
                from = to = dateTime.Hour > 7 ? from.AddDays(1) : from; //Если время 8:00 или позже, то начинаем с завтрашнего дня, иначе с сегодняшнего

            // Type indexes used only by the isBaikonur pass, where they are compared against
            // SSObjectTypeID.
            int examSicID = BaseObject.GetObjectDescription("AKUZ.EXAM_TICKET").Index;
            int teleCsultationSicID = BaseObject.GetObjectDescription("AKUZ.TELECONSULTATION_TICKET").Index;

            // Each entry adds its own LpuMain filter; the window and region flags stay the same
            // for all entries.
            foreach (LPU_SETTINGS lpuSetting in lpuSettings)
            {
                // Tickets with no EntryBase (not yet booked) whose type is not
                // AKUZ.SECONDARY_TICKET.
                Criteria ticketCondition = new Criteria();
                ticketCondition.Add(new Criterion(TICKET.sipEntryBase, new ConstOperand((ConstOperand)null)));
                ticketCondition.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand((object)"AKUZ.SECONDARY_TICKET"), CriterionOperator.NotEqual));

                Criteria itemCondition = new Criteria();
                // Schedule items dated inside the window that hold at least one such ticket.
                itemCondition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new LexemList(new ConstOperand(from), new ConstOperand(to)), CriterionOperator.Between));
                itemCondition.Add(new CriterionChildExists()
                {
                    Path = new Path(WORK_SCHEDULE_ITEM.sicTickets),
                    EntityName = "AKUZ.TICKET",
                    Condition = ticketCondition
                });

                // Resources that have a work schedule containing such an item.
                Criteria crit = new Criteria();
                crit.Add(new CriterionChildExists()
                {
                    Path = new Path(RESOURCE.sicWorkSchedules),
                    EntityName = "AKUZ.WORK_SCHEDULE",
                    Condition = new CriterionChildExists()
                    {
                        Path = new Path(WORK_SCHEDULE.sicWorkScheduleItems),
                        EntityName = "AKUZ.WORK_SCHEDULE_ITEM",
                        Condition = itemCondition
                    }
                });

                // Keeps only resources whose division's branch belongs to this entry's LpuMain.
                crit.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new ConstOperand(lpuSetting.LpuMain.LpuID.Value)));

                // The null-conditional makes a null ConvertTicketSpecialities compare false, so
                // both null and empty mean no speciality filter.
                if (ConvertTicketSpecialities?.Length > 0)
                    crit.Add(new Criterion(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaCode), new ConstOperand((object)ConvertTicketSpecialities), CriterionOperator.In));

                // Returns only the resource ID, read below as res[i, 0].
                var value = new QueryValue()
                {
                    EntityName = "AKUZ.RESOURCE",
                    Condition = crit,
                    Value = new LexemList(RESOURCE.siaResourceID)
                };

                QueryValueResult res = value.Run();

                if (res.Count > 0)
                {
                    // Nothing here catches exceptions, so a failure on one resource releases its
                    // lock in finally and then stops the loop for all remaining resources and
                    // LPUs.
                    for (int i = 0; i < res.Count; i++)
                    {
                        int resourceID = (int)res[i, 0];
                        int[] locker = new int[] { resourceID };
                        // Paired with Set(locker) in finally, so the resource's lock is released
                        // even if the query or the insert process throws.
                        WaitOne(locker, "ConvertTickets", process.Guid);
                        try
                        {
                            // Free secondary tickets of this resource in the same window used to
                            // find the resource.
                            Criteria cond = new Criteria();
                            cond.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource), new ConstOperand(resourceID)));
                            cond.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate), new LexemList(new ConstOperand(from), new ConstOperand(to)), CriterionOperator.Between));
                            cond.Add(new Criterion(TICKET.sipEntryBase, new ConstOperand((ConstOperand)null)));

                            // The returned attributes are exactly the fields copied into the new
                            // ticket below.
                            Query q = new Query(
                                    "AKUZ.SECONDARY_TICKET", //Создаем запрос к вторичным талонам
                                    cond
                                )
                            { ReturnAttributes = new PathsCollection() 
                            { 
                                new Path(TICKET.siaTicketTime), 
                                new Path(TICKET.sichCategory), 
                                new Path(TICKET.siaNumber), 
                                new Path(TICKET.siaIntID), 
                                new Path(TICKET.siaTimeLength), 
                                new Path(TICKET.sichEPGUAge), 
                                new Path(TICKET.sichEPGUType), 
                                new Path(TICKET.sipWorkScheduleItem)
                            } };

                            //Обрабатываем каждый конкретный талон
                            QueryResult tickets = q.Run();
                            // One apartment and one process per resource; GetTheSame brings the
                            // schedule item into this apartment, so the new ticket refers to an
                            // object in its own apartment.
                            Apartment apartment = new Apartment();
                            Process insertProcess = new Process("BLANK_PROCESS");

                            foreach (SECONDARY_TICKET ticket in tickets)
                            {
                                PRIMARY_TICKET newTicket = (PRIMARY_TICKET)apartment.GetInstance("AKUZ.PRIMARY_TICKET", true);

                                newTicket.WorkScheduleItem = ticket.WorkScheduleItem.GetTheSame<WORK_SCHEDULE_ITEM>(apartment);
                                newTicket.TicketTime.Value = ticket.TicketTime.Value;
                                newTicket.Category.Value = ticket.Category.Value;
                                newTicket.Number.Value = ticket.Number.Value;
                                newTicket.IntID.Value = ticket.IntID.Value;
                                newTicket.TimeLength.Value = ticket.TimeLength.Value;
                                newTicket.EPGUAge.Value = ticket.EPGUAge.Value;
                                // With isTula an EPGUType of 12 is stored as 2, and any other
                                // value is copied unchanged; for example, 12 becomes 2 and 5 stays
                                // 5.
                                if (isTula)
                                    newTicket.EPGUType.Value = ticket.EPGUType.Value == 12 ? 2 : ticket.EPGUType.Value;
                                else
                                    newTicket.EPGUType.Value = ticket.EPGUType.Value;

                                // Each secondary ticket adds an insert of its copy and a delete of
                                // itself to insertProcess, and the whole batch runs together after
                                // the loop.
                                insertProcess.Add(PriteTra.Processes.LowLevel.KernelInsertProcess.Create(newTicket));
                                insertProcess.Add(PriteTra.Processes.LowLevel.KernelDeleteProcess.Create(ticket));
                            }

                            // Runs while the resource lock is still held; if no tickets were
                            // found, the process has nothing added.
                            insertProcess.Run();
                        }
                        finally
                        {
                            Set(locker);
                        }
                    }
                }
                
                // Extra pass for the single day before from. At 9:00 on Monday, from is Wednesday,
                // so this pass handles Tuesday; at 7:00 on Monday it handles Sunday.
                if (isBaikonur)
                {
                    ticketCondition = new Criteria();
                    ticketCondition.Add(new Criterion(TICKET.sipEntryBase, new ConstOperand((ConstOperand)null)));
                    // Unlike the first pass, which excludes secondary tickets by name, this pass
                    // keeps only the exam and teleconsultation type indexes.
                    ticketCondition.Add(new Criterion(BaseObject.SSObjectTypeID,
                        new LexemList(
                            new ConstOperand(examSicID), //AKUZ.EXAM_TICKET
                            new ConstOperand(teleCsultationSicID)), //AKUZ.TELECONSULTATION_TICKET
                        CriterionOperator.In));

                    itemCondition = new Criteria();
                    // Exact date match on from-1, not a range.
                    itemCondition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(from.AddDays(-1))));
                    itemCondition.Add(new CriterionChildExists()
                    {
                        Path = new Path(WORK_SCHEDULE_ITEM.sicTickets),
                        EntityName = "AKUZ.TICKET",
                        Condition = ticketCondition
                    });

                    crit = new Criteria();
                    crit.Add(new CriterionChildExists()
                    {
                        Path = new Path(RESOURCE.sicWorkSchedules),
                        EntityName = "AKUZ.WORK_SCHEDULE",
                        Condition = new CriterionChildExists()
                        {
                            Path = new Path(WORK_SCHEDULE.sicWorkScheduleItems),
                            EntityName = "AKUZ.WORK_SCHEDULE_ITEM",
                            Condition = itemCondition
                        }
                    });

                    crit.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new ConstOperand(lpuSetting.LpuMain.LpuID.Value)));

                    // Also returns the speciality code, read below as res[i, 1] to decide whether
                    // exam tickets are converted.
                    value = new QueryValue()
                    {
                        EntityName = "AKUZ.RESOURCE",
                        Condition = crit,
                        Value = new LexemList(
                            new Path(RESOURCE.siaResourceID),
                            new Path(RESOURCE.sipSpeciality, SPECIALITY.siaCode))
                    };

                    res = value.Run();

                    if (res.Count > 0)
                    {
                        for (int i = 0; i < res.Count; i++)
                        {
                            int resourceID = (int)res[i, 0];
                            int[] locker = new int[] { resourceID };
                            // The same lock, release and failure pattern as in the first pass.
                            WaitOne(locker, "ConvertTickets", process.Guid);
                            try
                            {
                                Criteria cond = new Criteria();
                                cond.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource), new ConstOperand(resourceID)));
                                cond.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(from.AddDays(-1))));
                                cond.Add(new Criterion(TICKET.sipEntryBase, new ConstOperand((ConstOperand)null)));
                                cond.Add(new Criterion(BaseObject.SSObjectTypeID,
                                    new LexemList(
                                        new ConstOperand(examSicID), //AKUZ.EXAM_TICKET
                                        new ConstOperand(teleCsultationSicID)), //AKUZ.TELECONSULTATION_TICKET
                                    CriterionOperator.In));

                                // Querying the base AKUZ.TICKET entity returns both subtypes,
                                // which the type filter above narrows to exam and teleconsultation
                                // tickets.
                                Query q = new Query(
                                        "AKUZ.TICKET",
                                        cond
                                    )
                                    {
                                        ReturnAttributes = new PathsCollection()
                                        {
                                            new Path(TICKET.siaTicketTime),
                                            new Path(TICKET.sichCategory),
                                            new Path(TICKET.siaNumber),
                                            new Path(TICKET.siaIntID),
                                            new Path(TICKET.siaTimeLength),
                                            new Path(TICKET.sichEPGUAge),
                                            new Path(TICKET.sichEPGUType),
                                            new Path(TICKET.sipWorkScheduleItem)
                                        }
                                    };

                                //Обрабатываем каждый конкретный талон
                                QueryResult tickets = q.Run();
                                Apartment apartment = new Apartment();
                                Process insertProcess = new Process("BLANK_PROCESS");
                                string speciality = (string)res[i, 1];
                                foreach (TICKET ticket in tickets)
                                {
                                    // && binds tighter than ||, so teleconsultation tickets are
                                    // always converted, but exam tickets only when speciality is
                                    // neither "037" nor "026"; a ticket that fails the test is
                                    // left as it is and is not deleted.
                                    if (ticket is TELECONSULTATION_TICKET || ticket is EXAM_TICKET && speciality != "037" && speciality != "026")
                                    {
                                        PRIMARY_TICKET newTicket = (PRIMARY_TICKET)apartment.GetInstance("AKUZ.PRIMARY_TICKET", true);

                                        newTicket.WorkScheduleItem = ticket.WorkScheduleItem.GetTheSame<WORK_SCHEDULE_ITEM>(apartment);
                                        newTicket.TicketTime.Value = ticket.TicketTime.Value;
                                        newTicket.Category.Value = ticket.Category.Value;
                                        newTicket.Number.Value = ticket.Number.Value;
                                        newTicket.IntID.Value = ticket.IntID.Value;
                                        newTicket.TimeLength.Value = ticket.TimeLength.Value;
                                        newTicket.EPGUAge.Value = ticket.EPGUAge.Value;
                                        // No isTula remap here; both flags come from the same
                                        // Region value, so they cannot both be set.
                                        newTicket.EPGUType.Value = ticket.EPGUType.Value;
                                        insertProcess.Add(PriteTra.Processes.LowLevel.KernelInsertProcess.Create(newTicket));
                                        insertProcess.Add(PriteTra.Processes.LowLevel.KernelDeleteProcess.Create(ticket));
                                    }
                                }

                                insertProcess.Run();
                            }
                            finally
                            {
                                Set(locker);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Completes remote entries that have no doctor inspection entry yet. Each direction is
        /// processed on its own, so a failure is recorded and the loop moves on to the next
        /// direction.
        /// </summary>
        private void CompleteRemoteEntries(Process process, ProcessOutput processOutput)
        {
            if(LocalConfiguration.LpuSettings == null)
            {
                process.Abort("Не найдены настройки МО текущего пользователя");
            }

            Criteria cond = new Criteria();
            DateTime date;
            // An EntryDate parameter takes priority and filters on that single day; the days
            // setting is then not read.
            object outDateParam = process.GetParameterValue("EntryDate");
            if(outDateParam != null)
            {
                date = (DateTime)outDateParam;
                cond.Add(new Criterion(new Path(ENTRY_BASE.siaEntryDate), new ConstOperand(date)));
            }
            else
            {
                DateTime now = LocalConfiguration.GetDateTime();
                DateTime maxDay = now.Date;
                date = maxDay;
                // Stays 0 unless the setting parses, and in that case only today is selected.
                uint numDays = 0;

                string outDaysParam;
                // The LPU's own setting is used first; CI's CompleteRemoteEntryDays is the
                // fallback.
                if(!LocalConfiguration.LpuSettings.GetSettingsParameter("CompleteRemoteEntryDays", out outDaysParam))
                {
                    outDaysParam = CI.GetParameterValue("CompleteRemoteEntryDays");
                }

                // Accepted only as an unsigned number up to 7: "3" on a Wednesday gives a range
                // from Wednesday to Saturday, while "10", "-1" or text leave date at today.
                if(!string.IsNullOrEmpty(outDaysParam) && uint.TryParse(outDaysParam, out numDays) && numDays <= 7)
                {
                    // With region 1, a value of 1 on a Friday is widened to 3, so Friday's range
                    // ends on Monday. This reads LpuMain.LpuSettings, not
                    // LocalConfiguration.LpuSettings.
                    if (numDays == 1 && date.DayOfWeek == DayOfWeek.Friday && AKUZ.Entities.LocalConfiguration.LpuMain.LpuSettings.Region == 1)
                    {
                        numDays = 3;
                    }
                    date = date.AddDays(numDays);
                }
                // date is later than maxDay only when numDays is above 0, and then the Between
                // range includes both ends; otherwise only today matches.
                if (maxDay < date)
                {
                    cond.Add(new Criterion(new Path(ENTRY_BASE.siaEntryDate), new LexemList(new ConstOperand(maxDay), new ConstOperand(date)), CriterionOperator.Between));
                }
                else
                {
                    cond.Add(new Criterion(new Path(ENTRY_BASE.siaEntryDate), new ConstOperand(date)));
                }
            }

            // Both filters require choice value 0, one on RegType and one on the direction's
            // DirectionType.
            cond.Add(new Criterion(new Path(REMOTE_ENTRY.sichRegType), new ChoiceOperand(0, "AKUZ.REMOTE_ENTRY", "RegType")));
            cond.Add(new Criterion(new Path(REMOTE_ENTRY.sipRemoteDirection, REMOTE_DIRECTION.sichDirectionType), new ChoiceOperand(0, "AKUZ.REMOTE_DIRECTION", "DirectionType")));

            // NOT EXISTS leaves out remote entries for which an AKUZ.ENTRY_TO_DOCTOR_INSPECTION
            // exists on the same date, for the same resource and the same patient; OwnerQueryLevel
            // = 1 points back to the outer remote entry row.
            CriterionExists exCr = new CriterionExists();
            exCr.Not = true;
            exCr.EntityName = "AKUZ.ENTRY_TO_DOCTOR_INSPECTION";
            Criteria exInnerCond = new Criteria();
            exInnerCond.Add(new Criterion(new Path(ENTRY_BASE.siaEntryDate), new Path(ENTRY_BASE.siaEntryDate) { OwnerQueryLevel = 1 }));
            exInnerCond.Add(new Criterion(new Path(ENTRY_BASE.sipResource), new Path(ENTRY_BASE.sipResource) { OwnerQueryLevel = 1 }));
            // The inspection's patient is reached through ambulance event, card and patient, and
            // compared with the direction's Patient attribute.
            exInnerCond.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID), new Path(REMOTE_ENTRY.sipRemoteDirection, REMOTE_DIRECTION.siaPatient) { OwnerQueryLevel = 1 }));
            exCr.Condition = exInnerCond;

            cond.Add(exCr);

            // Only directions whose Lpu is the current LpuMain.
            cond.Add(new Criterion(new Path(REMOTE_ENTRY.sipRemoteDirection, DIRECTION_BASE.sipLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));

            Query q = new Query("AKUZ.REMOTE_ENTRY", cond);
            // Requests the patient's ambulance card along with each entry, so it can be read below
            // without another query.
            q.ReturnAttributes.Add(new Path(REMOTE_ENTRY.sipRemoteDirection, REMOTE_DIRECTION.sipPatientObj, PATIENT.sipAmbulanceCard));

            var res = q.Run();

            // For a range, the logged date is its last day.
            if (res.Count == 0)
            {
                TraceWrapper.WriteLine(string.Format("Не найдены направления на {0:dd.MM.yyyy}.", date), "CompleteRemoteEntries", LogLevel.Debug);
                return;
            }

            // Several remote entries can share one direction; HashSet.Add returns false for a
            // repeated DirectionID, so each direction is processed at most once. The final count
            // also includes directions that had no patient.
            HashSet<Guid> uniqueIDs = new HashSet<Guid>();
            StringBuilder errors = new StringBuilder();
            foreach (REMOTE_ENTRY entry in res)
            {
                if (uniqueIDs.Add(entry.RemoteDirection.DirectionID.Value))
                {
                    try
                    {
                        AMBULANCE_CARD ac = null;
                        PATIENT patient = entry.RemoteDirection.PatientObj;
                        // A direction without a patient object is skipped without an error.
                        if (patient != null)
                        {
                            ac = patient.GetAttribute(PATIENT.sipAmbulanceCard) as AMBULANCE_CARD;
                            if (ac == null)
                            {
                                patient.Apartment.GetInstance("AKUZ.AMBULANCE_CARD", true);

                                // When the patient has no card, CreateAmbulanceCardProcess builds
                                // one from the patient ID and LPU code; its "AmbulanceCard" result
                                // is added to the patient's cards before being passed on.
                                Process p1 = new Process("CreateAmbulanceCardProcess");
                                p1.SetParameterValue("patient_id", patient.PatientID.Value);
                                p1.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
                                ac = (AMBULANCE_CARD)p1.Run()["AmbulanceCard"];
                                patient.AmbulanceCards.Add(ac);
                            }

                            // Runs on the direction itself and receives the card as parameter
                            // "ac".
                            Process p2 = new Process("CompleteRemoteDirection", entry.RemoteDirection);
                            p2.SetParameterValue("ac", ac);
                            p2.Run();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only the direction ID and the exception message are kept; the stack
                        // trace is dropped.
                        errors.AppendLine(string.Format("Направление:{0}, ошибка:{1}", entry.RemoteDirection.DirectionID.Value, ex.Message));
                    }
                }
            }

            // When any direction failed, only the error list is logged and the processed count is
            // not; both messages use Debug level.
            if (errors.Length > 0)
            {
                TraceWrapper.WriteLine(errors.ToString(), "CompleteRemoteEntries", LogLevel.Debug);
            }
            else
            {
                TraceWrapper.WriteLine($"Обработано {uniqueIDs.Count} направлений на {date:dd.MM.yyyy}.", "CompleteRemoteEntries", LogLevel.Debug);
            }
        }
    }
}
