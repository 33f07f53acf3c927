/*
 * Builds a patient visit history tree and groups inspection outcomes by MKB code. GetNodeByMKB
 * looks up or creates the tree node for one medical record under a base node, using the record's
 * runtime type to pick the naming and nesting. Nodes are matched by their display Name, so
 * repeated calls for records of the same visit reuse the existing nodes. The base node's Nodes
 * lists are changed in place. GetEmergencyCallEvents queries the emergency call events of one
 * ambulance card, keeps those whose post passes isBranchAvailable, and passes each to GetEventMKB
 * with key strings built by mkbString and truemkbString. GenerateFullList groups one year's
 * outcome records by MKB code and sorts each group by posting date.
 */
using AKUZ.Entities;
using AKUZ.MessageObjects;
using EHR.Entities;
using EHR.Server;
using PriteTra.Common;
using PriteTra.Data;
using PriteTra.Expression;
using PriteTra.Import;
using PriteTra.Server;
using PHARM.Entities;
using PHARM.Server;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using SetObjectList = PriteTra.Common.QueryResult;

namespace AKUZ.Server.Handlers.PatientVisitsHistoryHandler
{
    internal partial class ArchiveExtension
    {
        /// <summary>
        /// Формирование элемента дерева.
        /// </summary>
        /// <param name="baseNode">Базовый объект.</param>
        /// <param name="record">Запись медкарты.</param>
        /// <returns>Возвращает элемент дерева.</returns>
        private PatientVisitsHistory GetNodeByMKB(PatientVisitsHistory baseNode, MEDICAL_RECORD record = null, EVENT_BASE eventBase = null)
        {
            // Holds the node built by the active branch; each branch returns either this node, an
            // existing node found by name, or null.
            PatientVisitsHistory visitsHistory = null;
            // Stays DateTime.MinValue unless assigned, and ActualDate is copied from it only when
            // it differs from MinValue.
            DateTime now = DateTime.MinValue;

            // A non-null record takes precedence and eventBase is then ignored; with both null the
            // method returns null.
            if (record != null)
            {
                // Each branch handles one record type, and a record of none of the listed types
                // falls through to return null.
                if (record is MEDICAL_EXAMINATION_MAIN)
                {
                    // Получение корневого узла
                    MEDICAL_EXAMINATION_MAIN mainED = record as MEDICAL_EXAMINATION_MAIN;
                    // For an EMERGENCY_EVENT the name comes from GetEmergencyEventNodeName and the
                    // card's LPU; otherwise it is "Амбулаторный прием ", the post's speciality
                    // name, ", " and the card LPU name.
                    string node = mainED.AmbulanceEvent is EMERGENCY_EVENT ? GetEmergencyEventNodeName(mainED.AmbulanceEvent, (mainED.AmbulanceEvent as EMERGENCY_EVENT).AmbulanceCard.CardLpu ) : "Амбулаторный прием " + record.Post.Speciality.Name.Value + ", " + mainED.AmbulanceCard.CardLpu.Name.Value;
                    // The node name serves as the identity key, so a top-level node already named
                    // this way is returned unchanged and nothing is added.
                    foreach (PatientVisitsHistory view in baseNode.Nodes)
                    {
                        if (view.Name == node)
                        {
                            return view;
                        }
                    }
                    // The new top-level node is tagged with the main examination's KernelId and
                    // appended to baseNode, so later calls for the same visit find it by name.
                    visitsHistory = new PatientVisitsHistory(node);
                    if (now != DateTime.MinValue)
                    {
                        visitsHistory.ActualDate = now;
                    }
                    visitsHistory.Nodes = new List<PatientVisitsHistory>();
                    visitsHistory.ForeColor = Color.Black.ToArgb();
                    visitsHistory.Tag = mainED.KernelId;
                    visitsHistory.Nodes = new List<PatientVisitsHistory>();
                    baseNode.Nodes.Add(visitsHistory);
                    return visitsHistory;
                }
                else if (record is MEDICAL_EXAMINATION_RE)
                {
                    // Получение узла по первоначальному деактивированному идентификационному документу
                    MEDICAL_EXAMINATION_RE actualED = record as MEDICAL_EXAMINATION_RE;

                    // Uses the same naming rule as the main examination, but with the repeat
                    // examination's own event and card.
                    string mainNode = (actualED.AmbulanceEvent is EMERGENCY_EVENT ? GetEmergencyEventNodeName(actualED.AmbulanceEvent, (actualED.AmbulanceEvent as EMERGENCY_EVENT).AmbulanceCard.CardLpu ) : "Амбулаторный прием " + record.Post.Speciality.Name.Value + ", " + actualED.AmbulanceCard.CardLpu.Name.Value);
                    // The linked main examination may be null, and each path below checks this
                    // separately.
                    var mainED = actualED.MedicalExaminationMain;
                    foreach (PatientVisitsHistory view in baseNode.Nodes)
                    {
                        // When a top-level node with this name already exists, the repeat visit is
                        // handled under that node instead of creating a new top-level node.
                        if (view.Name == mainNode)
                        {
                            if (mainED != null)
                            {
                                if (mainED.AmbulanceEvent is EMERGENCY_EVENT)
                                {
                                    // When the main examination belongs to an EMERGENCY_EVENT, the
                                    // method returns null, so no node is attached for this repeat
                                    // examination.
                                    mainNode = (mainED.MedicalExaminationType.IsNull ? "Амбулаторный прием" : mainED.MedicalExaminationType.ToString() + " " + mainED.ExaminationDate.Value.ToShortDateString());
                                    now = mainED.ExaminationDate.Value;
                                    return null;
                                }
                                else
                                {
                                    // Looks among the found node's children for one carrying the
                                    // ambulance reception name, and returns the first match.
                                    mainNode = "Амбулаторный прием " + record.Post.Speciality.Name.Value + ", " + actualED.AmbulanceCard.CardLpu.Name.Value;
                                    now = mainED.ExaminationDate.Value;
                                    foreach (PatientVisitsHistory child in view.Nodes)
                                    {
                                        if (child.Name == mainNode)
                                        {
                                            return child;
                                        }
                                    }
                                    // When no child matches, a "Повторное посещение от <date>"
                                    // node is built from the repeat examination's date and
                                    // KernelId, appended under the found node, and returned.
                                    visitsHistory = new PatientVisitsHistory("Повторное посещение от " + actualED.ExaminationDate.Value.ToShortDateString());
                                    visitsHistory.ActualDate = actualED.ExaminationDate.Value;
                                    visitsHistory.Tag = actualED.KernelId;
                                    visitsHistory.Nodes = new List<PatientVisitsHistory>();
                                    view.Nodes.Add(visitsHistory);
                                    return visitsHistory;
                                }
                            }
                            else
                            {
                                // Without a linked main examination, the existing top-level node
                                // is returned; the node built on these lines is not attached to
                                // the tree.
                                visitsHistory = new PatientVisitsHistory("Повторное посещение от " + actualED.ExaminationDate.Value.ToShortDateString());
                                visitsHistory.ActualDate = actualED.ExaminationDate.Value;
                                visitsHistory.Tag = actualED.KernelId;
                                return view;
                            }
                        }
                    }
                    // Reached only when no top-level node matched: a new one named mainNode is
                    // appended to baseNode before the children are decided.
                    visitsHistory = new PatientVisitsHistory(mainNode);
                    if (now != DateTime.MinValue)
                    {
                        visitsHistory.ActualDate = now;
                    }
                    visitsHistory.Nodes = new List<PatientVisitsHistory>();
                    baseNode.Nodes.Add(visitsHistory);

                    PatientVisitsHistory currentVH = null;
                    // With a main examination there are two outcomes. For an emergency event the
                    // new top-level node itself is returned. Otherwise a repeat-visit child is
                    // added under it and that child is returned.
                    if (mainED != null)
                    {
                        if (mainED.AmbulanceEvent is EMERGENCY_EVENT)
                        {
                            currentVH = new PatientVisitsHistory(mainED.MedicalExaminationType.IsNull ? "Амбулаторный прием" : mainED.MedicalExaminationType.ToString() + " " + mainED.ExaminationDate.Value.ToShortDateString());
                            currentVH.ActualDate = mainED.ExaminationDate.Value;
                        }
                        else
                        {
                            // The top-level node takes the main examination's KernelId, while the
                            // child takes the repeat examination's KernelId.
                            visitsHistory.ForeColor = Color.Black.ToArgb();
                            visitsHistory.Tag = mainED.KernelId;
                            PatientVisitsHistory childVH = null;
                            childVH = new PatientVisitsHistory("Повторное посещение от " + actualED.ExaminationDate.Value.ToShortDateString());
                            childVH.ActualDate = actualED.ExaminationDate.Value;
                            childVH.ForeColor = Color.Black.ToArgb();
                            childVH.Tag = actualED.KernelId;
                            childVH.Nodes = new List<PatientVisitsHistory>();
                            visitsHistory.Nodes.Add(childVH);
                            return childVH;
                        }

                        return visitsHistory;
                    }
                    // Обычный прием
                    if (actualED.AmbulanceEvent is EMERGENCY_EVENT)
                    {
                        currentVH = new PatientVisitsHistory(actualED.MedicalExaminationType.IsNull ? "Амбулаторный прием" : actualED.MedicalExaminationType.ToString() + " " + actualED.ExaminationDate.Value.ToShortDateString());
                        currentVH.ActualDate = actualED.ExaminationDate.Value;
                    }
                    else
                    {
                        currentVH = new PatientVisitsHistory("Повторное посещение от " + actualED.ExaminationDate.Value.ToShortDateString());
                        currentVH.ActualDate = actualED.ExaminationDate.Value;
                    }
                    currentVH.ForeColor = Color.Black.ToArgb();
                    currentVH.Tag = actualED.KernelId;
                    currentVH.Nodes = new List<PatientVisitsHistory>();
                    // On this path mainED is null, so the first operand is true; the node is
                    // attached under the new top-level node only when the repeat examination's
                    // event is not an EMERGENCY_EVENT, and is otherwise returned unattached. Both
                    // operands are evaluated because of the non-short-circuit &.
                    if((mainED as MEDICAL_EXAMINATION_MAIN)?.AmbulanceEvent as EMERGENCY_EVENT == null & (actualED.AmbulanceEvent as EMERGENCY_EVENT) == null)
                    {
                        visitsHistory.Nodes.Add(currentVH);
                    }

                    return currentVH;
                }
                else if (record is DIAGNOSTICS_RESULTS)
                {
                    // Получение узла по результатам обследования
                    DIAGNOSTICS_RESULTS result = record as DIAGNOSTICS_RESULTS;
                    // The name combines the research name and the posting date's short date
                    // string.
                    var res = "Результаты исследования (" + result.Research.Name.Value + ") от " + result.PostingDate.Value.ToShortDateString();
                    // A node is reused only when a top-level node named res itself contains a
                    // child with the same name; otherwise a new top-level node is appended.
                    foreach (PatientVisitsHistory view in baseNode.Nodes)
                    {
                        if (view.Name == res)
                        {
                            foreach (PatientVisitsHistory child in view.Nodes)
                            {
                                if (child.Name == res)
                                {
                                    return child;
                                }
                            }
                        }
                    }
                    visitsHistory = new PatientVisitsHistory(res);
                    if (now != DateTime.MinValue)
                    {
                        visitsHistory.ActualDate = now;
                    }
                    visitsHistory.Nodes = new List<PatientVisitsHistory>();
                    visitsHistory.ForeColor = Color.Black.ToArgb();
                    visitsHistory.Tag = result.KernelId;
                    visitsHistory.Nodes = new List<PatientVisitsHistory>();
                    baseNode.Nodes.Add(visitsHistory);
                    return visitsHistory;
                }
                else if (record is HOSPITAL_SUMMARY_EPICRIS)
                {
                    // Epicrisis records always hang under the emergency event's top-level node.
                    HOSPITAL_SUMMARY_EPICRIS epicrisis = record as HOSPITAL_SUMMARY_EPICRIS;

                    var mainNodeToFind = GetEmergencyEventNodeName(epicrisis.AmbulanceEvent, epicrisis.AmbulanceCard.CardLpu);
                    // Child label: epicrisis type, " эпикриз от ", the end date, ", " and the
                    // division name.
                    var childResult = epicrisis.EpicrisisType.ToString() + " эпикриз от " + epicrisis.DateEnd.Value.Date.ToShortDateString() + ", " + epicrisis.Division.Name.Value;
                    foreach (PatientVisitsHistory view in baseNode.Nodes)
                    {
                        // When the event node exists, a new child is appended on every call
                        // (children are not matched by name) and the child is returned.
                        if (view.Name.Equals(mainNodeToFind))
                        {
                            visitsHistory = new PatientVisitsHistory(childResult);
                            visitsHistory.ForeColor = Color.Black.ToArgb();
                            visitsHistory.Tag = epicrisis.KernelId;
                            visitsHistory.Nodes = new List<PatientVisitsHistory>();
                            view.Nodes.Add(visitsHistory);
                            return visitsHistory;
                      
                        }
                    }
                    // Otherwise the event node and its child are both created, tagged with the
                    // epicrisis KernelId, and the parent node is returned rather than the child.
                    var mainNode = new PatientVisitsHistory(mainNodeToFind);
                    mainNode.ForeColor = Color.Black.ToArgb();
                    mainNode.Tag = epicrisis.KernelId;
                    mainNode.Nodes = new List<PatientVisitsHistory>();
                    visitsHistory = new PatientVisitsHistory(childResult);
                    visitsHistory.ForeColor = Color.Black.ToArgb();
                    visitsHistory.Tag = epicrisis.KernelId;
                    visitsHistory.Nodes = new List<PatientVisitsHistory>();
                    mainNode.Nodes.Add(visitsHistory);

                    baseNode.Nodes.Add(mainNode);
                    return mainNode;
                }
                else if (record is ONK_FIRST_PATIENT_DIAG_NOTIFICATION)
                {
                    ONK_FIRST_PATIENT_DIAG_NOTIFICATION notification = record as ONK_FIRST_PATIENT_DIAG_NOTIFICATION;
                    // The parent name follows the same emergency-or-ambulance rule as the
                    // examinations, using the notification's event and card.
                    var mainNodeToFind = notification.AmbulanceEvent is EMERGENCY_EVENT ? GetEmergencyEventNodeName(notification.AmbulanceEvent, notification.AmbulanceEvent.AmbulanceCard.CardLpu) : "Амбулаторный прием " + record.Post.Speciality.Name.Value + ", " + notification.AmbulanceCard.CardLpu.Name.Value;
                    // The date comes from PostingDate, or from RecordDate when PostingDate is
                    // null.
                    var childResult = "Извещение об установлении ЗНО от " + (notification.PostingDate.IsNull ? notification.RecordDate.ToShortDateString() : notification.PostingDate.ToShortDateString());
                    foreach (PatientVisitsHistory view in baseNode.Nodes)
                    {
                        // An existing parent gets a new child appended on each call, and the child
                        // is returned.
                        if (view.Name.Equals(mainNodeToFind))
                        {
                            visitsHistory = new PatientVisitsHistory(childResult);
                            visitsHistory.ForeColor = System.Drawing.Color.Black.ToArgb();
                            visitsHistory.Tag = notification.KernelId;
                            visitsHistory.Nodes = new List<PatientVisitsHistory>();
                            view.Nodes.Add(visitsHistory);
                            return visitsHistory;
                        }
                    }
                    var mainNode = new PatientVisitsHistory(mainNodeToFind);
                    mainNode.ForeColor = System.Drawing.Color.Black.ToArgb();
                    // Unlike the other branches, the created parent is tagged with the ambulance
                    // event's KernelId, while the child keeps the notification's KernelId.
                    mainNode.Tag = notification.AmbulanceEvent.KernelId;
                    mainNode.Nodes = new List<PatientVisitsHistory>();
                    visitsHistory = new PatientVisitsHistory(childResult);
                    visitsHistory.ForeColor = System.Drawing.Color.Black.ToArgb();
                    visitsHistory.Tag = notification.KernelId;
                    visitsHistory.Nodes = new List<PatientVisitsHistory>();
                    mainNode.Nodes.Add(visitsHistory);
                    baseNode.Nodes.Add(mainNode);
                    // On creation the parent node is returned, not the notification child.
                    return mainNode;
                }
                else if (record is MOVEMENT_RESULT)
                {
                    MOVEMENT_RESULT movementResult = record as MOVEMENT_RESULT;
                    // Department discharges are grouped under the emergency event node, named the
                    // same way as for epicrises.
                    var mainNodeToFind = GetEmergencyEventNodeName(movementResult.AmbulanceEvent, movementResult.AmbulanceCard.CardLpu);
                    var childResult = "Выписка отделения " + movementResult.DatOut.Value.ToShortDateString();

                    foreach (PatientVisitsHistory view in baseNode.Nodes)
                    {
                        // An existing event node gets a new "Выписка отделения <date>" child on
                        // each call, and that child is returned.
                        if (view.Name.Equals(mainNodeToFind))
                        {
                            visitsHistory = new PatientVisitsHistory(childResult);
                            visitsHistory.ForeColor = Color.Black.ToArgb();
                            visitsHistory.Tag = movementResult.KernelId;
                            visitsHistory.Nodes = new List<PatientVisitsHistory>();
                            view.Nodes.Add(visitsHistory);
                            return visitsHistory;

                        }
                    }
                    // Both new nodes carry the movement result's KernelId, and the parent is
                    // returned.
                    var mainNode = new PatientVisitsHistory(mainNodeToFind);
                    mainNode.ForeColor = Color.Black.ToArgb();
                    mainNode.Tag = movementResult.KernelId;
                    mainNode.Nodes = new List<PatientVisitsHistory>();
                    visitsHistory = new PatientVisitsHistory(childResult);
                    visitsHistory.ForeColor = Color.Black.ToArgb();
                    visitsHistory.Tag = movementResult.KernelId;
                    visitsHistory.Nodes = new List<PatientVisitsHistory>();
                    mainNode.Nodes.Add(visitsHistory);
                    baseNode.Nodes.Add(mainNode);
                    return mainNode;
                }
            }
            else if (eventBase != null)
            {
                // Without a record, the search is delegated to GetEvent over baseNode's direct
                // children only.
                return GetEvent(baseNode.Nodes, eventBase);
            }
            return null;
        }

        /// <summary>
        /// Создает событийную сущность для карты и список сущностей узлов.
        /// </summary>
        /// <param name="eventsNodes">Список сущностей узлов.</param>
        /// <param name="card">Карта.</param>
        private void GetEmergencyCallEvents(List<PatientVisitsHistory> eventsNodes, AMBULANCE_CARD card)
        {
            // Selects emergency call events whose ambulance card ID equals card.AmbulanceCardID,
            // with criteria on the emergency ambulance link and its MKB compared against null,
            // plus the ifEventIncluded filter.
            Query queryMkb = new Query("AKUZ.EMERGENCY_CALL_EVENT");
            Criteria criteriaMkb = new Criteria();
            criteriaMkb.Add(new Criterion(new Path(EMERGENCY_CALL_EVENT.sipAmbulanceCard, AMBULANCE_CARD.siaAmbulanceCardID), new ConstOperand(card.AmbulanceCardID.Value)));
            criteriaMkb.Add(new Criterion(new Path(EMERGENCY_CALL_EVENT.silEmergencyAmbulance), new ConstOperand(null), true));
            criteriaMkb.Add(new Criterion(new Path(EMERGENCY_CALL_EVENT.silEmergencyAmbulance, EMERGENCY_AMBULANCE.siaMkb), new ConstOperand(null), true));
            criteriaMkb.Add(ifEventIncluded("AKUZ.AMBULANCE_EVENT"));
            queryMkb.Condition = criteriaMkb;
            // Requests the attributes the loop reads: event date, MKB, diagnosis, the post's
            // branch settings and its profile.
            queryMkb.ReturnAttributes.Add(new Path(EVENT_BASE.siaEventDate));
            queryMkb.ReturnAttributes.Add(new Path(EMERGENCY_CALL_EVENT.silEmergencyAmbulance, EMERGENCY_AMBULANCE.siaMkb));
            queryMkb.ReturnAttributes.Add(new Path(EMERGENCY_CALL_EVENT.silEmergencyAmbulance, EMERGENCY_AMBULANCE.siaDiagnosis));
            queryMkb.ReturnAttributes.Add(new Path(EMERGENCY_CALL_EVENT.silEmergencyAmbulance, EMERGENCY_AMBULANCE.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichBranchSettings));
            queryMkb.ReturnAttributes.Add(new Path(EMERGENCY_CALL_EVENT.silEmergencyAmbulance, EMERGENCY_AMBULANCE.sipPost, POST.sichProfileSP));
            // Получение выборки
            SetObjectList mkbList = queryMkb.Run();
            foreach (EMERGENCY_CALL_EVENT callEvent in mkbList)
            {
                // Call events whose post fails isBranchAvailable are skipped entirely.
                if (isBranchAvailable(callEvent.EmergencyAmbulance.Post))
                {
                    var newMkb = callEvent.EmergencyAmbulance.Mkb.Value + ";";
                    if (!callEvent.EmergencyAmbulance.Diagnosis.IsNull)
                    {
                        newMkb += callEvent.EmergencyAmbulance.Diagnosis.Value;
                    }
                    PatientVisitsHistory node = new PatientVisitsHistory(newMkb);
                    node.FullName = truemkbString(callEvent.EmergencyAmbulance.Mkb.Value, callEvent.EmergencyAmbulance.Diagnosis.Value);
                    node.ForeColor = Color.Black.ToArgb();
                    node.Nodes = new List<PatientVisitsHistory>();
                    // GetEventMKB receives the shared eventsNodes list, a key from mkbString, the
                    // call event and the full "MKB;diagnosis" text from truemkbString. For
                    // example, MKB "I10" with no diagnosis gives the key "I10;" and the full name
                    // "I10;".
                    GetEventMKB(eventsNodes, mkbString(callEvent.EmergencyAmbulance.Mkb.Value, callEvent.EmergencyAmbulance.Diagnosis?.Value), callEvent, truemkbString(callEvent.EmergencyAmbulance.Mkb.Value, callEvent.EmergencyAmbulance.Diagnosis?.Value));
                }
            }
        }

        /// <summary>
        /// With a non-null diagnosis, this returns mkb plus ";". With null, C# concatenation treats
        /// null as empty, so the result is also mkb plus ";"; for example, "J06" gives "J06;"
        /// either way.
        /// </summary>
        private string mkbString(string mkb, string diagnosis = null)
        {
            if (diagnosis != null)
            {
                return mkb + ";";
            }
            else return mkb + ";" + diagnosis;
        }

        /// <summary>
        /// Joins the code and diagnosis with ";", for example "J06" and "ОРВИ" give "J06;ОРВИ"; a
        /// null diagnosis leaves only the trailing ";".
        /// </summary>
        private string truemkbString(string mkb, string diagnosis = null)
        {
            if (diagnosis != null)
            {
                return mkb + ";" + diagnosis;
            }
            else return mkb + ";";
        }


        /// <summary>
        /// Генерация полного списка всех записей из базы данных.
        /// </summary>
        /// <param name="outcomeOfInspections">Список медицинских записей, связанных с мед. осмотрами.</param>
        /// <param name="currentYear">Текущий год.</param>
        /// <returns></returns>
        private Dictionary<string, List<OUTCOME_OF_INSPECTION>> GenerateFullList(List<OUTCOME_OF_INSPECTION> outcomeOfInspections, int currentYear)
        {
            // Keys are MKB code strings compared with the default case-sensitive string comparer,
            // so codes differing only in case form separate groups.
            var currentOutcomeOfInspectionsByMKB = new Dictionary<string, List<OUTCOME_OF_INSPECTION>>();
            foreach (var outcomeOfInspection in outcomeOfInspections)
            {
                // Accompanying diseases never enter any group.
                if (outcomeOfInspection is ACCOMPANYING_DISEASES)
                {
                    continue;
                }
                // The year test uses PostingDate, falling back to RecordDate when PostingDate is
                // null.
                var postingDate = outcomeOfInspection.PostingDate.IsNull ? outcomeOfInspection.RecordDate.Value : outcomeOfInspection.PostingDate.Value;
                // Drops records from other years and any code containing an uppercase "Z"
                // anywhere; for example, "Z00.0" is dropped and "J06.9" dated in currentYear is
                // kept.
                if (postingDate.Year != currentYear || outcomeOfInspection.MKBCode.Value.Contains("Z"))
                {
                    continue;
                }
                // Проверка наличия ранее полученной выборки медицинских записей по текущему коду мкб
                if (currentOutcomeOfInspectionsByMKB.TryGetValue(outcomeOfInspection.MKBCode.Value, out List<OUTCOME_OF_INSPECTION> outcomeOfInspectionsByMKB))
                {
                    outcomeOfInspectionsByMKB.Add(outcomeOfInspection);
                }
                else
                {
                    currentOutcomeOfInspectionsByMKB.Add(outcomeOfInspection.MKBCode.Value, new List<OUTCOME_OF_INSPECTION>() { outcomeOfInspection });
                }
            }

            //-----Sorting records in descending order-----//
            foreach (var kvp in currentOutcomeOfInspectionsByMKB)
            {
                // ArrayList.Adapter wraps the existing List without copying, so the sort reorders
                // the list stored in the dictionary in place, using BaseObjectComparer on the
                // posting date attribute with the true flag.
                System.Collections.ArrayList.Adapter(kvp.Value).Sort(new BaseObjectComparer(AMBULANCE_CARD_RECORD.siaPostingDate, true));
            }

            // Only codes that had at least one kept record appear; an empty or fully filtered
            // input yields an empty dictionary.
            return currentOutcomeOfInspectionsByMKB;
        }
    }
}
