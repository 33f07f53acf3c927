/*
 * Lists, for the current post, each card and route to operation whose operation or surgical record
 * date is already past, and opens the route's form on double-click. GetData fills the list through
 * GetPatientsWard, which takes a card-to-routes map from GetPatients, builds one row per route and
 * hands each row to GenerateOperationListItem and then GetProtocolInformation, either of which may
 * drop it. Every row's Tag is a card/route pair; the selection handler copies it into
 * SelectedObject, which SetActionEnable and the double-click handler read back. The current post,
 * date, division and operating room are read from ARM attributes at each use.
 */
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static AKUZ.Client.UpperMenuActions;
using VCLib.WinForms.Controls;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class OperationAfterPattern : MainPattern
    {
        /// <summary>
        /// Read from the ARM attributes on every access and cast, so it reflects the attribute's
        /// current value; a value of another type throws InvalidCastException.
        /// </summary>
        private AKUZ.Entities.POST CurrentPost { get { return (AKUZ.Entities.POST)GetArmAttribute("CurrentPost"); } }
        /// <summary>
        /// Unboxed on every access; the attribute must hold a DateTime, and an empty attribute
        /// throws on unboxing.
        /// </summary>
        private DateTime CurrentDate { get { return (DateTime)GetArmAttribute("CurrentDate");  } }
        
        public OperationAfterPattern()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows are rebuilt before the base GetData runs, so whatever the base does afterwards
        /// already sees the filled list.
        /// </summary>
        public override void GetData()
        {
            GetPatientsWard();
            base.GetData();
        }

        /// <summary>
        /// The search control is rebound after the base refresh, so it picks up the rows and
        /// columns as they stand once any re-fetch has finished.
        /// </summary>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            searchControl1.SetSearchTypesCollection(this.scallableListView1);
        }

        /// <summary>
        /// Passes the route from the selected pair, or null when nothing suitable is selected, to
        /// BaseItemEnable. It then forces four action types on whatever that call decided.
        /// </summary>
        public override void SetActionEnable()
        {
            object data = null;
            // The type test also fails when SelectedObject is null, so data stays null and the
            // menu is enabled for no selection.
            if (SelectedObject is KeyValuePair<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, AKUZ.Entities.ROUTE_TO_OPERATION>)
            {
                var faceList = (KeyValuePair<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, AKUZ.Entities.ROUTE_TO_OPERATION>)SelectedObject;
                data = faceList.Value;
            }
            UpperMenu.BaseItemEnable(data);
            List<ActionItem> items = new List<ActionItem>();
            // Flattens the menu into one list: each group's items plus their IncludeItems, one
            // level deep only; items included inside included items are not visited.
            foreach (var itemGroup in UpperMenu.Groups)
            {
                foreach (var item in itemGroup.Value.Items)
                {
                    items.Add(item);
                    if (item.IncludeItems != null)
                    {
                        items.AddRange(item.IncludeItems);
                    }
                }
            }
            foreach (var itemKey in items)
            {
                // These four actions are enabled even with no row selected and even if
                // BaseItemEnable turned them off; any other type keeps the state BaseItemEnable
                // gave it.
                if (itemKey.Type == typeof(SettingsDivisionAction) || itemKey.Type == typeof(PrintSevenFormAction) || itemKey.Type == typeof(ExecutionAppointmentAction) ||
                    itemKey.Type == typeof(PrintOperationPlanAction))
                {
                    itemKey.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Clears and rebuilds every row between BeginUpdate and EndUpdate, so the list repaints
        /// once at the end instead of once per added item.
        /// </summary>
        private void GetPatientsWard()
        {
            scallableListView1.BeginUpdate();
            scallableListView1.Items.Clear();

            // Only cards with at least one route come back, so a card without routes never
            // produces a row.
            var patientCardList = GetPatients();
            foreach (var kVal in patientCardList)
            {
                var patient = kVal.Key;
                var routOperList = kVal.Value;
                // ArrayList.Adapter wraps the list without copying it, so this sorts routOperList
                // in place by route date. The list is a copy made in GetPatients, so the card's
                // own route collection keeps its order.
                System.Collections.ArrayList.Adapter(routOperList).Sort(new BaseObjectComparer(AKUZ.Entities.PRESCRIPTION_RECORD.siaRouteDate, true));
                foreach (var routes in routOperList)
                {
                    // Rows are made only when the card's post equals the current post; a card with
                    // no post gives no rows at all, whatever its routes.
                    var post = (AKUZ.Entities.POST)patient.GetAttribute(AKUZ.Entities.MEDICAL_EPISODE.sipPost);
                    if (post != null && AKUZ.Entities.POST.Equals(post, (AKUZ.Entities.POST)GetArmAttribute("CurrentPost")))
                    {
                        // First column is the admission date as dd.MM.yyyy; DateIn.Value is read
                        // without a null check, so the query must return DateIn for every card.
                        var item = new ListViewItem(patient.DateIn.Value.ToString("dd.MM.yyyy"));
                        // This name is the marker GetProtocolInformation tests before it filters a
                        // row on its protocol stage.
                        item.Name = "lviAfterOperationbuttonView";
                        // The card/route pair stored here is what the generators, the selection
                        // handler and the double-click handler cast back.
                        item.Tag = new KeyValuePair<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, AKUZ.Entities.ROUTE_TO_OPERATION>(patient, routes);
                        // Subitems are added in the order of the column headers: name, then ward,
                        // then diagnosis; the operation column comes from
                        // GenerateOperationListItem.
                        item.SubItems.Add(patient.Movement.EmergencyEvent.AmbulanceCard.Patient.FIO.Value);
                        if (!patient.Chamber.IsNull)
                        {
                            item.SubItems.Add(patient.Chamber.Value);
                        }
                        else
                        {
                            // A single space keeps the diagnosis in the fourth column when the
                            // card has no ward.
                            item.SubItems.Add(" ");
                        }
                        if (patient.Mkb.IsEmpty)
                        { 
                            // An empty diagnosis shows a fixed placeholder text; the double-click
                            // handler refuses to open the form for such a card outside the
                            // anesthetist context.
                            item.SubItems.Add("Не установлен");
                        }
                        else
                        { 
                            var mkbCaption = patient.Mkb.Value;
                            item.SubItems.Add(mkbCaption);
                        }

                        // A null result means the route failed the date or protocol checks, and
                        // the row is dropped.
                        item = GenerateOperationListItem(item);
                        if (item != null)
                        {
                            scallableListView1.Items.Add(item);
                        }
                    }
                }
            }
            scallableListView1.EndUpdate();
        }

        /// <summary>
        /// Runs one query over division cards, all filters joined with AND, and returns a map from
        /// each card to a copy of its routes to operation, leaving out cards with none.
        /// </summary>
        private Dictionary<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, List<AKUZ.Entities.ROUTE_TO_OPERATION>> GetPatients()
        {
            Query query = new Query("AKUZ.MOVEMENTS_DIVISION_CARD");
            query.TempTableMode = true;
            var criteria = new Criteria();

            // Only episodes admitted on or before the current date.
            criteria.Add(new Criterion(
                new Path(AKUZ.Entities.MEDICAL_EPISODE.siaDateIn),
                new ConstOperand(GetArmAttribute("CurrentDate")), CriterionOperator.LessOrEqual));
            // The attribute must hold a bool. For a treating doctor a card qualifies only with a
            // treat record for the current post whose care began on or before the date and either
            // has no end or ends after it. Example: care from 01.03 to 05.03 matches on 04.03 but
            // not on 05.03, since the end must be strictly later.
            if ((bool)GetArmAttribute("IsTreatingDoctor"))
            {
                var postTreatExists = new CriterionChildExists();
                postTreatExists.Path = new Path(AKUZ.Entities.MEDICAL_EPISODE.sicPostTreats);
                postTreatExists.EntityName = "AKUZ.POST_TREAT";

                var conditionExists = new Criteria();
                conditionExists.Add(new Criterion(new Path(AKUZ.Entities.POST_TREAT.sipPost), new BaseObjectOperand(CurrentPost)));
                conditionExists.Add(new Criterion(new Path(AKUZ.Entities.POST_TREAT.siaBeginCareDate), new ConstOperand(CurrentDate), CriterionOperator.LessOrEqual));
                var condition = new Criteria(ConditionType.Or);
                condition.Add(new Criterion(new Path(AKUZ.Entities.POST_TREAT.siaEndCareDate), new ConstOperand(null)));
                condition.Add(new Criterion(new Path(AKUZ.Entities.POST_TREAT.siaEndCareDate), new ConstOperand(CurrentDate), CriterionOperator.Greater));
                conditionExists.Add(condition);
                postTreatExists.Condition = conditionExists;
                criteria.Add(postTreatExists);
            }

            // The operating room filter applies only when no division is set; when both are absent
            // no location filter is added.
            var operationDivision = (AKUZ.Entities.DIVISION)GetArmAttribute("CurrentDivision"); 
            if (operationDivision == null)
            { 
                AKUZ.Entities.OPERATION_ROOM operationRoom = (AKUZ.Entities.OPERATION_ROOM)GetArmAttribute("CurrentOperationRoom");
                if (operationRoom != null)
                {
                    CriterionChildExists surgeonDivisionCardExist = new CriterionChildExists();
                    // The path runs from the card's division to its operating room links, so a
                    // card qualifies when its division is linked to the current operating room.
                    surgeonDivisionCardExist.Path = new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipDivision, AKUZ.Entities.DIVISION.sicOperationRoomLinkDivisions);
                    surgeonDivisionCardExist.EntityName = "AKUZ.OPERATION_ROOM_LINK_DIVISION";
                    var surgeonDivisionCardExistCondition = new Criteria();
                    surgeonDivisionCardExistCondition.Add(
                        new Criterion(new Path(AKUZ.Entities.OPERATION_ROOM_LINK_DIVISION.sipOperationRoom), new BaseObjectOperand(operationRoom)));
                    surgeonDivisionCardExist.Condition = surgeonDivisionCardExistCondition;
                    criteria.Add(surgeonDivisionCardExist); 
                }
            }

            // A division whose type equals the enum holder's "DivisionType" entry 6 is matched
            // through its reanimation cards: a card qualifies when one of them has this division
            // and a DateIn on or before CurrentDate and a DateOut empty or on or after it. Any
            // other division filters on the card's own division.
            if (operationDivision != null && operationDivision.DivisionType.EqualsTo(UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(ARMMainForm, BaseEnumHolder.Key)["DivisionType", 6, null]))
            {
                CriterionChildExists reanimCardsExist = new CriterionChildExists();
                reanimCardsExist.Path = new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards);
                reanimCardsExist.EntityName = "AKUZ.MOVEMENTS_DIVISION_REANIMATION_CARD";
                var reanimCardsExistCondition = new Criteria();
                reanimCardsExistCondition.Add(ReanimationCardPresentOn(GetArmAttribute("CurrentDate")));
                reanimCardsExistCondition.Add(new Criterion(
                    new Path(AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision),
                    new BaseObjectOperand(operationDivision)));
                reanimCardsExist.Condition = reanimCardsExistCondition;
                criteria.Add(reanimCardsExist);
            }
            else if (operationDivision != null)
            {
                criteria.Add(new Criterion(
                    new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipDivision),
                    new BaseObjectOperand(operationDivision)));
            }


            // Two AND groups joined by OR: the card and the episode both still open, or both
            // closing on or after the current date. Example: on 10.03 a card leaving 10.03 whose
            // episode ends 12.03 matches the second group.
            var en_dateCriteria= new Criteria(ConditionType.Or);
            var ingeg1= new Criteria(ConditionType.And);
            ingeg1.Add(new Criterion(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(null)));
            ingeg1.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_EPISODE.siaDateOut), new ConstOperand(null)));
            en_dateCriteria.Add(ingeg1);
            var ingeg2 = new Criteria(ConditionType.And);
            ingeg2.Add(new Criterion(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(GetArmAttribute("CurrentDate")), CriterionOperator.GreaterOrEqual));
            ingeg2.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_EPISODE.siaDateOut), new ConstOperand(GetArmAttribute("CurrentDate")), CriterionOperator.GreaterOrEqual));
            en_dateCriteria.Add(ingeg2);
            criteria.Add(en_dateCriteria);




            // Assigned only after every filter has been added to criteria.
            query.Condition = criteria;

            // Each path names an attribute chain fetched together with the cards; the chains to
            // routes, planned operations, relationships and protocol stages feed the values read
            // later when rows are built and filtered.
            PathsCollection returnAttribursList = new PathsCollection();
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaPlannedOutDate));
            returnAttribursList.Add(new Path(AKUZ.Entities.MEDICAL_EPISODE.siaDateIn));
            returnAttribursList.Add(new Path(AKUZ.Entities.MEDICAL_EPISODE.siaDateOut));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaRealDateOut));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sichMovementTypeIn));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.siaMedCardNumber));
            // The StepAs step follows the movement as the named entity type so that type's
            // collection can be followed.
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), AKUZ.Entities.MOVEMENT.sicHospitalSummaryEpicriss, AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS.siaDateEnd));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), AKUZ.Entities.MOVEMENT.sicHospitalSummaryEpicriss, AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS.sipDivision));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipDivision, AKUZ.Entities.DIVISION.siaName));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaFIO));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siacFIO));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaBirthday));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaLastName));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, BaseObject.SSDisplayName));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipStructureBed, AKUZ.Entities.STRUCTURE_BED.siaName));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.siaMkb));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sichMovementTypeOut));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaChamber));

            returnAttribursList.Add(new Path(AKUZ.Entities.MEDICAL_EPISODE.sipPost, BaseObject.SSDisplayName));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut));
            returnAttribursList.Add(new Path(AKUZ.Entities.MEDICAL_EPISODE.siaMkb));
            returnAttribursList.Add(new Path(AKUZ.Entities.MEDICAL_EPISODE.siaDiagnosis));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.AMBULANCE_EVENT.silListOfDestination));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.silPermissionMovenments));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sicMovementResults, AKUZ.Entities.MOVEMENT_RESULT.sipDivision));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationAnaesthesiaPlan));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.sicAnestesiologPreExaminations));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sipLastEvent));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sichStageType));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sipCreatePost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFIO));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.siaBeginTime));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.PRESCRIPTION_RECORD.sipRoutingDivision));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.PRESCRIPTION_RECORD.siaRouteDate));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.siaSummaryOperationName));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.silPlannedOperation, AKUZ.Entities.PLANNED_OPERATION.siaOperationTime));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.siaOperationPlannedDate));
            // Relationship links are followed as surgical, cancel and hold operation records;
            // GenerateOperationListItem reads the surgical record's posting date from this chain.
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.SURGICAL_OPERATION"), AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_OPERATION"), AKUZ.Entities.CANCEL_OPERATION.sichReasonType));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_OPERATION"), AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFIO));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.HOLD_OPERATION"), AKUZ.Entities.HOLD_OPERATION.sichReasonType));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.HOLD_OPERATION"), AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFIO));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sicMovementResults, AKUZ.Entities.MOVEMENT_RESULT.sipDivision));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sicMovementResults, AKUZ.Entities.MOVEMENT_RESULT.siaDatIn));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sicMovementResults, AKUZ.Entities.MOVEMENT_RESULT.siaDatOut));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sicMovementResults, AKUZ.Entities.MOVEMENT_RESULT.sipStructureBed));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut));
            returnAttribursList.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, AKUZ.Entities.DIVISION.siaName));

            query.ReturnAttributes = returnAttribursList;

            // Cards are sorted by patient last name before the map is built.
            var cardList = query.Run();
            cardList.Sort(new LexemList(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaLastName)));

            var returnCardList = new Dictionary<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, List<AKUZ.Entities.ROUTE_TO_OPERATION>>();
            foreach (AKUZ.Entities.MOVEMENTS_DIVISION_CARD card in cardList)
            {
                // Cards with an empty route collection are skipped. Dictionary.Add throws
                // ArgumentException if the same card occurs twice in the result.
                if (card.Movement.EmergencyEvent.RouteToOperations.Count > 0)
                {
                    List<AKUZ.Entities.ROUTE_TO_OPERATION> routeList = new List<AKUZ.Entities.ROUTE_TO_OPERATION>();
                    // Routes are copied into a new list so that the in-place sort in
                    // GetPatientsWard does not reorder the card's own collection.
                    foreach (AKUZ.Entities.ROUTE_TO_OPERATION route in card.Movement.EmergencyEvent.RouteToOperations)
                    {
                        routeList.Add(route);
                    }
                    returnCardList.Add(card, routeList);
                }
            }
            return returnCardList;
        }

        /// <summary>
        /// Adds the operation column as "(date)name" and passes the row on to
        /// GetProtocolInformation, or returns null. A planned operation whose date is strictly
        /// before the current date is used first; failing that, the first surgical record posted
        /// strictly before it. Example: on 10.03 a plan for 09.03 is used, a plan for 10.03 falls
        /// through to the surgical records.
        /// </summary>
        private ListViewItem GenerateOperationListItem(ListViewItem item)
        {
            KeyValuePair<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, AKUZ.Entities.ROUTE_TO_OPERATION> routeForOperations = ((KeyValuePair<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, AKUZ.Entities.ROUTE_TO_OPERATION>)item.Tag);
            List<AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP> relList = null;
            // Only the date parts are compared, so the time of the planned operation never
            // matters; OperationTime.Value is read without a null check once a plan exists.
            if (routeForOperations.Value.PlannedOperation != null &&
                ((System.DateTime)GetArmAttribute("CurrentDate")).Date > routeForOperations.Value.PlannedOperation.OperationTime.Value.Date)
            {
                var planOperTime = "(" + routeForOperations.Value.PlannedOperation.OperationTime.Value.ToString("dd.MM.yyyy") + ")" + routeForOperations.Value.GetAttributeAsString(AKUZ.Entities.ROUTE_TO_OPERATION.siaSummaryOperationName);
                item.SubItems.Add(planOperTime);
                // The protocol check may still turn the row into null.
                item = GetProtocolInformation(item);
            }
            else if (Client.DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.SURGICAL_OPERATION>(routeForOperations.Value.Relationships).Count > 0)
            {
                // The helper returns the route's relationships whose link is a surgical operation;
                // it is called twice, once for the test and once for the list.
                relList = Client.DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.SURGICAL_OPERATION>(routeForOperations.Value.Relationships);
                if (relList.Count > 0)
                {
                    bool surgFound = false;
                    foreach (var rel in relList)
                    {
                        // The as cast makes a link of another type skip the date test instead of
                        // throwing.
                        AKUZ.Entities.SURGICAL_OPERATION surgOper = (rel.MedicalRecordLink as AKUZ.Entities.SURGICAL_OPERATION);
                        if (surgOper != null
                            && ((System.DateTime)GetArmAttribute("CurrentDate")).Date > surgOper.PostingDate.Value.Date)
                        {
                            string surgTime = "(" + surgOper.PostingDate.Value.Date.ToString("dd.MM.yyyy") + ")" + routeForOperations.Value.GetAttributeAsString(AKUZ.Entities.ROUTE_TO_OPERATION.siaSummaryOperationName);
                            item.SubItems.Add(surgTime);
                            item = GetProtocolInformation(item);
                            surgFound = true;
                            // Only the first surgical record posted before the current date
                            // supplies the column, so the operation column holds one entry.
                            break;
                        }
                    }
                    if (!surgFound)
                    {
                        // Surgical records exist but none is dated before the current date, so the
                        // row is dropped.
                        item = null;
                    }
                }
            }
            else
            {
                // Neither a past planned operation nor any surgical record: no row.
                item = null;
            }
            return item;
        }

        /// <summary>
        /// Returns the row unchanged or null. Rows named with the marker set in GetPatientsWard are
        /// kept only when the route has a protocol, the protocol has an actual stage and that
        /// stage's type value is 4; rows with any other name always pass.
        /// </summary>
        private ListViewItem GetProtocolInformation(ListViewItem item)
        {
            KeyValuePair<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, AKUZ.Entities.ROUTE_TO_OPERATION> routeForOperations = ((KeyValuePair<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, AKUZ.Entities.ROUTE_TO_OPERATION>)item.Tag);
            if (routeForOperations.Value.OperationProtocol == null)
            {
                if (item.Name == "lviAfterOperationbuttonView")
                {
                    return null;
                }
            }
            else
            {
                // GetActualStage may return null, which drops a marked row just as a missing
                // protocol does.
                var stage = routeForOperations.Value.OperationProtocol.GetActualStage(false, true);
                if (stage == null)
                {
                    if (item.Name == "lviAfterOperationbuttonView")
                    {
                        return null;
                    }
                }
                else
                {
                    if (item.Name == "lviAfterOperationbuttonView")
                    {
                        // StageType.Value is read directly once a stage exists, so the stage must
                        // carry a type.
                        if (stage.StageType.Value != 4)
                        {
                            return null;
                        }
                    }
                }
            }
            return item;
        }

        /// <summary>
        /// Clears the selection first, so a multi-select, an empty selection or a row without a
        /// card/route Tag leaves SelectedObject null.
        /// </summary>
        private void scallableListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedObject = null;
            ListView listView = (ListView)sender;
            if (listView.SelectedItems.Count == 1)
            {
                var tag = listView.SelectedItems[0].Tag;
                if (tag is KeyValuePair<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, AKUZ.Entities.ROUTE_TO_OPERATION>)
                {
                    KeyValuePair<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, AKUZ.Entities.ROUTE_TO_OPERATION> patient = (KeyValuePair<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, AKUZ.Entities.ROUTE_TO_OPERATION>)tag;
                    SelectedObject = patient;
                    // The info panel shows the card, not the route.
                    ARMMainForm.SetInfoPanel(patient.Key);
                }
            }
            else
            {
                SelectedObject = null;
            }
            // Refreshes with needGetData false, so menu state follows the selection without
            // re-running the query.
            RefreshPattern(false, true);
        }

        /// <summary>
        /// Does nothing unless a card/route pair is selected. The anesthetist context opens the
        /// route form directly and always refreshes afterwards; any other context needs the card's
        /// diagnosis, passes card, post and date to the process, and saves and refreshes only when
        /// the process returns a result.
        /// </summary>
        private void scallableListView1_DoubleClick(object sender, EventArgs e)
        {
            if (SelectedObject is KeyValuePair<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, AKUZ.Entities.ROUTE_TO_OPERATION>)
            {
                var selObj = (KeyValuePair<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, AKUZ.Entities.ROUTE_TO_OPERATION>)SelectedObject;
                if (Context == "AnesthetistWorkSpace")
                {
                    // RefreshPattern without arguments re-runs GetData, so rows come and go with
                    // any change made in the form.
                    OpenFormProcess.Run(selObj.Value, true);
                    RefreshPattern();
                }
                else
                {
                    // Shows a message and stops before any process is created when the card has no
                    // diagnosis.
                    if (selObj.Key.Mkb.IsEmpty)
                    {
                        MessageBox.Show("Установите текущий диагноз отделения");
                        return;
                    }
                    var process = OpenFormProcess.Create(selObj.Value, true, Context, this, null);
                    process.SetDataValue("CurrentCard", selObj.Key);
                    process.SetDataValue("CurrentPost", (AKUZ.Entities.POST)GetArmAttribute("CurrentPost"));
                    // Only the date part is passed, so the form sees midnight of the current date.
                    process.SetDataValue("CurrentDate", ((System.DateTime)GetArmAttribute("CurrentDate")).Date);
                    // A null entry for this process is taken as a cancelled form: nothing is saved
                    // and the list keeps its rows.
                    if (process.Run()[process] != null)
                    {
                        // The route is saved in Merge mode before the list is rebuilt from a fresh
                        // query.
                        ArmExtension.ArmSave(selObj.Value, ArmExtension.ArmSaveMode.Merge);
                        RefreshPattern();
                    }
                }
            }
        }
    }
}
