/*
 * Shows the patients arriving in the current division as a grid, built from two queries whose
 * results are merged per medical card and year. GetData loads the rows through
 * GetIncomingPatients, then tries to reselect the object held in BuffSelectedObject, and falls
 * back to the base GetData when no row matches. Both the designer list view and the runtime iGrid
 * send selection and double-click events to the same handlers. Selection updates SelectedObject
 * and the main form's info panel, and a double click runs the take-patient action on this pattern.
 * SetActionEnable switches on a fixed set of menu actions, and RefreshPattern points the search
 * box at whichever view is attached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PELVETEC.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;

namespace AKUZ.Client
{
    public partial class IncomingPatientInDivisionPattern : MainPattern
    {
        /// <summary>
        /// Each of these reads an ARM attribute by key and casts it. The DateTime casts throw if
        /// the attribute is missing, while Convert.ToBoolean turns a null attribute into false.
        /// </summary>
        private POST CurrentPost { get { return (POST)GetArmAttribute("CurrentPost"); } }
        private DateTime CurrentDate { get { return (DateTime)GetArmAttribute("CurrentDate"); } }
        private DateTime CurrentDateTime { get { return (DateTime)GetArmAttribute("CurrentDateTime"); } }
        private DIVISION CurrentDivision { get { return (DIVISION)GetArmAttribute("CurrentDivision"); } }
        private bool IsTreatingDoctor { get { return Convert.ToBoolean(GetArmAttribute("IsTreatingDoctor")); } }
        /// <summary>
        /// Holds the object to reselect after the next GetData. GetData sets it back to null when
        /// no row carries an equal Tag.
        /// </summary>
        public BaseObject BuffSelectedObject;

        /// <summary>
        /// Creates the runtime iGrid alongside the designer list view and wires its selection and
        /// double-click events to the handlers the list view uses, so either control drives the
        /// pattern the same way.
        /// </summary>
        public IncomingPatientInDivisionPattern()
        {
            InitializeComponent();
            NetGrid = new iGrid();
            NetGrid.Name = "PatientsInDivisionPatternView";
            NetGrid.SelectionChanged += ListView1_SelectedIndexChanged;
            NetGrid.DoubleClick += ListView1_DoubleClick;
            this.SetNetGridEvents();
        }

        /// <summary>
        /// Reloads the rows first, then compares each row's Tag with BuffSelectedObject using
        /// Equals. The first match is selected, shown in the info panel and given focus.
        /// </summary>
        public override void GetData()
        {
            GetIncomingPatients();

            bool rowSelectFlag = false;

            try {
                if (BuffSelectedObject != null) {
                    foreach (iGRow row in NetGrid.Rows) {
                        if (Equals(row.Tag, BuffSelectedObject)) {
                            SelectedObject = row.Tag;
                            BuffSelectedObject = row.Tag as BaseObject;
                            row.Selected = true;
                            ARMMainForm.SetInfoPanel(SelectedObject);
                            // needGetData is false because the rows were just loaded above.
                            RefreshPattern(false, true);
                            NetGrid.Select();
                            rowSelectFlag = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex) {
                throw ex;
            }
            finally {
                // The finally block runs both when no row matched and when the loop threw. In
                // either case it clears the buffer and runs the base GetData. After a successful
                // reselection it is skipped.
                if (rowSelectFlag == false) {
                    BuffSelectedObject = null;
                    base.GetData();
                }
            }
        }

        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);

            // A list view without a parent is treated as detached, so the search box is bound to
            // the iGrid. Otherwise the search box searches the list view.
            if (scallableListView1.Parent == null)
                searchControl1.SetSearchTypesCollection(NetGrid);
            else
                searchControl1.SetSearchTypesCollection(scallableListView1);
        }

        public override void SetActionEnable()
        {
            base.SetActionEnable();
            // Collects every group's items plus one level of IncludeItems, so nested menu entries
            // also reach the type check below.
            var actions = new List<UpperMenuActions.ActionItem>();
            foreach (var uggp in UpperMenu.Groups) {
                foreach (var ui in uggp.Value.Items) {
                    actions.Add(ui);
                    if (ui.IncludeItems != null) {
                        actions.AddRange(ui.IncludeItems);
                    }
                }
            }
            // Only these five action types are forced on. Every other item keeps the state the
            // base call left it in.
            foreach (var item in actions) {
                if (item.Type == typeof (PrinIncomingPatientsAction) ||
                    item.Type == typeof (PrintSevenFormNewAction) ||
                    item.Type == typeof (SettingsDivisionAction) ||
                    item.Type == typeof (ExecutionAppointmentAction) ||
                    item.Type == typeof (TakeNewPatientAction)) {
                    item.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Получение и отображение пациентов.
        /// </summary>
        private void GetIncomingPatients()
        {
            this.SetPreferenceNetGrid(scallableListView1);
            // Keys are the med card number plus the event year. For example, card 57 gives "57-"
            // followed by the four-digit year, so each card-and-year pair yields one row. The
            // string keys sort as text, so "10-…" comes before "9-…" in the grid.
            SortedDictionary<string, BaseObject> dict = new SortedDictionary<string, BaseObject>();
            Query query = new Query(MOVEMENT._Entity);

            // First query: movements into the current division, filtered on the med card number,
            // on the date window below, and on having no division card.
            Criteria root = new Criteria();
            root.Add(new Criterion(new Path(MOVEMENT.sipDivision), new BaseObjectOperand((DIVISION)GetArmAttribute("CurrentDivision"))));
            root.Add(new Criterion(new Path(MOVEMENT.siaMedCardNumber), new ConstOperand(), true));
            // The date group is an OR: exactly the day before CurrentDate, or CurrentDate and
            // later. With CurrentDate on day 10, it keeps movements dated day 9 or day 10 onward.
            Criteria dateCriterias = new Criteria(ConditionType.Or);
            dateCriterias.Add(new Criterion(new Path(MOVEMENT.siaMovementDate), new ConstOperand(((DateTime)GetArmAttribute("CurrentDate")).Date.AddDays(-1)), CriterionOperator.Equal));
            dateCriterias.Add(new Criterion(new Path(MOVEMENT.siaMovementDate), new ConstOperand(((DateTime)GetArmAttribute("CurrentDate")).Date), CriterionOperator.GreaterOrEqual));
            root.Add(dateCriterias);
            // Not = true turns the child-exists test into an absence test, dropping movements that
            // already have any record in sicMovementsDivisionCards.
            var child = new CriterionChildExists();
            child.Not = true;
            child.Path = new Path(MOVEMENT.sicMovementsDivisionCards);
            child.EntityName = MOVEMENTS_DIVISION_CARD._Entity;
            root.Add(child);
            query.Condition = root;

            // These attributes are loaded with each movement, including the emergency event's
            // patient, dates and operation routes that the row-building loop reads.
            query.ReturnAttributes.Add(new Path(MOVEMENT.siaMkb));
            query.ReturnAttributes.Add(new Path(MOVEMENT.siaDiagnosis));
            query.ReturnAttributes.Add(new Path(MOVEMENT.siaMovementDate));
            query.ReturnAttributes.Add(new Path(MOVEMENT.siaMovementTime));
            query.ReturnAttributes.Add(new Path(MOVEMENT.siaMedCardNumber));
            query.ReturnAttributes.Add(new Path(MOVEMENT.siaChamber));
            query.ReturnAttributes.Add(new Path(MOVEMENT.sipDivision, DIVISION.siaName));
            query.ReturnAttributes.Add(new Path(MOVEMENT.sipStructureBed, STRUCTURE_BED.siaName));
            query.ReturnAttributes.Add(new Path(MOVEMENT.sipTableOfFeed, TABLE_OF_FEED.siaNumber));
            query.ReturnAttributes.Add(new Path(MOVEMENT.sipTableOfFeed, TABLE_OF_FEED.siaEndDate));
            query.ReturnAttributes.Add(new Path(MOVEMENT.sipTableOfFeed, TABLE_OF_FEED.siaStartDate));
            query.ReturnAttributes.Add(new Path(MOVEMENT.sipTableOfFeed, TABLE_OF_FEED.siaSortOrder));
            query.ReturnAttributes.Add(new Path(new StepAs(CHILD_REGISTRATION._Entity), CHILD_REGISTRATION.sichBurnState));
            query.ReturnAttributes.Add(new Path(new StepAs(MEDICALCARD_REGISTRATION._Entity), MOVEMENT.siaExpectedDateOfDischarge));
            query.ReturnAttributes.Add(new Path(new StepAs(MEDICALCARD_REGISTRATION._Entity), MOVEMENT.siaChamber));
            query.ReturnAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipPost));
            query.ReturnAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaEventDate));
            query.ReturnAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipHospitalizationType));
            query.ReturnAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silHospitalDestinationList));
            query.ReturnAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            query.ReturnAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            query.ReturnAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            query.ReturnAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.siaSummaryOperationName));
            query.ReturnAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaCalcNumberIB));

            QueryResult res = query.Run();
            res.Sort(new LexemList(MOVEMENT.siaMedCardNumber));

            // Only the first movement per card-and-year key is kept, and later ones with the same
            // key are skipped.
            foreach (MOVEMENT mv in res)
                if (!dict.ContainsKey(mv.MedCardNumber.Value.ToString() + mv.EmergencyEvent.EventDate.Value.ToString("-yyyy")))
                    dict.Add(mv.MedCardNumber.Value.ToString() + mv.EmergencyEvent.EventDate.Value.ToString("-yyyy"), mv);

            // Second query: division cards under the same LpuMain, with the episode DateOut on
            // CurrentDate, sent to the current division with one of four outgoing movement types.
            query = new Query(MOVEMENTS_DIVISION_CARD._Entity);
            root = new Criteria();

            root.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            root.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateOut), new ConstOperand(((DateTime)GetArmAttribute("CurrentDate")).Date)));
            root.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMedCardNumber), new ConstOperand(), true));
            root.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipDivisionTo), new BaseObjectOperand((DIVISION)GetArmAttribute("CurrentDivision"))));
            // Compares the episode ID of the movement's last division card with this record's own
            // episode ID, so only the card that is currently last for its movement matches.
            root.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipLastMovementsDivisionCard, MEDICAL_EPISODE.siaMedicalEpisodeID), new Path(MEDICAL_EPISODE.siaMedicalEpisodeID)));
            Criteria cr = new Criteria(ConditionType.Or);
            cr.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut), new ChoiceOperand((int)MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.NewBornChild, MOVEMENTS_DIVISION_CARD._Entity, "MovementTypeOut")));
            cr.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut), new ChoiceOperand((int)MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.MoveToZis, MOVEMENTS_DIVISION_CARD._Entity, "MovementTypeOut")));
            cr.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut), new ChoiceOperand((int)MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.OtdelenieReanimationGV, MOVEMENTS_DIVISION_CARD._Entity, "MovementTypeOut")));
            cr.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut), new ChoiceOperand((int)MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.OtdelenieReanimationRO, MOVEMENTS_DIVISION_CARD._Entity, "MovementTypeOut")));
            root.Add(cr);
            query.Condition = root;

            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDateIn));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDateOut));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaChamber));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivisionTo));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipStructureBedTo));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeIn));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaName));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaMkb));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDiagnosis));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDescr));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMedCardNumber));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipTableOfFeed, TABLE_OF_FEED.siaNumber));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipTableOfFeed, TABLE_OF_FEED.siaEndDate));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipTableOfFeed, TABLE_OF_FEED.siaStartDate));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipTableOfFeed, TABLE_OF_FEED.siaSortOrder));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaEventDate));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipHospitalizationType));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silHospitalDestinationList));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, PRESCRIPTION_RECORD.sipRoutingDivision));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.siaSummaryOperationName));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.siaOperationPlannedDate));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaCalcNumberIB));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sipDivision, DIVISION.siaName));

            res = query.Run();

            // Movements were added first, so a division card whose card-and-year key already came
            // from the first query is dropped, and the movement's row is shown instead.
            foreach (MOVEMENTS_DIVISION_CARD mv in res)
                if (!dict.ContainsKey(mv.Movement.MedCardNumber.Value.ToString() + mv.Movement.EmergencyEvent.EventDate.Value.ToString("-yyyy")))
                    dict.Add(mv.Movement.MedCardNumber.Value.ToString() + mv.Movement.EmergencyEvent.EventDate.Value.ToString("-yyyy"), mv);

            // Each entry becomes six cells in the order IB number, name, birth date, diagnosis,
            // operation, source, matching the designer's column order.
            foreach (var item in dict) {
                var row = new ListViewItem();
                var m = item.Value as MOVEMENT;
                if (m != null) {
                    row.Text = m.EmergencyEvent.GetAttributeAsString(EMERGENCY_EVENT.siaCalcNumberIB);
                    row.SubItems.Add(m.EmergencyEvent.AmbulanceCard.Patient.cFIO);
                    row.SubItems.Add(m.EmergencyEvent.AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy"));
                    row.SubItems.Add(m.Mkb.Value);
                    // A movement shows the first route's operation name, or "---" when it has no
                    // routes.
                    if (m.EmergencyEvent.RouteToOperations.Count > 0) {
                        var rto = m.EmergencyEvent.RouteToOperations[0] as ROUTE_TO_OPERATION;
                        row.SubItems.Add(rto.GetAttributeAsString(ROUTE_TO_OPERATION.siaSummaryOperationName));
                    }
                    else {
                        row.SubItems.Add("---");
                    }
                    // Rows from the first query always show the admissions department as their
                    // source.
                    row.SubItems.Add("Приемное отделение");
                    // The Tag holds the entity itself, which the selection handler and the
                    // reselection in GetData rely on.
                    row.Tag = m;
                    NetGrid.AddRowNetGrid(row);
                }
                else {
                    var mdc = (MOVEMENTS_DIVISION_CARD)item.Value;
                    row.Text = mdc.Movement.EmergencyEvent.GetAttributeAsString(EMERGENCY_EVENT.siaCalcNumberIB);
                    row.SubItems.Add(mdc.Movement.EmergencyEvent.AmbulanceCard.Patient.cFIO);
                    row.SubItems.Add(mdc.Movement.EmergencyEvent.AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy"));
                    // A card without an MKB code shows the placeholder text instead of an empty
                    // cell.
                    if (!mdc.Mkb.IsEmpty) {
                        row.SubItems.Add(mdc.Mkb.Value);
                    }
                    else {
                        row.SubItems.Add("Не установлен");
                    }
                    if (mdc.Movement.EmergencyEvent.RouteToOperations.Count > 0) {
                        // Sorting reorders the route collection in place by planned date, so the
                        // last element is the route with the latest planned date.
                        mdc.Movement.EmergencyEvent.RouteToOperations.Sort(new LexemList(new Path(ROUTE_TO_OPERATION.siaOperationPlannedDate)));
                        var rto = mdc.Movement.EmergencyEvent.RouteToOperations[mdc.Movement.EmergencyEvent.RouteToOperations.Count - 1] as ROUTE_TO_OPERATION;
                        // The operation is shown only if the latest route points to the current
                        // division. For example, a later route into another division hides an
                        // earlier route for this division behind "---".
                        if (BaseObject.Equals(rto.RoutingDivision, (DIVISION)GetArmAttribute("CurrentDivision"))) {
                            row.SubItems.Add(rto.GetAttributeAsString(ROUTE_TO_OPERATION.siaSummaryOperationName));
                        }
                        else {
                            row.SubItems.Add("---");
                        }
                    }
                    else {
                        row.SubItems.Add("---");
                    }
                    // The source column shows the division in the card's sipDivision, not the
                    // destination division.
                    row.SubItems.Add(mdc.Division.Name.Value);
                    row.Tag = mdc;
                    NetGrid.AddRowNetGrid(row);
                }
            }

            // Rows reach the grid's table only after all have been added, and then the saved view
            // settings are reapplied.
            NetGrid.FillWithDataTable();
            this.RestoreSettings();
            // Assigning a space first makes the final assignment differ from the previous value,
            // even when the box text is unchanged, unless the box holds a single space.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }

        /// <summary>
        /// Обработчик смены выделенной строки.
        /// </summary>
        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Whatever the grid reports is kept only if it is a BaseObject. Anything else,
            // including no selection, leaves SelectedObject null and the info panel untouched.
            SelectedObject = NetGrid.GetSelectedObject();
            BaseObject bo = SelectedObject as BaseObject;
            if (bo != null) {
                SelectedObject = bo;
                ARMMainForm.SetInfoPanel(bo);
            }
            else {
                SelectedObject = null;
            }
            // Refreshes the pattern without reloading the data.
            RefreshPattern(false, true);
        }

        public void ListView1_DoubleClick(object sender, EventArgs e)
        {
            // Looks through every menu group for the take-patient action. It runs a fresh instance
            // bound to this pattern, disposes the instance, then refreshes the main form.
            foreach (var uggp in UpperMenu.Groups) {
                bool tipa = false;
                foreach (var ui in uggp.Value.Items) {
                    if (ui.Type == typeof(TakePatientInDivisionAction)) {
                        using (var ac = (MainAction)Activator.CreateInstance(ui.Type)) {
                            ac.Pattern = this;
                            ac.Action();
                        }
                        ARMMainForm.RefreshForm();
                        // The break ends only the current group's item loop, and the outer loop
                        // goes on to the remaining groups.
                        break;
                    }
                }
                if (tipa) return;
            }
        }

        #region Designer

        private VCLib.WinForms.Controls.SearchControl searchControl1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The designer list view. Whether it has a parent decides the search target in
        /// RefreshPattern.
        /// </summary>
        private ScallableListView scallableListView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;

        /// <summary>
        /// Disposes designer components only when called with disposing true, then lets the base
        /// class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the search bar docked at the top and the list view filling the rest, with columns
        /// in the order IB, name, birth date, diagnosis, operation, source. It also hooks the list
        /// view to the shared handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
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
            this.searchControl1.Size = new System.Drawing.Size(771, 27);
            this.searchControl1.TabIndex = 0;
            // 
            // scallableListView1
            // 
            this.scallableListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1,
            this.columnHeader5,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.scallableListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scallableListView1.EditorMode = false;
            this.scallableListView1.FullRowSelect = true;
            this.scallableListView1.GridLines = true;
            this.scallableListView1.GroupItemByColor = false;
            this.scallableListView1.HideSelection = false;
            this.scallableListView1.Location = new System.Drawing.Point(0, 27);
            this.scallableListView1.MultiSelect = false;
            this.scallableListView1.Name = "scallableListView1";
            this.scallableListView1.OwnerDraw = true;
            this.scallableListView1.ShowItemToolTips = true;
            this.scallableListView1.Size = new System.Drawing.Size(771, 449);
            this.scallableListView1.TabIndex = 1;
            this.scallableListView1.UseCompatibleStateImageBehavior = false;
            this.scallableListView1.View = System.Windows.Forms.View.Details;
            this.scallableListView1.SelectedIndexChanged += new System.EventHandler(this.ListView1_SelectedIndexChanged);
            this.scallableListView1.DoubleClick += new System.EventHandler(this.ListView1_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ФИО";
            this.columnHeader1.Width = 353;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Дата рождения";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Диагноз";
            this.columnHeader2.Width = 149;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Операция";
            this.columnHeader3.Width = 194;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Откуда поступает";
            this.columnHeader4.Width = 244;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "ИБ";
            // 
            // IncomingPatientInDivisionPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scallableListView1);
            this.Controls.Add(this.searchControl1);
            this.Name = "IncomingPatientInDivisionPattern";
            this.Size = new System.Drawing.Size(771, 476);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
