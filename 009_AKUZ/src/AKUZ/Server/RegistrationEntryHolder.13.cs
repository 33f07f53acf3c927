/*
 * Converts a remote direction and its remote booking entries into a local ambulance event, with a
 * direction record and one local entry per remote entry, while holding a lock on every booked
 * resource. The direction graph is fetched first, then the kind of event is chosen: a medical
 * examination, a conscript consultation, or the configured default. Each entry is then built
 * according to its registration type, with a diagnostics route or a clinic examination item
 * attached where needed. History inserts and log procedures are queued on the running process. For
 * direction type 1 the unsaved event is handed back in the output; for other types it is saved.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

using VCLib.Extensions.BaseObject;
using VCLib.Extensions.Criteria;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Lexem.Criteria;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;

using VCLib.Common;
using VCLib.Server;
using VCLib.Server.Logger;
using VCLib.Entities;
using VCLib.SDProcessing;
using VCLib.Tools;
using VCLib.Xml;

using AKUZ.Entities;
using AKUZ.MessageObjects;
using MesObjects= AKUZ.MessageObjects.IEMK.CDA_RU01;
using AKUZ.Tools;

using EHR.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
	partial class RegistrationEntryHolder : HolderBase
	{
		#region CompleteRemoteDirection

		/// <summary>
		/// Completes the remote direction passed as process.Object. It expects an "ac" parameter
		/// holding the patient's ambulance card. The result is either written into processOutput or
		/// produced by saving the built event. WaitOne and Set bracket all the work that changes
		/// data, and Set runs in the finally block on every exit after the lock is taken.
		/// </summary>
		private void CompleteRemoteDirection(Process process, ProcessOutput processOutput)
		{
            // The process must carry a REMOTE_DIRECTION; any other object makes this cast throw
            // before any lock is taken.
            REMOTE_DIRECTION remoteDirection = (REMOTE_DIRECTION)process.Object;

            // fetch
            remoteDirection.FetchAttributes = new PathsCollection(Step.All);
            // The remote user's district and LPU user are read later, for military directions and
            // for the fallback director LPU.
            remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sipRemoteUser, REMOTE_USER.sipRajon));
            remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sipRemoteUser, REMOTE_USER.sipLpuUser));

            remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, BaseObject.SSDisplayName));
            // Loads each entry's resource services down to the medical service code, so that
            // research matching further down can work from fetched data.
            remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.sipResource, RESOURCE.sicResourceServices, RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));
            remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.sichEntryPlace));
            remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, REMOTE_ENTRY.sichRegType));
            remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.siaType));
            remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, REMOTE_ENTRY.siaRouteData));
            remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, REMOTE_ENTRY.siaReplyTo));
            remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, REMOTE_ENTRY.sichDataType));
            remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, REMOTE_ENTRY.siaRouteNumber));

            remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, REMOTE_ENTRY.siaServiceCode));
            remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, REMOTE_ENTRY.siaSpecServiceName));
            remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.siaNumber));
            remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.siaTicketTime));
            remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.sichTicketType));
            remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.sichTicketInfo));
            remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.sichCategory));
            // The work schedule item paths supply the lock ids, the work time and place strings,
            // the branch for clinic examinations, and the post for diagnostics routes.
            remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.sipWorkScheduleItem, Step.All));
            remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaCode));
            remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaToken));
            remoteDirection.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.sipPost));
            remoteDirection.FetchAttributes.Add(DIRECTION_BASE.siaDirectionDoctor);
            remoteDirection.FetchAttributes.Add(DIRECTION_BASE.siaDirectionDoctorCode);
            remoteDirection.FetchAttributes.Add(REMOTE_DIRECTION.sichDirectionType);
            remoteDirection.FetchAttributes.Add(DIRECTION_BASE.sipDirectorLpu);
            remoteDirection.FetchAttributes.Add(REMOTE_DIRECTION.siaIsAccepted);
            remoteDirection.FetchAttributes.Add(DIRECTION_BASE.siaMkb);
            remoteDirection.FetchAttributes.Add(DIRECTION_BASE.siaDiagnosis);
            // One fetch loads every path added above, so anything read later that is not in this
            // list may not be loaded yet.
            remoteDirection.Fetch();
            // An accepted direction of type 1 is left untouched, and the method returns before
            // locking anything.
            if (remoteDirection.DirectionType.Value == 1 && remoteDirection.IsAccepted.Value)
            {
                return;
            }
            // Holds one resource id per remote entry, in entry order; the same array is used to
            // lock and to unlock.
            int[] resourceIdArr = new int[remoteDirection.RemoteEntrys.Count];
            for (int i = 0; i < remoteDirection.RemoteEntrys.Count; i++)
            {
                REMOTE_ENTRY remoteEntry = (REMOTE_ENTRY)remoteDirection.RemoteEntrys[i];
                // Any entry without a ticket stops the whole completion silently. This happens
                // before WaitOne, so there is no lock to release.
                if (remoteEntry.Ticket == null)
                {
                    return;
                }
                // Walks ticket, schedule item, schedule and resource, which relies on the ticket
                // paths fetched above.
                resourceIdArr[i] = remoteEntry.Ticket.WorkScheduleItem.WorkSchedule.Resource.ResourceID.Value;
            }

            // Serialises work on these resources; the name and process guid are passed along with
            // the ids.
            WaitOne(resourceIdArr, "CompleteRemoteDirection", process.Guid);
            // Every exit from here on, whether an early return, an exception or a normal finish,
            // reaches Set in the finally block and releases the lock.
            try
            {

                AMBULANCE_EVENT ambulanceEvent = null;
                DIRECTION_BASE directionBase = null;
                // The enum holder is used both to read the director's code and later to look up
                // the EntryType value for doctor inspections.
                EnumHolder enumHolder = this._enumHolder.Get<EnumHolder>();

                // The director's enum code decides the event kind below; codes 9 and 10 lead to a
                // conscript consultation.
                int director = enumHolder.GetSuchEnumObject(remoteDirection.Director).Code.Value;
                // Only the first entry with RegType 2 counts. It makes the whole event an
                // examination, and the break below skips the rest.
                foreach (REMOTE_ENTRY remoteEntry in remoteDirection.RemoteEntrys)
                {
                    if (!remoteEntry.RegType.IsNull && remoteEntry.RegType.Value == 2)
                    {
                        EXAMINATION_BASE examinationBase = (EXAMINATION_BASE)BaseObject.GetInstance("AKUZ.EXAMINATION_BASE", true);
                        // Matches the examination type on both the entry's service code and its
                        // specialist service name.
                        Query query = new Query("AKUZ.EXAMINATION_TYPE", new Criteria { new Criterion(EXAMINATION_TYPE.siaCode, remoteEntry.ServiceCode.Value), new Criterion(EXAMINATION_TYPE.siaName, remoteEntry.SpecServiceName.Value) });
                        query.ReturnAttributes.Add(EXAMINATION_TYPE.sichExaminationType);
                        // Top is 2 rather than 1 so that a duplicate shows up: a count of 2 means
                        // the code and name pair is not unique.
                        query.Top = 2;
                        QueryResult queryResult = query.Run();
                        if (queryResult.Count == 0)
                        {
                            process.Abort("Не найден медосмотр с кодом '" + remoteEntry.ServiceCode.Value + "' и наименованием '" + remoteEntry.SpecServiceName.Value + "'");
                        }
                        else if (queryResult.Count == 2)
                        {
                            process.Abort("В БД найдены 2 медосмотра с кодом '" + remoteEntry.ServiceCode.Value + "' и наименованием '" + remoteEntry.SpecServiceName.Value + "'");
                        }
                        // Takes the single match as the examination type; the ExaminationType
                        // field copied from it is used later for the clinic examination item.
                        examinationBase.ExaminationType = (EXAMINATION_TYPE)queryResult[0];
                        ambulanceEvent = examinationBase;

                        // Направление
                        directionBase = (DIRECTION_BASE)ambulanceEvent.Apartment.GetInstance("AKUZ.DIRECTION_BASE", true);
                        // For examinations the director is copied straight from the remote
                        // direction; later steps reuse this directionBase.
                        directionBase.Director = remoteDirection.Director;
                        // Stops the search after the first examination entry, so ambulanceEvent is
                        // set and the branches below are skipped.
                        break;
                    }
                }
                // No examination entry was found, so the event kind depends on the director code.
                if (ambulanceEvent == null)
                {
                    // Directors 9 and 10 get a conscript consultation event, with a military
                    // direction in place of a plain direction.
                    if (director == 9 || director == 10)
                    {
                        ambulanceEvent = (AMBULANCE_EVENT)BaseObject.GetInstance("AKUZ.CONSCRIPT_CONSULTATION_EVENT", true);
                        ((CONSCRIPT_CONSULTATION_EVENT)ambulanceEvent).Employment.Value = remoteDirection.Employment.Value;
                        MILITARY_DIRECTION militaryDirection =
                            (MILITARY_DIRECTION)ambulanceEvent.Apartment.GetInstance("AKUZ.MILITARY_DIRECTION", true);
                        // The military director value is the director code offset by 10900, e.g.
                        // director 9 gives 10909 and director 10 gives 10910.
                        militaryDirection.MilitaryDirector.Value = 10900 + director;
                        // The district comes from the remote user when present. Only director 10
                        // treats a missing district as an error; director 9 goes on without it.
                        if (remoteDirection.RemoteUser.Rajon != null)
                        {
                            militaryDirection.Rajon = remoteDirection.RemoteUser.Rajon;
                        }
                        else if (director == 10)
                        {
                            process.Abort("У удаленного пользователя не установлен район.");
                        }
                        directionBase = militaryDirection;
                    }
                    else
                    {
                        // Any other director gets the event type named in the LPU settings, which
                        // must be an AMBULANCE_EVENT subtype for this cast to hold.
                        ambulanceEvent = (AMBULANCE_EVENT)BaseObject.GetInstance(LocalConfiguration.LpuSettings.DefaultEventType.Value, true);
                        // Направление
                        directionBase = (DIRECTION_BASE)ambulanceEvent.Apartment.GetInstance("AKUZ.DIRECTION_BASE", true);
                        directionBase.Director = remoteDirection.Director;
                    }
                }
                // All branches above share this common copy of direction data from the remote
                // direction.
                ambulanceEvent.RemoteDirection = remoteDirection;
                directionBase.DirectionDoctor.Value = remoteDirection.DirectionDoctor.Value;
                directionBase.DirectionDoctorCode.Value = remoteDirection.DirectionDoctorCode.Value;
                directionBase.DirectionDate.Value = remoteDirection.DirectionDate.Value;
                // The direction number is taken in string form from the number attribute rather
                // than through a typed property.
                directionBase.DirectionNumber.Value = ((BaseObject)remoteDirection).GetAttributeAsString(REMOTE_DIRECTION.siaNumber);
                directionBase.Mkb.Value = remoteDirection.Mkb.Value;
                directionBase.Diagnosis.Value = remoteDirection.Diagnosis.Value;
                // Direction type 1 keeps the remote direction's own director LPU. Other types fall
                // back to the remote user's LPU user, and stay unset if that user or its LPU is
                // missing.
                if (remoteDirection.DirectionType.Value == 1)
                {
                    directionBase.DirectorLpu = remoteDirection.DirectorLpu;
                }
                else if (remoteDirection.RemoteUser != null && remoteDirection.RemoteUser.LpuUser != null)
                {
                    directionBase.DirectorLpu = remoteDirection.RemoteUser.LpuUser;
                }
                // The target LPU and the purpose are copied for every direction type.
                directionBase.Lpu = remoteDirection.Lpu;
                directionBase.Perpose = remoteDirection.Perpose;

                ambulanceEvent.Direction = directionBase;

                // The event date is the server's current date, not the direction date.
                ambulanceEvent.EventDate.Value = DateTime.Today;
                ambulanceEvent.EventPerpose = remoteDirection.Perpose;
                // The card is supplied by the caller as process parameter "ac". It is copied into
                // the event's apartment and its patient is fetched, because route and examination
                // building need the patient.
                AMBULANCE_CARD ambulanceCard = (AMBULANCE_CARD)process.GetParameterValue("ac");
                ambulanceEvent.AmbulanceCard = ambulanceCard.GetTheSame(ambulanceEvent.Apartment);
                ambulanceEvent.AmbulanceCard.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient));
                ambulanceEvent.AmbulanceCard.Fetch(false);

                // Collects only the new entries that are ENTRY_AMBULANCE, for the Obmerex pass
                // after the loop.
                List<ENTRY_AMBULANCE> entryAmbulanceList = new List<ENTRY_AMBULANCE>(remoteDirection.RemoteEntrys.Count);
                foreach (REMOTE_ENTRY remoteEntry in remoteDirection.RemoteEntrys)
                {
                    TICKET ticket = remoteEntry.Ticket;
                    WORK_SCHEDULE_ITEM workScheduleItem = ticket.WorkScheduleItem;
                    // A null RegType is written back as 0, so such entries are handled as doctor
                    // inspections here and the remote entry itself is changed.
                    if (remoteEntry.RegType.IsNull)
                    {
                        remoteEntry.RegType.Value = 0;
                    }
                    string entryType;
                    // Maps the registration type to the local entry type: 0 gives a doctor
                    // inspection, 1 a medical service entry, and 2 a clinic examination entry.
                    switch (remoteEntry.RegType.Value)
                    {
                        case 0:
                            entryType = "AKUZ.ENTRY_TO_DOCTOR_INSPECTION";
                            break;
                        case 1:
                            entryType = "AKUZ.ENTRY_TO_MEDSERVICE";
                            break;
                        case 2:
                            entryType = "AKUZ.CLINIC_EXAMINATION_ENTRY";
                            break;
                        default:
                            // An unknown type aborts and returns mid-loop. The finally block still
                            // releases the resource lock, and nothing is saved.
                            process.Abort($"Неизвестное значение типа(RegType): {remoteEntry.RegType.Value}");
                            return;
                    }

                    // Creating the entry in the event's apartment ties it to the same unit of work
                    // that SaveProcess later saves.
                    ENTRY_BASE entryBase = (ENTRY_BASE)ambulanceEvent.Apartment.GetInstance(entryType, true);
                    ENTRY_AMBULANCE entryAmbulance = entryBase as ENTRY_AMBULANCE;
                    // Only ambulance entries get the event link, work time, place and time-or-turn
                    // fields; other entry types skip them.
                    if (entryAmbulance != null)
                    {
                    	entryAmbulance.AmbulanceEvent = ambulanceEvent;
                        // The work time is empty unless both ends are set, e.g. 09:00 and 09:20
                        // give "09:00-09:20".
                        entryAmbulance.WorkTime.Value = workScheduleItem.TimeBegin.IsNull || workScheduleItem.TimeEnd.IsNull ? string.Empty :
                            string.Format("{0:HH:mm}-{1:HH:mm}",
                                          workScheduleItem.TimeBegin.Value,
                                          workScheduleItem.TimeEnd.Value);
                        entryAmbulance.Place.Value = workScheduleItem.Place == null ? string.Empty : workScheduleItem.Place.Code.Value;
                        // The ticket time is stored in its string form.
                        entryAmbulance.TimeOrTurn.Value = remoteEntry.Ticket.GetAttributeAsString(TICKET.siaTicketTime);
                    }
                    entryBase.EntryDate.Value = workScheduleItem.WorkDate.Value;
                    entryBase.Resource = workScheduleItem.WorkSchedule.Resource;
                    // The ticket is copied into the entry's apartment, so the entry does not
                    // reference the remote direction's object.
                    entryBase.Ticket = remoteEntry.Ticket.GetTheSame(entryBase.Apartment);
                    entryBase.EntryPlace.Value = remoteEntry.EntryPlace.Value;
                    // Only doctor inspections are added to the event's collection explicitly, with
                    // EntryType enum code 1 taken in the entry's apartment.
                    if (remoteEntry.RegType.Value == 0)
                    {
                        ((ENTRY_TO_DOCTOR_INSPECTION)entryBase).EntryType = enumHolder["EntryType", 1, entryBase.Apartment];
                        ambulanceEvent.EntryToDoctorInspections.Add(entryBase);
                    }
                    else if (remoteEntry.RegType.Value == 1)
                    {
                        ENTRY_TO_MEDSERVICE entryToMedservice = (ENTRY_TO_MEDSERVICE)entryBase;
                        // DataType 0 with route data means the referral arrived as an encoded
                        // clinical document; any other case builds a route from the entry's own
                        // service data.
                        if (!remoteEntry.DataType.IsNull && remoteEntry.DataType.Value == 0 && !remoteEntry.RouteData.IsEmpty)
                        {
                            // The route data is Base64 text, decoded with the handler's default
                            // encoding into XML and then deserialised into a CDA ClinicalDocument.
                            string routeXml = LocalDirectionHandler.DefaultEncoding.GetString(Convert.FromBase64String(remoteEntry.RouteData.Value));
                            MesObjects.POCD_MT000040ClinicalDocument document = (MesObjects.POCD_MT000040ClinicalDocument)new XmlSerializer(typeof(MesObjects.POCD_MT000040ClinicalDocument)).Deserialize(new StringReader(routeXml));
                            Guid originalRouteId;
                            // The document id extension is parsed as the original route's guid and
                            // stored on the incoming record.
                            document.id.@extension.GuidTryParse(out originalRouteId);

                            // Records the incoming route with its raw XML, its reply address and
                            // the sending and receiving LPUs.
                            INCOMING_ROUTE_TO_DIAGNOSTICS incomingRouteToDiagnostics = (INCOMING_ROUTE_TO_DIAGNOSTICS)BaseObject.GetInstance("AKUZ.INCOMING_ROUTE_TO_DIAGNOSTICS", true);
                            incomingRouteToDiagnostics.IncomingDateTime.Value = LocalConfiguration.GetDateTime();
                            incomingRouteToDiagnostics.RouteAsXml.Value = routeXml;
                            incomingRouteToDiagnostics.ReplyTo.Value = remoteEntry.ReplyTo.Value;
                            // State starts at 0 and is raised to 1 once a route is attached.
                            incomingRouteToDiagnostics.State.Value = 0;
                            // The sender falls back to the remote user's LPU user when the
                            // direction has no director LPU.
                            incomingRouteToDiagnostics.SenderLpu = directionBase.DirectorLpu ?? remoteDirection.RemoteUser.LpuUser;
                            incomingRouteToDiagnostics.RecieverLpu = directionBase.Lpu;
                            incomingRouteToDiagnostics.OriginalRouteId.Value = originalRouteId;
                            // Looks for at most one other incoming record with the same original
                            // route id, filtered as well on this record's own ID and on its route
                            // link.
                            Query q = new Query("AKUZ.INCOMING_ROUTE_TO_DIAGNOSTICS")
                            {
                                ReturnAttributes = new PathsCollection(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRouteToDiagnostics))
                            };
                            Criteria c = new Criteria();
                            c.Add(new Criterion(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaOriginalRouteId), incomingRouteToDiagnostics.OriginalRouteId.Value));
                            c.Add(new Criterion(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaIncomingRouteToDiagnosticsID), incomingRouteToDiagnostics.IncomingRouteToDiagnosticsID.Value, true));
                            c.Add(new Criterion(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRouteToDiagnostics), new BaseObjectOperand("AKUZ.ROUTE_TO_DIAGNOSTICS"), true));
                            q.Condition = c;
                            q.Top = 1;
                            QueryResult result = q.Run();
                            // When such a record is found, its existing route is linked to this
                            // record and the state becomes 1.
                            if (result != null && result.Count == 1)
                            {
                                incomingRouteToDiagnostics.RouteToDiagnostics = ((INCOMING_ROUTE_TO_DIAGNOSTICS)result[0]).RouteToDiagnostics;
                                incomingRouteToDiagnostics.State.Value = 1;
                            }
                            string errRet;
                            // Builds the route from the clinical document for this event's
                            // patient. A null result is fatal, while a non-null result with errRet
                            // set carries warnings.
                            ROUTE_TO_DIAGNOSTICS routeToDiagnostics = XCDA_FactoryClinicalDocument
                                        .CreateIncomingRouteToDiagnostics(ambulanceEvent,
                                            ambulanceEvent.AmbulanceCard.Patient, document, out errRet);
                            if (routeToDiagnostics == null)
                            {
                                // Throwing here leaves the event unsaved; the finally block still
                                // releases the lock.
                                throw new Exception("В процессе создания направления произошла следующая ошибка: " + errRet);
                            }
                            // A resource is either a POST or a ROOM whose post is used; the ROOM
                            // path was fetched with the matching StepAs.
                            routeToDiagnostics.Post = workScheduleItem.WorkSchedule.Resource is POST ? (POST)workScheduleItem.WorkSchedule.Resource : ((ROOM)workScheduleItem.WorkSchedule.Resource).Post;
                            routeToDiagnostics.IncomingRouteToDiagnosticss.Add(incomingRouteToDiagnostics);
                            // Warnings go into ErrorMessage, joined to any existing text by a
                            // blank line.
                            if (!string.IsNullOrEmpty(errRet))
                            {
                                if (incomingRouteToDiagnostics.ErrorMessage.IsEmpty)
                                {
                                    incomingRouteToDiagnostics.ErrorMessage.Value =
                                        errRet;
                                }
                                else
                                    incomingRouteToDiagnostics.ErrorMessage.Value +=
                                        Environment.NewLine + Environment.NewLine + errRet;
                            }

                            // State is set to 1 whether or not a matching incoming record was
                            // found.
                            incomingRouteToDiagnostics.State.Value = 1;
                            entryToMedservice.AmbulanceRecord = routeToDiagnostics;
                            entryToMedservice.MedicalService = (MEDICAL_SERVICE)routeToDiagnostics.Research;
                        }
                        else
                        {
                            // Without route data the route is created in the entry's apartment and
                            // dated to the schedule item's work date.
                            ROUTE_TO_DIAGNOSTICS routeToDiagnostics = (ROUTE_TO_DIAGNOSTICS)entryToMedservice.Apartment.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS", true);
                            routeToDiagnostics.AmbulanceEvent = ambulanceEvent;
                            routeToDiagnostics.RouteDate.Value = workScheduleItem.WorkDate.Value;
                            routeToDiagnostics.PostingDate.Value = workScheduleItem.WorkDate.Value;
                            routeToDiagnostics.Post = workScheduleItem.WorkSchedule.Resource is POST ? (POST)workScheduleItem.WorkSchedule.Resource : ((ROOM)workScheduleItem.WorkSchedule.Resource).Post;
                            RESEARCH research = null;
                            // Scans the resource's services for a research with the entry's
                            // service code; the loop does not break, so the last match wins.
                            foreach (RESOURCE_SERVICE resourceService in remoteEntry.Resource.ResourceServices)
                            {
                                if (remoteEntry.ServiceCode.Value == resourceService.MedicalService.Code.Value)
                                {
                                    RESEARCH resourceResearch = resourceService.MedicalService as RESEARCH;
                                    if (resourceResearch != null)
                                    {
                                        research = resourceResearch;
                                    }
                                }
                            }
                            if (research == null)
                            {
                                // Fallback search for a research by code whose performer LPU is
                                // empty or equals the direction's target LPU, taking the first
                                // one.
                                Query q = new Query("AKUZ.RESEARCH", new Criteria { new Criteria(ConditionType.Or) { new Criterion(MEDICAL_SERVICE.sipPerformerLpu, null), new Criterion(MEDICAL_SERVICE.sipPerformerLpu, remoteDirection.Lpu.LpuID.Value) }, new Criterion(MEDICAL_SERVICE.siaCode, remoteEntry.ServiceCode.Value) }) { Top = 1 };//find first
                                QueryResult qr = q.Run();
                                if (qr.Count > 0)
                                {
                                    research = (RESEARCH)qr[0];
                                }
                            }
                            // No research by either path aborts with the service code and name in
                            // the message.
                            if (research == null)
                            {
                                process.Abort("Не найдена услуга с кодом '" + remoteEntry.ServiceCode.Value + "' и наименованием '" + remoteEntry.SpecServiceName.Value + "'!");
                            }
                            routeToDiagnostics.Research = research;
                            entryToMedservice.AmbulanceRecord = routeToDiagnostics;
                            entryToMedservice.MedicalService = (MEDICAL_SERVICE)routeToDiagnostics.Research;
                        }
                    }
                    else if (remoteEntry.RegType.Value == 2)
                    {
                        // The patient is fetched again on the caller's card itself, replacing its
                        // fetch list, since the item's patient is copied from this card.
                        ambulanceCard.FetchAttributes = new PathsCollection();
                        ambulanceCard.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient));
                        ambulanceCard.Fetch(false);

                        CLINIC_EXAMINATION_ENTRY clinicExaminationEntry = (CLINIC_EXAMINATION_ENTRY)entryBase;
                        CLINIC_EXAMINATION_ITEM clinicExaminationItem = (CLINIC_EXAMINATION_ITEM)clinicExaminationEntry.Apartment.GetInstance("AKUZ.CLINIC_EXAMINATION_ITEM", true);
                        clinicExaminationItem.Patient = ambulanceCard.Patient.GetTheSame(clinicExaminationItem.Apartment);
                        // The branch is taken from the ticket's resource division, the BRANCH path
                        // fetched at the start.
                        clinicExaminationItem.Branch = entryBase.Ticket.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.GetTheSame(clinicExaminationItem.Apartment);
                        clinicExaminationItem.Status.Value = 1;
                        clinicExaminationItem.DatePlannedDisp.Value = entryBase.EntryDate.Value;
                        clinicExaminationItem.CreatePlace.Value = 2;
                        clinicExaminationItem.ClinicalExaminationBase = null;
                        // This cast holds because any RegType 2 entry made the first loop create
                        // an EXAMINATION_BASE as the event.
                        EXAMINATION_BASE examinationBase = (EXAMINATION_BASE)ambulanceEvent;
                        clinicExaminationItem.ExaminationBase = examinationBase;
                        if (examinationBase.ExaminationType != null)
                        {
                            clinicExaminationItem.ExaminationType.Value = examinationBase.ExaminationType.ExaminationType.Value;
                        }

                        clinicExaminationEntry.ClinicExaminationItem = clinicExaminationItem;
                    }

                    // Refreshes only the display name after the fields above are set.
                    entryBase.FetchAttributes = new PathsCollection(BaseObject.SSDisplayName);//refresh display name
                    entryBase.Fetch();

                    // если есть, добавляем в список новую запись
                    if (entryAmbulance != null)
                    {
                        // Only ambulance entries go into the list used for Obmerex.
                        entryAmbulanceList.Add(entryAmbulance);
                    }

                    // История записи
                    ENTRY_HISTORY entryHistory =
                        (ENTRY_HISTORY)ambulanceEvent.Apartment.GetInstance("AKUZ.ENTRY_HISTORY", true);
                    // Queues a history row for the remote entry; the inserts run as child
                    // processes of this process.
                    FillEntryHistory(remoteEntry, ticket, entryHistory, false, 0, 2);
                    process.Add(KernelInsertProcess.Create(entryHistory));

                    entryHistory =
                        (ENTRY_HISTORY)ambulanceEvent.Apartment.GetInstance("AKUZ.ENTRY_HISTORY", true);
                    // Queues a second history row for the new local entry, passing the ambulance
                    // card id as well.
                    FillEntryHistory(entryBase, ticket, entryHistory, false, 0, 1, (object)ambulanceCard.AmbulanceCardID.Value);
                    process.Add(KernelInsertProcess.Create(entryHistory));

                    // The log procedures run only for primary tickets, each linking the remote
                    // entry id to the new entry id with Action 2.
                    if (ticket is PRIMARY_TICKET)
                    {
                        Hashtable parameterHashtable = new Hashtable();
                        parameterHashtable.Add("Action", 2);
                        parameterHashtable.Add("EntryID", remoteEntry.EntryBaseID.Value);
                        parameterHashtable.Add("OwnerID", entryBase.EntryBaseID.Value);
                        process.Add(ExecStoredProcedureProcess.Create("sp_ProcessEntryLog", parameterHashtable));
                        parameterHashtable = new Hashtable();
                        parameterHashtable.Add("Action", 2);
                        parameterHashtable.Add("EntryID", remoteEntry.EntryBaseID.Value);
                        parameterHashtable.Add("DirectorRemoteUser", entryBase.EntryBaseID.Value);
                        process.Add(ExecStoredProcedureProcess.Create("sp_ProcessEntryLog2", parameterHashtable));
                    }
                }

                // Obmerex slots are sent only when the feature is on, preference bit 4096 (bit 12)
                // is set, and the branch is accessible.
                if (LocalConfiguration.EnableObmerex && (LocalConfiguration.LpuSettings.Preferences.Value & 4096) != 0  && LocalConfiguration.Branch.Accessibility)
                {
                    foreach (ENTRY_AMBULANCE entryAmbulance in entryAmbulanceList)
                    {
                        // Only entries whose ticket has type 1 and category 1 get a slot.
                        if (entryAmbulance.Ticket.TicketType == 1 && entryAmbulance.Ticket.Category.Value == 1)
                        {
                            PutObmerexSlot(entryAmbulance, LocalConfiguration.LpuSettings);
                        }
                    }
                }

                // Type 1 returns the event and direction to the caller unsaved; other types save
                // the event here and merge the save output.
                if (remoteDirection.DirectionType.Value == 1)
                {
                    processOutput["AKUZ.AMBULANCE_EVENT"] = ambulanceEvent;
                    processOutput["AKUZ.DIRECTION_BASE"] = directionBase;
                }
                else
                {
                    ProcessOutput processOutput2 = SaveProcess.Create(ambulanceEvent).Run();
                    processOutput.Merge(processOutput2);
                }
            }
            finally
            {
                // remove lock
                Set(resourceIdArr);
            }
        }
        #endregion
    }
}
