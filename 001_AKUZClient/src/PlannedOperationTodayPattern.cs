/*
 * Lists the day's planned operations in a grid and opens a matching editor when a row is
 * double-clicked. GetData calls GetPlannedOperation, which builds a query from the workspace's ARM
 * attributes. SetPlannedOperationInListView then keeps only operations whose patient has a
 * division card open at CurrentDateTime and adds one NetGrid row for each, with the operation
 * stored in the row's Tag. The selection handler reads that Tag back into SelectedObject. The
 * double-click handler picks a form by the Context string, edits a clone or a new object, and
 * saves and refreshes only when the form returns a result; in MDI mode the anesthetist's result
 * arrives later through Form_Result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.UI.Factory;
using PriteTra.UserInterface.Factory;
using PriteTra.UI.Controls;
using PriteTra.Common.Fields;
using PriteTra.UI.Common;
using VCLib.UI.Common;
using VCLib.Common;
using VCLib.WinForms.Common;
using PriteTra.Common;
using PriteTra.Common.Controls;
using AKUZ.Entities;
using PriteTra.Processes.Common;
using PriteTra.Processes.UI;
using PriteTra.UI.UserInterface;
using VCLib.UI;
using VCLib.Common.Configuration;
using PriteTra.UI.Printing.Common;
using PriteTra.Expression;
using PriteTra.Common.Reporting.Planning;
using PriteTra.Common.Configuration;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;

namespace AKUZ.Client
{
	public partial class PlannedOperationTodayPattern : MainPattern
	{
        /// <summary>
        /// Each property reads the ARM attribute of the same name on every access, so it follows
        /// whatever the hosting workspace has set. Only IsTreatingDoctor goes through
        /// Convert.ToBoolean, which turns a null attribute into false; the others use direct casts.
        /// </summary>
        private POST CurrentPost { get { return (POST)GetArmAttribute("CurrentPost"); } }
        private DateTime CurrentDate { get { return (DateTime)GetArmAttribute("CurrentDate"); } }
        private DateTime CurrentDateTime { get { return (DateTime)GetArmAttribute("CurrentDateTime"); } }
        private DIVISION CurrentDivision { get { return (DIVISION)GetArmAttribute("CurrentDivision"); } }
        private Boolean IsTreatingDoctor { get { return Convert.ToBoolean(GetArmAttribute("IsTreatingDoctor")); } }
        private OPERATION_ROOM CurrentOperationRoom { get { return (OPERATION_ROOM)GetArmAttribute("CurrentOperationRoom"); } }

        /// <summary>
        /// The designer list view is kept, but rows go to a separately created iGrid held in
        /// NetGrid. That grid is wired to the same selection and double-click handlers, and the
        /// handlers are attached before ArmExtension.SetNetGridEvents is called.
        /// </summary>
        public PlannedOperationTodayPattern()
        {
            InitializeComponent();
            NetGrid = new iGrid();
            ((Control)NetGrid).Name = "PatientsInDivisionPatternView";
            NetGrid.SelectionChanged += ListView_SelectedIndexChanged;
            NetGrid.DoubleClick += ListView_DoubleClick;
            ArmExtension.SetNetGridEvents(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Any Context other than "AnesthetistWorkSpace" stretches the list view over the whole
            // pattern and hides the "only my operations" check box. That box affects the query
            // only when CurrentOperationRoom is set. base.OnLoad runs first.
            if (Context != "AnesthetistWorkSpace")
            {
                ((Control)scallableListView1).Dock = DockStyle.Fill;
                ((Control)IsMyOperatinoWinUICheckBox).Visible = false;
            }
        }

        #region MainPattern
        public override void GetData()
        {
            SetPlannedOperationInListView();
            base.GetData();
        }

        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            // On every refresh, after base.RefreshPattern, the search box is pointed at whichever
            // control is showing. When the list view has no parent, search runs over NetGrid;
            // otherwise it runs over the list view.
            if (scallableListView1.Parent == null)
            {
                searchControl1.SetSearchTypesCollection(NetGrid);
            }
            else
            {
                searchControl1.SetSearchTypesCollection(scallableListView1);
            }
        }

        public override void SetActionEnable()
        {
            base.SetActionEnable();
            // After the base class sets the menu state, the four listed action types are switched
            // on in every upper-menu group whatever the selection. Other items keep the state base
            // set.
            foreach (var group in UpperMenu.Groups)
            {
                foreach (var item in group.Value.Items)
                {
                    if (item.Type == typeof(SettingsDivisionAction) || item.Type == typeof(PrintSevenFormNewAction) || item.Type == typeof(ExecutionAppointmentAction) || item.Type == typeof(PrintOperationPlanAction))
                        item.Enabled = true;
                }
            }
        }
        #endregion

        #region Get Data
        /// <summary>
        /// Builds and runs the query for the current day's planned operations, narrowed either by
        /// operation room or by division. The date window is half-open: with CurrentDate at
        /// midnight of day D, it takes times from D 00:00 up to but not including D+1 00:00. When
        /// neither an operation room nor a division is set, only the date and LpuMain filters
        /// apply.
        /// </summary>
        private QueryResult GetPlannedOperation()
        {
            Query query = new Query("AKUZ.PLANNED_OPERATION");
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(AKUZ.Entities.PLANNED_OPERATION.siaOperationTime), new ConstOperand(CurrentDate), CriterionOperator.GreaterOrEqual));
            criteria.Add(new Criterion(new Path(AKUZ.Entities.PLANNED_OPERATION.siaOperationTime), new ConstOperand(CurrentDate.AddDays(1)), CriterionOperator.Less));
            // The current post is cast to RESOURCE to reach Division.Branch.LpuMain. An operation
            // is kept only if its division's branch has that same LpuMain.
            criteria.Add(new Criterion(new Path(AKUZ.Entities.PLANNED_OPERATION.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain), new BaseObjectOperand(((AKUZ.Entities.RESOURCE)CurrentPost).Division.Branch.LpuMain)));
            
            // A set operation room takes precedence over a division; in this branch no division
            // filter is added at all.
            if (CurrentOperationRoom != null)
            {
                criteria.Add(new Criterion(new Path(AKUZ.Entities.PLANNED_OPERATION.sipOperationRoom), new BaseObjectOperand(CurrentOperationRoom)));
                // The checked "only my operations" box adds an exists-test: some
                // OPERATION_LINK_POST child of the operation must point at the current post. When
                // it is unchecked, every operation in the room is returned.
                if (IsMyOperatinoWinUICheckBox.Checked)
                {
                    CriterionChildExists cr1 = new CriterionChildExists();
                    cr1.EntityName = "AKUZ.OPERATION_LINK_POST";
                    cr1.Path = new Path(AKUZ.Entities.PLANNED_OPERATION.sicOperationLinkPosts);
                    Criteria cr = new Criteria();
                    cr.Add(new Criterion(new Path(AKUZ.Entities.OPERATION_LINK_POST.sipPost), new BaseObjectOperand(CurrentPost)));
                    cr1.Condition = cr;
                    criteria.Add(cr1);
                }
            }
            else if (CurrentDivision != null)
            {
                // In division mode, the operation room's block must belong to the division's
                // branch. The patient must also have a division card in the current division that
                // is open at CurrentDateTime.
                criteria.Add(new Criterion(new Path(AKUZ.Entities.PLANNED_OPERATION.sipOperationRoom, AKUZ.Entities.OPERATION_ROOM.sipOperationBlock, AKUZ.Entities.OPERATION_BLOCK.sipBranch), new BaseObjectOperand(CurrentDivision.Branch)));
                CriterionChildExists cr = new CriterionChildExists();
                cr.EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD";
                cr.Path = new Path(AKUZ.Entities.PLANNED_OPERATION.sipRouteToOperation, AKUZ.Entities.AMBULANCE_CARD_RECORD.sipMovement, AKUZ.Entities.MOVEMENT.sicMovementsDivisionCards);
                Criteria cr2 = new Criteria(ConditionType.And);
                // Open at CurrentDateTime means four things. The planned and real entry times are
                // both at or before it. The planned exit is null or strictly later. The real exit
                // is null or at or after it. These dates are addressed through MEDICAL_EPISODE and
                // MOVEMENTS_DIVISION_CARD paths over the same card collection.
                cr2.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_EPISODE.siaDateIn), new ConstOperand(CurrentDateTime), CriterionOperator.LessOrEqual));
                cr2.Add(new Criterion(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaRealDateIn), new ConstOperand(CurrentDateTime), CriterionOperator.LessOrEqual));

                Criteria cr4 = new Criteria(ConditionType.Or);
                cr4.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_EPISODE.siaDateOut), new ConstOperand(null)));
                cr4.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_EPISODE.siaDateOut), new ConstOperand(CurrentDateTime), CriterionOperator.Greater));

                cr2.Add(cr4);

                Criteria cr5 = new Criteria(ConditionType.Or);
                cr5.Add(new Criterion(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(null)));
                cr5.Add(new Criterion(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(CurrentDateTime), CriterionOperator.GreaterOrEqual));

                cr2.Add(cr5);
                cr2.Add(new Criterion(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipDivision), new BaseObjectOperand(CurrentDivision)));

                // A treating doctor additionally sees only patients whose card has a POST_TREAT
                // for the current post. That record must have begun on or before CurrentDate and
                // either have no end or end after it. This test uses the date, not the date and
                // time.
                if (IsTreatingDoctor)
                {
                    CriterionChildExists cc = new CriterionChildExists();
                    cc.Path = new Path(AKUZ.Entities.MEDICAL_EPISODE.sicPostTreats);
                    cc.EntityName = "AKUZ.POST_TREAT";
                    Criteria crP = new Criteria();
                    crP.Add(new Criterion(new Path(AKUZ.Entities.POST_TREAT.sipPost), new BaseObjectOperand(CurrentPost)));
                    crP.Add(new Criterion(new Path(AKUZ.Entities.POST_TREAT.siaBeginCareDate), new ConstOperand(CurrentDate), CriterionOperator.LessOrEqual));
                    Criteria cr6 = new Criteria(ConditionType.Or);
                    cr6.Add(new Criterion(new Path(AKUZ.Entities.POST_TREAT.siaEndCareDate), new ConstOperand(null)));
                    cr6.Add(new Criterion(new Path(AKUZ.Entities.POST_TREAT.siaEndCareDate), new ConstOperand(CurrentDate), CriterionOperator.Greater));
                    crP.Add(cr6);
                    cc.Condition = crP;
                    cr2.Add(cc);
                }
                cr.Condition = cr2;
                criteria.Add(cr);
            }
            query.Condition = criteria;
            // The return attributes name what the row builder and GetActualCard read from each
            // operation: the times, the service name, the cards with their dates, chamber,
            // division, post and diagnosis, the patient's FIO and status, and the computed IB
            // number.
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.siaContinueTime));
            query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.siaFactBeginTime));
            query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.siaOperationTime));
            query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaNameFull));
            query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipLastMovementsDivisionCard));
            query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateIn));
            query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateOut));
            query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaChamber));
            query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipDivision));
            query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateOut));
            query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sipPost));
            query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaMkb));
            query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, 
                AMBULANCE_CARD_RECORD.sipMovement, 
                MOVEMENT.sipEmergencyEvent,
                EVENT_BASE.sipAmbulanceCard, 
                AMBULANCE_CARD.sipPatient,
                PATIENT.siaFIO));
            query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipRouteToOperation, 
                AMBULANCE_CARD_RECORD.sipMovement, 
                MOVEMENT.sipEmergencyEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.sichDispanserisationInitStatus));
            query.ReturnAttributes.Add(new Path(PLANNED_OPERATION.sipRouteToOperation,
                AMBULANCE_CARD_RECORD.sipMovement,
                MOVEMENT.sipEmergencyEvent,
                EMERGENCY_EVENT.siaCalcNumberIB));
            return query.Run();
        }
        #endregion

        #region GetDataCodeHelper
        /// <summary>
        /// Adds one NetGrid row per planned operation whose patient has a card open at
        /// CurrentDateTime; an operation without such a card gets no row. The IB column is added
        /// first in the designer, so the row's Text is the IB number. Sub-items then follow in
        /// order: admission date, FIO, chamber, diagnosis, operation, planned start, planned
        /// duration, actual start, protocol state and last event.
        /// </summary>
        private void SetPlannedOperationInListView()
        {
            // Grid preferences are applied before any rows are added; saved settings are restored
            // only after FillWithDataTable.
            ArmExtension.SetPreferenceNetGrid(this, scallableListView1);

            foreach (PLANNED_OPERATION operation in GetPlannedOperation())
            {
                MOVEMENTS_DIVISION_CARD mdc = GetActualCard(operation, CurrentDateTime);
                if(mdc != null)
                {
                    ListViewItem item = new ListViewItem();

                    // When the emergency event has no MedicalcardRegistration, the IB cell shows
                    // "---" instead of the computed number.
                    if (mdc.Movement.EmergencyEvent.MedicalcardRegistration != null)
                    {
                        item.Text = mdc.Movement.EmergencyEvent.GetAttributeAsString(EMERGENCY_EVENT.siaCalcNumberIB);
                    }
                    else
                    {
                        item.Text = "---";
                    }

                    item.SubItems.Add(mdc.DateIn.Value.ToString("dd.MM.yyyy"));
                    item.SubItems.Add(mdc.Movement.EmergencyEvent.AmbulanceCard.Patient.FIO.Value);
                    // An empty chamber gives a single space and an empty diagnosis gives "Не
                    // установлен", so every row keeps the same number of cells.
                    if (mdc.Chamber.IsNull)
                    {
                        item.SubItems.Add(" ");
                    }
                    else
                    {
                        item.SubItems.Add(mdc.Chamber.Value);
                    }

                    if (mdc.Mkb.IsEmpty == true)
                    {
                        item.SubItems.Add("Не установлен");
                    }
                    else
                    {
                        String s = mdc.Mkb.Value;
                        item.SubItems.Add(s);
                    }

                    item.SubItems.Add(operation.MedicalService.NameFull.Value);
                    item.SubItems.Add(operation.OperationTime.Value.ToString("HH:mm"));
                    // The duration is shown as its raw value plus " мин.", so 90 becomes "90
                    // мин.".
                    item.SubItems.Add(operation.ContinueTime.Value.ToString() + " мин.");

                    // FactBeginTime is treated as minutes after midnight, with -1 meaning no
                    // actual start. It is added to the date of the planned time, so 570 prints
                    // "09:30".
                    int i = (int)operation.GetAttribute(PLANNED_OPERATION.siaFactBeginTime);
                    if (i != -1)
                    {
                        DateTime d = (operation.OperationTime.Value.Date + new TimeSpan(0, i, 0));
                        item.SubItems.Add(d.ToString("HH:mm"));
                    }
                    else
                    {
                        item.SubItems.Add(" ");
                    }

                    // With no protocol, the two cells read "Отсутствует" and "Нет". If
                    // GetActualStage(false, true) finds no stage, they read "Закрыт" and a blank.
                    // Otherwise they show the stage type text and the name of that stage's last
                    // event, blank when there is none.
                    if (operation.RouteToOperation.OperationProtocol == null)
                    {
                        item.SubItems.Add("Отсутствует");
                        item.SubItems.Add("Нет");
                    }
                    else
                    {
                        if (operation.RouteToOperation.OperationProtocol.GetActualStage(false, true) == null)
                        {
                            item.SubItems.Add("Закрыт");
                            item.SubItems.Add(" ");
                        }
                        else
                        {
                            item.SubItems.Add(operation.RouteToOperation.OperationProtocol.GetActualStage(false, true).StageType.ToString(null, null));

                            OPERATION_STAGE_EVENT stageEvent = (OPERATION_STAGE_EVENT)operation.RouteToOperation.OperationProtocol.GetActualStage(false, true).GetAttribute(OPERATION_PROTOCOL_STAGE.sipLastEvent);
                            if (stageEvent == null)
                            {
                                item.SubItems.Add(" ");
                            }
                            else
                            {
                                item.SubItems.Add(stageEvent.StageEventName.Value);
                            }
                        }
                    }

                    // The operation is kept in Tag because the selection handler expects a
                    // PLANNED_OPERATION from NetGrid.GetSelectedObject. Rows go to NetGrid, not to
                    // the designer list view.
                    item.Tag = operation;

                    NetGrid.AddRowNetGrid(item, null, -1);
                }
            }

            NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this, null);
            // Setting a single space first makes the second assignment a change of value, unless
            // the box itself holds one space. This lets the current search text be applied again
            // to the rebuilt rows.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }

        /// <summary>
        /// Returns the first card of the operation's movement that is open at dateTime. It returns
        /// null when the operation has no RouteToOperation or no card matches. Open means DateIn
        /// and RealDateIn are at or before dateTime, and DateOut and RealDateOut are each null or
        /// at or after it, so a card leaving exactly at dateTime still counts. When several cards
        /// are open, collection order decides.
        /// </summary>
        private MOVEMENTS_DIVISION_CARD GetActualCard(PLANNED_OPERATION operation, DateTime dateTime)
        {
            MOVEMENTS_DIVISION_CARD div_card = null;
            if(operation.RouteToOperation != null)
                foreach (MOVEMENTS_DIVISION_CARD mdc in operation.RouteToOperation.Movement.MovementsDivisionCards)
                {
                    if(mdc.DateIn.Value <= dateTime && mdc.RealDateIn.Value <= dateTime)
                    {
                        if(mdc.DateOut.IsNull == true || mdc.DateOut.Value >= dateTime)
                        {
                            if(mdc.RealDateOut.IsNull == true || mdc.RealDateOut.Value >= dateTime)
                            {
                                div_card = mdc;
                                break;
                            }
                        }
                    }
                }
            return div_card;
        }
       #endregion

        /// <summary>
        /// Takes the selection from NetGrid and keeps it only if it is a PLANNED_OPERATION, showing
        /// it in the info panel; anything else clears SelectedObject. The pattern is then refreshed
        /// without fetching data again, even when nothing is selected.
        /// </summary>
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedObject = NetGrid.GetSelectedObject();
            if(SelectedObject != null)
            {
                if(SelectedObject is PLANNED_OPERATION)
                {
                    SelectedObject = (PLANNED_OPERATION)SelectedObject;
                    ARMMainForm.SetInfoPanel((PLANNED_OPERATION)SelectedObject);
                }
                else
                {
                    SelectedObject = null;
                }
            }
            this.RefreshPattern(false, true);
        }

        /// <summary>
        /// The action depends on Context; other contexts, and selections that are not planned
        /// operations, do nothing. Every branch edits a clone or a new object, then merges, saves
        /// and refreshes only when the form's process returns a result.
        /// </summary>
        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            if(SelectedObject is PLANNED_OPERATION)
            {
                PLANNED_OPERATION plannedOperation = (PLANNED_OPERATION)SelectedObject;
                switch(Context)
                {
                    case "DivisionNurseWorkSpace":
                    case "DivisionNurseHeaderWorkSpace":
                        {
                            // Nurse workspaces open the operation protocol. Without
                            // RouteToOperation nothing happens. If the open card's diagnosis is
                            // empty, a message is shown and the break leaves the switch.
                            if (plannedOperation.RouteToOperation != null)
                            {
                                if (((MEDICAL_EPISODE)GetActualCard(((PLANNED_OPERATION)SelectedObject), CurrentDateTime)).Mkb.IsEmpty == true)
                                {
                                    MessageBox.Show("Установите текущий диагноз отделения");
                                    break;
                                }
                                if (plannedOperation.RouteToOperation.OperationProtocol == null)
                                {
                                    // A missing protocol is built in memory with two stages before
                                    // the form opens. Stage type 1 is created by the current post,
                                    // runs from now to ten minutes later and is closed by the same
                                    // post. Stage type 2 starts at that end time and is left open.
                                    // At 14:05, the first stage runs to 14:15 and the second
                                    // starts at 14:15. The protocol is attached to the route and
                                    // saved only on a result.
                                    OPERATION_PROTOCOL operationProtocol = (OPERATION_PROTOCOL)BaseObject.GetInstance("AKUZ.OPERATION_PROTOCOL", true);
                                    operationProtocol.RouteToOperation = plannedOperation.RouteToOperation;
                                    operationProtocol.CreateDateTime.Value = CurrentDateTime;

                                    OPERATION_PROTOCOL_STAGE stage = (OPERATION_PROTOCOL_STAGE)operationProtocol.OperationProtocolStages.AddNewChild();
                                    stage.StageType.Value = 1;
                                    stage.CreatePost = CurrentPost;
                                    stage.BeginTime.Value = CurrentDateTime;
                                    stage.ClosePost = stage.CreatePost;
                                    stage.EndTime.Value = stage.BeginTime.Value.AddMinutes(10);

                                    OPERATION_PROTOCOL_STAGE stage2 = (OPERATION_PROTOCOL_STAGE)operationProtocol.OperationProtocolStages.AddNewChild();
                                    stage2.StageType.Value = 2;
                                    stage2.CreatePost = stage.CreatePost;
                                    stage2.BeginTime.Value = stage.EndTime.Value;

                                    Process pr3 = OpenFormProcess.Create(operationProtocol, true, Context, this);
                                    if (pr3.Run()[pr3] != null)
                                    {
                                        plannedOperation.RouteToOperation.OperationProtocol = operationProtocol;
                                        ArmExtension.ArmSave(plannedOperation.RouteToOperation, ArmExtension.ArmSaveMode.Merge);
                                        RefreshPattern(true, true);
                                    }
                                }
                                else
                                {
                                    // An existing protocol is edited through a clone and merged
                                    // back only on a result, so closing the form without one
                                    // leaves the loaded protocol unchanged.
                                    OPERATION_PROTOCOL operationProtocol = (OPERATION_PROTOCOL)plannedOperation.RouteToOperation.OperationProtocol.Clone();

                                    Process pr3 = OpenFormProcess.Create(operationProtocol, true, Context, this);
                                    if (pr3.Run()[pr3] != null)
                                    {
                                        plannedOperation.RouteToOperation.OperationProtocol.MergeFrom(operationProtocol);
                                        ArmExtension.ArmSave(plannedOperation.RouteToOperation, ArmExtension.ArmSaveMode.Merge);
                                        RefreshPattern(true, true);
                                    }
                                }
                            }
                        }
                        break;
                    case "DutyDoctorWorkSpace":
                    case "DivisionDoctorWorkSpace":
                    case "DivisionHeaderWorkSpace":
                        {
                            // Doctor workspaces edit a clone of the planned operation. The card
                            // handed to the form comes from ArmExtension.GetActualCard for
                            // CurrentDate, not the date and time used elsewhere here. When it
                            // finds none, CurrentCard, CurrentPost and CurrentDate are not passed
                            // at all.
                            PLANNED_OPERATION plannedOperationClone = (PLANNED_OPERATION)plannedOperation.Clone();
                            Process pr = OpenFormProcess.Create(plannedOperationClone, true, Context, this, null, true);
                            MOVEMENTS_DIVISION_CARD actualDivisionCard = ArmExtension.GetActualCard(plannedOperationClone.RouteToOperation.Movement, CurrentDate);
                            if (actualDivisionCard != null)
                            {
                                pr.SetDataValue("CurrentCard", actualDivisionCard);
                                pr.SetDataValue("CurrentPost", CurrentPost);
                                pr.SetDataValue("CurrentDate", CurrentDate);
                            }
                            if (pr.Run()[pr] != null)
                            {
                                plannedOperation.MergeFrom(plannedOperationClone);
                                ArmExtension.ArmSave(plannedOperation, ArmExtension.ArmSaveMode.Merge);
                                RefreshPattern(true, true);
                            }
                        }
                        break;
                    case "AnesthetistWorkSpace":
                        {
                            // The anesthetist opens the doctor diary of the patient's emergency
                            // event, working on a clone of the card open at CurrentDateTime. If
                            // there is no open card, no form opens.
                            MOVEMENTS_DIVISION_CARD div_card = GetActualCard(plannedOperation, CurrentDateTime);
                            if (div_card != null)
                            {
                                MOVEMENTS_DIVISION_CARD div_card_clone = (MOVEMENTS_DIVISION_CARD)div_card.Clone();

                                ArmDataForm form = CreateArmDataForm.DoctorDiaryForm(div_card_clone.Movement.EmergencyEvent, this.ARMMainForm.SchemaComponent, Context, null);
                                // The form is keyed by the card's MedicalEpisodeID. It receives
                                // every entry of the main form's ARM data, plus the cloned card as
                                // CurrentCard.
                                form.KeyOfUnique = div_card_clone.MedicalEpisodeID.Value.ToString();
                                foreach (KeyValuePair<string, object> item in this.ARMMainForm.ArmData)
                                {
                                    form.DataFormAttribute.Add(item.Key, item.Value);
                                }
                                form.SetArmAttribute("CurrentCard", div_card_clone);

                                Process proc = null;
                                // In MDI mode, saving is handed to Form_Result through the
                                // "delegate" entry, with the clone passed as "delegateObj".
                                // Otherwise the main form owns the form, and its result is checked
                                // right after Run.
                                if (HospitalARMSClientModule.UseMDIInterface == true)
                                {
                                   form.IsMDIForm = true;
                                   
                                   proc = OpenFormProcess.Create(form, false, Context);
                                   
                                   proc.SetDataValue("delegate", new MdiFormResult(Form_Result));
                                   proc.SetDataValue("delegateObj", div_card_clone);
                                }
                                else
                                {
                                    proc = OpenFormProcess.Create(form, true, Context, this.ARMMainForm);
                                }
                                // Only an EMERGENCY_EVENT result merges the clone into the loaded
                                // card, then saves and refreshes.
                                if (proc.Run()[proc] is EMERGENCY_EVENT)
                                {
                                    div_card.MergeFrom(div_card_clone);
                                    div_card.Movement = div_card.Movement;
                                    div_card.Movement.EmergencyEvent = div_card.Movement.EmergencyEvent;
                                    ArmExtension.ArmSave(div_card, ArmExtension.ArmSaveMode.Merge);
                                    RefreshPattern(true, true);
                                }
                            }
                        }
                        break;
                 
               }
                
            }
        }

        /// <summary>
        /// Completion callback for the MDI anesthetist form. It proceeds when the process output
        /// converts to false, which includes a null output, and saves the clone stored as
        /// "delegateObj". Nothing is saved when that entry is not a MOVEMENTS_DIVISION_CARD.
        /// </summary>
        private void Form_Result(Process process, ProcessOutput processOutput)
        {
            if (!Convert.ToBoolean(processOutput[process]))
            {
                MOVEMENTS_DIVISION_CARD movement = process.GetDataValue("delegateObj") as MOVEMENTS_DIVISION_CARD;
                if (movement != null)
                {
                    ArmExtension.ArmSave(movement, ArmExtension.ArmSaveMode.Merge);

                    // While ARMMainForm.Close is false, this pattern is refreshed with data if it
                    // is the selected one. Otherwise, a selected pattern of the same type is
                    // refreshed with its default arguments.
                    if (!ARMMainForm.Close)
                    {
                        if (ARMMainForm.SelectPattern == this)
                        {
                            this.RefreshPattern(true, true);
                        }
                        else if (ARMMainForm.SelectPattern.GetType() == this.GetType())
                        {
                            ARMMainForm.SelectPattern.RefreshPattern();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clicking the box reruns the refresh with its default arguments, so the query is built
        /// again with or without the post filter. That filter only takes effect when an operation
        /// room is set.
        /// </summary>
        private void IsMyOperatinoWinUICheckBox_Click(object sender, EventArgs e)
        {
            this.RefreshPattern();
        }
	}
}
