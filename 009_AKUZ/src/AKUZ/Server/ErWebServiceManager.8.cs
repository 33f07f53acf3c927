/*
 * Finds free preliminary appointment tickets for a booking session and returns them as rows of
 * query columns. The request is checked against the session state that TryGetSessionFer3N loads,
 * which must be set up by earlier calls. The method then builds one ticket query from the time
 * window, service, specialist or room, permission bits, patient sex, organisation and vaccination
 * or registration limits. Each resource's day is kept only if it has quota and no holiday, and the
 * kept rows are returned in time order. The session is also updated: VaccinationID is set or
 * cleared, and Registrations is cached on first use.
 */
using System;
using System.Collections.Generic;
using AKUZ.Common;
using AKUZ.Entities;
using PELVETEC.Processes;
using AKUZ.ServerImplementation;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Query;
using PriteTra.Session;
using STOR.Server.MessageProcessing;
using VCLib.Common;
using VCLib.SDProcessing;
using ws.telritec.fer3N;
using AdmissionType = ws.telritec.fer3N.AdmissionType;
using FilterValue = ws.telritec.fer3N.FilterValue;
using GetMOResourceInfoRequest = ws.telritec.fer3N.GetMOResourceInfoRequest;
using ItemsChoiceType1 = ws.telritec.fer3N.ItemsChoiceType1;
using PatientType = ws.telritec.fer3N.PatientType;
using Sex = ws.telritec.fer3N.Sex;
using Xml = VCLib.Common.Xml;

namespace AKUZ.Server
{
    partial class ErWebServiceManager : HolderBase
    {
        public bool GetScheduleInfo3N(GetScheduleInfoRequest request, out string ec, out string em,
            out List<object[]> result, int channel, int entryPlace)
        {
            // The list is created before any return, so callers get an empty list rather than null
            // when an error code comes back.
            result = new List<object[]>();

            string sessionID = request.Session_ID;
            DateTime startDate = request.Start_Date_Range;
            DateTime endDate = request.End_Date_Range;
            DateTime startTime = request.Start_Time_Range;
            DateTime endTime = request.End_Time_Range;
            string specialistSNILS = null;
            string roomOID = null;
            string roomID = null;
            // Items and ItemsElementName are parallel arrays: the element name at index i says
            // what Items[i] holds. If a kind appears twice, the later value overwrites the earlier
            // one.
            if (request.ItemsElementName != null)
            {
                for (int i = 0; i < request.ItemsElementName.Length; i++)
                {
                    switch (request.ItemsElementName[i])
                    {
                        case ItemsChoiceType1.Specialist_SNILS:
                            specialistSNILS = request.Items[i];
                            break;
                        case ItemsChoiceType1.Room_OID:
                            roomOID = request.Items[i];
                            break;
                        case ItemsChoiceType1.Room_Id:
                            roomID = request.Items[i];
                            break;
                    }
                }
            }

            if (request.ItemsElementName == null ||
                request.ItemsElementName.Length == 0 ||
                (specialistSNILS == null && roomID == null))
            {
                ec = "INTERNAL_ERROR";
                em = "Специалист или кабинет не указаны. Выберите специалиста или кабинет.";
            }

            string moId = request.MO_OID;

            SessionDataFer3N sessionData;
            // Operator precedence makes this "no session, or a session with none of Patient,
            // PatientData and GetMOResourceInfoRequest". A session holding any one of the three
            // passes.
            if (!TryGetSessionFer3N(sessionID, out sessionData) ||
                sessionData.Patient == null && sessionData.PatientData == null &&
                sessionData.GetMOResourceInfoRequest == null)
            {
                ec = "SESSION_TIMED_OUT";
                em = "Истекло время ожидания сессии";
                return false;
            }
            // A referral id takes precedence over a card id, so Cards_Id is only checked when
            // Referral_Id is null or empty.
            if (!string.IsNullOrEmpty(request.Referral_Id))
            {
                // The referral may match either the top-level Referral_Id of the stored
                // GetMOResourceInfo request or the nested Referral. With no stored request, both
                // sides are null and any non-empty id is rejected.
                if (sessionData.GetMOResourceInfoRequest?.Referral_Id != request.Referral_Id &&
                    sessionData.GetMOResourceInfoRequest?.Referral?.Referral_Id != request.Referral_Id)
                {
                    ec = "INTERNAL_ERROR";
                    em = $"Направление {request.Referral_Id} не совпадает, либо не найдено. Повторите запрос " +
                         "GetMOResourceInfo с направлением.";
                    return false;
                }
            }
            else if (request.Cards_Id != null)
            {
                // The card id must be a key of the session's D_Observations dictionary. A session
                // without that dictionary rejects every card id.
                if (sessionData.D_Observations == null || !sessionData.D_Observations.ContainsKey(request.Cards_Id))
                {
                    ec = "INTERNAL_ERROR";
                    em = $"Идентификатор карты диспансерного учета {request.Cards_Id} не найден";
                    return false;
                }
            }

            // This overwrites the value in the shared session on every call. A request whose Item
            // is not an int clears a vaccination id left by an earlier call.
            sessionData.VaccinationID = request.Item is int ? (int?)request.Item : null;

            // Each bound takes its day from the date range and its hour, minute and second from
            // the time range, dropping milliseconds. The INTERVAL criterion below then covers one
            // continuous span, not a daily time window. For example, a start of day one at 08:00
            // and an end of day three at 17:00 also include day one's evening.
            DateTime startT = new DateTime(startDate.Year, startDate.Month, startDate.Day,
                startTime.Hour, startTime.Minute, startTime.Second);
            DateTime endT = new DateTime(endDate.Year, endDate.Month, endDate.Day,
                endTime.Hour, endTime.Minute, endTime.Second);

            DateTime currentTime = LocalConfiguration.GetDateTime();
            // Tickets starting within five minutes of the configured current time are never
            // offered. For example, at 10:00 a requested start of 09:00 becomes 10:05.
            DateTime limitTime = currentTime.AddMinutes(5);
            if (startT < limitTime)
                startT = limitTime;

            Criteria wbCriteria = new Criteria();
            wbCriteria.Add(new Criterion(new Path(TICKET.siaTicketTime),
                new LexemList { new ConstOperand(startT), new ConstOperand(endT) },
                CriterionOperator.INTERVAL));

            //предварительный талон еще не занят
            wbCriteria.Add(new Criterion(new Path(TICKET.sichCategory), new ChoiceOperand(1, "AKUZ.TICKET", "Category"))); // предварительный талон
            // The base criteria keep only preliminary-category tickets of type PRIMARY_TICKET that
            // have no entry base yet.
            wbCriteria.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand("AKUZ.PRIMARY_TICKET"), CriterionOperator.OBJECT_INCLUDES));
            wbCriteria.Add(new Criterion(new Path(TICKET.sipEntryBase), new ConstOperand(null))); //не был получен талон
            // услуга
            if (request.Item is Service_Post)
            {
                // Post_Id goes through int.Parse, so a non-numeric value throws a FormatException
                // here instead of producing an error code.
                Service_Post post = (Service_Post)request.Item;
                if (post.Post != null)
                {
                    wbCriteria.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule,
                                WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR),
                            new ConstOperand(int.Parse(post.Post.Post_Id))));
                }
            }
            else if (request.Item is Service_Specialty)
            {
                var ss = (Service_Specialty)request.Item;
                // An exists-subquery on the ticket resource's services. It requires a
                // RESOURCE_SERVICE whose Permission, masked with choice 1, equals choice 1,
                // meaning that bit is set.
                var child = new CriterionChildExists();
                child.Path = new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule,
                    WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices);
                child.EntityName = "AKUZ.RESOURCE_SERVICE";
                var childCr = new Criteria();
                childCr.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(RESOURCE_SERVICE.sichPermission), Operand2 = new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission") }, new ChoiceOperand(1,
                    "AKUZ.RESOURCE_SERVICE", "Permission")));
                // Only the first service in the array is used. An Inner_Id is matched against the
                // medical service code; otherwise Service_Id is matched against the EHR code. With
                // no services, only the permission bit is required.
                if (ss.Services_Info?.Service?.Length > 0)
                {
                    var s = ss.Services_Info.Service[0];
                    if (s?.Add_Info_Service?.Inner_Id != null)
                        childCr.Add(new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode),
                            new ConstOperand(s.Add_Info_Service.Inner_Id)));
                    else
                        childCr.Add(new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService,
                                MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaCodeEHR),
                            new ConstOperand(s.Service_Id)));
                }
                child.Condition = childCr;
                wbCriteria.Add(child);
            }

            
            // Only one resource filter is applied, in the order SNILS, room id, room OID. A
            // request carrying both a SNILS and a room id is filtered by specialist alone.
            if (!String.IsNullOrEmpty(specialistSNILS))
            {
                //СНИЛС (фильтр по специалисту)
                if(specialistSNILS.Length == 11)
                    specialistSNILS = specialistSNILS.Insert(9, " ").Insert(6, "-").Insert(3, "-");
                // An 11-character SNILS is reformatted from right to left so earlier indices stay
                // valid. For example, "12345678901" becomes "123456789 01", then "123456-789 01",
                // then "123-456-789 01". Other lengths are compared as given.
                wbCriteria.Add(
                    new Criterion(
                        new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule,
                            WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaSnils),
                        new ConstOperand(specialistSNILS)));
            }
            else if (!String.IsNullOrEmpty(roomID))
            {
                //ИД (фильтр по кабинету)
                wbCriteria.Add(
                    new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule,
                            WORK_SCHEDULE.sipResource),
                        new ConstOperand(roomID)));
            }
            else if (!String.IsNullOrEmpty(roomOID))
            {
                //кабинет по OID
                wbCriteria.Add(
                    new Criterion(
                        new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule,
                            WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.sipEhrRusEp3fvd4dul,
                            EHR_RUS_EP3FVD4DUL.siaCodeEHR),
                        new ConstOperand(roomOID)));
            }

            int permission = 0;
            // The permission value is a bit set, and the criterion below keeps only resources
            // whose permission contains every bit in it. For example, a personal-account entry
            // with a referral and PatientData gives 4096 | 128 | 32768 = 36992.
            permission = entryPlace == (int)ENTRY_BASE.OperatorEntryPlace.PersonalAccount ? 4096 : 16;

            if (request.Referral_Id != null)
                permission |= 128;
            else
                permission |= 8192;
            if (sessionData.PatientData != null)
                permission |= 32768;

            wbCriteria.Add(new Criterion(
                new MathOperator
                {
                    Sign = "&",
                    Operand1 = new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission),
                    Operand2 = new ConstOperand(permission),
                },
                new ConstOperand(permission)));

            // пол пациента
            if (sessionData.PatientData != null)
            {
                // Both the Latin "M" and the Cyrillic "М" count as male. A male patient excludes
                // resources whose speciality code is in SPECIALITY.FemaileSpecs.
                if (string.Compare(sessionData.PatientData.Sex, "M", StringComparison.InvariantCultureIgnoreCase) == 0 ||
                    string.Compare(sessionData.PatientData.Sex, "М", StringComparison.InvariantCultureIgnoreCase) == 0)
                    wbCriteria.Add(
                        new Criterion(
                            new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule,
                                WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode),
                            SPECIALITY.FemaileSpecs, CriterionOperator.NOT_EQUAL, true));

            }
            else if (sessionData.Patient?.Sex?.Code?.Value == 1 ||
                     sessionData.GetMOResourceInfoRequest?.Patient_Data?.Sex == Sex.M)
            {
                wbCriteria.Add(
                    new Criterion(
                        new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule,
                            WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode),
                        SPECIALITY.FemaileSpecs, CriterionOperator.NOT_EQUAL, true));
            }

            // подразделение
            if (!string.IsNullOrEmpty(moId))
            { 
                // An explicit MO_OID is matched against the EHR code of the resource's branch.
                // Without it, the session's MoID must parse as a Guid and is compared to the
                // branch itself.
                wbCriteria.Add(new Criterion(
                    new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision,
                        DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR), new ConstOperand(moId)));
            }
            else
            {
                Guid id;
                if (string.IsNullOrEmpty(sessionData.MoID) ||
                    !U.GuidTryParse(sessionData.MoID, out id))
                {
                    ec = "INTERNAL_ERROR";
                    em = "Медицинская организация не найдена!";
                    return false;
                }
                wbCriteria.Add(
                    new Criterion(
                        new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource,
                            RESOURCE.sipDivision, DIVISION.sipBranch), new ConstOperand(id)));
            }

            // услуга (вакцинация)
            if (sessionData.VaccinationID.HasValue)
            {
                // For a vaccination, the resource must offer a permitted service of the
                // AKUZ.DENTIST_SERVICE object type whose vaccinal type equals the session's
                // VaccinationID.
                var child = new CriterionChildExists();
                child.Path = new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule,
                    WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices);
                child.EntityName = "AKUZ.RESOURCE_SERVICE";
                var childCr = new Criteria();
                childCr.Add(new Criterion(
                    new MathOperator
                    {
                        Sign = "&",
                        Operand1 = new Path(RESOURCE_SERVICE.sichPermission),
                        Operand2 = new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission"),
                    }, new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission")));
                childCr.Add(new Criterion(new Path(
                        RESOURCE_SERVICE.sipMedicalService, BaseObject.SSObjectTypeID),
                    new ConstOperand(BaseObject.GetObjectDescription("AKUZ.DENTIST_SERVICE").Index)
                ));
                childCr.Add(new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipVaccinalTypeFer3), new ConstOperand(sessionData.VaccinationID.Value)));
                child.Condition = childCr;
                wbCriteria.Add(child);
            }
            else if (sessionData.PatientData == null && sessionData.Patient != null &&
                     request.Referral_Id == null && request.Cards_Id == null)
            {
                // пропускаем фильтрацию, если направление(карта) указано (за направлением(картой) может следить МО для расписания, которое клиент не видит)
                if (sessionData.Registrations == null)
                    sessionData.Registrations = GetRegistrations(sessionData.Patient.PatientID.Value);

                // Registrations are loaded once per session and reused. GetWSICriteria receives
                // the patient id, the day of the window's end, the ticket's schedule-item path and
                // those registrations.
                Criteria cr = GetWSICriteria(sessionData.Patient.PatientID.Value, endT.Date,
                    TICKET.sipWorkScheduleItem, sessionData.Registrations);
                wbCriteria.Add(cr);
            }

            //дата расписания между начальной и конечной датой
            CriterionExists scheduleTimeCondition = GetScheduleTimeCondition(RemoteLPUProcessHandler.BitEntryPlace[entryPlace]);
            wbCriteria.Add(scheduleTimeCondition);

            // The result columns, by index: 0 ticket id, 1 ticket time, 2 resource id, 3 count of
            // free primary tickets, 4 entry-log count, 5 visit place code, 6 count of all primary
            // tickets, 7 LPU id. The quota loop below reads them by these positions, so the order
            // of the Add calls must not change.
            QueryValue query = new QueryValue("AKUZ.TICKET", wbCriteria);
            LexemList qvValue = new LexemList();
            query.Value = qvValue;
            qvValue.Add(TICKET.siaTicketID);
            qvValue.Add(TICKET.siaTicketTime);
            qvValue.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule,
                WORK_SCHEDULE.sipResource, RESOURCE.siaResourceID));
            // Paths marked OwnerQueryLevel = 1 take their value from the outer ticket row. This
            // counts the preliminary tickets on the same schedule item that still have no entry
            // base.
            QueryValue qv = new QueryValue();
            qv.EntityName = "AKUZ.PRIMARY_TICKET";
            qv.Value = new Count();
            Criteria cr1 = new Criteria();
            qv.Condition = cr1;
            cr1.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem), new Path(TICKET.sipWorkScheduleItem) { OwnerQueryLevel = 1 }));
            cr1.Add(new Criterion(new Path(TICKET.sichCategory), new ChoiceOperand(1, "AKUZ.PRIMARY_TICKET", "Category")));
            cr1.Add(new Criterion(new Path(TICKET.sipEntryBase), new BaseObjectOperand("AKUZ.ENTRY_BASE", null, null))); //не был получен талон
            qvValue.Add(qv);
            // Количество занятых талонов для приема по каналу
            qv = new QueryValue();
            qv.EntityName = "AKUZ.ENTRY_LOG";
            qv.Value = new Count();
            cr1 = new Criteria();
            qv.Condition = cr1;
            cr1.Add(new Criterion(new Path(ENTRY_LOG.sichChannel), new ChoiceOperand(channel, "AKUZ.ENTRY_LOG", "Channel")));
            cr1.Add(new Criterion(new Path(ENTRY_LOG.sichEntryKind), new ChoiceOperand(1, "AKUZ.ENTRY_LOG", "EntryKind")));
            cr1.Add(new Criterion(new Path(ENTRY_LOG.sipResource), new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, 
                WORK_SCHEDULE.sipResource) { OwnerQueryLevel = 1 }));
            cr1.Add(new Criterion(new Path(ENTRY_LOG.siaWorkDate), new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate)
            { OwnerQueryLevel = 1 }));
            cr1.Add(new Criterion(new Path(ENTRY_LOG.sichPayType), new ChoiceOperand(PayTypes.FreeOfCharge, "AKUZ.ENTRY_LOG", "PayType")));
            qvValue.Add(qv);
            qvValue.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaCode));
            // Counts all preliminary tickets on the same schedule item, whether taken or not.
            qv = new QueryValue();
            qv.EntityName = "AKUZ.PRIMARY_TICKET";
            qv.Value = new Count();
            cr1 = new Criteria();
            qv.Condition = cr1;
            cr1.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem), new Path(TICKET.sipWorkScheduleItem) { OwnerQueryLevel = 1 }));
            cr1.Add(new Criterion(new Path(TICKET.sichCategory), new ChoiceOperand(1, "AKUZ.PRIMARY_TICKET", "Category")));
            qvValue.Add(qv);

            qvValue.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision,
                DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuID));

            // Выполняем запрос
            QueryValueResult queryResult = query.Run();

            // Sorted by resource and then date and time, so the rows of one resource's day come
            // together and its quota is worked out once; the result is put back in time order below.
            queryResult.Sort(new[] { 2, 1 });

            // MinValue and null make the first row always start a new group.
            DateTime lastDate = DateTime.MinValue;
            int? lastResourceID = null;
            bool hasQuota = true;
            foreach (object[] record in (List<object[]>)queryResult)
            {
                // Only the date part of the ticket time decides whether a row belongs to the
                // current group.
                DateTime recordDT = (DateTime)record[1], recordD = recordDT.Date;

                // The quota is worked out again whenever the day or the resource changes from the
                // previous row, and the result covers following rows of the same day and resource.
                if (!DateTime.Equals(lastDate, recordD) || lastResourceID != (int)record[2])
                {
                    lastDate = recordD;
                    int resourceID = (int)record[2];
                    lastResourceID = resourceID;
                    // Column 3 is read as wsiQuota, column 4 as connectEntryBranch, column 6 as
                    // visitPlace and column 7 as the Guid resourceId, all by position.
                    int wsiQuota = (int)record[3];
                    int connectEntryBranch = (int)record[4];
                    int visitPlace = (int)record[6];
                    Guid resourceId = (Guid)record[7];
                    // The day has quota only if both the RegistryQuotaProcess figure and the
                    // column-3 count are positive. For example, Number1 = 3 with a count of 0
                    // gives Math.Min = 0, so every ticket of that day is dropped.
                    hasQuota = Math.Min(RegistryQuotaProcess.GetResourceQuotaData(resourceID, recordD, channel, connectEntryBranch,
                                   0, 0, visitPlace, 0).Number1, wsiQuota) > 0;
                    // A holiday reported by WorkerHolidayHolder for that resource and day also
                    // drops the whole day.
                    hasQuota = hasQuota && !_workerHolidayHolder.Get<WorkerHolidayHolder>()
                        .IsExistsHolidays(resourceId, resourceID, lastDate);
                }

                // Rows are added or skipped using the flag computed for their group, so every row
                // of one resource's day gets the same outcome.
                if (hasQuota)
                    result.Add(record);
            }
            // List.Sort is not stable, so rows with equal times may come out in any order.
            result.Sort((x, y) => ((DateTime)x[1]).CompareTo((DateTime)y[1]));

            // An empty result after filtering is reported as NO_DATA_FOUND, and the method returns
            // false with an empty list.
            if (result.Count == 0)
            {
                ec = "NO_DATA_FOUND";
                em = "По запросу данных не найдено";
                return false;
            }

            // Success is signalled by a true return with both error outputs cleared to null.
            ec = null;
            em = null;
            return true;
        }
    }
}
