/*
 * Books paid medical services for one patient from a request object and returns a result object
 * that reports on each requested service. multipleEntryRecord reads patient_id, contract_id,
 * lpu_code and tel_number, and a "records" list of cost_id and optional tiket_id pairs. It looks
 * up the patient's ambulance card, the clinic settings, a contract template and a single cost
 * category. It then builds a new event that holds a physical contract, plus one event service,
 * payment and entry for each catalogue cost it finds. Records that carry a ticket get a route from
 * CreateNewRoute and are passed to the "RegistrationEntries" process; when no ticket is found, the
 * event is saved directly.
 */
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using AKUZ.Entities.Workers;
using AKUZ.Entities;
using AKUZ.Server.Services;
namespace AKUZ.Server
{
    partial class CSRD16Holder : CachedDataHolder<string, Dictionary<string, object>>
    {
        #region Private
        /// <summary>
        /// Returns either an error object built by MsgService or a "result_" object holding
        /// "result", "contract" and "records". The save call and the registration process run only
        /// inside the final try block, so any early return skips both.
        /// </summary>
        private DataObject multipleEntryRecord(DataObject processObject)
        {
            // A missing or empty patient_id stops processing before any query runs.
            if (processObject.IsNullOrEmpty("patient_id"))
            {
                return MsgService.GetErrorDataObject("Неопределен атрибут patient_id", 200);
            }

            Guid contractID = processObject.GetGuid("contract_id");
            // TryParse overwrites contractID with the parse of the string form, so a value that is
            // not a Guid returns code 300. This is the only place that code appears. The Guid is
            // later matched against the template's file ID.
            if (!Guid.TryParse(processObject.GetString("contract_id"), out contractID))
            {
                return MsgService.GetErrorDataObject("В лечебном учреждение не найден шаблон договора.", 300);
            }

            // The result name is the request name with a prefix, e.g. a request named "entry"
            // gives "result_entry".
            DataObject result = DataObject.GetNewInstance("result_" + processObject.Name);
            Guid patientID = processObject.GetGuid("patient_id");
            // Matches ambulance cards through their patient's ID and returns only the card ID;
            // when several match, the first one is used below.
            Criterion crit = new Criterion(new PriteTra.Expression.Path(AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID), new ConstOperand(patientID));
            PriteTra.Expression.Query cardQuery = new PriteTra.Expression.Query(AMBULANCE_CARD._Entity, crit);
            cardQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD.siaAmbulanceCardID));
            PriteTra.Common.QueryResult cardResult = cardQuery.Run();
            if (cardResult.Count == 0)
            {
                return MsgService.GetErrorDataObject("Пациент не найден.", 200);
            }
            else
            {
                AMBULANCE_CARD card = (AMBULANCE_CARD)cardResult[0];
                string lpuCode = processObject.GetString("lpu_code");
                // Settings are found by lpu_code through the settings holder; a null result ends
                // the call with an error.
                LPU_SETTINGS ls = _lpuSettingsHolder.Get<LpuSettingsHolder>().GetValue(lpuCode);
                if (ls == null)
                {
                    return MsgService.GetErrorDataObject("Настройки МО не найдены", 200);
                }

                // The event's type comes from the settings' DefaultEventType, and the card is
                // attached through its copy in the event's apartment via GetTheSame. LpuMain is
                // attached the same way.
                AMBULANCE_EVENT mce = (AMBULANCE_EVENT)PriteTra.Common.BaseObject.GetInstance(ls.DefaultEventType.Value);
                mce.AmbulanceCard = card.GetTheSame<AMBULANCE_CARD>(mce.Apartment);

                DateTimeField eventDate = mce.EventDate;

                // Uses today's date from LocalConfiguration with the time of day dropped; the
                // contract dates below use the same value.
                eventDate.Value = LocalConfiguration.GetDateTime().Date;

                PHYSICAL_CONTRACT contract = (PHYSICAL_CONTRACT)mce.PhysicalContracts.AddNewChild();
                contract.LpuMain = ls.LpuMain.GetTheSame<LPU_MAIN>(contract.Apartment);

                #region Список шаблонов
                // Looks up templates by file ID equal to contract_id and returns the duration and
                // both number formats used further down; the first row is taken.
                PriteTra.Expression.Query templQuery = new PriteTra.Expression.Query(CONTRACT_TEMPLATE._Entity);
                Criteria critTmpl = new Criteria();
                critTmpl.Add(new Criterion(CONTRACT_TEMPLATE.siaFileID, new ConstOperand(contractID)));
                templQuery.Condition = critTmpl;
                templQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(CONTRACT_TEMPLATE.siaDurationOfTreaty));
                templQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(CONTRACT_TEMPLATE.siaNumberDisplayFormat));
                templQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(CONTRACT_TEMPLATE.siaNumberNameFormat));
                PriteTra.Common.QueryResult templResult = templQuery.Run();
                if (templResult.Count == 0)
                {
                    return MsgService.GetErrorDataObject("В лечебном учреждение не найден шаблон договора.", 200);
                }
                CONTRACT_TEMPLATE tmpl = (CONTRACT_TEMPLATE)templResult[0];
                contract.ContractTemplate = tmpl;
                contract.TelNumber.Value = processObject.GetString("tel_number");
                DateTime date = LocalConfiguration.GetDateTime().Date;
                contract.ContractDate.Value = date;
                contract.StartDate.Value = date;
                // The finish date counts the start day as day one: a duration of 30 starting on
                // day D ends on D+29. A duration of zero or less leaves FinishDate unset.
                if (tmpl.DurationOfTreaty.Value > 0)
                {
                    contract.FinishDate.Value = date.AddDays(tmpl.DurationOfTreaty.Value - 1);
                }
                #endregion

                #region Услуги физического лица
                PriteTra.Expression.Query query = new PriteTra.Expression.Query(COST_CATEGORY._Entity);
                Criteria cr = new Criteria();
                // Keeps cost categories whose Permission value ANDed with 4 is zero. For example,
                // 6 & 4 = 4 is excluded, while 3 & 4 = 0 is kept.
                cr.Add(new Criterion(new Criterion(new MathOperator()
                {
                    Sign = "&",
                    Operand1 = COST_CATEGORY.sichPermission,
                    Operand2 = new ConstOperand(4)
                }, new ConstOperand(0), CriterionOperator.Equal)));

                query.Condition = cr;
                cardQuery.Top = 2;
                templResult = query.Run();
                // Exactly one category must match. None, or more than one, returns an error.
                if (templResult.Count == 0)
                {
                    return MsgService.GetErrorDataObject("В лечебном учреждение не найден шаблон договора.", 200);
                }
                if (templResult.Count > 1)
                {
                    return MsgService.GetErrorDataObject("В лечебном учреждение не найден шаблон договора.", 200);
                }

                contract.CostCategory = (COST_CATEGORY)templResult[0];

                // The contract number is generated against the EVENT_SERVICE entity from the
                // template's name and display formats, with today's date and the clinic code as
                // format arguments.
                contract.Number.Value = GEN_NUMBERS.GenerateFormatNumber(
                        EVENT_SERVICE._Entity, tmpl.NumberNameFormat.Value, tmpl.NumberDisplayFormat.Value, new object[] { date, ls.LpuMain.Code.Value });
                #endregion

                #region Проверка услуг
                // Maps each requested cost_id to its tiket_id, or to Guid.Empty when the record
                // has none. A repeated cost_id makes Dictionary.Add throw here, outside the try
                // block.
                Dictionary<Guid, Guid> reqRecords = new Dictionary<Guid, Guid>();
                LexemList ticketCodes = new LexemList();
                LexemList costCodes = new LexemList();
                // Counts records with no tiket_id. Each of those still adds Guid.Empty to
                // ticketCodes, so the expected number of tickets found is ticketCodes.Count minus
                // recCount.
                int recCount = 0;
                if (processObject.TryGetList("records", out DataObjectList records))
                {
                    foreach (DataObject rec in records)
                    {
                        Guid costCode = rec.GetGuid("cost_id");
                        costCodes.Add(new ConstOperand(costCode));

                        Guid ticketID;
                        if (rec.Contains("tiket_id"))
                        {
                            ticketID = rec.GetGuid("tiket_id");
                        }
                        else
                        {
                            recCount++;
                            ticketID = Guid.Empty;
                        }
                        reqRecords.Add(costCode, ticketID);
                        ticketCodes.Add(new ConstOperand(ticketID));
                    }
                }
                // Loads the requested tickets together with the schedule item's work date, the
                // resource Guid and the clinic code reached through the division and branch.
                PriteTra.Expression.Query ticketQuery = new PriteTra.Expression.Query(TICKET._Entity,
                        new Criterion(TICKET.siaTicketID, ticketCodes, CriterionOperator.In));
                ticketQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate));
                ticketQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaResourceIdGuid));
                ticketQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
                PriteTra.Common.QueryResult ticketResult = ticketQuery.Run();

                // Errors only when no ticket was found but some were expected. Example: 3 records,
                // 1 without tiket_id, gives 2 expected, so finding 0 returns the error. If every
                // record lacks a ticket, 0 are expected and processing continues.
                if (ticketResult.Count == 0 && ticketResult.Count != (ticketCodes.Count - recCount))
                {
                    return MsgService.GetErrorDataObject("Талоны не найдены.", 200);
                }

                // Loads the requested catalogue costs with their price and medical service.
                PriteTra.Expression.Query costQuery = new PriteTra.Expression.Query(PAID_SERVICE_COST._Entity,
                    new Criterion(new PriteTra.Expression.Path(PAID_SERVICE_COST.siaPaidServiceCostID),
                    costCodes, CriterionOperator.In));
                costQuery.ReturnAttributes.Add(PAID_SERVICE_COST.siaCost);
                costQuery.ReturnAttributes.Add(PAID_SERVICE_COST.sipMedicalService);
                PriteTra.Common.QueryResult costResult = costQuery.Run();

                // When fewer costs come back than were requested, nothing is booked. Result 5
                // lists only the missing IDs: requesting A and B when only A exists yields a
                // single record for B, marked CostChanged.
                if (costResult.Count != costCodes.Count)
                {
                    DataObjectList recs = result.SetList("records");
                    foreach (Guid reqCostID in reqRecords.Keys)
                    {
                        // Entries are added for requested costs that were not found in the
                        // catalogue.
                        if (!costResult.OfType<PAID_SERVICE_COST>().Any(p => p.PaidServiceCostID.Value == reqCostID))
                        {
                            DataObject resRecord = recs.Add("record");
                            resRecord.SetInt("rec_result", (int)ENTRY_BASE.EntryResult.CostChanged);
                            resRecord.SetGuid("cost_id", reqCostID);
                            resRecord.SetString("error", "По данной услуге нет информации");
                        };
                    }
                    result.SetInt("result", 5);
                    return result;
                }
                #endregion
                // regList is keyed by ticket ID and filled only for costs that have a ticket.
                // isWork decides between the registration process and a plain save.
                Dictionary<Guid, ENTRY_BASE.EntryInfo> regList = new Dictionary<Guid, ENTRY_BASE.EntryInfo>();
                bool isWork = false;

                #region Запись 
                // Each found cost becomes one event service with quantity 1. The price is copied
                // into both Cost and CostD, and the service is linked to the contract from both
                // sides.
                foreach (PAID_SERVICE_COST cost in costResult)
                {
                    Guid tiketID;
                    EVENT_SERVICE con = (EVENT_SERVICE)mce.EventServices.AddNewChild();
                    con.MedicalService = cost.MedicalService;
                    con.Cost.Value = cost.Cost.Value;
                    con.CostD.Value = cost.Cost.Value;
                    con.ServiceCount.Value = 1;
                    con.Contract = contract;
                    contract.EventServices.Add(con);

                    #region Формирование похлного совпадения платежа
                    // Every service gets a payment of cost 0 whose count equals the service count,
                    // which is always 1 here.
                    PAYMENT_PHYSICAL payment = (PAYMENT_PHYSICAL)mce.Apartment.GetInstance(PAYMENT_PHYSICAL._Entity);
                    con.PaymentBases.Add(payment);
                    payment.Cost.Value = 0;
                    payment.Count.Value = con.ServiceCount.Value;
                    #endregion
                    payment.MedicalService = con.MedicalService;
                    //формирование записей на приём или услуги
                    ENTRY_TO_MEDSERVICE entry = (ENTRY_TO_MEDSERVICE)mce.Apartment.GetInstance(ENTRY_TO_MEDSERVICE._Entity);
                    PriteTra.Expression.PathsCollection eventPrintAttributes = new PriteTra.Expression.PathsCollection();
                    eventPrintAttributes.Add(EVENT_SERVICE.sipAmbulanceEvent);
                    eventPrintAttributes.Add(new PriteTra.Expression.Path(EVENT_SERVICE.sipMedicalService, Step.SSDisplayName));
                    eventPrintAttributes.Add(new PriteTra.Expression.Path(EVENT_SERVICE.sipAmbulanceEvent, EVENT_BASE.siaEventDate));

                    entry.EventService = con;
                    entry.AmbulanceEvent = entry.EventService.AmbulanceEvent;
                    entry.MedicalService = entry.EventService.MedicalService;
                    DateTimeField dateEntry = entry.CreationDateTime;
                    dateEntry.Value = LocalConfiguration.GetDateTime().Date;
                    entry.EntryPlace.Value = 2;
                    // Any found ticket sets isWork, so the whole request goes through the
                    // registration process, including costs that have no ticket. Only costs with a
                    // ticket are added to regList.
                    if (ticketResult.Count > 0)
                    {
                        isWork = true;
                        TICKET tk = null;
                        // The single & evaluates both sides, and TryGetValue always assigns
                        // tiketID first. A cost whose ticket is not among the query results ends
                        // the whole call with an error.
                        if (reqRecords.TryGetValue(cost.PaidServiceCostID.Value, out tiketID) & tiketID != Guid.Empty)
                        {
                            tk = ticketResult.OfType<TICKET>().Where(p => p.TicketID.Value == tiketID).FirstOrDefault();
                            if (tk == null)
                            {
                                return MsgService.GetErrorDataObject("Талоны не найдены.", 200);
                            }

                            //получим ресусурс 
                            {
                                // Reloads the ticket's resource by its Guid. StepAs paths fetch
                                // the worker's FIO when the resource is a POST, and the name when
                                // it is a ROOM.
                                PriteTra.Expression.Query rq = new PriteTra.Expression.Query(RESOURCE._Entity,
                                    new Criterion(RESOURCE.siaResourceIdGuid, new ConstOperand(tk.WorkScheduleItem.WorkSchedule.Resource.ResourceIdGuid.Value)));
                                rq.ReturnAttributes.Add(RESOURCE.siaFerResourceID);
                                rq.ReturnAttributes.Add(new PriteTra.Expression.Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaToken));
                                rq.ReturnAttributes.Add(new PriteTra.Expression.Path(new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFIO));
                                rq.ReturnAttributes.Add(new PriteTra.Expression.Path(new StepAs(ROOM._Entity), ROOM.siaName));
                                rq.Top = 1;
                                PriteTra.Common.QueryResult rqRes = rq.Run();
                                RESOURCE res = (RESOURCE)rqRes[0];
                                // Only a POST resource, and only when CreateNewRoute succeeds,
                                // adds an entry to regList. A ROOM resource or an unsupported
                                // service type returns an error.
                                if (res is POST pc2 && CreateNewRoute(entry, con, pc2, ls.LpuMain.Code.Value))
                                {
                                    ENTRY_BASE.EntryInfo ei = new ENTRY_BASE.EntryInfo();
                                    ei.AmbulanceCardID = card.AmbulanceCardID.Value;
                                    ei.Resource = res;
                                    ei.Entry = entry;
                                    regList.Add(tiketID, ei);
                                }
                                else
                                {
                                    return MsgService.GetErrorDataObject("Ошибка! Не скорректированые услуги.", 200);
                                }
                            }
                        }
                    }

                }
                #endregion
                try
                {

                    Dictionary<Guid, ENTRY_BASE.EntryInfo> resList = null;

                    if (isWork)
                    {
                        // Passes regList and the fixed parameters to the process. The output is
                        // indexed by the process itself, and the "as" cast yields null when that
                        // output is not the expected dictionary.
                        Process registerProcess = new Process("RegistrationEntries", regList);
                        registerProcess.SetParameterValue("GroupSave", true);
                        registerProcess.SetParameterValue("EntryKind", (int)ENTRY_HISTORY.ENTRY_KIND.Entry);
                        registerProcess.SetParameterValue("Channel", 5);
                        registerProcess.SetParameterValue("PaidService", true);
                        resList = registerProcess.Run()[registerProcess] as Dictionary<Guid, ENTRY_BASE.EntryInfo>;
                    }
                    else
                    {
                        // Without tickets, saving the event is the only persistence step: the
                        // contract, services, payments and entries hang off mce.
                        mce.Save();
                    }
                    // The success state is set first and can be switched to Error by any failed
                    // entry below. Response records follow reqRecords, one for each requested
                    // cost.
                    result.SetString("contract", contract.Number.Value);
                    result.SetInt("result", (int)DataObject.DataState.Success);
                    DataObjectList list = result.SetList("records");
                    foreach (var res in reqRecords)
                    {
                        DataObject resRecord = list.Add("record");
                        ENTRY_BASE.EntryInfo ei;
                        // A record without a ticket, or whose ticket is missing from resList, is
                        // reported as a success.
                        if (res.Value != Guid.Empty && resList != null && resList.TryGetValue(res.Value, out ei))
                        {
                            resRecord.SetGuid("cost_id", res.Key);
                            if (ei.Result == ENTRY_BASE.EntryResult.Success)
                            {
                                resRecord.SetInt("result", (int)DataObject.DataState.Success);
                            }
                            else
                            {
                                // A failed entry stores its enum value in rec_result and a
                                // matching message in "error". The overall result then becomes
                                // Error, while the other records keep their own state.
                                resRecord.SetInt("rec_result", (int)ei.Result);
                                string resMsg = string.Empty;
                                switch (ei.Result)
                                {
                                    case ENTRY_BASE.EntryResult.Success:
                                        resMsg = "Запись успешна!";
                                        break;
                                    case ENTRY_BASE.EntryResult.DuplicateEntry:
                                        resMsg = "Запись к этому специалисту уже существует!";
                                        break;
                                    case ENTRY_BASE.EntryResult.TicketExists:
                                        resMsg = "Выбранный талон уже занят другим пациентом!";
                                        break;
                                    case ENTRY_BASE.EntryResult.TicketDeleted:
                                        resMsg = "Выбранный талон был удален сотрудниками МО!";
                                        break;
                                    case ENTRY_BASE.EntryResult.ByLimit:
                                        resMsg = "Ваш лимит на этот день исчерпан!";
                                        break;
                                    case ENTRY_BASE.EntryResult.LPUTypeOld:
                                        resMsg = "Возраст пациента не соответствует профилю лечебного учреждения!";
                                        break;
                                    case ENTRY_BASE.EntryResult.WorkDayClosed:
                                        resMsg = "На указанную дату записаться нельзя!";
                                        break;
                                    case ENTRY_BASE.EntryResult.Error:
                                        resMsg = "Ошибка записи!";
                                        break;
                                    default:
                                        resMsg = "Неизвестная ошибка. Обратитесь к администратору системы!";
                                        break;
                                }
                                result.SetInt("result", (int)DataObject.DataState.Error);
                                resRecord.SetString("error", resMsg);
                            }
                        }
                        else
                        {
                            resRecord.SetGuid("cost_id", res.Key);
                            resRecord.SetInt("result", (int)DataObject.DataState.Success);
                        }
                    }
                }
                catch (Exception er)
                {
                    // Any exception from registration, saving or building the response is logged
                    // as a warning under "csr_d16". The result is set to Error, and records
                    // already added stay in it.
                    TraceWrapper.WriteLine(er.ToString(), "csr_d16", LogLevel.Warning);
                    result.SetInt("result", (int)DataObject.DataState.Error);
                    return result;
                }
                return result;
            }
        }

        /// <summary>
        /// Builds a route record for an entry according to the type of its medical service and
        /// links it to the event, the post and the event service. Returns true only when a route
        /// was created; any other service type is logged and returns false.
        /// </summary>
        private static bool CreateNewRoute(ENTRY_TO_MEDSERVICE etm, EVENT_SERVICE es, POST p, string lpuCode)
        {
            ROUTE_RECORD c = null;
            // A DENTIST_SERVICE gets a doctor-inspection route. This check comes before the
            // RESEARCH check.
            if (etm.MedicalService is DENTIST_SERVICE ds)
            {
                ROUTE_TO_DOCTOR_INSPECTION ti = (ROUTE_TO_DOCTOR_INSPECTION)etm.Apartment.GetInstance(ROUTE_TO_DOCTOR_INSPECTION._Entity);
                c = ti;
            }
            else if (etm.MedicalService is RESEARCH r)
            {
                // A research service gets a diagnostics route. It carries the event service's
                // analysis template when one is set, and a number generated from the clinic code.
                ROUTE_TO_DIAGNOSTICS td = (ROUTE_TO_DIAGNOSTICS)etm.Apartment.GetInstance(ROUTE_TO_DIAGNOSTICS._Entity);
                if (!es.AnalisisTemplate.IsEmpty)
                {
                    td.TemplateContext.Value = es.AnalisisTemplate.Value;
                }
                td.Research = (RESEARCH)etm.MedicalService;
                td.Priority.Value = 2;
                td.Number.Value = AKUZ.Entities.GEN_NUMBERS.GenerateNumber(ROUTE_TO_DIAGNOSTICS._Entity, lpuCode);
                c = td;
            }
            else
            {
                TraceWrapper.WriteLine("Производная от MEDICAL_SERVICE не поддерживается порталом", "csr_d16", LogLevel.Warning);
            }
            if (c != null)
            {
                ROUTE_RECORD pr = c;
                pr.AmbulanceEvent = etm.AmbulanceEvent;
                pr.Post = p;
                // The routing division is taken from the post passed in, so Post must be assigned
                // before this line.
                pr.RoutingDivision = pr.Post.Division;
                pr.RequiredEntry.Value = true;
                // The performer clinic is the contract's LpuMain, resolved into the route's
                // apartment. The route date and the posting date both use the event date.
                pr.PerformerLpu = es.Contract.LpuMain.GetTheSame<LPU_MAIN>(c.Apartment);
                pr.RouteDate.Value = etm.AmbulanceEvent.EventDate.Date;
                pr.PostingDate.Value = etm.AmbulanceEvent.EventDate.Date;
                etm.AmbulanceRecord = (AMBULANCE_RECORD)c;
                etm.AmbulanceEvent.AmbulanceRecords.Add(c);
                // A relationship object is added to both the event service and the route, which
                // ties the two together.
                SERVICE_RELATION_SHIPS ssh1 = (SERVICE_RELATION_SHIPS)etm.Apartment.GetInstance(SERVICE_RELATION_SHIPS._Entity);
                etm.EventService.ServiceRelationShips.Add(ssh1);
                ssh1.RelationshipType.Value = 1;
                pr.ServiceRelationShips.Add(ssh1);

                // For inspection routes, each included event service whose medical service is a
                // RESEARCH becomes a DIAGNOSTIC_RESEARCHS child, copying its template when one is
                // set. Included services of other types are skipped.
                if (c is ROUTE_TO_DOCTOR_INSPECTION rtdi)
                {
                    foreach (EVENT_SERVICE ic in es.IncludedEventServices)
                    {
                        if (ic.MedicalService is RESEARCH ric)
                        {
                            DIAGNOSTIC_RESEARCHS drs = (DIAGNOSTIC_RESEARCHS)rtdi.DiagnosticResearchs.AddNewChild();
                            drs.Research = (RESEARCH)ric.GetTheSame<MEDICAL_SERVICE>(drs.Apartment);
                            if (!ic.AnalisisTemplate.IsEmpty)
                            {
                                drs.TemplateContext.Value = ic.AnalisisTemplate.Value;
                            }
                        }
                    }
                }
                return true;
            }
            return false;
        }
        #endregion
    }
}
