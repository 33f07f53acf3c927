/*
 * Lists the patients of the current division who are in reanimation on the current day, and
 * handles opening their cards. GetData calls GetPatientsInReanimation, which runs the GetPatients
 * query and keeps each division card that has an actual reanimation card. Each kept card becomes
 * one ListViewItem whose subitems follow the designer's column order, and the row is pushed into
 * NetGrid. GetLastOperation and GetProtocolInformation fill the operation and protocol columns.
 * Clicking a row sets SelectedObject and updates the info panel. Double-clicking opens a card form
 * and may create a follow-up division card, then reloads the whole list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AKUZ.Common.Action;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Types;
using VCLib.Common;
using VCLib.Interface;
using AKUZ.Common;
using PriteTra.Processes.UI;
using VCLib.Expressions;
using VCLib.Expressions.Tables;
using PriteTra.Processes;
using PriteTra.Common.Collections;

namespace AKUZ.Client
{
    public partial class PatientsInReanimationOfDivisionPattern : MainPattern
    {
        #region Properties

        /// <summary>
        /// Casts the arm attribute directly, so a missing attribute yields null here rather than an
        /// exception.
        /// </summary>
        POST CurrentPost
        {
            get
            {
                return (POST)GetArmAttribute("CurrentPost");
            }
        }

        /// <summary>
        /// Date-only value. It is compared with the DateOut fields, while CurrentDateTime is
        /// compared with the RealDateIn and RealDateOut timestamps. Unboxing a missing attribute
        /// into DateTime throws.
        /// </summary>
        DateTime CurrentDate
        {
            get
            {
                return (DateTime)GetArmAttribute("CurrentDate");
            }
        }

        /// <summary>
        /// Timestamp counterpart of CurrentDate, used against the RealDate fields and for
        /// RealDateIn of cards created on double-click.
        /// </summary>
        DateTime CurrentDateTime
        {
            get
            {
                return (DateTime)GetArmAttribute("CurrentDateTime");
            }
        }

        /// <summary>
        /// Every query and comparison in this class is scoped by this value.
        /// </summary>
        DIVISION CurrentDivision
        {
            get
            {
                return (DIVISION)GetArmAttribute("CurrentDivision");
            }
        }

        /// <summary>
        /// Convert.ToBoolean returns false for a null attribute, so an unset flag reads as false.
        /// </summary>
        bool IsTreatingDoctor
        {
            get
            {
                return Convert.ToBoolean(GetArmAttribute("IsTreatingDoctor"));
            }
        }

        #endregion

        /// <summary>
        /// The list shown to the user is NetGrid, built here in code. The designer's list view
        /// supplies the column layout that ArmExtension.SetPreferenceNetGrid reads in
        /// GetPatientsInReanimation.
        /// </summary>
        public PatientsInReanimationOfDivisionPattern()
        {
            InitializeComponent();

            NetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            this.NetGrid.Name = "PatientsInDivisionPatternView";
            // The grid reuses the list view's handlers, so a click and a double-click behave the
            // same on either control.
            this.NetGrid.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
            this.NetGrid.CellClick += new VCLib.WinForms.Controls.NetGrid.iGCellClickEventHandler(this.ListView_SelectedIndexChanged);
            // Column 0 matches columnHeader0, which the designer adds first. It also matches the
            // empty Text subitem that each row starts with, so indicators land in that slot.
            this.NetGrid.IndicatorColumnIndex = 0;
            ArmExtension.SetNetGridEvents(this);
        }


        /// <summary>
        /// Rows are built before base.GetData runs, so the base step sees the filled grid.
        /// </summary>
        public override void GetData()
        {
            GetPatientsInReanimation();
            base.GetData();
        }

        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData , needLoadingCircle);
            // A list view with no Parent has been taken out of the control tree in favour of
            // NetGrid. Search then targets the grid; otherwise it targets the list view.
            if (PatientsInReanimationListView.Parent == null)
                searchControl1.SetSearchTypesCollection(NetGrid);
            else
                searchControl1.SetSearchTypesCollection(PatientsInReanimationListView);
        }

        /// <summary>
        /// Runs after base.SetActionEnable, so it can only switch items on; it never disables one.
        /// </summary>
        public override void SetActionEnable()
        {
            base.SetActionEnable();
            List<UpperMenuActions.ActionItem> allItems = new List<UpperMenuActions.ActionItem>();
            // Flattens the menu one level: each group's items plus their IncludeItems.
            // IncludeItems nested deeper are not visited.
            foreach (KeyValuePair<int, UpperMenuActions.ActionGroup> group in UpperMenu.Groups)
                foreach (UpperMenuActions.ActionItem item in group.Value.Items)
                {
                    allItems.Add(item);
                    if (item.IncludeItems != null)
                        allItems.AddRange(item.IncludeItems);
                }

            foreach (UpperMenuActions.ActionItem item in allItems)
            {

                // Matches on the action's Type, so every menu entry of these four action types is
                // enabled wherever it sits in the groups.
                if (item.Type == typeof(SettingsDivisionAction)  
                    || item.Type == typeof(PrintSevenFormNewAction)  ||  item.Type == typeof(ExecutionAppointmentAction)
                   || item.Type == typeof(PrintOperationPlanAction))
                    item.Enabled = true;               
           
            }
        }
        /// <summary>
        /// Получить данные для ArmExtension.GetActualReanimationCard
        /// </summary>
        /// <returns></returns>
        QueryResult GetPatients()
        {
            Query query;
            QueryResult result;

            // Builds one query over division cards; all conditions added to mainCriteria must hold
            // together.
            query = new Query("AKUZ.MOVEMENTS_DIVISION_CARD");
            
            Criteria mainCriteria = new Criteria();
            mainCriteria.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipDivision),
                new BaseObjectOperand(CurrentDivision)));
            //Есть связанный вызов в реанимацию
            ChildCount reanimationCount = new ChildCount(
                new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards), new Count());
            // A card with zero reanimation children is dropped before the child-exists test below
            // runs.
            mainCriteria.Add(new Criterion(reanimationCount, new ConstOperand(0), CriterionOperator.NotEqual));

            //Пересекается с текущим днём
            mainCriteria.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn),
                                        new ConstOperand(CurrentDateTime), CriterionOperator.LessOrEqual)); 
            // The card counts as open on the current day when both the episode's DateOut and the
            // card's RealDateOut are null, or when the episode ends today or later and the card's
            // real exit is now or later.
            Criteria divCriteria = new Criteria(ConditionType.Or);
            Criteria equalCriteria1 = new Criteria(ConditionType.And);
            equalCriteria1.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateOut), new ConstOperand(null)));
            equalCriteria1.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(null)));
            divCriteria.Add(equalCriteria1);
            Criteria equalCriteria2 = new Criteria(ConditionType.And);
            equalCriteria2.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateOut),
                new ConstOperand(CurrentDate), CriterionOperator.GreaterOrEqual));
            equalCriteria2.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut),
                new ConstOperand(CurrentDateTime), CriterionOperator.GreaterOrEqual));
            divCriteria.Add(equalCriteria2);
            mainCriteria.Add(divCriteria);
            // A second, stricter child test: at least one reanimation child must satisfy the
            // condition in divCriteriaForchildTable.
            CriterionChildExists reanimationCritertia = new CriterionChildExists();
            reanimationCritertia.EntityName = MOVEMENTS_DIVISION_REANIMATION_CARD._Entity;
            reanimationCritertia.Path = new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards);
            Criteria divCriteriaForchildTable = new Criteria();
            // The reanimation child must come from the current division (sipDivisionFrom) and must
            // have started by now.
            divCriteriaForchildTable.Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivisionFrom),
                new BaseObjectOperand(CurrentDivision)));
            divCriteriaForchildTable.Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateIn),
                            new ConstOperand(CurrentDateTime), CriterionOperator.LessOrEqual));

            // The same open-or-ends-today-or-later rule as the parent card, this time applied to
            // the reanimation child's DateOut and RealDateOut.
            Criteria divCriteriaForchildTable2 = new Criteria(ConditionType.Or);
            Criteria terminalVariant1 = new Criteria();
            terminalVariant1.Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut)        ,new ConstOperand(null)));
            terminalVariant1.Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateOut)    ,new ConstOperand(null)));
            divCriteriaForchildTable2.Add(terminalVariant1);
            Criteria terminalVariant2 = new Criteria();
            terminalVariant2.Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut)     ,new ConstOperand(CurrentDate), CriterionOperator.GreaterOrEqual));
            terminalVariant2.Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateOut) ,new ConstOperand(CurrentDateTime), CriterionOperator.GreaterOrEqual));
            divCriteriaForchildTable2.Add(terminalVariant2);
            divCriteriaForchildTable.Add(divCriteriaForchildTable2);
            reanimationCritertia.Condition = divCriteriaForchildTable;

            mainCriteria.Add(reanimationCritertia);

            query.Condition = mainCriteria;
            query.TempTableMode = true;
            // Every path listed here is read later in this class: the ИБ number, the FIO, the
            // chamber, the bed name, the planned operation dates, the protocol stages and their
            // last events. Removing a path can leave data missing when the rows are built.
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDateIn));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDateOut));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaChamber));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaPlannedOutDate));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeIn));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivisionTo));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaName));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaLevel));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipStructureBed, STRUCTURE_BED.siaName));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.sipPost, BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaChamber));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateIn));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateOut));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, DIVISION.siaName));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivisionFrom, DIVISION.siaName));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivisionFrom, BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MOVEMENT.sicHospitalSummaryEpicriss, HOSPITAL_SUMMARY_EPICRIS.siaDateEnd));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MOVEMENT.sicHospitalSummaryEpicriss, HOSPITAL_SUMMARY_EPICRIS.sipDivision));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaMkb));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDiagnosis));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMkb));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMedCardNumber));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.silPermissionMovenments));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.siaDatIn));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.siaDatOut));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipDivision));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipStructureBed));

            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.silListOfDestination));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaCalcNumberIB));            
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_RECORD.sipPost));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaExaminationDate));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaExaminationTime));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, PRESCRIPTION_RECORD.siaRouteDate));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, PRESCRIPTION_RECORD.sipRoutingDivision));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.siaSummaryOperationName));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.siaOperationPlannedDate));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.siaOperationTime));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sipLastEvent));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.siaBeginTime));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sichStageType));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sipCreatePost, POST.sipWorker, WORKER.siaFIO));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(HOLD_OPERATION._Entity), HOLD_OPERATION.sichReasonType));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(CANCEL_OPERATION._Entity), CANCEL_OPERATION.sichReasonType));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(SURGICAL_OPERATION._Entity), AMBULANCE_CARD_RECORD.siaPostingDate));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(HOLD_OPERATION._Entity), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(CANCEL_OPERATION._Entity), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
            // Adds the paths that GenerateIndicators needs for the indicator column. The division
            // is read again here rather than through CurrentDivision.
            query.ReturnAttributes.Add(GetRequiredAttributesForIndicators("MOVEMENTS_DIVISION_CARD", (DIVISION)GetArmAttribute("CurrentDivision")));

            
            result = query.Run();
            // Orders the cards by the episode's siaDateIn, and the grid rows are added in this
            // order.
            result.Sort(new LexemList(MEDICAL_EPISODE.siaDateIn));
            return result;
        }

        void GetPatientsInReanimation()
        {
            // Prepares NetGrid from the designer list view before any rows are added.
            ArmExtension.SetPreferenceNetGrid(this, PatientsInReanimationListView);
            foreach (MOVEMENTS_DIVISION_CARD card in GetPatients())
            {
                // Sorts the card's reanimation children by DateIn in place, so
                // GetActualReanimationCard walks them in that order.
                ChildList dcList = card.MovementsDivisionReanimationCards;
                dcList.Sort(new LexemList(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn));
                MOVEMENTS_DIVISION_REANIMATION_CARD dcCard = ArmExtension.GetActualReanimationCard(card, CurrentDateTime, false);
                // Cards without an actual reanimation card at CurrentDateTime produce no row, even
                // though the query matched them.
                if (dcCard == null) continue;

                // A new ListViewItem already holds one subitem, its empty Text, which fills column
                // 0. Each SubItems.Add below fills the next column in order: ИБ, admission date,
                // FIO, chamber, bed profile, diagnosis, operation, days, then the two columns
                // added by GetProtocolInformation. Adding or removing a subitem shifts every later
                // column.
                ListViewItem currentLvi = new ListViewItem();                
                //Номер ИБ
                currentLvi.SubItems.Add(card.Movement.EmergencyEvent.GetAttributeAsString(EMERGENCY_EVENT.siaCalcNumberIB));
                //Дата госпитализации
                currentLvi.SubItems.Add(card.RealDateIn.Value.ToString("dd.MM.yyyy HH:mm"));
                //ФИО
                currentLvi.SubItems.Add(card.Movement.EmergencyEvent.AmbulanceCard.Patient.cFIO);

                //Палата
                if (!card.Chamber.IsNull) currentLvi.SubItems.Add(card.Chamber.Value);
                else currentLvi.SubItems.Add("Не установлен");
                //Профиль койки
                currentLvi.SubItems.Add(card.StructureBed.Name.Value);
                //Диагноз
                if (card.Mkb.IsEmpty)
                    currentLvi.SubItems.Add("Не установлен");
                else
                {
                    // Only the Mkb code is shown in the diagnosis column.
                    string diagText = card.Mkb.Value;
                    currentLvi.SubItems.Add(diagText);
                }
                //Операция при нахождении пациента в реанимации
                if (dcCard.DateOut.IsNull || dcCard.DateOut.Value >= CurrentDate)
                {
                    ROUTE_TO_OPERATION operation = GetLastOperation(card);
                    if (operation == null)
                        currentLvi.SubItems.Add("---");
                    else
                        currentLvi.SubItems.Add(operation.GetAttributeAsString(ROUTE_TO_OPERATION.siaSummaryOperationName));

                    //Находиться в реанимации:
                    currentLvi.SubItems.Add((CurrentDate - dcCard.DateIn.Value.Date).Days.ToString());
                    // Days in reanimation are computed just above from whole dates. For example,
                    // entry on day D at 23:00 viewed on day D+3 gives (D+3 − D).Days = 3, whatever
                    // the hours.
                    currentLvi = GetProtocolInformation(currentLvi, operation);
                    // The Tag holds the division card, so that NetGrid.GetSelectedObject in the
                    // click handlers can return it.
                    currentLvi.Tag = card;
                    this.GenerateIndicators(currentLvi.Tag as BaseObject);
                    // The row carries the item's subitems into the grid. The grid is not filled
                    // until the loop ends.
                    NetGrid.AddRowNetGrid(currentLvi);
                }
            }                       
            // Builds the grid's display from all the rows added above in one pass.
            this.NetGrid.FillWithDataTable();            
            ArmExtension.RestoreSettings(this, null);
            // Assigning " " first makes the next assignment a real change of value, even when the
            // box text equals the previous search text, so the current filter is applied to the
            // freshly built rows.
            this.NetGrid.SearchAsType.SearchText = " ";
            this.NetGrid.SearchAsType.SearchText = this.searchControl1.SearchBox.Text;
        }

        /// <summary>
        /// Wired to both the list view's SelectedIndexChanged and the grid's CellClick.
        /// </summary>
        void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Becomes null when nothing is selected or the selection is not a BaseObject; the
            // refresh below still runs in that case.
            SelectedObject = NetGrid.GetSelectedObject() as BaseObject;
            // Only division cards update the info panel; any other selected object just stays in
            // SelectedObject.
            if (SelectedObject is MOVEMENTS_DIVISION_CARD)
            {
                MOVEMENTS_DIVISION_CARD card = SelectedObject as MOVEMENTS_DIVISION_CARD;
                if (card != null)
                {
                    SelectedObject = card;
                    this.ARMMainForm.SetInfoPanel(card);
                }
            }
            // Refreshes without refetching data (needGetData false), so only state such as the
            // menu actions is updated.
            RefreshPattern(false, true);
        }

        void ListView_DoubleClick(object sender, EventArgs e)
        {
            // Uses the same selection source as a single click, so a double-click on an empty area
            // does nothing below.
            SelectedObject = NetGrid.GetSelectedObject() as BaseObject;

            MOVEMENTS_DIVISION_CARD divCard = SelectedObject as MOVEMENTS_DIVISION_CARD;

            if (divCard != null)
            {
                // Cards of the current division open in NurseWorkSpace. Cards of other divisions
                // are either accepted as an incoming transfer or only viewed.
                if (BaseObject.Equals(divCard.Division, CurrentDivision))
                {
                    // Records DivisionTo before the form opens, so that afterwards the code can
                    // tell whether the user set a target division in this session.
                    DIVISION divTo = divCard.DivisionTo;
                    Process process = OpenFormProcess.Create(divCard, true, "NurseWorkSpace", this);
                    process.SetParameterValue("ActualDate", CurrentDate);
                    // The card is saved, and the list reloaded, only when the run result holds a
                    // value for this process.
                    if (process.Run()[process] != null)
                    {
                        ArmExtension.ArmSave(divCard, ArmExtension.ArmSaveMode.Merge);
                        // A follow-up card is created only when the target division went from null
                        // to set during this form session and AutoCreatePerevod is on. Editing an
                        // existing target creates nothing.
                        if (divTo == null && divCard.DivisionTo != null && HospitalARMSClientModule.AutoCreatePerevod)
                        {
                            // Looks for a structure bed linked to the target division through
                            // DIVISION_LINK_STRUCTURE_BED and active on CurrentDate: begun by
                            // today and with no end date or an end date of today or later.
                            Query bedQuery = new Query(STRUCTURE_BED._Entity);
                            Criteria bedCrit = new Criteria();
                            CriterionExists exists = new CriterionExists();
                            exists.EntityName = DIVISION_LINK_STRUCTURE_BED._Entity;
                            exists.Condition = new Criterion(DIVISION_LINK_STRUCTURE_BED.sipDivision, new BaseObjectOperand(divCard.DivisionTo));
                            bedCrit.Add(exists);
                            bedCrit.Add(new Criterion(new Path(STRUCTURE_BED.siaDateBegin), new ConstOperand(CurrentDate), CriterionOperator.LessOrEqual));
                            Criteria subExists = new Criteria(ConditionType.Or);
                            subExists.Add(new Criterion(new Criterion(new Path(STRUCTURE_BED.siaDateEnd), new ConstOperand(null))));
                            subExists.Add(new Criterion(new Path(STRUCTURE_BED.siaDateEnd), new ConstOperand(CurrentDate), CriterionOperator.GreaterOrEqual));
                            bedCrit.Add(subExists);
                            bedQuery.Condition = bedCrit;
                            // Only one bed is needed, since any active bed of the target division
                            // is assigned.
                            bedQuery.Top = 1;
                            QueryResult qr = bedQuery.Run();
                            // When the target division has no active bed, no follow-up card is
                            // created, although the edited card was already saved.
                            if (qr.Count == 1)
                            {
                                MOVEMENTS_DIVISION_CARD newCard = (MOVEMENTS_DIVISION_CARD)BaseObject.GetInstance(MOVEMENTS_DIVISION_CARD._Entity, true);
                                newCard.AmbulanceEvent = divCard.AmbulanceEvent;
                                newCard.AmbulanceCard = divCard.AmbulanceCard;
                                newCard.Movement = divCard.Movement;
                                newCard.Division = divCard.DivisionTo;
                                newCard.DivisionFrom = divCard.Division;
                                // Entry is taken from the source card's real exit. For example, an
                                // exit at 14:30 on day D gives DateIn at midnight of day D and
                                // RealDateIn at 14:30 on day D.
                                newCard.DateIn.Value = divCard.RealDateOut.Value.Date;
                                newCard.RealDateIn.Value = divCard.RealDateOut.Value;
                                newCard.StructureBed = (STRUCTURE_BED)qr[0];
                                //Если ребенок находится в перенесённом ожоговом шоке сохраняем не как перевод, а как основной вызов
                                if (divCard.Movement is CHILD_REGISTRATION)
                                {
                                    CHILD_REGISTRATION childReg = (CHILD_REGISTRATION)divCard.Movement;
                                    if (!childReg.BurnState.IsNull)
                                    {
                                        // For BurnState 3 or 4, the new card is created already
                                        // closed: it leaves on the same day and at the same
                                        // instant it enters, and it uses types 14 and 15. Any
                                        // other BurnState value, or a null one, gives entry type 0
                                        // with the card left open.
                                        if (childReg.BurnState.Value == 3 || childReg.BurnState.Value == 4)
                                        {
                                            newCard.MovementTypeIn.Value = 14;
                                            newCard.MovementTypeOut.Value = 15;
                                            newCard.DateOut.Value = newCard.DateIn.Value;
                                            newCard.RealDateOut.Value = newCard.DateOut.Value;
                                        }
                                        else newCard.MovementTypeIn.Value = 0;
                                    }
                                    else newCard.MovementTypeIn.Value = 0;
                                }
                                else
                                    newCard.MovementTypeIn.Value = 2;
                                // Saved in Merge mode, the same as the source card above.
                                ArmExtension.ArmSave(newCard, ArmExtension.ArmSaveMode.Merge);
                            }
                        }

                        // A full reload, because saving may have changed which cards match the
                        // query.
                        this.RefreshPattern(true, true);
                    }
                }
                else
                {
                    // A card of another division whose DivisionTo is the current division becomes
                    // an incoming card here, dated CurrentDate and CurrentDateTime and linked back
                    // to the source card through PreviusMovementDivisionCard.
                    if (divCard.DateOut != null && BaseObject.Equals(divCard.DivisionTo, CurrentDivision))
                    {
                        MOVEMENT movement = divCard.Movement;
                        MOVEMENTS_DIVISION_CARD newCard = (MOVEMENTS_DIVISION_CARD)movement.Apartment.GetInstance(MOVEMENTS_DIVISION_CARD._Entity, true);
                        newCard.AmbulanceEvent = divCard.AmbulanceEvent;
                        newCard.AmbulanceCard = divCard.AmbulanceCard;
                        newCard.Movement = movement;
                        newCard.Division = CurrentDivision;
                        newCard.DateIn.Value = CurrentDate;
                        newCard.RealDateIn.Value = CurrentDateTime;
                        newCard.MovementTypeIn.Value = 2;
                        newCard.DivisionFrom = divCard.Division;
                        newCard.PreviusMovementDivisionCard = divCard;
                        // The diagnosis text is copied only together with a non-empty Mkb; a
                        // Diagnosis without an Mkb is not carried over.
                        if (!divCard.Mkb.IsEmpty)
                        {
                            newCard.Mkb.Value = divCard.Mkb.Value;
                            if (!divCard.Diagnosis.IsEmpty) newCard.Diagnosis.Value = divCard.Diagnosis.Value; //перенос доп. данных
                        }
                        // The new card is opened in the default form, and the list is reloaded
                        // whatever the form's outcome.
                        Process process = OpenFormProcess.Create(newCard, true, null, (PathsCollection)null);
                        process.SetParameterValue("ActualDate", CurrentDate);
                        process.Run();
                        this.RefreshPattern(true, true);
                    }
                    else
                    {
                        // Any other card of a different division is only opened in NurseWorkSpace,
                        // followed by a reload.
                        Process process = OpenFormProcess.Create(divCard, true, "NurseWorkSpace", true);

                        process.SetParameterValue("ActualDate", CurrentDate);
                        process.Run();
                        this.RefreshPattern(true, true);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when the emergency event has no routes to operation; otherwise it picks one
        /// route by planned date.
        /// </summary>
        ROUTE_TO_OPERATION GetLastOperation(MOVEMENTS_DIVISION_CARD card, bool onlyCurrentDivision = false)
        {
                 if (card.Movement.EmergencyEvent.RouteToOperations.Count > 0)
                 {
                     // Sorts the event's shared RouteToOperations collection in place by
                     // siaOperationPlannedDate. The order stays changed for any later reader of
                     // that collection.
                     card.Movement.EmergencyEvent.RouteToOperations.Sort(new LexemList(new Path(ROUTE_TO_OPERATION.siaOperationPlannedDate)));
                     // After the sort, the last element is the route with the latest planned date.
                     ROUTE_TO_OPERATION routeToOperation = (ROUTE_TO_OPERATION)card.Movement.EmergencyEvent.RouteToOperations[card.Movement.EmergencyEvent.RouteToOperations.Count - 1];
                     // With the default flag, as in every call in this class, the else branch
                     // returns that latest route.
                     if (onlyCurrentDivision && BaseObject.Equals(routeToOperation.RoutingDivision, CurrentDivision))
                         if (BaseObject.Equals(routeToOperation.RoutingDivision, CurrentDivision))
                            return routeToOperation;
                         else
                             return null;
                     else
                         return (ROUTE_TO_OPERATION)card.Movement.EmergencyEvent.RouteToOperations[card.Movement.EmergencyEvent.RouteToOperations.Count - 1];

                 }

            return null; 
        }

        /// <summary>
        /// Appends exactly two subitems, protocol state and last event, in that order, to fill the
        /// last two columns. Items built in GetPatientsInReanimation have no Name set, so each name
        /// check below passes and the same item is returned.
        /// </summary>
        ListViewItem GetProtocolInformation(ListViewItem item, ROUTE_TO_OPERATION sol)
        {
            // A missing route or a route without an OperationProtocol both get the same
            // placeholder pair.
            if (sol == null || sol.OperationProtocol == null)
            {
                item.SubItems.Add("Отсутствует");
                item.SubItems.Add("Нет");
                if (item.Name == "lviAfterOperationbuttonView")
                    return null;
            }
            else
            {
                // When no actual stage is found, the protocol is shown as closed with "---" as the
                // last event.
                OPERATION_PROTOCOL_STAGE stage = sol.OperationProtocol.GetActualStage(false, true);
                if (stage == null)
                {
                    item.SubItems.Add("Закрыт");
                    item.SubItems.Add("---");
                    if (item.Name == "lviAfterOperationbuttonView")
                        return null;
                }
                else
                {
                    // Only for an item named "lviAfterOperationbuttonView": null is returned
                    // unless the stage's StageType is 4, and in that case no subitems are added.
                    if (item.Name == "lviAfterOperationbuttonView" && stage.StageType.Value != 4)
                        return null;

                    // Shows the stage type as its formatted text. The last event then comes from
                    // the sipLastEvent path that GetPatients requested.
                    item.SubItems.Add(stage.StageType.ToString(null, null));
                    OPERATION_STAGE_EVENT last_event = (OPERATION_STAGE_EVENT)stage.GetAttribute(OPERATION_PROTOCOL_STAGE.sipLastEvent);
                    if (last_event == null)
                        item.SubItems.Add("Не указан");
                    else
                        item.SubItems.Add(last_event.StageEventName.Value);
                }
            }
            // The returned item is the same instance that was passed in, now with two more
            // subitems.
            return item;
        }
    }
}
