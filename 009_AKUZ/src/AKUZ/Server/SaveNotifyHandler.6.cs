/*
 * Save hooks that fill in derived fields on objects being saved, each taking the running process
 * and the object. For a new ambulance entry made from a sick-call accept link, the entry hook
 * fetches the linked call and acceptance and moves the entry date to the accept date. It then
 * attaches either a newly saved emergency event or an open event found by two queries, one over
 * visits and one over entries, dated within the 14 days up to the entry date. It creates and saves
 * a new event when no candidate qualifies. New movement cards get a creation time and user, and a
 * summary epicris recomputes a bit mask of its filled text sections whenever its text was edited.
 */
using System;
using System.Collections.Generic;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Server
{
    partial class SaveNotifyHandler : BaseHandler
    {
        /// <summary>
        /// Runs only for new objects. It sets creation fields on any ENTRY_BASE, adds numbering and
        /// date copies for ENTRY_AMBULANCE, and does the event lookup only for
        /// SICK_CALL_ACCEPT_LINK entries when the process has no "ServerSave" parameter.
        /// </summary>
        private void ENTRY_BASE_Notify(Process process, BaseObject obj)
        {
            if (obj.IsNew)
            {
                ENTRY_BASE entryBase = (ENTRY_BASE)obj;
                // Creation time comes from the configured clock, and the creator is the current
                // user cast to USERS.
                entryBase.CreationDateTime.Value = LocalConfiguration.GetDateTime();
                entryBase.CreatorUser = (USERS)PriteTra.Common.Holders.ParametersHolder.GetCurrentUserSt();
                if (entryBase is ENTRY_AMBULANCE)
                {
                    ENTRY_AMBULANCE entryAmbulance = (ENTRY_AMBULANCE)entryBase;
                    // Zero means no number was given, so one is drawn from the generator keyed by
                    // type name and entry year; a nonzero number is kept. The year is read before
                    // the accept date overwrites EntryDate below, so it follows the date the
                    // caller set.
                    if (entryAmbulance.Number.Value == 0)
                    {
                        entryAmbulance.Number.Value = GEN_NUMBERS.GenerateNumber("AKUZ.ENTRY_AMBULANCE", entryAmbulance.EntryDate.Value.Year.ToString());
                    }
                    // Copied for every new ambulance entry; accept links copy it again after
                    // EntryDate changes.
                    entryAmbulance.ExtraEntryDate.Value = entryAmbulance.EntryDate.Value;
                    entryAmbulance.ExtraResource = entryAmbulance.Resource;
                    // A save that carries the "ServerSave" process parameter skips the link
                    // handling, so the entry keeps its own date and event.
                    if (entryBase is SICK_CALL_ACCEPT_LINK && process.GetParameter("ServerSave") == null)
                    {
                        SICK_CALL_ACCEPT_LINK sickCallAcceptLink = (SICK_CALL_ACCEPT_LINK)entryBase;
                        // The Fetch below loads only these paths, and the steps after it read
                        // these values, so any newly read link attribute needs its path added here
                        // first.
                        sickCallAcceptLink.FetchAttributes = new PathsCollection();
                        sickCallAcceptLink.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.siaCode));
                        sickCallAcceptLink.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.sipPatient));
                        sickCallAcceptLink.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.siaCallDate));
                        sickCallAcceptLink.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.sipState, STATE.sichStateProfile));
                        sickCallAcceptLink.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallAccept, SICK_CALL_ACCEPT.sipUsers));
                        sickCallAcceptLink.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallAccept, SICK_CALL_ACCEPT.siaAcceptDate));
                        sickCallAcceptLink.Fetch(false);

                        // Sets a fixed place text and moves the entry date to the acceptance date,
                        // so the event search window below is measured from when the call was
                        // accepted.
                        entryAmbulance.Place.Value = "На дому";
                        entryBase.EntryDate.Value = sickCallAcceptLink.SickCallAccept.AcceptDate.Value;
                        // Repeats the earlier copy because EntryDate has just changed.
                        entryAmbulance.ExtraEntryDate.Value = entryAmbulance.EntryDate.Value;

                        // With no patient on the call, no event is attached here.
                        if (sickCallAcceptLink.SickCallBase.Patient != null)
                        {
                            // Emergency calls, or calls whose state has profile 99, get a new
                            // emergency event instead of a search for an existing one.
                            if ((sickCallAcceptLink.SickCallBase is SICK_CALL_EMERGENCY) || sickCallAcceptLink.SickCallBase.State.StateProfile.Value == 99)
                            {
                                // The event and its emergency record are created in the link's
                                // Apartment. The event is dated at the call date, and its purpose
                                // is item 7 of the "DirectionPerpose" enum for that apartment.
                                EMERGENCY_CALL_EVENT emergencyCallEvent = EMERGENCY_CALL_EVENT.GetInstance(true, sickCallAcceptLink.Apartment);
                                emergencyCallEvent.AmbulanceCard = getAmbulanceCard(sickCallAcceptLink.SickCallBase.Patient);
                                emergencyCallEvent.CreationDateTime.Value = LocalConfiguration.GetDateTime();
                                emergencyCallEvent.CreatorUser = sickCallAcceptLink.SickCallAccept.Users;
                                emergencyCallEvent.EventDate.Value = sickCallAcceptLink.SickCallBase.CallDate.Value;
                                emergencyCallEvent.EventPerpose = _enumHolder.Get<EnumHolder>()["DirectionPerpose", 7, emergencyCallEvent.Apartment];
                                // Personal details are taken from the patient on the ambulance
                                // card returned by getAmbulanceCard, not from the call itself.
                                EMERGENCY_AMBULANCE emergencyAmbulance = EMERGENCY_AMBULANCE.GetInstance(true, sickCallAcceptLink.Apartment);
                                emergencyAmbulance.LastName.Value = emergencyCallEvent.AmbulanceCard.Patient.LastName.Value;
                                emergencyAmbulance.FirstName.Value = emergencyCallEvent.AmbulanceCard.Patient.FirstName.Value;
                                emergencyAmbulance.PatronymicName.Value = emergencyCallEvent.AmbulanceCard.Patient.FatherName.Value;
                                emergencyAmbulance.Birthday.Value = emergencyCallEvent.AmbulanceCard.Patient.Birthday.Value;
                                emergencyAmbulance.Sex.Value = emergencyCallEvent.AmbulanceCard.Patient.Sex.Code.Value;
                                // A patient with no OMS policy leaves Document unset; otherwise it
                                // holds serial and number joined by one space, so serial "AB" and
                                // number "123" give "AB 123".
                                if (emergencyCallEvent.AmbulanceCard.Patient.OmsPolicy != null)
                                {
                                    emergencyAmbulance.Document.Value = $"{((POLICY)emergencyCallEvent.AmbulanceCard.Patient.OmsPolicy).Serial.Value} {((POLICY)emergencyCallEvent.AmbulanceCard.Patient.OmsPolicy).Number.Value}";
                                }
                                emergencyAmbulance.CallDate.Value = sickCallAcceptLink.SickCallBase.CallDate.Value;
                                // The emergency record is attached before Save, and only the saved
                                // event is then assigned to the entry.
                                emergencyCallEvent.EmergencyAmbulance = emergencyAmbulance;
                                emergencyCallEvent.Save();
                                entryAmbulance.AmbulanceEvent = emergencyCallEvent;
                            }
                            else
                            {
                                // Finds visits whose event has the configured default type,
                                // belongs to this patient's card at LpuMain, has no close date,
                                // and is dated from 14 days before the entry date up to it
                                // inclusive. For example, an entry on the 20th matches events
                                // dated the 6th through the 20th.
                                int defaultEventType = LocalConfiguration.LpuSettings.DefaultEventType.Value;
                                var criteria = new Criteria();
                                criteria.Add(new Path(VISIT.sipAmbulanceEvent, BaseObject.SSObjectTypeID) == new ConstOperand(defaultEventType));
                                criteria.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient) == new BaseObjectOperand(sickCallAcceptLink.SickCallBase.Patient));
                                criteria.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu) == new BaseObjectOperand(LocalConfiguration.LpuMain));
                                criteria.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.siaCloseDate) == new ConstOperand(null));
                                criteria.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.siaEventDate) >= new ConstOperand(entryBase.EntryDate.Value.AddDays(-14)));
                                criteria.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.siaEventDate) <= new ConstOperand(entryBase.EntryDate.Value));
                                // The purpose must be enum 10807 or empty; this OR group is added
                                // as one more condition to the AND list above.
                                var eventPerposeCriteria = new Criteria(ConditionType.Or);
                                eventPerposeCriteria.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipEventPerpose, ENUMS.siaEnumID) == new ConstOperand(10807));
                                eventPerposeCriteria.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipEventPerpose, ENUMS.siaEnumID) == new ConstOperand(null));
                                criteria.Add(eventPerposeCriteria);
                                Query query = new Query("AKUZ.VISIT", criteria);
                                // The post type code and event date are requested here because the
                                // grouping loop and the sort read them.
                                query.ReturnAttributes = new PathsCollection(new Path(VISIT.sipPost, RESOURCE.sipPostType, POST_TYPE.siaCode));
                                query.ReturnAttributes.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.siaEventDate));
                                var resultList = query.Run();
                                resultList.Sort(new LexemList(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.siaEventDate)), new List<bool> { true });
                                AMBULANCE_EVENT ambulanceEvent = null;
                                // Whether the entry's own post type code is a therapy code decides
                                // which selection rule applies to both passes.
                                bool isTherapy = Array.Exists(POST_TYPE.TherapyCodes, x => x == entryBase.Resource.PostType.Code.Value);
                                // Maps each event ID to a flag and the event. The flag turns true
                                // when any visit of that event matches: for a therapy entry, a
                                // visit at a non-therapy post; otherwise, a visit at the same post
                                // type code.
                                Dictionary<System.Guid, Tuple<bool, AMBULANCE_EVENT>> selectDTOs = new Dictionary<System.Guid, Tuple<bool, AMBULANCE_EVENT>>();
                                List<BaseObject> restultList2 = new List<BaseObject>();
                                foreach (VISIT visitQuery in resultList)
                                {
                                    Tuple<bool, AMBULANCE_EVENT> selectDTO;
                                    if (!selectDTOs.TryGetValue(visitQuery.AmbulanceEvent.EventID.Value, out selectDTO))
                                    {
                                        selectDTO = new Tuple<bool, AMBULANCE_EVENT>(false, visitQuery.AmbulanceEvent);
                                        selectDTOs.Add(visitQuery.AmbulanceEvent.EventID.Value, selectDTO);
                                    }
                                    // Once an event is flagged it stays flagged. Tuples are
                                    // immutable, so the dictionary slot is replaced rather than
                                    // changed.
                                    if (!selectDTO.Item1)
                                    {
                                        if ((isTherapy && !Array.Exists(POST_TYPE.TherapyCodes, x => x == ((RESOURCE)visitQuery.Post).PostType.Code.Value)) || (!isTherapy && entryBase.Resource.PostType.Code.Value == ((RESOURCE)visitQuery.Post).PostType.Code.Value))
                                        {
                                            selectDTOs[visitQuery.AmbulanceEvent.EventID.Value] = new Tuple<bool, AMBULANCE_EVENT>(true, visitQuery.AmbulanceEvent);
                                        }
                                    }
                                }
                                // A therapy entry keeps events with no non-therapy visits, and any
                                // other entry keeps events with at least one visit at its own post
                                // type. For example, an entry at code A keeps an event that had a
                                // visit at code A and drops one seen only at code B.
                                foreach (var selectDTO in selectDTOs)
                                {
                                    if ((isTherapy && !selectDTO.Value.Item1) || (!isTherapy && selectDTO.Value.Item1))
                                    {
                                        restultList2.Add(selectDTO.Value.Item2);
                                    }
                                }
                                // The same filters and rule run over existing ambulance entries,
                                // so events that so far have only entries and no visits can also
                                // be chosen. The flag map starts empty again, but kept events
                                // build up in the same list, so an event found by both queries may
                                // appear twice.
                                criteria = new Criteria();
                                criteria.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, BaseObject.SSObjectTypeID) == new ConstOperand(defaultEventType));
                                criteria.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient) == new BaseObjectOperand(sickCallAcceptLink.SickCallBase.Patient));
                                criteria.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu) == new BaseObjectOperand(LocalConfiguration.LpuMain));
                                criteria.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.siaCloseDate) == new ConstOperand(null));
                                criteria.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.siaEventDate) >= new ConstOperand(entryBase.EntryDate.Value.AddDays(-14)));
                                criteria.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.siaEventDate) <= new ConstOperand(entryBase.EntryDate.Value));
                                eventPerposeCriteria = new Criteria(ConditionType.Or);
                                eventPerposeCriteria.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipEventPerpose, ENUMS.siaEnumID) == new ConstOperand(10807));
                                eventPerposeCriteria.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipEventPerpose, ENUMS.siaEnumID) == new ConstOperand(null));
                                criteria.Add(eventPerposeCriteria);
                                query = new Query("AKUZ.ENTRY_AMBULANCE", criteria);
                                query.ReturnAttributes = new PathsCollection(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.siaCode));
                                query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.siaEventDate));
                                resultList = query.Run();
                                resultList.Sort(new LexemList(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.siaEventDate)), new List<bool> { true });
                                selectDTOs = new Dictionary<System.Guid, Tuple<bool, AMBULANCE_EVENT>>();
                                foreach (ENTRY_AMBULANCE entryAmbulanceQuery in resultList)
                                {
                                    Tuple<bool, AMBULANCE_EVENT> selectDTO;
                                    if (!selectDTOs.TryGetValue(entryAmbulanceQuery.AmbulanceEvent.EventID.Value, out selectDTO))
                                    {
                                        selectDTO = new Tuple<bool, AMBULANCE_EVENT>(false, entryAmbulanceQuery.AmbulanceEvent);
                                        selectDTOs.Add(entryAmbulanceQuery.AmbulanceEvent.EventID.Value, selectDTO);
                                    }
                                    if (!selectDTO.Item1)
                                    {
                                        if ((isTherapy && !Array.Exists(POST_TYPE.TherapyCodes, x => x == entryAmbulanceQuery.Resource.PostType.Code.Value)) || (!isTherapy && entryBase.Resource.PostType.Code.Value == entryAmbulanceQuery.Resource.PostType.Code.Value))
                                        {
                                            selectDTOs[entryAmbulanceQuery.AmbulanceEvent.EventID.Value] = new Tuple<bool, AMBULANCE_EVENT>(true, entryAmbulanceQuery.AmbulanceEvent);
                                        }
                                    }
                                }
                                foreach (var selectDTO in selectDTOs)
                                {
                                    if ((isTherapy && !selectDTO.Value.Item1) || (!isTherapy && selectDTO.Value.Item1))
                                    {
                                        restultList2.Add(selectDTO.Value.Item2);
                                    }
                                }
                                // Candidates from both passes are ordered by event date and the
                                // first is taken; an empty list leads to creating a new event.
                                if (restultList2.Count > 1)
                                {
                                    restultList2.Sort(new BaseObjectComparer<BaseObject>(EVENT_BASE.siaEventDate, true));
                                }
                                ambulanceEvent = restultList2.Count > 0 ? (AMBULANCE_EVENT)restultList2[0] : null;
                                if (ambulanceEvent == null)
                                {
                                    // The new event gets the configured default type, the call
                                    // date, the accepting user as creator, purpose item 7, and the
                                    // patient's card. It is saved before being assigned to the
                                    // entry.
                                    ambulanceEvent = (AMBULANCE_EVENT)BaseObject.GetInstance(defaultEventType, true);

                                    ambulanceEvent.CreationDateTime.Value = LocalConfiguration.GetDateTime();
                                    ambulanceEvent.CreatorUser = sickCallAcceptLink.SickCallAccept.Users;
                                    ambulanceEvent.EventDate.Value = sickCallAcceptLink.SickCallBase.CallDate.Value;
                                    ambulanceEvent.EventPerpose = _enumHolder.Get<EnumHolder>()["DirectionPerpose", 7, ambulanceEvent.Apartment];
                                    ambulanceEvent.AmbulanceCard = getAmbulanceCard(sickCallAcceptLink.SickCallBase.Patient);
                                    ambulanceEvent.Save();
                                }
                                entryAmbulance.AmbulanceEvent = ambulanceEvent;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stamps a new movement card with the configured current time and the current user; saves
        /// of existing cards leave both fields untouched.
        /// </summary>
        private void MOVEMENTS_CARD_Notify(VCLib.Common.Process process, BaseObject obj)
        {
            if (obj.IsNew)
            {
                MOVEMENTS_CARD movementsCard = (MOVEMENTS_CARD)obj;
                movementsCard.CreateDate.Value = LocalConfiguration.GetDateTime();
                movementsCard.Users = (USERS)PriteTra.Common.Holders.ParametersHolder.GetCurrentUserSt();
            }
        }

        /// <summary>
        /// Recomputes HospitalEpicrisContent only when EpicrisText was edited, as a bit mask of
        /// which text sections are non-empty.
        /// </summary>
        private void HOSPITAL_SUMMARY_EPICRIS_Notify(VCLib.Common.Process process, BaseObject obj)
        {
            HOSPITAL_SUMMARY_EPICRIS _event = (HOSPITAL_SUMMARY_EPICRIS)obj;
            if (_event.EpicrisText.WasEdited)
            {
                // A stored epicris has its eight section attributes fetched first so the emptiness
                // tests below read them; a new one is tested as it stands.
                if (!_event.IsNew)
                {
                    _event.FetchAttributes = new PathsCollection();
                    _event.FetchAttributes.Add(HOSPITAL_SUMMARY_EPICRIS.siaAnamnesisMorbi);
                    _event.FetchAttributes.Add(HOSPITAL_SUMMARY_EPICRIS.siaAnamnesisLife);
                    _event.FetchAttributes.Add(HOSPITAL_SUMMARY_EPICRIS.siaAnamnesisEpid);
                    _event.FetchAttributes.Add(HOSPITAL_SUMMARY_EPICRIS.siaLaments);
                    _event.FetchAttributes.Add(HOSPITAL_SUMMARY_EPICRIS.siaObjectiveStatus);
                    _event.FetchAttributes.Add(HOSPITAL_SUMMARY_EPICRIS.siaPatientEndState);
                    _event.FetchAttributes.Add(HOSPITAL_SUMMARY_EPICRIS.siaSummaryPrescription);
                    _event.FetchAttributes.Add(HOSPITAL_SUMMARY_EPICRIS.siaRecomendation);
                    _event.Fetch(false);
                }
                // Starting from zero clears bits for sections emptied since the last save. The
                // bits used are 1, 2, 4, 8, 16, 32, 128 and 512, and 64 and 256 are not set here.
                // For example, filled morbi and laments alone give 1 | 8 = 9.
                _event.HospitalEpicrisContent.Value = 0;
                if (!_event.AnamnesisMorbi.IsEmpty)
                {
                    _event.HospitalEpicrisContent.Value |= 1;
                }
                if (!_event.AnamnesisLife.IsEmpty)
                {
                    _event.HospitalEpicrisContent.Value |= 2;
                }
                if (!_event.AnamnesisEpid.IsEmpty)
                {
                    _event.HospitalEpicrisContent.Value |= 4;
                }
                if (!_event.Laments.IsEmpty)
                {
                    _event.HospitalEpicrisContent.Value |= 8;
                }
                if (!_event.ObjectiveStatus.IsEmpty)
                {
                    _event.HospitalEpicrisContent.Value |= 16;
                }
                if (!_event.PatientEndState.IsEmpty)
                {
                    _event.HospitalEpicrisContent.Value |= 32;
                }
                if (!_event.SummaryPrescription.IsEmpty)
                {
                    _event.HospitalEpicrisContent.Value |= 128;
                }
                if (!_event.Recomendation.IsEmpty)
                {
                    _event.HospitalEpicrisContent.Value |= 512;
                }
            }
        }
    }
}
