/*
 * Assembles one patient's appointment summary as a "person_entries" data object for the client,
 * built from three queries run in sequence. Waiting-list rows are read first. Rows tied to an
 * appointment are held in a dictionary keyed by that appointment's ID. The others go straight into
 * the top-level "wls" list. Appointments are then fetched with correlated sub-queries that find a
 * matching visit and diagnostics result. Each appointment picks up its held waiting-list row
 * through the dictionary. Last, recent services not yet booked into any appointment are listed as
 * "events". The presence of a "history" key switches every query between current and closed
 * records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AKUZ.Common;
using AKUZ.Server.Services;
using AKUZ.Entities;
using System.Configuration;
using PriteTra.Expression;
using PriteTra.Expression.Server;
using VCLib.SDProcessing.Server;
using PriteTra.Common;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
    partial class CSRD16Holder : CachedDataHolder<string, Dictionary<string, Object>>
    {
        /// <summary>
        /// Reads patient_id, and optionally the history flag, from processObject. Returns either an
        /// error object or a "person_entries" object that may hold the lists wls, entries and
        /// events. wls and events are created only when their query returns rows. entries is always
        /// created, even when it is empty.
        /// </summary>
        static DataObject getPersonEntries21(DataObject processObject)
        {
            // With no patient_id nothing is queried, and the caller gets an error object with code
            // 200 instead of a result.
            if (processObject.IsNullOrEmpty("patient_id"))
                return MsgService.GetErrorDataObject("Неопределен атрибут patient_id", 200);
            Guid patient_id = processObject.GetGuid("patient_id");
            // Only the presence of the key counts, not its value. It sets both the waiting-list
            // date filter and the close-date filters of the two later queries.
            bool isViewCloseRecord = processObject.Contains("history");
            // Holds waiting-list objects that belong to an appointment, keyed by the appointment's
            // EntryBaseID. The appointment loop below looks them up by entry ID.
            Dictionary<Guid, DataObject> wlentries = new Dictionary<Guid, DataObject>();
            DataObject retVal = DataObject.GetNewInstance("person_entries");
            Criteria entriesCriteria = new Criteria();
            // фильтр по patient_id
            entriesCriteria.Add(new Criterion(new Path(WAITING_LIST.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID), new ConstOperand(patient_id)));
            // получение записи по пациенту создание запроса
            Query query = new Query("AKUZ.WAITING_LIST", entriesCriteria);
            // The related paths are requested along with all own attributes, so the navigation
            // through Branch, Speciality, patient and worker in the loop reads values the query
            // has already returned.
            query.ReturnAttributes.Add(new Path(Step.All));
            query.ReturnAttributes.Add(new Path(WAITING_LIST.sipBranch, BRANCH.siaBranchCode));
            query.ReturnAttributes.Add(new Path(WAITING_LIST.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
            query.ReturnAttributes.Add(new Path(WAITING_LIST.sipSpeciality, SPECIALITY.siaName));
            query.ReturnAttributes.Add(new Path(WAITING_LIST.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            query.ReturnAttributes.Add(new Path(WAITING_LIST.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO));
            QueryResult result = query.Run();

            if (result.Count > 0)
            {
                DataObjectList wls = retVal.SetList("wls");
                foreach (WAITING_LIST item in result)
                {
                    DataObject wlo = null;
                    // Rows linked to an appointment are not filtered by date and are not added to
                    // wls. They surface only nested under their appointment.
                    if (item.EntryAmbulance != null)
                    {
                        wlo = DataObject.GetNewInstance("wl");
                        // Dictionary.Add throws if two waiting-list rows point to the same
                        // appointment ID.
                        wlentries.Add(item.EntryAmbulance.EntryBaseID.Value, wlo);
                    }
                    else
                    {
                        // Both checks compare DateTo with today's date from LocalConfiguration. If
                        // DateTo is yesterday, the row shows only in history mode. If DateTo is
                        // today or later, it shows only in normal mode.
                        if (!isViewCloseRecord && item.DateTo.Value < LocalConfiguration.GetDateTime().Date) // если не требуется отображать закрытые
                            continue;                                                                   // и срок действия истек то пропуск записи               
                        if (isViewCloseRecord && item.DateTo.Value >= LocalConfiguration.GetDateTime().Date) // если стоит флаг отображать закрытые и срок не  
                            continue;                                                                   // истек, то пропуск записи
                        // The object is created inside the wls list here, unlike the linked case,
                        // where it stays detached in the dictionary.
                        wlo = wls.Add("wl");
                    }
                    wlo.SetDateTime("create_date", item.CreationDateTime.Value);


                    wlo.SetDateTime("date_from", item.DateFrom.Value);
                    wlo.SetDateTime("date_to", item.DateTo.Value);
                    // Optional attributes are written only when they have a value, so the client
                    // must treat a missing key as empty.
                    if (!item.TimeFrom.IsNull)
                        wlo.SetDateTime("time_from", item.TimeFrom.Value);
                    if (!item.TimeTo.IsNull)
                        wlo.SetDateTime("time_to", item.TimeTo.Value);
                    if (!item.Email.IsNull)
                        wlo.SetString("email", item.Email.Value);
                    if (!item.Complaint.IsNull)
                        wlo.SetString("complaint", item.Complaint.Value);

                    wlo.SetString("create_date", item.CreationDateTime.Value.ToString());
                    wlo.SetString("fio", item.AmbulanceCard.Patient.FIO.Value);
                    wlo.SetString("phone", item.Phone.Value);
                    wlo.SetString("entry_place", item.EntryPlace.ToString(null));
                    wlo.SetString("branch_code", item.Branch.BranchCode.Value);
                    wlo.SetString("lpu_code", item.Branch.LpuMain.Code.Value);
                    wlo.SetString("status", item.Status.ToString(null));

                    // The resource may be something other than a POST. In that case the cast gives
                    // null and "doctor" is left out.
                    POST post = item.Resource as POST;
                    if (post != null && !post.Worker.FIO.IsNull)
                        wlo.SetString("doctor", post.Worker.FIO.Value);

                    wlo.SetString("speciality", item.Speciality.Name.Value);

                    wlo.SetInt("pref_week", item.PreferredWeek.Value);
                    wlo.SetGuid("wlid", item.WaitingListID.Value);

                }

            }

            // отбор записей пациента
            Criteria criteria = new Criteria();
            // добавление в критерии к запросу
            criteria.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new ConstOperand(patient_id))); // по пациеннту
            // фильтрация в зависимости от типа запроса
            Criteria orCriteria = null;
            // Open mode keeps appointments whose event has no close date, or whose entry date
            // falls within the last 14 days. The two criteria are joined with OR, so a closed
            // event still shows for two weeks after the entry date.
            if (!isViewCloseRecord)
            {
                // только открытые записи
                orCriteria = new Criteria(ConditionType.Or);
                orCriteria.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.siaCloseDate), new ConstOperand(null)));
                orCriteria.Add(new Criterion(new Path(ENTRY_BASE.siaEntryDate), new ConstOperand(DateTime.Now.Date.AddDays(-14)), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
                criteria.Add(orCriteria);
            }
            else
            {
                // только закрытые записи
                criteria.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.siaCloseDate), new ConstOperand(null), true));
            }
            // основной запрос на записи
            QueryValue listEntries = new QueryValue();
            // A single query returns the appointment rows as value columns. The sub-queries added
            // to its return list add one column each.
            listEntries.EntityName = "AKUZ.ENTRY_AMBULANCE";
            listEntries.Condition = criteria;

            // запрос на визит по конкретной записи
            QueryValue listVisit = new QueryValue();
            // Top = 1 makes this sub-query give one visit ID per appointment, or null when no
            // visit matches.
            listVisit.Top = 1;
            listVisit.EntityName = "AKUZ.VISIT";
            listVisit.Value = new Path(VISIT.siaVisitID);
            // критерий поиска
            Criteria criVisit = new Criteria();
            // фильтрация по полям внешнего и внутреннего запроса
            criVisit.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent), new Path(ENTRY_AMBULANCE.sipAmbulanceEvent) { OwnerQueryLevel = 1 }));
            // OwnerQueryLevel = 1 points these paths at the outer appointment row. A visit matches
            // only if it has the same event, the same date and the same post resource guid as the
            // appointment.
            criVisit.Add(new Criterion(new Path(VISIT.siaVisitDate), new Path(ENTRY_BASE.siaEntryDate) { OwnerQueryLevel = 1 }));
            criVisit.Add(new Criterion(new Path(VISIT.sipPost, RESOURCE.siaResourceIdGuid), new Path(ENTRY_BASE.sipResource, RESOURCE.siaResourceIdGuid) { OwnerQueryLevel = 1 }));
            listVisit.Condition = criVisit;

            // запрос на медицинскую услугу (результат по услуге)
            QueryValue listResult = new QueryValue();
            // Works like the visit sub-query, giving at most one medical record ID from
            // diagnostics results.
            listResult.Top = 1;
            listResult.EntityName = "AKUZ.DIAGNOSTICS_RESULTS";
            listResult.Value = new Path(MEDICAL_RECORD.siaMedicalRecordID);
            // критерий поиска
            Criteria criResult = new Criteria();
            // фильтрация по полям внешнего и внутреннего запроса
            criResult.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost, RESOURCE.siaResourceIdGuid), new Path(ENTRY_BASE.sipResource, RESOURCE.siaResourceIdGuid) { OwnerQueryLevel = 1 }));
            criResult.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), new Path(ENTRY_AMBULANCE.sipAmbulanceEvent) { OwnerQueryLevel = 1 }));
            criResult.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new Path(ENTRY_BASE.siaEntryDate) { OwnerQueryLevel = 1 }));
            // The research must equal the medical service linked to the outer appointment through
            // ENTRY_TO_MEDSERVICE.
            criResult.Add(new Criterion(new Path(DIAGNOSTICS_RESULTS.sipResearch), new Path(new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_TO_MEDSERVICE.sipMedicalService) { OwnerQueryLevel = 1 }));
            listResult.Condition = criResult;

            // возвращаемые атрибуты
            LexemList listReturn = new LexemList();
            // The order of the adds fixes the column indexes read below. 0 is the visit, 1 is the
            // service name, 2 the place, 3 the entry date, 4 time_or_turn, 6 the resource guid, 7
            // the ticket number, 8 the worker FIO, 9 the room name, 10 the speciality, 11 the
            // branch, 12 the LPU code, 13 the event ID, 14 the type, 15 the entry ID, 16 the
            // diagnostics result, 17 the ticket type, 18 the entry place, 19 the event service and
            // 20 the teleconsultation URL. Inserting or moving a path shifts every later index.
            listReturn.Add(listVisit);
            listReturn.Add(new Path(new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_TO_MEDSERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
            listReturn.Add(new Path(ENTRY_AMBULANCE.siaPlace));
            listReturn.Add(new Path(ENTRY_BASE.siaEntryDate));
            listReturn.Add(new Path(ENTRY_AMBULANCE.siaTimeOrTurn));
            listReturn.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, BaseObject.SSDisplayName));
            listReturn.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.siaResourceIdGuid));
            listReturn.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaNumber));
            listReturn.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO)); // ФИО специалиста по посту
            listReturn.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName));  // наименование комнаты по посту
            listReturn.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName));  // профиль работы
            listReturn.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));  // код филиала
            listReturn.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));  // код лпу
            listReturn.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.siaEventID));  // код события обращения
            listReturn.Add(new Path(ENTRY_BASE.siaType));  // тип записи
            listReturn.Add(new Path(ENTRY_BASE.siaEntryBaseID));  // код записи
            listReturn.Add(listResult);  // запрос о результате по медуслуге (по записи)
            listReturn.Add(new Path(ENTRY_BASE.silTicket, TICKET.sichTicketType));  // тип талона
            listReturn.Add(new Path(ENTRY_BASE.sichEntryPlace));  // Место приема ЭРП или ДЛ
            listReturn.Add(new Path(new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_TO_MEDSERVICE.sipEventService));  // Услуга, к которой привязана запись
            listReturn.Add(new Path(ENTRY_BASE.silTicket, new StepAs("AKUZ.TELECONSULTATION_TICKET"), TELECONSULTATION_TICKET.siaTeleconsultationUrl));  // Ссылка на телеконсультацию
            listEntries.Value = listReturn;
            // получение расширенного списка аргументов - запись, визит
            QueryValueResult resultEntries = listEntries.Run();
            // атрибуты режима отображения просмотра записей
            retVal.SetInt("isViewCloceRecord", isViewCloseRecord ? 1 : 0); // список записей включает закрытые
            retVal.SetInt("NewVersion", 1);
            // Fixed flag values written on every response, whatever the query result.
            retVal.SetInt("Ver1", 3108);
            DataObjectList entries = retVal.SetList("entries");
            for (int i = 0; i < resultEntries.Count; i++)
            {
                DataObject item = entries.Add("entry");
                // Nullable columns are given defaults of an empty string, Guid.Empty or 0, so
                // these keys are always present on each entry.
                item.SetString("medical_service", resultEntries[i, 1] != null ? (string)resultEntries[i, 1] : string.Empty); // имя медуслуги по записи
                item.SetString("place", resultEntries[i, 2] != null ? (string)resultEntries[i, 2] : string.Empty); // место приема по записи                              
                item.SetDateTime("entry_date", (DateTime)resultEntries[i, 3]);
                item.SetString("time_or_turn", resultEntries[i, 4] != null ? (string)resultEntries[i, 4] : string.Empty);
                item.SetString("qnumber", resultEntries[i, 7] != null ? resultEntries[i, 7].ToString() : string.Empty);
                item.SetString("speciality_name", resultEntries[i, 10] != null ? (string)resultEntries[i, 10] : string.Empty);
                item.SetString("branch_code", resultEntries[i, 11] != null ? (string)resultEntries[i, 11] : string.Empty);
                item.SetString("lpu_code", resultEntries[i, 12] != null ? (string)resultEntries[i, 12] : string.Empty);
                item.SetGuid("ambulance_event_id", resultEntries[i, 13] != null ? (Guid)resultEntries[i, 13] : Guid.Empty); // id события обращения
                item.SetGuid("postid", resultEntries[i, 6] != null ? (Guid)resultEntries[i, 6] : Guid.Empty); // ид поста
                item.SetInt("entry_type", resultEntries[i, 14] != null ? (int)resultEntries[i, 14] : 0); // тип записи (очередь,талон, диагностика)
                item.SetGuid("entry_id", (Guid)resultEntries[i, 15]); // id записи
                // Entry place 2 is mapped to 1, and any other value to 0.
                item.SetInt("entry_place", (int)resultEntries[i, 18] == 2 ? 1 : 0); // место приема записи
                // Column 19 is type-tested rather than null-tested, so any non-Guid value becomes
                // Guid.Empty.
                item.SetGuid("event_id", resultEntries[i, 19] is Guid ? (Guid)resultEntries[i, 19] : Guid.Empty); // id события (диагностика может быть вне события)

                // добавление ссылки на телеконсультацию            
                if (resultEntries[i, 14] != null && resultEntries[i, 17] != null &&
                     (int)resultEntries[i, 17] == 8 &&
                     ((DateTime)resultEntries[i, 3]).Add(TimeSpan.Parse((string)resultEntries[i, 4])) > LocalConfiguration.GetDateTime().AddHours(-2))
                {
                    // Reached only for typed entries with ticket type 8 whose start time, the
                    // entry date plus the TimeSpan parsed from time_or_turn, is later than two
                    // hours before now. An entry at 14:30 qualifies until 16:30.
                    string teleconsultationUrl = resultEntries[i, 20] as string;
                    // The URL is taken from the entry's own ticket first, then from the
                    // TeleconsultationUrlClient app setting, then from LocalConfiguration. If all
                    // three are null, client_url is not written.
                    if (teleconsultationUrl == null)
                    {
                        teleconsultationUrl = ConfigurationManager.AppSettings["TeleconsultationUrlClient"];
                        if (teleconsultationUrl == null)
                        {
                            teleconsultationUrl = LocalConfiguration.TeleconsultationUrl;
                            if (teleconsultationUrl != null)
                            {
                                item.SetString("client_url", teleconsultationUrl);
                            }
                        }
                        else
                        {
                            item.SetString("client_url", teleconsultationUrl);
                        }
                    }
                    else
                    {
                        item.SetString("client_url", teleconsultationUrl);
                    }
                }


                // если есть visit или post_to_record то выполнен
                if (resultEntries[i, 0] != null || resultEntries[i, 16] != null)
                    item.SetInt("visited", 1); // значит пришел
                else
                    item.SetInt("visited", 0); // иначе не пришел
                // "visited" above is 1 when either a visit (column 0) or a diagnostics result
                // (column 16) was found. visit_id is written only for a visit.
                if (resultEntries[i, 0] != null)
                    item.SetGuid("visit_id", (Guid)resultEntries[i, 0]);
                // The worker's FIO from the post takes precedence. The room name is used only when
                // the resource is not a post with a worker.
                if (resultEntries[i, 8] != null)
                    item.SetString("worker_fio", (string)resultEntries[i, 8]); // фио работника по посту
                else if (resultEntries[i, 9] != null)
                    item.SetString("worker_fio", (string)resultEntries[i, 9]); // наименование комнаты по посту

                DataObject wl;
                // An appointment that had a linked waiting-list row gets its own one-item wls
                // list, holding a copy merged from the held object.
                if (wlentries.TryGetValue((Guid)resultEntries[i, 15], out wl))
                {
                    item.SetList("wls").Add("wl").MergeFrom(wl, true);
                }
            }

            // услуги
            Criteria crit_service = new Criteria();
            // Lists the patient's services created in the last 14 days by LocalConfiguration's
            // date.
            crit_service.Add(new Criterion(
              new Path(EVENT_SERVICE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID),
              new ConstOperand(patient_id))); // по пациеннту
            crit_service.Add(new Criterion(new Path(EVENT_SERVICE.siaCreationDateTime),
              new ConstOperand(LocalConfiguration.GetDateTime().Date.AddDays(-14)), PriteTra.Expression.CriterionOperator.GreaterOrEqual)); // за последние две недели
            // With Not set, only services that have no ENTRY_TO_MEDSERVICE child pass, meaning
            // services that are not yet attached to any appointment.
            CriterionChildExists critChildEntries = new CriterionChildExists();
            critChildEntries.Not = true;
            critChildEntries.Path = new Path(EVENT_SERVICE.sicEntryToMedservices);
            critChildEntries.EntityName = "AKUZ.ENTRY_TO_MEDSERVICE";
            crit_service.Add(critChildEntries);
            // Only open mode excludes closed events. History mode applies no close-date filter
            // here, so it returns both open and closed events.
            if (!isViewCloseRecord)
            {
                crit_service.Add(new Criterion(new Path(EVENT_SERVICE.sipAmbulanceEvent, EVENT_BASE.siaCloseDate),
                  new ConstOperand(null)));
            }
            Query query_server = new Query("AKUZ.EVENT_SERVICE", crit_service);
            query_server.ReturnAttributes.Add(new Path(EVENT_SERVICE.siaCreationDateTime));
            query_server.ReturnAttributes.Add(new Path(EVENT_SERVICE.sipContract, CONTRACT.siaNumber));
            query_server.ReturnAttributes.Add(new Path(EVENT_SERVICE.sipContract, CONTRACT.sipLpuMain, LPU_MAIN.siaCode));
            query_server.ReturnAttributes.Add(new Path(EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
            query_server.ReturnAttributes.Add(new Path(EVENT_SERVICE.sipAmbulanceEvent, EVENT_BASE.siaCloseDate));
            QueryResult result_services = query_server.Run();
            // "events" exists only when at least one service matched, so an absent list means none
            // were found.
            if (result_services.Count > 0)
            {
                DataObjectList events = retVal.SetList("events");
                foreach (EVENT_SERVICE item in result_services)
                {
                    DataObject serve = events.Add("event");
                    serve.SetGuid("event_id", item.EventServiceID.Value);
                    serve.SetString("contact_number", item.Contract.Number.Value);
                    serve.SetString("lpu_code", item.Contract.LpuMain.Code.Value);
                    serve.SetDateTime("date_create", item.CreationDateTime.Value);
                    serve.SetString("service_name", item.MedicalService.Name.Value);
                    // close_date is present only for services whose event has been closed.
                    if (!item.AmbulanceEvent.CloseDate.IsNull)
                    {
                        serve.SetDateTime("close_date", item.AmbulanceEvent.CloseDate.Value);
                    }
                }
            }
            // Waiting-list objects that matched no returned appointment stay in wlentries and
            // never appear in the result.
            return retVal;
        }
    }
}
