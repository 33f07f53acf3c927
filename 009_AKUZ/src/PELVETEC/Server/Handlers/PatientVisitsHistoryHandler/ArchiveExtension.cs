/*
 * Builds a two-level patient visit history tree inside a list the caller supplies. The top level
 * has one node per diagnosis code, each code node holds one node per calendar day, and
 * GetNodeByMKB places the entry under that day. Epicrises, movement results and first oncology
 * notifications are each loaded for one ambulance card by a query, while diagnostics results are
 * reached through an examination's route-to-diagnostics links. When diapasonEnable is set, records
 * are checked against the inclusive datebegin–dateEnd range, and each accepted diagnosis goes
 * through GetEventMKB, which finds or creates the code node and then GetDateMKB for the day node.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using PELVETEC.Common;
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Server.Handlers.PatientVisitsHistoryHandler
{
    internal partial class ArchiveExtension
    {
        /// <summary>
        /// Adds a code node and a day node for every diagnosis of each hospital summary epicrisis
        /// on the card. The result is the change made to eventsNodes.
        /// </summary>
        private PatientVisitsHistory GetEpicrisisMKB(List<PatientVisitsHistory> eventsNodes, AMBULANCE_CARD ac)
        {
            // Selects only epicrises of the given card whose type field equals 0 and which also
            // pass ifEventIncluded. The event, division, examination, lab and diagnosis paths are
            // loaded in the same query, so the loop below can read them without further round
            // trips.
            var query =
                new Query(HOSPITAL_SUMMARY_EPICRIS._Entity)
                {
                    Condition = new Criteria
                    {
                        new Criterion(
                            new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard),
                            new BaseObjectOperand(ac)),
                        new Criterion(
                            new Path(HOSPITAL_SUMMARY_EPICRIS.sichEpicrisisType),
                            new ConstOperand(0)),
                        ifEventIncluded(HOSPITAL_SUMMARY_EPICRIS._Entity)
                    },
                    ReturnAttributes =
                    {
                        {
                            new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent)
                            {
                                // Nests the shared event attribute set under the event path, so
                                // the loaded event already has the fields GetEventMKB reads, such
                                // as EventDate.
                                commonEventPathsCollection
                            }
                        },
                        new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(typeof(EMERGENCY_EVENT).Name),
                            EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards,
                            MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaName),
                        new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(typeof(EMERGENCY_EVENT).Name),
                            EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards,
                            MOVEMENTS_DIVISION_CARD.siaRealDateIn),
                        new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(typeof(EMERGENCY_EVENT).Name),
                            EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards,
                            MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicAmbulanceRecords, new StepAs(typeof(MEDICAL_EXAMINATION).Name), MEDICAL_EXAMINATION.sichMedicalExaminationType),
                        new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(typeof(EMERGENCY_EVENT).Name),
                            EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards,
                            MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicAmbulanceRecords, new StepAs(typeof(MEDICAL_EXAMINATION).Name), MEDICAL_EXAMINATION.siaExaminationDate),
                        new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(typeof(EMERGENCY_EVENT).Name),
                            EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName),
                        new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(typeof(EMERGENCY_EVENT).Name),
                            EMERGENCY_EVENT.siaDeliveryDate),
                        new Path(HOSPITAL_SUMMARY_EPICRIS.sipDivision, DIVISION.siaName),
                        new Path(AMBULANCE_CARD_RECORD.siaPostingDate),
                        new Path(HOSPITAL_SUMMARY_EPICRIS.sichEpicrisisType),
                        new Path(HOSPITAL_SUMMARY_EPICRIS.siaDateEnd),
                        new Path(HOSPITAL_SUMMARY_EPICRIS.siaDateBegin),
                        new Path(MEDICAL_RECORD.siaRecordDate),
                        new Path(HOSPITAL_SUMMARY_EPICRIS.sicEpicrisDiagnosiss),
                        new Path(HOSPITAL_SUMMARY_EPICRIS.sicEpicrisDiagnosiss, new StepAs(typeof(DIAGNOSIS).Name), DIAGNOSIS.siaMkb),
                        new Path(HOSPITAL_SUMMARY_EPICRIS.sicEpicrisDiagnosiss, new StepAs(typeof(DIAGNOSIS).Name),
                            DIAGNOSIS.siaDiagnosis),
                        new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch,
                            BRANCH.sichBranchSettings),
                        new Path(MEDICAL_RECORD.sipPost, POST.sichProfileSP),
                        new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                            AMBULANCE_CARD.sipCardLpu), new Path(
                                AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu,
                                LPU_MAIN.siaName)
                    }
                };
            foreach (HOSPITAL_SUMMARY_EPICRIS rec in query.Run())
            {
                if (diapasonEnable)
                {
                    // A record is skipped only when it is out of range or has no diagnoses and
                    // isBranchAvailable is also false. For example, with dateEnd 10.03 and a
                    // posting date of 11.03, the record is dropped if the branch check returns
                    // false and kept if it returns true.
                    if ((rec.PostingDate.Value.Date < datebegin || rec.PostingDate.Value.Date > dateEnd || rec.EpicrisDiagnosiss.Count == 0) && !isBranchAvailable(rec.Post)) continue;
                }
                foreach (DIAGNOSIS diag in rec.EpicrisDiagnosiss)
                {
                    // mkbString gives the node name, whose part before the first ';' is the
                    // grouping key. truemkbString is stored as the node's FullName.
                    GetEventMKB(eventsNodes, mkbString(diag.Mkb.Value, diag.Diagnosis?.Value), rec, truemkbString(diag.Mkb.Value, diag.Diagnosis?.Value));
                }
            }

            // Always null, because the callers get the result through the nodes added to
            // eventsNodes.
            return null;
        }


        /// <summary>
        /// Same flow as GetMovementResultMKB's epicrisis counterpart, but for movement results: one
        /// diagnosis per record, dated by DatOut.
        /// </summary>
        private PatientVisitsHistory GetMovementResultMKB(List<PatientVisitsHistory> eventsNodes, AMBULANCE_CARD ac)
        {
            var query =
                new Query(MOVEMENT_RESULT._Entity)
                {
                    Condition = new Criteria
                    {
                        new Criterion(
                            new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard),
                            new BaseObjectOperand(ac)),
                        ifEventIncluded(MOVEMENT_RESULT._Entity)
                    },
                    ReturnAttributes = new PathsCollection()
                };
            // ReturnAttributes starts empty here, so paths are added after construction.
            // GetCollection returns the nested collection for the event path, and the common event
            // paths go under it.
            query.ReturnAttributes.GetCollection(AMBULANCE_CARD_RECORD.sipAmbulanceEvent).Add(commonEventPathsCollection);
            query.ReturnAttributes.Add(new Path(MOVEMENT_RESULT.siaDatOut));
            query.ReturnAttributes.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
            query.ReturnAttributes.Add(new Path(OUTCOME_OF_INSPECTION.siaDiagnosis));
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichBranchSettings));
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sichProfileSP));
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch,
                BRANCH.sipLpuMain, LPU_MAIN.silLpuSettings));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName));
            foreach (MOVEMENT_RESULT rec in query.Run())
            {
                if (diapasonEnable)
                {
                    // The range is checked on the date of DatOut, and out-of-range records are
                    // still kept when isBranchAvailable accepts the record's post.
                    if ((rec.DatOut.Value.Date < datebegin || rec.DatOut.Value.Date > dateEnd) && !isBranchAvailable(rec.Post)) continue;
                }
                // Diagnosis text is read with a null-conditional, so a record with no text passes
                // null to both string helpers.
                GetEventMKB(eventsNodes, mkbString(rec.MKBCode.Value, rec.Diagnosis?.Value), rec,
                    truemkbString(rec.MKBCode.Value, rec.Diagnosis?.Value));
            }

            return null;
        }


        /// <summary>
        /// Follows examination → route to diagnostics → diagnostics result links, and files each
        /// result under the mkb and fullName given by the caller, not under a code of its own.
        /// </summary>
        private PatientVisitsHistory GetDiagnosticsResults(List<PatientVisitsHistory> newDateRecords,
            MEDICAL_EXAMINATION me, string mkb, string fullName = null)
        {
            // An examination with no relationship collection adds nothing.
            if (me.Relationships == null) return null;
            foreach (var relo in me.Relationships)
            {
                // Links that are not routes to diagnostics give null through the "as" cast and are
                // passed over.
                var routeToDiagnostics = ((MEDICAL_RECORD_RELATIONSHIP)relo).MedicalRecordLink as ROUTE_TO_DIAGNOSTICS;
                if (routeToDiagnostics != null && routeToDiagnostics.Relationships != null)
                {
                    foreach (var relro in routeToDiagnostics.Relationships)
                    {
                        var diagnRes = ((MEDICAL_RECORD_RELATIONSHIP)relro).MedicalRecordLink as DIAGNOSTICS_RESULTS;
                        if (diagnRes != null)
                        {
                            if (diapasonEnable)
                            {
                                // Unlike the query loaders, there is no branch exemption here.
                                // With datebegin 01.03, a result posted on 28.02 is always
                                // skipped.
                                if (diagnRes.PostingDate.Value.Date < datebegin) continue;
                                if (diagnRes.PostingDate.Value.Date > dateEnd) continue;
                            }


                            // The diagnostics result is passed as the record, so its event decides
                            // the date level it is filed under.
                            GetEventMKB(newDateRecords, mkb, diagnRes, fullName);
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Loads first-diagnosis oncology notifications for the card and files the current oncology
        /// diagnosis of each one.
        /// </summary>
        private PatientVisitsHistory GetOnkoRecordMkb(List<PatientVisitsHistory> eventsNode, AMBULANCE_CARD ac)
        {
            var query =
                new Query(ONK_FIRST_PATIENT_DIAG_NOTIFICATION._Entity)
                {
                    Condition = new Criteria
                    {
                        new Criterion(
                            new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaAmbulanceCardID),
                            new ConstOperand(ac.AmbulanceCardID.Value)),
                        ifEventIncluded(ONK_FIRST_PATIENT_DIAG_NOTIFICATION._Entity)
                    },
                    ReturnAttributes =
                    {
                        new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventDate),
                        new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(typeof(EMERGENCY_EVENT).Name), EVENT_BASE.siaEventDate),
                        new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(typeof(EMERGENCY_EVENT).Name), EMERGENCY_EVENT.sipMedicalcardRegistration, new StepAs(typeof(MOVEMENT).Name), MOVEMENT.sipLastMovementsDivisionCard, MEDICAL_EPISODE.siaDateOut),

                        new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName),

                        new Path(AMBULANCE_CARD_RECORD.siaPostingDate),
                        new Path(MEDICAL_RECORD.siaRecordDate),
                        new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard),
                        new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(typeof(EMERGENCY_EVENT).Name),
                            EVENT_BASE.siaEventDate),
                        new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(typeof(EMERGENCY_EVENT).Name),
                            EVENT_BASE.siaCloseDate),
                        new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(typeof(EMERGENCY_EVENT).Name),
                            EMERGENCY_EVENT.silTakeOverHospitalisation),
                        new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName),
                        new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichBranchSettings),
                        new Path(MEDICAL_RECORD.sipPost, POST.sichProfileSP),
                        new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID),
                        new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipCurrentOnkDiagnosis, ONK_DIAGNOSIS.siaMkb),
                        new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipCurrentOnkDiagnosis, ONK_DIAGNOSIS.siaDiagnosis),
                    }
                };

            foreach (ONK_FIRST_PATIENT_DIAG_NOTIFICATION rec in query.Run())
            {
                if (diapasonEnable)
                {
                    // The date checked is PostingDate when it is set and RecordDate otherwise. As
                    // elsewhere, an out-of-range record stays when isBranchAvailable accepts its
                    // post.
                    if (((rec.PostingDate.IsNull ? rec.RecordDate.Date : rec.PostingDate.Date) < datebegin ||
                          (rec.PostingDate.IsNull ? rec.RecordDate.Date : rec.PostingDate.Date) > dateEnd) && !isBranchAvailable(rec.Post)) continue;
                }
                // The current oncology diagnosis is read as a generic attribute and cast. Both its
                // Mkb and Diagnosis values are used directly, with no null-conditional.
                ONK_DIAGNOSIS onkDiagnosis = (ONK_DIAGNOSIS)rec.GetAttribute(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipCurrentOnkDiagnosis);
                GetEventMKB(eventsNode, mkbString(onkDiagnosis.Mkb.Value, onkDiagnosis.Diagnosis.Value), rec, truemkbString(onkDiagnosis.Mkb.Value, onkDiagnosis.Diagnosis.Value));
            }

            return null;
        }

        /// <summary>
        /// Finds or creates the day node for date inside one code node's children, then hands the
        /// entry to GetNodeByMKB.
        /// </summary>
        private PatientVisitsHistory GetDateMKB(List<PatientVisitsHistory> eventsNodes, DateTime date,
            AMBULANCE_CARD_RECORD record = null, EVENT_BASE eventBase = null)
        {
            // An explicit eventBase takes priority. Without one, the record's event is used.
            eventBase = eventBase ?? record?.AmbulanceEvent;
            foreach (PatientVisitsHistory node in eventsNodes)
            {
                if (node.ActualDate.HasValue)
                {
                    DateTime d = (DateTime)node.ActualDate;
                    // Days are compared as dd.MM.yyyy strings, so the time of day is ignored. For
                    // example, 05.03.2024 08:00 and 05.03.2024 17:30 match the same node.
                    if (d.ToString("dd.MM.yyyy") == date.ToString("dd.MM.yyyy"))
                    {
                        return GetNodeByMKB(node, record, eventBase);
                    }
                }
            }

            PatientVisitsHistory expObject = new PatientVisitsHistory();
            // ActualDate comes from the event date while Name comes from the date argument.
            // GetEventMKB passes the event date for both, so from that path they agree.
            expObject.ActualDate = eventBase.EventDate.Value.Date;
            expObject.ForeColor = Color.Black.ToArgb();
            expObject.Nodes = new List<PatientVisitsHistory>();
            StringBuilder sb = new StringBuilder();
            sb.Append(date.ToString("dd.MM.yyyy"));
            expObject.Name = sb.ToString();
            // The new day node is added before GetNodeByMKB runs, so a later call for the same day
            // finds it instead of creating a duplicate.
            eventsNodes.Add(expObject);
            return GetNodeByMKB(expObject, record, eventBase);
        }

        /// <summary>
        /// Entry point for filing one diagnosis. It resolves the event of bo, finds or creates the
        /// code node for mkb, and then creates or reuses the day node keyed by the event date.
        /// </summary>
        private PatientVisitsHistory GetEventMKB(List<PatientVisitsHistory> eventsNodes, string mkb,
            BaseObject bo, string fullName = null)
        {
            AMBULANCE_CARD_RECORD record = bo as AMBULANCE_CARD_RECORD;
            // bo may itself be an ambulance event. Otherwise its event is taken from bo as an
            // ambulance card record.
            AMBULANCE_EVENT eventBase = bo as AMBULANCE_EVENT ?? record?.AmbulanceEvent;
            // Objects with no resolvable event add no node and return null.
            if (eventBase == null) return null;
            foreach (PatientVisitsHistory node in eventsNodes)
            {
                // Only the code before the first ';' is compared. For example, "C50.1;Left breast"
                // joins an existing node named "C50.1;Breast", while "C50.2;..." gets a new node.
                if (node.Name.Split(';')[0] == mkb.Split(';')[0])
                {
                    // When the code node already exists, the resolved event is passed on, so the
                    // date level has an event to read the date from even with no record.
                    return GetDateMKB(node.Nodes, eventBase.EventDate.Value.Date, record, eventBase);
                }
            }

            PatientVisitsHistory expObject = new PatientVisitsHistory();
            // A new code node takes the date of the first event that created it. Later events for
            // the same code do not change it.
            expObject.ActualDate = eventBase.EventDate.Value.Date;
            expObject.ForeColor = Color.Black.ToArgb();
            expObject.Nodes = new List<PatientVisitsHistory>();
            StringBuilder sb = new StringBuilder();
            sb.Append(mkb);
            expObject.Name = sb.ToString();
            // FullName keeps the caller's full text, which may be null, while Name holds the
            // shorter mkb string used for matching.
            expObject.FullName = fullName;
            eventsNodes.Add(expObject);
            return GetDateMKB(expObject.Nodes, eventBase.EventDate.Value.Date, record, eventBase);
        }
    }
}
