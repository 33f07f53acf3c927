/*
 * Builds a per-patient tree of diagnoses for a visit-history view. GetHistoryByMKB first loads the
 * patient's ambulance cards. For each card whose LPU passes isLpuAvailable, it runs one large
 * query over the card's main medical examinations, loading paths to re-examinations, diagnostics
 * results, epicrisis records and emergency-event data along with them. Each examination and its
 * re-examinations are filed under a diagnosis key in a per-card list through GetEventMKB and
 * GetDiagnosticsResults, and GetEmergencyCallEvents, GetEpicrisisMKB, GetOnkoRecordMkb and
 * GetMovementResultMKB add their entries to the same list. Per-card lists are then merged by node
 * name across cards, and each merged group is renamed and given a Tag before it is attached under
 * the root node.
 */
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using MO = AKUZ.MessageObjects;
using OBSC = AKUZ.Entities;

namespace AKUZ.Server.Handlers.PatientVisitsHistoryHandler {
    internal partial class ArchiveExtension {
        /// <summary>
        /// Returns a root node labelled "Диагнозы" whose children are one node per distinct
        /// diagnosis key, each holding the entries collected for that key from all of the patient's
        /// available cards.
        /// </summary>
        public PatientVisitsHistory GetHistoryByMKB(Process process) {
            // Runs before anything else because the code below reads patientID, diapasonEnable,
            // datebegin and dateEnd, none of which is assigned in this method.
            SetParameters(process);
            PatientVisitsHistory historyMKB = new PatientVisitsHistory("Диагнозы");
            historyMKB.Nodes = new List<PatientVisitsHistory>();
            // Outer query: every ambulance card of the patient, with its LPU name, LPU settings
            // preferences and event dates loaded alongside.
            Query cardArchive = new Query("AKUZ.AMBULANCE_CARD");
            cardArchive.Condition = new Criterion(AMBULANCE_CARD.sipPatient.PATIENT.siaPatientID, patientID);
			cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipCardLpu.LPU_MAIN.siaName));
            cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipCardLpu.LPU_MAIN.silLpuSettings.LPU_SETTINGS.sichPreferences));
            cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents.EVENT_BASE.siaEventDate));
            // The card list is materialized here, so reusing the cardArchive variable for the
            // per-card query inside the loop does not disturb this iteration.
            QueryResult cardArchiveList = cardArchive.Run();
            // Merged result across all cards, keyed by node Name. A key seen again on a later card
            // has its Nodes appended to the first node rather than creating a second entry.
            Dictionary<string, PatientVisitsHistory> dict = new Dictionary<string, PatientVisitsHistory>();
            // Final list of renamed group nodes that becomes the root's children.
            List<PatientVisitsHistory> missing = new List<PatientVisitsHistory>();
            foreach(AMBULANCE_CARD card in cardArchiveList) {
                // Cards whose LPU fails isLpuAvailable contribute nothing at all, not even entries
                // from the four helper methods called after the examinations.
                if (isLpuAvailable(card.CardLpu)) {
                    cardArchive = new Query("AKUZ.MEDICAL_EXAMINATION_MAIN");
                    Criteria examinationsIncluded = new Criteria();
                    // Restricts the examinations to this card and, through ifEventIncluded, to
                    // those passing its inclusion rule for "AKUZ.MEDICAL_EXAMINATION".
                    examinationsIncluded.Add(new Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceCard, card));
                    examinationsIncluded.Add(ifEventIncluded("AKUZ.MEDICAL_EXAMINATION"));
                    cardArchive.Condition = examinationsIncluded;
                    // The return attributes name every path loaded with each examination. They
                    // cover the examination's own post, type, date, time, MKB code and diagnosis,
                    // and the speciality, worker and LPU of its event. They also include
                    // relationships leading to diagnostics results, the card's
                    // HOSPITAL_SUMMARY_EPICRIS records, and emergency-event close and discharge
                    // data, plus much of the same set again for each re-examination in
                    // sicMedicalExaminationRes.
                    cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost.RESOURCE.sipDivision.DIVISION.sipBranch.BRANCH.sichBranchSettings));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost.POST.sichProfileSP));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION.sichMedicalExaminationType));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationTime));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION.siaMkb));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION.siaDiagnosis));
                    cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.AMBULANCE_EVENT.sicAmbulanceRecords.MEDICAL_RECORD.sipPost.RESOURCE.sipSpeciality.SPECIALITY.siaName));
                    cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.AMBULANCE_EVENT.sicAmbulanceRecords.MEDICAL_RECORD.sipPost.RESOURCE.sipSpeciality.SPECIALITY.siaShortName));
                    cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.AMBULANCE_EVENT.sicAmbulanceRecords.MEDICAL_RECORD.sipPost.POST.sipWorker.WORKER.siaFIO));
                    cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.EVENT_BASE.sipAmbulanceCard.AMBULANCE_CARD.sipCardLpu.LPU_MAIN.siaName));
                    cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.EVENT_BASE.sipAmbulanceCard.AMBULANCE_CARD.sipCardLpu.LPU_MAIN.silLpuSettings.LPU_SETTINGS.sichPreferences));
                    cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.EVENT_BASE.sipAmbulanceCard));
                    cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.EVENT_BASE.siaEventDate));
                    cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.StepAs("AKUZ.EMERGENCY_EVENT").EMERGENCY_EVENT.sipMedicalcardRegistration.MOVEMENT.sipLastMovementsDivisionCard.StepAs("AKUZ.MOVEMENTS_DIVISION_CARD").MEDICAL_EPISODE.siaDateOut));
                    cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.EVENT_BASE.siaEventID));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
                    // StepAs narrows a linked record to a given entity before its fields are read.
                    // This chain goes from the examination, through a relationship link taken as
                    // ROUTE_TO_DIAGNOSTICS, then through that record's own relationship link taken
                    // as DIAGNOSTICS_RESULTS, and reads the result's posting date, research, MKB,
                    // service name and event.
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS").MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink.StepAs("AKUZ.DIAGNOSTICS_RESULTS").AMBULANCE_CARD_RECORD.siaPostingDate));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS").MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink.StepAs("AKUZ.DIAGNOSTICS_RESULTS").DIAGNOSTICS_RESULTS.sipResearch));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS").MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink.StepAs("AKUZ.DIAGNOSTICS_RESULTS").DIAGNOSTICS_RESULTS.siaMkb));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS").MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink.StepAs("AKUZ.DIAGNOSTICS_RESULTS").DIAGNOSTICS_RESULTS.sipResearch.MEDICAL_SERVICE.siaName));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS").MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink.StepAs("AKUZ.DIAGNOSTICS_RESULTS").AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
                    // Epicrisis paths start from the card, not from the examination, so they reach
                    // every HOSPITAL_SUMMARY_EPICRIS record of the card with its diagnoses,
                    // division, dates and event.
                    cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard.AMBULANCE_CARD.sicAmbulanceRecords.StepAs("AKUZ.HOSPITAL_SUMMARY_EPICRIS").AMBULANCE_CARD_RECORD.siaPostingDate));
                    cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard.AMBULANCE_CARD.sicAmbulanceRecords.StepAs("AKUZ.HOSPITAL_SUMMARY_EPICRIS").HOSPITAL_SUMMARY_EPICRIS.sicEpicrisDiagnosiss));
                    cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard.AMBULANCE_CARD.sicAmbulanceRecords.StepAs("AKUZ.HOSPITAL_SUMMARY_EPICRIS").HOSPITAL_SUMMARY_EPICRIS.sipDivision));
                    cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard.AMBULANCE_CARD.sicAmbulanceRecords.StepAs("AKUZ.HOSPITAL_SUMMARY_EPICRIS").HOSPITAL_SUMMARY_EPICRIS.sipDivision.DIVISION.siaName));
                    cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard.AMBULANCE_CARD.sicAmbulanceRecords.StepAs("AKUZ.HOSPITAL_SUMMARY_EPICRIS").MEDICAL_RECORD.siaRecordDate));
                    cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard.AMBULANCE_CARD.sicAmbulanceRecords.StepAs("AKUZ.HOSPITAL_SUMMARY_EPICRIS").AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
                    cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard.AMBULANCE_CARD.sipCardLpu.LPU_MAIN.siaName));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.AMBULANCE_CARD_RECORD.sipAmbulanceCard.AMBULANCE_CARD.sipCardLpu.LPU_MAIN.siaName));
                    cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.EVENT_BASE.sipCreatorUser.USERS.sipBranch.BRANCH.sichBranchSettings));
                    cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.StepAs("AKUZ.EMERGENCY_EVENT").EMERGENCY_EVENT.silTakeOverHospitalisation));
                    cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.StepAs("AKUZ.EMERGENCY_EVENT").EVENT_BASE.siaCloseDate));
                    cardArchive.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.StepAs("AKUZ.EMERGENCY_EVENT").EMERGENCY_EVENT.sipMedicalcardRegistration.MOVEMENT.sipLastMovementsDivisionCard.StepAs("AKUZ.MOVEMENTS_DIVISION_CARD").MEDICAL_EPISODE.siaDateOut));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.MEDICAL_RECORD.sipPost));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.MEDICAL_EXAMINATION.siaExaminationDate));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.MEDICAL_EXAMINATION.siaExaminationTime));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.AMBULANCE_CARD_RECORD.siaPostingDate));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.MEDICAL_EXAMINATION.sichMedicalExaminationType));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.MEDICAL_EXAMINATION.siaMkb));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.MEDICAL_EXAMINATION.siaDiagnosis));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
                    // The + operator joins two paths. Here it reaches the relationships of the
                    // record that a re-examination's relationship links to, which is two levels of
                    // links.
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink + MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink + MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink + MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.AMBULANCE_CARD_RECORD.sipAmbulanceEvent.AMBULANCE_EVENT.sicAmbulanceRecords.MEDICAL_RECORD.sipPost.RESOURCE.sipSpeciality.SPECIALITY.siaName));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.AMBULANCE_CARD_RECORD.sipAmbulanceEvent.AMBULANCE_EVENT.sicAmbulanceRecords.MEDICAL_RECORD.sipPost.RESOURCE.sipSpeciality.SPECIALITY.siaShortName));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.AMBULANCE_CARD_RECORD.sipAmbulanceEvent.AMBULANCE_EVENT.sicAmbulanceRecords.MEDICAL_RECORD.sipPost.POST.sipWorker.WORKER.siaFIO));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.AMBULANCE_CARD_RECORD.sipAmbulanceEvent.EVENT_BASE.sipAmbulanceCard.AMBULANCE_CARD.sipCardLpu.LPU_MAIN.siaName));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.AMBULANCE_CARD_RECORD.sipAmbulanceEvent.EVENT_BASE.sipAmbulanceCard.AMBULANCE_CARD.sipCardLpu.LPU_MAIN.silLpuSettings.LPU_SETTINGS.sichPreferences));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.AMBULANCE_CARD_RECORD.sipAmbulanceEvent.EVENT_BASE.siaEventDate));
                    // Built from an explicit lexem array because the path ends in
                    // BaseObject.SSDisplayName, the display name of the event's purpose. The
                    // examination-type display name is reached the same way, with a StepAs object
                    // placed inside the array.
                    cardArchive.ReturnAttributes.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipEventPerpose, BaseObject.SSDisplayName }));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.AMBULANCE_CARD_RECORD.sipAmbulanceEvent.StepAs("AKUZ.EMERGENCY_EVENT").EMERGENCY_EVENT.sipMedicalcardRegistration.MOVEMENT.sipLastMovementsDivisionCard.StepAs("AKUZ.MOVEMENTS_DIVISION_CARD").MEDICAL_EPISODE.siaDateOut));
                    cardArchive.ReturnAttributes.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sipExaminationType, BaseObject.SSDisplayName }));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.AMBULANCE_CARD_RECORD.sipAmbulanceEvent.EVENT_BASE.siaEventID));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS").MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink.StepAs("AKUZ.DIAGNOSTICS_RESULTS").AMBULANCE_CARD_RECORD.siaPostingDate));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS").MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink.StepAs("AKUZ.DIAGNOSTICS_RESULTS").DIAGNOSTICS_RESULTS.siaMkb));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS").MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink.StepAs("AKUZ.DIAGNOSTICS_RESULTS").DIAGNOSTICS_RESULTS.sipResearch));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS").MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink.StepAs("AKUZ.DIAGNOSTICS_RESULTS").DIAGNOSTICS_RESULTS.sipResearch.MEDICAL_SERVICE.siaName));
                    cardArchive.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes.MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS").MEDICAL_RECORD.sicRelationships.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink.StepAs("AKUZ.DIAGNOSTICS_RESULTS").AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
                    QueryResult records = cardArchive.Run();
                    // Sorting by examination date makes the examinations reach GetEventMKB in date
                    // order within each card.
                    records.Sort(new LexemList(MEDICAL_EXAMINATION.siaExaminationDate));
                    List<BaseObject> reslist = records.ToList();
                    // Per-card collection that GetEventMKB, GetDiagnosticsResults and the four
                    // helper calls after the loop all add into. It is merged into dict once the
                    // card is done.
                    List<PatientVisitsHistory> missingRecords = new List<PatientVisitsHistory>();
                    PatientVisitsHistory parent = new PatientVisitsHistory();
                    foreach (MEDICAL_EXAMINATION_MAIN record in reslist) {
                        // An examination whose post fails isBranchAvailable is skipped together
                        // with all its re-examinations.
                        if (isBranchAvailable(record.Post)) {
                            // With the range enabled, both bounds are inclusive: an examination
                            // dated exactly datebegin or dateEnd is kept, and only strictly
                            // earlier or later ones are skipped. Only the main examination's date
                            // is checked; its re-examinations are not filtered separately.
                            if (diapasonEnable == true) {
                                if (record.ExaminationDate.Value.CompareTo(datebegin) < 0) {
                                    continue;
                                }
                                if (record.ExaminationDate.Value.CompareTo(dateEnd) > 0) {
                                    continue;
                                }
                            }
                            // The code and diagnosis come from GetLastMedicalExamination rather
                            // than from record itself. The same values are then used for the main
                            // examination and for every re-examination below, so all of them land
                            // under one key. A null Diagnosis is passed on as null through the ?.
                            // operator.
                            MEDICAL_EXAMINATION res = record.GetLastMedicalExamination();

                            // mkbString gives the grouping key that becomes the node name, and the
                            // final loop expects that key to contain a ';'. truemkbString gives
                            // the full text stored in FullName.
                            string mkbname = mkbString(res.Mkb.Value, res.Diagnosis?.Value);
                            parent = GetEventMKB(missingRecords, mkbname, record, truemkbString(res.Mkb.Value, res.Diagnosis?.Value));
                            parent.FullName = truemkbString(res.Mkb.Value, res.Diagnosis?.Value);
                            GetDiagnosticsResults(missingRecords, record, mkbname, truemkbString(res.Mkb.Value, res.Diagnosis?.Value));
                            // Re-examinations are filed only for non-emergency events. For an
                            // EMERGENCY_EVENT, only the main examination is added here.
                            if(!(record.AmbulanceEvent is EMERGENCY_EVENT)) {
                                foreach(MEDICAL_EXAMINATION_RE mer in record.MedicalExaminationRes) {
                                    parent = GetEventMKB(missingRecords, mkbname, mer, truemkbString(res.Mkb.Value, res.Diagnosis?.Value));
                                    GetDiagnosticsResults(missingRecords, mer, mkbname, truemkbString(res.Mkb.Value, res.Diagnosis?.Value));
                                }
                            }
                        }
                    }
                    // Each of these helpers receives the per-card list and the card, so whatever
                    // they add is merged by name exactly like the examination nodes.
                    GetEmergencyCallEvents(missingRecords, card);
                    GetEpicrisisMKB(missingRecords, card);
                    GetOnkoRecordMkb(missingRecords, card);
                    GetMovementResultMKB(missingRecords, card);
                    foreach (PatientVisitsHistory res in missingRecords) {
                        // Example: card 1 yields key K with nodes [a], and card 2 yields K with
                        // [b, c]. dict then holds card 1's node for K with Nodes [a, b, c], and
                        // card 2's node object is dropped. This relies on the first node's Nodes
                        // list being non-null.
                        if (!dict.ContainsKey(res.Name)) {
                            dict.Add(res.Name, res);
                        } else {
                            foreach(PatientVisitsHistory node in res.Nodes) {
                                dict[res.Name].Nodes.Add(node);
                            }

                        }
                    }
                }
            }
            foreach (PatientVisitsHistory mkb in dict.Values) {
                // PatientVisitsHistory is a reference type, since null is assigned to a variable
                // of that type below. So mkbCopy is the same object as the dictionary value, and
                // the renaming changes that object; the dictionary key itself stays as it was.
                PatientVisitsHistory mkbCopy = mkb;
                if (mkb.Nodes.Count == 0) {
                    // The name must contain at least one ';', otherwise Split(';')[1] throws.
                    // Example: "A;B" becomes "AB" when the group has no nodes. Only the first two
                    // pieces are kept, so anything after a second ';' is dropped.
                    mkbCopy.Name = mkb.Name.Split(';')[0] + mkb.Name.Split(';')[1];
                } else {
                    // Example: "A;B" whose first node is named "X" becomes "A, первая запись от
                    // X;B". Nodes[0] is the earliest-added node, which after merging belongs to
                    // the first card that produced this key.
                    mkbCopy.Name = mkb.Name.Split(';')[0] + ", первая запись от " + mkb.Nodes[0].Name + ";" + mkb.Name.Split(';')[1];
                }
                // The Tag is chosen from the children of the group's last node. A group with no
                // nodes, or whose last node has no children, gets maxIndex -1 and skips the scan.
                int index = mkb.Nodes.Count - 1;
                PatientVisitsHistory parent = index >= 0 ? mkb.Nodes[index] : null;
                int maxIndex = parent == null ? -1 : parent.Nodes.Count - 1;
                KernelId? lastEmergencyCall = null;
                // Scans from the last child backwards. Example: children tagged
                // [MEDICAL_EXAMINATION_MAIN, EMERGENCY_CALL_EVENT c1, EMERGENCY_CALL_EVENT c2]
                // remember c2, ignore c1, then take the examination tag and stop. With only [c1,
                // c2], the group falls back to c2.
                for (int j = maxIndex; j >= 0; j--) {
                    // Tag.Value is read on every child scanned, so each such child is expected to
                    // carry a Tag. Any of these four examination entities wins as soon as it is
                    // met, even over a call that appears later in the list.
                    if (parent.Nodes[j].Tag.Value.Entity == "AKUZ.DOCTOR_WARD_EXAMINATION" || parent.Nodes[j].Tag.Value.Entity == "AKUZ.MEDICAL_EXAMINATION" || parent.Nodes[j].Tag.Value.Entity == "AKUZ.MEDICAL_EXAMINATION_MAIN" || parent.Nodes[j].Tag.Value.Entity == "AKUZ.MEDICAL_EXAMINATION_RE") {
                        mkbCopy.Tag = parent.Nodes[j].Tag;
                        break;
                    } else if (parent.Nodes[j].Tag.Value.Entity == "AKUZ.EMERGENCY_CALL_EVENT" && lastEmergencyCall == null) {
                        lastEmergencyCall = parent.Nodes[j].Tag; //если есть только вызов, то создание заявки доступно по вызову
                    }
                }
                // The call fallback applies only while no Tag is set, so a Tag already present on
                // the group node takes precedence over a remembered call.
                if (mkbCopy.Tag == null && lastEmergencyCall != null) {
                    mkbCopy.Tag = lastEmergencyCall;
                }
                missing.Add(mkbCopy);
            }
            // The root gets one child per distinct key, in the order dict.Values enumerates them.
            historyMKB.Nodes.AddRange(missing);
            return historyMKB;
        }
    }
}
