/*
 * Builds a patient visit-history tree for a list of event IDs. It runs six queries: examination
 * mains, diagnostics results, surgical operations, hospital epicrises of type 3 or 5, oncology
 * first-diagnosis notifications and movement results. Their records are merged into one list and
 * sorted by event or discharge date. Each record that passes the branch check and the optional
 * date window joins a group node keyed by its display name, usually adding one child. Groups whose
 * names carry the polyclinic suffix become top-level entries. The others go under a leading
 * hospital-and-ambulance root, and GetEvent is then called for each event in the optional list.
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
    internal partial class ArchiveExtension
    {

        /// <summary>
        /// lpunode supplies the event IDs that every query filters on. allEmergencyEvents, when not
        /// null, is handed item by item to GetEvent once the tree is built. The returned list
        /// always starts with the hospital-and-ambulance root, even when no group lands under it.
        /// The polyclinic groups follow in dictionary key order. The class fields diapasonEnable,
        /// datebegin and dateEnd control the date window, and isBranchAvailable filters records by
        /// their post.
        /// </summary>
        private List<PatientVisitsHistory> GetDoctorVisits(List<Guid> lpunode, List<AKUZ.Entities.EVENT_BASE> allEmergencyEvents = null) {
            // Holds one group node per distinct display name. A SortedDictionary with the default
            // string comparer hands the groups back in key order when the result list is assembled
            // at the end. The first record that produces a given name decides that node's
            // ActualDate and Tag.
            SortedDictionary<string, PatientVisitsHistory> nodesByName = new SortedDictionary<string, PatientVisitsHistory>();
            // Root for every group whose name lacks the polyclinic suffix. Its caption reads
            // "Cases of hospitalisation and ambulance calls". Groups are attached to it only after
            // the main loop, which is why its Nodes list is created here, before any query runs.
            PatientVisitsHistory emergencyRoot = new PatientVisitsHistory("Случаи госпитализации и вызовов скорой помощи")
            {
                ForeColor = Color.Black.ToArgb()
            };
            emergencyRoot.Nodes = new List<PatientVisitsHistory>();
            // guids refers to the same list object as lpunode, not a copy. Each of the six queries
            // converts it to a fresh array for its In criterion, so all six filter on the same set
            // of IDs.
            List<Guid> guids = lpunode;
            // First query: examination-main records whose ambulance event ID is in the list.
            // StepAs narrows the event reference to EVENT_BASE before the path reads the event ID
            // attribute.
            PriteTra.Expression.Query query = new PriteTra.Expression.Query("AKUZ.MEDICAL_EXAMINATION_MAIN");
            PriteTra.Expression.Criteria criteria = new PriteTra.Expression.Criteria();
            criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
            {
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                new StepAs("AKUZ.EVENT_BASE"),
                EVENT_BASE.siaEventID
            }), new ConstOperand(guids.ToArray()), CriterionOperator.In));
            // The event subtree of every query is filled from the shared
            // commonEventPathsCollection under the ambulance-event path. Every record kind reads
            // its event's date and card through that subtree in the sort and in the main loop.
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.GetCollection(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent)).Add(commonEventPathsCollection);
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            // This query asks for the posting date of the last examination, alongside the last
            // examination itself. It is read back through GetAttribute when the window fallback is
            // checked below.
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                MEDICAL_EXAMINATION_MAIN.sipcLastMedicalExamination,
                AMBULANCE_CARD_RECORD.siaPostingDate
            }));
            // The post's specialty name is requested because polyclinic groups are named after it,
            // and the name is read through medicalRecord.Post in the examination branch.
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                MEDICAL_RECORD.sipPost,
                RESOURCE.sipSpeciality,
                SPECIALITY.siaName
            }));
            // The branch settings and the post profile are requested with the same paths in every
            // query. The post they hang from is what isBranchAvailable receives at the top of the
            // main loop.
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                MEDICAL_RECORD.sipPost,
                RESOURCE.sipDivision,
                DIVISION.sipBranch,
                BRANCH.sichBranchSettings
            }));
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                MEDICAL_RECORD.sipPost,
                POST.sichProfileSP
            }));
            // Dates of the child examinations are needed for the range caption: the child list is
            // sorted by ExaminationDate, and its last element supplies the closing date.
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes,
                MEDICAL_EXAMINATION.siaExaminationDate
            }));
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes,
                AMBULANCE_CARD_RECORD.siaPostingDate
            }));
            // The examination's own date drives the date-window test and the caption of the
            // examination child node.
            query.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));
            query.Condition = criteria;
            // ToList materialises the first result set into the list that the other five queries
            // append to. Its element type is BaseObject so that a single comparison can order all
            // six record kinds together.
            List <BaseObject> records = query.Run().ToList();
            // Second query: diagnostics results for the same events. It also returns the research
            // service name, which appears in every diagnostics child caption.
            query = new PriteTra.Expression.Query("AKUZ.DIAGNOSTICS_RESULTS");
            criteria = new PriteTra.Expression.Criteria();
            criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
            {
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                new StepAs("AKUZ.EVENT_BASE"),
                EVENT_BASE.siaEventID
            }), new ConstOperand(guids.ToArray()), CriterionOperator.In));
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.GetCollection(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent)).Add(commonEventPathsCollection);
            // StepAs narrows the record to DIAGNOSTICS_RESULTS before following its research
            // reference to the medical service name.
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                DIAGNOSTICS_RESULTS.sipResearch,
                MEDICAL_SERVICE.siaName
            }));
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                MEDICAL_RECORD.sipPost,
                RESOURCE.sipSpeciality,
                SPECIALITY.siaName
            }));
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                MEDICAL_RECORD.sipPost,
                RESOURCE.sipDivision,
                DIVISION.sipBranch,
                BRANCH.sichBranchSettings
            }));
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                MEDICAL_RECORD.sipPost,
                POST.sichProfileSP
            }));
            // Posting date and record date are both returned because the loop prefers the posting
            // date and falls back to the record date when posting is empty.
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.siaRecordDate));
            query.Condition = criteria;
            // The foreach casts each returned object to MEDICAL_RECORD, so a result of any other
            // type would throw InvalidCastException here. The same holds for the four loops that
            // follow.
            foreach (MEDICAL_RECORD foundRecord in query.Run())
            {
                records.Add((BaseObject)foundRecord);
            }
            // Third query: surgical operations. They are matched through their movement's
            // emergency event rather than their own ambulance event. Even so, the returned event
            // subtree is the record's own ambulance event, which the sort and the loop read and
            // test for null.
            query = new PriteTra.Expression.Query("AKUZ.SURGICAL_OPERATION");
            criteria = new PriteTra.Expression.Criteria();
            criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
            {
                AMBULANCE_CARD_RECORD.sipMovement,
                MOVEMENT.sipEmergencyEvent,
                new StepAs("AKUZ.EVENT_BASE"),
                EVENT_BASE.siaEventID
            }), new ConstOperand(guids.ToArray()), CriterionOperator.In));
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.GetCollection(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent)).Add(commonEventPathsCollection);
            // Operation name taken as a HOSPITAL_RECORD attribute after narrowing to
            // SURGICAL_OPERATION. It opens the operation's child caption.
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                new StepAs("AKUZ.SURGICAL_OPERATION"),
                HOSPITAL_RECORD.siaName
            }));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.siaRecordDate));
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                MEDICAL_RECORD.sipPost,
                RESOURCE.sipDivision,
                DIVISION.sipBranch,
                BRANCH.sichBranchSettings
            }));
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                MEDICAL_RECORD.sipPost,
                POST.sichProfileSP
            }));
            query.Condition = criteria;
            foreach (MEDICAL_RECORD foundRecord in query.Run())
            {
                records.Add((BaseObject)foundRecord);
            }
            // Fourth query: hospital summary epicrises for the listed events. They are further
            // restricted by the epicrisis-type group built next.
            query = new PriteTra.Expression.Query("AKUZ.HOSPITAL_SUMMARY_EPICRIS");
            criteria = new PriteTra.Expression.Criteria();
            criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
            {
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                new StepAs("AKUZ.EVENT_BASE"),
                EVENT_BASE.siaEventID
            }), new ConstOperand(guids.ToArray()), CriterionOperator.In));
            // The Or group is nested into criteria alongside the event-ID filter. Inside the
            // group, either of the two type values satisfies the condition.
            Criteria epicrisisTypeCriteria = new Criteria(PriteTra.Expression.ConditionType.Or);
            epicrisisTypeCriteria.Add(new PriteTra.Expression.Criterion(new Path(HOSPITAL_SUMMARY_EPICRIS.sichEpicrisisType), new ConstOperand(3), true));
            epicrisisTypeCriteria.Add(new PriteTra.Expression.Criterion(new Path(HOSPITAL_SUMMARY_EPICRIS.sichEpicrisisType), new ConstOperand(5), true));
            criteria.Add(epicrisisTypeCriteria);
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.GetCollection(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent)).Add(commonEventPathsCollection);
            // The epicrisis's own division name is requested for the caption. It comes from
            // HOSPITAL_SUMMARY_EPICRIS.sipDivision, not from the post's division.
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                new StepAs("AKUZ.HOSPITAL_SUMMARY_EPICRIS"),
                HOSPITAL_SUMMARY_EPICRIS.sipDivision,
                DIVISION.siaName
            }));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            // Epicrisis type and end date feed the five-part caption. DateEnd also becomes the
            // child's ActualDate.
            query.ReturnAttributes.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.sichEpicrisisType));
            query.ReturnAttributes.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.siaDateEnd));
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.siaRecordDate));
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                MEDICAL_RECORD.sipPost,
                RESOURCE.sipDivision,
                DIVISION.sipBranch,
                BRANCH.sichBranchSettings
            }));
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                MEDICAL_RECORD.sipPost,
                POST.sichProfileSP
            }));
            query.Condition = criteria;
            foreach (MEDICAL_RECORD foundRecord in query.Run())
            {
                records.Add((BaseObject)foundRecord);
            }
            // Fifth query: oncology first-diagnosis notifications. Unlike the first four queries,
            // its event path reads the event ID with no StepAs step.
            query = new PriteTra.Expression.Query("AKUZ.ONK_FIRST_PATIENT_DIAG_NOTIFICATION");
            criteria = new PriteTra.Expression.Criteria();
            criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
            {
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.siaEventID
            }), new ConstOperand(guids.ToArray()), CriterionOperator.In));
            query.ReturnAttributes = new PathsCollection();
            // Record date and posting date both come back, and the loop prefers posting over
            // record date for the window test and the caption.
            query.ReturnAttributes.GetCollection(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent)).Add(commonEventPathsCollection);
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.siaRecordDate));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                MEDICAL_RECORD.sipPost,
                RESOURCE.sipDivision,
                DIVISION.sipBranch,
                BRANCH.sichBranchSettings
            }));
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                MEDICAL_RECORD.sipPost,
                POST.sichProfileSP
            }));
            // The specialty name is needed because a notification with no emergency event is
            // grouped under the post's specialty plus the polyclinic suffix.
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                MEDICAL_RECORD.sipPost,
                RESOURCE.sipSpeciality,
                SPECIALITY.siaName
            }));
            query.Condition = criteria;
            foreach (MEDICAL_RECORD foundRecord in query.Run())
            {
                records.Add((BaseObject)foundRecord);
            }
            // Sixth query: movement results for the listed events. It returns the discharge date
            // DatOut, the record date, the card's LPU and the division name.
            query = new PriteTra.Expression.Query("AKUZ.MOVEMENT_RESULT");
            criteria = new PriteTra.Expression.Criteria();
            criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
            {
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.siaEventID
            }), new ConstOperand(guids.ToArray()), CriterionOperator.In));
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.GetCollection(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent)).Add(commonEventPathsCollection);
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                new StepAs("AKUZ.MOVEMENT_RESULT"),
                MOVEMENT_RESULT.siaDatOut
            }));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            query.ReturnAttributes.Add(new Path(MOVEMENT_RESULT.siaRecordDate));
            // The record's own card LPU is requested because the loop passes the movement result's
            // AmbulanceCard.CardLpu, not the event's card, to GetEmergencyEventNodeName.
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipCardLpu
            }));
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                MOVEMENT_RESULT.sipDivision,
                DIVISION.siaName
            }));
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                MEDICAL_RECORD.sipPost,
                RESOURCE.sipDivision,
                DIVISION.sipBranch,
                BRANCH.sichBranchSettings
            }));
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                MEDICAL_RECORD.sipPost,
                POST.sichProfileSP
            }));
            query.ReturnAttributes.Add(new Path(new PriteTra.Expression.ILexem[]
            {
                MEDICAL_RECORD.sipPost,
                RESOURCE.sipSpeciality,
                SPECIALITY.siaName
            }));
            query.Condition = criteria;
            foreach (MEDICAL_RECORD foundRecord in query.Run())
            {
                records.Add((BaseObject)foundRecord);
            }
            // Sort key for each record. Examinations, surgical operations that have an event,
            // diagnostics, epicrises and notifications use their ambulance event's date. Movement
            // results use DatOut, or the record date when DatOut is empty. Any other record keeps
            // DateTime.Now, including a surgical operation without an event. List.Sort is not
            // stable, so records with equal keys may come out in any relative order.
            records.Sort((BaseObject x, BaseObject y) => {
                // Now is read afresh on every comparison. It only matters for a record that
                // matches none of the type tests below, placing it after everything dated earlier
                // than the moment of comparison.
                DateTime now = DateTime.Now;
                DateTime xDate = now;
                DateTime yDate = now;
                MEDICAL_EXAMINATION examination = x as MEDICAL_EXAMINATION;
                DateTime xEventDate;
                DateTime yEventDate;
                // The as-casts are tried in a fixed order and the first match wins. Each match
                // reads EventDate.Value directly, so that record kind needs its event and event
                // date loaded.
                if (examination != null)
                {
                    xEventDate = ((EVENT_BASE)examination.AmbulanceEvent).EventDate.Value;
                    xDate = xEventDate;
                }
                else
                {
                    SURGICAL_OPERATION operation = x as SURGICAL_OPERATION;
                    // A surgical operation with no ambulance event is not handled here. It falls
                    // through the remaining tests, none of which match it, and keeps the Now
                    // default.
                    if (operation != null && ((AMBULANCE_CARD_RECORD)operation).AmbulanceEvent != null)
                    {
                        xEventDate = ((EVENT_BASE)operation.AmbulanceEvent).EventDate.Value;
                        xDate = xEventDate;
                    }
                    else
                    {
                        DIAGNOSTICS_RESULTS diagnostics = x as DIAGNOSTICS_RESULTS;
                        if (diagnostics != null)
                        {
                            xEventDate = ((EVENT_BASE)diagnostics.AmbulanceEvent).EventDate.Value;
                            xDate = xEventDate;
                        }
                        else
                        {
                            HOSPITAL_SUMMARY_EPICRIS epicrisis = x as HOSPITAL_SUMMARY_EPICRIS;
                            if (epicrisis != null)
                            {
                                xEventDate = ((EVENT_BASE)epicrisis.AmbulanceEvent).EventDate.Value;
                                xDate = xEventDate;
                            }
                            else
                            {
                                ONK_FIRST_PATIENT_DIAG_NOTIFICATION notification = x as ONK_FIRST_PATIENT_DIAG_NOTIFICATION;
                                if (notification != null)
                                {
                                    xEventDate = ((EVENT_BASE)notification.AmbulanceEvent).EventDate.Value;
                                    xDate = xEventDate;
                                }
                                else
                                {
                                    MOVEMENT_RESULT movement = x as MOVEMENT_RESULT;
                                    if (movement != null)
                                    {
                                        // A movement result sorts at its discharge date when
                                        // DatOut is filled, otherwise at its record date. For
                                        // example, an empty DatOut with record date D gives the
                                        // key D.
                                        xDate = ((PriteTra.Common.Fields.ObjectField_)movement.DatOut).IsNull ? ((MEDICAL_RECORD)movement).RecordDate.Value : movement.DatOut.Value;
                                    }
                                }
                            }
                        }
                    }
                }
                // The y side repeats the same chain of type tests so that both keys are derived by
                // the same rules.
                examination = y as MEDICAL_EXAMINATION;
                if (examination != null)
                {
                    yEventDate = ((EVENT_BASE)examination.AmbulanceEvent).EventDate.Value;
                    yDate = yEventDate;
                }
                else
                {
                    SURGICAL_OPERATION operation2 = y as SURGICAL_OPERATION;
                    if (operation2 != null && ((AMBULANCE_CARD_RECORD)operation2).AmbulanceEvent != null)
                    {
                        yEventDate = ((EVENT_BASE)operation2.AmbulanceEvent).EventDate.Value;
                        yDate = yEventDate;
                    }
                    else
                    {
                        DIAGNOSTICS_RESULTS diagnostics2 = y as DIAGNOSTICS_RESULTS;
                        if (diagnostics2 != null)
                        {
                            yEventDate = ((EVENT_BASE)diagnostics2.AmbulanceEvent).EventDate.Value;
                            yDate = yEventDate;
                        }
                        else
                        {
                            HOSPITAL_SUMMARY_EPICRIS epicrisis2 = y as HOSPITAL_SUMMARY_EPICRIS;
                            if (epicrisis2 != null)
                            {
                                yEventDate = ((EVENT_BASE)epicrisis2.AmbulanceEvent).EventDate.Value;
                                yDate = yEventDate;
                            }
                            else
                            {
                                ONK_FIRST_PATIENT_DIAG_NOTIFICATION notification2 = y as ONK_FIRST_PATIENT_DIAG_NOTIFICATION;
                                if (notification2 != null)
                                {
                                    yEventDate = ((EVENT_BASE)notification2.AmbulanceEvent).EventDate.Value;
                                    yDate = yEventDate;
                                }
                                else
                                {
                                    MOVEMENT_RESULT movement2 = y as MOVEMENT_RESULT;
                                    if (movement2 != null)
                                    {
                                        yDate = ((PriteTra.Common.Fields.ObjectField_)movement2.DatOut).IsNull ? ((MEDICAL_RECORD)movement2).RecordDate.Value : movement2.DatOut.Value;
                                    }
                                }
                            }
                        }
                    }
                }
                // Ascending order, earliest key first. This is also the order in which children
                // are appended to each group, and it decides which record creates each group node.
                return xDate.CompareTo(yDate);
            });
            // Main pass. Each surviving record joins a group named after its emergency event or
            // its post's specialty. Records whose post fails isBranchAvailable are dropped before
            // any date test.
            foreach (MEDICAL_RECORD medicalRecord in records)
            {
                if (isBranchAvailable(medicalRecord.Post))
                {
                    // State filled by the type tests below. Exactly one of the six record
                    // variables is set for any record that is not skipped. isEmergency marks
                    // event-based grouping, and visiteDate stays MinValue for polyclinic records.
                    bool isEmergency = false;
                    MEDICAL_EXAMINATION_MAIN examinationMain = null;
                    DIAGNOSTICS_RESULTS diagnosticsResult = null;
                    SURGICAL_OPERATION surgicalOperation = null;
                    HOSPITAL_SUMMARY_EPICRIS summaryEpicrisis = null;
                    ONK_FIRST_PATIENT_DIAG_NOTIFICATION oncologyNotification = null;
                    MOVEMENT_RESULT movementResult = null;
                    string nodeName = string.Empty;
                    DateTime visiteDate = DateTime.MinValue;
                    // Examination branch. With the window enabled, the record counts if its own
                    // examination date lies inside the window. Failing that, it counts if its last
                    // examination falls strictly between the bounds.
                    if (medicalRecord is MEDICAL_EXAMINATION_MAIN)
                    {
                        examinationMain = (MEDICAL_EXAMINATION_MAIN)medicalRecord;
                        bool inRange = true;
                        if (diapasonEnable)
                        {
                            MEDICAL_EXAMINATION lastExamination = (MEDICAL_EXAMINATION)examinationMain.GetAttribute(MEDICAL_EXAMINATION_MAIN.sipcLastMedicalExamination);
                            DateTime examinationDate = ((MEDICAL_EXAMINATION)examinationMain).ExaminationDate.Value;
                            // Both bounds are inclusive and compared on the calendar date. With a
                            // window from day 10 to day 20, an examination at any hour on day 20
                            // passes, and one on day 21 fails.
                            if (examinationDate.Date < datebegin || examinationDate.Date > dateEnd)
                            {
                                inRange = false;
                            }
                            // The fallback uses strict comparisons and applies only when a last
                            // examination exists. With the same window, a last examination on day
                            // 15 keeps the record, while one on day 10 or day 20 does not.
                            if (!inRange && lastExamination != null)
                            {
                                examinationDate = lastExamination.ExaminationDate.Value;
                                if (examinationDate.Date > datebegin)
                                {
                                    examinationDate = lastExamination.ExaminationDate.Value;
                                    if (examinationDate.Date < dateEnd)
                                    {
                                        inRange = true;
                                    }
                                }
                            }
                        }
                        if (!inRange)
                        {
                            continue;
                        }
                        // An examination tied to an emergency event joins that event's group,
                        // named by GetEmergencyEventNodeName from the event and its card's LPU,
                        // and carries the event date. Any other examination is grouped by
                        // specialty.
                        EMERGENCY_EVENT emergencyEvent = examinationMain.AmbulanceEvent as EMERGENCY_EVENT;
                        if (emergencyEvent != null)
                        {
                            nodeName = GetEmergencyEventNodeName(emergencyEvent, ((EVENT_BASE)emergencyEvent).AmbulanceCard.CardLpu);
                            DateTime eventDate = ((EVENT_BASE)emergencyEvent).EventDate.Value;
                            visiteDate = eventDate.Date;
                            isEmergency = true;
                        }
                        else
                        {
                            // The polyclinic name is the specialty name plus " (Поликлиника)".
                            // That suffix later decides top-level placement, so all polyclinic
                            // visits with one specialty share a single node.
                            nodeName = ((RESOURCE)medicalRecord.Post).Speciality.Name.Value + " (Поликлиника)";
                        }
                    }
                    else if (medicalRecord is DIAGNOSTICS_RESULTS)
                    {
                        // Diagnostics branch. The date tested against the window is the posting
                        // date when present, otherwise the record date. A result recorded on day 5
                        // but posted on day 12 is tested as day 12.
                        diagnosticsResult = (DIAGNOSTICS_RESULTS)medicalRecord;
                        DateTime date = ((MEDICAL_RECORD)diagnosticsResult).RecordDate.Value;
                        DateTime recordDate = date.Date;
                        if (!((PriteTra.Common.Fields.ObjectField_)((AMBULANCE_CARD_RECORD)diagnosticsResult).PostingDate).IsNull)
                        {
                            date = ((AMBULANCE_CARD_RECORD)diagnosticsResult).PostingDate.Value;
                            recordDate = date.Date;
                        }
                        if (diapasonEnable && (recordDate < datebegin || recordDate > dateEnd))
                        {
                            continue;
                        }
                        // Naming follows the examination rule: the emergency event's group with
                        // its event date, or the specialty with the polyclinic suffix.
                        EMERGENCY_EVENT emergencyEvent = ((AMBULANCE_CARD_RECORD)diagnosticsResult).AmbulanceEvent as EMERGENCY_EVENT;
                        if (emergencyEvent != null)
                        {
                            nodeName = GetEmergencyEventNodeName(emergencyEvent, ((EVENT_BASE)emergencyEvent).AmbulanceCard.CardLpu);
                            DateTime eventDate = ((EVENT_BASE)emergencyEvent).EventDate.Value;
                            visiteDate = eventDate.Date;
                            isEmergency = true;
                        }
                        else
                        {
                            nodeName = ((RESOURCE)medicalRecord.Post).Speciality.Name.Value + " (Поликлиника)";
                        }
                    }
                    else if (medicalRecord is HOSPITAL_SUMMARY_EPICRIS)
                    {
                        // Epicrises use the posting-or-record date for the window. They are always
                        // grouped under their ambulance event, with no EMERGENCY_EVENT type check,
                        // and always count as emergency.
                        summaryEpicrisis = (HOSPITAL_SUMMARY_EPICRIS)medicalRecord;
                        DateTime date = ((MEDICAL_RECORD)summaryEpicrisis).RecordDate.Value;
                        DateTime recordDate = date.Date;
                        if (!((PriteTra.Common.Fields.ObjectField_)((AMBULANCE_CARD_RECORD)summaryEpicrisis).PostingDate).IsNull)
                        {
                            date = ((AMBULANCE_CARD_RECORD)summaryEpicrisis).PostingDate.Value;
                            recordDate = date.Date;
                        }
                        if (diapasonEnable && (recordDate < datebegin || recordDate > dateEnd))
                        {
                            continue;
                        }
                        // The event is passed to GetEmergencyEventNodeName as it was returned. The
                        // LPU comes from the event's own ambulance card.
                        nodeName = GetEmergencyEventNodeName(((AMBULANCE_CARD_RECORD)summaryEpicrisis).AmbulanceEvent, ((EVENT_BASE)((AMBULANCE_CARD_RECORD)summaryEpicrisis).AmbulanceEvent).AmbulanceCard.CardLpu);
                        DateTime eventDate = ((EVENT_BASE)((AMBULANCE_CARD_RECORD)summaryEpicrisis).AmbulanceEvent).EventDate.Value;
                        visiteDate = eventDate.Date;
                        isEmergency = true;
                    }
                    else
                    {
                        // Surgical operations without an ambulance event skip this branch, fail
                        // the two type tests that follow and are dropped by the continue at the
                        // end of the chain.
                        SURGICAL_OPERATION operation = medicalRecord as SURGICAL_OPERATION;
                        if (operation != null && ((AMBULANCE_CARD_RECORD)operation).AmbulanceEvent != null)
                        {
                            surgicalOperation = operation;
                            DateTime date = ((MEDICAL_RECORD)operation).RecordDate.Value;
                            DateTime recordDate = date.Date;
                            if (!((PriteTra.Common.Fields.ObjectField_)((AMBULANCE_CARD_RECORD)operation).PostingDate).IsNull)
                            {
                                date = ((AMBULANCE_CARD_RECORD)operation).PostingDate.Value;
                                recordDate = date.Date;
                            }
                            if (diapasonEnable && (recordDate < datebegin || recordDate > dateEnd))
                            {
                                continue;
                            }
                            // The cast result is dereferenced directly, so an operation that
                            // reaches this point must have an EMERGENCY_EVENT as its ambulance
                            // event.
                            EMERGENCY_EVENT emergencyEvent = ((AMBULANCE_CARD_RECORD)operation).AmbulanceEvent as EMERGENCY_EVENT;
                            nodeName = GetEmergencyEventNodeName(emergencyEvent, ((EVENT_BASE)emergencyEvent).AmbulanceCard.CardLpu);
                            DateTime eventDate = ((EVENT_BASE)emergencyEvent).EventDate.Value;
                            visiteDate = eventDate.Date;
                            isEmergency = true;
                        }
                        else if (medicalRecord is ONK_FIRST_PATIENT_DIAG_NOTIFICATION)
                        {
                            // Notification branch. It applies the same posting-before-record rule
                            // and the same emergency-or-specialty naming as diagnostics. The
                            // specialty is read through the record's Post.
                            oncologyNotification = (ONK_FIRST_PATIENT_DIAG_NOTIFICATION)medicalRecord;
                            DateTime date = medicalRecord.RecordDate.Value;
                            DateTime recordDate = date.Date;
                            if (!((PriteTra.Common.Fields.ObjectField_)((AMBULANCE_CARD_RECORD)oncologyNotification).PostingDate).IsNull)
                            {
                                date = ((AMBULANCE_CARD_RECORD)oncologyNotification).PostingDate.Value;
                                recordDate = date.Date;
                            }
                            if (diapasonEnable && (recordDate < datebegin || recordDate > dateEnd))
                            {
                                continue;
                            }
                            EMERGENCY_EVENT emergencyEvent = ((AMBULANCE_CARD_RECORD)oncologyNotification).AmbulanceEvent as EMERGENCY_EVENT;
                            if (emergencyEvent != null)
                            {
                                nodeName = GetEmergencyEventNodeName(emergencyEvent, ((EVENT_BASE)emergencyEvent).AmbulanceCard.CardLpu);
                                DateTime eventDate = ((EVENT_BASE)emergencyEvent).EventDate.Value;
                                visiteDate = eventDate.Date;
                                isEmergency = true;
                            }
                            else
                            {
                                nodeName = ((RESOURCE)((AMBULANCE_CARD_RECORD)oncologyNotification).Post).Speciality.Name.Value + " (Поликлиника)";
                            }
                        }
                        else
                        {
                            // Any record type not handled above ends here and is skipped without
                            // creating a node.
                            if (!(medicalRecord is MOVEMENT_RESULT))
                            {
                                continue;
                            }
                            // Movement results use the discharge date when set, otherwise the
                            // record date. That date is used for the window test and as the group
                            // date, and these records are always emergency groups.
                            movementResult = (MOVEMENT_RESULT)medicalRecord;
                            DateTime date = medicalRecord.RecordDate.Value;
                            DateTime recordDate = date.Date;
                            if (!((PriteTra.Common.Fields.ObjectField_)movementResult.DatOut).IsNull)
                            {
                                date = movementResult.DatOut.Value;
                                recordDate = date.Date;
                            }
                            if (diapasonEnable && (recordDate < datebegin || recordDate > dateEnd))
                            {
                                continue;
                            }
                            // The name comes from the record's ambulance event together with the
                            // LPU on the movement result's own card.
                            nodeName = GetEmergencyEventNodeName(((AMBULANCE_CARD_RECORD)movementResult).AmbulanceEvent, ((AMBULANCE_CARD_RECORD)movementResult).AmbulanceCard.CardLpu);
                            DateTime outDate = date;
                            visiteDate = outDate.Date;
                            isEmergency = true;
                        }
                    }
                    // A record whose computed name is empty adds nothing to the tree.
                    if (!string.IsNullOrEmpty(nodeName))
                    {
                        // This holds for every record that gets this far, since each branch that
                        // did not continue assigned one of these variables.
                        if (examinationMain != null || diagnosticsResult != null || summaryEpicrisis != null || surgicalOperation != null || oncologyNotification != null || movementResult != null)
                        {
                            PatientVisitsHistory existingNode;
                            // Records that share a name merge into one group. Because the list was
                            // sorted, the node's ActualDate and Tag come from the earliest-sorted
                            // record with that name, and later records only add children.
                            if (nodesByName.TryGetValue(nodeName, out existingNode))
                            {
                                // Polyclinic child: a short-date caption, with the research name
                                // or a notification label appended. Only examinations, diagnostics
                                // and notifications leave isEmergency false, so childNode is
                                // assigned before the common settings below.
                                if (!isEmergency)
                                {
                                    PatientVisitsHistory childNode = null;
                                    if (examinationMain != null)
                                    {
                                        // With child examinations, the caption becomes a range
                                        // from the main examination's date to the latest child
                                        // date. Sorting the child list by ExaminationDate, in
                                        // place, makes its last element the latest. For example, a
                                        // main examination on day 3 with children on days 12 and 7
                                        // gives "day 3-day 12". ActualDate stays the main
                                        // examination's date.
                                        if (examinationMain.MedicalExaminationRes.Count > 0)
                                        {
                                            PriteTra.Common.Collections.ChildList examinations = examinationMain.MedicalExaminationRes;
                                            PriteTra.Expression.LexemList sortOrder = new PriteTra.Expression.LexemList();
                                            sortOrder.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));
                                            examinations.Sort(sortOrder);
                                            DateTime date = ((MEDICAL_EXAMINATION)examinationMain).ExaminationDate.Value;
                                            string firstDate = date.ToShortDateString();
                                            string separator = "-";
                                            date = ((MEDICAL_EXAMINATION)examinationMain.MedicalExaminationRes[examinationMain.MedicalExaminationRes.Count - 1]).ExaminationDate.Value;
                                            childNode = new PatientVisitsHistory(firstDate + separator + date.ToShortDateString())
                                            {
                                                ActualDate=((MEDICAL_EXAMINATION)examinationMain).ExaminationDate.Value
                                            };
                                        }
                                        else
                                        {
                                            // With no child examinations, the caption is just the
                                            // main examination's short date, and ActualDate is the
                                            // same full timestamp.
                                            DateTime date = ((MEDICAL_EXAMINATION)examinationMain).ExaminationDate.Value;
                                            childNode = new PatientVisitsHistory(date.ToShortDateString())
                                            {
                                                ActualDate = ((MEDICAL_EXAMINATION)examinationMain).ExaminationDate.Value
                                            };
                                        }
                                    }
                                    if (diagnosticsResult != null)
                                    {
                                        // The caption date prefers the posting date over the
                                        // record date and is followed by the research name in
                                        // brackets. ActualDate, set next, takes the calendar part
                                        // of the same choice.
                                        DateTime date = ((PriteTra.Common.Fields.ObjectField_)((AMBULANCE_CARD_RECORD)diagnosticsResult).PostingDate).IsNull ? ((MEDICAL_RECORD)diagnosticsResult).RecordDate.Value : ((AMBULANCE_CARD_RECORD)diagnosticsResult).PostingDate.Value;
                                        childNode = new PatientVisitsHistory(date.ToShortDateString() + " (" + ((MEDICAL_SERVICE)diagnosticsResult.Research).Name.Value + ")");
                                        if (!((PriteTra.Common.Fields.ObjectField_)((AMBULANCE_CARD_RECORD)diagnosticsResult).PostingDate).IsNull)
                                        {
                                            date = ((AMBULANCE_CARD_RECORD)diagnosticsResult).PostingDate.Value;
                                            childNode.ActualDate = date.Date;
                                        }
                                        else
                                        {
                                            date = ((MEDICAL_RECORD)diagnosticsResult).RecordDate.Value;
                                            childNode.ActualDate = date.Date;
                                        }
                                    }
                                    if (oncologyNotification != null)
                                    {
                                        // Notification caption: the posting date, or the record
                                        // date if posting is empty, followed by " (Извещение)".
                                        // ActualDate follows the same choice, truncated to the
                                        // day.
                                        childNode = new PatientVisitsHistory((((PriteTra.Common.Fields.ObjectField_)((AMBULANCE_CARD_RECORD)oncologyNotification).PostingDate).IsNull ? ((MEDICAL_RECORD)oncologyNotification).RecordDate.ToShortDateString() : ((AMBULANCE_CARD_RECORD)oncologyNotification).PostingDate.ToShortDateString()) + " (Извещение)");
                                        if (!((PriteTra.Common.Fields.ObjectField_)((AMBULANCE_CARD_RECORD)oncologyNotification).PostingDate).IsNull)
                                        {
                                            DateTime date = ((AMBULANCE_CARD_RECORD)oncologyNotification).PostingDate.Value;
                                            childNode.ActualDate = date.Date;
                                        }
                                        else
                                        {
                                            DateTime date = ((MEDICAL_RECORD)oncologyNotification).RecordDate.Value;
                                            childNode.ActualDate = date.Date;
                                        }
                                    }
                                    if (movementResult != null)
                                    {
                                        DateTime date = movementResult.DatOut.Value;
                                        childNode = new PatientVisitsHistory("Выписка отделения " + date.ToShortDateString());
                                        if (!((PriteTra.Common.Fields.ObjectField_)movementResult.DatOut).IsNull)
                                        {
                                            date = movementResult.DatOut.Value;
                                            childNode.ActualDate = date.Date;
                                        }
                                        else
                                        {
                                            date = ((MEDICAL_RECORD)oncologyNotification).RecordDate.Value;
                                            childNode.ActualDate = date.Date;
                                        }
                                    }
                                    // Settings shared by every polyclinic child: black text, the
                                    // record's KernelId as Tag, and an empty Nodes list.
                                    childNode.ForeColor = Color.Black.ToArgb();
                                    childNode.Tag = medicalRecord.KernelId;
                                    childNode.Nodes = new List<PatientVisitsHistory>();
                                    existingNode.Nodes.Add(childNode);
                                }
                                else
                                {
                                    // Emergency child: one block per record kind, keyed on
                                    // whichever variable is set, so at most one block runs. An
                                    // emergency examination matches none of them and adds no child
                                    // to an existing group.
                                    PatientVisitsHistory childNode = null;
                                    if (diagnosticsResult != null)
                                    {
                                        DateTime date = ((MEDICAL_RECORD)diagnosticsResult).RecordDate.Value;
                                        DateTime researchDate = date.Date;
                                        if (!((PriteTra.Common.Fields.ObjectField_)((AMBULANCE_CARD_RECORD)diagnosticsResult).PostingDate).IsNull)
                                        {
                                            date = ((AMBULANCE_CARD_RECORD)diagnosticsResult).PostingDate.Value;
                                            researchDate = date.Date;
                                        }
                                        // " от " joins the research name and the posting-or-record
                                        // date. ActualDate is that same calendar date.
                                        childNode = new PatientVisitsHistory(((MEDICAL_SERVICE)diagnosticsResult.Research).Name.Value + " от " + researchDate.ToShortDateString())
                                        {
                                            ActualDate = researchDate
                                        };
                                        childNode.ForeColor = Color.Black.ToArgb();
                                        childNode.Tag = medicalRecord.KernelId;
                                        childNode.Nodes = new List<PatientVisitsHistory>();
                                        existingNode.Nodes.Add(childNode);
                                    }
                                    if (surgicalOperation != null)
                                    {
                                        DateTime date = ((MEDICAL_RECORD)surgicalOperation).RecordDate.Value;
                                        DateTime operationDate = date.Date;
                                        if (!((PriteTra.Common.Fields.ObjectField_)((AMBULANCE_CARD_RECORD)surgicalOperation).PostingDate).IsNull)
                                        {
                                            date = ((AMBULANCE_CARD_RECORD)surgicalOperation).PostingDate.Value;
                                            operationDate = date.Date;
                                        }
                                        // The operation caption uses the operation's
                                        // HOSPITAL_RECORD name and the posting-or-record date,
                                        // which also becomes ActualDate.
                                        childNode = new PatientVisitsHistory(((HOSPITAL_RECORD)surgicalOperation).Name.Value + " от " + operationDate.ToShortDateString())
                                        {
                                            ActualDate = operationDate
                                        };
                                        childNode.ForeColor = Color.Black.ToArgb();
                                        childNode.Tag = medicalRecord.KernelId;
                                        childNode.Nodes = new List<PatientVisitsHistory>();
                                        existingNode.Nodes.Add(childNode);
                                    }
                                    if (summaryEpicrisis != null)
                                    {
                                        // The epicrisis caption is built from five parts: the
                                        // epicrisis type as text, " эпикриз от ", the end date, a
                                        // space and the division name. A type text T, end date E
                                        // and division V give "T эпикриз от E V". ActualDate is
                                        // DateEnd's calendar date.
                                        string[] parts = new string[5];
                                        parts[0] = ((PriteTra.Common.Fields.ObjectField_)summaryEpicrisis.EpicrisisType).ToString(null, null);
                                        parts[1] = " эпикриз от ";
                                        DateTime endDate = summaryEpicrisis.DateEnd.Value;
                                        endDate = endDate.Date;
                                        parts[2] = endDate.ToShortDateString();
                                        parts[3] = " ";
                                        parts[4] = summaryEpicrisis.Division.Name.Value;
                                        childNode = new PatientVisitsHistory(string.Concat(parts))
                                        {
                                            ActualDate = summaryEpicrisis.DateEnd.Value.Date,
                                            ForeColor = Color.Black.ToArgb(),
                                            Tag = medicalRecord.KernelId,
                                            Nodes = new List<PatientVisitsHistory>()
                                        };
                                        existingNode.Nodes.Add(childNode);
                                    }
                                    if (oncologyNotification != null)
                                    {
                                        DateTime date = ((MEDICAL_RECORD)oncologyNotification).RecordDate.Value;
                                        DateTime notificationDate = date.Date;
                                        if (!((PriteTra.Common.Fields.ObjectField_)((AMBULANCE_CARD_RECORD)oncologyNotification).PostingDate).IsNull)
                                        {
                                            date = ((AMBULANCE_CARD_RECORD)oncologyNotification).PostingDate.Value;
                                            notificationDate = date.Date;
                                        }
                                        // In emergency groups the notification caption uses the
                                        // longer notice text, followed by the posting-or-record
                                        // date, which is also ActualDate.
                                        childNode = new PatientVisitsHistory("Извещение об установлении ЗНО от " + notificationDate.ToShortDateString())
                                        {
                                            ActualDate = notificationDate,
                                            ForeColor = Color.Black.ToArgb(),
                                            Tag = medicalRecord.KernelId,
                                            Nodes = new List<PatientVisitsHistory>()
                                        };
                                        existingNode.Nodes.Add(childNode);
                                    }
                                    if (movementResult != null)
                                    {
                                        // Discharge caption: "Выписка отделения" followed by
                                        // DatOut, or by the record date when DatOut is empty.
                                        // ActualDate is the day of the same value.
                                        DateTime date = ((PriteTra.Common.Fields.ObjectField_)movementResult.DatOut).IsNull ? ((MEDICAL_RECORD)movementResult).RecordDate.Value : movementResult.DatOut.Value;
                                        childNode = new PatientVisitsHistory("Выписка отделения " + date.ToShortDateString());
                                        childNode.ActualDate = date.Date;
                                        childNode.ForeColor = Color.Black.ToArgb();
                                        childNode.Tag = medicalRecord.KernelId;
                                        childNode.Nodes = new List<PatientVisitsHistory>();
                                        existingNode.Nodes.Add(childNode);
                                    }
                                }
                            }
                            else
                            {
                                // The first record with this name creates the group node.
                                // ActualDate is set only for emergency groups, because polyclinic
                                // records leave visiteDate at MinValue.
                                PatientVisitsHistory newNode = new PatientVisitsHistory(nodeName);
                                if (visiteDate != DateTime.MinValue)
                                {
                                    newNode.ActualDate = new DateTime?(visiteDate);
                                }
                                newNode.ForeColor = Color.Black.ToArgb();
                                newNode.Nodes = new List<PatientVisitsHistory>();
                                // Add cannot hit a duplicate key, because TryGetValue has just
                                // reported this name as absent.
                                nodesByName.Add(nodeName, newNode);
                                // New polyclinic group: one dated child per record, built with the
                                // same date rules as the merge path. An examination uses the same
                                // range rule.
                                if (!isEmergency)
                                {
                                    PatientVisitsHistory childNode = null;
                                    if (examinationMain != null)
                                    {
                                        if (examinationMain.MedicalExaminationRes.Count > 0)
                                        {
                                            PriteTra.Common.Collections.ChildList examinations = examinationMain.MedicalExaminationRes;
                                            PriteTra.Expression.LexemList sortOrder = new PriteTra.Expression.LexemList();
                                            sortOrder.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));
                                            examinations.Sort(sortOrder);
                                            DateTime date = ((MEDICAL_EXAMINATION)examinationMain).ExaminationDate.Value;
                                            string firstDate = date.ToShortDateString();
                                            string separator = "-";
                                            date = ((MEDICAL_EXAMINATION)examinationMain.MedicalExaminationRes[examinationMain.MedicalExaminationRes.Count - 1]).ExaminationDate.Value;
                                            childNode = new PatientVisitsHistory(firstDate + separator + date.ToShortDateString());
                                            childNode.ActualDate = new DateTime?(((MEDICAL_EXAMINATION)examinationMain).ExaminationDate.Value);
                                        }
                                        else
                                        {
                                            DateTime date = ((MEDICAL_EXAMINATION)examinationMain).ExaminationDate.Value;
                                            childNode = new PatientVisitsHistory(date.ToShortDateString());
                                            childNode.ActualDate = new DateTime?(((MEDICAL_EXAMINATION)examinationMain).ExaminationDate.Value);
                                        }
                                    }
                                    if (diagnosticsResult != null)
                                    {
                                        DateTime date = ((MEDICAL_RECORD)diagnosticsResult).RecordDate.Value;
                                        DateTime researchDate = date.Date;
                                        if (!((PriteTra.Common.Fields.ObjectField_)((AMBULANCE_CARD_RECORD)diagnosticsResult).PostingDate).IsNull)
                                        {
                                            date = ((AMBULANCE_CARD_RECORD)diagnosticsResult).PostingDate.Value;
                                            researchDate = date.Date;
                                        }
                                        childNode = new PatientVisitsHistory(researchDate.ToShortDateString() + " (" + ((MEDICAL_SERVICE)diagnosticsResult.Research).Name.Value + ")");
                                        childNode.ActualDate = new DateTime?(researchDate);
                                    }
                                    if (oncologyNotification != null)
                                    {
                                        DateTime date = ((MEDICAL_RECORD)oncologyNotification).RecordDate.Value;
                                        DateTime notificationDate = date.Date;
                                        if (!((PriteTra.Common.Fields.ObjectField_)((AMBULANCE_CARD_RECORD)oncologyNotification).PostingDate).IsNull)
                                        {
                                            date = ((AMBULANCE_CARD_RECORD)oncologyNotification).PostingDate.Value;
                                            notificationDate = date.Date;
                                        }
                                        childNode = new PatientVisitsHistory(notificationDate.ToShortDateString() + " (Извещение)");
                                        childNode.ActualDate = new DateTime?(notificationDate);
                                    }
                                    childNode.ForeColor = Color.Black.ToArgb();
                                    childNode.Tag = medicalRecord.KernelId;
                                    childNode.Nodes = new List<PatientVisitsHistory>();
                                    newNode.Nodes.Add(childNode);
                                }
                                else
                                {
                                    // The emergency group's Tag is the KernelId of the creating
                                    // record's ambulance event. Only the variable set for this
                                    // record applies, so exactly one of these assignments runs.
                                    if (summaryEpicrisis != null)
                                    {
                                        newNode.Tag = ((AMBULANCE_CARD_RECORD)summaryEpicrisis).AmbulanceEvent.KernelId;
                                    }
                                    if (examinationMain != null)
                                    {
                                        newNode.Tag = ((AMBULANCE_CARD_RECORD)examinationMain).AmbulanceEvent.KernelId;
                                    }
                                    if (diagnosticsResult != null)
                                    {
                                        newNode.Tag = ((AMBULANCE_CARD_RECORD)diagnosticsResult).AmbulanceEvent.KernelId;
                                    }
                                    if (surgicalOperation != null)
                                    {
                                        newNode.Tag = ((AMBULANCE_CARD_RECORD)surgicalOperation).AmbulanceEvent.KernelId;
                                    }
                                    if (oncologyNotification != null)
                                    {
                                        newNode.Tag = ((AMBULANCE_CARD_RECORD)oncologyNotification).AmbulanceEvent.KernelId;
                                    }
                                    if (movementResult != null)
                                    {
                                        newNode.Tag = ((AMBULANCE_CARD_RECORD)movementResult).AmbulanceEvent.KernelId;
                                    }
                                    // Then the same per-kind child as in the merge path is added.
                                    // An emergency examination creates and tags the group but adds
                                    // no child, so its node starts empty until later records join
                                    // it.
                                    PatientVisitsHistory childNode = null;
                                    if (diagnosticsResult != null)
                                    {
                                        DateTime date = ((MEDICAL_RECORD)diagnosticsResult).RecordDate.Value;
                                        DateTime researchDate = date.Date;
                                        if (!((PriteTra.Common.Fields.ObjectField_)((AMBULANCE_CARD_RECORD)diagnosticsResult).PostingDate).IsNull)
                                        {
                                            date = ((AMBULANCE_CARD_RECORD)diagnosticsResult).PostingDate.Value;
                                            researchDate = date.Date;
                                        }
                                        childNode = new PatientVisitsHistory(((MEDICAL_SERVICE)diagnosticsResult.Research).Name.Value + " от " + researchDate.ToShortDateString())
                                        {
                                            ActualDate = researchDate
                                        };
                                        childNode.ForeColor = Color.Black.ToArgb();
                                        childNode.Tag = medicalRecord.KernelId;
                                        childNode.Nodes = new List<PatientVisitsHistory>();
                                        newNode.Nodes.Add(childNode);
                                    }
                                    if (surgicalOperation != null)
                                    {
                                        DateTime date = ((MEDICAL_RECORD)surgicalOperation).RecordDate.Value;
                                        DateTime operationDate = date.Date;
                                        if (!((PriteTra.Common.Fields.ObjectField_)((AMBULANCE_CARD_RECORD)surgicalOperation).PostingDate).IsNull)
                                        {
                                            date = ((AMBULANCE_CARD_RECORD)surgicalOperation).PostingDate.Value;
                                            operationDate = date.Date;
                                        }
                                        childNode = new PatientVisitsHistory(((HOSPITAL_RECORD)surgicalOperation).Name.Value + " от " + operationDate.ToShortDateString())
                                        {
                                            ActualDate = operationDate
                                        };
                                        childNode.ForeColor = Color.Black.ToArgb();
                                        childNode.Tag = medicalRecord.KernelId;
                                        childNode.Nodes = new List<PatientVisitsHistory>();
                                        newNode.Nodes.Add(childNode);
                                    }
                                    if (summaryEpicrisis != null)
                                    {
                                        string[] parts = new string[5];
                                        parts[0] = ((PriteTra.Common.Fields.ObjectField_)summaryEpicrisis.EpicrisisType).ToString(null, null);
                                        parts[1] = " эпикриз от ";
                                        DateTime endDate = summaryEpicrisis.DateEnd.Value;
                                        endDate = endDate.Date;
                                        parts[2] = endDate.ToShortDateString();
                                        parts[3] = " ";
                                        parts[4] = summaryEpicrisis.Division.Name.Value;
                                        childNode = new PatientVisitsHistory(string.Concat(parts))
                                        {
                                            ActualDate = summaryEpicrisis.DateEnd.Value.Date,
                                            ForeColor = Color.Black.ToArgb(),
                                            Tag = medicalRecord.KernelId,
                                            Nodes = new List<PatientVisitsHistory>()
                                        };
                                        newNode.Nodes.Add(childNode);
                                    }
                                    if (oncologyNotification != null)
                                    {
                                        DateTime date = ((MEDICAL_RECORD)oncologyNotification).RecordDate.Value;
                                        DateTime notificationDate = date.Date;
                                        if (!((PriteTra.Common.Fields.ObjectField_)((AMBULANCE_CARD_RECORD)oncologyNotification).PostingDate).IsNull)
                                        {
                                            date = ((AMBULANCE_CARD_RECORD)oncologyNotification).PostingDate.Value;
                                            notificationDate = date.Date;
                                        }
                                        childNode = new PatientVisitsHistory("Извещение об установлении ЗНО от " + notificationDate.ToShortDateString())
                                        {
                                            ActualDate = notificationDate,
                                            ForeColor = Color.Black.ToArgb(),
                                            Tag = medicalRecord.KernelId,
                                            Nodes = new List<PatientVisitsHistory>()
                                        };
                                        newNode.Nodes.Add(childNode);
                                    }
                                    if (movementResult != null)
                                    {
                                        DateTime date = ((PriteTra.Common.Fields.ObjectField_)movementResult.DatOut).IsNull ? ((MEDICAL_RECORD)movementResult).RecordDate.Value : movementResult.DatOut.Value;
                                        childNode = new PatientVisitsHistory("Выписка отделения " + date.ToShortDateString());
                                        childNode.ActualDate = date.Date;
                                        childNode.ForeColor = Color.Black.ToArgb();
                                        childNode.Tag = medicalRecord.KernelId;
                                        childNode.Nodes = new List<PatientVisitsHistory>();
                                        newNode.Nodes.Add(childNode);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Result order: the root first, then the polyclinic groups in dictionary key order.
            List <PatientVisitsHistory> result = new List<PatientVisitsHistory>();
            result.Add(emergencyRoot);
            foreach (KeyValuePair<string, PatientVisitsHistory> keyValuePair in nodesByName)
            {
                // Placement depends only on whether the node name contains the polyclinic suffix,
                // not on isEmergency. Groups under the root also keep key order.
                if (!keyValuePair.Value.Name.Contains("(Поликлиника)"))
                {
                    emergencyRoot.Nodes.Add(keyValuePair.Value);
                }
                else
                {
                    result.Add(keyValuePair.Value);
                }
            }
            // Runs after every group is attached, so GetEvent sees the complete list of root
            // children. It is skipped entirely when no event list is passed.
            if (allEmergencyEvents != null)
            {
                foreach (AKUZ.Entities.EVENT_BASE eventId in allEmergencyEvents)
                {
                    GetEvent(emergencyRoot.Nodes, eventId);
                }
            }
            // The root is returned even when its Nodes list is empty. Polyclinic groups appear
            // only when at least one record produced them.
            return result;
        }
    }
}
