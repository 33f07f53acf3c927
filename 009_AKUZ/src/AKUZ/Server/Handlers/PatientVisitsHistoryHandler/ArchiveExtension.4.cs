/*
 * Builds the top-level history nodes for one ambulance card. It gathers the card's records of six
 * kinds into one list, orders them, and files each record under the node of its event. The six
 * queries fetch medical examinations, diagnostic results, surgical operations, epicrises of two
 * type codes, cancer first-diagnosis notifications and department discharge results, each limited
 * to the card and to ifEventIncluded. After sorting, the card's events are handed to GetEvent,
 * then each record is filtered by isBranchAvailable and, while diapasonEnable is set, by the
 * datebegin–dateEnd range. The class fields excludedEventID, includedEventID, diapasonEnable,
 * datebegin and dateEnd steer this filtering.
 */
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace AKUZ.Server.Handlers.PatientVisitsHistoryHandler
{
    partial class ArchiveExtension
    {
        /// <summary>
        /// The returned list is the one passed to every GetEvent call. This method never adds to it
        /// directly; it only adds leaf nodes to the event nodes or sub-nodes that GetEvent and the
        /// node helpers return.
        /// </summary>
        private List<PatientVisitsHistory> GetRecords(AMBULANCE_CARD card)
        {
            // If no event passes the filters and no record is placed, GetEvent is never called and
            // this list comes back empty.
            var nodes = new List<PatientVisitsHistory>();

            //Получаем МО
            var medicalExaminationQuery = new Query(MEDICAL_EXAMINATION._Entity);

            // Each query pairs two conditions, the record's link to this card and the filter from
            // ifEventIncluded. The same pattern repeats for the later queries, except that cancer
            // notifications reach the card through their event.
            var medicalExaminationCriteria = new Criteria();
            // Here the card link follows a StepAs on MEDICAL_EXAMINATION, while the later queries
            // use the bare sipAmbulanceCard attribute.
            medicalExaminationCriteria.Add(new Criterion(new Path(new StepAs(MEDICAL_EXAMINATION._Entity), AMBULANCE_CARD_RECORD.sipAmbulanceCard), card));
            medicalExaminationCriteria.Add(ifEventIncluded(MEDICAL_EXAMINATION._Entity));
            medicalExaminationQuery.Condition = medicalExaminationCriteria;
            // commonEventPathsCollection is attached under the AmbulanceEvent path, so every kind
            // of record comes back with the same event attributes. Every query here does this, and
            // the comparator and the placement loop both read record.AmbulanceEvent.
            medicalExaminationQuery.ReturnAttributes.GetCollection(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent)).Add(commonEventPathsCollection);

            //Специальность
            medicalExaminationQuery.ReturnAttributes.Add(new Path(
            MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName));

            //Настройки филиала отделения
            medicalExaminationQuery.ReturnAttributes.Add(new Path(
            MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, AKUZ.Entities.BRANCH.sichBranchSettings));

            //Профиль
            medicalExaminationQuery.ReturnAttributes.Add(new Path(
            MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sichProfileSP));

            // These three paths start with StepAs(MEDICAL_EXAMINATION_MAIN), so they apply only to
            // results of that subtype. They follow sicMedicalExaminationRes to each entry's main
            // link, examination date and posting date.
            medicalExaminationQuery.ReturnAttributes.Add(new Path(
                new StepAs(MEDICAL_EXAMINATION_MAIN._Entity), MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain));
            medicalExaminationQuery.ReturnAttributes.Add(new Path(
                new StepAs(MEDICAL_EXAMINATION_MAIN._Entity), MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, MEDICAL_EXAMINATION.siaExaminationDate));
            medicalExaminationQuery.ReturnAttributes.Add(new Path(
                new StepAs(MEDICAL_EXAMINATION_MAIN._Entity), MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, AMBULANCE_CARD_RECORD.siaPostingDate));

            medicalExaminationQuery.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sichVisitLocation)); //Код места оказания МП
            medicalExaminationQuery.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION.sichMedicalExaminationType));//Вид полученной медицинской помощи
            medicalExaminationQuery.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));//Дата приема пациента
            //Дата  осмотра 
            medicalExaminationQuery.ReturnAttributes.Add(new Path(new StepAs(MEDICAL_EXAMINATION_MAIN._Entity), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData));
            //Дата создания документа
            medicalExaminationQuery.ReturnAttributes.Add(new Path(new StepAs(MEDICAL_EXAMINATION_MAIN._Entity), AMBULANCE_CARD_RECORD.siaPostingDate));

            // The last-examination link is requested because the range check in the examination
            // branch reads it through GetAttribute on the main examination.
            medicalExaminationQuery.ReturnAttributes.Add(new Path(new StepAs(MEDICAL_EXAMINATION_MAIN._Entity), MEDICAL_EXAMINATION_MAIN.sipcLastMedicalExamination,
                AMBULANCE_CARD_RECORD.siaPostingDate));

            // For repeat examinations the link back to the main one is requested. The examination
            // branch reaches it through MedicalExaminationMain, and the main's date drives range
            // filtering.
            medicalExaminationQuery.ReturnAttributes.Add(new Path(new StepAs(MEDICAL_EXAMINATION_RE._Entity), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain));

            //Поля специфичных для повторных приемов
            medicalExaminationQuery.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));
            // RecordDate is where recordDate starts in the placement loop, before PostingDate
            // replaces it when present.
            medicalExaminationQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.siaRecordDate));
            //Профильная карта обсерватора
            //медицинская карта: обсерватор
            medicalExaminationQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipDivision, DIVISION.siaName));
            medicalExaminationQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementResults));
            // These paths go through the emergency event's registration movement to its division
            // cards, requesting each card's division name and admission date.
            medicalExaminationQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards,
                new StepAs("AKUZ.MOVEMENTS_DIVISION_CARD"), MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaName));
            medicalExaminationQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards,
                new StepAs("AKUZ.MOVEMENTS_DIVISION_CARD"), MEDICAL_EPISODE.siaDateIn));
            //выписка из профильной карты обсерватора
            medicalExaminationQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards,
                new StepAs("AKUZ.MOVEMENTS_DIVISION_CARD"), MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sicAmbulanceRecords,
                new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.sichMedicalExaminationType));
            // The last StepAs limits the division card movement's ambulance records to
            // MEDICAL_EXAMINATION entries, returning their type and examination date.
            medicalExaminationQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards,
                new StepAs("AKUZ.MOVEMENTS_DIVISION_CARD"), MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sicAmbulanceRecords,
                new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaExaminationDate));

            // ToList makes a mutable list, so records from the later queries can be appended
            // before a single sort over all of them.
            List<BaseObject> patientExams = medicalExaminationQuery.Run().ToList();

            //Получаем Диагностические исследования
            var patientInspectionsQuery = new Query(AKUZ.Entities.DIAGNOSTICS_RESULTS._Entity);
            var patientInspectionsCriteria = new Criteria();
            patientInspectionsCriteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard), card));
            patientInspectionsCriteria.Add(ifEventIncluded(AKUZ.Entities.DIAGNOSTICS_RESULTS._Entity));
            patientInspectionsQuery.Condition = patientInspectionsCriteria;
            patientInspectionsQuery.ReturnAttributes.GetCollection(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent)).Add(commonEventPathsCollection);
            // The research service name is fetched because the diagnostics node label prints
            // Research.Name.
            patientInspectionsQuery.ReturnAttributes.Add(new Path(AKUZ.Entities.DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaName));
            patientInspectionsQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            patientInspectionsQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.siaRecordDate));
            patientInspectionsQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships));
            patientInspectionsQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, AKUZ.Entities.BRANCH.sichBranchSettings));
            patientInspectionsQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sichProfileSP));

            // The foreach casts each result to MEDICAL_RECORD and appends it to the same list. The
            // list therefore mixes kinds, and both the comparator and the placement loop dispatch
            // by type.
            foreach (MEDICAL_RECORD record in patientInspectionsQuery.Run())
                patientExams.Add(record);
                       

            //хирургическая операция
            var surgicalOperationQuery = new Query(AKUZ.Entities.SURGICAL_OPERATION._Entity);
            var surgicalOperationCriteria = new Criteria();
            surgicalOperationCriteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard), card));
            surgicalOperationCriteria.Add(ifEventIncluded(AKUZ.Entities.SURGICAL_OPERATION._Entity));
            surgicalOperationQuery.Condition = surgicalOperationCriteria;
            surgicalOperationQuery.ReturnAttributes.GetCollection(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent)).Add(commonEventPathsCollection);
            surgicalOperationQuery.ReturnAttributes.Add(new Path(HOSPITAL_RECORD.siaName));
            surgicalOperationQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.siaRecordDate));
            surgicalOperationQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            // The research name feeds the operation label; an operation with no Research gets a
            // label without it.
            surgicalOperationQuery.ReturnAttributes.Add(new Path(AKUZ.Entities.HOSPITAL_SERVICE.sipResearch, AKUZ.Entities.MEDICAL_SERVICE.siaName));
            surgicalOperationQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, AKUZ.Entities.BRANCH.sichBranchSettings));
            surgicalOperationQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sichProfileSP));

            foreach (MEDICAL_RECORD record in surgicalOperationQuery.Run())
                patientExams.Add(record);

            //эпикриз
            var hospitalEpicrisisQuery = new Query(HOSPITAL_SUMMARY_EPICRIS._Entity);

            var hospitalEpicrisisCriteria = new Criteria();
            hospitalEpicrisisCriteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard), card));
            // The two epicrisis type codes are OR-ed in a criteria of their own, which is then
            // added as a single condition next to the card link and event filter. Only epicrises
            // whose type is 3 or 5 are returned.
            Criteria epicrisisTypesCriteria = new Criteria(ConditionType.Or);
            epicrisisTypesCriteria.Add(new Criterion(new Path(HOSPITAL_SUMMARY_EPICRIS.sichEpicrisisType), new ConstOperand(3), true));
            epicrisisTypesCriteria.Add(new Criterion(new Path(HOSPITAL_SUMMARY_EPICRIS.sichEpicrisisType), new ConstOperand(5), true));
            hospitalEpicrisisCriteria.Add(epicrisisTypesCriteria);
            hospitalEpicrisisCriteria.Add(ifEventIncluded(HOSPITAL_SUMMARY_EPICRIS._Entity));
            hospitalEpicrisisQuery.ReturnAttributes.GetCollection(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent)).Add(commonEventPathsCollection);
            // The division name and DateEnd feed the epicrisis label, and DateEnd is also the
            // epicrisis sort key.
            hospitalEpicrisisQuery.ReturnAttributes.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.sipDivision, DIVISION.siaName));
            hospitalEpicrisisQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            hospitalEpicrisisQuery.ReturnAttributes.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.sichEpicrisisType));
            hospitalEpicrisisQuery.ReturnAttributes.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.siaDateEnd));
            hospitalEpicrisisQuery.ReturnAttributes.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.siaDateBegin));
            hospitalEpicrisisQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.siaRecordDate));
            hospitalEpicrisisQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, AKUZ.Entities.BRANCH.sichBranchSettings));
            hospitalEpicrisisQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sichProfileSP));
            hospitalEpicrisisQuery.Condition = hospitalEpicrisisCriteria;
            foreach (MEDICAL_RECORD record in hospitalEpicrisisQuery.Run())
                patientExams.Add(record);

            //Извещение об установлении ЗНО 
            var onkInfoQuery = new Query(AKUZ.Entities.ONK_FIRST_PATIENT_DIAG_NOTIFICATION._Entity);

            var onkInfoCriteria = new Criteria();
            // Cancer notifications are matched to the card through their event rather than the
            // record's own card link, and use the same event-inclusion filter.
            onkInfoCriteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard), card));
            onkInfoCriteria.Add(ifEventIncluded(AKUZ.Entities.ONK_FIRST_PATIENT_DIAG_NOTIFICATION._Entity));
            onkInfoQuery.ReturnAttributes.GetCollection(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent)).Add(commonEventPathsCollection);
            // PostingDate and RecordDate are both requested because the comparator uses
            // PostingDate and falls back to RecordDate when it is null.
            onkInfoQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));

            onkInfoQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.siaRecordDate));
            onkInfoQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, AKUZ.Entities.BRANCH.sichBranchSettings));
            onkInfoQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sichProfileSP));
            onkInfoQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName));
            onkInfoQuery.Condition = onkInfoCriteria;
            foreach (MEDICAL_RECORD record in onkInfoQuery.Run())
                patientExams.Add(record);

            //Результат обращения
            var movementResultQuery = new Query(MOVEMENT_RESULT._Entity);
            var movementResultCriteria = new Criteria();
            movementResultCriteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard), card));
            movementResultCriteria.Add(ifEventIncluded(MOVEMENT_RESULT._Entity));

            movementResultQuery.ReturnAttributes.GetCollection(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent)).Add(commonEventPathsCollection);
            // DatOut is both the sort key and the printed date for discharge results.
            movementResultQuery.ReturnAttributes.Add(new Path(MOVEMENT_RESULT.siaDatOut));
            movementResultQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            movementResultQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.siaRecordDate));
            movementResultQuery.ReturnAttributes.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.siaName));
            movementResultQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, AKUZ.Entities.BRANCH.sichBranchSettings));
            movementResultQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sichProfileSP));
            movementResultQuery.Condition = movementResultCriteria;
            foreach (MEDICAL_RECORD record in movementResultQuery.Run())
                patientExams.Add(record);

            // Examinations of the three examination kinds go ahead of operations, epicrises and
            // diagnostic results whatever their dates; all other pairs sort ascending by a
            // per-kind date. For example, an examination on 20 March sorts before an operation on
            // 1 March, while an operation on 1 March and an epicrisis ending 5 March are ordered
            // by date. Records are appended to nodes in this order.
            patientExams.Sort(delegate (BaseObject x, BaseObject y)
            {
                // An object of a kind not matched below keeps this value as its date, so it sorts
                // after records dated in the past. The clock is read on every comparison.
                DateTime now = DateTime.Now;
                DateTime x_patient_exam_date = now;
                DateTime y_patient_exam_date = now;

                // Only this examination-first rule bypasses the dates. When x is an examination
                // and y is a cancer notification or discharge result, the dates decide.
                if (x is MEDICAL_EXAMINATION || x is MEDICAL_EXAMINATION_RE || x is DOCTOR_WARD_EXAMINATION)
                {
                    if (y is SURGICAL_OPERATION || y is HOSPITAL_SUMMARY_EPICRIS || y is AKUZ.Entities.DIAGNOSTICS_RESULTS)
                        return -1;
                }

                if (y is MEDICAL_EXAMINATION || y is MEDICAL_EXAMINATION_RE || y is DOCTOR_WARD_EXAMINATION)
                {
                    if (x is SURGICAL_OPERATION || x is HOSPITAL_SUMMARY_EPICRIS || x is AKUZ.Entities.DIAGNOSTICS_RESULTS)
                        return 1;
                }

                //Назначаем дату по которой будем сортировать в первый элемент
                var x_medical_examination = x as MEDICAL_EXAMINATION;
                // The date is chosen per kind. Examinations use ExaminationDate, operations and
                // diagnostic results the event's EventDate, epicrises DateEnd, cancer
                // notifications PostingDate or else RecordDate, and discharge results DatOut. The
                // type tests run in this order and the first match wins.
                if (x_medical_examination != null)
                    x_patient_exam_date = x_medical_examination.ExaminationDate.Value;
                else
                {
                    var x_medical_examination_re = x as MEDICAL_EXAMINATION_RE;
                    if (x_medical_examination_re != null)
                        x_patient_exam_date = x_medical_examination_re.ExaminationDate.Value;
                    else
                    {
                        var x_doctor_ward_examination = x as DOCTOR_WARD_EXAMINATION;
                        if (x_doctor_ward_examination != null)
                            x_patient_exam_date = x_doctor_ward_examination.ExaminationDate.Value;
                        else
                        {
                            var x_surgical_operation = x as SURGICAL_OPERATION;
                            if (x_surgical_operation != null)
                                x_patient_exam_date = x_surgical_operation.AmbulanceEvent.EventDate.Value;
                            else
                            {
                                var x_diagnostics_results = x as AKUZ.Entities.DIAGNOSTICS_RESULTS;
                                if (x_diagnostics_results != null)
                                    x_patient_exam_date = x_diagnostics_results.AmbulanceEvent.EventDate.Value;
                                else
                                {
                                    var x_hospital_summary_epicrisis = x as HOSPITAL_SUMMARY_EPICRIS;
                                    if (x_hospital_summary_epicrisis != null)
                                        x_patient_exam_date = x_hospital_summary_epicrisis.DateEnd.Value;
                                    else
                                    {
                                        var x_onk_diag_notification = x as ONK_FIRST_PATIENT_DIAG_NOTIFICATION;
                                        if (x_onk_diag_notification != null)
                                        {
                                            // Only notifications fall back to RecordDate when
                                            // PostingDate is null; every other kind reads a single
                                            // date.
                                            if (x_onk_diag_notification.PostingDate.IsNull)
                                                x_patient_exam_date = x_onk_diag_notification.RecordDate.Value;
                                            else
                                                x_patient_exam_date = x_onk_diag_notification.PostingDate.Value;
                                        }
                                        else
                                        {
                                            var x_movement_result = x as MOVEMENT_RESULT;
                                            if (x_movement_result != null)
                                                x_patient_exam_date = x_movement_result.DatOut.Value;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                //Назначаем дату по которой будем сортировать в второй элемент
                var y_medical_examination = y as MEDICAL_EXAMINATION;
                // This is the same chain as for x, so both sides of a pair are keyed the same way.
                if (y_medical_examination != null)
                    y_patient_exam_date = y_medical_examination.ExaminationDate.Value;
                else
                {
                    var y_medical_examination_re = y as MEDICAL_EXAMINATION_RE;
                    if (y_medical_examination_re != null)
                        y_patient_exam_date = y_medical_examination_re.ExaminationDate.Value;
                    else
                    {
                        var y_doctor_ward_examination = y as DOCTOR_WARD_EXAMINATION;
                        if (y_doctor_ward_examination != null)
                            y_patient_exam_date = y_doctor_ward_examination.ExaminationDate.Value;
                        else
                        {
                            var y_surgical_operation = y as SURGICAL_OPERATION;
                            if (y_surgical_operation != null)
                                y_patient_exam_date = y_surgical_operation.AmbulanceEvent.EventDate.Value;
                            else
                            {
                                var y_diagnostics_results = y as AKUZ.Entities.DIAGNOSTICS_RESULTS;
                                if (y_diagnostics_results != null)
                                    y_patient_exam_date = y_diagnostics_results.AmbulanceEvent.EventDate.Value;
                                else
                                {
                                    var y_hospital_summary_epicrisis = y as HOSPITAL_SUMMARY_EPICRIS;
                                    if (y_hospital_summary_epicrisis != null)
                                        y_patient_exam_date = y_hospital_summary_epicrisis.DateEnd.Value;
                                    else
                                    {
                                        var y_onk_diag_notification = y as ONK_FIRST_PATIENT_DIAG_NOTIFICATION;
                                        if (y_onk_diag_notification != null)
                                        {
                                            if (y_onk_diag_notification.PostingDate.IsNull)
                                                y_patient_exam_date = y_onk_diag_notification.RecordDate.Value;
                                            else
                                                y_patient_exam_date = y_onk_diag_notification.PostingDate.Value;
                                        }
                                        else
                                        {
                                            var y_movement_result = y as MOVEMENT_RESULT;
                                            if (y_movement_result != null)
                                                y_patient_exam_date = y_movement_result.DatOut.Value;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Ascending: the side with the earlier date gets a negative result and comes
                // first.
                return x_patient_exam_date.CompareTo(y_patient_exam_date);
            });

            // Holds the node returned by the latest GetEvent or node-helper call; each record
            // below reassigns it before adding to its Nodes.
            PatientVisitsHistory current_emergency_event = null;

            // Runs over the card's events before any record is placed, handing each event that
            // survives the filters to GetEvent in the card's event order.
            foreach (var ambEvent in card.AmbulanceEvents)
            {
                // EMERGENCY_EVENT instances are skipped when isBranchAvailable rejects their Post.
                // Events of other kinds pass this check and the next one, and are filtered only by
                // the event IDs.
                var emergencyEvent = ambEvent as EMERGENCY_EVENT;
                if (emergencyEvent != null)
                    if (!isBranchAvailable(emergencyEvent.Post))
                        continue;

                // Emergency call events need an EmergencyAmbulance whose post is in an available
                // branch. Because of the short-circuit, a null ambulance is skipped before its
                // Post is read.
                EMERGENCY_CALL_EVENT emergencyEvent_v = ambEvent as EMERGENCY_CALL_EVENT;
                if (emergencyEvent_v != null)
                    if (emergencyEvent_v.EmergencyAmbulance == null || !isBranchAvailable(emergencyEvent_v.EmergencyAmbulance.Post))
                        continue;

                // Guid.Empty switches each ID filter off. A set excludedEventID drops that one
                // event, a set includedEventID keeps only that one event, and both can apply at
                // once.
                if (!excludedEventID.Equals(Guid.Empty) && excludedEventID.Equals(ambEvent.EventID.Value))
                    continue;
                if (!includedEventID.Equals(Guid.Empty) && !includedEventID.Equals(ambEvent.EventID.Value))
                    continue;
                current_emergency_event = GetEvent(nodes, ambEvent);
            }

            // The foreach casts each collected object to AMBULANCE_CARD_RECORD and visits them in
            // sorted order.
            foreach (AMBULANCE_CARD_RECORD record in patientExams)
            {                
                // recordDate starts as RecordDate and is replaced by PostingDate when one exists.
                // justDate keeps only the calendar date, and it is what the non-examination
                // branches test against the range and print.
                var recordDate = record.RecordDate.Value;
                var justDate = recordDate.Date;
                if (!record.PostingDate.IsNull)
                {
                    recordDate = record.PostingDate.Value;
                    justDate = recordDate.Date;
                }
                // A record is dropped when its post's branch is not available, as in the event
                // loop above.
                if (!isBranchAvailable(record.Post))
                    continue;

                // A record on an emergency call event with no ambulance is dropped, matching the
                // event loop's rule.
                EMERGENCY_CALL_EVENT emergencyEvent = record.AmbulanceEvent as EMERGENCY_CALL_EVENT;
                if (emergencyEvent != null && emergencyEvent.EmergencyAmbulance == null)
                    continue;

                // Every path through the examination branch ends in continue, so the other kinds
                // are tried only for records that are not MEDICAL_EXAMINATION.
                MEDICAL_EXAMINATION medical_examination = record as MEDICAL_EXAMINATION;
                if (medical_examination != null)
                {//МО
                    if (diapasonEnable)
                    {
                        // The main examination is the record itself when it is a
                        // MEDICAL_EXAMINATION_MAIN, or the main linked from a repeat examination.
                        // Any other examination, or a repeat with no main, gives null and is
                        // skipped while range filtering is on.
                        var movement = medical_examination as MEDICAL_EXAMINATION_MAIN ?? (medical_examination as MEDICAL_EXAMINATION_RE)?.MedicalExaminationMain;
                        if (movement == null)
                            continue;
                        // In range mode an examination is judged by its main examination's date,
                        // not its own. A repeat visit dated outside the range is still shown when
                        // its main one falls inside.
                        recordDate = movement.ExaminationDate.Value;
                        // Both bounds here are inclusive, so a main examination dated exactly on
                        // datebegin or dateEnd passes this check.
                        if (recordDate.Date >= datebegin)
                        {
                            recordDate = movement.ExaminationDate.Value;
                            if (recordDate.Date <= dateEnd)
                            {
                                // GetEvent gives the event node. The record then goes to
                                // GetEmergencyEventNode when its event is an EMERGENCY_EVENT and
                                // to GetAmbulanceEventNode for any other event.
                                current_emergency_event = GetEvent(nodes, medical_examination.AmbulanceEvent);
                                if (medical_examination.AmbulanceEvent is EMERGENCY_EVENT)
                                    GetEmergencyEventNode(current_emergency_event, medical_examination);
                                else
                                    GetAmbulanceEventNode(current_emergency_event, medical_examination);
                                continue;
                            }
                        }

                        // When the main examination falls outside the range, its last examination
                        // is read to test whether the span from main to last overlaps the range.
                        var lastMedExam = movement.GetAttribute(MEDICAL_EXAMINATION_MAIN.sipcLastMedicalExamination) as MEDICAL_EXAMINATION;
                        if (lastMedExam != null)
                        {
                            recordDate = lastMedExam.ExaminationDate.Value;
                            // A record passes when the last examination lies within the range, or
                            // when the main falls before datebegin and the last after dateEnd.
                            // With a range of 10–20 March: main 5, last 15 is shown; main 5, last
                            // 25 is shown; main 5, last 8 is dropped; main 25, last 28 is dropped.
                            // The assignments inside the condition change only recordDate.
                            if (recordDate.Date >= datebegin && recordDate.Date <= dateEnd ||
                                ((recordDate = movement.ExaminationDate.Value).Date < datebegin && (recordDate = lastMedExam.ExaminationDate.Value).Date > dateEnd))
                            {
                                current_emergency_event = GetEvent(nodes, medical_examination.AmbulanceEvent);
                                if (medical_examination.AmbulanceEvent is EMERGENCY_EVENT)
                                    GetEmergencyEventNode(current_emergency_event, medical_examination);
                                else
                                    GetAmbulanceEventNode(current_emergency_event, medical_examination);
                            }
                        }
                    }
                    else
                    {
                        // With range filtering off, every examination is placed, including those
                        // with no main examination.
                        current_emergency_event = GetEvent(nodes, medical_examination.AmbulanceEvent);
                        if (medical_examination.AmbulanceEvent is EMERGENCY_EVENT)
                            GetEmergencyEventNode(current_emergency_event, medical_examination);
                        else
                            GetAmbulanceEventNode(current_emergency_event, medical_examination);
                    }
                    continue;
                }
                else
                {
                    // An epicrisis leaf goes under the node that GetEmergencyEventNode returns for
                    // the event node, not directly under the event node.
                    HOSPITAL_SUMMARY_EPICRIS hospital_summary_epicrisis = record as HOSPITAL_SUMMARY_EPICRIS;
                    if (hospital_summary_epicrisis != null)//эпикриз
                    {
                        // Like examinations, the other record kinds use inclusive bounds on the
                        // calendar date.
                        if (diapasonEnable)
                            if (justDate < datebegin || justDate > dateEnd)
                                continue;

                        var epicrisis_hospital_summary_epicr = GetEvent(nodes, hospital_summary_epicrisis.AmbulanceEvent);
                        // current_emergency_event now holds the node from GetEmergencyEventNode,
                        // and the leaf below is added to its Nodes.
                        current_emergency_event = GetEmergencyEventNode(epicrisis_hospital_summary_epicr, hospital_summary_epicrisis);

                        // The label joins the epicrisis type text, the date part of DateEnd and
                        // the division name. The range check above used justDate, so the printed
                        // date and the tested date can differ.
                        PatientVisitsHistory hospital_summary_epicr = new PatientVisitsHistory(
                            hospital_summary_epicrisis.EpicrisisType.ToString(null, null) + " эпикриз от " + hospital_summary_epicrisis.DateEnd.Value.Date.ToShortDateString() + " " +
                            hospital_summary_epicrisis.Division.Name.Value);

                        hospital_summary_epicr.ForeColor = System.Drawing.Color.Black.ToArgb();
                        // Tag stores the record's KernelId, and Nodes gets an empty list instead
                        // of being left unset; the other leaf kinds below do the same.
                        hospital_summary_epicr.Tag = hospital_summary_epicrisis.KernelId;
                        hospital_summary_epicr.Nodes = new List<PatientVisitsHistory>();
                        current_emergency_event.Nodes.Add(hospital_summary_epicr);
                        continue;
                    }
                    else
                    {
                        AKUZ.Entities.DIAGNOSTICS_RESULTS diagnostics_result = record as AKUZ.Entities.DIAGNOSTICS_RESULTS;
                        if (diagnostics_result != null)//Результаты исследований
                        {
                            if (diapasonEnable)
                                if (justDate < datebegin || justDate > dateEnd)
                                    continue;

                                // Diagnostic results are added straight to the event node from
                                // GetEvent, with no sub-node helper.
                                current_emergency_event = GetEvent(nodes, diagnostics_result.AmbulanceEvent);

                                // The label shows the research name and justDate, which is the
                                // posting date or, failing that, the record date.
                                PatientVisitsHistory diagnostics_results_node = new PatientVisitsHistory(
                                    "Результаты исследования (" + diagnostics_result.Research.Name.Value + ") от " +
                                    justDate.ToShortDateString());

                                diagnostics_results_node.ForeColor = System.Drawing.Color.Black.ToArgb();
                                diagnostics_results_node.Tag = diagnostics_result.KernelId;
                                diagnostics_results_node.Nodes = new List<PatientVisitsHistory>();
                                current_emergency_event.Nodes.Add(diagnostics_results_node);
                            
                            continue;
                        }
                        else
                        {
                            SURGICAL_OPERATION surgical_operation = record as SURGICAL_OPERATION;
                            if (surgical_operation != null)//Операция
                            {
                                if (diapasonEnable)
                                    if (justDate < datebegin || justDate > dateEnd)
                                        continue;

                                current_emergency_event = GetEvent(nodes, surgical_operation.AmbulanceEvent);

                                PatientVisitsHistory surgical_operation_node = null;
                                // An operation with no Research gets a label without the name in
                                // parentheses.
                                if (surgical_operation.Research == null)
                                {
                                    surgical_operation_node = new PatientVisitsHistory(
                                        "Протокол операции от " + justDate.ToShortDateString());
                                }
                                else if (surgical_operation.Research != null)
                                {
                                    surgical_operation_node = new PatientVisitsHistory(
                                        "Протокол операции (" + surgical_operation.Research.Name.Value + ") от " + justDate.ToShortDateString());
                                }
                                else
                                    surgical_operation_node = new PatientVisitsHistory(
                                        "Протокол операции от " + justDate.ToShortDateString());                                    


                                surgical_operation_node.ForeColor = System.Drawing.Color.Black.ToArgb();
                                surgical_operation_node.Tag = surgical_operation.KernelId;
                                surgical_operation_node.Nodes = new List<PatientVisitsHistory>();
                                current_emergency_event.Nodes.Add(surgical_operation_node);
                            }
                            else
                            {
                                // Cancer notifications, like epicrises, go under the node that
                                // GetEmergencyEventNode returns.
                                ONK_FIRST_PATIENT_DIAG_NOTIFICATION onk_info = record as ONK_FIRST_PATIENT_DIAG_NOTIFICATION;
                                if (onk_info != null) //Извещение об установлении ЗНО 
                                {
                                    // Cancer notifications are filtered by event in their query
                                    // and by date here.
                                    if (diapasonEnable)
                                        if (justDate < datebegin || justDate > dateEnd)
                                            continue;

                                        var epicrisis_onk_notification = GetEvent(nodes, onk_info.AmbulanceEvent);
                                        current_emergency_event = GetEmergencyEventNode(epicrisis_onk_notification, onk_info);

                                        PatientVisitsHistory onk_notif_node = new PatientVisitsHistory(
                                            "Извещение об установлении ЗНО от " + justDate.ToShortDateString());

                                        onk_notif_node.ForeColor = System.Drawing.Color.Black.ToArgb();
                                        onk_notif_node.Tag = onk_info.KernelId;
                                        onk_notif_node.Nodes = new List<PatientVisitsHistory>();
                                        current_emergency_event.Nodes.Add(onk_notif_node);
                                }
                                else
                                {
                                    var movement_result = record as MOVEMENT_RESULT;
                                    if (movement_result != null)
                                    {
                                        var movRes = movement_result.DatOut.Value;
                                        // Department discharges replace justDate with the
                                        // discharge date, time included. The range test compares
                                        // only its calendar date.
                                        justDate = movRes;
                                        if (diapasonEnable)
                                            if (justDate.Date < datebegin || justDate.Date > dateEnd)
                                                continue;

                                        current_emergency_event = GetEvent(nodes, movement_result.AmbulanceEvent);

                                        PatientVisitsHistory result_node = new PatientVisitsHistory("Выписка отделения (" + movement_result.Division.Name.Value + ") от " + justDate.ToShortDateString());
                                        // Only discharge nodes set ActualDate, here to the full
                                        // DatOut value with its time.
                                        result_node.ActualDate = justDate;
                                        result_node.ForeColor = System.Drawing.Color.Black.ToArgb();
                                        result_node.Tag = movement_result.KernelId;
                                        result_node.Nodes = new List<PatientVisitsHistory>();

                                        // The discharge node is added to the event node from
                                        // GetEvent, as diagnostics and operations are.
                                        current_emergency_event.Nodes.Add(result_node);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // A record that passes the branch and ambulance checks but matches none of the handled
            // kinds adds no node.
            return nodes;
        }
    }
}
