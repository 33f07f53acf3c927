/*
 * Builds the reply listing a patient's open ambulance events and their doctor-inspection entries,
 * and marks which entries match one requested target: a speciality, a post or a numbered state.
 * The method first resolves that target into a filter kind, a comparison Guid and a display name,
 * returning an error object if a required attribute or the looked-up record is missing. It then
 * loads the patient's events with every path the loop reads later, walks each event's entries in
 * date order, and emits every entry. Matching only fills each event's "re-record" list and picks
 * "current_event", the event holding the latest matching entry.
 */
namespace AKUZ.Server
{
    using AKUZ.Entities;
    using AKUZ.Server;
    using System;
    using System.Collections.Generic;
    using PriteTra.Common;
    using PriteTra.Expression;
    using VCLib.Entities;
    using VCLib.Expressions;
    using PriteTra.Entities;
    using VCLib.SDProcessing;
    using AKUZ.Server.Services;
    using PriteTra.Common.Fields;
    using VCLib.Common;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

    internal partial class CSRD16Holder : CachedDataHolder<string, Dictionary<string, object>>
    {
        /// <summary>
        /// Получение информации по посещениям по записи (участку, специальности)
        /// </summary>
        /// <param name="processObject">Контейнер с атрибутами запроса</param>
        /// <returns>Контейнер с информацией по посещениям</returns>
        private DataObject getPersonAmbulanceEvents(DataObject processObject)
        {
            // All three attributes are required whatever the filter kind, because the branch and
            // LPU codes are compared against every entry's resource further down.
            if (processObject.IsNullOrEmpty("patient_id") || processObject.IsNullOrEmpty("lpu_code") || processObject.IsNullOrEmpty("branch_code"))
            {
                return MsgService.GetErrorDataObject("Неопределен атрибут patient_id | lpu_code | branch_code", ResultCode.UNKNOWN_ERROR);
            }

            // These two codes are kept as plain strings and compared with ordinal equality, so a
            // matching entry needs exactly the same text in both fields.
            string lpuCodeFilter = processObject.GetString("lpu_code");
            string branchCodeFilter = processObject.GetString("branch_code");
            // Stays null only on the final else branch, which returns; later comparisons therefore
            // always see "speciality", "post" or "state".
            string filterType = null;
            // Holds the Guid that entries are compared against; for a post it is replaced by the
            // post's speciality id after the lookup.
            Guid filterGuid;
            string postspecName = string.Empty;
            // The checks run in this order, so when a request carries several filter attributes,
            // speciality wins over post_id, and post_id wins over state_id.
            if (processObject.Contains("speciality"))
            {
                filterGuid = processObject.GetGuid("speciality");
                filterType = "speciality";
                // Reads only the speciality name, both to prove the id exists and to build the
                // display name.
                QueryValueResult qvr = new QueryValue()
                {
                    EntityName = "AKUZ.SPECIALITY",
                    Value = SPECIALITY.siaName,
                    Condition = new Criterion(SPECIALITY.siaSpecialityID, new ConstOperand(filterGuid))
                }.Run();
                if (qvr.Count == 0)
                {
                    return MsgService.GetErrorDataObject("Не найдена запись по идентификатору speciality.", ResultCode.UNKNOWN_ERROR);
                }
                // The name is lowercased; a null name here would throw rather than return an error
                // object.
                postspecName = ((string)qvr[0, 0]).ToLowerInvariant();
            }
            else if (processObject.Contains("post_id"))
            {
                filterGuid = processObject.GetGuid("post_id");
                filterType = "post";
                // Reads four columns for the resource id: worker FIO through a POST cast,
                // speciality name, room name through a ROOM cast, and speciality id. The code
                // later uses them by index 0 to 3.
                QueryValueResult qvr = new QueryValue()
                {
                    EntityName = "AKUZ.RESOURCE",
                    Value = new LexemList()
                    {
                        new Path(
                            new StepAs("AKUZ.POST"),
                            POST.sipWorker,
                            WORKER.siaFIO),
                        new Path(
                            new StepAs("AKUZ.RESOURCE"),
                            RESOURCE.sipSpeciality,
                            SPECIALITY.siaName),
                        new Path(
                            new StepAs("AKUZ.ROOM"),
                            ROOM.siaName),
                        new Path(
                            new StepAs("AKUZ.RESOURCE"),
                            RESOURCE.sipSpeciality,
                            SPECIALITY.siaSpecialityID)
                    },
                    Condition = new Criterion(RESOURCE.siaResourceIdGuid, new ConstOperand(filterGuid))
                }.Run();
                if (qvr.Count == 0)
                {
                    return MsgService.GetErrorDataObject("Не найдена запись по идентификатору post.", ResultCode.UNKNOWN_ERROR);
                }
                // Index 2 is the room name. When the resource is not a room it is null and the
                // worker FIO is shown, giving "FIO (speciality)"; for a room, "room name
                // (speciality)".
                if (qvr[0, 2] == null)
                {
                    postspecName = string.Format("{0} ({1})", (string)qvr[0, 0], ((string)qvr[0, 1]).ToLowerInvariant());
                }
                else
                {
                    postspecName = string.Format("{0} ({1})", (string)qvr[0, 2], ((string)qvr[0, 1]).ToLowerInvariant());
                }                
                // From here on a post request filters by the post's speciality, so any entry to a
                // resource with that speciality in the requested branch and LPU counts as a match,
                // not just entries to this post.
                filterGuid = (Guid)qvr[0, 3];// spec

            }
            else if (processObject.Contains("state_id"))
            {
                filterGuid = processObject.GetGuid("state_id");
                filterType = "state";
                // Only the state number is fetched; it becomes part of the district-doctor display
                // name.
                QueryValueResult qvr = new QueryValue()
                {
                    EntityName = "AKUZ.STATE",
                    Value = STATE.siaStateNumber,
                    Condition = new Criterion(STATE.siaStateID, new ConstOperand(filterGuid))
                }.Run();
                if (qvr.Count == 0)
                {
                    return MsgService.GetErrorDataObject("Не найдена запись по идентификатору state.", ResultCode.UNKNOWN_ERROR);
                }
                // The number is unboxed as int, so the stored value must really be an int; a state
                // numbered 7 gives "Участковый врач (участок 7)".
                postspecName = string.Format("Участковый врач (участок {0})", (int)qvr[0, 0]);
            }
            else
            {
                // None of the three filter attributes was given, so nothing can be matched.
                return MsgService.GetErrorDataObject("Неопределен атрибут speciality | post_id | state_id", ResultCode.UNKNOWN_ERROR);
            }
            var patientId = processObject.GetGuid("patient_id");

            //получить список всех АК по идентификатору пациента
            var cri = new Criteria();
            // Selects events whose ambulance card belongs to the patient.
            cri.Add(new Criterion(
                new Path(
                    EVENT_BASE.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient),
                new ConstOperand(patientId)));
            // A null close date keeps only events that are still open.
            cri.Add(new Criterion(new Path(EVENT_BASE.siaCloseDate), new ConstOperand((ConstOperand)null)));
            var query = new PriteTra.Expression.Query("AKUZ.AMBULANCE_EVENT", cri);
            // Each return attribute asks the query to load that path along with the events. The
            // loop below reads these same values through entity properties.
            query.ReturnAttributes.Add(new Path(
                EVENT_BASE.sipEventPerpose,
                ENUMS.siaCode));
            query.ReturnAttributes.Add(EVENT_BASE.siaEventDate);

            // Branch and LPU of the entry resource's own division, used by the speciality/post
            // match and by the per-entry code fields.
            query.ReturnAttributes.Add(new Path(
                    AMBULANCE_EVENT.sicEntryToDoctorInspections,
                    ENTRY_BASE.sipResource,
                    RESOURCE.sipDivision,
                    DIVISION.sipBranch,
                    BRANCH.siaBranchCode));
            query.ReturnAttributes.Add(new Path(
                AMBULANCE_EVENT.sicEntryToDoctorInspections,
                ENTRY_BASE.sipResource,
                RESOURCE.sipDivision,
                DIVISION.sipBranch,
                BRANCH.sipLpuMain,
                LPU_MAIN.siaCode));
            // The StepAs casts the resource to POST, so worker FIO and SNILS are only available
            // for post resources.
            query.ReturnAttributes.Add(new Path(
                AMBULANCE_EVENT.sicEntryToDoctorInspections,
                ENTRY_BASE.sipResource,
                new StepAs("AKUZ.POST"),
                POST.sipWorker,
                WORKER.siaFIO));
            query.ReturnAttributes.Add(new Path(
                AMBULANCE_EVENT.sicEntryToDoctorInspections,
                ENTRY_BASE.sipResource,
                new StepAs("AKUZ.POST"),
                POST.sipWorker,
                WORKER.siaSnils));
            // Room name is loaded for resources that are rooms; the loop shows it in place of a
            // worker FIO.
            query.ReturnAttributes.Add(new Path(
                AMBULANCE_EVENT.sicEntryToDoctorInspections,
                ENTRY_BASE.sipResource,
                new StepAs("AKUZ.ROOM"),
                ROOM.siaName));
            query.ReturnAttributes.Add(new Path(
                AMBULANCE_EVENT.sicEntryToDoctorInspections,
                ENTRY_BASE.sipResource,
                RESOURCE.sipSpeciality,
                SPECIALITY.siaName));
            query.ReturnAttributes.Add(new Path(
                AMBULANCE_EVENT.sicEntryToDoctorInspections,
                ENTRY_BASE.siaEntryDate));
            // The raw time-or-turn text, combined with the entry date below when it parses as a
            // time of day.
            query.ReturnAttributes.Add(new Path(
                AMBULANCE_EVENT.sicEntryToDoctorInspections,
                ENTRY_AMBULANCE.siaTimeOrTurn
                ));
            // Loads the linked inspection so that the loop can set "visited" when one exists.
            query.ReturnAttributes.Add(new Path(
                AMBULANCE_EVENT.sicEntryToDoctorInspections,
                ENTRY_TO_DOCTOR_INSPECTION.sipAmbulanceDoctorInspection
                ));
            // These three paths walk from a post to each state it serves. The loop uses them to
            // list state numbers and to match a state filter, both limited to the requested branch
            // and LPU.
            query.ReturnAttributes.Add(new Path(
                AMBULANCE_EVENT.sicEntryToDoctorInspections,
                ENTRY_BASE.sipResource,
                new StepAs("AKUZ.POST"),
                RESOURCE.sicStatePosts,
                STATE_POST.sipState,
                STATE.sipDivision,
                DIVISION.sipBranch,
                BRANCH.siaBranchCode));
            query.ReturnAttributes.Add(new Path(
                AMBULANCE_EVENT.sicEntryToDoctorInspections,
                ENTRY_BASE.sipResource,
                new StepAs("AKUZ.POST"),
                RESOURCE.sicStatePosts,
                STATE_POST.sipState,
                STATE.sipLpuMain,
                LPU_MAIN.siaCode));
            query.ReturnAttributes.Add(new Path(
                AMBULANCE_EVENT.sicEntryToDoctorInspections,
                ENTRY_BASE.sipResource,
                new StepAs("AKUZ.POST"),
                RESOURCE.sicStatePosts,
                STATE_POST.sipState,
                STATE.siaStateNumber));
            var result = query.Run();

            // Sorts the loaded events by event date; the single true flag gives the direction for
            // that one key.
            var list = new LexemList();
            list.Add(EVENT_BASE.siaEventDate);
            result.Sort(list, new List<bool> { true });

            // Root of the reply; each event becomes an "event" child of the "events" list.
            DataObject retDO = DataObject.GetNewInstance("ambulance_events");
            var eventsDOList = retDO.SetList("events");

            LocalConfiguration.GetDateTime();
            // Latest matching entry time seen so far; starting at MinValue lets the first match
            // always replace it.
            DateTime lastDateTime = DateTime.MinValue;
            // Stays Guid.Empty when no entry of any event matches the filter, and that empty value
            // is what the reply returns.
            Guid curEventId = Guid.Empty;
            foreach (AMBULANCE_EVENT ae in result)
            {
                var aeDO = eventsDOList.Add("event");
                aeDO.SetGuid("event_id", ae.EventID.Value);
                if (ae.EventPerpose != null)
                {
                    // The purpose code is turned into a display name through the
                    // "DirectionPerpose" enum in the enum holder; an event with no purpose gets no
                    // "event_perpose" field.
                    aeDO.SetString("event_perpose", _enumHolder.Get<EnumHolder>()["DirectionPerpose", ae.EventPerpose.Code.Value, null].Name.Value);
                }
                aeDO.SetDateTime("event_date", ae.EventDate.Value);
                var entriesDOList = aeDO.SetList("entries");

                // Entries are ordered by entry date before output, so the "entries" list and the
                // "re-record" ids follow that order.
                ae.EntryToDoctorInspections.Sort(
                    new LexemList(ENTRY_BASE.siaEntryDate),
                    new List<bool> { true });
                // Collects ids of this event's matching entries; it is reset for each event.
                List<string> ids = new List<string>();
                foreach (ENTRY_TO_DOCTOR_INSPECTION en in ae.EntryToDoctorInspections)
                {
                    var enDO = entriesDOList.Add("entry");
                    // Set at most once per entry, so an entry's id is added to ids only once even
                    // when both the state and speciality checks could match.
                    bool isRecord = false;
                    var entryDate = en.EntryDate.Value;
                    TimeSpan tmp;
                    // TimeOrTurn may hold a time of day or a queue number; only values
                    // TimeSpan.TryParse accepts, such as "09:30", move entryDate forward. A turn
                    // number like "5", which parses as five days, and an unparsable value both leave
                    // the bare entry date.
                    if (TimeSpan.TryParse(en.TimeOrTurn.IsNull ? string.Empty : en.TimeOrTurn.Value, out tmp) && tmp.Days == 0)
                    {
                        entryDate = entryDate.Add(tmp);
                    }

                    // State numbers served by the entry's resource, limited to the requested
                    // branch and LPU, shown to the client even when the filter is not "state".
                    var states = new List<string>();
                    #region get states
                    if (en.Resource.StatePosts.Count > 0)
                    {
                        // Sorting by state number makes the comma-joined "states" value come out
                        // in number order.
                        en.Resource.StatePosts.Sort(new LexemList(new Path(STATE_POST.sipState, STATE.siaStateNumber)));
                        foreach (STATE_POST statePost in en.Resource.StatePosts)
                        {
                            // A state counts only if both its branch code and its LPU code equal
                            // the request's codes.
                            if (statePost.State.Division.Branch.BranchCode.Value == branchCodeFilter && statePost.State.LpuMain.Code.Value == lpuCodeFilter)
                            {
                                states.Add(statePost.State.StateNumber.Value.ToString());
                                if (filterType == "state")
                                {
                                    if (!isRecord)
                                    {
                                        // The state filter matches when this post serves the
                                        // requested state itself; a match on any one state post
                                        // marks the entry.
                                        if (statePost.State.StateID.Value.CompareTo(filterGuid) == 0)
                                        {
                                            //нашли!
                                            ids.Add(en.EntryBaseID.Value.ToString());
                                            isRecord = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    // Skipped once the state branch has matched. For the state filter this block
                    // never runs, because the inner condition accepts only speciality or post.
                    if (!isRecord)
                    {
                        if (filterType == "speciality" || filterType == "post")
                        {
                            // The resource must have a speciality equal to filterGuid and sit in
                            // the requested branch and LPU; here they are read from the resource's
                            // own division, not from its states.
                            if (en.Resource.Speciality != null &&
                                        en.Resource.Speciality.SpecialityID.Value.CompareTo(filterGuid) == 0 &&
                                        en.Resource.Division.Branch.BranchCode.Value == branchCodeFilter &&
                                        en.Resource.Division.Branch.LpuMain.Code.Value == lpuCodeFilter)
                            {
                                //нашли!
                                ids.Add(en.EntryBaseID.Value.ToString());
                                isRecord = true;
                            }
                        }
                    }

                    // Uses entryDate with the parsed time included, so two entries on the same day
                    // are told apart by time. The strict comparison keeps the first one seen on an
                    // exact tie.
                    if (isRecord && entryDate > lastDateTime)
                    {
                        lastDateTime = entryDate;
                        curEventId = ae.EventID.Value;
                    }

                    // Every entry is written out whether it matched or not; matching only affects
                    // "re-record" and "current_event".
                    enDO.SetString("speciality_name", en.Resource.Speciality == null || en.Resource.Speciality.Name.IsNull ? string.Empty : en.Resource.Speciality.Name.Value);
                    enDO.SetString("states", string.Join(",", states.ToArray()));
                    // The codes come from the resource's own division path, not from its state
                    // posts.
                    enDO.SetString("lpu_code", en.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode)));
                    enDO.SetString("branch_code", en.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode)));
                    // Written from the stored entry date alone, without the time taken from
                    // TimeOrTurn.
                    enDO.SetDateTime("entry_date", en.EntryDate.Value);
                    enDO.SetGuid("entry_id", en.EntryBaseID.Value);
                    string fio_data = string.Empty;
                    string snils_data = string.Empty;
                    // Posts give the worker FIO and SNILS; rooms give their name as "worker_fio"
                    // with an empty SNILS; any other resource leaves both empty.
                    if (en.Resource is POST)
                    {
                        WORKER post_worker = ((POST)en.Resource).Worker;
                        fio_data = post_worker.FIO.IsEmpty ? string.Empty : post_worker.FIO.Value;
                        if (post_worker.Snils != null)
                        {
                            snils_data = post_worker.Snils.Value;
                        }
                    }
                    else if (en.Resource is ROOM)
                    {
                        fio_data = ((ROOM)en.Resource).Name.Value;
                    }
                    enDO.SetString("worker_fio", fio_data);
                    enDO.SetString("worker_snils", snils_data);
                    // "visited" is set only when an inspection is linked; otherwise the field is
                    // absent rather than zero.
                    if (en.AmbulanceDoctorInspection != null)
                    {
                        enDO.SetInt("visited", 1);
                    }
                }
                // Ids of this event's matching entries, joined with semicolons, or an empty string
                // when none matched.
                aeDO.SetString("re-record", string.Join(";", ids.ToArray()));
            }
            retDO.SetString("postspec_name", postspecName);
            // The event that contains the latest matching entry across all events, or Guid.Empty
            // if nothing matched.
            retDO.SetGuid("current_event", curEventId);
            // Counts all open events returned by the query, not only those with matching entries.
            retDO.SetInt("events_count", result.Count);
            // Zero marks success; the error paths above return MsgService error objects instead.
            retDO.SetInt("result", 0);
            return retDO;
        }
    }
}
