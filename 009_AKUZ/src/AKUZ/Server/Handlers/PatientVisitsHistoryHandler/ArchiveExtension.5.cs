/*
 * Builds a tree of PatientVisitsHistory nodes for a patient's visit history. Outpatient
 * examinations go under a per-specialty post node, then a dated primary-visit node, with repeat
 * visits nested under their primary visit or under the post node. Inpatient objects go under
 * division-stay nodes named after the division and its dates. Child nodes are looked up by exact
 * or prefix name and created when absent, so the label strings act as keys and must match between
 * the code that searches and the code that creates. GetAmbulanceEventsByMO queries a card's
 * events, filters them, groups them by medical organization name, and merges GetDoctorVisits
 * results into the caller's dictionary.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Entities.AL;
using PriteTra.Entities.Attributive;
using PriteTra.Expression;
using AKUZ.Entities;
using AKUZ.MessageObjects;
using System.Drawing;

namespace AKUZ.Server.Handlers.PatientVisitsHistoryHandler
{
    partial class ArchiveExtension
    {
        #region AmbuulanceVisits

        /// <summary>
        /// Dispatches on the runtime type of the examination, testing MEDICAL_EXAMINATION_MAIN
        /// first. Any other subtype yields null, so callers must handle a null node.
        /// </summary>
        private PatientVisitsHistory GetAmbulanceEventNode(PatientVisitsHistory baseNode, MEDICAL_EXAMINATION examination)
        {
            if (examination is MEDICAL_EXAMINATION_MAIN)
            {
                return GetAEMain(baseNode, examination);
            }
            else if (examination is MEDICAL_EXAMINATION_RE reExamination)
            {
                return GetAERe(baseNode, reExamination);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Mutates the dictionary passed in and returns that same instance. A missing key and a key
        /// mapped to null both get a fresh list. For example, an empty dictionary and year 2020 end
        /// as {2020: [pvh]}.
        /// </summary>
        private Dictionary<int, List<PatientVisitsHistory>> AddNodeInYearDict(Dictionary<int, List<PatientVisitsHistory>> yearNodesDict, int year, PatientVisitsHistory pvh)
        {
            if (yearNodesDict.ContainsKey(year))
            {
                if (yearNodesDict[year] != null)
                    yearNodesDict[year].Add(pvh);
                else
                {
                    yearNodesDict[year] = new List<PatientVisitsHistory>();
                    yearNodesDict[year].Add(pvh);
                }
            }
            else
            {
                yearNodesDict.Add(year, new List<PatientVisitsHistory>());
                yearNodesDict[year].Add(pvh);
            }
            return yearNodesDict;
        }

        /// <summary>
        /// Finds or creates the child of baseNode labelled "Прием " plus the specialty name, by
        /// exact name. The first match wins. The examination must have a Post with a Speciality,
        /// and baseNode.Nodes must be non-null.
        /// </summary>
        private PatientVisitsHistory GetAEPost(PatientVisitsHistory baseNode, MEDICAL_EXAMINATION examination)
        {
            string postVisitName = @"Прием " + examination.Post.Speciality.Name.Value;
            foreach (PatientVisitsHistory postNode in baseNode.Nodes)
                if (postNode.Name == postVisitName)
                    return postNode;
            PatientVisitsHistory pvh = new PatientVisitsHistory(postVisitName);
            pvh.Nodes = new List<PatientVisitsHistory>();
            baseNode.Nodes.Add(pvh);
            return pvh;
        }

        /// <summary>
        /// The node passed in is the parent of the post level; GetAEPost resolves or creates the
        /// post node under it, and the visit node is placed below that.
        /// </summary>
        private PatientVisitsHistory GetAEMain(PatientVisitsHistory postNode, MEDICAL_EXAMINATION examination)
        {
            PatientVisitsHistory visitNode = GetAEPost(postNode, examination);
            string postVisitName;
            // Only a visit location value of 5 selects the teleconsultation label. A null
            // DoctorVisit makes the comparison false, so such exams get the primary-visit label.
            if (examination.DoctorVisit?.VisitLocation.Value == 5)
            {
                postVisitName = @"Телеконсультация от " + examination.ExaminationDate.Value.ToShortDateString();
            }
            else
            {
                postVisitName = @"Первичное посещение от " + examination.ExaminationDate.Value.ToShortDateString();
            }
            
            // Exact-label lookup means two primary exams of one specialty on the same short date
            // share one node. That node keeps the date and KernelId tag of whichever exam created
            // it first.
            foreach (PatientVisitsHistory visit in visitNode.Nodes)
                if (visit.Name == postVisitName)
                    return visit;
            PatientVisitsHistory pvh = new PatientVisitsHistory(postVisitName);
            pvh.ActualDate = examination.ExaminationDate.Value;
            // The colour is stored as an ARGB integer rather than a Color value.
            pvh.ForeColor = Color.Black.ToArgb();
            pvh.Tag = examination.KernelId;
            pvh.Nodes = new List<PatientVisitsHistory>();
            visitNode.Nodes.Add(pvh);
            return pvh;
        }

        /// <summary>
        /// Repeat visits always get a new node with no lookup by name, so each call appends one
        /// more child. Post and primary nodes are reused instead.
        /// </summary>
        private PatientVisitsHistory GetAERe(PatientVisitsHistory mainNode, MEDICAL_EXAMINATION_RE reexamination)
        {
            MEDICAL_EXAMINATION_MAIN mainExamination = reexamination.MedicalExaminationMain;
            // When the repeat visit has a primary examination, it nests under that exam's primary
            // node, creating the node with the main exam's date and tag if needed. Otherwise it
            // sits directly under the post node, beside the primary nodes.
            if (mainExamination != null)
            {
                PatientVisitsHistory visitNode = GetAEMain(mainNode, mainExamination);
                PatientVisitsHistory reExmNode = new PatientVisitsHistory("Повторное посещение от " + reexamination.ExaminationDate.Value.ToShortDateString());
                reExmNode.ActualDate = reexamination.ExaminationDate.Value;
                reExmNode.ForeColor = Color.Black.ToArgb();
                reExmNode.Tag = reexamination.KernelId;
                reExmNode.Nodes = new List<PatientVisitsHistory>();
                visitNode.Nodes.Add(reExmNode);
                return reExmNode;
            }
            else
            {
                // GetAEPost reads the repeat examination's own Post to choose the specialty node.
                PatientVisitsHistory postNode = GetAEPost(mainNode, reexamination);
                PatientVisitsHistory reExmNode = new PatientVisitsHistory("Повторное посещение от " + reexamination.ExaminationDate.Value.ToShortDateString());
                reExmNode.ActualDate = reexamination.ExaminationDate.Value;
                reExmNode.ForeColor = Color.Black.ToArgb();
                reExmNode.Tag = reexamination.KernelId;
                reExmNode.Nodes = new List<PatientVisitsHistory>();
                postNode.Nodes.Add(reExmNode);
                return reExmNode;
            }
        }

        #endregion

        #region EmergencyEventVisits

        /// <summary>
        /// Handles examinations, movement results, hospital summary epicrises and oncology
        /// first-diagnosis notifications; any other object returns null.
        /// </summary>
        private PatientVisitsHistory GetEmergencyEventNode(PatientVisitsHistory parentNode, BaseObject bo)
        {
            if (bo is MEDICAL_EXAMINATION || bo is DOCTOR_WARD_EXAMINATION || bo is MEDICAL_EXAMINATION_RE)
            {
                var me = bo as MEDICAL_EXAMINATION;
                // Precondition: the examination's AmbulanceEvent is an EMERGENCY_EVENT. Without a
                // medical card registration there are no division stays, so no node is made.
                if ((me.AmbulanceEvent as EMERGENCY_EVENT).MedicalcardRegistration == null)
                    return null;
                foreach (MOVEMENTS_DIVISION_CARD mdc in (me.AmbulanceEvent as EMERGENCY_EVENT).MedicalcardRegistration.MovementsDivisionCards)
                {
                    // The exam is placed under every division card whose stay covers its date:
                    // DateIn <= date, and DateOut is null or later than the date. With a stay from
                    // day 1 to day 5, an exam on day 3 is included. An exam at exactly the DateOut
                    // moment is skipped. If stays overlap, the exam appears under each of them.
                    if (mdc.DateIn.Value.CompareTo(me.ExaminationDate.Value) <= 0)
                    {
                        if (!mdc.DateOut.IsNull)
                        {
                            if (mdc.DateOut.Value.CompareTo(me.ExaminationDate.Value) <= 0)
                                continue;
                        }
                        PatientVisitsHistory dvn = GetEEDivisionNode(parentNode, mdc);
                        // Without an examination type the label is "Амбулаторный прием" with no
                        // date; otherwise it is the type text followed by the short date.
                        PatientVisitsHistory ae = new PatientVisitsHistory(me.MedicalExaminationType.IsNull ?
                            "Амбулаторный прием" 
                            : me.MedicalExaminationType.ToString(null, null) + " " + me.ExaminationDate.Value.ToShortDateString());
                        ae.Nodes = new List<PatientVisitsHistory>();
                        ae.Tag = me.KernelId;
                        // Nodes are added only as a side effect; this branch then falls through to
                        // the final return null.
                        dvn.Nodes.Add(ae);
                    }
                }
            }
            else if (bo is MOVEMENT_RESULT)
            {
                var md = (MOVEMENT_RESULT)bo;
                // Sorts the episodes in place by DateOut and takes the first one as a division
                // card. At least one episode must exist, or the index throws.
                md.MedicalEpisodes.Sort(new LexemList(new ILexem[] { new Path(MEDICAL_EPISODE.siaDateOut) }),
                    new List<bool>() { false });
                var me = md.MedicalEpisodes[0] as MOVEMENTS_DIVISION_CARD;
                return GetEEDivisionNode(parentNode, me);
            }
            else if (bo is HOSPITAL_SUMMARY_EPICRIS)
            {
                var hse = (HOSPITAL_SUMMARY_EPICRIS)bo;                
                PatientVisitsHistory div = null;
                // The label is only the prefix "Division отделение (dd.MM.yyyy - ". It therefore
                // matches a GetEEDivisionNode label for both an open and a closed stay that began
                // that day. The last matching child wins.
                string divName = hse.Division.Name.Value.ToString() + " отделение (" + hse.DateBegin.Value.ToString("dd.MM.yyyy") + " - ";
                foreach (PatientVisitsHistory dn in parentNode.Nodes)
                {
                    if (dn.Name.StartsWith(divName))
                    {
                        div = dn;
                    }
                }
                // When no stay node matches, a node named with the bare prefix is added directly
                // under parentNode.
                if (div == null)
                {
                    PatientVisitsHistory ae = new PatientVisitsHistory(divName);
                    ae.Nodes = new List<PatientVisitsHistory>();
                    parentNode.Nodes.Add(ae);
                    div = ae;
                }
                return div;
            }
            else if (bo is ONK_FIRST_PATIENT_DIAG_NOTIFICATION)
            {
                var cn = (ONK_FIRST_PATIENT_DIAG_NOTIFICATION)bo;
                PatientVisitsHistory div = null;
                string divName = null;
                if (cn.AmbulanceEvent is EMERGENCY_EVENT ee)
                {
                    // With no registration the notification attaches to parentNode itself.
                    if (ee.MedicalcardRegistration == null)
                        return parentNode;
                    // Takes the last division card of the registration and fetches its division
                    // name before reading it. The label prefix is then built from the event date,
                    // not from the card's DateIn.
                    var mdc = (MOVEMENTS_DIVISION_CARD)ee.MedicalcardRegistration.GetAttribute(MOVEMENT.sipLastMovementsDivisionCard);
                    mdc.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaName));
                    mdc.Fetch(false);
                    divName = mdc.Division.Name.Value + " отделение (" + ee.EventDate.ToShortDateString() + " - ";
                    foreach (PatientVisitsHistory dn in parentNode.Nodes)
                    {
                        if (dn.Name.StartsWith(divName))
                        {
                            div = dn;
                        }
                    }
                }
                else
                {
                    // Outpatient notifications are attached to the visit node of the event's date:
                    // a primary visit two levels down first, then a repeat visit two or three levels
                    // down. This mirrors the post, primary and repeat nesting built by GetAEPost,
                    // GetAEMain and GetAERe.
                    divName = "Первичное посещение от " + cn.AmbulanceEvent.EventDate.ToShortDateString();
                    foreach (PatientVisitsHistory dn in parentNode.Nodes)
                        foreach (PatientVisitsHistory dn2 in dn.Nodes)
                            if (dn2.Name.StartsWith(divName))
                            {
                                div = dn2;
                            }
                    if (div == null)
                    {
                        // Only searched when no primary visit matched. A three-level match found
                        // later in the loop overrides a two-level one, and the last match overall
                        // wins.
                        divName = "Повторное посещение от " + cn.AmbulanceEvent.EventDate.ToShortDateString();
                        foreach (PatientVisitsHistory dn in parentNode.Nodes)
                            foreach (PatientVisitsHistory dn2 in dn.Nodes)
                            {
                                if (dn2.Name.StartsWith(divName))
                                {
                                    div = dn2;
                                }
                                foreach (PatientVisitsHistory dn3 in dn2.Nodes)
                                    if (dn3.Name.StartsWith(divName))
                                    {
                                        div = dn3;
                                    }
                            }
                    }
                }                

                // If nothing matched in either branch, a node labelled with the last searched text
                // is appended directly under parentNode, not nested in the post or visit levels.
                if (div == null)
                {
                    PatientVisitsHistory ae = new PatientVisitsHistory(divName);
                    ae.Nodes = new List<PatientVisitsHistory>();
                    parentNode.Nodes.Add(ae);
                    div = ae;                    
                }
                return div;
            }
            return null;
        }

        /// <summary>
        /// Builds "Name отделение (dd.MM.yyyy - ...)" for an open stay and "Name отделение
        /// (dd.MM.yyyy - dd.MM.yyyy)" for a closed one. Division.Name must be loaded, and DateIn
        /// must be set.
        /// </summary>
        private PatientVisitsHistory GetEEDivisionNode(PatientVisitsHistory parentNode, MOVEMENTS_DIVISION_CARD mdc)
        {
            string divisionName;
            if (mdc.DateOut.IsNull)
                divisionName = mdc.Division.Name.Value.ToString() + " отделение (" + mdc.DateIn.Value.ToString("dd.MM.yyyy") + " - ...)";
            else
                divisionName = mdc.Division.Name.Value.ToString() + " отделение (" + mdc.DateIn.Value.ToString("dd.MM.yyyy") + " - " + mdc.DateOut.Value.ToString("dd.MM.yyyy") + ")";

            // Exact-name match, so an open and a closed stay of the same division and start date
            // get separate nodes.
            foreach (PatientVisitsHistory divNode in parentNode.Nodes)
                if (divNode.Name == divisionName)
                    return divNode;
            PatientVisitsHistory pvh = new PatientVisitsHistory(divisionName);
            pvh.Nodes = new List<PatientVisitsHistory>();
            parentNode.Nodes.Add(pvh);
            return pvh;
        }

        #endregion
        private Dictionary<string, List<PatientVisitsHistory>> GetAmbulanceEventsByMO(AMBULANCE_CARD card, Dictionary<string, List<PatientVisitsHistory>> eventsOnMO)
        {
            // Selects every event of the card that also satisfies the ifEventIncluded criterion.
            Query q = new Query(EVENT_BASE._Entity);
            Criteria c = new Criteria();
            c.Add(new Criterion(EVENT_BASE.sipAmbulanceCard, new BaseObjectOperand(card, null)));
            c.Add(ifEventIncluded(EVENT_BASE._Entity));
            q.Condition = c;
            // The return attributes preload the data read below: dates, purpose, organization
            // name, and the branch settings of posts. StepAs limits each path to the named event
            // subtype.
            q.ReturnAttributes.Add(new Path(EVENT_BASE.siaEventDate));
            q.ReturnAttributes.Add(new Path(EVENT_BASE.siaCloseDate));
            q.ReturnAttributes.Add(new Path(EVENT_BASE.sipEventPerpose, BaseObject.SSDisplayName));
            q.ReturnAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName));
            q.ReturnAttributes.Add(new Path(new StepAs(EMERGENCY_CALL_EVENT._Entity), EMERGENCY_CALL_EVENT.silEmergencyAmbulance, EMERGENCY_AMBULANCE.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichBranchSettings));
            q.ReturnAttributes.Add(new Path(new StepAs(EMERGENCY_CALL_EVENT._Entity), EMERGENCY_CALL_EVENT.silEmergencyAmbulance, EMERGENCY_AMBULANCE.sipPost, POST.sichProfileSP));
            q.ReturnAttributes.Add(new Path(new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichBranchSettings));
            q.ReturnAttributes.Add(new Path(new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipPost, POST.sichProfileSP));
            q.ReturnAttributes.Add(new Path(new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.silTakeOverHospitalisation));
            q.ReturnAttributes.Add(new Path(new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sipLastMovementsDivisionCard));
            q.ReturnAttributes.Add(new Path(new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            q.ReturnAttributes.Add(new Path(new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateOut));
            q.ReturnAttributes.Add(new Path(new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaMedicalEpisodeID));
            q.ReturnAttributes.Add(new Path(new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicAmbulanceRecords));
            q.ReturnAttributes.Add(new Path(new StepAs(EXAMINATION_BASE._Entity), EXAMINATION_BASE.sipExaminationType, BaseObject.SSDisplayName));

            // The query result is sorted by event date, so each organization's id list below is in
            // date order.
            QueryResult qr = q.Run();
            qr.Sort(new LexemList(new ILexem[] { EVENT_BASE.siaEventDate }));

            // Keyed by organization name; the SortedDictionary makes the merge loop visit
            // organizations alphabetically.
            SortedDictionary<string, List<System.Guid>> eventsId = new SortedDictionary<string, List<System.Guid>>();
            Dictionary<string, List<EVENT_BASE>> emergencyEvents = new Dictionary<string, List<EVENT_BASE>>();

            foreach (EVENT_BASE ambulanceEvent in qr)
            {
                // Events whose post branch fails isBranchAvailable are dropped. Call events
                // without an emergency ambulance are kept.
                if (ambulanceEvent is EMERGENCY_EVENT ee && !isBranchAvailable(ee.Post))
                    continue;
                if (ambulanceEvent is EMERGENCY_CALL_EVENT ec && ec.EmergencyAmbulance != null && !isBranchAvailable(ec.EmergencyAmbulance.Post))
                    continue;
                List<Guid> eventIdList;
                // The grouping key is the card's organization name; every event must reach a
                // CardLpu with a Name.
                if (eventsId.TryGetValue(ambulanceEvent.AmbulanceCard.CardLpu.Name.Value.ToString(), out eventIdList))
                {
                    eventIdList.Add(ambulanceEvent.EventID.Value);
                }
                else
                {
                    eventsId.Add(ambulanceEvent.AmbulanceCard.CardLpu.Name.Value.ToString(), new List<Guid>() { ambulanceEvent.EventID.Value });
                }

                // Emergency and call events are also collected per organization as objects, to
                // pass to GetDoctorVisits alongside the ids.
                if (ambulanceEvent is EMERGENCY_EVENT || ambulanceEvent is EMERGENCY_CALL_EVENT)
                {
                    if (!emergencyEvents.ContainsKey(ambulanceEvent.AmbulanceCard.CardLpu.Name.Value.ToString()))
                        emergencyEvents.Add(ambulanceEvent.AmbulanceCard.CardLpu.Name.Value.ToString(), new List<EVENT_BASE>() { ambulanceEvent });
                    else
                        emergencyEvents[ambulanceEvent.AmbulanceCard.CardLpu.Name.Value.ToString()].Add(ambulanceEvent);
                }
            }

            // Merges into the caller's dictionary. A new organization key is added, and an
            // existing key has the new visits appended. Organizations with no emergency events
            // pass null as the second argument.
            foreach (KeyValuePair<string, List<System.Guid>> ev in eventsId)
            {
                if (!eventsOnMO.ContainsKey(ev.Key))
                {
                    eventsOnMO.Add(ev.Key, GetDoctorVisits(ev.Value, emergencyEvents.ContainsKey(ev.Key) ? emergencyEvents[ev.Key] : null));
                }
                else
                {
                    eventsOnMO[ev.Key].AddRange(GetDoctorVisits(ev.Value, emergencyEvents.ContainsKey(ev.Key) ? emergencyEvents[ev.Key] : null));
                }
            }
            return eventsOnMO;
        }
    }
}
