/*
 * Deletes an appointment entry, and optionally one related entry, by building a single chain of
 * delete processes and running it between WaitOne and Set calls keyed by the entry's resource ID.
 * It first rereads the entry and reports failure through ProcessParam1 if the entry no longer
 * exists. For each entry found, it inserts an ENTRY_HISTORY row, calls the entry log procedures,
 * and frees or deletes the ticket. Depending on the entry type, it may also reset a dispensary
 * item and push a booking status, clear an Obmerex slot, unlink a waiting list, or remove an
 * ambulance record or an ambulance event left empty. Every entry's processes are attached to the
 * first entry's delete process, which runs once at the end together with any SubProcess the caller
 * supplied.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Threading;
using VCLib.Common;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Processes.LowLevel;
using PriteTra.Processes;
using AKUZ.Entities;
using AKUZ.Common;
using EHR.Entities;
using ws.telritec.fer3.dispensary;
using ErWebServiceManager = AKUZ.Server.ErWebServiceManager;
using AO = AKUZ.Entities.ApiTatar.Organization;
using AB = AKUZ.Entities.ApiTatar.Branch;
using F = AKUZ.Entities.FactType;
using AA = AKUZ.Entities.ApiTatar.Appointment;
using A = AKUZ.Entities.ApiTatar.Address;
using LPU = AKUZ.Entities.LPU_MAIN;
using PA = AKUZ.Entities.PATIENT_ADDRESS;
using LA = AKUZ.Entities.LPU_ADDRESS;
using BA = AKUZ.Entities.BRANCH_ADDRESS;
using VCLib.Extensions.BaseObject;
using PriteTra.Processes.IntegratedProcess;

namespace AKUZ.Server
{
    partial class RegistrationEntryHolder : HolderBase
    {
        private void DeleteEntryProcess(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            // process.Object only supplies the key and data name; the real entry is reloaded from
            // storage below, so stale fields on the caller's copy are not used.
            ENTRY_BASE entry = (ENTRY_BASE)process.Object;
            // Fetching only the resource is enough here: the resource ID is needed for WaitOne
            // before the heavier query runs.
            QueryResult qr = new Query(entry.DataName, new Criterion(ENTRY_BASE.siaEntryBaseID, new ConstOperand(entry.PrimaryKey)))
            {
                ReturnAttributes = new PathsCollection(ENTRY_BASE.sipResource)
            }.Run();

            // An empty result means another call already removed the entry, so the method reports
            // false without calling WaitOne, and the finally block is not reached.
            if (qr.Count == 0)
            {
                processOutput["ProcessParam1"] = "Запись уже удалена.";
                processOutput[process] = false;
                return;
            }

            // These caller parameters may be absent; a null typeDeleteReason later maps to the
            // CANCELED booking status, and a null SubProcess simply appends nothing.
            String deleteReason = (String)process.GetParameterValue("DeleteReason");
            int? typeDeleteReason = (int?)process.GetParameterValue("TypeDeleteReason");
            VCLib.Common.Process extraProcess = process.GetParameterValue("SubProcess") as VCLib.Common.Process;

            entry = (ENTRY_BASE)qr[0];
            // The dispensary medical service is looked up only for clinic examination entries,
            // because only the booking update below reads it; a null value also disables that
            // update.
            MEDICAL_SERVICE disp = entry is CLINIC_EXAMINATION_ENTRY ? DispensaryServiceManager.GetDispMedicalService() : null;
            
            // Reading entry.Resource.ResourceID.Value happens before the try block, so an entry
            // with no resource throws before WaitOne and Set are ever called.
            int[] oids = { entry.Resource.ResourceID.Value };
            // Set(oids) in the finally block is the matching call, made on normal exit, on the
            // early return after the second query, and when an exception is thrown.
            WaitOne(oids, "DeleteEntryProcess", process.Guid);
            try
            {
                Query query;
                // When a related entry is passed, both IDs go into a single IN query on the base
                // data name, so both entries are deleted by the same chain.
                AKUZ.Entities.ENTRY_BASE relatedEntry = process.GetParameterValue("AKUZ.ENTRY_BASE") as AKUZ.Entities.ENTRY_BASE;
                if (relatedEntry != null)
                {
                    query = new Query("AKUZ.ENTRY_BASE", new Criterion(ENTRY_BASE.siaEntryBaseID, new ConstOperand(new Guid[] { entry.EntryBaseID.Value, relatedEntry.EntryBaseID.Value }), PriteTra.Expression.CriterionOperator.In));
                }
                else
                {
                    query = new Query(entry.DataName, new Criterion(ENTRY_BASE.siaEntryBaseID, new ConstOperand(entry.EntryBaseID.Value)));
                }
                // Return attributes cover every field read later: ticket fields for history and
                // ticket handling, entry place for the booking, and the branch and LPU code used
                // to look up LPU settings.
                PathsCollection pc = new PathsCollection();
                pc.Add(new Path(new ILexem[] { ENTRY_BASE.silTicket, TICKET.siaNumber }));
                pc.Add(new Path(new ILexem[] { ENTRY_BASE.silTicket, TICKET.siaTicketTime }));
                pc.Add(new Path(new ILexem[] { ENTRY_BASE.silTicket, TICKET.sichTicketType }));
                pc.Add(new Path(new ILexem[] { ENTRY_BASE.silTicket, TICKET.sichTicketInfo }));
                pc.Add(new Path(new ILexem[] { ENTRY_BASE.silTicket, TICKET.sichCategory }));
                pc.Add(new Path(new ILexem[] { ENTRY_BASE.silTicket, TICKET.siaFerSlotID }));
                pc.Add(ENTRY_BASE.siaEntryDate);
                pc.Add(BaseObject.SSDisplayName);
                pc.Add(BaseObject.SSObjectTypeID);
                pc.Add(new Path(new ILexem[] { ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaToken }));
                pc.Add(new Path(new ILexem[] { ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode }));
                pc.Add(ENTRY_BASE.sichEntryPlace);

                Path pathToRecord = null;
                // Only ambulance and clinic examination entries have a path to an ambulance card;
                // for any other type pathToRecord stays null and the history row gets no card key.
                if (entry is ENTRY_AMBULANCE)
                {
                    // The ambulance event, record and waiting list are loaded here so that the
                    // close-date, record and waiting-list checks below can use already fetched
                    // values.
                    pathToRecord = new Path(new ILexem[] { new StepAs("AKUZ.ENTRY_AMBULANCE"), ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard });
                    pc.Add(new Path(new ILexem[] { new StepAs("AKUZ.ENTRY_AMBULANCE"), ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.siaCloseDate }));
                    pc.Add(new Path(new ILexem[] { new StepAs("AKUZ.ENTRY_AMBULANCE"), ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard }));
                    pc.Add(new Path(new ILexem[] { new StepAs("AKUZ.ENTRY_AMBULANCE"), ENTRY_AMBULANCE.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sicExaminationOwnedDocss }));
                    pc.Add(new Path(new ILexem[] { new StepAs("AKUZ.ENTRY_AMBULANCE"), ENTRY_AMBULANCE.sipAmbulanceRecord }));
                    pc.Add(new Path(new ILexem[] { new StepAs("AKUZ.ENTRY_AMBULANCE"), ENTRY_AMBULANCE.silWaitingList }));
                }
                else if (entry is CLINIC_EXAMINATION_ENTRY)
                {
                    // Patient, worker, room and EHR code fields are loaded for the booking update
                    // sent to ErWebServiceManager for clinic examination entries.
                    pathToRecord = new Path(new ILexem[] { new StepAs("AKUZ.CLINIC_EXAMINATION_ENTRY"), CLINIC_EXAMINATION_ENTRY.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.silExaminationBase, EVENT_BASE.sipAmbulanceCard });
                    pc.Add(new Path(new ILexem[] { new StepAs("AKUZ.CLINIC_EXAMINATION_ENTRY"), CLINIC_EXAMINATION_ENTRY.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.silExaminationBase, EVENT_BASE.sipAmbulanceCard }));
                    pc.Add(new Path(new ILexem[] { new StepAs("AKUZ.CLINIC_EXAMINATION_ENTRY"), CLINIC_EXAMINATION_ENTRY.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaBirthday }));
                    pc.Add(new Path(new ILexem[] { new StepAs("AKUZ.CLINIC_EXAMINATION_ENTRY"), CLINIC_EXAMINATION_ENTRY.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sipSex }));
                    pc.Add(new Path(new ILexem[] { new StepAs("AKUZ.CLINIC_EXAMINATION_ENTRY"), CLINIC_EXAMINATION_ENTRY.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sichLocation }));
                    pc.Add(new Path(new ILexem[] { ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort }));
                    pc.Add(new Path(new ILexem[] { ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR }));
                    pc.Add(new Path(new ILexem[] { ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR }));
                    pc.Add(new Path(new ILexem[] { ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaLastName }));
                    pc.Add(new Path(new ILexem[] { ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFirstName }));
                    pc.Add(new Path(new ILexem[] { ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFatherName }));
                    pc.Add(new Path(new ILexem[] { ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaSnils }));
                    pc.Add(new Path(new ILexem[] { ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName }));
                    pc.Add(new Path(new ILexem[] { ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipEhrRus7pjsam6gjm, EHR_RUS_7PJSAM6GJM.siaIdEHR }));
                }
                query.ReturnAttributes = pc;
                QueryResult qrEntries = query.Run();
                // Results are ordered by object type ID, so which entry heads the chain, and
                // therefore receives the DeleteEntryProcess marker and the caller data, depends on
                // type rather than on query order.
                LexemList sorter = new LexemList();
                sorter.Add(BaseObject.SSObjectTypeID);
                qrEntries.Sort(sorter);

                // The entry may vanish between the first query and this one; the early return
                // still passes through finally, so Set is called.
                if (qrEntries.Count == 0)
                {
                    processOutput["ProcessParam1"] = "Запись уже удалена.";
                    processOutput[process] = false;
                    return;
                }

                // next holds the head of the chain: the first entry's delete process. Every later
                // delete process is added under it, and only next is run.
                VCLib.Common.Process next = null;
                foreach (ENTRY_BASE currEntry in qrEntries)
                {
                    VCLib.Common.Process del = DeleteProcess.Create(currEntry);
                    if (next == null)
                    {
                        next = del;
                        // The marker and the reason type are set on the head process only, not on
                        // the delete processes added under it.
                        next.SetParameterValue("DeleteEntryProcess", "DeleteEntryProcess");
                        next.SetParameterValue("TypeDeleteReason", typeDeleteReason);
                    }
                    else
                    {
                        next.Add(del);
                    }
                    ENTRY_HISTORY entryHistory = (ENTRY_HISTORY)currEntry.Apartment.GetInstance("AKUZ.ENTRY_HISTORY", true);
                    // DeletePlace defaults to 0 when the caller gave none; the value 6 later
                    // suppresses both the booking update and the Obmerex slot deletion.
                    int? deletePlace = process.GetParameterValue("DeletePlace") as int?;
                    if (!deletePlace.HasValue)
                    {
                        deletePlace = 0;
                    }
                    // The place is stored on the head process under each entry's ID string, so one
                    // head process carries a value for each entry in the chain.
                    next.SetDataValue(currEntry.EntryBaseID.Value.ToString(), deletePlace);

                    // The card key passed to FillEntryHistory is null when there is no path or
                    // when the entry has no card.
                    AMBULANCE_CARD ch = pathToRecord == null ? null : currEntry.GetAttribute(pathToRecord) as AMBULANCE_CARD;
                    // The history row is created in the entry's own apartment and inserted inside
                    // del, so it is written as part of that entry's deletion.
                    FillEntryHistory(currEntry, currEntry.Ticket, entryHistory, false, deletePlace.Value, 3, ch == null ? null : ch.PrimaryKey, process.GetParameterValue("OwnerID") as String, deleteReason, typeDeleteReason);
                    del.Add(KernelInsertProcess.Create(entryHistory));

                    // Inspection reentries and sick-call links skip both log procedures; every
                    // other type queues sp_ProcessEntryLog and sp_ProcessEntryLog2 with Action 3
                    // and the entry ID.
                    if (!(currEntry is ENTRY_TO_DOCTOR_INSPECTION_RE) && !(currEntry is SICK_CALL_ACCEPT_LINK))
                    {
                        Hashtable t = new Hashtable();
                        t.Add("Action", 3);
                        t.Add("EntryID", currEntry.EntryBaseID.Value);
                        del.Add(ExecStoredProcedureProcess.Create("sp_ProcessEntryLog", t));

                        // A new Hashtable is built for the second procedure, so the two procedure
                        // calls do not share one parameter table.
                        t = new Hashtable();
                        t.Add("Action", 3);
                        t.Add("EntryID", currEntry.EntryBaseID.Value);
                        del.Add(ExecStoredProcedureProcess.Create("sp_ProcessEntryLog2", t));
                    }

                    CLINIC_EXAMINATION_ENTRY clinicEntry = currEntry as CLINIC_EXAMINATION_ENTRY;
                    if (clinicEntry != null)
                    {
                        ErWebServiceManager erWebServiceManager = _erWebServiceManager.Get<ErWebServiceManager>();
                        // The examination item is reset to status 1 with its start time and email
                        // cleared, and its save is added to the incoming process rather than to
                        // del.
                        CLINIC_EXAMINATION_ITEM item = clinicEntry.ClinicExaminationItem.GetTheSame();
                        item.Status.Value = 1;
                        item.TimeStart.IsNull = true;
                        item.Email.IsNull = true;
                        process.Add(SaveProcess.Create(item));

                        // The booking update is sent only when the ErWebServiceManager CI is
                        // running, the delete place is not 6, and the dispensary service was
                        // found.
                        if (erWebServiceManager.CI.State == ExecutionState.Running && deletePlace != 6 && disp != null)
                        {
                            string postPersonName;
                            POST post = ((ENTRY_BASE)currEntry).Resource as POST;
                            // For a post, the display name is last, first and father name joined
                            // by spaces; any other resource is cast to ROOM and its name is used.
                            if (post != null)
                            {
                                postPersonName = post.GetAttributeAsString(new Path(new ILexem[] { POST.sipWorker, WORKER.siaLastName })) + " "
                                        + post.GetAttributeAsString(new Path(new ILexem[] { POST.sipWorker, WORKER.siaFirstName })) + " "
                                        + post.GetAttributeAsString(new Path(new ILexem[] { POST.sipWorker, WORKER.siaFatherName }));
                            }
                            else
                            {
                                postPersonName = ((ROOM)((ENTRY_BASE)currEntry).Resource).Name.Value;
                            }

                            // The status defaults to CANCELED: a reason type of 0 gives
                            // PATIENT_NOT_ARRIVED, 1 gives PATIENT_CANCELED, and any other value,
                            // or none, keeps CANCELED.
                            string status = "CANCELED";
                            if (typeDeleteReason.HasValue)
                            {
                                switch (typeDeleteReason.Value)
                                {
                                    case 0:
                                        status = "PATIENT_NOT_ARRIVED";
                                        break;
                                    case 1:
                                        status = "PATIENT_CANCELED";
                                        break;
                                }
                            }

                            PATIENT patient = clinicEntry.ClinicExaminationItem.Patient;
                            // The booking time is the ticket time when a ticket exists and the
                            // entry date otherwise; MO_Name joins the branch EHR name and the LPU
                            // short name with ", ".
                            ErWebServiceManager.USData book = new ErWebServiceManager.USData()
                            {
                                PatientID = patient.PatientID.Value.ToString(),
                                BookingType = "DISPENSARY",
                                BookID = currEntry.GetAttributeAsString(new Path(ENTRY_BASE.siaEntryBaseID)),
                                BookingDateTime = currEntry.Ticket != null ? currEntry.Ticket.TicketTime.Value : currEntry.EntryDate.Value,
                                Status = status,
                                MO_Name = currEntry.GetAttributeAsString(new Path(new ILexem[] { ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR })) + ", "
                                    + currEntry.GetAttributeAsString(new Path(new ILexem[] { ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort })),
                                MO_OID = currEntry.GetAttributeAsString(new Path(new ILexem[] { ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR })),
                                MO_Id = currEntry.GetAttributeAsString(new Path(new ILexem[] { ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID })),
                                ServiceSpec_Name = disp.Name.Value,
                                ServiceSpec_Code = disp.Code.Value,
                                ServiceSpec_Id = disp.MedicalServiceID.Value.ToString(),
                                Resource_Name = postPersonName,
                                Resource_Id = currEntry.GetAttributeAsString(new Path(new ILexem[] { ENTRY_BASE.sipResource, RESOURCE.siaResourceID })),
                                EntryPlace = currEntry.EntryPlace.Value,
                                Entity = currEntry.Description.Name,
                            };
                            POST post2 = ((ENTRY_BASE)currEntry).Resource as POST;
                            if (post2 != null)
                            {
                                // SNILS is sent with spaces and hyphens removed, for example
                                // "123-456-789 01" becomes "12345678901"; both fields stay unset
                                // for room resources.
                                book.EmployeePositionCode = post2.GetAttributeAsString(new Path(new ILexem[] { POST.sipEhrRus7pjsam6gjm, EHR_RUS_7PJSAM6GJM.siaIdEHR }));
                                book.EmployeeSnils = post2.GetAttributeAsString(new Path(new ILexem[] { POST.sipWorker, WORKER.siaSnils })).Replace(" ", string.Empty).Replace("-", string.Empty);
                            }
                            // Age is the Years part of the span from the birth date to
                            // LocalConfiguration.GetDateTime().
                            VCLib.SDProcessing.DateTimeSpan dateTimeSpan = VCLib.SDProcessing.U.GetDateTimeSpan(patient.Birthday.Value.Date, LocalConfiguration.GetDateTime());
                            book.Age = dateTimeSpan.Years;
                            book.Is_Villager = patient.AddressReal.Location.Value == 1;
                            // Sex is "M" only when it equals the Sex enum item 1 from the enum
                            // holder; any other value, including a different enum item, gives "F".
                            book.Sex = BaseObject.Equals(patient.Sex, ((PriteTra.Entities.BaseEnumHolder)_enumHolder.Get<EnumHolder>())["Sex", 1, null]) ? "M" : "F";

                            erWebServiceManager.UpdateBookingDetails(book);
                        }
                    }
                    
                    // AS keeps the detached ticket copy so that the Obmerex step can clear its
                    // FerSlotID before the save runs.
                    TICKET AS = null;
                    if (currEntry.Ticket != null)
                    {
                        // Tickets in categories 3 and 4 are deleted together with the entry;
                        // tickets in any other category survive, with EntryBase set to null and
                        // the copy saved.
                        if (currEntry.Ticket.Category.Value == 3 || currEntry.Ticket.Category.Value == 4)
                        {
                            VCLib.Common.Process gp = DeleteProcess.Create(currEntry.Ticket);
                            del.Add(gp);
                            del.SetDependencyOn("KERNEL_DELETE", (BaseObject)gp.Object);
                        }
                        else
                        {
                            AS = currEntry.Ticket.GetTheSame(new PathsCollection(TICKET.sichTicketInfo));
                            AS.EntryBase = null;
                            VCLib.Common.Process gp = SaveProcess.Create(AS);
                            del.Add(gp);
                            del.SetDependencyOn("KERNEL_UPDATE", (BaseObject)gp.Object);
                        }
                    }

                    if (LocalConfiguration.EnableObmerex)
                    {
                        // LPU settings are looked up by the LPU code fetched through the resource,
                        // division and branch path.
                        LPU_SETTINGS lpuSettings = ((BaseObjectHolder<String, LPU_SETTINGS>)_lpuSettingsHolder.Get<LpuSettingsHolder>()).GetValue(currEntry.Resource.Division.Branch.LpuMain.Code.Value, true);
                        // Bit 4096 of Preferences enables slot handling; for example, Preferences
                        // 4100 (4096 + 4) passes and Preferences 4 does not.
                        if (lpuSettings != null && (lpuSettings.Preferences.Value & 4096) != 0)
                        {
                            BRANCH currBranch = (BRANCH)lpuSettings.Apartment[currEntry.Resource.Division.Branch];
                            if (currBranch != null && currBranch.Accessibility && currEntry.Ticket != null && !currEntry.Ticket.FerSlotID.IsEmpty)
                            {
                                // With delete place 6, the remote slot is kept and only the
                                // retained ticket copy loses its FerSlotID; a deleted category 3
                                // or 4 ticket has no copy, so nothing is cleared.
                                if (deletePlace == 6)
                                {
                                    if (AS != null)
                                    {
                                        AS.FerSlotID.IsNull = true;
                                    }
                                }
                                else
                                {
                                    DeleteObmerexSlot(currEntry, lpuSettings);
                                }
                            }
                        }
                        
                    }

                    // The waiting list is unlinked from the entry and its event, and gets the head
                    // process's Status parameter or 0; its save carries the skip_waiting_list
                    // parameter.
                    ENTRY_AMBULANCE eamb = currEntry as ENTRY_AMBULANCE;
                    if (eamb != null && eamb.WaitingList != null)
                    {
                        WAITING_LIST wl = eamb.WaitingList;
                        wl.EntryAmbulance = null;
                        wl.AmbulanceEvent = null;
                        int? status = process.GetHeadProcess().GetParameterValue("Status") as int?;
                        if (status != null)
                        {
                            wl.Status.Value = (int)status;
                        }
                        else
                        {
                            wl.Status.Value = 0;
                        }
                        VCLib.Common.Process wlUpdateProcess = SaveProcess.Create(wl);
                        wlUpdateProcess.SetParameterValue("skip_waiting_list", "skip_waiting_list");
                        del.Add(wlUpdateProcess);
                        del.SetDependencyOn("KERNEL_UPDATE", (BaseObject)wlUpdateProcess.Object);
                    }

                    ENTRY_AMBULANCE e = currEntry as ENTRY_AMBULANCE;
                    // Event cleanup is considered only while the ambulance event is still open,
                    // meaning its CloseDate is null.
                    if (e != null && e.AmbulanceEvent != null && e.AmbulanceEvent.CloseDate.IsNull)
                    {
                        bool deleteAmbulanceRecord = false;
                        // NotDeleteAmbulanceRecord blocks record deletion outright; otherwise the
                        // record is deleted when the entry place is 1 or DeleteAmbulanceRecord was
                        // passed.
                        if (e.AmbulanceRecord != null && process.GetParameterValue("NotDeleteAmbulanceRecord") == null)
                        {
                            if (e.EntryPlace.Value == 1 || process.GetParameterValue("DeleteAmbulanceRecord") != null)
                            {
                                deleteAmbulanceRecord = true;
                                VCLib.Common.Process gp = DeleteProcess.Create(e.AmbulanceRecord);
                                gp.SetDependencyOn("KERNEL_DELETE", e);
                                del.Add(gp);
                            }
                        }
                        if (e is ENTRY_TO_DOCTOR_INSPECTION || e is ENTRY_TO_MEDSERVICE || e is SICK_CALL_ACCEPT_LINK)
                        {
                            // The event's records, inspections, services, recipes and emergency
                            // post are fetched now because the emptiness test below depends on
                            // their counts.
                            e.FetchAttributes = new PathsCollection();
                            e.FetchAttributes.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords }));
                            e.FetchAttributes.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords }));
                            e.FetchAttributes.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorInspections }));
                            e.FetchAttributes.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, AMBULANCE_EVENT.sicEventServices }));
                            e.FetchAttributes.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, AMBULANCE_EVENT.sicRecipes }));
                            e.FetchAttributes.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_CALL_EVENT"), EMERGENCY_CALL_EVENT.silEmergencyAmbulance, EMERGENCY_AMBULANCE.sipPost }));
                            e.Fetch();
                            AMBULANCE_EVENT ame = e.AmbulanceEvent;
                            
                            EXAMINATION_BASE ex = ame as EXAMINATION_BASE;
                            if (ex == null || ex.ExaminationOwnedDocss.Count == 0)
                            {
                                // The event counts as empty when it has no owned documents,
                                // inspections, services or recipes, and either no ambulance
                                // records or exactly one that is being deleted here; for example,
                                // one record with deleteAmbulanceRecord true still counts as
                                // empty.
                                if (ame.DoctorInspections.Count == 0 && (ame.AmbulanceRecords.Count == 0 || (deleteAmbulanceRecord && ame.AmbulanceRecords.Count == 1))
                                    && ame.EventServices.Count == 0 && ame.Recipes.Count == 0)
                                {
                                    EMERGENCY_CALL_EVENT ece = ame as EMERGENCY_CALL_EVENT;
                                    // An emergency call event with an ambulance that has a post
                                    // assigned is never deleted here.
                                    if (ece == null ||
                                        (ece.EmergencyAmbulance == null || ece.EmergencyAmbulance.Post == null))
                                    {
                                        if (process.GetParameterValue("NotDeleteEvent") == null)
                                        {
                                            // At most one ambulance entry is looked up that points
                                            // at the same event, using a criterion on the current
                                            // ID with the extra flag true; the event is deleted
                                            // only when nothing comes back.
                                            Criteria crs = new Criteria();
                                            crs.Add(new Criterion(ENTRY_BASE.siaEntryBaseID, new ConstOperand(currEntry.PrimaryKey), true));
                                            crs.Add(new Criterion(ENTRY_AMBULANCE.sipAmbulanceEvent, new BaseObjectOperand(ame)));
                                            Query q = new Query("AKUZ.ENTRY_AMBULANCE", crs)
                                            {
                                                Top = 1
                                            };
                                            if (q.Run().Count == 0)
                                            {
                                                VCLib.Common.Process delProcess = DeleteProcess.Create(ame.GetTheSame());
                                                delProcess.SetDependencyOn("KERNEL_DELETE", e);
                                                del.Add(delProcess);
                                                // DeleteEvent is set in the output as soon as the
                                                // event deletion is queued, before the chain has
                                                // run.
                                                processOutput["DeleteEvent"] = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (UseApiTatar.Enabled)
                    {
                        // The request is queued on the thread pool before the chain runs, so it is
                        // not ordered against the deletion and does not depend on its outcome.
                        ThreadPool.QueueUserWorkItem(SendRequestToTatar, currEntry);
                    }
                }
                // The caller's SubProcess is added under the head process, after all entries'
                // processes.
                if (extraProcess != null)
                {
                    next.Add(extraProcess);
                }
                // The whole chain runs once here; its output is merged into the caller's output
                // before this process is marked true.
                ProcessOutput po = next.Run();
                processOutput.Merge(po);
                processOutput[process] = true;
            }
            finally
            {
                // This runs on every path inside the try block, including the early return and any
                // exception from building or running the chain.
                Set(oids);
            }
        }
    }
}
