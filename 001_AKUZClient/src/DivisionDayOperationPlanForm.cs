/*
 * Drives a one-day operating plan screen for a single division. The left side lists that day's
 * routes to operation and the hospitalization referrals waiting for a slot. The right side is a
 * calendar in which each working operating room of the plan is one date column. RefreshData is the
 * entry point: when firstRefresh is set it rebuilds room_day through GenerateCalendar, and on
 * every call it re-queries both lists, redraws them and rebuilds the calendar items from a query
 * of planned operations. The room_day map ties a column date to a room, so GetInitialDate, the
 * drag handler and the item rebuild all depend on it being built first. Menu and calendar handlers
 * change the plan, referrals, routes or operation protocols, save through ArmExtension.ArmSave,
 * Save or server processes, then call DoRefresh to redraw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using System.Windows.Forms.Calendar;
using AKUZ.Entities;
using ADT = AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.UI;
using VCLib.Common;
using VCLib.Entities;
using PriteTra.UI.Common;
using PriteTra.UI.DataWalkers;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class DivisionDayOperationPlanForm : AKUZDataForm
    {
        /// <summary>
        /// Maps each calendar column date to the operating room shown in that column. Keys are
        /// consecutive January 2020 dates handed out by GenerateCalendar, and the sorted order
        /// gives the first and last key for the view range. Add throws on a repeated key, which is
        /// why RefreshData replaces the dictionary before GenerateCalendar fills it again.
        /// </summary>
        private SortedDictionary<DateTime, ADT.OPERATION_ROOM> room_day = new SortedDictionary<DateTime, ADT.OPERATION_ROOM>();
        /// <summary>
        /// Holds every calendar item built by GenerateCalenDarItems in the current pass, whether or
        /// not it falls inside the visible range. PlaceItems copies only the visible ones into
        /// calendar2.Items.
        /// </summary>
        private List<CalendarItem> _items = new List<CalendarItem>();

        /// <summary>
        /// Referral links shown in the referral view, filled by GenerateRefferalList. Each row's
        /// Tag is one of these objects, and GetRoute searches this list for RefType 1 and every
        /// value other than 0.
        /// </summary>
        List<ADT.EVVEVIK_HOSP_REF_LINK_RESEARCH> refferal_operations = new List<ADT.EVVEVIK_HOSP_REF_LINK_RESEARCH>();
        /// <summary>
        /// Routes to operation for this plan's date and division, filled by GenerateRouteList.
        /// RefreshRouteListView, GenerateRefferalList and GetRoute with RefType 0 all read it.
        /// </summary>
        List<ADT.ROUTE_TO_OPERATION> route_operations = new List<ADT.ROUTE_TO_OPERATION>();
        /// <summary>
        /// Gate for the one-time setup in RefreshData, including GenerateCalendar. Handlers that
        /// can change which rooms or operations appear set it back to true before DoRefresh. While
        /// it is true, trackBar_ValueChanged ignores changes, so the setup can move the track bar
        /// without the scale being set twice.
        /// </summary>
        bool firstRefresh = true;

        /// <summary>
        /// The plan being edited, taken from the form's bound object by a direct cast, so a bound
        /// object of another type throws InvalidCastException on first use.
        /// </summary>
        private ADT.DIVISION_DAY_OPERATION_PLAN DivisionDayOperationPlan
        {
            get { return (ADT.DIVISION_DAY_OPERATION_PLAN)DataObjectAtPath; }
        }

        /// <summary>
        /// True while the administrator toggle is checked. It is passed as the "Always" parameter
        /// to the scheduling processes, and at the next item rebuild it leaves items of other
        /// divisions unlocked.
        /// </summary>
        bool ImSuperAdmin = false;
        /// <summary>
        /// Post supplied by the caller, recorded as creator and closer of the protocol stages that
        /// this form adds.
        /// </summary>
        ADT.POST CurrentPost;
        /// <summary>
        /// Drives the scrolling warning text. It is non-null only while the banner runs, which is
        /// the state ViewWarning tests.
        /// </summary>
        private System.Windows.Forms.Timer timer;

        /// <summary>
        /// Hides the warning panel at once, so the panel appears only when GenerateCalenDarItems
        /// asks for it.
        /// </summary>
        public DivisionDayOperationPlanForm(ADT.POST currentPost)
        {
            InitializeComponent();
            WarningPanel.Visible = false;

            CurrentPost = currentPost;  
        }

        /// <summary>
        /// Enables the administrator toggle only when the administration module reports loaded; the
        /// designer leaves that button disabled. Placing operations for patients of other divisions
        /// is disabled when plan editing is not allowed.
        /// </summary>
        protected override void CustomInitControls()
        {
            if (AdministrationClientModule.IsLoaded())
                AdminButton.Enabled = true;

            if (!OperationBlockClientModule.AllowEditOperationPlan)
                InsertOverDivisionToolStripMenuItem.Enabled = false;

        }

        /// <summary>
        /// Extends the base attribute list with the paths this form reads from the plan object.
        /// These are the date and division name and, for every planned operation in each day plan,
        /// its route, hold reasons, attending post, protocol, team and anaesthesiologist. They also
        /// cover the patient name, the referral name parts, times, room and service name, plus the
        /// room, block and worktime data used by GenerateCalendar.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection pathCollection = base.GetRequiredAttributes(context);
            pathCollection.Add((Step)ADT.DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate);
            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sipDivision, (ILexem)ADT.DIVISION.SSDisplayName));
            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sicPlannedOperations, (ILexem)ADT.PLANNED_OPERATION.sipRouteToOperation,
            (ILexem)ADT.MEDICAL_RECORD.sicRelationships, (ILexem)ADT.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
            (ILexem)new StepAs(ADT.HOLD_OPERATION._Entity),
            (ILexem)ADT.HOLD_OPERATION.sichReasonType));
            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sicPlannedOperations, (ILexem)ADT.PLANNED_OPERATION.sipRouteToOperation,
            (ILexem)ADT.MEDICAL_RECORD.sicRelationships, (ILexem)ADT.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord,
            (ILexem)new StepAs(ADT.HOLD_OPERATION._Entity),ADT.MEDICAL_RECORD.sipPost,
            (ILexem)ADT.POST.SSDisplayName));

            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sicPlannedOperations, (ILexem)ADT.PLANNED_OPERATION.sipRouteToOperation,
            (ILexem)ADT.ROUTE_TO_OPERATION.silOperationProtocol));
            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sicPlannedOperations, (ILexem)ADT.PLANNED_OPERATION.sipRouteToOperation,
            (ILexem)ADT.MEDICAL_RECORD.sicRelationships));
            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sicPlannedOperations, (ILexem)ADT.PLANNED_OPERATION.sipRouteToOperation,
            (ILexem)ADT.ROUTE_TO_OPERATION.silPlannedOperation, (ILexem)ADT.PLANNED_OPERATION.sipDayOperationPlan));
            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sicPlannedOperations, (ILexem)ADT.PLANNED_OPERATION.sipRouteToOperation,
            (ILexem)ADT.ROUTE_TO_OPERATION.silPlannedOperation, (ILexem)ADT.PLANNED_OPERATION.sicOperationLinkPosts));
            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sicPlannedOperations, (ILexem)ADT.PLANNED_OPERATION.sipRouteToOperation,
            (ILexem)ADT.ROUTE_TO_OPERATION.silPlannedOperation, (ILexem)ADT.PLANNED_OPERATION.sipAnestesilog));
            // Patient full name reached through the route's ambulance event, card and patient,
            // which the calendar item text uses.
            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sicPlannedOperations, (ILexem)ADT.PLANNED_OPERATION.sipRouteToOperation,
            (ILexem)ADT.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, (ILexem)ADT.EVENT_BASE.sipAmbulanceCard,
            (ILexem)ADT.AMBULANCE_CARD.sipPatient, (ILexem)ADT.PATIENT.siacFIO));


            // The referral's last, father and first names are listed separately because item text
            // for a referral is assembled from these parts.
            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sicPlannedOperations, ADT.PLANNED_OPERATION.sipEvvevikHospitalizationReferral,
            (ILexem)ADT.EVVEVIK_HOSPITALIZATION_REFERRAL.siaLastName));

            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sicPlannedOperations, ADT.PLANNED_OPERATION.sipEvvevikHospitalizationReferral,
            (ILexem)ADT.EVVEVIK_HOSPITALIZATION_REFERRAL.siaFatherName));

            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sicPlannedOperations, ADT.PLANNED_OPERATION.sipEvvevikHospitalizationReferral,
            (ILexem)ADT.EVVEVIK_HOSPITALIZATION_REFERRAL.siaFirstName));

            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sicPlannedOperations, (ILexem)ADT.PLANNED_OPERATION.siaOperationTime));

            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sicPlannedOperations, (ILexem)ADT.PLANNED_OPERATION.siaContinueTime));

            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sicPlannedOperations, (ILexem)ADT.PLANNED_OPERATION.sipOperationRoom));

            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sicPlannedOperations, (ILexem)ADT.PLANNED_OPERATION.siaPostCleanPeriod));

            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sicPlannedOperations, (ILexem)ADT.PLANNED_OPERATION.sicOperationLinkPosts));

            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sicPlannedOperations, (ILexem)ADT.PLANNED_OPERATION.sipAnestesilog));

            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sicPlannedOperations, (ILexem)ADT.PLANNED_OPERATION.sipMedicalService, (ILexem)ADT.MEDICAL_SERVICE.SSDisplayName));

            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sicPlannedOperations, (ILexem)ADT.PLANNED_OPERATION.sipMedicalService,
            (ILexem)ADT.MEDICAL_SERVICE.siaName));

            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sicPlannedOperations, (ILexem)ADT.PLANNED_OPERATION.sipMedicalService, (ILexem)ADT.MEDICAL_SERVICE.siaName));
            // The room's begin and end dates, its block's dates and its worktime rows below are
            // what GenerateCalendar checks to decide whether a room works on the plan date.
            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sipOperationRoom, (ILexem)ADT.OPERATION_ROOM.siaDateBegin));
            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sipOperationRoom, (ILexem)ADT.OPERATION_ROOM.siaRoomNumber));
            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sipOperationRoom, (ILexem)ADT.OPERATION_ROOM.siaDateEnd));
            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sipOperationRoom, (ILexem)ADT.OPERATION_ROOM.siaManualShedule));
            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sipOperationRoom,
            (ILexem)ADT.OPERATION_ROOM.sipOperationBlock, (ILexem)ADT.OPERATION_BLOCK.siaDateBegin));
            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sipOperationRoom, (ILexem)ADT.OPERATION_ROOM.sipOperationBlock, (ILexem)ADT.OPERATION_BLOCK.siaDateEnd));
            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sipOperationRoom, (ILexem)ADT.OPERATION_ROOM.sicOperationRoomWorktimes,
            (ILexem)ADT.OPERATION_ROOM_WORKTIME.siaTimeBegin));
            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sipOperationRoom, (ILexem)ADT.OPERATION_ROOM.sicOperationRoomWorktimes,
            (ILexem)ADT.OPERATION_ROOM_WORKTIME.siaTimeEnd));
            pathCollection.Add(new Path((ILexem)ADT.DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans,
            (ILexem)ADT.DAY_OPERATION_PLAN.sipOperationRoom, (ILexem)ADT.OPERATION_ROOM.sicOperationRoomWorktimes,
            (ILexem)ADT.OPERATION_ROOM_WORKTIME.siaSortIndex));
            return pathCollection;
        }

        /// <summary>
        /// Order matters here. GenerateRouteList must run before GenerateRefferalList, which checks
        /// route_operations for duplicates, and both lists must be rebuilt before their views are
        /// redrawn. GenerateCalenDarItems comes last because it needs the room_day built by
        /// GenerateCalendar.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            if (firstRefresh)
            {
                // Fresh collections before rebuilding. The room_day map in particular must be
                // empty, because GenerateCalendar adds keys starting again from day 1.
                room_day = new SortedDictionary<DateTime,OPERATION_ROOM>();
                _items = new List<CalendarItem>();
                refferal_operations = new List<EVVEVIK_HOSP_REF_LINK_RESEARCH>();
                route_operations = new List<ROUTE_TO_OPERATION>();
                // Value 3 matches the TenMinutes scale set a few lines below. The ValueChanged
                // handler returns early at this point because firstRefresh is still true, so the
                // scale is set directly instead.
                trackBar.Value = 3;
                RefferallistView.AllowDrop = true;
                RoutelistView.AllowDrop = true;
                // Reads OperationPlanDate.Value and Division directly, so the plan must already
                // have both set.
                InfoLabel.Text = "Дата: " + DivisionDayOperationPlan.OperationPlanDate.Value.Date.ToShortDateString() +
                    " Отделение: " + DivisionDayOperationPlan.Division.DisplayName;
                calendar2.TimeScale = CalendarTimeScale.TenMinutes;

                GenerateCalendar();
                // Cleared only after GenerateCalendar, so handlers see a built room_day from now
                // on and track bar moves take effect.
                firstRefresh = false;
            }
            GenerateRouteList();
            GenerateRefferalList();
            RefreshRouteListView();
            RefreshRefferalListView();
            GenerateCalenDarItems();
        }

        /// <summary>
        /// Вывод списка операций
        /// </summary>
        private void GenerateRouteList()
        {
            // Replaced on each call, so rows from an earlier pass do not linger.
            route_operations = new List<ROUTE_TO_OPERATION>();
            Query query = new Query(ROUTE_TO_OPERATION._Entity);
            Criteria criteria = new Criteria();
            // Two conditions apply: the route's planned date equals the plan date (date part
            // only), and its routing division's ID equals the plan division's ID.
            criteria.Add(new Criterion(ROUTE_TO_OPERATION.siaOperationPlannedDate, new ConstOperand(DivisionDayOperationPlan.OperationPlanDate.Value.Date)));
            criteria.Add(new Criterion(new Path(PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaDivisionID), new ConstOperand(DivisionDayOperationPlan.Division.DivisionID.Value)));
            query.Condition = criteria;

            // The return attributes name the paths read from each route later on. These are the
            // planned operation and its day plan, routing division, bed, movements with their
            // division, close date and post, service, and the emergency event number, registration
            // and payment type. They also cover the diagnoses, summary name, hold and cancel
            // links, extra services, protocol stages, and the patient's name, age and last name.
            query.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.sipDayOperationPlan));
            query.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.sipRoutingDivision));
            query.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.sipStructureBed));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sipPost, (Step)ADT.POST.SSDisplayName));
            query.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService, BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path((Step)ROUTE_TO_OPERATION.siaOperationPlannedDate));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(EMERGENCY_EVENT._Entity),
                (Step)EMERGENCY_EVENT.siaNumberIB));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(EMERGENCY_EVENT._Entity),
                EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipDivision));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(EMERGENCY_EVENT._Entity),
                EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateOut));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(EMERGENCY_EVENT._Entity),
                EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sipPaymentType, ENUMS.siaName));

            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(EMERGENCY_EVENT._Entity),
                EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaDiagnosis));

            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            query.ReturnAttributes.Add(new Path((Step)PRESCRIPTION_RECORD.siaDiagnosis));
            query.ReturnAttributes.Add(new Path((Step)ROUTE_TO_OPERATION.siaSummaryOperationName));
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(HOLD_OPERATION._Entity), HOLD_OPERATION.sichReasonType));
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(HOLD_OPERATION._Entity), AMBULANCE_CARD_RECORD.siaPostingDate));
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(CANCEL_OPERATION._Entity), AMBULANCE_CARD_RECORD.siaPostingDate));
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(CANCEL_OPERATION._Entity), CANCEL_OPERATION.sichReasonType));

            query.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.sicRouteToOperationAddServices,
                ROUTE_TO_OPERATION_ADD_SERVICE.sipMedicalService, ADT.MEDICAL_SERVICE.siaName));

            query.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages,
                OPERATION_PROTOCOL_STAGE.sichStageType));
            query.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages,
                OPERATION_PROTOCOL_STAGE.sicOperationStageEvents, OPERATION_STAGE_EVENT.siaStageEventName));

            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));

            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient, PATIENT.siaAge));

            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));


            // Sorted by patient last name, so the route list shows patients in that order.
            QueryResult result = query.Run();
            result.Sort(new LexemList(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient, PATIENT.siaLastName)));
            foreach (ROUTE_TO_OPERATION routeToOperation in result)
            {
                route_operations.Add(routeToOperation);
            }
        }

        /// <summary>
        /// Отображаение списка операций в SmartListView
        /// </summary>
        private void RefreshRouteListView()
        {
            // Clears both the rows and the details box; the details box returns to its label-only
            // lines until a row is selected.
            RoutelistView.Items.Clear();
            RouteInformationlistBox.Items.Clear();
            RouteInformationlistBox.Items.AddRange(new object[] {"Номер истории:", "Ф.И.О. больного:", "Диагноз при поступлении:",
                    "Диагноз отделения:"});
            foreach (ROUTE_TO_OPERATION routeToOperation in route_operations)
            {
                // A route whose emergency event has a registration but no payment type stops the
                // whole list with an exception naming the patient, because the row label below
                // reads PaymentType.Name.
                EMERGENCY_EVENT e = routeToOperation.AmbulanceEvent as EMERGENCY_EVENT;
                if (e != null && e.MedicalcardRegistration != null && e.MedicalcardRegistration.PaymentType == null)
                    throw new Exception("В данных по госпитализации не указан тип оплаты у " + routeToOperation.AmbulanceEvent.AmbulanceCard.Patient.cFIO);

                // The row label is the planned short date followed by the payment type name in
                // brackets, or "ОМС" when the emergency event has no registration. The ambulance
                // event must be an EMERGENCY_EVENT for these casts.
                ListViewItem lstItem = new ListViewItem(routeToOperation.OperationPlannedDate.Value.Date.ToShortDateString() +
                     "(" + (((EMERGENCY_EVENT)routeToOperation.AmbulanceEvent).MedicalcardRegistration != null ?
                     ((EMERGENCY_EVENT)routeToOperation.AmbulanceEvent).MedicalcardRegistration.PaymentType.Name.Value : "ОМС")
                     + ")");
                TimeSpan continious = TimeSpan.Zero;
                TimeSpan cleanPeriod = TimeSpan.Zero;
                TimeSpan additionalCleanPeriod = TimeSpan.Zero;

                // The duration comes from the division service row for the main service, and its
                // out value seeds the largest clean period.
                continious = GetContoniusTime(routeToOperation.RoutingDivision, routeToOperation.StructureBed, 
                    routeToOperation.MedicalService, out additionalCleanPeriod);
                // Each extra service adds its own duration, but only the largest clean period is
                // kept and counted once. Example: a main service of 60 min with 15 min cleaning
                // plus an extra one of 30 min with 20 min cleaning shows 90 + 20 = 110 мин.
                foreach (BaseObject item in routeToOperation.RouteToOperationAddServices)
                {
                    ROUTE_TO_OPERATION_ADD_SERVICE addService = (ROUTE_TO_OPERATION_ADD_SERVICE)item;
                    continious += GetContoniusTime(routeToOperation.RoutingDivision, routeToOperation.StructureBed, addService.MedicalService, out cleanPeriod);
                    if (additionalCleanPeriod < cleanPeriod)
                        additionalCleanPeriod = cleanPeriod;
                }

                // The shown total is whole minutes of duration plus that single clean period; the
                // int cast drops any fractional minute.
                lstItem.SubItems.Add(((int)(continious.TotalMinutes + additionalCleanPeriod.TotalMinutes)).ToString() + " мин.");
                lstItem.SubItems.Add(routeToOperation.GetAttributeAsString((Step)ROUTE_TO_OPERATION.siaSummaryOperationName));
                lstItem.SubItems.Add(routeToOperation.AmbulanceEvent.AmbulanceCard.Patient.GetAttributeAsString((Step)PATIENT.siaAge));
                lstItem.SubItems.Add(routeToOperation.AmbulanceEvent.AmbulanceCard.Patient.GetAttributeAsString((Step)PATIENT.siacFIO));
                // The Tag is what every route handler reads back, so it must stay the
                // ROUTE_TO_OPERATION itself.
                lstItem.Tag = routeToOperation;

                // Colour rules in priority order: any cancel link gives DarkRed, and otherwise any
                // hold link gives DeepPink. Otherwise the row is Orange unless the movement has an
                // open episode (no DateOut) in the routing division. That gives Black, or
                // YellowGreen when the route already has a planned operation.
                if (DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_OPERATION>(routeToOperation.Relationships).Count == 0)
                {
                    if (DoctorInspectCardFormNew.GetTypedRelationshipLinkList<HOLD_OPERATION>(routeToOperation.Relationships).Count > 0)
                    {
                        lstItem.ForeColor = Color.DeepPink;
                    }
                    else
                    {
                        if (routeToOperation.Movement == null)
                            lstItem.ForeColor = Color.Orange;
                        else
                        {
                            lstItem.ForeColor = Color.Orange;
                            // Starts Orange and changes only when a matching open episode is
                            // found; the first match ends the loop.
                            foreach (MOVEMENTS_DIVISION_CARD medicalEpisode in routeToOperation.Movement.MovementsDivisionCards)
                            {
                                if (BaseObject.Equals(medicalEpisode.Division, routeToOperation.RoutingDivision) &&
                                    medicalEpisode.DateOut.IsNull)
                                {
                                    lstItem.ForeColor = Color.Black;

                                    if (routeToOperation.PlannedOperation == null)
                                        break;
                                    else
                                        lstItem.ForeColor = Color.YellowGreen;
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    lstItem.ForeColor = Color.DarkRed;
                }

                RoutelistView.Items.Add(lstItem);
            }
        }

        /// <summary>
        /// Строим список направлений на операции из ОСД
        /// </summary>
        private void GenerateRefferalList()
        {
            // Replaced on each call. The query keeps links whose referral is not cancelled, is
            // sent to this division and has no emergency event, and whose planned date equals the
            // plan date.
            refferal_operations = new List<EVVEVIK_HOSP_REF_LINK_RESEARCH>();
            Query query = new Query(EVVEVIK_HOSP_REF_LINK_RESEARCH._Entity);
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral),
                new ConstOperand(null)));
            criteria.Add(new Criterion(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.siaDivisionID),
                new ConstOperand(DivisionDayOperationPlan.Division.DivisionID.Value)));
            criteria.Add(new Criterion(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.siaPlannedDate), new ConstOperand(DivisionDayOperationPlan.OperationPlanDate.Value.Date)));
            criteria.Add(new Criterion(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent), new ConstOperand(null)));


            query.Condition = criteria;
            // The return attributes cover what RefreshRefferalListView and the details box read.
            // These are the referral number, date, sender, doctor code, name parts, birthday,
            // diagnosis, bed, phone and hospitalization date. They also include the target
            // division's services with preparation days, every link's service and base flag,
            // cancel data, and the planned operation with its route and movements.
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.sipLpuMainFrom, (Step)ADT.LPU_MAIN.SSDisplayName));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralNumber));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralDate));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaDocCode));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaDocCode));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaFatherName));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaFirstName));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaLastName));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaBirthday));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaDiagnosis));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.sipStructureBed));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaPhone));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, (Step)ADT.DIVISION.sicDivisionServices,
                (Step)ADT.DIVISION_SERVICE.sichPrepareDaysCount));

            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, (Step)ADT.DIVISION.sicDivisionServices,
               DIVISION_SERVICE.sipMedicalService)); 

            query.ReturnAttributes.Add(new Path((Step)EVVEVIK_HOSP_REF_LINK_RESEARCH.sipMedicalService, (Step)ADT.MEDICAL_SERVICE.SSDisplayName));

            query.ReturnAttributes.Add(new Path((Step)EVVEVIK_HOSP_REF_LINK_RESEARCH.siaPlannedDate));
            query.ReturnAttributes.Add(new Path((Step)EVVEVIK_HOSP_REF_LINK_RESEARCH.siaBaseOperation));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs,
                ADT.EVVEVIK_HOSP_REF_LINK_RESEARCH.siaBaseOperation));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs,
                EVVEVIK_HOSP_REF_LINK_RESEARCH.sipMedicalService, MEDICAL_SERVICE.siaName));

            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral,
                CANCEL_HOSPITALIZATION_REFERRAL.siaDateCancel));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral,
                CANCEL_HOSPITALIZATION_REFERRAL.sichReasonCancel));

            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.silPlannedOperation,
                PLANNED_OPERATION.siaContinueTime));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.silPlannedOperation,
                PLANNED_OPERATION.siaOperationTime));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.silPlannedOperation,
                PLANNED_OPERATION.sipDayOperationPlan));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.silPlannedOperation,
                PLANNED_OPERATION.sipRouteToOperation));

            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.silPlannedOperation,
                PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards,
                MOVEMENTS_DIVISION_CARD.sipDivision));

            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.silPlannedOperation,
                PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards,
                MEDICAL_EPISODE.siaDateOut));
            
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siacFIO));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaAge));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaSummaryOperationName));
            QueryResult result = query.Run();
            // Sorted by the referral's last name, so rows come out in that order.
            result.Sort(new LexemList(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaLastName)));
            foreach (EVVEVIK_HOSP_REF_LINK_RESEARCH refLink in result)
            {
                // The emergency event is read as a raw attribute and cast with as. It is null when
                // the referral has none or when it is of another type.
                EMERGENCY_EVENT e = refLink.EvvevikHospitalizationReferral.GetAttribute((Step)EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent) as EMERGENCY_EVENT;

                // Only a link marked as base operation is listed, so a referral with several
                // services appears once.
                if (refLink.BaseOperation.Value)
                {
                    if (e == null)
                    {
                        refferal_operations.Add(refLink);
                    }
                    else
                    {
                        // When the referral has an emergency event, it is listed only if no route
                        // in route_operations has the same service and the same ambulance event,
                        // so it is not shown twice. This check is why GenerateRouteList must run
                        // first.
                        bool exist = false;
                        foreach (ROUTE_TO_OPERATION routeToOperation in route_operations)
                        {
                            if (BaseObject.Equals(routeToOperation.MedicalService, refLink.MedicalService) &&
                                BaseObject.Equals(routeToOperation.AmbulanceEvent, e))
                            {
                                exist = true;
                                break;
                            }
                        }
                        if (!exist)
                            refferal_operations.Add(refLink);
                    }
                }
            }
        }

        /// <summary>
        /// Отображение направлений на операции в CmartListView
        /// </summary>
        private void RefreshRefferalListView()
        {
            // Resets both the rows and the details box. The label lines used here differ from the
            // designer's initial set.
            RefferallistView.Items.Clear();
            ReffralInformationlistBox.Items.Clear();
            ReffralInformationlistBox.Items.AddRange(new object[] {"№ направления:", 
                            "Дата направления",
                            "Направившее ЛПУ:",
                            "Код врача:",
                            "ФИО пациента",
                            "Дата рождения:",
                            "Телефон:",
                            "Диагноз направления:"});

            foreach (EVVEVIK_HOSP_REF_LINK_RESEARCH book in refferal_operations)
            {
                // The row text is the planned date's short form. The Tag keeps the link, so
                // handlers can reach its referral.
                ListViewItem lstItem = new ListViewItem(book.PlannedDate.Value.Date.ToShortDateString());
                lstItem.Tag = book;
                var continious = TimeSpan.Zero;
                TimeSpan cleanPeriod = TimeSpan.Zero;
                TimeSpan additionalCleanPeriod = TimeSpan.Zero;


                // The duration sums all links of the referral, not only the base one, using the
                // referral's target division and bed. As in the route list, only the largest clean
                // period is added, once.
                foreach (EVVEVIK_HOSP_REF_LINK_RESEARCH service in book.EvvevikHospitalizationReferral.EvvevikHospRefLinkResearchs)
                {
                     continious += GetContoniusTime(book.EvvevikHospitalizationReferral.DivisionTo, 
                         book.EvvevikHospitalizationReferral.StructureBed, service.MedicalService, out cleanPeriod);
                     if (additionalCleanPeriod < cleanPeriod)
                         additionalCleanPeriod = cleanPeriod;
                }

                lstItem.SubItems.Add(((int)(continious.TotalMinutes + additionalCleanPeriod.TotalMinutes)).ToString() + " мин.");
                lstItem.SubItems.Add(book.EvvevikHospitalizationReferral.GetAttributeAsString((Step)EVVEVIK_HOSPITALIZATION_REFERRAL.siaSummaryOperationName));
                lstItem.SubItems.Add(book.EvvevikHospitalizationReferral.GetAttributeAsString((Step)EVVEVIK_HOSPITALIZATION_REFERRAL.siaAge));
                lstItem.SubItems.Add(book.EvvevikHospitalizationReferral.GetAttributeAsString((Step)EVVEVIK_HOSPITALIZATION_REFERRAL.siacFIO));
                // Gray marks a cancelled referral and Black an open one; the planned operation
                // checks below override both.
                if (book.EvvevikHospitalizationReferral.CancelHospitalizationReferral != null)
                {
                    lstItem.ForeColor = Color.Gray;
                }
                else
                {
                    lstItem.ForeColor = Color.Black;
                }
                // With a planned operation, the row is Orange if its route has no movement, and
                // Violet if the route has a movement or there is no route. IndianRed is applied
                // last, when the referral has an emergency event but the planned operation has no
                // route.
                if (book.EvvevikHospitalizationReferral.PlannedOperation != null)
                {
                    if (book.EvvevikHospitalizationReferral.PlannedOperation.RouteToOperation != null)
                    {
                        if (book.EvvevikHospitalizationReferral.PlannedOperation.RouteToOperation.Movement == null)
                            lstItem.ForeColor = Color.Orange;
                        else
                            lstItem.ForeColor = Color.Violet;
                    }
                    else
                        lstItem.ForeColor = Color.Violet;

                    EMERGENCY_EVENT e = book.EvvevikHospitalizationReferral.GetAttribute((Step)EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent) as EMERGENCY_EVENT;
                    if (e != null && book.EvvevikHospitalizationReferral.PlannedOperation.RouteToOperation == null)
                    {
                        lstItem.ForeColor = Color.IndianRed;
                    }
                }
                RefferallistView.Items.Add(lstItem);
            }
        }

        /// <summary>
        /// Looks up the division service row that matches the division, bed and service. It returns
        /// that row's duration in minutes as a TimeSpan, with its clean period in the out value.
        /// With no matching row both come back as zero, so an unknown service adds nothing to the
        /// totals.
        /// </summary>
        private TimeSpan GetContoniusTime(DIVISION division, STRUCTURE_BED strbed, MEDICAL_SERVICE service, out TimeSpan cleanPeriod)
        {
            Query query = new Query(DIVISION_SERVICE._Entity);
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path((Step)DIVISION_SERVICE.sipDivision),
                new BaseObjectOperand(division)));
            criteria.Add(new Criterion(new Path((Step)DIVISION_SERVICE.sipStructureBed),
                new BaseObjectOperand(strbed)));
            criteria.Add(new Criterion(new Path((Step)DIVISION_SERVICE.sipMedicalService),
                new BaseObjectOperand(service)));

            // Top = 1 caps the result at one row, so Count == 1 is the found case.
            query.Top = 1;
            query.Condition = criteria;

            query.ReturnAttributes.Add((Step)DIVISION_SERVICE.siaDurationTime);
            query.ReturnAttributes.Add((Step)DIVISION_SERVICE.siaCleanOperationPeriod);

            QueryResult result = query.Run();
            if (result.Count == 1)
            {
                cleanPeriod = TimeSpan.FromMinutes(((DIVISION_SERVICE)result[0]).CleanOperationPeriod.Value);
                return TimeSpan.FromMinutes(((DIVISION_SERVICE)result[0]).DurationTime.Value);
            
            }

            cleanPeriod = TimeSpan.Zero;
            return TimeSpan.Zero;
        }

        /// <summary>
        /// Refills the details box for a single selected route; with zero or several rows selected
        /// it stays empty.
        /// </summary>
        private void RoutelistView_SelectedIndexChanged(object sender, EventArgs e)
        {
            RouteInformationlistBox.Items.Clear();
            if (RoutelistView.SelectedItems.Count == 1)
            {
                ROUTE_TO_OPERATION td = RoutelistView.SelectedItems[0].Tag as ROUTE_TO_OPERATION;
                // Adds the paths the details need to the route's fetch list and calls Fetch(false)
                // before the lines below read them.
                td.FetchAttributes.Add(new Path((Step)AMBULANCE_CARD_RECORD.sipAmbulanceEvent, (Step)EVENT_BASE.sipAmbulanceCard,
                    (Step)AMBULANCE_CARD.sipPatient, (Step)PATIENT.siacFIO));
                td.FetchAttributes.Add(new Path((Step)PRESCRIPTION_RECORD.siaDiagnosis));

                td.FetchAttributes.Add(new Path((Step)AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs(EMERGENCY_EVENT._Entity), (Step)EMERGENCY_EVENT.siaNumberIB));

                td.FetchAttributes.Add(new Path((Step)AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs(EMERGENCY_EVENT._Entity), (Step)EMERGENCY_EVENT.silReceptionDiagnosis,
                    (Step)DIAGNOSIS.siaDiagnosis));

                td.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards,
                    MOVEMENTS_DIVISION_CARD.sipDivision));
                td.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards,
                    MEDICAL_EPISODE.siaDateOut));
                td.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards,
                    MEDICAL_EPISODE.sipPost, (Step)ADT.POST.SSDisplayName));
                td.Fetch(false);
                // The route's ambulance event must be an EMERGENCY_EVENT for this cast and the
                // ones below.
                RouteInformationlistBox.Items.Add("Номер истории:" + ((EMERGENCY_EVENT)td.AmbulanceEvent).NumberIB.Value.ToString());
                RouteInformationlistBox.Items.Add("Ф.И.О. больного:" + td.AmbulanceEvent.AmbulanceCard.Patient.cFIO);
                if (((EMERGENCY_EVENT)td.AmbulanceEvent).ReceptionDiagnosis != null)
                    RouteInformationlistBox.Items.Add("Диагноз при поступлении:" + ((EMERGENCY_EVENT)td.AmbulanceEvent).ReceptionDiagnosis.Diagnosis.Value);
                // The pre-operative diagnosis line uses the route's own Diagnosis attribute, so it
                // is added even when the reception diagnosis is missing.
                RouteInformationlistBox.Items.Add("Предоперационный диагноз:" + td.Diagnosis.Value);

                // This loop is skipped for routes without a movement. The route list shows those
                // routes in orange.
                if (td.Movement != null)
                foreach (MOVEMENTS_DIVISION_CARD medEpis in td.Movement.MovementsDivisionCards)
                {
                    // Only an open episode in the plan's division names the attending doctor; the
                    // first such episode ends the search.
                    if (BaseObject.Equals((BaseObject)medEpis.Division, (BaseObject)DivisionDayOperationPlan.Division) &&
                        medEpis.DateOut.IsNull)
                    {
                        POST currentPost = (POST)medEpis.GetAttribute((Step)MEDICAL_EPISODE.sipPost);
                        if (currentPost != null)
                        {
                            RouteInformationlistBox.Items.Add("Лечащий врач:" + currentPost.DisplayName);
                        }
                        break;
                    }
                }

                // For cancelled routes, adds "Отменено:" with the posting date of the first link
                // that resolves to a cancel record, followed by that record's reason. When no link
                // resolves to a CANCEL_OPERATION, only the bare heading is added.
                List<MEDICAL_RECORD_RELATIONSHIP> links = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_OPERATION>(td.Relationships);
                if (links.Count > 0)
                {
                    StringBuilder dtTime = new StringBuilder();
                    dtTime.Append("Отменено:");
                    bool b = false;
                    foreach (MEDICAL_RECORD_RELATIONSHIP link in links)
                    {
                        CANCEL_OPERATION operation = link.MedicalRecordLink as CANCEL_OPERATION;
                        if (operation != null)
                        {
                            dtTime.Append(operation.PostingDate.Value.Date.ToShortDateString());
                            RouteInformationlistBox.Items.Add(dtTime);
                            RouteInformationlistBox.Items.Add(operation.ReasonType.ToString());
                            b = true;
                            break;
                        }
                    }
                    if (!b)
                    {
                        RouteInformationlistBox.Items.Add(dtTime.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// When the selected route has a planned operation, the link is cleared on both sides, the
        /// operation is dropped from its day plan and deleted. The route is saved either way, and
        /// firstRefresh makes the next refresh rebuild the calendar columns too.
        /// </summary>
        private void RouteCancelMenuItem_Click(object sender, EventArgs e)
        {
            if (RoutelistView.SelectedItems.Count > 0)
            {
                ROUTE_TO_OPERATION route = RoutelistView.SelectedItems[0].Tag as ROUTE_TO_OPERATION;
                if (route.PlannedOperation != null)
                {
                    PLANNED_OPERATION operation = route.PlannedOperation;
                    DAY_OPERATION_PLAN dayplan = operation.DayOperationPlan;
                    route.PlannedOperation = null;
                    operation.RouteToOperation = null;
                    // The day plan is matched by DayOperationPlanID rather than by reference, and
                    // only the first match is edited; GetRealList is used for the removal.
                    foreach (ADT.DAY_OPERATION_PLAN dayOperation in DivisionDayOperationPlan.DayOperationPlans)
                    {
                        if (dayOperation.DayOperationPlanID.Value == dayplan.DayOperationPlanID.Value)
                        {
                            dayOperation.PlannedOperations.GetRealList().Remove(operation);
                            break;
                        }
                    }
                    operation.Delete();
                }
                ArmExtension.ArmSave(route, ArmExtension.ArmSaveMode.Merge);
                firstRefresh = true;
                base.DoRefresh();
            }
        }

        /// <summary>
        /// Opens the route's own form. Afterwards only the list view is redrawn from
        /// route_operations, without a new query.
        /// </summary>
        private void RoutelistView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (RoutelistView.SelectedItems.Count > 0)
            {
                ROUTE_TO_OPERATION td = RoutelistView.SelectedItems[0].Tag as ROUTE_TO_OPERATION;
                td = OpenFormProcess.Run(td, true, true) as ROUTE_TO_OPERATION;
                if (td != null)
                    td.IsModified();
                RefreshRouteListView();
            }            
        }

        /// <summary>
        /// All three items start disabled. They are enabled only for a route with no cancel link
        /// whose movement has an open episode in the plan's division. On a plan dated today, users
        /// without plan-edit permission lose date change and placement but keep removal. With
        /// nothing selected, the items keep their states from the last opening.
        /// </summary>
        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
            if (RoutelistView.SelectedItems.Count > 0)
            {
                ROUTE_TO_OPERATION route = (ROUTE_TO_OPERATION)RoutelistView.SelectedItems[0].Tag;

                List<MEDICAL_RECORD_RELATIONSHIP> links = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_OPERATION>(route.Relationships);
                ChangeDateMenuItem.Enabled = false;
                InPlaceMenuItem.Enabled = false;
                RouteCancelMenuItem.Enabled = false;
                if (links.Count <= 0 && route.Movement != null)
                {
                    foreach (MOVEMENTS_DIVISION_CARD medEpis in route.Movement.MovementsDivisionCards)
                    {
                        if (BaseObject.Equals(medEpis.Division, DivisionDayOperationPlan.Division) && medEpis.DateOut.IsNull)
                        {
                            ChangeDateMenuItem.Enabled = true;
                            InPlaceMenuItem.Enabled = true;
                            RouteCancelMenuItem.Enabled = true;
                        }
                    }
                }

                if (DivisionDayOperationPlan.OperationPlanDate.Value.Date == LocalConfiguration.GetDateTime().Date &&
                    !OperationBlockClientModule.AllowEditOperationPlan)
                {
                    ChangeDateMenuItem.Enabled = false;
                    InPlaceMenuItem.Enabled = false;
                }
            }

        }

        /// <summary>
        /// A route already on the plan must be removed first. The date is edited on a clone in the
        /// "RefferalFormMini" form, so closing that form without a result leaves the route
        /// untouched. With a result, the clone is merged back, saved and the calendar rebuilt.
        /// </summary>
        private void ChangeDateMenuItem_Click(object sender, EventArgs e)
        {
            if (RoutelistView.SelectedItems.Count > 0)
            {
                ROUTE_TO_OPERATION route = (ROUTE_TO_OPERATION)RoutelistView.SelectedItems[0].Tag;
                if (route.PlannedOperation != null)
                {
                    MessageBox.Show("Вначале удалите запланированную операцию");
                    return;
                }

                ROUTE_TO_OPERATION new_route = (ROUTE_TO_OPERATION)route.Clone();

                new_route = OpenFormProcess.Run(new_route, true, "RefferalFormMini", this) as ROUTE_TO_OPERATION;
                if (new_route != null)
                {
                    route.MergeFrom(new_route, MergeOverwriteMode.Overwrite);
                    ArmExtension.ArmSave(route, ArmExtension.ArmSaveMode.Merge);
                    firstRefresh = true;
                    base.DoRefresh();
                }
            }
        }

        /// <summary>
        /// Toggles cancellation of the selected referral. An open referral gets a new cancellation
        /// record, linked both ways, stamped with the current user and shown for editing. For a
        /// cancelled referral the user confirms, and then the link is cleared.
        /// </summary>
        private void RefferalCancelMenuItem_Click(object sender, EventArgs e)
        {
            if (RefferallistView.SelectedItems.Count > 0)
            {
                EVVEVIK_HOSPITALIZATION_REFERRAL referral = (RefferallistView.SelectedItems[0].Tag as EVVEVIK_HOSP_REF_LINK_RESEARCH).EvvevikHospitalizationReferral;

                if (referral.CancelHospitalizationReferral == null)
                {
                    CANCEL_HOSPITALIZATION_REFERRAL cancelrefferal = (CANCEL_HOSPITALIZATION_REFERRAL)
                                referral.Apartment.GetInstance(CANCEL_HOSPITALIZATION_REFERRAL._Entity,true);

                    referral.CancelHospitalizationReferral = cancelrefferal;
                    cancelrefferal.EvvevikHospitalizationReferral = referral;
                    cancelrefferal.CancellationSource.Value = 1;
                    
                    cancelrefferal.Users = LocalConfiguration.CurrentUser;
                    cancelrefferal = OpenFormProcess.Run(cancelrefferal, true, null, this) as CANCEL_HOSPITALIZATION_REFERRAL;

                    // Runs only when the cancellation form returns a result and the referral is on
                    // the plan. The planned operation then loses its referral and route links and
                    // is removed from its day plan, found by ID.
                    if (cancelrefferal != null && referral.PlannedOperation != null)
                    {
                        PLANNED_OPERATION operation = referral.PlannedOperation;
                        DAY_OPERATION_PLAN dayplan = operation.DayOperationPlan;
                        referral.PlannedOperation = null;
                        operation.EvvevikHospitalizationReferral = null;
                        operation.RouteToOperation = null;
                        foreach (ADT.DAY_OPERATION_PLAN dayOperation in DivisionDayOperationPlan.DayOperationPlans)
                        {
                            if (dayOperation.DayOperationPlanID.Value == dayplan.DayOperationPlanID.Value)
                            {
                                dayOperation.PlannedOperations.GetRealList().Remove(operation);
                                break;
                            }
                        }
                    }
                }
                else
                {
                    if (MessageBox.Show("Восстановить направление на оперативное лечение?", "Пользовательские действия",
                        MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return;
                    referral.CancelHospitalizationReferral = null;
                }
                // Saved and rebuilt in both branches; Cancel on the restore question returns
                // before this point.
                ArmExtension.ArmSave(referral, ArmExtension.ArmSaveMode.Merge);
                firstRefresh = true;
                base.DoRefresh();
            }
        }

        /// <summary>
        /// Fills the referral details for a single selection. Number, date, sender, doctor code,
        /// birthday and phone are read directly, while the diagnosis line is added only when it is
        /// set.
        /// </summary>
        private void RefferallistView_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReffralInformationlistBox.Items.Clear();
            if (RefferallistView.SelectedItems.Count == 1)
            {
                EVVEVIK_HOSP_REF_LINK_RESEARCH rref = RefferallistView.SelectedItems[0].Tag as EVVEVIK_HOSP_REF_LINK_RESEARCH;

                ReffralInformationlistBox.Items.Add("№ направления:" + rref.EvvevikHospitalizationReferral.ReferralNumber.Value);
                ReffralInformationlistBox.Items.Add("Дата направления:" + rref.EvvevikHospitalizationReferral.ReferralDate.Value.Date.ToShortDateString());
                ReffralInformationlistBox.Items.Add("Направившее ЛПУ:" + rref.EvvevikHospitalizationReferral.LpuMainFrom.DisplayName);
                ReffralInformationlistBox.Items.Add("Код врача:" + rref.EvvevikHospitalizationReferral.DocCode.Value);
                StringBuilder sb = new StringBuilder();
                if (!rref.EvvevikHospitalizationReferral.LastName.IsEmpty)
                    sb.Append(rref.EvvevikHospitalizationReferral.LastName.Value + " ");
                if (!rref.EvvevikHospitalizationReferral.FirstName.IsEmpty)
                    sb.Append(rref.EvvevikHospitalizationReferral.FirstName.Value + " ");
                if (!rref.EvvevikHospitalizationReferral.FatherName.IsEmpty)
                    sb.Append(rref.EvvevikHospitalizationReferral.FatherName.Value);
                ReffralInformationlistBox.Items.Add("ФИО пациента:" + rref.EvvevikHospitalizationReferral.cFIO);
                ReffralInformationlistBox.Items.Add("Дата рождения:" + rref.EvvevikHospitalizationReferral.Birthday.Value.Date.ToShortDateString());
                ReffralInformationlistBox.Items.Add("Телефон:" + rref.EvvevikHospitalizationReferral.Phone.Value);

                if (!rref.EvvevikHospitalizationReferral.Diagnosis.IsEmpty)
                    ReffralInformationlistBox.Items.Add("Диагноз направления:" + rref.EvvevikHospitalizationReferral.Diagnosis.Value);

                // A cancelled referral also gets its cancel date and reason appended.
                if (rref.EvvevikHospitalizationReferral.CancelHospitalizationReferral != null)
                {
                    ReffralInformationlistBox.Items.Add("Направление отменено.!!!!!(" +
                        rref.EvvevikHospitalizationReferral.CancelHospitalizationReferral.DateCancel.Value.Date.ToShortDateString() + ")");
                    ReffralInformationlistBox.Items.Add("Причина отмены:" + rref.EvvevikHospitalizationReferral.CancelHospitalizationReferral.ReasonCancel.ToString());
                }
            }
        }

        /// <summary>
        /// Opens the "FastHospitalisation" form for the referral. The form refreshes only when the
        /// run returns a referral object.
        /// </summary>
        private void RefferallistView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (RefferallistView.SelectedItems.Count > 0)
            {
                EVVEVIK_HOSPITALIZATION_REFERRAL refferal = (RefferallistView.SelectedItems[0].Tag as EVVEVIK_HOSP_REF_LINK_RESEARCH).EvvevikHospitalizationReferral;
                if (OpenFormProcess.Run(refferal, true, "FastHospitalisation") is EVVEVIK_HOSPITALIZATION_REFERRAL)
                    base.DoRefresh();
            }
        }

        /// <summary>
        /// Date change and placement are disabled for a cancelled referral, and also on a plan
        /// dated today for users without plan-edit permission. The cancel item stays enabled, so a
        /// cancellation can be undone.
        /// </summary>
        private void contextMenuStrip2_Opened(object sender, EventArgs e)
        {
            if (RefferallistView.SelectedItems.Count > 0)
            {
                EVVEVIK_HOSPITALIZATION_REFERRAL refferal = (RefferallistView.SelectedItems[0].Tag as EVVEVIK_HOSP_REF_LINK_RESEARCH).EvvevikHospitalizationReferral;
                if (refferal.CancelHospitalizationReferral != null)
                {
                    ChangeOperationDateMenuItem.Enabled = false;
                    InPlaceRefferalMenuItem.Enabled = false;
                }
                else
                {
                    ChangeOperationDateMenuItem.Enabled = true;
                    InPlaceRefferalMenuItem.Enabled = true;
                }

                if (DivisionDayOperationPlan.OperationPlanDate.Value.Date == LocalConfiguration.GetDateTime().Date &&
                    !OperationBlockClientModule.AllowEditOperationPlan)
                {
                    ChangeOperationDateMenuItem.Enabled = false;
                    InPlaceRefferalMenuItem.Enabled = false;
                }

            }
        }

        /// <summary>
        /// Changes the planned date on a clone of the referral, refusing a referral already on the
        /// plan. After editing, the hospitalization date is recomputed from the new planned date.
        /// The user picks Yes to take it, No to keep the date from before editing, or Cancel to
        /// drop the whole change.
        /// </summary>
        private void ChangeOperationDateMenuItem_Click(object sender, EventArgs e)
        {
            if (RefferallistView.SelectedItems.Count > 0)
            {
                EVVEVIK_HOSP_REF_LINK_RESEARCH oldrefLink = (EVVEVIK_HOSP_REF_LINK_RESEARCH)RefferallistView.SelectedItems[0].Tag;
                EVVEVIK_HOSPITALIZATION_REFERRAL oldreferral = oldrefLink.EvvevikHospitalizationReferral;
                EVVEVIK_HOSPITALIZATION_REFERRAL curReferral = (EVVEVIK_HOSPITALIZATION_REFERRAL)(oldrefLink.EvvevikHospitalizationReferral.Clone());

                if (curReferral.PlannedOperation != null)
                {
                    MessageBox.Show("Вначале удалите операцию из операционного плана");
                    return;
                }

                // Keeps the hospitalization date from before the edit, so the No answer can
                // restore it.
                DateTime date = curReferral.HospitalisationDate.Value;

                curReferral = OpenFormProcess.Run(curReferral, true, "RefferalFormMini", this) as EVVEVIK_HOSPITALIZATION_REFERRAL;
                if (curReferral != null)
                {
                    // A null result means the preparation days could not be found, and the change
                    // is dropped after an error message.
                    Nullable<DateTime> calculateddate = GetHospDateFromOperation(curReferral);
                    if (calculateddate != null)
                    {
                        DialogResult res = MessageBox.Show("Дата операции изменена на" + curReferral.HospitalisationDate.Value.ToShortDateString() +
                        ". Изменить дату госпитализации на " + ((DateTime)calculateddate).ToShortDateString() + "?",
                        "Пользовательские действия", MessageBoxButtons.YesNoCancel);
                        if (res == DialogResult.Yes)
                        {
                            if (calculateddate != null)
                                curReferral.HospitalisationDate.Value = (DateTime)calculateddate;
                        }
                        else if (res == DialogResult.No)
                        {
                            curReferral.HospitalisationDate.Value = date;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Ошибка подбора даты госпитализации. Обратитесь в тех. поддержку", "Пользовательские действия", MessageBoxButtons.OK);
                        return;
                    }

                    // The edited clone overwrites the original, which is then saved and the plan
                    // rebuilt.
                    oldreferral.MergeFrom(curReferral, MergeOverwriteMode.Overwrite);
                    ArmExtension.ArmSave(oldreferral, ArmExtension.ArmSaveMode.Merge);
                    firstRefresh = true;
                    base.DoRefresh();
                }
            }
        }

        /// <summary>
        /// Works out the hospitalization date as the base link's planned date minus the preparation
        /// days of the matching division service. With several links it uses the first one marked
        /// as base operation, and with none marked it reports an error and returns null. One link
        /// is used whatever its flag, and no links give null. Example: a planned date on the 15th
        /// with 3 preparation days gives the 12th.
        /// </summary>
        private DateTime? GetHospDateFromOperation(EVVEVIK_HOSPITALIZATION_REFERRAL refferal)
        {
            EVVEVIK_HOSP_REF_LINK_RESEARCH refLink = null;

            if (refferal.EvvevikHospRefLinkResearchs.Count > 1)
            {
                foreach (EVVEVIK_HOSP_REF_LINK_RESEARCH rl in refferal.EvvevikHospRefLinkResearchs)
                {
                    if (rl.BaseOperation.Value)
                    {
                        refLink = rl;
                        break;
                    }
                }
                if (refLink == null)
                {
                    MessageBox.Show("Нарушение расчета дня госпитализации", "Ошибка");
                    return null;
                }
            }
            else if (refferal.EvvevikHospRefLinkResearchs.Count == 1)
            {
                refLink = (EVVEVIK_HOSP_REF_LINK_RESEARCH)refferal.EvvevikHospRefLinkResearchs[0];
            }
            else
                return null;

            Query query = new Query(DIVISION_SERVICE._Entity);
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path((Step)DIVISION_SERVICE.sipMedicalService, (Step)MEDICAL_SERVICE.siaMedicalServiceID),
                new ConstOperand(refLink.MedicalService.MedicalServiceID.Value)));
            criteria.Add(new Criterion(new Path((Step)DIVISION_SERVICE.sipDivision, (Step)ADT.DIVISION.siaDivisionID),
                new ConstOperand(refferal.DivisionTo.DivisionID.Value)));
            // The bed is added to the filter only when the referral has one. Without it, a row for
            // any bed may match, and Top = 1 takes one of them.
            if (refferal.StructureBed != null)
            {
                criteria.Add(new Criterion(new Path((Step)DIVISION_SERVICE.sipStructureBed, (Step)STRUCTURE_BED.siaStructureBedID),
                    new ConstOperand(refferal.StructureBed.StructureBedID.Value)));
            }
            query.Condition = criteria;
            query.ReturnAttributes.Add((Step)DIVISION_SERVICE.sichPrepareDaysCount);
            query.Top = 1;
            QueryResult res = query.Run();
            if (res.Count > 0)
            {
                // Negated so that AddDays moves back by the preparation days; no matching service
                // row returns null below.
                return (DateTime?)((refLink.PlannedDate.Value).AddDays(-((DIVISION_SERVICE)res[0]).PrepareDaysCount.Value));
            }
            return null;
        }

        /// <summary>
        /// Hands the plan to the shared print helper under the "DivisionDayOperationPlan" name.
        /// </summary>
        private void PrintMenuItem_Click(object sender, EventArgs e)
        {
            Utils.Print(DivisionDayOperationPlan, "DivisionDayOperationPlan");
        }

        /// <summary>
        /// Turns the plan's day plans into calendar columns, after sorting them by room number.
        /// Each room in service on the plan date with a positive working span that day gets the
        /// next January 2020 date as its column. Its hours are written into the highlight range for
        /// that date's weekday. When no room qualifies, the calendar is hidden, the user is told it
        /// is a day off and the form becomes read-only.
        /// </summary>
        private void GenerateCalendar()
        {

            DivisionDayOperationPlan.DayOperationPlans.Sort(new LexemList(new Path(ADT.DAY_OPERATION_PLAN.sipOperationRoom, ADT.OPERATION_ROOM.siaRoomNumber)));
            int currentday = 1;
            for (int day = 0; day < DivisionDayOperationPlan.DayOperationPlans.Count; day++)
            {
                int begintime = 0;
                int endtime = 0;

                OPERATION_ROOM operationRoom = ((ADT.DAY_OPERATION_PLAN)DivisionDayOperationPlan.DayOperationPlans[day]).OperationRoom;
                calendar2.HeadersText.Add(operationRoom.RoomNumber.Value);
                // Inclusive comparisons are used here. A block or room that begins on the plan date
                // itself, or ends on it, is shown for that day.
                if (operationRoom.OperationBlock.DateBegin.Value.Date <= DivisionDayOperationPlan.OperationPlanDate.Value.Date)
                {
                    if (operationRoom.OperationBlock.DateEnd.IsNull || operationRoom.OperationBlock.DateEnd.Value.Date >=
                        DivisionDayOperationPlan.OperationPlanDate.Value.Date)
                    {
                        if (operationRoom.DateBegin.Value.Date <= DivisionDayOperationPlan.OperationPlanDate.Value.Date)
                        {
                            if (operationRoom.DateEnd.IsNull || operationRoom.DateEnd.Value.Date >=
                                DivisionDayOperationPlan.OperationPlanDate.Value.Date)
                            {
                                bool store = true;
                                // Converts the date to a Monday-based index for GetWorkTime:
                                // Monday gives 0, Saturday 5 and Sunday 6.
                                int weekday = DivisionDayOperationPlan.OperationPlanDate.Value.Date.DayOfWeek == DayOfWeek.Sunday ? 6 : (int)DivisionDayOperationPlan.OperationPlanDate.Value.Date.DayOfWeek - 1;
                                ADT.OPERATION_ROOM_WORKTIME work_time = operationRoom.GetWorkTime(weekday);
                                // A room whose working span for that weekday is zero or negative
                                // is not stored; for example, 28800 to 28800 gives 0 and the room
                                // is dropped.
                                if (work_time.TimeBegin.Value == 0 && work_time.TimeEnd.Value == 0 ||
                                    work_time.TimeEnd.Value - work_time.TimeBegin.Value <= 0)
                                {
                                    store = false;
                                }
                                else
                                {
                                    begintime = work_time.TimeBegin.Value;
                                    endtime = work_time.TimeEnd.Value;
                                }


                                // A special date that matches the plan date overrides the weekday
                                // hours. A non-positive span there drops the room, and when
                                // several dates match, the last one sets the hours.
                                foreach (ADT.SPECIAL_DATE_OPERATION_ROOM special_day in operationRoom.SpecialDateOperationRooms)
                                {
                                    if (special_day.SpecialDate.Value.Date ==
                                        DivisionDayOperationPlan.OperationPlanDate.Value.Date)
                                    {
                                        if (special_day.TimeEnd.Value - special_day.TimeBegin.Value <= 0)
                                        {
                                            store = false;
                                        }
                                        else
                                        {
                                            begintime = special_day.TimeBegin.Value;
                                            endtime = special_day.TimeEnd.Value;
                                        }
                                    }
                                }

                                if (store)
                                {
                                    // Columns use consecutive January 2020 dates, one per stored
                                    // room, so the day number must stay between 1 and 31; a 32nd
                                    // stored room would make the DateTime constructor throw.
                                    DateTime time = new DateTime(2020, 1, currentday);

                                    // Looks for the highlight range whose weekday matches the
                                    // column date. The designer defines ranges for Monday to
                                    // Friday only, so a column falling on Saturday or Sunday
                                    // leaves the ranges unchanged.
                                    CalendarHighlightRange[] highlightRanges = calendar2.HighlightRanges;
                                    foreach (CalendarHighlightRange range in highlightRanges)
                                    {
                                        if (range.DayOfWeek == time.DayOfWeek)
                                        {
                                            // Work times are seconds from midnight, so 28800
                                            // becomes 08:00 and 61200 becomes 17:00.
                                            range.StartTime = new TimeSpan(0, 0, begintime);
                                            range.EndTime = new TimeSpan(0, 0, endtime);
                                            break;
                                        }
                                    }
                                    // The edited array is assigned back through the property so
                                    // the calendar receives the changed ranges.
                                    calendar2.HighlightRanges = highlightRanges;

                                    // The room is keyed by its column date, and currentday moves
                                    // on only for stored rooms, so the columns have no gaps.
                                    room_day.Add(time, operationRoom);
                                    currentday++;
                                }
                            }
                        }
                    }
                }
            }
            // One column shows its whole day, from the key to the key plus 23 hours. Several
            // columns show from the first to the last key, which the sorted dictionary keeps in
            // date order.
            if (room_day.Count > 0)
            {
                List<DateTime> keys = new List<DateTime>(room_day.Keys);
                if (keys.Count == 1)
                {
                    calendar2.SetViewRange(keys[0], keys[0].AddHours(23));
                }
                else if (keys.Count > 1)
                {
                    calendar2.SetViewRange(keys[0], keys[keys.Count - 1]);
                }
            }
            else
            {
                // No room works this day: the calendar is disabled and hidden, a message names the
                // date, and ForceReadOnly is set.
                calendar2.Enabled = false;
                calendar2.Hide();
                MessageBox.Show(this, "На дату: " + DivisionDayOperationPlan.OperationPlanDate.Value.Date.ToString() +
                    ". Назначен выходной день", "Информация");
                ForceReadOnly = true;
            }
        }

        /// <summary>
        /// Returns true only when no day plan holds a planned operation, and false as soon as one
        /// does; CancelOperationMenuItem proceeds only on false.
        /// </summary>
        private bool CheckExistPlannedOperation()
        {
            foreach (ADT.DAY_OPERATION_PLAN dayPlan in DivisionDayOperationPlan.DayOperationPlans)
            {
                if (dayPlan.PlannedOperations.Count > 0)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds calendar items from a query of every planned operation on the plan date in this
        /// plan's rooms, so operations of other divisions booked in the same rooms appear too. Each
        /// item runs from the start time to start plus duration plus cleaning, in its room's
        /// column. It carries text with patient, protocol, hold and team details and is coloured by
        /// state, and PlaceItems then adds the visible ones.
        /// </summary>
        private void GenerateCalenDarItems()
        {
            _items.Clear();
            // The banner is reset before the loop, so it comes back only if this pass asks for it.
            ViewWarning(false);
            calendar2.Items.Clear();

                // Collects the IDs of this plan's rooms for the In criterion below.
                List<Guid> roomIDs = new List<Guid>();
                foreach (ADT.DAY_OPERATION_PLAN day_plan in DivisionDayOperationPlan.DayOperationPlans)
                {
                    roomIDs.Add(day_plan.OperationRoom.OperationRoomID.Value);
                }

                Query query = new Query(PLANNED_OPERATION._Entity);
                Criteria criteria = new Criteria();
                criteria.Add(new Criterion(new Path(PLANNED_OPERATION.sipDayOperationPlan, DAY_OPERATION_PLAN.sipDivisionDayOperationPlan,
                    ADT.DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate),
                    new ConstOperand(DivisionDayOperationPlan.OperationPlanDate.Value.Date)));
                criteria.Add(new Criterion(new Path(PLANNED_OPERATION.sipDayOperationPlan, DAY_OPERATION_PLAN.sipOperationRoom,
                    OPERATION_ROOM.siaOperationRoomID), new ConstOperand(roomIDs.ToArray()), CriterionOperator.In));
                query.Condition = criteria;

                // The paths below are loaded with each planned operation. They cover the room
                // number, block, owning division name, times, room and clean period, plus the
                // patient name and birthday and the referral name parts and birthday. They also
                // include the service name, movements, routing division, protocol close time and
                // stages with events, hold and cancel reasons, and the surgical team.
                PathsCollection coll = new PathsCollection();

                coll.Add(new Path(PLANNED_OPERATION.sipDayOperationPlan, DAY_OPERATION_PLAN.sipOperationRoom,
                    OPERATION_ROOM.siaRoomNumber));

                coll.Add(new Path(PLANNED_OPERATION.sipDayOperationPlan, (Step)ADT.DAY_OPERATION_PLAN.sipOperationBlock));

                coll.Add(new Path(PLANNED_OPERATION.sipDayOperationPlan, DAY_OPERATION_PLAN.sipDivisionDayOperationPlan,
                    DIVISION_DAY_OPERATION_PLAN.sipDivision, (Step)ADT.DIVISION.SSDisplayName));

                coll.Add(new Path((Step)PLANNED_OPERATION.siaOperationTime));
                coll.Add(new Path((Step)PLANNED_OPERATION.siaContinueTime));
                coll.Add(new Path((Step)PLANNED_OPERATION.sipOperationRoom));
                coll.Add(new Path((Step)PLANNED_OPERATION.siaPostCleanPeriod));


                coll.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, ADT.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                      EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, (Step)PATIENT.siacFIO));

                coll.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, ADT.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                      EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, (Step)PATIENT.siaBirthday));

                coll.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, (Step)ADT.ROUTE_TO_OPERATION.silOperationProtocol));

                coll.Add(new Path(PLANNED_OPERATION.sipEvvevikHospitalizationReferral, (Step)ADT.EVVEVIK_HOSPITALIZATION_REFERRAL.siaLastName));
                coll.Add(new Path(PLANNED_OPERATION.sipEvvevikHospitalizationReferral, (Step)ADT.EVVEVIK_HOSPITALIZATION_REFERRAL.siaFatherName));
                coll.Add(new Path(PLANNED_OPERATION.sipEvvevikHospitalizationReferral, (Step)ADT.EVVEVIK_HOSPITALIZATION_REFERRAL.siaFirstName));
                coll.Add(new Path(PLANNED_OPERATION.sipEvvevikHospitalizationReferral, (Step)ADT.EVVEVIK_HOSPITALIZATION_REFERRAL.siaBirthday));

                coll.Add(new Path(PLANNED_OPERATION.sipMedicalService, (Step)ADT.MEDICAL_SERVICE.siaName));

                coll.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipMovement,
                    MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateOut));

                coll.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipMovement,
                    MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipDivision));
                
                coll.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, PRESCRIPTION_RECORD.sipRoutingDivision));

                coll.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, ROUTE_TO_OPERATION.silOperationProtocol,
                    ADT.OPERATION_PROTOCOL.siaCloseDateTime));

                coll.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, ROUTE_TO_OPERATION.silOperationProtocol,
                    ADT.OPERATION_PROTOCOL.sicOperationProtocolStages, ADT.OPERATION_PROTOCOL_STAGE.sichStageType));

                coll.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, ROUTE_TO_OPERATION.silOperationProtocol,
                    ADT.OPERATION_PROTOCOL.sicOperationProtocolStages, ADT.OPERATION_PROTOCOL_STAGE.siaEndTime));

                coll.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, ADT.MEDICAL_RECORD.sicRelationships,
                    MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(CANCEL_OPERATION._Entity),
                    CANCEL_OPERATION.sichReasonType));

                coll.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, ADT.MEDICAL_RECORD.sicRelationships,
                   MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(HOLD_OPERATION._Entity),
                   HOLD_OPERATION.sichReasonType));

                coll.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, ADT.MEDICAL_RECORD.sicRelationships,
                  MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(HOLD_OPERATION._Entity),
                  AMBULANCE_CARD_RECORD.siaPostingDate));

                coll.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, (Step)ADT.ROUTE_TO_OPERATION.silOperationProtocol,
                   (Step)ADT.OPERATION_PROTOCOL.sicOperationProtocolStages,
                   (Step)ADT.OPERATION_PROTOCOL_STAGE.sicOperationStageEvents,
                   (Step)ADT.OPERATION_STAGE_EVENT.siaStageEventName));

                coll.Add(new Path(PLANNED_OPERATION.sicOperationLinkPosts,
                    (Step)ADT.OPERATION_LINK_POST.sichSurgeonType));
                coll.Add(new Path(PLANNED_OPERATION.sicOperationLinkPosts,
                    (Step)ADT.OPERATION_LINK_POST.sipPost, BaseObject.SSDisplayName));



                query.ReturnAttributes.Add(coll);
                QueryResult result = query.Run();

                foreach (ADT.PLANNED_OPERATION operation in result)
                {
                    // Finds the column by room number. An operation in a room that got no column,
                    // because the room does not work that day, produces no item.
                    DateTime? date = GetInitialDate(operation.DayOperationPlan.OperationRoom.RoomNumber.Value);
                    if (date != null)
                    {
                        CalendarItem calitem = null;
                        // The start is the column date plus the operation's hour and minute, and
                        // the end adds the duration and post-clean period. Example: a 09:30 start
                        // with 90 and 15 minutes ends at 11:15 in the same column.
                        DateTime dateBegin = ((DateTime)date).Date.AddHours(operation.OperationTime.Value.Hour);
                        dateBegin = dateBegin.AddMinutes(operation.OperationTime.Value.Minute);
                        DateTime dateEnd = dateBegin.AddMinutes(operation.ContinueTime.Value + operation.PostCleanPeriod.Value);
                        StringBuilder itemText = new StringBuilder();
                        itemText.Append(operation.MedicalService.Name.Value);
                        itemText.Append(" Начало операции: ");
                        itemText.Append(operation.OperationTime.Value.ToString("HH:mm"));
                        // The text depends on the source. A route adds the patient's name and
                        // birthday, and a referral adds its name parts and birthday. With neither,
                        // the service name is appended a second time.
                        if (operation.RouteToOperation != null)
                        {
                            itemText.Append(operation.RouteToOperation.AmbulanceEvent.AmbulanceCard.Patient.cFIO);
                            itemText.Append(" Дата рождения: ");
                            itemText.Append(operation.RouteToOperation.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.ToShortDateString());
                            calitem = new CalendarItem(calendar2, dateBegin, dateEnd, itemText.ToString());
                        }
                        else if (operation.EvvevikHospitalizationReferral != null)
                        {
                            if (!operation.EvvevikHospitalizationReferral.LastName.IsEmpty)
                                itemText.Append(operation.EvvevikHospitalizationReferral.LastName.Value + " ");
                            if (!operation.EvvevikHospitalizationReferral.FirstName.IsEmpty)
                                itemText.Append(operation.EvvevikHospitalizationReferral.FirstName.Value + " ");
                            if (!operation.EvvevikHospitalizationReferral.FatherName.IsEmpty)
                                itemText.Append(operation.EvvevikHospitalizationReferral.FatherName.Value);
                            itemText.Append(" ");
                            itemText.Append("Дата рождения: ");
                            itemText.Append(operation.EvvevikHospitalizationReferral.Birthday.Value.ToShortDateString());
                            calitem = new CalendarItem(calendar2, dateBegin, dateEnd, itemText.ToString());
                        }
                        else
                        {
                            itemText.Append(operation.MedicalService.Name.Value);
                            calitem = new CalendarItem(calendar2, dateBegin, dateEnd, itemText.ToString());
                        }

                        if (calitem != null)
                        {


                            // Adds the room number and then the protocol state: either closed, or
                            // open with the current stage and its completed events.
                            string calitemtext = calitem.Text;
                            calitemtext += "\r\nОперационная:" + operation.DayOperationPlan.OperationRoom.RoomNumber.Value;
                            if (operation.RouteToOperation != null)
                            {
                                if (operation.RouteToOperation.OperationProtocol != null)
                                {
                                    OPERATION_PROTOCOL protocol = operation.RouteToOperation.OperationProtocol;
                                    if (!protocol.CloseDateTime.IsNull)
                                    {
                                        calitemtext += "\r\nПротокол оперативного вмешательства закрыт";
                                    }
                                    else
                                    {
                                        calitemtext += "\r\nОткрыт протокол оперативного вмешательства";

                                        OPERATION_PROTOCOL_STAGE actualStage = protocol.GetActualStage(false, true);
                                        if (actualStage != null)
                                        {
                                            calitemtext += "\r\nТекущая стадия протокола:" + actualStage.StageType.ToString();
                                            if (actualStage.OperationStageEvents.Count > 0)
                                            {
                                                calitemtext += "\r\nВыполненны следующие мероприятия стадии:";
                                                foreach (OPERATION_STAGE_EVENT evnt in actualStage.OperationStageEvents)
                                                {
                                                    calitemtext += "\r\n";
                                                    calitemtext += evnt.StageEventName.Value;
                                                }
                                            }
                                        }
                                    }
                                }

                                // Only the first hold link is described, with its posting date and
                                // reason.
                                List<MEDICAL_RECORD_RELATIONSHIP> hold = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<HOLD_OPERATION>(operation.RouteToOperation.Relationships);

                                if (hold.Count > 0)
                                {
                                    HOLD_OPERATION refOper = hold[0].MedicalRecordLink as HOLD_OPERATION;
                                    if (refOper != null)
                                    {
                                        calitemtext += "\r\n";
                                        calitemtext += "Операция отложена ("+ refOper.PostingDate.Value.Date.ToShortDateString() +")";
                                        calitemtext += "\r\n";
                                        calitemtext += "Причина:" + refOper.ReasonType.ToString();

                                    }
                                }
                            }

                            // Team lines read as "type-post", one per line, under a heading added
                            // only when there is at least one member.
                            if (operation.OperationLinkPosts.Count > 0)
                            {
                                calitemtext += "\r\n\r\nОперирующая бригада:\r\n";
                            }

                            foreach (OPERATION_LINK_POST linkpost in operation.OperationLinkPosts)
                            {
                                calitemtext += linkpost.SurgeonType.ToString() + "-" + linkpost.Post.DisplayName;
                                calitemtext += "\r\n";
                            }

                            calitem.Text = calitemtext;
                            // The Tag is the planned operation, which every calendar handler reads
                            // back.
                            calitem.Tag = operation;
                            calitem.ShowDateTime = true;
                            // Items of another division lose all text except the division line and
                            // turn grey. They are locked unless administrator mode was on when
                            // this rebuild ran.
                            if (!BaseObject.Equals(operation.DayOperationPlan.DivisionDayOperationPlan.Division, DivisionDayOperationPlan.Division))
                            {
                                calitemtext = String.Empty;
                                calitem.BackgroundColor = Color.LightGray;

                                calitemtext += "\r\nОтделение:" + operation.DayOperationPlan.DivisionDayOperationPlan.Division.DisplayName;
                                calitem.Text = calitemtext;
                                if (!ImSuperAdmin)
                                    calitem.Locked = true;
                            }
                            else
                            {
                                // For own items, a route starts Orange and turns YellowGreen when
                                // there is an open episode in its routing division. A hold link
                                // then makes it DeepPink and a cancel link DarkRed, each also
                                // calling ViewWarning(true). A referral item is Violet, and an
                                // item with neither source is Red.
                                if (operation.RouteToOperation != null)
                                {
                                    calitem.BackgroundColor = Color.Orange;
                                    if (operation.RouteToOperation.Movement != null)
                                    {
                                        foreach (MOVEMENTS_DIVISION_CARD medEpis in operation.RouteToOperation.Movement.MovementsDivisionCards)
                                        {
                                            if (BaseObject.Equals(medEpis.Division, operation.RouteToOperation.RoutingDivision) &&
                                                medEpis.DateOut.IsNull)
                                            {
                                                calitem.BackgroundColor = Color.YellowGreen;
                                                break;
                                            }
                                        }
                                    }

                                    List<MEDICAL_RECORD_RELATIONSHIP> links = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_OPERATION>(operation.RouteToOperation.Relationships);
                                    if (links.Count == 0)
                                    {
                                        links = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<HOLD_OPERATION>(operation.RouteToOperation.Relationships);
                                        if (links.Count > 0)
                                        {
                                            calitem.BackgroundColor = Color.DeepPink;
                                            ViewWarning(true);
                                        }
                                    }
                                    else
                                    {
                                        calitem.BackgroundColor = Color.DarkRed;
                                        ViewWarning(true);
                                    }
                                }
                                else if (operation.EvvevikHospitalizationReferral != null)
                                {
                                    calitem.BackgroundColor = Color.Violet;
                                }
                                else
                                {
                                    calitem.BackgroundColor = Color.Red;
                                }
                            }

                            this._items.Add(calitem);
                        }
                    }
                }

                PlaceItems();
        }

        /// <summary>
        /// Returns the column date of the first room whose number equals roomName by ordinal
        /// comparison, or null when none does; the search walks room_day in date order.
        /// </summary>
        private DateTime? GetInitialDate(string roomName)
        {
            foreach (KeyValuePair<DateTime, ADT.OPERATION_ROOM> pair in room_day)
            {
                if (String.Equals(pair.Value.RoomNumber.Value, roomName))
                    return pair.Key;
            }
            return null;
        }

        /// <summary>
        /// Looks up objects only in the cached lists. RefType 0 finds a route by medical record ID,
        /// 1 finds a referral through its link ID, and any other value finds a referral by its own
        /// ID. Returns null when nothing cached matches.
        /// </summary>
        private BaseObject GetRoute(int RefType, Guid Id)
        {
            if (RefType == 0)
            {
                foreach (ROUTE_TO_OPERATION to in route_operations)
                {
                    if (to.MedicalRecordID.Value == Id)
                        return to;
                }
            }
            else if (RefType == 1)
            {
                foreach (EVVEVIK_HOSP_REF_LINK_RESEARCH refl in refferal_operations)
                {
                    if (refl.EvvevikHospRefLinkResearchID.Value == Id)
                        return refl.EvvevikHospitalizationReferral;
                }
            }
            else
            {
                foreach (EVVEVIK_HOSP_REF_LINK_RESEARCH refl in refferal_operations)
                {
                    if (refl.EvvevikHospitalizationReferral.EvvevikHospitalizationReferralID.Value == Id)
                        return refl.EvvevikHospitalizationReferral;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds only the items that intersect the calendar's current view range; the rest stay in
        /// _items.
        /// </summary>
        private void PlaceItems()
        {
            foreach (CalendarItem item in this._items)
                if (calendar2.ViewIntersects(item))
                    calendar2.Items.Add(item);
        }

        /// <summary>
        /// Asks before editing the team only when the operation has no team members or no
        /// anaesthesiologist; when both are present the form opens without asking. The edit runs on
        /// a clone and is merged back only on a result, and this method saves nothing itself.
        /// </summary>
        private void GenerateOperationPosts(ADT.PLANNED_OPERATION operation)
        {
            if (operation.OperationLinkPosts.Count == 0 || operation.Anestesilog == null)
            {
                if (MessageBox.Show("Назначить опарационную бригаду?", "Пользовательские действия",
                        MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
            }

           PLANNED_OPERATION op =(PLANNED_OPERATION)operation.Clone();
           op =(PLANNED_OPERATION)OpenFormProcess.Run(op, true, "");
           if (op != null)
               operation.MergeFrom(op, MergeOverwriteMode.Overwrite);
        }

        /// <summary>
        /// Runs the server scheduling process for the division and date, passing administrator mode
        /// as "Always"; a false result stops with a message. After a refresh, every planned
        /// operation with a route and no hold or cancel link has its protocol moved to stage 2,
        /// creating the protocol first when it is missing. Each of these operations also gets the
        /// team dialog, and its protocol is saved.
        /// </summary>
        private void InsertOperationMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Будет проведен предварительный расчет операционного плана.Продолжить?", "Пользовательские действия",
                MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                     return;

            Process process = new Process("CreateOperationsSheduleProcess");
            process.SetParameterValue("DivisionID", DivisionDayOperationPlan.Division.DivisionID.Value);
            process.SetParameterValue("OpDate", DivisionDayOperationPlan.OperationPlanDate.Value);
            process.SetParameterValue("Always", ImSuperAdmin);

            // The process result is read by indexing the returned collection with the process
            // itself and casting to bool.
            if(!(bool)(process.Run()[process]))
            {
                MessageBox.Show("Невозможно разместить операцию в пределах рабочего времени\r\nИспользуйте режим Администратора", "Информация");
                return;
            }
            base.DoRefresh();

            foreach (ADT.DAY_OPERATION_PLAN plan in DivisionDayOperationPlan.DayOperationPlans)
            {
                foreach (PLANNED_OPERATION operation in plan.PlannedOperations)
                {
                    if (operation.RouteToOperation != null && DoctorInspectCardFormNew.GetTypedRelationshipLinkList<HOLD_OPERATION>(operation.RouteToOperation.Relationships).Count <= 0
                        && DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_OPERATION>(operation.RouteToOperation.Relationships).Count <= 0)
                    {
                        if (operation.RouteToOperation.OperationProtocol == null)
                        {
                            // A new protocol gets stage 1, opened now and closed one minute later
                            // by the current post, and then stage 2 starting at stage 1's end.
                            OPERATION_PROTOCOL protocol = (OPERATION_PROTOCOL)DivisionDayOperationPlan.Apartment.GetInstance(OPERATION_PROTOCOL._Entity,true);
                            operation.RouteToOperation.OperationProtocol = protocol;
                            protocol.RouteToOperation = operation.RouteToOperation;
                            protocol.CreateDateTime.Value = LocalConfiguration.GetDateTime();
                            OPERATION_PROTOCOL_STAGE stage = (OPERATION_PROTOCOL_STAGE)protocol.OperationProtocolStages.AddNewChild();
                            stage.StageType.Value = 1;
                            stage.CreatePost = CurrentPost;
                            stage.BeginTime.Value = LocalConfiguration.GetDateTime();
                            stage.ClosePost = stage.CreatePost;
                            stage.EndTime.Value = stage.BeginTime.Value.AddMinutes(1);
                            OPERATION_PROTOCOL_STAGE stage2 = (OPERATION_PROTOCOL_STAGE)protocol.OperationProtocolStages.AddNewChild();
                            stage2.StageType.Value = 2;
                            stage2.CreatePost = stage.CreatePost;
                            stage2.BeginTime.Value = stage.EndTime.Value;
                            GenerateOperationPosts(operation);
                            ArmExtension.ArmSave(protocol, ArmExtension.ArmSaveMode.Merge);
                        }
                        else
                        {
                            OPERATION_PROTOCOL protocol = operation.RouteToOperation.OperationProtocol;
                            // An existing protocol moves on only when its current stage is stage
                            // 1. That stage is closed now by the current post, and stage 2 starts
                            // at that moment; any other stage leaves the protocol alone.
                            OPERATION_PROTOCOL_STAGE actualstage = protocol.GetActualStage(false, true);

                            if (actualstage != null && actualstage.StageType.Value == 1)
                            {
                                actualstage.EndTime.Value = LocalConfiguration.GetDateTime();
                                actualstage.ClosePost = CurrentPost;
                                OPERATION_PROTOCOL_STAGE newStage = (OPERATION_PROTOCOL_STAGE)protocol.OperationProtocolStages.AddNewChild();
                                newStage.StageType.Value = 2;
                                newStage.CreatePost = actualstage.ClosePost;
                                newStage.BeginTime.Value = actualstage.EndTime.Value;
                                GenerateOperationPosts(operation);
                                ArmExtension.ArmSave(protocol, ArmExtension.ArmSaveMode.Merge);
                            }
                        }
                    }
                }
            }
            // A second refresh shows the protocols and teams just saved.
            base.DoRefresh();
        }

        /// <summary>
        /// Clears the whole plan after confirmation, but only when at least one operation is
        /// planned. Every operation loses its referral and route links, each day plan's list is
        /// emptied, the form is saved through Save and the calendar rebuilt.
        /// </summary>
        private void CancelOperationMenuItem_Click(object sender, EventArgs e)
        {
            if (!CheckExistPlannedOperation())
            {
                if (MessageBox.Show("Будет проведено отмена операционного плана.\r\nОперация требует последующего сохранения.Продолжить? ",
                    "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;

                foreach (ADT.DAY_OPERATION_PLAN plan in DivisionDayOperationPlan.DayOperationPlans)
                {
                    foreach (PLANNED_OPERATION operation in plan.PlannedOperations)
                    {
                        operation.EvvevikHospitalizationReferral = null;
                        operation.RouteToOperation = null;
                    }
                    plan.PlannedOperations.RemoveAll();
                }

                firstRefresh = true;
                this.Save();
                base.DoRefresh();
            }

        }

        /// <summary>
        /// Handles a drag of a calendar item. Items of another division are refused and RefreshData
        /// redraws from data. For own items, the new time of day is set on the plan date. A move to
        /// another column also moves the operation to that column's room and day plan, and the plan
        /// is then saved and refreshed.
        /// </summary>
        private void calendar2_ItemDatesChanged(object sender, CalendarItemEventArgs e)
        {
            CalendarItem item = e.Item;
            PLANNED_OPERATION planOperation = item.Tag as PLANNED_OPERATION;

            if (!BaseObject.Equals(planOperation.DayOperationPlan.DivisionDayOperationPlan.Division, DivisionDayOperationPlan.Division))
            {
                MessageBox.Show("Перемещение, удаление операций не относящихся к отделению " + DivisionDayOperationPlan.Division.DisplayName +
                    " запрещено", "Информация");
                RefreshData();
                return;
            }

            PLANNED_OPERATION op = null;
            // The matching operation is searched in this plan's own day plans, so the object
            // edited is one held by the plan that is saved below.
            foreach (ADT.DAY_OPERATION_PLAN day in DivisionDayOperationPlan.DayOperationPlans)
            {
                bool exit = false;
                foreach (PLANNED_OPERATION operation in day.PlannedOperations)
                {
                    if (BaseObject.Equals(operation, planOperation))
                    {
                        op = operation;
                        exit = true;
                        break;
                    }
                }
                if (exit)
                    break;
            }

            if (op != null)
            {
                //изменение даты и времени
                DateTime date;
                // Only the time of day comes from the calendar; the date part comes from the plan
                // date, since column dates do not carry it.
                date = op.DayOperationPlan.DivisionDayOperationPlan.OperationPlanDate.Value.Date.Add(item.StartDate.TimeOfDay);
                op.OperationTime.Value = date;

                // A different column date means a different room. The new room comes from
                // room_day, and when that date has no room nothing moves.
                if (!DateTime.Equals(item.OldStartDate.Date, item.StartDate.Date))
                {
                    OPERATION_ROOM oldPlace = op.OperationRoom;
                    OPERATION_ROOM newPlace;
                    if (room_day.TryGetValue(item.StartDate.Date, out newPlace))
                    {
                        foreach (ADT.DAY_OPERATION_PLAN day in DivisionDayOperationPlan.DayOperationPlans)
                        {
                            if (BaseObject.Equals(day.OperationRoom, oldPlace))
                            {
                                // The operation is removed from the old day plan and the old room
                                // before it is added to the new room and day plan, so it is not
                                // listed in both.
                                day.PlannedOperations.GetRealList().Remove(op);
                                break;
                            }
                        }
                        op.DayOperationPlan = null;

                        oldPlace.PlannedOperations.GetRealList().Remove(op);
                        newPlace.PlannedOperations.AddChild(op);
                        op.OperationRoom = newPlace;

                        foreach (ADT.DAY_OPERATION_PLAN day in DivisionDayOperationPlan.DayOperationPlans)
                        {
                            if (BaseObject.Equals(day.OperationRoom, newPlace))
                            {
                                // Every day plan for the new room gets the operation, because the
                                // loop does not stop at the first match.
                                day.PlannedOperations.AddChild(op);
                                op.DayOperationPlan = day;
                            }
                        }
                    }
                }
                ArmExtension.ArmSave(DivisionDayOperationPlan, ArmExtension.ArmSaveMode.Merge);
                base.DoRefresh();
            }
        }

        /// <summary>
        /// Maps the track bar's values 1 to 6 to calendar scales of 5, 6, 10, 15, 30 and 60
        /// minutes. It is ignored during the first refresh, which sets the scale itself.
        /// </summary>
        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            if (firstRefresh)
                return;
            switch (trackBar.Value)
            {
                case 1: 
                    {
                        calendar2.TimeScale = CalendarTimeScale.FiveMinutes;
                        break;
                    }
                case 2: 
                    {
                        calendar2.TimeScale = CalendarTimeScale.SixMinutes;
                        break;
                    }
                case 3:
                    {
                        calendar2.TimeScale = CalendarTimeScale.TenMinutes;
                        break;
                    }
                case 4:
                    {
                        calendar2.TimeScale = CalendarTimeScale.FifteenMinutes;
                        break;
                    }
                case 5:
                    {
                        calendar2.TimeScale = CalendarTimeScale.ThirtyMinutes;
                        break;
                    }
                case 6:
                    {
                        calendar2.TimeScale = CalendarTimeScale.SixtyMinutes;
                        break;
                    }
            }
        }

        /// <summary>
        /// Re-runs the full refresh sequence, including both list queries and the item rebuild.
        /// </summary>
        private void OperationViewradioButton_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Confirms a deletion from the calendar and refuses items of another division with a
        /// message. Setting e.Cancel refuses the deletion.
        /// </summary>
        private void calendar2_ItemDeleting(object sender, CalendarItemCancelEventArgs e)
        {

            PLANNED_OPERATION operation = e.Item.Tag as PLANNED_OPERATION;

            if (!BaseObject.Equals(operation.DayOperationPlan.DivisionDayOperationPlan.Division, DivisionDayOperationPlan.Division))
            {
                MessageBox.Show("Перемещение, удаление операций не относящихся к отделению " + DivisionDayOperationPlan.Division.DisplayName + 
                    " запрещено", "Информация");
                e.Cancel = true;
                return;
            }
            if (MessageBox.Show("Удалить назначенную операцию?", "Пользовательские действия",
                       MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }

        }

        /// <summary>
        /// After the calendar removes an item, the cached route or referral drops its link to the
        /// operation. The operation then loses both links, is removed from its day plan and
        /// deleted, and the day plan is saved.
        /// </summary>
        private void calendar2_ItemDeleted(object sender, CalendarItemEventArgs e)
        {
            PLANNED_OPERATION operation = e.Item.Tag as PLANNED_OPERATION;
            DAY_OPERATION_PLAN dayPlan = operation.DayOperationPlan;

            if (operation.RouteToOperation != null)
            {
                // GetRoute searches only the cached lists, so a source that is not listed for this
                // day keeps its link.
                ROUTE_TO_OPERATION oper = (ROUTE_TO_OPERATION)GetRoute(0, operation.RouteToOperation.MedicalRecordID.Value);
                if (oper != null)
                {
                    oper.PlannedOperation = null;
                }
            }
            else if (operation.EvvevikHospitalizationReferral != null)
            {
                EVVEVIK_HOSPITALIZATION_REFERRAL referal =
                    (EVVEVIK_HOSPITALIZATION_REFERRAL)GetRoute(2, operation.EvvevikHospitalizationReferral.EvvevikHospitalizationReferralID.Value);
                if (referal != null)
                {
                    referal.PlannedOperation = null;
                }
            }

            operation.EvvevikHospitalizationReferral = null;
            operation.RouteToOperation = null;
            dayPlan.PlannedOperations.Remove(operation);
            operation.Delete();
            ArmExtension.ArmSave(dayPlan, ArmExtension.ArmSaveMode.Merge);
            base.DoRefresh();
        }

        /// <summary>
        /// Places the selected route on the plan through the server insert process. Cancelled
        /// routes are refused, either for a cancel relationship on either side or for a stage found
        /// by GetSpecificStage(0, false). The process gets the route ID and entity name, an OpDate,
        /// and administrator mode. A false result only shows a message, and the steps after it
        /// still run.
        /// </summary>
        private void InPlaceMenuItem_Click(object sender, EventArgs e)
        {
            if (RoutelistView.SelectedItems.Count > 0)
            {
                ROUTE_TO_OPERATION route = (ROUTE_TO_OPERATION)RoutelistView.SelectedItems[0].Tag;

                foreach (MEDICAL_RECORD_RELATIONSHIP item in route.Relationships)
                {
                    if (item.MedicalRecordLink is ADT.CANCEL_OPERATION || item.MedicalRecord is ADT.CANCEL_OPERATION)
                    {
                        MessageBox.Show("Нельзя разместить на плане отмененную операцию");
                        return;
                    }
                }

                if(route.OperationProtocol != null && route.OperationProtocol.GetSpecificStage(0, false) != null)
                {
                    MessageBox.Show("Нельзя разместить на плане отмененную операцию");
                    return;
                }

                Process process = new Process("InsertOperationProcess");
                process.SetParameterValue("ObjectID", route.MedicalRecordID.Value);
                process.SetParameterValue("EntityName", route.Description.Name);

                // On a plan dated today the current time goes as OpDate; otherwise it is midnight
                // of the plan date.
                if (LocalConfiguration.GetDateTime().Date == DivisionDayOperationPlan.OperationPlanDate.Value.Date)
                {
                    process.SetParameterValue("OpDate", LocalConfiguration.GetDateTime());
                }
                else
                {
                    process.SetParameterValue("OpDate", DivisionDayOperationPlan.OperationPlanDate.Value.Date);
                }
                
                process.SetParameterValue("Always", ImSuperAdmin);

                if (!(bool)(process.Run()[process]))
                {
                    MessageBox.Show("Невозможно разместить операцию в текущем опреационном дне", "Информация");
                }   

                base.DoRefresh();

                // After placement the route's protocol moves on as in
                // InsertOperationMenuItem_Click: it is created with stages 1 and 2 when missing,
                // or moved from stage 1 to 2. The team dialog opens only when the planned
                // operation has no team members.
                if (route.OperationProtocol == null)                    //создаем протокол оперативного вмешательства
                {
                    OPERATION_PROTOCOL operationProtocol = (OPERATION_PROTOCOL)BaseObject.GetInstance(OPERATION_PROTOCOL._Entity,true);
                    operationProtocol.RouteToOperation = route;
                    operationProtocol.CreateDateTime.Value = LocalConfiguration.GetDateTime();
                    OPERATION_PROTOCOL_STAGE stage = (OPERATION_PROTOCOL_STAGE)operationProtocol.OperationProtocolStages.AddNewChild();
                    stage.StageType.Value = 1; //стадия выполнения ДБО
                    stage.CreatePost = CurrentPost;
                    stage.BeginTime.Value = LocalConfiguration.GetDateTime();
                    stage.ClosePost = stage.CreatePost;
                    stage.EndTime.Value = stage.BeginTime.Value.AddMinutes(1);
                    //добавляем стадию выполнения операции
                    OPERATION_PROTOCOL_STAGE stage2 = (OPERATION_PROTOCOL_STAGE)operationProtocol.OperationProtocolStages.AddNewChild();
                    stage2.StageType.Value = 2; //стадия выполнения операции
                    stage2.CreatePost = stage.CreatePost;
                    stage2.BeginTime.Value = stage.EndTime.Value;

                    if (route.PlannedOperation != null && route.PlannedOperation.OperationLinkPosts.Count == 0)
                        GenerateOperationPosts(route.PlannedOperation);

                    ArmExtension.ArmSave(operationProtocol, ArmExtension.ArmSaveMode.Merge);

                }
                else
                {
                    OPERATION_PROTOCOL operationProtocol = route.OperationProtocol;
                    OPERATION_PROTOCOL_STAGE actualstage = operationProtocol.GetActualStage(false, true);
                    if (actualstage.StageType.Value == 1)
                    {
                        actualstage.ClosePost = CurrentPost;
                        actualstage.EndTime.Value = LocalConfiguration.GetDateTime();
                        OPERATION_PROTOCOL_STAGE newStage = (OPERATION_PROTOCOL_STAGE)operationProtocol.OperationProtocolStages.AddNewChild();
                        newStage.StageType.Value = 2;
                        newStage.CreatePost = actualstage.ClosePost;
                        newStage.BeginTime.Value = actualstage.EndTime.Value;
                        if (route.PlannedOperation != null && route.PlannedOperation.OperationLinkPosts.Count == 0)
                            GenerateOperationPosts(route.PlannedOperation);
                        ArmExtension.ArmSave(operationProtocol, ArmExtension.ArmSaveMode.Merge);
                    }
                }
                base.DoRefresh();
            }
        }

        /// <summary>
        /// Administrator mode turns the toolbar red as a visible sign. The flag affects processes
        /// run afterwards and item locking at the next item rebuild.
        /// </summary>
        private void AdminButton_CheckedChanged(object sender, EventArgs e)
        {
            if (AdminButton.Checked)
            {
                toolStrip1.BackColor = Color.Red;
                ImSuperAdmin = true;
            }
            else
            {
                toolStrip1.BackColor = SystemColors.Control;
                ImSuperAdmin = false;
            }
        }

        /// <summary>
        /// Places the selected referral through the same insert process, using the referral's ID
        /// and entity name. No protocol step follows here.
        /// </summary>
        private void InPlaceRefferalMenuItem_Click(object sender, EventArgs e)
        {
            if (RefferallistView.SelectedItems.Count > 0)
            {
                EVVEVIK_HOSP_REF_LINK_RESEARCH rref = (EVVEVIK_HOSP_REF_LINK_RESEARCH)RefferallistView.SelectedItems[0].Tag;

                Process process = new Process("InsertOperationProcess");
                process.SetParameterValue("ObjectID", rref.EvvevikHospitalizationReferral.EvvevikHospitalizationReferralID.Value);
                process.SetParameterValue("EntityName", rref.EvvevikHospitalizationReferral.Description.Name);
                if (LocalConfiguration.GetDateTime().Date == DivisionDayOperationPlan.OperationPlanDate.Value.Date)
                {
                    process.SetParameterValue("OpDate", LocalConfiguration.GetDateTime());
                }
                else
                {
                    process.SetParameterValue("OpDate", DivisionDayOperationPlan.OperationPlanDate.Value.Date);
                }
                process.SetParameterValue("Always", ImSuperAdmin);
                if (!(bool)(process.Run()[process]))
                {
                    MessageBox.Show("Невозможно разместить операцию в текущем опреационном дне", "Информация");
                }   

                base.DoRefresh();
            }
        }

        /// <summary>
        /// Removes the operation of the single selected calendar item from this plan's day plan,
        /// after checking the lock, and clears its links; the operation is not deleted here. The
        /// save and rebuild at the end run whatever the selection count.
        /// </summary>
        private void DeleteOperationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<CalendarItem> selectedItems = (List<CalendarItem>)calendar2.GetSelectedItems();
            if (selectedItems.Count == 1)
            {
                CalendarItem item = selectedItems[0];

                if (item.Locked)
                {
                    MessageBox.Show("Действие для данной операции запрещено", "Информация");
                    return;
                }

                PLANNED_OPERATION operation = item.Tag as PLANNED_OPERATION;
                PLANNED_OPERATION op = null;
                DAY_OPERATION_PLAN day_plan=null;
                foreach (ADT.DAY_OPERATION_PLAN day in DivisionDayOperationPlan.DayOperationPlans)
                {
                    bool exit = false;
                    foreach (PLANNED_OPERATION operationsplan in day.PlannedOperations)
                    {
                        if (BaseObject.Equals(operationsplan, operation))
                        {
                            day_plan = day;
                            op = operationsplan;
                            exit = true;
                            break;
                        }
                    }
                    if (exit)
                        break;
                }

                if (op != null && day_plan!=null)
                {
                    op.EvvevikHospitalizationReferral = null;
                    op.RouteToOperation = null;
                    day_plan.PlannedOperations.Remove(op);
                }
          }
            firstRefresh = true;
            ArmExtension.ArmSave(DivisionDayOperationPlan, ArmExtension.ArmSaveMode.Merge);
            base.DoRefresh();
        }

        /// <summary>
        /// Edits an operation's duration and post-clean period through time pickers that hold
        /// minutes as a time of day on today's date: 90 minutes shows as 01:30 and reads back as
        /// 90. Only the time of day is read back, so each value reaches at most 1439 minutes.
        /// </summary>
        private void ChangeContinueTimeMenuItem_Click(object sender, EventArgs e)
        {
            List<CalendarItem> selectedItems = (List<CalendarItem>)calendar2.GetSelectedItems();
            if (selectedItems.Count == 1)
            {
                CalendarItem item = selectedItems[0];

                if (item.Locked)
                {
                    MessageBox.Show("Действие для данной операции запрещено", "Информация");
                    return;
                }

                PLANNED_OPERATION operation = item.Tag as PLANNED_OPERATION;
                ChangeOperationTimeForm frm = new ChangeOperationTimeForm();
                frm.SchemaComponent = UIHelper.GetSchemaComponent(this);
                frm.OperationTimePicker.Value = LocalConfiguration.GetDateTime().Date + 
                    TimeSpan.FromMinutes((double)operation.ContinueTime.Value);
                frm.PostOperationPeriodTimePicker.Value = LocalConfiguration.GetDateTime().Date +
                    TimeSpan.FromMinutes((double)operation.PostCleanPeriod.Value);
                frm = (ChangeOperationTimeForm)OpenFormProcess.Run(frm, true, null,
                    this);
                if (frm != null)
                {
                    operation.ContinueTime.Value = (int)(frm.OperationTimePicker.Value.TimeOfDay.TotalMinutes);
                    operation.PostCleanPeriod.Value = (int)(frm.PostOperationPeriodTimePicker.Value.TimeOfDay.TotalMinutes);

                    ArmExtension.ArmSave(operation, ArmExtension.ArmSaveMode.Merge);
                    base.DoRefresh();
                }
            }    
        }

        /// <summary>
        /// Opens the "SurgeonSelect" form on the operation itself rather than on a clone, then
        /// saves and refreshes when it returns a result.
        /// </summary>
        private void SurgeonSelectMenuItem_Click(object sender, EventArgs e)
        {
            List<CalendarItem> selectedItems = (List<CalendarItem>)calendar2.GetSelectedItems();
            if (selectedItems.Count == 1)
            {
                CalendarItem item = selectedItems[0];

                if (item.Locked)
                {
                    MessageBox.Show("Действие для данной операции запрещено", "Информация");
                    return;
                }
                PLANNED_OPERATION operation = item.Tag as PLANNED_OPERATION;
                operation = OpenFormProcess.Run(operation, true, "SurgeonSelect",
                    this) as PLANNED_OPERATION;
                if (operation != null)
                {
                    ArmExtension.ArmSave(operation, ArmExtension.ArmSaveMode.Merge);
                    base.DoRefresh();
                }
            }
        }

        /// <summary>
        /// Opens the operation protocol for the selected item and offers to create one with stages
        /// 1 and 2 when it is missing; declining the offer does nothing. CalendarContextMenu_Opened
        /// disables this item when the single selected operation has no route, since
        /// RouteToOperation is read here without a check.
        /// </summary>
        private void RoadMapMenuItem_Click(object sender, EventArgs e)
        {
            List<CalendarItem> selectedItems = (List<CalendarItem>)calendar2.GetSelectedItems();
            if (selectedItems.Count == 1)
            {
                PLANNED_OPERATION operation = selectedItems[0].Tag as PLANNED_OPERATION;
                OPERATION_PROTOCOL operationProtocol=null;
                if (operation.RouteToOperation.OperationProtocol != null)
                        operationProtocol = operation.RouteToOperation.OperationProtocol;
                else  if (MessageBox.Show("Создать протокол оперативного вмешательста?", "Пользовательские действия",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    operationProtocol = (OPERATION_PROTOCOL)operation.Apartment.GetInstance(OPERATION_PROTOCOL._Entity, true);
                    operation.RouteToOperation.OperationProtocol = operationProtocol;
                    operationProtocol.RouteToOperation = operation.RouteToOperation;
                    operationProtocol.CreateDateTime.Value = LocalConfiguration.GetDateTime();
                    OPERATION_PROTOCOL_STAGE stage = (OPERATION_PROTOCOL_STAGE)operationProtocol.OperationProtocolStages.AddNewChild();
                    stage.StageType.Value = 1; //стадия выполнения ДБО
                    stage.CreatePost = CurrentPost;
                    stage.BeginTime.Value = LocalConfiguration.GetDateTime();
                    stage.ClosePost = stage.CreatePost;
                    stage.EndTime.Value = stage.BeginTime.Value.AddMinutes(1);
                    //добавляем стадию выполнения операции
                    OPERATION_PROTOCOL_STAGE stage2 = (OPERATION_PROTOCOL_STAGE)operationProtocol.OperationProtocolStages.AddNewChild();
                    stage2.StageType.Value = 2; //стадия выполнения операции
                    stage2.CreatePost = stage.CreatePost;
                    stage2.BeginTime.Value = stage.EndTime.Value;
                }
                if(operationProtocol!=null)
                {
                    operationProtocol = OpenFormProcess.Run(operationProtocol, true) as OPERATION_PROTOCOL;
                    if (operationProtocol != null)
                    {
                        DoRefresh();
                    }
                }
            }
        }

        /// <summary>
        /// Disables the protocol item when exactly one item is selected and it has no route.
        /// Otherwise the item is enabled, including when nothing or several items are selected.
        /// </summary>
        private void CalendarContextMenu_Opened(object sender, EventArgs e)
        {
            List<CalendarItem> selectedItems = (List<CalendarItem>)calendar2.GetSelectedItems();
            if (selectedItems.Count == 1 && (selectedItems[0].Tag as PLANNED_OPERATION).RouteToOperation == null)
            {
                RoadMapMenuItem.Enabled = false;
            }
            else
            {
                RoadMapMenuItem.Enabled = true;
            }

        }

        /// <summary>
        /// Opens the form for adding an operation from another division and refreshes whatever that
        /// form returns.
        /// </summary>
        private void InsertOverDivisionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddOperationFromAnotherDivisionForm frm = new AddOperationFromAnotherDivisionForm(DivisionDayOperationPlan);
            frm.SchemaComponent = UIHelper.GetSchemaComponent(this);
            OpenFormProcess.Run(frm, true);
            base.DoRefresh();

        }
        /// <summary>
        /// Scroll position of the warning text in pixels. Because the field is static, all
        /// instances share it; 1020 is the restart position.
        /// </summary>
        private static int x = 1020;
        /// <summary>
        /// Starts the banner when asked to show it and no timer exists: the text begins at the
        /// panel's right edge, the panel shows, and a 100 ms timer repaints it. In every other
        /// case, a running timer is stopped and disposed, the paint handler is removed and the
        /// panel is hidden.
        /// </summary>
        private void ViewWarning(bool view)
        {
            if (view && timer == null)
            {
                x = WarningPanel.Width;
                WarningPanel.Visible = true;
                timer = new System.Windows.Forms.Timer(components);
                timer.Interval = 100;
                timer.Tick += new EventHandler(timer_Tick);
                // The paint handler is attached here and detached when the banner stops, so it is
                // attached once per run.
                WarningPanel.Paint += new PaintEventHandler(WarningPanel_Paint);
                timer.Start();
            }
            else
            {
                if (timer != null)
                {
                    WarningPanel.Paint -= new PaintEventHandler(WarningPanel_Paint);
                    timer.Stop();
                    timer.Dispose();
                    timer = null;
                    WarningPanel.Visible = false;
                }

            }
        }

        /// <summary>
        /// Each repaint moves the text 2 pixels left, which at one repaint per 100 ms tick is about
        /// 20 pixels per second. Once x reaches -350 it restarts at 1020. The brush and font are
        /// created and disposed on every paint.
        /// </summary>
        private void WarningPanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            SolidBrush brash = new SolidBrush(Color.White);
            Font font = new Font("Times New Roman", 12);
            for (int i = 0; i < 1; i++)
            {
                x -= 2;
                g.DrawString("План содержит отложенные(отмененные операции)!!!", font, brash, x, 1);
            }
            brash.Dispose();
            font.Dispose();

            if (x <= -350)
            {
                x = 1020;
            }
        }


        /// <summary>
        /// Each tick invalidates the panel, so its Paint handler moves the text on.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            WarningPanel.Invalidate();
        }

        private void splitContainer2_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }

    }
}
