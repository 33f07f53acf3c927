/*
 * Checks whether a registration entry may be booked against a schedule item and ticket, and
 * returns a rejection message, or null when the entry passes. A date in the past fails unless
 * back-dating is allowed, and a ticket time already passed fails when the settings forbid
 * past-time records. An entry that is not new is never checked for duplicates. Instead, processes
 * are queued on p that detach its current ticket and insert a history record. For a new entry, a
 * query by entry type looks for an existing duplicate. For ambulance entries, details of a
 * duplicate are also written into additionalInfo.
 */
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using System;
using System.Collections.Generic;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using EntryToDoctorInspection = AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION;
using EntryToMedService = AKUZ.Entities.ENTRY_TO_MEDSERVICE;


namespace AKUZ.Server
{
    partial class RegistrationEntryHolder : HolderBase
    {
        /// <summary>
        /// Processes are only added to p here and nothing in this method runs them. additionalInfo
        /// is filled only when an ambulance duplicate is found, and Dictionary.Add throws if any of
        /// its keys are already present.
        /// </summary>
        private static string Validate(ENTRY_BASE entry, WORK_SCHEDULE_ITEM item, Process p, TICKET ticket, Dictionary<string, object> additionalInfo, LPU_SETTINGS ls, bool allowBackDateEntry = false)
        {
            string result = null;

            // dt is used both as a full timestamp for the ticket-time checks and, through dt.Date,
            // as today's date.
            DateTime dt = LocalConfiguration.GetDateTime();
            // Only the date part is compared. With today D at 10:30, an entry dated D-1 fails and
            // one dated D passes.
            if (entry.EntryDate.Value < dt.Date && !allowBackDateEntry)
            {
                result = "На указанную дату записаться нельзя!";
            }
            else
            {
                // The time check needs settings that are present with PastTimeRecord false and a
                // ticket that is not null. It uses the schedule item's WorkDate, not the entry's
                // date.
                if (!allowBackDateEntry && ls != null && !ls.PastTimeRecord && ticket != null)
                {
                    // This joins the work date with the ticket's time of day. WorkDate D and
                    // TicketTime 09:15 give D 09:15, which fails when dt is D 10:30.
                    DateTime ticketDateTime = new DateTime(item.WorkDate.Value.Year, item.WorkDate.Value.Month, item.WorkDate.Value.Day, ticket.TicketTime.Value.Hour, ticket.TicketTime.Value.Minute, ticket.TicketTime.Value.Second);
                    if ( ticketDateTime< dt)
                    {
                        result = "На указанное время записаться нельзя!";
                        // Jumping to exit skips every duplicate and ticket-release step below.
                        goto exit;
                    }
                }

                if (!entry.IsNew)
                {
                    // The ticket is loaded together with its schedule item when it is not already
                    // loaded.
                    if (entry.Ticket == null)
                    {
                        entry.FetchAttributes = new PathsCollection(new Path(ENTRY_BASE.silTicket, TICKET.sipWorkScheduleItem));
                        entry.Fetch();
                    }

                    if (entry.Ticket != null)
                    {
                        // The ticket copy has its EntryBase link cleared and is queued for saving,
                        // which frees the slot the existing entry held.
                        TICKET ticket1 = entry.Ticket.GetTheSame<TICKET>(null);
                        ticket1.EntryBase = null;

                        p.Add(SaveProcess.Create(ticket1));

                        // The history record is created in the same apartment as the ticket copy.
                        ENTRY_HISTORY entryHistory = (ENTRY_HISTORY)ticket1.Apartment.GetInstance(ENTRY_HISTORY._Entity, true);
                        // DeletePlace falls back to 1 when the parameter is absent or is not an
                        // int.
                        int place = p.GetParameterValue("DeletePlace") as int? ?? 1;
                        FillEntryHistory(entry, entry.Ticket, entryHistory, true, place, 4, null, p.GetParameterValue("OwnerID") as string);
                        p.Add(KernelInsertProcess.Create(entryHistory));
                    }

                }
                else if (entry is EntryToDoctorInspection || entry is EntryToMedService)
                {
                    // This cast requires both entry types to be ENTRY_AMBULANCE instances. The
                    // event supplies the ambulance card used below.
                    AMBULANCE_EVENT current = ((ENTRY_AMBULANCE)entry).AmbulanceEvent;
                    // Only the ID of the first matching entry is fetched, since existence is all
                    // this step needs.
                    QueryValue query = new QueryValue
                    {
                        Top = 1,
                        Value = ENTRY_BASE.siaEntryBaseID
                    };

                    Criteria criteria = new Criteria();
                    // An entry for today matches entries dated exactly today. Any later entry
                    // matches all entries dated after today. With today D and an entry on D+3, the
                    // criterion is EntryDate > D.
                    criteria.Add(new Criterion(new Path(ENTRY_BASE.siaEntryDate), new ConstOperand(dt.Date), dt.Date == entry.EntryDate.Value ? CriterionOperator.Equal : CriterionOperator.Greater));

                    // The entry place's BitEntryPlace element is ANDed with the group's EntryPlace
                    // value. When the result is nonzero, the duplicate search spans the whole
                    // resource group instead of the single resource.
                    if (item.WorkSchedule.Resource.ResourceGroupRecord != null  &&(item.WorkSchedule.Resource.ResourceGroupRecord.EntryPlace.Value& BitEntryPlace[entry.EntryPlace.Value]) >0)
                    {
                        criteria.Add(new Criterion(new Path(ENTRY_BASE.sipResource, RESOURCE.sipResourceGroupRecord), new BaseObjectOperand(item.WorkSchedule.Resource.ResourceGroupRecord, null)));
                    }
                    else
                    {
                        criteria.Add(new Criterion(ENTRY_BASE.sipResource, new ConstOperand(item.WorkSchedule.Resource.ResourceID.Value)));
                    }

                    if (entry is EntryToMedService)
                    {
                        // A med-service duplicate must be a DENTIST_SERVICE with the same service
                        // code and no linked event service.
                        query.EntityName = ENTRY_TO_MEDSERVICE._Entity;
                        criteria.Add(new Criterion(new Path(ENTRY_TO_MEDSERVICE.sipMedicalService,BaseObject.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.DENTIST_SERVICE").Index)));
                        criteria.Add(new Criterion(new Path(ENTRY_TO_MEDSERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode), new ConstOperand(((EntryToMedService)entry).MedicalService.Code.Value)));
                        criteria.Add(new Criterion(new Path(ENTRY_TO_MEDSERVICE.sipEventService), new ConstOperand(null)));
                    }
                    else
                    {
                        query.EntityName = ENTRY_AMBULANCE._Entity;
                        // For doctor inspections, the search runs over ENTRY_AMBULANCE with an
                        // object-type criterion on the EntryToMedService description.
                        criteria.Add(new Criterion(new Path(BaseObject.SSObjectType), new BaseObjectOperand("VCLib.ENTITIES", ObjectDescriptionHelper.CurrentSet.GetObjectDescription(EntryToMedService._Entity).Index, null), true));
                    }
                 
                    // A duplicate must belong to the same ambulance card as the entry's event.
                    criteria.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard), new ConstOperand(current.AmbulanceCard.AmbulanceCardID.Value)));

                    query.Condition = criteria;

                    QueryValueResult queryResult = query.Run();
                    if (queryResult.Count > 0)
                    {
                        // The generic message is set even when additionalInfo is null. When
                        // details load, it is replaced below.
                        result = "Запись к этому специалисту уже существует!";
                        if (additionalInfo!=null)
                        {
                            additionalInfo.Add("entryID", (Guid)queryResult[0, 0]);
                            // A second query reads the duplicate's date, ticket time, place name,
                            // inspection link and resource name.
                            Query q = new Query(ENTRY_BASE._Entity, new Criterion(ENTRY_BASE.siaEntryBaseID, new ConstOperand((Guid)queryResult[0, 0])));
                            q.ReturnAttributes.Add(new Path(ENTRY_BASE.siaEntryDate));
                            q.ReturnAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaTicketTime));
                            q.ReturnAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipPlace, Step.SSDisplayName));
                            q.ReturnAttributes.Add(new Path(new StepAs(EntryToDoctorInspection._Entity), ENTRY_TO_DOCTOR_INSPECTION.sipAmbulanceDoctorInspection));
                            q.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, Step.SSDisplayName));
                            QueryResult queryResult2= q.Run();
                            if (queryResult2.Count>0)
                            {
                                ENTRY_BASE eb = (ENTRY_BASE)queryResult2[0];
                                // The time of the existing entry is its date plus the ticket's
                                // time of day. For example, date D with ticket 14:00 gives D
                                // 14:00. Without a ticket it stays at midnight.
                                DateTime entryDateTime = eb.EntryDate.Value;
                                if (eb.Ticket!=null)
                                {
                                    entryDateTime = entryDateTime.Add(eb.Ticket.TicketTime.Value.TimeOfDay);
                                }
                                additionalInfo.Add("existingEntryDateTime", entryDateTime);
                                additionalInfo.Add("resource", eb.Resource.DisplayName);
                                additionalInfo.Add("place", eb.GetAttributeAsString(new Path(ENTRY_BASE.silTicket, TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipPlace, Step.SSDisplayName)));

                                EntryToDoctorInspection ed = eb as EntryToDoctorInspection;
                                // visited is set to 0 when an inspection exists and the entry time
                                // has passed, to -1 when an inspection exists and the time is
                                // still ahead, and to 1 when there is no inspection.
                                if (ed!=null && ed.AmbulanceDoctorInspection!=null)
                                {
                                    if (entryDateTime< dt)
                                    {
                                        additionalInfo.Add("visited", 0);
                                    }
                                    else
                                    {
                                        additionalInfo.Add("visited", -1);
                                    }
                                }
                                else
                                {
                                    additionalInfo.Add("visited", 1);
                                }


                                // The date and time are formatted as dd.MM.yy HH:mm, so D 14:00
                                // reads with two-digit day, month and year followed by 14:00.
                                result = string.Format("Запись к этому специалисту уже существует (на {0:dd.MM.yy HH:mm})!", entryDateTime);
                            }
                        }

                    }
                }
                else if (entry is ENTRY_PRE)
                {
                    // A pre-entry is a duplicate when one with the same patient name already sits
                    // on the same schedule item.
                    Query q = new Query(ENTRY_PRE._Entity);
                    q.Top = 1;
                    Criteria conditions = new Criteria();
                    conditions.Add(new Criterion(ENTRY_PRE.siaPatientName, new ConstOperand(((ENTRY_PRE)entry).PatientName.Value)));
                    conditions.Add(new Criterion(new Path(ENTRY_BASE.silTicket, TICKET.sipWorkScheduleItem), new BaseObjectOperand(item, null)));

                    q.Condition = conditions;
                    if (q.Run().Count > 0)
                    {
                        result = "Запись уже существует!";
                    }
                }
                else if (entry is REMOTE_ENTRY)
                {
                    // A remote entry is a duplicate when one on the same schedule item has the
                    // same policy number and insurance company.
                    Query q = new Query(REMOTE_ENTRY._Entity);
                    q.Top = 1;
                    Criteria conditions = new Criteria();
                    conditions.Add(new Criterion(new Path(ENTRY_BASE.silTicket, TICKET.sipWorkScheduleItem), new BaseObjectOperand(item, null)));
                    conditions.Add(new Criterion(new Path(REMOTE_ENTRY.sipRemoteDirection, REMOTE_DIRECTION.siaPolicyNumber), new ConstOperand(((REMOTE_ENTRY)entry).RemoteDirection.PolicyNumber.Value)));
                    conditions.Add(new Criterion(new Path(REMOTE_ENTRY.sipRemoteDirection, REMOTE_DIRECTION.sipInsuranceCompany), new BaseObjectOperand(((REMOTE_ENTRY)entry).RemoteDirection.InsuranceCompany, null)));
                    // Only entries dated after today minus 14 days count. With today D, the
                    // criterion is EntryDate > D-14.
                    conditions.Add(new Criterion(new Path(ENTRY_BASE.siaEntryDate), new ConstOperand(dt.Date.AddDays(-14)), CriterionOperator.Greater));

                    q.Condition = conditions;
                    if (q.Run().Count > 0)
                    {
                        result = "Запись уже существует";
                    }
                }
            }
        // A null result means the entry passed every check that applied to it.
        exit: return result;
        }
    }
}
