/*
 * Builds a patient's visit-history tree from that patient's ambulance cards, in two layouts. Each
 * public method first calls SetParameters with the process, then runs one Query over
 * AKUZ.AMBULANCE_CARD whose condition uses the patientID field. The query lists many attribute
 * paths so that events, movements, division cards and examinations come back in the same result.
 * Cards whose CardLpu fails isLpuAvailable are skipped. GetHistoryByDate flattens each card's
 * nodes from GetRecords and groups them under year nodes. GetHistoryByMO lets
 * GetAmbulanceEventsByMO group nodes under string keys.
 */
using System;
using System.Dynamic;
using System.Collections.Generic;
using VCLib.Common;
using MES = AKUZ.MessageObjects;
using AKUZ.Common.DataAccessLayer;
using VCLib.Entities;
using PriteTra.Expression;
using AKUZ.Common;
using AKUZ.Entities;
using System.Drawing;
using OBSC.Entities;
using AKUZ.Common.Messaging.Indentity;
using PriteTra.Common;

namespace AKUZ.Server.Handlers.PatientVisitsHistoryHandler
{
    internal partial class ArchiveExtension
    {
        /// <summary>
        /// Returns a root node titled "Случаи обращения" whose children are one node per year, such
        /// as "2021 г.", each holding that year's visit nodes in ascending ActualDate order as
        /// sorted below.
        /// </summary>
        public MES.PatientVisitsHistory GetHistoryByDate(Process process)
        {
            // Runs before the query is built, because the condition below reads the patientID
            // field.
            SetParameters(process);
            
            Query ambulanceCardQuery = new Query("AKUZ.AMBULANCE_CARD");
            // Only cards whose patient's siaPatientID equals patientID are returned.
            ambulanceCardQuery.Condition = new Criterion(
                new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID),
                new ConstOperand(patientID));
            // Every path below is fetched with the cards, so the later building steps work on data
            // already in this one result.
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichPreferences));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, EVENT_BASE.siaEventDate));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, EVENT_BASE.sipEventPerpose, BaseObject.SSDisplayName));
            // Each StepAs step is followed by attributes of the named type, so these paths reach
            // fields found only on that event subtype. Events of other types simply have no value
            // on those paths.
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sipExaminationType, BaseObject.SSDisplayName));
            // The two emergency-call paths, through the ambulance post to branch settings and the
            // post profile, are requested only here and not in GetHistoryByMO.
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_CALL_EVENT"), EMERGENCY_CALL_EVENT.silEmergencyAmbulance, EMERGENCY_AMBULANCE.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichBranchSettings));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_CALL_EVENT"), EMERGENCY_CALL_EVENT.silEmergencyAmbulance, EMERGENCY_AMBULANCE.sipPost, POST.sichProfileSP));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EVENT_BASE.siaCloseDate));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.silTakeOverHospitalisation));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichBranchSettings));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipPost, POST.sichProfileSP));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sipLastMovementsDivisionCard));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateOut));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards,  MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaMedicalEpisodeID));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicAmbulanceRecords));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaName));
            // The path ending in MEDICAL_RECORD.siaRecordDate is also requested only by this
            // method.
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.siaRecordDate));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaExaminationDate));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.sichMedicalExaminationType));

            // The query runs once, and every later step works on this result.
            QueryResult cardResult = ambulanceCardQuery.Run();

            MES.PatientVisitsHistory overallHistory = new MES.PatientVisitsHistory("Случаи обращения");
            overallHistory.Nodes = new List<MES.PatientVisitsHistory>();
            Dictionary<string, List<MES.PatientVisitsHistory>> additionalNodes = new Dictionary<string, List<MES.PatientVisitsHistory>>();

            SortedDictionary<int, Dictionary<AMBULANCE_CARD, List<MES.PatientVisitsHistory>>> yearsHistory = new SortedDictionary<int, Dictionary<AMBULANCE_CARD, List<MES.PatientVisitsHistory>>>();
            List<MES.PatientVisitsHistory> overallNodes = new List<MES.PatientVisitsHistory>();

            // Collects the nodes from all permitted cards into one flat list, so that visits from
            // different cards can be sorted together by date.
            foreach (AMBULANCE_CARD instance in cardResult)
            {
                if (isLpuAvailable(instance.CardLpu))
                {
                    foreach (var item in GetRecords(instance))
                    {
                        overallNodes.Add(item);
                    }
                }
            }

            // Orders nodes by ActualDate ascending and puts nodes with no date first. For example,
            // if x has no date and y is dated 2020-03-01, the comparer returns -1 and x sorts
            // first. Two undated nodes compare equal. List.Sort is not stable, so equal nodes may
            // change order.
            overallNodes.Sort((x, y) =>
            {
                if (x.ActualDate == null && y.ActualDate == null)
                    return 0;
                if (x.ActualDate == null)
                    return -1;
                if (y.ActualDate == null)
                    return 1;

                return x.ActualDate.Value.CompareTo(y.ActualDate.Value);
            });

            // Maps a year to the nodes from that year. Because overallNodes is already sorted,
            // each year's list is filled in date order.
            Dictionary<int, List<MES.PatientVisitsHistory>> yearsNode = new Dictionary<int, List<MES.PatientVisitsHistory>>();

            foreach (var item in overallNodes)
            {
                // Undated nodes sorted first above are dropped here, because they have no year to
                // be grouped under.
                if (item.ActualDate == null)
                    continue;
                // Passes the year and node to AddNodeInYearDict and keeps the dictionary it
                // returns for the next pass.
                yearsNode = AddNodeInYearDict(yearsNode, item.ActualDate.Value.Year, item);
            }

            List<MES.PatientVisitsHistory> yearNodes = new List<MES.PatientVisitsHistory>();

            // Builds one child node per year key. Its label is the year followed by " г.", so 2021
            // gives "2021 г.", and its text colour is black.
            foreach (var item in yearsNode.Keys)
            {
                MES.PatientVisitsHistory node = new MES.PatientVisitsHistory(item.ToString() + " г.");
                node.Nodes = new List<MES.PatientVisitsHistory>();
                node.ForeColor = Color.Black.ToArgb();
                foreach (var item1 in yearsNode[item])
                {
                    // A node with no children of its own is kept only when its Name contains
                    // "Отказ от госпитализации". It is then wrapped in a new parent node with the
                    // same name, colour and date. Other childless nodes are not added to the year
                    // node.
                    if (item1.Nodes.Count == 0)
                    {
                        if (item1.Name.Contains("Отказ от госпитализации"))
                        {
                            var accnode = new MES.PatientVisitsHistory(item1.Name);
                            node.Nodes.Add(accnode);
                            accnode.Nodes = new List<MES.PatientVisitsHistory>();
                            accnode.ForeColor = item1.ForeColor;
                            accnode.ActualDate = item1.ActualDate;
                            // The wrapper is attached to the year node before its Nodes list
                            // exists, which works because node.Nodes holds the reference and the
                            // list is assigned right after.
                            accnode.Nodes.Add(item1);
                        }
                    }
                    else
                    {
                        // A node that already has children goes under the year node as it is.
                        node.Nodes.Add(item1);
                    }
                }
                yearNodes.Add(node);
            }
            // The year nodes are appended in the order the yearsNode keys enumerate.
            overallHistory.Nodes.AddRange(yearNodes);
            return overallHistory;
        }

        /// <summary>
        /// Returns a root node titled "Случаи обращения" with one child per key that
        /// GetAmbulanceEventsByMO placed in additionalNodes. Each child is labelled "Медицинская
        /// карта в " plus the key and holds that key's nodes.
        /// </summary>
        public MES.PatientVisitsHistory GetHistoryByMO(Process process)
        {
            // Must run before the query, for the same reason as in GetHistoryByDate: the condition
            // reads patientID.
            SetParameters(process);

            Query ambulanceCardQuery = new Query("AKUZ.AMBULANCE_CARD");
            ambulanceCardQuery.Condition = new Criterion(
                new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID),
                new ConstOperand(patientID));
            // This is the same card query as in GetHistoryByDate, minus the emergency-call post
            // paths, the emergency-event post paths and MEDICAL_RECORD.siaRecordDate.
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichPreferences));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, EVENT_BASE.siaEventDate));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, EVENT_BASE.sipEventPerpose, BaseObject.SSDisplayName));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sipExaminationType, BaseObject.SSDisplayName));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EVENT_BASE.siaCloseDate));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.silTakeOverHospitalisation));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sipLastMovementsDivisionCard));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateOut));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaMedicalEpisodeID));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicAmbulanceRecords));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaName));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaExaminationDate));
            ambulanceCardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.sichMedicalExaminationType));

            QueryResult cardResult = ambulanceCardQuery.Run();

            MES.PatientVisitsHistory overallHistory = new MES.PatientVisitsHistory("Случаи обращения");
            overallHistory.Nodes = new List<MES.PatientVisitsHistory>();
            Dictionary<string, List<MES.PatientVisitsHistory>> additionalNodes = new Dictionary<string, List<MES.PatientVisitsHistory>>();
            SortedDictionary<int, Dictionary<AMBULANCE_CARD, List<MES.PatientVisitsHistory>>> yearsHistory = new SortedDictionary<int, Dictionary<AMBULANCE_CARD, List<MES.PatientVisitsHistory>>>();
            
            // Cards are processed in query-result order, and cards failing isLpuAvailable add
            // nothing.
            foreach (AMBULANCE_CARD instance in cardResult)
            {
                if (isLpuAvailable(instance.CardLpu))
                {
                    // Fills the shared additionalNodes dictionary in place. The same dictionary is
                    // passed for every card, so nodes from different cards can end up under one
                    // key.
                    GetAmbulanceEventsByMO(instance, additionalNodes);
                }
            }

            // One child node is created per dictionary key, in the dictionary's enumeration order.
            // Its nodes are copied in the order GetAmbulanceEventsByMO added them, with no date
            // sorting here.
            foreach (var item in additionalNodes)
            {
                // The key is a string already, so ToString returns the same text. If a key is
                // null, this loop is never reached, because a Dictionary does not accept null
                // keys.
                var addNode = new MES.PatientVisitsHistory("Медицинская карта в " + item.Key.ToString());
                addNode.Nodes = new List<MES.PatientVisitsHistory>();
                // Black text matches the year nodes built in GetHistoryByDate.
                addNode.ForeColor = Color.Black.ToArgb();
                overallHistory.Nodes.Add(addNode);
                foreach (var item1 in item.Value)
                {
                    addNode.Nodes.Add(item1);
                }
            }
            // If no card passes isLpuAvailable, the root node is returned with an empty Nodes
            // list.
            return overallHistory;
        }

    }
}
