/*
 * Handles remote-user requests over directions and ambulance-card entries, working through
 * criteria queries on the AKUZ entities and returning results as DataObject trees. Deleting a
 * direction checks the request fields and the MO code first. It then confirms by query that the
 * direction belongs to the calling remote user and that MO, and hands it to
 * RegistrationEntryProcess.DeleteEntryProcess. Listing directions filters by user, MO code and
 * either one direction id or a month and year, optionally narrowed to a branch, then maps each
 * direction and its remote entries into an AKUZ.LOCAL_DIRECTIONS tree. The direction handlers turn
 * any exception into an error DataObject, while the person-entries handler throws
 * ArgumentException on missing input and lets query exceptions propagate.
 */
using AKUZ.Common.Sod;
using AKUZ.Entities;
using PELVETEC.Processes;
using AKUZ.Server.Cache;
using AKUZ.Server.Services;
using AKUZ.Server.Sod;
using AKUZ.Server.Tools;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Server;
using PriteTra.SodProcessing;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Crypto;
using VCLib.Entities;
using VCLib.SDProcessing;
using VCLib.Tools;

namespace AKUZ.Server
{
    partial class RemoteLPUProcessHandler : BaseHandler
    {
        #region DeleteRemoteDirection
        /// <summary>
        /// Deletes one direction of the given remote user. The direction must match the id in
        /// LocalRemoteDirectionID, the MO code in lpu_code and the remote user all at once. On
        /// success it returns a new, unfilled AKUZ.LOCAL_REMOTE_DIRECTION instance. Every
        /// validation failure and every caught exception returns an error DataObject instead.
        /// </summary>
        private static DataObject DeleteRemoteDirection(DataObject processObject, REMOTE_USER remoteUser)
        {
            try
            {
                if (!processObject.Contains("LocalRemoteDirectionID"))
                {
                    return MsgService.GetErrorDataObject("Не указан идентификатор направления.");
                }

                string lpuCode = processObject.GetString("lpu_code", true);
                if (lpuCode.Length == 0)
                {
                    return MsgService.GetErrorDataObject("Не указан Код МО.");
                }
                // An MO code that the settings holder does not contain is rejected before any
                // query runs.
                if (!_lpuSettingsHolder.Get<AKUZ.Entities.LpuSettingsHolder>().Contains(lpuCode))
                {
                    return MsgService.GetErrorDataObject(string.Format("Не найдена МО с кодом {0}.", lpuCode));
                }

                Guid directionId = processObject.GetGuid("LocalRemoteDirectionID");
                // All three criteria must hold together, so a caller cannot reach a direction of
                // another remote user or another MO even with a valid id.
                Criteria lCriteria = new Criteria();
                lCriteria.Add(new Criterion(new Path(REMOTE_DIRECTION.sipRemoteUser), new BaseObjectOperand(remoteUser)));
                lCriteria.Add(new Criterion(new Path(DIRECTION_BASE.sipLpu, LPU_MAIN.siaCode), new ConstOperand(lpuCode)));
                lCriteria.Add(new Criterion(new Path(DIRECTION_BASE.siaDirectionID), new ConstOperand(directionId)));
                Query lQuery = new Query("AKUZ.REMOTE_DIRECTION", lCriteria);
                QueryResult lRes = lQuery.Run();
                // GetInstance on the next line is given only the entity name and id, so this query
                // is the only place where ownership by the user and MO is checked.
                if (lRes.Count == 0)
                {
                    return MsgService.GetErrorDataObject("Направление не найдено.");
                }

                REMOTE_DIRECTION rd = (REMOTE_DIRECTION)REMOTE_DIRECTION.GetInstance("AKUZ.REMOTE_DIRECTION", directionId);
                // An absent DeleteReason becomes null. An absent ParamEntryPlace defaults to 1,
                // and both values are passed through to the delete process unchanged.
                string reason = (processObject.Contains("DeleteReason") ? processObject.GetString("DeleteReason") : null);
                int entryPlace = (processObject.Contains("ParamEntryPlace") ? processObject.GetInt("ParamEntryPlace") : 1);

                RegistrationEntryProcess.DeleteEntryProcess(rd, entryPlace, reason).Run();

                return DataObject.GetNewInstance("AKUZ.LOCAL_REMOTE_DIRECTION");
            }

            catch (Exception ex)
            {
                TraceWrapper.WriteLine(ex.ToString(), "RemoteLpu", LogLevel.Error);
                return MsgService.GetErrorDataObject("Удаление направления невозможно. " + ex.Message, ex.ToString());
            }
        } 
        #endregion

        #region GetRemoteDirections
        /// <summary>
        /// Lists the remote user's directions for one MO as an AKUZ.LOCAL_DIRECTIONS object holding
        /// a LocalRemoteDirections list, each item with its LocalRemoteEntrys list. The filter is
        /// either a single direction id or a month and year of the direction date, optionally
        /// narrowed by branch. The results are sorted by direction Number before mapping.
        /// </summary>
        private static DataObject GetRemoteDirections(DataObject processObject, REMOTE_USER ru)
        {
            try
            {
                REMOTE_USER remoteUser = ru;
                string lpuCode = processObject.GetString("lpu_code", true);
                if (lpuCode.Length == 0)
                {
                    return MsgService.GetErrorDataObject("Не указан Код МО.");
                }
                if (!_lpuSettingsHolder.Get<LpuSettingsHolder>().Contains(lpuCode))
                {
                    return MsgService.GetErrorDataObject(string.Format("Не найдена МО с кодом {0}.", lpuCode));
                }
                Criteria lCriteria = new Criteria();
                lCriteria.Add(new Criterion(new Path(REMOTE_DIRECTION.sipRemoteUser), new BaseObjectOperand(remoteUser)));
                lCriteria.Add(new Criterion(new Path(DIRECTION_BASE.sipLpu, LPU_MAIN.siaCode), new ConstOperand(lpuCode)));
                // A given direction id takes the place of the date filter, so Month and Year are
                // read only when LocalRemoteDirectionID is absent.
                if (processObject.Contains("LocalRemoteDirectionID"))
                {
                    Guid remoteDirectionId = processObject.GetGuid("LocalRemoteDirectionID");
                    lCriteria.Add(new Criterion(new Path(DIRECTION_BASE.siaDirectionID), new ConstOperand(remoteDirectionId)));
                }
                else
                {
                    // Month and Year compare against separate date parts of the direction date.
                    // For example, Month 3 with Year Y keeps only directions dated in March of
                    // year Y.
                    int dirMonth = processObject.GetInt("Month");
                    lCriteria.Add(new Criterion(new DatePart(DatePartEnum.Month, DIRECTION_BASE.siaDirectionDate), new ConstOperand(dirMonth)));

                    int dirYear = processObject.GetInt("Year");
                    lCriteria.Add(new Criterion(new DatePart(DatePartEnum.Year, DIRECTION_BASE.siaDirectionDate), new ConstOperand(dirYear)));
                }
                // A branch_code that is present but null or empty adds no filter. Otherwise a
                // direction qualifies if at least one of its REMOTE_ENTRY children has a resource
                // whose division's branch carries that branch code.
                if (processObject.Contains("branch_code"))
                {
                    string branchCode = processObject.GetString("branch_code");
                    if (!string.IsNullOrEmpty(branchCode))
                    {
                        lCriteria.Add(
                            new CriterionChildExists
                            {
                                EntityName = "AKUZ.REMOTE_ENTRY",
                                Path = new Path(AKUZ.Entities.REMOTE_DIRECTION.sicRemoteEntrys),
                                Condition = new Criterion(new Path(
                                    ENTRY_BASE.sipResource,
                                    RESOURCE.sipDivision,
                                    DIVISION.sipBranch,
                                    BRANCH.siaBranchCode
                                ), new ConstOperand(branchCode)
                                )
                            }
                        );
                    }
                }

                Query lQuery = new Query("AKUZ.REMOTE_DIRECTION", lCriteria);
                // ReadUncommitted lets the listing read rows that other transactions have not
                // committed yet, rather than waiting on their locks.
                lQuery.IsolationLevel = IsolationLevel.ReadUncommitted;
                // These return attributes name the direction, entry, ticket, resource, division
                // and branch fields that the query loads. The mapping loop below reads these
                // fields.
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.siaBirthday));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.siaFIO));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.siaNumber));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.siaDocument));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.siaSnils));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.siaPatient));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.siaPolicy));
                lQuery.ReturnAttributes.Add(new Path(DIRECTION_BASE.siaDirectionDate));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.sichEmployment));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.siaPhoneNumber));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.sichPolicyForm));
                lQuery.ReturnAttributes.Add(new Path(DIRECTION_BASE.siaMkb));
                lQuery.ReturnAttributes.Add(new Path(DIRECTION_BASE.siaDiagnosis));
                lQuery.ReturnAttributes.Add(new Path(DIRECTION_BASE.sipDirector));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.sipSex, BaseObject.SSDisplayName));

                // StepAs narrows the entry resource to AKUZ.POST or AKUZ.ROOM, so the worker name
                // and the room name are requested for whichever kind the resource turns out to be.
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.siaFullName));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.siaAdress));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.siaTicketTime));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaCode));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaSurgery));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaAddressString));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, REMOTE_ENTRY.siaServiceCode));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, REMOTE_ENTRY.siaSpecServiceName));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.siaEntryDate));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.sichEntryPlace));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, REMOTE_ENTRY.sichRegType));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, REMOTE_ENTRY.silWaitingList, WAITING_LIST.sipEntryAmbulance));
                lQuery.ReturnAttributes.Add(new Path(REMOTE_DIRECTION.sipPatientAddress, PATIENT_ADDRESS.siaAddress));

                QueryResult lRes = lQuery.Run();

                LexemList lSortCriterion = new LexemList();
                lSortCriterion.Add(REMOTE_DIRECTION.siaNumber);
                // Only one sort key is given, Number, with one matching flag in the bool list.
                lRes.Sort(lSortCriterion, new List<bool> { true });

                DataObject localDirectionsDo = DataObject.GetNewInstance("AKUZ.LOCAL_DIRECTIONS");
                localDirectionsDo.SetGuid("LocalDirectionsID", new Guid());

                DataObjectList localRemoteDirections = localDirectionsDo.SetList("LocalRemoteDirections");
                // Each direction becomes one LOCAL_REMOTE_DIRECTION item carrying patient, policy
                // and diagnosis fields, followed by one LOCAL_REMOTE_ENTRY item per remote entry.
                foreach (REMOTE_DIRECTION remoteDir in lRes)
                {
                    DataObject localRemoteDir = localRemoteDirections.Add("AKUZ.LOCAL_REMOTE_DIRECTION");
                    localRemoteDir.SetGuid("LocalRemoteDirectionID", remoteDir.DirectionID.Value);
                    localRemoteDir.SetInt("Number", remoteDir.Number.Value);
                    localRemoteDir.SetDateTime("Date", remoteDir.DirectionDate.Value);

                    // The Director value is resolved through the enum holder. When the resolved
                    // enum has a null Code, an empty string is written instead of its Name.
                    ENUMS directorEnum = _enumHolder.Get<EnumHolder>().GetSuchEnumObject(remoteDir.Director);
                    localRemoteDir.SetString("Director", directorEnum.Code.IsNull ? string.Empty : directorEnum.Name.Value);
                    localRemoteDir.SetString("FIO", remoteDir.GetAttributeAsString(REMOTE_DIRECTION.siaFIO));
                    localRemoteDir.SetString("Policy", remoteDir.GetAttributeAsString(REMOTE_DIRECTION.siaPolicy));
                    localRemoteDir.SetString("Document", remoteDir.GetAttributeAsString(REMOTE_DIRECTION.siaDocument));
                    localRemoteDir.SetString("Snils", remoteDir.GetAttributeAsString(REMOTE_DIRECTION.siaSnils));
                    localRemoteDir.SetString("Patient", remoteDir.GetAttributeAsString(REMOTE_DIRECTION.siaPatient));
                    localRemoteDir.SetDateTime("Birthday", remoteDir.Birthday.Value);
                    localRemoteDir.SetString("Employment", (remoteDir.Employment.IsNull ? string.Empty : remoteDir.Employment.ToString()));
                    localRemoteDir.SetString("PhoneNumber", remoteDir.GetAttributeAsString(REMOTE_DIRECTION.siaPhoneNumber));
                    localRemoteDir.SetString("PolicyForm", remoteDir.PolicyForm.ToString());
                    localRemoteDir.SetString("Sex", (remoteDir.Sex == null ? string.Empty : remoteDir.Sex.Name.Value));

                    localRemoteDir.SetString("AddressStr",
                        remoteDir.GetAttributeAsString(new Path(REMOTE_DIRECTION.sipPatientAddress, PATIENT_ADDRESS.siaAddress)));
                    // EntryPlace comes from the first remote entry only, and a direction with no
                    // entries gets 0.
                    localRemoteDir.SetInt("EntryPlace", remoteDir.RemoteEntrys.Count > 0 ? ((REMOTE_ENTRY)remoteDir.RemoteEntrys[0]).EntryPlace.Value : 0);

                    localRemoteDir.SetString("Mkb", remoteDir.GetAttributeAsString(DIRECTION_BASE.siaMkb));
                    localRemoteDir.SetString("Diagnosis", remoteDir.GetAttributeAsString(DIRECTION_BASE.siaDiagnosis));

                    DataObjectList localEntries = localRemoteDir.SetList("LocalRemoteEntrys");
                    foreach (REMOTE_ENTRY enter in remoteDir.RemoteEntrys)
                    {
                        DataObject localEntry = localEntries.Add("AKUZ.LOCAL_REMOTE_ENTRY");
                        localEntry.SetGuid("LocalRemoteEntryID", enter.EntryBaseID.Value);
                        // WaitingListInfo has three outcomes. It is empty when the entry has no
                        // waiting list, one fixed text when the waiting list has no
                        // EntryAmbulance, and another when it does.
                        localEntry.SetString("WaitingListInfo", enter.WaitingList == null ? string.Empty : enter.WaitingList.EntryAmbulance == null ? "Да / Нет записи" : "Да / Записан");
                        // A POST resource contributes its worker's FIO. Any other resource is cast
                        // to ROOM and contributes its Name.
                        localEntry.SetString("DoctorFIO",
                            enter.Resource is POST ? ((POST)enter.Resource).Worker.FIO.Value : ((ROOM)enter.Resource).Name.Value);
                        localEntry.SetString("Division",
                            enter.Resource.Division.FullName.Value);
                        // A non-empty SpecServiceName wins, and otherwise the speciality name of
                        // the entry's resource is used.
                        localEntry.SetString("Speciality", enter.SpecServiceName.IsEmpty ?
                            enter.GetAttributeAsString(new Path(REMOTE_ENTRY.sipResource, RESOURCE.sipSpeciality, AKUZ.Entities.SPECIALITY.siaName))
                            : enter.GetAttributeAsString(REMOTE_ENTRY.siaSpecServiceName));
                        localEntry.SetString("ServiceCode", enter.GetAttributeAsString(REMOTE_ENTRY.siaServiceCode));
                        localEntry.SetString("SpecServiceName", enter.GetAttributeAsString(REMOTE_ENTRY.siaSpecServiceName));
                        localEntry.SetInt("RegType", enter.RegType.IsNull ? 0 : enter.RegType.Value);

                        // Date and time come from the first available source: the ticket, then the
                        // entry date, then the direction date. Only the ticket branch fills Place
                        // and Surgery, and the other two write "--:--" and empty strings.
                        if (enter.Ticket != null)
                        {
                            // HH:mm gives a 24-hour, zero-padded time, so a ticket at 9:05 in the
                            // evening becomes "21:05".
                            localEntry.SetString("Time", string.Format("{0:HH:mm}", enter.Ticket.TicketTime.Value));
                            localEntry.SetDateTime("Date", enter.Ticket.WorkScheduleItem.WorkDate.Value);
                            localEntry.SetString("Place", enter.Ticket.WorkScheduleItem.Place == null ? string.Empty : enter.Ticket.WorkScheduleItem.Place.Code.Value);
                            localEntry.SetString("Surgery", enter.Ticket.WorkScheduleItem.GetAttributeAsString(WORK_SCHEDULE_ITEM.siaSurgery));
                        }
                        else if (!enter.EntryDate.IsNull)
                        {
                            localEntry.SetString("Time", "--:--");
                            localEntry.SetDateTime("Date", enter.EntryDate.Value);
                            localEntry.SetString("Place", string.Empty);
                            localEntry.SetString("Surgery", string.Empty);
                        }
                        else
                        {
                            localEntry.SetString("Time", "--:--");
                            localEntry.SetDateTime("Date", remoteDir.DirectionDate.Value);
                            localEntry.SetString("Place", string.Empty);
                            localEntry.SetString("Surgery", string.Empty);
                        }

                        // When the division has no address of its own, the address string of the
                        // division's branch is used instead.
                        string aDivAddress = enter.GetAttributeAsString(new Path(REMOTE_ENTRY.sipResource, RESOURCE.sipDivision, DIVISION.siaAdress));
                        if (string.IsNullOrEmpty(aDivAddress))
                        {
                            aDivAddress = enter.GetAttributeAsString(new Path(REMOTE_ENTRY.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaAddressString));
                        }
                        localEntry.SetString("Address", aDivAddress);
                    }

                }

                return localDirectionsDo;
            }
            catch (Exception ex)
            {
                TraceWrapper.WriteLine(ex.ToString(), "RemoteLpu", LogLevel.Error);
                return MsgService.GetErrorDataObject(ex.Message, ex.ToString());
            }
        } 
        #endregion

        #region getPersonEntries
        /// <summary>
        /// Appends one "entry" object to entries for each ENTRY_TO_DOCTOR_INSPECTION linked to an
        /// ambulance event of the card acID whose CloseDate is null, meaning entries of open events
        /// only. Null text fields become empty strings.
        /// </summary>
        private static bool getPersonEntriesFunc(Guid acID, DataObjectList entries)
        {
            Criteria entryCondition = new Criteria();
            entryCondition.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard), new BaseObjectOperand("AKUZ.AMBULANCE_CARD", acID)));
            entryCondition.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.siaCloseDate), new ConstOperand(null)));
            Query entryQuery = new Query("AKUZ.ENTRY_TO_DOCTOR_INSPECTION", entryCondition);
            entryQuery.IsolationLevel = IsolationLevel.ReadUncommitted;
            entryQuery.ReturnAttributes.Add(ENTRY_BASE.siaEntryDate);
            entryQuery.ReturnAttributes.Add(ENTRY_AMBULANCE.siaPlace);
            entryQuery.ReturnAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaTicketTime));
            entryQuery.ReturnAttributes.Add(ENTRY_AMBULANCE.siaNumber);
            entryQuery.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO));
            entryQuery.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName));
            entryQuery.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName));
            entryQuery.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.siaWorkTime));
            entryQuery.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.siaTimeOrTurn));
            QueryResult entryQueryRes = entryQuery.Run();
            if (entryQueryRes.Count > 0)
            {
                foreach (ENTRY_TO_DOCTOR_INSPECTION entryDi in entryQueryRes)
                {
                    DataObject entry = entries.Add("entry");
                    entry.SetGuid("entry_id", entryDi.EntryBaseID.Value);
                    entry.SetString("time_or_turn", entryDi.TimeOrTurn.IsNull ? string.Empty : entryDi.TimeOrTurn.Value);
                    entry.SetString("work_time", entryDi.WorkTime.IsNull ? string.Empty : entryDi.WorkTime.Value);
                    entry.SetDateTime("entry_date", entryDi.EntryDate.Value);
                    entry.SetInt("number", entryDi.Number.Value);
                    entry.SetString("place", entryDi.Place.IsNull ? string.Empty : entryDi.Place.Value);
                    // worker_fio is filled for a POST or a ROOM resource only, and other resource
                    // kinds leave the key unset.
                    if (entryDi.Resource is POST)
                    {
                        WORKER worker = ((POST)entryDi.Resource).Worker;
                        entry.SetString("worker_fio", worker.FIO.IsEmpty ? string.Empty : worker.FIO.Value);
                    }
                    else if (entryDi.Resource is ROOM)
                    {
                        entry.SetString("worker_fio", ((ROOM)entryDi.Resource).Name.Value);
                    }
                    // speciality_name is set only when the resource has a speciality, so the key
                    // may be missing from an entry.
                    if (entryDi.Resource.Speciality != null)
                    {
                        entry.SetString("speciality_name", entryDi.Resource.Speciality.Name.IsNull ? string.Empty : entryDi.Resource.Speciality.Name.Value);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Builds a person_entries response with one ambulance_card per input card, in input order,
        /// each holding its ac_id and its open entries. A missing or empty ambulance_cards list
        /// throws ArgumentException, and so does any card without ac_id. That exception abandons
        /// the whole request, including cards already processed.
        /// </summary>
        private static DataObject getPersonEntries(DataObject processObject)
        {
            if (processObject.IsNullOrEmpty("ambulance_cards"))
            {
                throw new ArgumentException("Не указан параметр ambulance_cards.");
            }
            DataObject.Serialize(processObject, DataObject.XmlVersion.V1);
            DataObjectList ambulanceCards = processObject.GetList("ambulance_cards");
            DataObject responseDo = DataObject.GetNewInstance("person_entries");
            DataObjectList ambulanceCardsDol = responseDo.SetList("ambulance_cards");
            // Duplicate ac_id values are not merged, so each copy gets its own ambulance_card and
            // its own query.
            foreach (DataObject ambulanceCard in ambulanceCards)
            {
                if (ambulanceCard.IsNullOrEmpty("ac_id"))
                {
                    throw new ArgumentException("Не указан параметр ac_id.");
                }
                Guid aAcId = ambulanceCard.GetGuid("ac_id");
                DataObject ambulanceCardDo = ambulanceCardsDol.Add("ambulance_card");
                ambulanceCardDo.SetGuid("ac_id", aAcId);
                DataObjectList entries = ambulanceCardDo.SetList("entries");
                getPersonEntriesFunc(aAcId, entries);
            }
            return responseDo;
        }
        #endregion

    }
}
