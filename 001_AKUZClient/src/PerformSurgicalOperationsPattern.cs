/*
 * Lists surgical operations for the current division in a grid and opens one for editing on
 * double-click. GetData calls SetPlannedOperationInListView, which runs the query from
 * GetPlannedOperation, keeps only operations that GetActualCard matches to a division card active
 * at CurrentDateTime, and adds one row per operation with the operation as its tag. Selection in
 * either the list view or NetGrid sets SelectedObject and the info panel. Double-click, depending
 * on Context, edits either the linked ROUTE_TO_OPERATION or a clone of the operation, and saves by
 * merge when the opened process returns a record. Current post, date, time and division are read
 * from arm attributes on every access, not cached.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;
using UpperMenuActions = AKUZ.Client.UpperMenuActions;

namespace AKUZ.Client
{
    public partial class PerformSurgicalOperationsPattern : MainPattern
    {
        /// <summary>
        /// Each of these properties looks up an arm attribute by key and casts it on every read.
        /// For the DateTime and bool properties, a missing or null attribute makes the unboxing
        /// cast throw, so those attributes must be set before the pattern loads data.
        /// </summary>
        private POST CurrentPost
        {
            get
            {
                return (POST)GetArmAttribute("CurrentPost");
            }
        }
        private DateTime CurrentDate
        {
            get
            {
                return (DateTime)GetArmAttribute("CurrentDate");
            }
        }
        private bool IsTreatingDoctor
        {
            get
            {
                return (bool)GetArmAttribute("IsTreatingDoctor");
            }
        }
        private DateTime CurrentDateTime
        {
            get
            {
                return (DateTime)GetArmAttribute("CurrentDateTime");
            }
        }
        /// <summary>
        /// Unlike the value-type properties, this one can return null; GetPlannedOperation checks
        /// for that and then adds no division filter.
        /// </summary>
        private DIVISION CurrentDivision
        {
            get
            {
                return (DIVISION)GetArmAttribute("CurrentDivision");
            }
        }      
        public PerformSurgicalOperationsPattern()
        {
            InitializeComponent();

            // The grid is created after InitializeComponent and wired to the same handlers as the
            // list view, so selection and double-click behave the same whichever control is shown.
            NetGrid = new iGrid();
            NetGrid.Name = "PatientsInDivisionPatternView";
            NetGrid.SelectionChanged += new EventHandler(scallableListView1_SelectedIndexChanged);
            NetGrid.DoubleClick += new EventHandler(scallableListView1_DoubleClick);
            ArmExtension.SetNetGridEvents(this);
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Only contexts other than AnesthetistWorkSpace re-apply Fill docking to the list view
            // here; in that context it keeps whatever docking it already has.
            if ( Context != "AnesthetistWorkSpace")
            {
                scallableListView1.Dock = DockStyle.Fill;
            }           
        }
        public override void GetData()
        {
            // Rows are built before base.GetData runs.
            SetPlannedOperationInListView();            
            base.GetData();
        }     
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            // After the base refresh, the search box is bound to the list view while it is still
            // in a control tree, and to NetGrid once the list view has no parent.
            if (scallableListView1.Parent == null)
            {
                searchControl1.SetSearchTypesCollection(NetGrid);
                return;
            }
            searchControl1.SetSearchTypesCollection(scallableListView1);
        }
        public override void SetActionEnable()
        {
            base.SetActionEnable();
            // Goes through every group of the upper menu. Items of these four action types are
            // forced on after the base method has set its own states; every other item keeps the
            // state the base gave it.
            foreach (var z in UpperMenu.Groups)
            {
                foreach (UpperMenuActions.ActionItem i in z.Value.Items)
                {
                    if (i.Type == typeof(SettingsDivisionAction) || 
                        i.Type == typeof(PrintSevenFormNewAction)  ||
                        i.Type == typeof(ExecutionAppointmentAction) ||
                        i.Type == typeof(PrintOperationPlanAction))                    
                    {
                        i.Enabled = true;
                    }                   
                }
            }

        }
        /// <summary>
        /// Builds and runs the query over SURGICAL_OPERATION. When CurrentDivision is null, no
        /// condition is added to the criteria. Otherwise an operation matches only if its movement
        /// has a division card in CurrentDivision whose episode and real stay cover
        /// CurrentDateTime.
        /// </summary>
        private QueryResult GetPlannedOperation()
        {
            var q = new Query("AKUZ.SURGICAL_OPERATION");
            var c = new Criteria();

            if (CurrentDivision != null)
            {
                // The child-exists condition is checked on division cards reached through the
                // record's movement; all conditions in cr apply to the same card.
                var slRelQuery = new CriterionChildExists()
                {
                    EntityName = MOVEMENTS_DIVISION_CARD._Entity,
                    Path = new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards)
                };

                // Planned and real entry must be at or before CurrentDateTime. Planned exit may be
                // null or at or after that time, but real exit must be null or strictly later. So
                // with CurrentDateTime at 10:00, a card whose real exit is exactly 10:00 does not
                // match.
                var cr = new Criteria(ConditionType.And);
                cr.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateIn), new ConstOperand(CurrentDateTime), CriterionOperator.LessOrEqual));
                cr.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn), new ConstOperand(CurrentDateTime), CriterionOperator.LessOrEqual));

                var cr1 = new Criteria(ConditionType.Or);
                cr1.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateOut), new ConstOperand(null)));
                cr1.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateOut), new ConstOperand(CurrentDateTime), CriterionOperator.GreaterOrEqual));
                cr.Add(cr1);
                var cr2 = new Criteria(ConditionType.Or);
                cr2.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(null)));
                cr2.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(CurrentDateTime), CriterionOperator.Greater));
                cr.Add(cr2);
                cr.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipDivision), new BaseObjectOperand(CurrentDivision)));
               
                // For a treating doctor, the card's episode must also have a post-treat entry for
                // CurrentPost whose care period covers CurrentDate: begin at or before it, end
                // null or at or after it. This check uses CurrentDate, not CurrentDateTime.
                if (IsTreatingDoctor)
                {
                    var qCPostTreat = new CriterionChildExists()
                    {
                        Path = new Path(MEDICAL_EPISODE.sicPostTreats),
                        EntityName = POST_TREAT._Entity
                    };
                    var cr2Pots = new Criteria();
                    cr2Pots.Add(new Criterion(new Path(POST_TREAT.sipPost), new BaseObjectOperand(CurrentPost)));
                    cr2Pots.Add(new Criterion(new Path(POST_TREAT.siaBeginCareDate), new ConstOperand(CurrentDate), CriterionOperator.LessOrEqual));
                    var cr3Post = new Criteria(ConditionType.Or);
                    cr3Post.Add(new Criterion(new Path(POST_TREAT.siaEndCareDate), new ConstOperand(null)));
                    cr3Post.Add(new Criterion(new Path(POST_TREAT.siaEndCareDate), new ConstOperand(CurrentDate), CriterionOperator.GreaterOrEqual));
                    cr2Pots.Add(cr3Post);
                    qCPostTreat.Condition = cr2Pots;
                    cr.Add(qCPostTreat);
                }
                slRelQuery.Condition = cr;
                c.Add(slRelQuery);
               
            }
            
            q.Condition = c;
            // Return attributes list what the row builder and GetActualCard read later. These are
            // operation times and dates, division and reanimation card fields, patient name,
            // history number and protocol stage data.
            q.ReturnAttributes = new PathsCollection();
            q.ReturnAttributes.Add(new Path(SURGICAL_OPERATION.siaEndTime));
            q.ReturnAttributes.Add(new Path(SURGICAL_OPERATION.siaBeginTime));
            q.ReturnAttributes.Add(new Path(HOSPITAL_SERVICE.siaDateOut));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            q.ReturnAttributes.Add(new Path(HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaNameFull));
            q.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));
            // These paths follow the relationship links, treated as ROUTE_TO_OPERATION, through
            // the operation protocol to each of its stages.
            q.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,new StepAs("AKUZ.ROUTE_TO_OPERATION"), ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.siaEndTime));
            q.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,new StepAs("AKUZ.ROUTE_TO_OPERATION"), ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.siaBeginTime));
            q.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,new StepAs("AKUZ.ROUTE_TO_OPERATION"), ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sichStageType));
            q.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,new StepAs("AKUZ.ROUTE_TO_OPERATION"), ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sipCreatePost, BaseObject.SSDisplayName));
            q.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,new StepAs("AKUZ.ROUTE_TO_OPERATION"), ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sipLastEvent, OPERATION_STAGE_EVENT.siaStageEventName));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateIn));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateOut));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaChamber));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateOut));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sipPost));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipDivision, BaseObject.SSDisplayName));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaMkb));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateOut));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision,BaseObject.SSDisplayName));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,PATIENT.siaFIO));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sichDispanserisationInitStatus));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaCalcNumberIB ));
            return q.Run();
        }
        private void SetPlannedOperationInListView()
        {
            // Grid preferences are applied before any row is added.
            ArmExtension.SetPreferenceNetGrid(this, scallableListView1);
            // A query match is not enough for a row: operations without an actual card at
            // CurrentDateTime are skipped. Sub-items are added in the same order as the eight
            // designer columns.
            foreach (SURGICAL_OPERATION item in GetPlannedOperation())
            {
                var actCard = GetActualCard(item, CurrentDateTime);
                if (actCard != null)
                {
                    ListViewItem li = new ListViewItem(item.Research.NameFull.Value);
                    li.SubItems.Add(actCard.Movement.EmergencyEvent.GetAttributeAsString(EMERGENCY_EVENT.siaCalcNumberIB));
                    li.SubItems.Add(actCard.Movement.EmergencyEvent.AmbulanceCard.Patient.FIO.Value);
                    li.SubItems.Add(actCard.DateIn.Value.ToString("dd.MM.yyyy"));
                    // An empty diagnosis code is shown as a fixed placeholder text, not as a blank
                    // cell.
                    if (actCard.Mkb.IsEmpty)
                    {
                        li.SubItems.Add("Не установлен");
                    }
                    else
                    {
                        string mkb = actCard.Mkb.Value;
                        li.SubItems.Add(mkb);
                    }
                    // Operation date cell: DateOut in dd.MM.yyyy plus EndTime as " HH:mm" when
                    // present; otherwise PostingDate plus BeginTime; otherwise a single space. A
                    // DateOut with a null EndTime gives the date alone.
                    var dateSb = new StringBuilder();
                    if (!item.DateOut.IsNull && item.DateOut.HasValue)
                    {
                        dateSb.Append(item.DateOut.Value.ToString("dd.MM.yyyy"));
                        if (!item.EndTime.IsNull)
                        {
                            dateSb.Append(item.EndTime.Value.ToString(" HH:mm"));
                        }
                    }
                    else if (!item.PostingDate.IsNull && item.PostingDate.HasValue)
                    {
                        dateSb.Append(item.PostingDate.Value.ToString("dd.MM.yyyy"));
                        if (!item.BeginTime.IsNull)
                        {
                            dateSb.Append(item.BeginTime.Value.ToString(" HH:mm"));
                        }
                    }
                    else
                    {
                        dateSb.Append(" ");
                    }
                    li.SubItems.Add(dateSb.ToString());
                    
                    // Days since operation count from midnight of the EndTime day, or the
                    // BeginTime day when EndTime is null. Convert.ToInt32 rounds half to even, so
                    // 2.75 days shows 3 and 2.5 days shows 2.
                    if (!item.EndTime.IsNull)
                    {
                        li.SubItems.Add(Convert.ToInt32((CurrentDateTime - item.EndTime.Value.Date).TotalDays).ToString());
                    }
                    else if (!item.BeginTime.IsNull)
                    {
                        li.SubItems.Add(Convert.ToInt32((CurrentDateTime - item.BeginTime.Value.Date).TotalDays).ToString());
                    }
                    else
                    {
                        li.SubItems.Add(" ");
                    }
                    var division = actCard.Division;
                    // The location column shows the card's division unless the card has a
                    // reanimation card with both DateOut and RealDateOut null. In that case the
                    // first such card's division is shown instead.
                    if (actCard.MovementsDivisionReanimationCards.Count == 0)
                    {
                        li.SubItems.Add(division.DisplayName);
                    }
                    else
                    {
                        bool stayReanimation = false;
                        foreach (MOVEMENTS_DIVISION_REANIMATION_CARD reanimationCard in actCard.MovementsDivisionReanimationCards)
                        {
                            if (reanimationCard.DateOut.IsNull && reanimationCard.RealDateOut.IsNull)
                            {
                                li.SubItems.Add(reanimationCard.Division.DisplayName);
                                stayReanimation = true;
                                break;
                            }
                        }
                        if (!stayReanimation)
                        {
                            li.SubItems.Add(division.DisplayName);
                        }
                    }
                    // The operation itself is the row tag; both handlers below expect the selected
                    // object to be a SURGICAL_OPERATION.
                    li.Tag = item;
                    NetGrid.AddRowNetGrid(li, null);
                }
                
            }
            // After every row is added the grid is filled and saved settings restored.
            this.NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this);
            // The search text is first set to a space, so that assigning the box text is a change
            // even when it equals the previous search.
            this.NetGrid.SearchAsType.SearchText = " ";
            this.NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }
       
        /// <summary>
        /// Returns the first division card of the operation's movement, in collection order, whose
        /// planned and real periods both cover dateTime. All bounds are inclusive, real entry must
        /// be non-null, and planned and real exit may be null. Returns null when the movement is
        /// null or no card matches. The caller passes CurrentDateTime in every call shown.
        /// </summary>
        private MOVEMENTS_DIVISION_CARD GetActualCard(SURGICAL_OPERATION operation,DateTime dateTime)
        {
            MOVEMENTS_DIVISION_CARD movDivisionCard = null;
            if (operation.Movement != null)
            {
                foreach (var item in operation.Movement.MovementsDivisionCards)
                {
                    // DateIn is read without a null check, unlike RealDateIn, which must be
                    // non-null here.
                    if (item.DateIn.Value <= dateTime && !item.RealDateIn.IsNull && item.RealDateIn.Value <= dateTime)
                    {
                        if (item.DateOut.IsNull || item.DateOut.Value >= dateTime)
                        {
                            if (item.RealDateOut.IsNull || item.RealDateOut.Value >= dateTime)
                            {
                                movDivisionCard = item;
                                break;
                            }
                        }
                    }
                }
            }
            return movDivisionCard;
        }
        private void scallableListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Anything selected that is not a SURGICAL_OPERATION is cleared to null, so later code
            // sees either an operation or nothing. RefreshPattern(false) then refreshes without
            // reloading data.
            SelectedObject = NetGrid.GetSelectedObject();
            if (SelectedObject != null)
            {
                var o = SelectedObject as SURGICAL_OPERATION;
                if (o != null)
                {
                    SelectedObject = o;
                    ARMMainForm.SetInfoPanel(o);
                }
                else
                    SelectedObject = null;
            }
            RefreshPattern(false);
        }                  
        private void scallableListView1_DoubleClick(object sender, EventArgs e)
        {
            var o = SelectedObject as SURGICAL_OPERATION;
            if (o != null)
            {
                // Contexts not listed here do nothing on double-click.
                switch (Context)
                {
                    case "DivisionNurseWorkSpace":
                    case "DivisionNurseHeaderWorkSpace":
                        {
                            // Nurse contexts edit the first ROUTE_TO_OPERATION linked from a clone
                            // of the operation's relationships. With no such link, nothing opens.
                            var incRelClone =
                                DoctorInspectCardFormNew.GetTypedRelationshipLinkList<ROUTE_TO_OPERATION>(((SURGICAL_OPERATION) o.Clone()).Relationships);
                            if (incRelClone.Count > 0)
                            {
                                var incidentClone = (ROUTE_TO_OPERATION) incRelClone[0].MedicalRecordLink;
                                // The process receives the actual card, post and date as data
                                // values before Run.
                                var p = OpenFormProcess.Create(incidentClone, true, Context, this);
                                p.SetDataValue("CurrentCard", this.GetActualCard(o, this.CurrentDateTime));
                                p.SetDataValue("CurrentPost",this.CurrentPost);
                                p.SetDataValue("CurrentDate",this.CurrentDate);
                                var records = p.Run();

                                // The edited record is read from the result keyed by the process;
                                // a null result skips saving and refreshing.
                                incidentClone = (ROUTE_TO_OPERATION) records[p];
                                if (incidentClone != null)
                                {
                                    // A non-null result is saved by merge, and the pattern is
                                    // fully refreshed with data.
                                    ArmExtension.ArmSave(incidentClone, ArmExtension.ArmSaveMode.Merge);
                                    this.RefreshPattern();
                                }
                            }
                        }
                        break;
                    case "DutyDoctorWorkSpace":
                    case "DivisionDoctorWorkSpace":
                    case "DivisionHeaderWorkSpace":
                    case "DayHospitalPolyclinicWorkspace":
                        {
                            // Doctor contexts edit a clone of the operation, so a cancelled form
                            // leaves o untouched.
                            var operationClone = (SURGICAL_OPERATION) o.Clone();
                            var p1 = OpenFormProcess.Create(operationClone, true, Context, this, null,true);

                            p1.SetDataValue("CurrentCard", this.GetActualCard(o, this.CurrentDateTime));
                            p1.SetDataValue("CurrentPost", this.CurrentPost);
                            p1.SetDataValue("CurrentDate", this.CurrentDate);
                            var records = p1.Run();

                            // Only a non-null result copies the clone's changes back into o, saves
                            // o by merge and reloads the pattern.
                            if (records[p1] != null)
                            {
                                o.MergeFrom(operationClone);
                                ArmExtension.ArmSave(o, ArmExtension.ArmSaveMode.Merge);
                                this.RefreshPattern();
                            }
                        }
                        break;
                }
            }
        }
    }
}
