/*
 * Shows a worklist of ROUTE_TO_OPERATION records and lets each workspace context open a matching
 * editor on double-click. GetData calls SetRouteToOperationInListView, which runs the query built
 * by GetRouteToOperation and turns each result into one grid row; the last column of each row
 * comes from GetOperationState. The query is filtered by the current operation room if one is set,
 * and otherwise by the current division. The current post, date, time, division, room and
 * treating-doctor flag are all read from ARM attributes each time they are used, so each query and
 * each new record takes the values in force at that moment. Selecting a row stores SelectedObject,
 * which the double-click handler reads; edits are made on clones or new objects, and they are
 * merged back and saved only when the opened form returns a result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.UI.UserInterface;

namespace AKUZ.Client
{
    public class RouteToOperationPattern : MainPattern
    {
        /// <summary>
        /// Designer container; Dispose releases it only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Search box docked above the list; RefreshPattern points its search types at the grid or
		/// the list view.
		/// </summary>
		private VCLib.WinForms.Controls.SearchControl searchControl1;
		/// <summary>
		/// Column layout from the designer; its ten columns match, in order, the ten cells each row
		/// gets in SetRouteToOperationInListView. Its events go to the same handlers as NetGrid.
		/// </summary>
		private VCLib.WinForms.Controls.ScallableListView scallableListView1;
		/// <summary>
		/// Column headers for the list view. columnHeader10 holds the case-record number and is
		/// placed first in the designer's AddRange, ahead of columnHeader1 to columnHeader9.
		/// </summary>
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader5;
		private ColumnHeader columnHeader6;
		private ColumnHeader columnHeader7;
		private ColumnHeader columnHeader8;
		private ColumnHeader columnHeader9;
		private ColumnHeader columnHeader10;

        /// <summary>
        /// Cast of the "CurrentPost" ARM attribute. It yields null when the attribute holds null,
        /// and that null is then passed on into query operands and new stages.
        /// </summary>
        private POST CurrentPost
        {
            get { return (POST) GetArmAttribute("CurrentPost"); }
        }

        /// <summary>
        /// Unboxing cast: throws if the "CurrentDate" attribute is missing or not a DateTime. The
        /// date-only filters in the division query use it.
        /// </summary>
        private DateTime CurrentDate
        {
            get { return (DateTime) GetArmAttribute("CurrentDate"); }
        }

        /// <summary>
        /// Unboxing cast of "CurrentDateTime". It is the reference moment for the card stay window,
        /// GetActualCard, and the start times of new protocol stages.
        /// </summary>
        private DateTime CurrentDateTime
        {
            get { return (DateTime)GetArmAttribute("CurrentDateTime"); }
        }

        /// <summary>
        /// Checked only when no operation room is set. A null here as well leaves the query without
        /// any condition.
        /// </summary>
        private DIVISION CurrentDivision
        {
            get { return (DIVISION)GetArmAttribute("CurrentDivision"); }
        }

        /// <summary>
        /// Convert.ToBoolean turns a null attribute into false, so the extra POST_TREAT filter is
        /// added only when the flag is explicitly set.
        /// </summary>
        private bool IsTreatingDoctor
        {
            get { return Convert.ToBoolean(GetArmAttribute("IsTreatingDoctor")); }
        }

        /// <summary>
        /// Takes precedence over CurrentDivision in GetRouteToOperation: a non-null room selects
        /// the room-based filter, whatever the division is.
        /// </summary>
        private OPERATION_ROOM CurrentOperationRoom
        {
            get { return (OPERATION_ROOM)GetArmAttribute("CurrentOperationRoom"); }
        }

        #region Virtual Methods
		/// <summary>
		/// NetGrid is created here and not in the designer. The selection and double-click handlers
		/// are attached before ArmExtension.SetNetGridEvents receives the pattern, so the grid
		/// already has its own handlers when that call runs.
		/// </summary>
		public RouteToOperationPattern()
		{
            InitializeComponent();
            NetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            NetGrid.Name = "PatientsInDivisionPatternView";
            NetGrid.SelectionChanged += ListView_SelectedIndexChanged;
            NetGrid.DoubleClick += ListView_DoubleClick;
            ArmExtension.SetNetGridEvents(this);
		}

        /// <summary>
        /// Used as the title of the diagnosis-missing message box in the nurse branch of the
        /// double-click handler.
        /// </summary>
        public string Caption
        {
            get { return "Назначенные операции"; }
        }

        /// <summary>
        /// Rows are filled before base.GetData runs, so the base class sees a grid that is already
        /// populated.
        /// </summary>
        public override void GetData()
        {
            SetRouteToOperationInListView();
			base.GetData();
		}

        /// <summary>
        /// Only after the base refresh does the search control get bound. It binds to the list view
        /// while that control still has a parent, and otherwise to NetGrid, which then carries the
        /// rows.
        /// </summary>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData,needLoadingCircle);
            if (scallableListView1.Parent == null)
                searchControl1.SetSearchTypesCollection(this.NetGrid);
            else
                searchControl1.SetSearchTypesCollection(scallableListView1);

        }

		/// <summary>
		/// Adds nothing to the base behaviour. It is kept as the override point for action states
		/// in this pattern.
		/// </summary>
		public override void SetActionEnable()
		{
			base.SetActionEnable();
		}
        #endregion

        #region Private Methods
        /// <summary>
        /// Builds and runs one query for ROUTE_TO_OPERATION. Criteria in crMain are combined with
        /// the default condition type of Criteria. CriterionChildExists checks a child collection
        /// reached by Path, and CriterionExists checks a separate entity. A Path with
        /// OwnerQueryLevel = 1 points one query level out, so the inner condition is compared with
        /// the enclosing record and not with a constant.
        /// </summary>
        private QueryResult GetRouteToOperation()
        {
            Query query = new Query("AKUZ.ROUTE_TO_OPERATION");

            Criteria crMain = new Criteria();

            // Operation-room mode: lists routes of patients whose current division stay is in any
            // division linked to this operating room, minus cancelled ones and minus ones held
            // under the current post.
            if (CurrentOperationRoom != null)
            {
                // The child collection is reached from the route through its movement to the
                // division cards, and at least one card must match crCard.
                CriterionChildExists crCardChild = new CriterionChildExists();
                crCardChild.EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD";
                crCardChild.Path = new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards);
                
                // Stay window at CurrentDateTime: the episode has started, the real admission has
                // happened, and the real discharge is either unset or later. For example, with
                // CurrentDateTime at 10:00 and RealDateIn at 08:00, a card with RealDateOut null
                // or 11:00 passes, and one with RealDateOut 09:30 does not.
                Criteria crCard = new Criteria(ConditionType.And);
                crCard.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateIn), new ConstOperand(CurrentDateTime), CriterionOperator.LessOrEqual));//LE
                crCard.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn), new ConstOperand(CurrentDateTime), CriterionOperator.LessOrEqual));//LE
                Criteria crOr = new Criteria(ConditionType.Or);
                crOr.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(null)));//IS NULL
                crOr.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(CurrentDateTime), CriterionOperator.Greater));//G
                crCard.Add(crOr);
                // Requires a room-to-division link whose division equals the division of the card
                // being tested; OwnerQueryLevel = 1 makes the comparison use the card one level
                // out, not the link row. The link's room must be CurrentOperationRoom.
                CriterionExists crComplexOr = new CriterionExists();
                crComplexOr.EntityName = "AKUZ.OPERATION_ROOM_LINK_DIVISION";
                Criteria crExists = new Criteria();
                crExists.Add(new Criterion(new Path(OPERATION_ROOM_LINK_DIVISION.sipDivision), new Path(MOVEMENTS_DIVISION_CARD.sipDivision) { OwnerQueryLevel = 1 }));
                crExists.Add(new Criterion(new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom), new BaseObjectOperand(CurrentOperationRoom)));
                crComplexOr.Condition = crExists;
                crCard.Add(crComplexOr);
                crCardChild.Condition = crCard;
                crMain.Add(crCardChild);
                // Not = true turns this into "no relationship exists" whose linked record has the
                // type id of a cancellation, so any route with a cancellation link is dropped.
                CriterionChildExists crReliplike1 = new CriterionChildExists();
                crReliplike1.Not = true;
                crReliplike1.EntityName = "AKUZ.MEDICAL_RECORD_RELATIONSHIP";
                crReliplike1.Path = new Path(MEDICAL_RECORD.sicRelationships);
                Criteria crReliplikeCriteria1 = new Criteria();
                crReliplikeCriteria1.Add(new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.CANCEL_OPERATION"), CriterionOperator.Equal));
                crReliplike1.Condition = crReliplikeCriteria1;
                crMain.Add(crReliplike1);
                // Drops routes that have a hold link. The extra true argument on the post
                // criterion changes how that comparison against CurrentPost is built, as Criterion
                // defines it; the type check on the link is a plain equality.
                CriterionChildExists crReliplike2 = new CriterionChildExists();
                crReliplike2.Not = true;
                crReliplike2.EntityName = "AKUZ.MEDICAL_RECORD_RELATIONSHIP";
                crReliplike2.Path = new Path(MEDICAL_RECORD.sicRelationships);
                Criteria crReliplikeCriteria2 = new Criteria();
                crReliplikeCriteria2.Add(new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.HOLD_OPERATION"), CriterionOperator.Equal));
                crReliplikeCriteria2.Add(new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.HOLD_OPERATION"), MEDICAL_RECORD.sipPost), new BaseObjectOperand(CurrentPost), true));
                crReliplike2.Condition = crReliplikeCriteria2;
                crMain.Add(crReliplike2);
            }
            else if (CurrentDivision != null)
            {
                // Division mode: drops cancelled routes in the same way as room mode, but does not
                // exclude held ones, so holds still appear here with their state text.
                CriterionChildExists crReliplike1 = new CriterionChildExists();
                crReliplike1.Not = true;
                crReliplike1.EntityName = "AKUZ.MEDICAL_RECORD_RELATIONSHIP";
                crReliplike1.Path = new Path(MEDICAL_RECORD.sicRelationships);
                Criteria crReliplikeCriteria1 = new Criteria();
                crReliplikeCriteria1.Add(new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.CANCEL_OPERATION"), CriterionOperator.Equal));
                crReliplike1.Condition = crReliplikeCriteria1;
                crMain.Add(crReliplike1);
                // Requires a card in CurrentDivision that is open now. The episode start is
                // compared with CurrentDate, while the real admission and discharge are compared
                // with CurrentDateTime.
                CriterionChildExists crCardChild = new CriterionChildExists();                
                crCardChild.EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD";
                crCardChild.Path = new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards);
                Criteria crCard = new Criteria(ConditionType.And);
                crCard.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipDivision), new BaseObjectOperand(CurrentDivision)));
                crCard.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateIn), new ConstOperand(CurrentDate), CriterionOperator.LessOrEqual));//LE
                crCard.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn), new ConstOperand(CurrentDateTime), CriterionOperator.LessOrEqual));//LE
                Criteria crOr = new Criteria(ConditionType.Or);
                crOr.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(null)));//IS NULL
                crOr.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(CurrentDateTime), CriterionOperator.Greater));//G
                crCard.Add(crOr);
                // Ties the card to the route's own date through OwnerQueryLevel = 1. The episode
                // must have begun on or before the route date, and must either have no real
                // discharge or an episode end on or after the route date. For example, with a
                // route date of 12:00 and an episode from 09:00 to 15:00, the card passes; with an
                // end of 11:00 and a real discharge set, it fails.
                Criteria crOr2 = new Criteria(ConditionType.And);
                crOr2.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateIn), new Path(PRESCRIPTION_RECORD.siaRouteDate) { OwnerQueryLevel = 1 }, CriterionOperator.LessOrEqual));//LE
                Criteria crOr3 = new Criteria(ConditionType.Or);
                crOr3.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(null)));//IS NULL
                crOr3.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateOut), new Path(PRESCRIPTION_RECORD.siaRouteDate) { OwnerQueryLevel = 1 }, CriterionOperator.GreaterOrEqual));//GE
                crOr2.Add(crOr3);
                crCard.Add(crOr2);
                // Treating doctors see only patients they are caring for on CurrentDate.
                if (IsTreatingDoctor)
                {
                    // The POST_TREAT child is searched from the episode and added inside crCard,
                    // so it must belong to the same card that passes the stay checks.
                    CriterionChildExists crPostTreats = new CriterionChildExists();
                    crPostTreats.Path = new Path(MEDICAL_EPISODE.sicPostTreats);
                    crPostTreats.EntityName = "AKUZ.POST_TREAT";
                    Criteria crPostTreatsCr = new Criteria();
                    crPostTreatsCr.Add(new Criterion(new Path(POST_TREAT.sipPost), new BaseObjectOperand(CurrentPost)));//EQ
                    // Care period includes CurrentDate: it begins on or before that date and
                    // either has no end or ends on or after it.
                    crPostTreatsCr.Add(new Criterion(new Path(POST_TREAT.siaBeginCareDate), new ConstOperand(CurrentDate), CriterionOperator.LessOrEqual));//LE
                    Criteria crPostTreatsOr = new Criteria(ConditionType.Or);
                    crPostTreatsOr.Add(new Criterion(new Path(POST_TREAT.siaEndCareDate), new ConstOperand(null)));//IS NULL
                    crPostTreatsOr.Add(new Criterion(new Path(POST_TREAT.siaEndCareDate), new ConstOperand(CurrentDate), CriterionOperator.GreaterOrEqual));//GE
                    crPostTreatsCr.Add(crPostTreatsOr);
                    crPostTreats.Condition = crPostTreatsCr;
                    crCard.Add( crPostTreats);
                }
                crCardChild.Condition = crCard;
                crMain.Add(crCardChild);
            }
            // If neither room nor division is set, crMain has no criteria and is attached as it
            // is.
            query.Condition = crMain;

            // Paths requested with each result. They cover what is read later: names, dates and
            // stages for the row cells, relationship links and their posts for GetOperationState,
            // and the movement's division cards used by GetActualCard. Two chains are listed, one
            // directly from the route's movement and one through each division card back to its
            // movement.
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.siaOperationPlannedDate));
            query.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.siaSummaryOperationName));
            query.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.siaOperationTime));
            // The protocol stage paths (end, begin, type, creator, last event) supply
            // GetActualStage and the protocol-state and last-event cells.
            query.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.siaEndTime));
            query.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.siaBeginTime));
            query.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sichStageType));
            query.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sipCreatePost,BaseObject.SSDisplayName));          
            query.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sipLastEvent, OPERATION_STAGE_EVENT.siaStageEventName));
            // Hold and cancellation links, each narrowed with StepAs to its concrete type, along
            // with the reason and the author's name that GetOperationState puts into its text.
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,new StepAs("AKUZ.HOLD_OPERATION"), HOLD_OPERATION.sichReasonType));
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.HOLD_OPERATION"), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));            
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,new StepAs("AKUZ.CANCEL_OPERATION"), CANCEL_OPERATION.sichReasonType));
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,new StepAs("AKUZ.CANCEL_OPERATION"), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
            // Movement results, destinations and patient data that are reachable from the
            // movement's emergency event.
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.silPermissionMovenments));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.siaDatIn));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.siaDatOut));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipDivision));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipStructureBed));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.silListOfDestination));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sichDispanserisationInitStatus));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaCalcNumberIB));
            // Every route of the same emergency event, with planned dates, protocol stages and
            // relationship links, including the date of any linked surgical operation.
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, PRESCRIPTION_RECORD.siaRouteDate));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, PRESCRIPTION_RECORD.sipRoutingDivision));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.siaOperationPlannedDate));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.siaSummaryOperationName));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.siaOperationTime));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.siaBeginTime));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sipLastEvent));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sichStageType));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sipCreatePost, POST.sipWorker, WORKER.siaFIO));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord)); 
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,new StepAs("AKUZ.SURGICAL_OPERATION"), AMBULANCE_CARD_RECORD.siaPostingDate));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.HOLD_OPERATION"), HOLD_OPERATION.sichReasonType));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.HOLD_OPERATION"), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_OPERATION"), CANCEL_OPERATION.sichReasonType));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_OPERATION"), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
            // Division card fields that the rows read: episode dates, chamber, division, real
            // admission and discharge times, diagnosis code and text.
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateIn));          
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateOut));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaChamber));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipDivision));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateIn));     
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateOut));   
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaMkb));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDiagnosis));
            // The same movement, event and route data again, this time reached through each
            // division card's own movement.
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement ,MOVEMENT.silPermissionMovenments));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.siaDatIn));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.siaDatOut));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipDivision));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipStructureBed));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.silListOfDestination));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaCalcNumberIB));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, PRESCRIPTION_RECORD.siaRouteDate));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, PRESCRIPTION_RECORD.sipRoutingDivision));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.siaOperationPlannedDate));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.siaSummaryOperationName));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.siaOperationTime));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaCalcNumberIB));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sipLastEvent));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sichStageType));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.siaBeginTime));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sipCreatePost, POST.sipWorker, WORKER.siaFIO));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sicHoldOperations, HOLD_OPERATION.sichReasonType));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sicHoldOperations, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.SURGICAL_OPERATION"), AMBULANCE_CARD_RECORD.siaPostingDate));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.HOLD_OPERATION"), HOLD_OPERATION.sichReasonType));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.HOLD_OPERATION"), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_OPERATION"), CANCEL_OPERATION.sichReasonType));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_OPERATION"), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));

            // Results are enumerated as ROUTE_TO_OPERATION in SetRouteToOperationInListView.
            QueryResult res = query.Run();
            return res;
        }

        /// <summary>
        /// Fills NetGrid with one row per route. Cell order matches the designer columns:
        /// case-record number, admission date, patient name, chamber, diagnosis, operation name,
        /// planned time, protocol state, last event and overall state. Once the rows are added, the
        /// grid is built, saved settings are restored and the current search text is applied again.
        /// </summary>
        private void SetRouteToOperationInListView()
        {
            // Must run before rows are added; it receives the designer list view alongside the
            // pattern.
            ArmExtension.SetPreferenceNetGrid(this, scallableListView1);
            foreach (ROUTE_TO_OPERATION item in GetRouteToOperation())
            {
                // Card picked for CurrentDateTime. Its DateIn, Chamber and Mkb are read without a
                // null check, so each listed route needs a current card.
                MOVEMENTS_DIVISION_CARD card = ArmExtension.GetActualCard(item, CurrentDateTime);
                ListViewItem LVI = new ListViewItem();
                // The route object is stored in Tag, and NetGrid.GetSelectedObject later returns
                // it on selection.
                LVI.Tag = item;
                // The case-record number is shown only when the event has a medical-card
                // registration; otherwise the cell shows "---".
                if (item.Movement != null && item.Movement.EmergencyEvent.MedicalcardRegistration != null)
                    LVI.Text = item.Movement.EmergencyEvent.GetAttributeAsString(EMERGENCY_EVENT.siaCalcNumberIB);
                else
                {
                    LVI.Text = "---";
                }
                LVI.SubItems.Add(card.DateIn.Value.ToString("dd.MM.yyyy"));
                LVI.SubItems.Add(item.Movement.EmergencyEvent.AmbulanceCard.Patient.FIO.Value);
                // An empty chamber becomes a single space, so the cell still exists and the later
                // columns keep their positions.
                if (card.Chamber.IsNull)
                {
                    LVI.SubItems.Add(" ");
                }
                else
                {
                    LVI.SubItems.Add(card.Chamber.Value);
                }
                // A missing diagnosis code shows placeholder text. The double-click handler blocks
                // editing in the same case.
                if (card.Mkb.IsEmpty)
                    LVI.SubItems.Add("Не установлен");
                else
                {
                    String mkb = card.Mkb.Value;
                    LVI.SubItems.Add(mkb);
                }
                
                LVI.SubItems.Add(item.GetAttributeAsString(ROUTE_TO_OPERATION.siaSummaryOperationName));
                // A planned operation gives a date and time ("dd.MM.yyyy HH:mm"); without one,
                // only the planned date is shown, with no time.
                if (item.PlannedOperation != null)
                {
                    LVI.SubItems.Add(item.PlannedOperation.OperationTime.Value.ToString("dd.MM.yyyy HH:mm"));
                }
                else
                {
                    LVI.SubItems.Add(item.OperationPlannedDate.Value.ToString("dd.MM.yyyy"));
                }
                // Two cells are added on every branch, protocol state and last event, so the row
                // always keeps ten cells.
                if (item.OperationProtocol == null)
                {
                    LVI.SubItems.Add("Отсутствует");
                    LVI.SubItems.Add("Нет");
                }
                else
                {
                    // GetActualStage returning null is shown as a closed protocol, with "---" for
                    // the event.
                    OPERATION_PROTOCOL_STAGE stage = item.OperationProtocol.GetActualStage(false, true);
                    if (stage == null)
                    {
                        LVI.SubItems.Add("Закрыт");
                        LVI.SubItems.Add("---");
                    }
                    else
                    {
                        LVI.SubItems.Add(stage.StageType.ToString());
                        // The last event is read through the generic GetAttribute and cast, so it
                        // may be null; "Нет" is shown in that case.
                        OPERATION_STAGE_EVENT lastEvent = (OPERATION_STAGE_EVENT)stage.GetAttribute(OPERATION_PROTOCOL_STAGE.sipLastEvent);
                        if (lastEvent == null)
                        {
                            LVI.SubItems.Add("Нет");
                        }
                        else
                        {
                            LVI.SubItems.Add(lastEvent.StageEventName.Value);
                        }
                    }
                }
                LVI.SubItems.Add(GetOperationState(item));
                // Rows are only collected here; FillWithDataTable then builds the visible grid
                // from them in one pass.
                NetGrid.AddRowNetGrid(LVI);
            }
            NetGrid.FillWithDataTable();
            // Restores the saved grid settings after the grid has been filled.
            ArmExtension.RestoreSettings(this, null);
            // A single space is assigned first, so the next assignment is a change of value even
            // when the box text equals the previous search text. That makes the grid filter the
            // rows just loaded.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }

        /// <summary>
        /// Also attached to the designer list view. Any selection that is not a route is stored as
        /// null, so the double-click handler only ever sees a route or nothing.
        /// </summary>
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedObject = NetGrid.GetSelectedObject();
            if (SelectedObject != null)
            {
                if (SelectedObject is ROUTE_TO_OPERATION)
                {
                    ROUTE_TO_OPERATION objInst = (ROUTE_TO_OPERATION)SelectedObject;
                    SelectedObject = objInst;
                    // The main form's info panel shows the selected route.
                    ARMMainForm.SetInfoPanel(objInst);
                }
                else
                {
                    SelectedObject = null;
                }
            }
            // needGetData is false: actions and search binding are refreshed without running the
            // query again.
            RefreshPattern(false);
        }

        /// <summary>
        /// The behaviour depends on Context. Nurse contexts edit or create the operation protocol.
        /// Doctor contexts edit the route itself. The anesthetist context opens the patient diary
        /// for the current card. Any other context does nothing.
        /// </summary>
        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            if (SelectedObject is ROUTE_TO_OPERATION)
            {
                switch (Context)
                {
                    case "DivisionNurseWorkSpace":
                    case "DivisionNurseHeaderWorkSpace":
                        {
                            ROUTE_TO_OPERATION objInst = (ROUTE_TO_OPERATION)SelectedObject;
                            // A current division diagnosis is required before the protocol can be
                            // opened; without it, a message is shown and nothing else happens.
                            if (ArmExtension.GetActualCard(objInst, CurrentDateTime).Mkb.IsEmpty)
                            {
                                MessageBox.Show("Установите текущий диагноз отделения", Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            if (objInst.OperationProtocol != null)
                            {
                                // The form edits a clone. Only a non-null process result merges
                                // the clone back over the original with Overwrite and saves the
                                // route, so a cancelled form leaves the loaded protocol unchanged.
                                OPERATION_PROTOCOL Form = (OPERATION_PROTOCOL)objInst.OperationProtocol.Clone();
                                Process ProcessOpenForm = OpenFormProcess.Create(Form, true, Context, this.ARMMainForm);
                                if (ProcessOpenForm.Run()[ProcessOpenForm] != null)
                                {
                                    objInst.OperationProtocol.MergeFrom(Form, MergeOverwriteMode.Overwrite);
                                    ArmExtension.ArmSave(objInst, ArmExtension.ArmSaveMode.Merge);
                                    RefreshPattern();
                                }
                            }
                            else
                            {
                                // New protocol for this route, dated CurrentDateTime. Two stages
                                // are prefilled: stage 1 is opened and closed by the current post,
                                // and stage 2 starts when stage 1 ends.
                                OPERATION_PROTOCOL Form = (OPERATION_PROTOCOL)BaseObject.GetInstance("AKUZ.OPERATION_PROTOCOL", true);
                                Form.RouteToOperation = objInst;
                                Form.CreateDateTime.Value = CurrentDateTime;
                                OPERATION_PROTOCOL_STAGE stage1 = (OPERATION_PROTOCOL_STAGE)Form.OperationProtocolStages.AddNewChild();
                                stage1.StageType.Value = OPERATION_PROTOCOL_STAGE._StageType._1;           
                                stage1.CreatePost = CurrentPost;  
                                stage1.BeginTime.Value = CurrentDateTime; 
                                stage1.ClosePost = stage1.CreatePost; 
                                // Stage 1 lasts a fixed ten minutes. For example, a begin time of
                                // 14:05 gives a stage 1 end time of 14:15, and stage 2 also begins
                                // at 14:15.
                                stage1.EndTime.Value = stage1.BeginTime.Value.AddMinutes(10);
                                OPERATION_PROTOCOL_STAGE stage2 = (OPERATION_PROTOCOL_STAGE)Form.OperationProtocolStages.AddNewChild();
                                stage2.StageType.Value = OPERATION_PROTOCOL_STAGE._StageType._2;             
                                stage2.CreatePost = stage1.CreatePost;           
                                stage2.BeginTime.Value = stage1.EndTime.Value;
                                // The owner passed here is the pattern, not the main form as in
                                // the other branches. The new protocol is attached to the route
                                // and saved only when the form returns a result.
                                Process ProcessOpenForm = OpenFormProcess.Create(Form, true, Context, this);
                                if (ProcessOpenForm.Run()[ProcessOpenForm] != null)
                                {
                                    objInst.OperationProtocol = Form;
                                    ArmExtension.ArmSave(objInst, ArmExtension.ArmSaveMode.Merge);
                                    RefreshPattern();
                                }
                            }
                        }
                        break;
                    case "DutyDoctorWorkSpace":
                    case "DivisionDoctorWorkSpace":
                    case "DivisionHeaderWorkSpace":
                    case "DayHospitalPolyclinicWorkspace":
                        {
                            // A clone of the route is edited, and the live object is overwritten
                            // from it only on a result.
                            ROUTE_TO_OPERATION objInst = (ROUTE_TO_OPERATION)((ROUTE_TO_OPERATION)SelectedObject).Clone();
                            MOVEMENTS_DIVISION_CARD Card = ArmExtension.GetActualCard(objInst, CurrentDateTime);
                            // The card comes from the clone, but the diagnosis rule is the same as
                            // in the nurse branch.
                            if (Card.Mkb.IsEmpty)
                            {
                                MessageBox.Show("Установите текущий диагноз отделения");
                                return;
                            }
                            Process ProcessOpenForm = OpenFormProcess.Create(objInst, true, Context, this.ARMMainForm);
                            // The form receives the current card, post and date as process data
                            // values under these keys.
                            ProcessOpenForm.SetDataValue("CurrentCard", Card);
                            ProcessOpenForm.SetDataValue("CurrentPost", CurrentPost);
                            ProcessOpenForm.SetDataValue("CurrentDate", CurrentDate);
                            if (ProcessOpenForm.Run()[ProcessOpenForm] != null)
                            {
                                ((ROUTE_TO_OPERATION)SelectedObject).MergeFrom(objInst, MergeOverwriteMode.Overwrite);
                                ArmExtension.ArmSave((ROUTE_TO_OPERATION)SelectedObject, ArmExtension.ArmSaveMode.Merge);
                                RefreshPattern();
                            }                        }                       break;
                    case "AnesthetistWorkSpace":
                        // A null card means nothing is opened. The diary is built for the card's
                        // emergency event and keyed by the medical episode id through KeyOfUnique.
                        MOVEMENTS_DIVISION_CARD tempCard = ArmExtension.GetActualCard((ROUTE_TO_OPERATION)SelectedObject, CurrentDateTime);
                        if (tempCard != null)
                        {
                            MOVEMENTS_DIVISION_CARD Card = (MOVEMENTS_DIVISION_CARD)tempCard.Clone();
                            ArmDataForm Form = CreateArmDataForm.DoctorDiaryForm(Card.Movement.EmergencyEvent, this.ARMMainForm.SchemaComponent, Context, null);
                            Form.KeyOfUnique = Card.MedicalEpisodeID.Value.ToString();
                            // All ARM data of the main form is copied into the diary form's
                            // attributes; then "CurrentCard" is set to the cloned card.
                            foreach (KeyValuePair<string, object> obj in this.ARMMainForm.ArmData)
                            {
                                Form.DataFormAttribute.Add(obj.Key, obj.Value);
                            }
                            Form.SetArmAttribute("CurrentCard", Card);
                            Process ProcessOpenForm = null;
                            // In MDI mode the form is created with false and a callback. The
                            // callback Form_Result gets the cloned card as "delegateObj" and saves
                            // it later. Otherwise the form is tied to the main form, and its
                            // result is checked right away.
                            if (HospitalARMSClientModule.UseMDIInterface)
                            {
                                Form.IsMDIForm = true;                                                                 
                                ProcessOpenForm = OpenFormProcess.Create(Form, false, Context);
                                ProcessOpenForm.SetDataValue("delegate", new MdiFormResult(Form_Result));
                                ProcessOpenForm.SetDataValue("delegateObj", Card);
                            }
                            else
                                ProcessOpenForm = OpenFormProcess.Create(Form, true, Context, this.ARMMainForm);
                            // Only an EMERGENCY_EVENT result merges the clone back into the loaded
                            // card and saves it.
                            if (ProcessOpenForm.Run()[ProcessOpenForm] is EMERGENCY_EVENT)
                            {
                                tempCard.MergeFrom(Card, MergeOverwriteMode.Overwrite);

                                tempCard.Movement = tempCard.Movement;
                                tempCard.Movement.EmergencyEvent = tempCard.Movement.EmergencyEvent;

                                ArmExtension.ArmSave(tempCard, ArmExtension.ArmSaveMode.Merge);
                                RefreshPattern();
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the state text from the first rule that matches. A cancellation link comes first,
        /// then a hold link, then the protocol's actual stage, then whether a surgical operation is
        /// linked. Only the first link of each type is used. For example, a route with no cancel or
        /// hold links, whose protocol's actual stage is type _2 and has no holds, yields that stage
        /// type followed by ".".
        /// </summary>
        private string GetOperationState(ROUTE_TO_OPERATION route)
        {
            string result = string.Empty;
            // GetTypedRelationshipLinkList returns the relationships whose linked record has the
            // given type. An empty list moves on to the next rule.
            List<MEDICAL_RECORD_RELATIONSHIP> rs = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_OPERATION>(route.Relationships);
            if (rs.Count !=0)
            {
                // The text is the reason type and the author's name in parentheses, read through
                // the link's post and worker.
                result = "Отменена(" + ((CANCEL_OPERATION)rs[0].MedicalRecordLink).ReasonType.ToString() + "." + ((CANCEL_OPERATION)rs[0].MedicalRecordLink).Post.Worker.FIO.Value + ").";
            }
            else
            {
                rs = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<HOLD_OPERATION>(route.Relationships);
                if (rs.Count != 0)
                {
                    result = "Отложена(" + ((HOLD_OPERATION)rs[0].MedicalRecordLink).ReasonType.ToString() + "." + ((HOLD_OPERATION)rs[0].MedicalRecordLink).Post.Worker.FIO.Value + ").";
                }
            }
            if (result == string.Empty)
            {
                if (route.OperationProtocol != null)
                {
                    // Reached only when there is no cancel or hold link. A stage of type _0 counts
                    // as cancelled in the protocol, and its creator and begin date are shown.
                    OPERATION_PROTOCOL_STAGE iStage = route.OperationProtocol.GetActualStage(false, true);
                    if (iStage != null)
                    {
                        if (iStage.StageType.Value == OPERATION_PROTOCOL_STAGE._StageType._0)
                        {
                            result =
                                "Отменена в протоколе." + iStage.CreatePost.DisplayName + "." +
                                iStage.BeginTime.Value.ToString("dd.MM.yyyy") + ".";
                        }
                        else if (iStage.HoldOperations.Count > 0)
                        {
                            result = "Отложена(" + iStage.HoldOperations[0].ReasonType.ToString() + "." +
                                     iStage.HoldOperations[0].Post.Worker.FIO.Value +
                                     ").";
                        }
                        else
                            result = iStage.StageType.ToString() + ".";
                    }
                }
            }
            // Without a protocol, or with no actual stage, the text depends only on whether a
            // surgical operation link exists: "Проведена" if one does, "Назначена" if not.
            if (result == string.Empty)
            {
                rs = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<SURGICAL_OPERATION>(route.Relationships);
                if (rs.Count == 0)
                    result = "Назначена";
                else
                    result = "Проведена";
            }
            return result;
        }

		/// <summary>
		/// Callback for the MDI diary form. It saves the card stored under "delegateObj" only when
		/// the process output converts to false, and only if that object is a
		/// MOVEMENTS_DIVISION_CARD.
		/// </summary>
		private void Form_Result(Process process, ProcessOutput processOutput)
		{
			if (! Convert.ToBoolean(processOutput[process]))
			{
                MOVEMENTS_DIVISION_CARD objInst = process.GetDataValue("delegateObj") as MOVEMENTS_DIVISION_CARD;
				if (objInst != null)
				{
					ArmExtension.ArmSave(objInst, ArmExtension.ArmSaveMode.Merge);
					
					// Nothing is refreshed while the main form is closing. Otherwise the refresh
					// goes to this pattern if it is selected, or to the selected pattern if that
					// is another instance of this class.
					if (!ARMMainForm.Close)
					{
						if (ARMMainForm.SelectPattern == this)
						{
							RefreshPattern();
						}		
						else if(ARMMainForm.SelectPattern.GetType()==this.GetType())
						{
							ARMMainForm. SelectPattern.RefreshPattern();
						}
					}
				}
			}
		}

        #endregion

        /// <summary>
        /// Disposes the designer container only during an explicit dispose, then lets the base
        /// release the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
		    this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
		    this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
		    this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
		    this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
		    this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
		    this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
		    this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
		    this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
		    this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
		    this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
		    this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
		    this.columnHeader10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
		    this.SuspendLayout();
		    // 
		    // searchControl1
		    // 
		    this.searchControl1.BackColor = System.Drawing.Color.Transparent;
		    this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
		    this.searchControl1.Location = new System.Drawing.Point(0, 0);
		    this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
		    this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
		    this.searchControl1.Name = "searchControl1";
		    this.searchControl1.Size = new System.Drawing.Size(739, 27);
		    this.searchControl1.TabIndex = 0;
		    // 
		    // scallableListView1
		    // 
		    this.scallableListView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.scallableListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
		    this.scallableListView1.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.scallableListView1.EditorMode = false;
		    this.scallableListView1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(204)));
		    this.scallableListView1.FullRowSelect = true;
		    this.scallableListView1.GridLines = true;
		    this.scallableListView1.GroupItemByColor = false;
		    this.scallableListView1.HideSelection = false;
		    this.scallableListView1.Location = new System.Drawing.Point(0, 27);
		    this.scallableListView1.MultiSelect = false;
		    this.scallableListView1.Name = "scallableListView1";
		    this.scallableListView1.OwnerDraw = true;
		    this.scallableListView1.ShowItemToolTips = true;
		    this.scallableListView1.Size = new System.Drawing.Size(739, 449);
		    this.scallableListView1.TabIndex = 1;
		    this.scallableListView1.UseCompatibleStateImageBehavior = false;
		    this.scallableListView1.View = System.Windows.Forms.View.Details;
		    this.scallableListView1.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
		    this.scallableListView1.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
		    // 
		    // columnHeader1
		    // 
		    this.columnHeader1.Text = "Дата поступления";
		    this.columnHeader1.Width = 111;
		    // 
		    // columnHeader2
		    // 
		    this.columnHeader2.Text = "ФИО";
		    this.columnHeader2.Width = 290;
		    // 
		    // columnHeader3
		    // 
		    this.columnHeader3.Text = "Палата";
		    this.columnHeader3.Width = 55;
		    // 
		    // columnHeader4
		    // 
		    this.columnHeader4.Text = "Диагноз";
		    this.columnHeader4.Width = 125;
		    // 
		    // columnHeader5
		    // 
		    this.columnHeader5.Text = "Операция";
		    this.columnHeader5.Width = 232;
		    // 
		    // columnHeader6
		    // 
		    this.columnHeader6.Text = "Назначенное время";
		    this.columnHeader6.Width = 132;
		    // 
		    // columnHeader7
		    // 
		    this.columnHeader7.Text = "Состояние протокола";
		    this.columnHeader7.Width = 144;
		    // 
		    // columnHeader8
		    // 
		    this.columnHeader8.Text = "Последнее мероприятие";
		    this.columnHeader8.Width = 204;
		    // 
		    // columnHeader9
		    // 
		    this.columnHeader9.Text = "Состояние";
		    this.columnHeader9.Width = 316;
		    // 
		    // columnHeader10
		    // 
		    this.columnHeader10.Text = "ИБ";
		    // 
		    // RouteToOperationPattern
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.BackColor = System.Drawing.Color.White;
		    this.Controls.Add(this.scallableListView1);
		    this.Controls.Add(this.searchControl1);
		    this.Name = "RouteToOperationPattern";
		    this.Size = new System.Drawing.Size(739, 476);
		    this.ResumeLayout(false);
		}
        #endregion
    }
}
