/*
 * Lists the division cards of patients whose stay in a reanimation card of the current division
 * covers the current moment, and keeps the user's selection across refreshes. GetData sets
 * isQueryRun, lets GetPatientsInReanimation run the query built in GetPatients and fill NetGrid
 * with one row per card, then reselects the row whose Tag equals BuffSelectedObject. The selection
 * handler keeps SelectedObject and BuffSelectedObject in step and ignores events raised while
 * isQueryRun is set. A double click opens the doctor's diary form on a clone of the card. The
 * clone is merged back and saved either right after the form process runs or later in Form_Result
 * when forms open as MDI children.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Actions;

using PriteTra.UI.UserInterface;
using PriteTra.User;
using PriteTra.UI.Common;

using PriteTra.Processes.UI;
using PriteTra.Processes.Common;

using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Processes.Common.DataExchange;

using VCLib.UnityApplication.DataExchange.Provider;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;

using VCLib.Reporting;

using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.SDProcessing;

using AKUZ;
using AKUZ.Common;
using AKUZ.Entities;

using FIAS.Client;

using SELSARIA.Client;

using EHR.Client;
using EHR.Entities;
using EHR.Client.UserProcesses;

using STOR.Client;

using VMP.Client;

using PHARM.Client.ADT;
using PHARM.Client.Stor;
using PHARM.Entities.ADT;
using PHARM.Entities.Stor;

using OBSC.Client.UserProcesses;
using OBSC.Entities;

namespace AKUZ.Client
{
    public partial class PatientsInReanimationPattern : MainPattern
    {
        #region Вспомогательные реквизиты
        /// <summary>
        /// Используется для видимости полей - для выделения отделения
        /// </summary>
        private POST CurrentPost
        {
            // Read from the form's ARM attributes on every access, so the value follows whatever
            // the host form currently stores.
            get { return (POST)GetArmAttribute("CurrentPost"); }
        }
        /// <summary>
        /// Текущая дата
        /// </summary>
        private DateTime CurrentDate
        {
            // The attribute must hold a DateTime: unboxing a missing (null) value to DateTime
            // throws. It is compared with whole dates (DateIn.Date) and used as the end point of
            // the day count.
            get { return (DateTime)GetArmAttribute("CurrentDate"); }
        }
        /// <summary>
        /// Текущие дата и время
        /// </summary>
        private DateTime CurrentDateTime
        {
            // Used where time of day matters: the reanimation card date-in and date-out bounds in
            // the query, and the choice of the actual reanimation card.
            get { return (DateTime)GetArmAttribute("CurrentDateTime"); }
        }
        /// <summary>
        /// Текущее отделение
        /// </summary>
        private DIVISION CurrentDivision
        {
            // Supplies both the reanimation division that cards must match and, through
            // Branch.LpuMain, the institution that filters the division cards.
            get { return (DIVISION)GetArmAttribute("CurrentDivision"); }
        }
        /// <summary>
        /// Выполняется запрос на получение данных
        /// </summary>
        private bool isQueryRun = false;
        /// <summary>
        /// Буфер для хранения выделенного объекта для того чтобы его выделить после обновления формы
        /// </summary>
        public BaseObject BuffSelectedObject = null;
        #endregion

        #region Конструктор
        /// <summary>
        /// The designer builds the list view, and the constructor adds the grid that actually shows
        /// the rows and is searched while the list view has no parent.
        /// </summary>
        public PatientsInReanimationPattern()
        {
            InitializeComponent();
            // NetGrid must exist before ArmExtension.SetNetGridEvents and before any GetData,
            // which adds rows to it and scans its Rows.
            NetGrid = new iGrid();
            NetGrid.Name = "PatientsInDivisionPatternView";
            // The grid is routed to the same two handlers the designer hooks to the list view, so
            // selection and double click behave the same in either view.
            NetGrid.SelectionChanged += new EventHandler( ListView_SelectedIndexChanged );
            NetGrid.DoubleClick += new EventHandler( ListView_DoubleClick );
            ArmExtension.SetNetGridEvents( this );
        }
        #endregion

        #region Переопределенные методы
        /// <summary>
        /// Получить данные и восстановить выделение
        /// </summary>
        public override void GetData()
        {
            // While the flag is set, ListView_SelectedIndexChanged does nothing, so selection
            // events raised while rows are rebuilt neither overwrite SelectedObject nor clear
            // BuffSelectedObject.
            isQueryRun = true;
            GetPatientsInReanimation();
            isQueryRun = false;
            bool found = false;
            try
            {
                // BuffSelectedObject holds the card chosen before the refresh; rows are matched
                // through object.Equals, so a freshly loaded card counts as a match only if its
                // Equals treats it as equal to the buffered one.
                if ( BuffSelectedObject != null )
                {
                    foreach ( iGRow row in NetGrid.Rows )
                    {
                        if ( object.Equals( row.Tag, BuffSelectedObject ) )
                        {
                            // SelectedObject and the buffer both take the new row's Tag, so later
                            // actions work on the freshly loaded instance and not the stale one.
                            SelectedObject = row.Tag;
                            BuffSelectedObject = row.Tag as BaseObject;
                            row.Selected = true;
                            ARMMainForm.SetInfoPanel( SelectedObject );
                            // needGetData is false here so that refreshing the pattern after
                            // reselecting does not start another fetch.
                            RefreshPattern( false, true );
                            NetGrid.Select();
                            found = true;
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Runs even if the search throws; with no match the buffer is cleared and the base
                // class handles the empty selection.
                if ( !found )
                {
                    BuffSelectedObject = null;
                    base.GetData();
                }
            }
        }
        /// <summary>
        /// Обновить шаблон и строку поиска
        /// </summary>
        public override void RefreshPattern( bool needGetData = true, bool needLoadingCircle = true )
        {
            // The base refresh runs first; after it, the search box is bound to whichever control
            // is shown.
            base.RefreshPattern( needGetData, needLoadingCircle );
            // The list view has no parent when the grid has taken its place, so the search types
            // come from NetGrid instead.
            if ( PatientsInReanimationListView.Parent == null )
            {
                searchControl1.SetSearchTypesCollection( NetGrid );
                return;
            }
            searchControl1.SetSearchTypesCollection( (ListView)PatientsInReanimationListView );
        }
        /// <summary>
        /// Доступность действий верхнего меню
        /// </summary>
        public override void SetActionEnable()
        {
            base.SetActionEnable();
            // The menu is flattened one level: each group's items plus their IncludeItems, but not
            // items nested deeper than that.
            List<UpperMenuActions.ActionItem> items = new List<UpperMenuActions.ActionItem>();
            foreach ( KeyValuePair<int, UpperMenuActions.ActionGroup> group in UpperMenu.Groups )
            {
                foreach ( UpperMenuActions.ActionItem item in group.Value.Items )
                {
                    items.Add( item );
                    if ( item.IncludeItems != null )
                        items.AddRange( item.IncludeItems );
                }
            }
            // Runs after base.SetActionEnable, so the archive action is switched on here whatever
            // the base decided for it.
            foreach ( UpperMenuActions.ActionItem item in items )
            {
                if ( item.Type == typeof( DivisionArxiveAction ) )
                    item.Enabled = true;
            }
        }
        #endregion

        #region Получение данных
        /// <summary>
        /// Получить ллюдей в реанимации
        /// </summary>
        /// <returns></returns>
        private QueryResult GetPatients()
        {
            // Division cards are the root entity; each result item is a MOVEMENTS_DIVISION_CARD
            // and becomes at most one row.
            Query query = new Query( MOVEMENTS_DIVISION_CARD._Entity );

            //глобал
            Criteria globalCriteria = new Criteria( ConditionType.And );

            //добавляем пример-образец
            ChildCount childCount = new ChildCount( new Path( MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards ), new Count() );
            // Keeps only cards that have at least one reanimation card child.
            globalCriteria.Add( new Criterion( childCount, new ConstOperand( 0 ), CriterionOperator.Greater ) );
            // The episode must have started no later than CurrentDate.
            globalCriteria.Add( new Criterion( new Path( MEDICAL_EPISODE.siaDateIn ), new ConstOperand( CurrentDate ), CriterionOperator.LessOrEqual ) );
            // The card's division must belong to the same LpuMain as the current division's
            // branch, so the list covers one institution.
            globalCriteria.Add( new Criterion( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain } ), new BaseObjectOperand( CurrentDivision.Branch.LpuMain, null ) ) );

            // Either branch of this OR keeps a patient still hospitalized on CurrentDate.
            Criteria hospitalizedCriterionOr = new Criteria( ConditionType.Or );

            //добавляем условие - еще госпитализован
            Criteria hospitalizedCriterionAnd = new Criteria( ConditionType.And );
            // First branch: no episode date-out and no real date-out on the division card, meaning
            // the stay is still open.
            hospitalizedCriterionAnd.Add( new Criterion( new Path( MEDICAL_EPISODE.siaDateOut ), new ConstOperand( null ) ) );
            hospitalizedCriterionAnd.Add( new Criterion( new Path( MOVEMENTS_DIVISION_CARD.siaRealDateOut ), new ConstOperand( null ) ) );
            hospitalizedCriterionOr.Add( hospitalizedCriterionAnd );

            //добавляем условие - выписан
            Criteria hospitalizedCriterionAnd2 = new Criteria( ConditionType.And );
            // Second branch: the episode ends after CurrentDate. With CurrentDate on the 10th, a
            // date-out on the 12th matches, while one on the 10th matches neither branch.
            hospitalizedCriterionAnd2.Add( new Criterion( new Path( MEDICAL_EPISODE.siaDateOut ), new ConstOperand( CurrentDate ), CriterionOperator.Greater ) );
            hospitalizedCriterionOr.Add( hospitalizedCriterionAnd2 );

            globalCriteria.Add( hospitalizedCriterionOr );

            //пример-образец - в реанимации
            CriterionChildExists criterionChildExists = new CriterionChildExists();
            // At least one reanimation card child must meet the condition built below, and Not =
            // false keeps the test positive.
            criterionChildExists.Path = new Path( MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards );
            criterionChildExists.Not = false;

            // The reanimation card must start by CurrentDateTime and belong to CurrentDivision.
            Criteria condition = new Criteria( ConditionType.And );

            //добавляем условие - дата поступления в реанимацию не больше текущей даты
            condition.Add( new Criterion( new Path( MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn ), new ConstOperand( CurrentDateTime ), CriterionOperator.LessOrEqual ) );
            //добавляем условие - в реанимации
            condition.Add( new Criterion( new Path( MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision ), new BaseObjectOperand( CurrentDivision, null ) ) );

            // The card is still open or closes no earlier than now. For a card running from the
            // 9th 08:00 to the 10th 12:00, a CurrentDateTime of the 10th 09:00 matches, while
            // 13:00 does not.
            Criteria condition2 = new Criteria( ConditionType.Or );
            condition2.Add( new Criterion( new Path( MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateOut ), new ConstOperand( null ) ) );
            condition2.Add( new Criterion( new Path( MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateOut ), new ConstOperand( CurrentDateTime ), CriterionOperator.GreaterOrEqual ) );

            condition.Add( condition2 );
            // The condition applies to the same child card, so all three tests must hold for one
            // reanimation card and not across different ones.
            criterionChildExists.Condition = condition;

            globalCriteria.Add( criterionChildExists );
            query.Condition = globalCriteria;
            // The return attributes list the paths loaded with each card. The row builder reads
            // several of them: calc IB number, patient cFIO, reanimation chamber, division and
            // division-from, both Mkb values and the patient regimen's feed table.
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add( new Path( MEDICAL_EPISODE.siaDateIn ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaLevel } ) );
            query.ReturnAttributes.Add( new Path( MEDICAL_EPISODE.siaDateOut ) );
            query.ReturnAttributes.Add( new Path( MOVEMENTS_DIVISION_CARD.siaChamber ) );
            query.ReturnAttributes.Add( new Path( MOVEMENTS_DIVISION_CARD.siaRealDateIn ) );
            query.ReturnAttributes.Add( new Path( MOVEMENTS_DIVISION_CARD.siaRealDateOut ) );
            query.ReturnAttributes.Add( new Path( MOVEMENTS_DIVISION_CARD.siaPlannedOutDate ) );
            query.ReturnAttributes.Add( new Path( MOVEMENTS_DIVISION_CARD.sichMovementTypeIn ) );
            query.ReturnAttributes.Add( new Path( MOVEMENTS_DIVISION_CARD.sichMovementTypeOut ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaName } ) );
            //кровать
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipStructureBed, STRUCTURE_BED.siaName } ) );
            //лечащий врач
            query.ReturnAttributes.Add( new Path( new ILexem[] { MEDICAL_EPISODE.sipPost, BaseObject.SSDisplayName } ) );

            //дата поступления в реанимацию
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn } ) );
            //дата выписки из реанимацию
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut } ) );
            // Chamber, real dates and both divisions of each reanimation card are used to pick the
            // actual card and to fill the chamber, previous-division and location columns.
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaChamber } ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateIn } ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateOut } ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, DIVISION.siaName } ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, BaseObject.SSDisplayName } ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivisionFrom, DIVISION.siaName } ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivisionFrom, BaseObject.SSDisplayName } ) );
            //поступил в стационар из
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs( MEDICALCARD_REGISTRATION._Entity ), MOVEMENT.sicHospitalSummaryEpicriss, HOSPITAL_SUMMARY_EPICRIS.siaDateEnd } ) );
            // StepAs narrows the movement to MEDICALCARD_REGISTRATION before its hospital summary
            // epicrises are reached.
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs( MEDICALCARD_REGISTRATION._Entity ), MOVEMENT.sicHospitalSummaryEpicriss, HOSPITAL_SUMMARY_EPICRIS.sipDivision } ) );

            //диагнозы
            query.ReturnAttributes.Add( new Path( MEDICAL_EPISODE.siaMkb ) );
            // The movement Mkb fills the admission-diagnosis column, and the division card Mkb
            // fills the current-diagnosis column and gates the double click.
            query.ReturnAttributes.Add( new Path( MEDICAL_EPISODE.siaDiagnosis ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMkb } ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, BaseObject.SSDisplayName } ) );

            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMedCardNumber } ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent } ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.silPermissionMovenments } ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementsDivisionCards } ) );

            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.siaDatIn } ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.siaDatOut } ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipDivision } ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipStructureBed } ) );

            //дата время прибытия бригады на объект
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.silListOfDestination } ) );
            // The calc IB number is shown as the second column.
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaCalcNumberIB} ) );

            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sicChildRegistration }));
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO} ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO} ) );
            
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday} ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs( MEDICAL_EXAMINATION._Entity), MEDICAL_RECORD.sipPost } ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs( MEDICAL_EXAMINATION._Entity ), MEDICAL_EXAMINATION.siaExaminationDate} ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs( MEDICAL_EXAMINATION._Entity ), MEDICAL_EXAMINATION.siaExaminationTime } ) );

            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, PRESCRIPTION_RECORD.siaRouteDate} ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, PRESCRIPTION_RECORD.sipRoutingDivision } ) );

            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.siaSummaryOperationName } ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.siaOperationPlannedDate} ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.siaOperationTime} ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sipLastEvent } ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.siaBeginTime } ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sichStageType} ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sipCreatePost, POST.sipWorker, WORKER.siaFIO } ) );

            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord} ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(HOLD_OPERATION._Entity), HOLD_OPERATION.sichReasonType} ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( CANCEL_OPERATION._Entity ), CANCEL_OPERATION.sichReasonType } ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( SURGICAL_OPERATION._Entity ), AMBULANCE_CARD_RECORD.siaPostingDate } ) );

            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( HOLD_OPERATION._Entity ), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO } ) );
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( CANCEL_OPERATION._Entity ), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO } ) );

            //для ListView
            query.ReturnAttributes.Add( new Path( new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipPatientRegimen, PATIENT_REGIMEN.sipTableOfFeed, BaseObject.SSDisplayName } ) );

            // The query runs once per refresh; the sort then orders the cards by episode date-in,
            // which sets the order rows are added.
            QueryResult queryResult = query.Run();
            queryResult.Sort( new LexemList( new ILexem[] { MEDICAL_EPISODE.siaDateIn } ) );

            return queryResult;
        }
        /// <summary>
        /// Получить и заполнить список больных в реанимации;
        /// Таблица из массива данных
        /// </summary>
        private void GetPatientsInReanimation()
        {
            //устанавливаем индивидуальные настройки
            ArmExtension.SetPreferenceNetGrid( this, PatientsInReanimationListView );

            // Each returned card is handled on its own, and a card without an actual reanimation
            // card adds no row.
            foreach ( MOVEMENTS_DIVISION_CARD movDivCard in GetPatients() )
            {
                // The reanimation cards are ordered by RealDateIn in place before the helper picks
                // the actual one, so it sees them in that order.
                ChildList cl = movDivCard.MovementsDivisionReanimationCards;
                LexemList ll = new LexemList();
                ll.Add( MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateIn );
                cl.Sort( ll );

                // The actual card is chosen for CurrentDateTime; null means no card applies now
                // and the patient is skipped.
                MOVEMENTS_DIVISION_REANIMATION_CARD reanimationCard = ArmExtension.GetActualReanimationCard( movDivCard, CurrentDateTime, true );
                if ( reanimationCard != null )
                {
                    // Subitems must follow the designer's column order: date, IB, name, chamber,
                    // previous division, admission diagnosis, current diagnosis, days, feed table,
                    // location. The feed table comes before location because columnHeader10 is
                    // added before columnHeader9.
                    ListViewItem row = new ListViewItem( reanimationCard.DateIn.Value.ToString( "dd.MM.yyyy" ) );
                    // Arrivals dated today are drawn in blue.
                    if ( reanimationCard.DateIn.Value.Date == CurrentDate )
                        row.ForeColor = Color.Blue;
                    row.SubItems.Add( movDivCard.Movement.EmergencyEvent.GetAttributeAsString( EMERGENCY_EVENT.siaCalcNumberIB ) );
                    row.SubItems.Add( movDivCard.Movement.EmergencyEvent.AmbulanceCard.Patient.cFIO );
                    // A chamber with no value shows the placeholder text so the column count stays
                    // the same.
                    if ( !reanimationCard.Chamber.IsNull )
                        row.SubItems.Add( reanimationCard.Chamber.Value );
                    else
                        row.SubItems.Add( "Не установлен" );
                    row.SubItems.Add(reanimationCard.DivisionFrom.DisplayName);
                    // Admission diagnosis comes from the movement, and the current one comes from
                    // the division card.
                    row.SubItems.Add(movDivCard.Movement.Mkb.Value);
                    // An empty current diagnosis is shown as not set; the same test blocks opening
                    // the diary on double click.
                    if ( movDivCard.Mkb.IsEmpty )
                        row.SubItems.Add( "Не установлен" );
                    else
                    {
                        string mkb = movDivCard.Mkb.Value;
                        row.SubItems.Add( mkb );
                    }
                    // TimeSpan.Days drops the fractional day. If CurrentDate is midnight of the
                    // 10th and DateIn is 14:00 on the 8th, the span is 1 day 10 hours and 1 is
                    // shown; an arrival later the same day gives a negative span under one day and
                    // shows 0.
                    TimeSpan ts = CurrentDate - reanimationCard.DateIn.Value;
                    row.SubItems.Add( ts.Days.ToString() );
                    // A movement without a patient regimen shows dashes in the feed-table column.
                    PATIENT_REGIMEN pr = movDivCard.Movement.GetAttribute( MOVEMENT.sipPatientRegimen ) as PATIENT_REGIMEN;
                    if ( pr != null )
                        row.SubItems.Add( pr.TableOfFeed.DisplayName );
                    else
                        row.SubItems.Add("---");


                    // The location column names the reanimation division of the actual card.
                    row.SubItems.Add("В реанимации (" + reanimationCard.Division.Name.Value + ")");

                    if ( row != null )
                    {
                        // The Tag is the division card, which selection, restore and double click
                        // read back.
                        row.Tag = movDivCard;

                        // Rows are collected into the grid, and the later FillWithDataTable call
                        // builds the table from them.
                        NetGrid.AddRowNetGrid( row, null, -1 );
                    }

                }
            }

            //Заполнение таблицы
            NetGrid.FillWithDataTable();

            //восстановить сохранения
            ArmExtension.RestoreSettings( this, null );

            //добавленно для обновления поисковой строки в целом
            NetGrid.SearchAsType.SearchText = " ";
            // The text from the search box is applied again to the rebuilt rows, so the visible
            // filter matches what the user typed.
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }
        #endregion

        #region Обработчики событий
        /// <summary>
        /// Выделить строку в информационной панеле
        /// </summary>
        private void ListView_SelectedIndexChanged( object sender, EventArgs e )
        {
            // Events raised while GetData rebuilds rows are ignored so that the buffered selection
            // survives.
            if ( !isQueryRun )
            {
                // The selection is always read from NetGrid, whichever control raised the event.
                SelectedObject = NetGrid.GetSelectedObject();
                				
                if (SelectedObject != null)
                {
                    // Only division cards count as a selection, and anything else clears it.
                    MOVEMENTS_DIVISION_CARD movDivCard = SelectedObject as MOVEMENTS_DIVISION_CARD;
                    if ( movDivCard != null )
                    {
                        SelectedObject = movDivCard;
                        ARMMainForm.SetInfoPanel( movDivCard );
                    }else
                        SelectedObject = null;
                }
                else
                    SelectedObject = null;
                // The buffer follows the selection, so the next GetData reselects this card, or
                // selects nothing after a clear.
                BuffSelectedObject = SelectedObject as BaseObject;
                // The pattern is refreshed without fetching data, only to update its state for the
                // new selection.
                RefreshPattern( false, true );
            }
        }
        /// <summary>
        /// осуществляет вызов формы дневников врача при двойном клике по таблице
        /// </summary>
        public void ListView_DoubleClick( object sender, EventArgs e)
        {
            // Works from SelectedObject, so a double click with nothing selected does nothing.
            MOVEMENTS_DIVISION_CARD movDivCard = SelectedObject as MOVEMENTS_DIVISION_CARD;
            if (movDivCard != null)
            {
                // The diary is not opened for a card whose current diagnosis is empty.
                if ( movDivCard.Mkb.IsEmpty )
                {
                    MessageBox.Show( "Не установлен диагноз при поступлении в реанимацию" );
                    return;
                }
                // The form edits a clone, so cancelled changes never touch the card shown in the
                // list; the clone is merged back only on success.
                MOVEMENTS_DIVISION_CARD tempMovDivCard = (MOVEMENTS_DIVISION_CARD)movDivCard.Clone();
                ArmDataForm dataform = CreateArmDataForm.DoctorDiaryForm( tempMovDivCard.Movement.EmergencyEvent, ARMMainForm.SchemaComponent, Context, null );
                // The medical episode id of the card is passed to the form as KeyOfUnique.
                dataform.KeyOfUnique = tempMovDivCard.MedicalEpisodeID.Value.ToString();
                // Each ARM attribute of the main form is copied into the new form before
                // CurrentCard is set.
                foreach ( var item in ARMMainForm.ArmData )
                {
                    dataform.DataFormAttribute.Add( item.Key, item.Value );
                }
                dataform.SetArmAttribute( "CurrentCard", tempMovDivCard );
                //если используем HospitalARMSClientModule.UseMDIInterface то каждую форму создаем отдельно в потоке с родительской формой = это главная форма для всех приложений
                Process clientProcess = null;
                // MDI mode hands the result to Form_Result through the delegate, together with the
                // clone as delegateObj.
                if ( HospitalARMSClientModule.UseMDIInterface )
                {
                    dataform.IsMDIForm = true;
                    // Created with false and no parent form, in contrast with the other branch,
                    // which passes true and ARMMainForm.
                    clientProcess = OpenFormProcess.Create( dataform, false, Context, null, null );
                    clientProcess.SetDataValue( "delegate", new MdiFormResult( Form_Result ) );
                    clientProcess.SetDataValue( "delegateObj", tempMovDivCard );
                }
                else
                    clientProcess = OpenFormProcess.Create( dataform, true, Context, ARMMainForm, null );

                // The outcome counts as success only when the process output for it is an
                // EMERGENCY_EVENT; any other value leaves the original card unchanged.
                if ( clientProcess.Run()[clientProcess] is EMERGENCY_EVENT )
                {
                    // Overwrite mode copies the clone's values onto the listed card before it is
                    // saved.
                    movDivCard.MergeFrom( tempMovDivCard, MergeOverwriteMode.Overwrite, null );
                    movDivCard.Movement = movDivCard.Movement;
                    movDivCard.Movement.EmergencyEvent = movDivCard.Movement.EmergencyEvent;
                    //сохранить
                    ArmExtension.ArmSave( movDivCard, ArmExtension.ArmSaveMode.Merge );
                    // A full refresh with data reload follows the save so that the list reflects
                    // the edited card.
                    RefreshPattern( true, true );
                }
            }
        }

        /// <summary>
        /// обновление после закрытия формы дневника - то что запускается при открытии формы дневника как независимая форма
        /// </summary>
        private void Form_Result( Process process, ProcessOutput processOutput )
        {
            // Convert.ToBoolean turns a null output into false, so the save runs in that case as
            // well.
            if ( !Convert.ToBoolean( processOutput[process] ) )
            {
                // The object saved is the clone stored as delegateObj when the form process was
                // created.
                MOVEMENTS_DIVISION_CARD movDivCard = process.GetDataValue( "delegateObj" ) as MOVEMENTS_DIVISION_CARD;
                if ( movDivCard != null )
                {
                    //сохранить
                    ArmExtension.ArmSave( movDivCard, ArmExtension.ArmSaveMode.Merge );
                    //обновляется только если форма не закрыта
                    if ( !ARMMainForm.Close )
                    {
                        // Only the pattern currently shown is refreshed: this one, or another
                        // instance of the same type that the main form has selected.
                        if ( ARMMainForm.SelectPattern == this )
                            RefreshPattern( true, true );
                        else if ( ARMMainForm.SelectPattern.GetType() == this.GetType() )
                            ARMMainForm.SelectPattern.RefreshPattern( true, true );
                    }
                }
            }
        }
        #endregion
    }
}
