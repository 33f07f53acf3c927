/*
 * Lists routes to doctor inspection for open emergency events dated within a day either side of
 * the current date, filtered by the current division's main LPU and the current speciality, and
 * lets the user open an event's doctor diary. GetData reloads the rows through GetRoutesInPDO,
 * which runs the query in GetTodayRoutesInPDO, then tries to reselect the row whose ambulance
 * event matches BuffSelectedObject. Row clicks update SelectedObject and the info panel. A
 * double-click edits a clone of the event in a data form, merges the result back, saves it and
 * reloads. The grid, the designer list view and the search control share one column layout, with
 * indicators first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;

using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Crypto;
using PriteTra.Common;
using PriteTra.Common.Validations;
using PriteTra.Common.Interfaces;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Client;
using PriteTra.UI.Common;
using PriteTra.UI.Entities;
using PriteTra.UI.Client;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// A pattern view over ROUTE_TO_DOCTOR_INSPECTION rows; its context (division, speciality,
    /// date) comes from ARM attributes read on every property access, not cached.
    /// </summary>
    public class RouteInPdoPattern : MainPattern
    {
        private AKUZ.Entities.POST CurrentPost
        {
            get { return GetArmAttribute("CurrentPost") as AKUZ.Entities.POST; }
        }

        /// <summary>
        /// Convert.ToDateTime turns a null attribute into DateTime.MinValue, so a missing
        /// CurrentDate does not throw here but shifts the query window to the start of the
        /// calendar.
        /// </summary>
        private DateTime CurrentDate
        {
            get { return Convert.ToDateTime(GetArmAttribute("CurrentDate")); }
        }

        private DateTime CurrentDateTime
        {
            get { return Convert.ToDateTime(GetArmAttribute("CurrentDateTime")); }
        }

        private AKUZ.Entities.DIVISION CurrentDivision
        {
            get { return GetArmAttribute("CurrentDivision") as AKUZ.Entities.DIVISION; }
        }

        /// <summary>
        /// Convert.ToBoolean maps a null attribute to false.
        /// </summary>
        private bool IsTreatingDoctor
        {
            get { return Convert.ToBoolean(GetArmAttribute("IsTreatingDoctor")); }
        }

        private AKUZ.Entities.OPERATION_ROOM CurrentOperationRoom
        {
            get { return GetArmAttribute("CurrentOperationRoom") as AKUZ.Entities.OPERATION_ROOM; }
        }

        private AKUZ.Entities.MOVEMENTS_DIVISION_CARD CurrentCard
        {
            get { return GetArmAttribute("CurrentCard") as AKUZ.Entities.MOVEMENTS_DIVISION_CARD; }
        }

        private AKUZ.Entities.SPECIALITY CurrentSpeciality
        {
            get { return GetArmAttribute("CurrentSpeciality") as AKUZ.Entities.SPECIALITY; }
        }
        /// <summary>
        /// The iGrid is created in code rather than by the designer; its click and double-click
        /// reuse the list view's handlers, so both views drive the same selection logic.
        /// </summary>
        public RouteInPdoPattern()
        {
            InitializeComponent();
            NetGrid = new iGrid();
            NetGrid.Name = "PatientsInDivisionPatternView";
            NetGrid.DoubleClick += ListView_DoubleClick;
            NetGrid.CellClick += ListView_SelectedIndexChanged;
            // Column 0 is the indicator column, matching columnHeader1 being first in the designer
            // column list and the empty first subitem of each ListViewItem.
            NetGrid.IndicatorColumnIndex = 0;
            ArmExtension.SetNetGridEvents(this);
        }

        /// <summary>
        /// Holds the ambulance event, not the route, of the row to reselect after a reload; rows
        /// are matched by their route's AmbulanceEvent because route objects are rebuilt on each
        /// query.
        /// </summary>
        public BaseObject BuffSelectedObject;
        /// <summary>
        /// Reloads rows, then restores the buffered selection; if nothing matches, or an exception
        /// is caught, the finally block clears the buffer and falls back to base.GetData.
        /// </summary>
        public override void GetData()
        {
            GetRoutesInPDO();
            bool res = false;
            try
            {
                if (BuffSelectedObject != null)
                {
                    foreach (iGRow row in this.NetGrid.Rows)
                    {
                        ROUTE_TO_DOCTOR_INSPECTION cr = row.Tag as ROUTE_TO_DOCTOR_INSPECTION;
                        if (cr != null && BaseObject.Equals(cr.AmbulanceEvent, BuffSelectedObject))
                        {
                            SelectedObject = cr;
                            // Re-stores the event from the freshly loaded row so the buffer points
                            // at the current instance.
                            BuffSelectedObject = cr.AmbulanceEvent;
                            row.Selected = true;
                            ARMMainForm.SetInfoPanel(SelectedObject);
                            // needGetData is false so the refresh updates menus and state without
                            // calling GetData again and recursing.
                            RefreshPattern(false, true);
                            NetGrid.Select();
                            res = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.Catch(exc);
            }
            finally
            {
                // res stays false when an exception is thrown before the match, so that path also
                // ends in base.GetData.
                if (!res)
                {
                    BuffSelectedObject = null;
                    base.GetData();
                }
            }
        }

        /// <summary>
        /// After the base refresh the search control is bound to whichever view is active: the grid
        /// when the designer list view has been detached from its parent, otherwise the list view.
        /// </summary>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            if (scallableListView1.Parent == null)
                searchControl1.SetSearchTypesCollection(NetGrid);
            else
                searchControl1.SetSearchTypesCollection(scallableListView1);
        }

        /// <summary>
        /// Menu items are enabled against the route of a card/route KeyValuePair; for any other
        /// SelectedObject type obj stays null and BaseItemEnable receives null.
        /// </summary>
        public override void SetActionEnable()
        {
            object obj = null;
            KeyValuePair<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION> p;
            if (SelectedObject is KeyValuePair<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION>)
            {
                p = (KeyValuePair<AKUZ.Entities.MOVEMENTS_DIVISION_CARD, AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION>)SelectedObject;
                obj = p.Value;
            }
            UpperMenu.BaseItemEnable(obj);
        }

        /// <summary>
        /// Builds one ListViewItem per route and feeds it to the grid. A new ListViewItem already
        /// holds one empty subitem, so the nine SubItems.Add calls land in columns 2 to 10, in
        /// designer header order.
        /// </summary>
        private void GetRoutesInPDO()
        {
            ArmExtension.SetPreferenceNetGrid(this, this.scallableListView1);
            var listPatients = GetTodayRoutesInPDO();
            foreach (ROUTE_TO_DOCTOR_INSPECTION patient in listPatients)
            {
                // Routes whose ambulance event is not an EMERGENCY_EVENT produce no row at all.
                EMERGENCY_EVENT ee = patient.AmbulanceEvent as EMERGENCY_EVENT;
                if (ee != null)
                {
                    ListViewItem lvItem = new ListViewItem();
                    lvItem.SubItems.Add(ee.AmbulanceCard.Patient.cFIO);
                    lvItem.SubItems.Add(ee.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge));
                    // Each optional field gets placeholder text when empty, so every row keeps the
                    // same number of cells.
                    if (ee.VidHospitalisation.IsNull)
                        lvItem.SubItems.Add("Не указан");
                    else
                        lvItem.SubItems.Add(ee.VidHospitalisation.ToString(null, null));
                    if (ee.HospitalizationType != null)
                        lvItem.SubItems.Add(ee.HospitalizationType.Name.Value);
                    else
                        lvItem.SubItems.Add("Не указан");
                    if (ee.IncomingComplaints.IsNull)
                        lvItem.SubItems.Add("Не указаны");
                    else
                        lvItem.SubItems.Add(ee.IncomingComplaints.Value);
                    // Formatted as day.month.year hour:minute; RecordTime.Value is read with no
                    // null check, so the query must return it.
                    lvItem.SubItems.Add(patient.RecordTime.Value.ToString("dd.MM.yyyy HH:mm"));

                    // Status and performer come from the first relationship of type 2 or type 3.
                    // The loop breaks at the first match, so relationship order decides when both
                    // exist. Type 2 also writes the post display name of the linked
                    // AMBULANCE_RECORD. If neither type is found, the pending text and an empty
                    // performer are written, so both columns are always filled.
                    bool flag = false;
                    foreach (var relation in patient.Relationships)
                    {
                        if (relation.RelationshipType.Value == 2)
                        {
                            lvItem.SubItems.Add("Выполнена");
                            var medrec = relation.MedicalRecordLink as AMBULANCE_RECORD;
                            lvItem.SubItems.Add(medrec.Post.DisplayName);
                            flag = true;
                            break;
                        }
                        else if (relation.RelationshipType.Value == 3)
                        {
                            lvItem.SubItems.Add("Отменена");
                            lvItem.SubItems.Add(string.Empty);
                            flag = true;
                            break;
                        }
                    }
                    if (flag == false)
                    {
                        lvItem.SubItems.Add("Ожидает выполнения");
                        lvItem.SubItems.Add(string.Empty);
                    }

                    // An empty comment still adds an empty cell to keep the column count fixed.
                    if (!patient.RefferalComment.IsEmpty)
                        lvItem.SubItems.Add(patient.RefferalComment.Value);
                    else
                        lvItem.SubItems.Add(string.Empty);
                    // The tag carries the route object that selection, double-click and GetData
                    // reselection read back.
                    lvItem.Tag = patient;
                    // Indicators rely on the attributes GetTodayRoutesInPDO added through
                    // GetRequiredAttributesForIndicators.
                    GenerateIndicators(lvItem.Tag as BaseObject);

                    NetGrid.AddRowNetGrid(lvItem);
                }
            }
            // The grid is filled once, after all rows are queued, rather than per row.
            NetGrid.FillWithDataTable();

            ArmExtension.RestoreSettings(this);

            // Assigning a space first makes the next assignment differ from the current value even
            // when the search box text equals the previous search, so the new rows are filtered
            // again.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }

        /// <summary>
        /// Queries routes whose ambulance event is an EMERGENCY_EVENT, has no close date, and has a
        /// performer LPU equal to the current division's branch main LPU and a speciality equal to
        /// CurrentSpeciality. The event date must also fall in the window and the medical card
        /// conditions must hold.
        /// </summary>
        private QueryResult GetTodayRoutesInPDO()
        {
            Query q = new Query(ROUTE_TO_DOCTOR_INSPECTION._Entity);
            Criteria crit;

            crit = new Criteria();
            crit.Add(new Criterion(
                new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, BaseObject.SSObjectTypeID),
                new ConstOperand(BaseObject.GetObjectDescription(EMERGENCY_EVENT._Entity).Index)
            ));
            crit.Add(new Criterion(
                new Path(ROUTE_RECORD.sipPerformerLpu),
                CurrentDivision.Branch.LpuMain
            ));
            crit.Add(new Criterion(
                new Path(ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality),
                CurrentSpeciality
            ));
            crit.Add(new Criterion(
                new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate), new ConstOperand(null)));
            // And-group bounding the event date: for CurrentDate at midnight of day D the range is
            // D-1 00:00 to D+1 00:00 inclusive, so later events on day D+1 are excluded.
            Criteria crit2 = new Criteria(ConditionType.And);
            crit2.Add(new Criterion(
                new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EVENT_BASE.siaEventDate), new ConstOperand(CurrentDate.AddDays(-1.0)), CriterionOperator.GreaterOrEqual)
            );
            crit2.Add(new Criterion(
                new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EVENT_BASE.siaEventDate), new ConstOperand(CurrentDate.AddDays(+1.0)), CriterionOperator.LessOrEqual));
            crit.Add(crit2);
            // Or-group: the event has no medical card registration, or has one whose card number
            // is null.
            Criteria crit3 = new Criteria(ConditionType.Or);
            crit3.Add(new Criterion(
                new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration), new ConstOperand(null)));
            crit3.Add(new Criterion(
                new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber), new ConstOperand(null)));

            crit.Add(crit3);
            q.Condition = crit;

            // Return attributes list what the row builder and info panel read (patient name, age,
            // hospitalisation kind and type, complaints, record time, relationship types and
            // performer post), so they arrive with the query result.
            q.TempTableMode = true;
            q.ReturnAttributes = new PathsCollection();
            q.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.siaRouteDate));
            q.ReturnAttributes.Add(new Path(MEDICAL_RECORD.siaRecordTime));
            q.ReturnAttributes.Add(new Path(ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality));
            q.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.siaRefferalComment));
            q.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaName));
            //************************ EMERGENCY_EVENT ***********************
            q.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EVENT_BASE.siaEventDate));
            q.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.siaDeliveryDate));
            q.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sichCommonStatus));
            q.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.siaIncomingComplaints));
            q.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sichVidHospitalisation));
            q.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.silTakeOverHospitalisation));
            q.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipRoom, ROOM.siaName));
            q.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipHospitalizationType, VCLib.Entities.ENUMS.siaName));
            q.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge));
            q.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            q.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            q.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            q.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber));
            q.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType));
            //************************ EMERGENCY_EVENT ***********************
            q.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateIn));
            q.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateOut));
            q.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            q.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateOut));
            q.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
            q.ReturnAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));

            // Adds whatever attributes the indicators for ROUTE_TO_DOCTOR_INSPECTION in this
            // division need; it must match the entity name used by GenerateIndicators.
            q.ReturnAttributes.Add(GetRequiredAttributesForIndicators("ROUTE_TO_DOCTOR_INSPECTION", CurrentDivision));
            QueryResult qr = q.Run();
            // One sort key with one direction flag; the two lists must stay the same length.
            qr.Sort(
                new LexemList(
                    MEDICAL_RECORD.siaRecordTime
                ), 
                new List<bool>(){true}
            );
            return qr;
        }

        /// <summary>
        /// SelectedObject is set to whatever the grid reports, even a non-route; only routes update
        /// the info panel. The refresh then skips data loading and re-evaluates menus.
        /// </summary>
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedObject = NetGrid.GetSelectedObject();
            ROUTE_TO_DOCTOR_INSPECTION cr = SelectedObject as ROUTE_TO_DOCTOR_INSPECTION;
            if (cr != null)
            {
                SelectedObject = cr;
                ARMMainForm.SetInfoPanel(cr);
            }
            RefreshPattern(false, true);
        }

        /// <summary>
        /// Opens the doctor diary for the selected route's emergency event and persists changes
        /// only if the form returns an event.
        /// </summary>
        public void ListView_DoubleClick(object sender, EventArgs e)
        {
            ROUTE_TO_DOCTOR_INSPECTION aCardRecord = SelectedObject as ROUTE_TO_DOCTOR_INSPECTION;
            if (aCardRecord != null && aCardRecord.AmbulanceEvent != null)
            {
                // The form edits a clone, so a cancelled form (null result) leaves the loaded
                // event untouched.
                EMERGENCY_EVENT emergencyEvent = aCardRecord.AmbulanceEvent.Clone() as EMERGENCY_EVENT;
                if (emergencyEvent != null)
                {
                    // Looks up aCardRecord in the clone's Apartment to get the clone's own copy of
                    // the route, which the form then receives as CurrentRoute.
                    var route = emergencyEvent.Apartment[aCardRecord] as ROUTE_TO_DOCTOR_INSPECTION;
                    if (route != null)
                    {
                        ArmDataForm dataform = CreateArmDataForm.DoctorDiaryForm(
                            emergencyEvent,
                            ARMMainForm.SchemaComponent, Context);
                        // The form inherits every ARM data entry of the selected ARM; Add would
                        // throw if DataFormAttribute already held one of those keys.
                        foreach(var item in ArmExtension.GetSelectedArm().ArmData)
                            dataform.DataFormAttribute.Add(item.Key, item.Value);
                        dataform.SetArmAttribute("CurrentRoute", route);
                        emergencyEvent = OpenFormProcess.Run(dataform,
                                                     true,
                                                     Context,
                                                     this.ARMMainForm) as EMERGENCY_EVENT;
                        if (emergencyEvent != null)
                        {

                            // Changes flow back by merging into the original event, then saving
                            // the route in merge mode; the default RefreshPattern call reloads
                            // data.
                            aCardRecord.AmbulanceEvent.MergeFrom(emergencyEvent);
                            ArmExtension.ArmSave(aCardRecord, ArmExtension.ArmSaveMode.Merge);
                            RefreshPattern();
                        }
                    }
                }
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private SearchControl searchControl1;
        private ScallableListView scallableListView1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader1;

        /// <summary>
        /// Disposes designer components only on explicit disposal, then lets the base release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: columnHeader1 is added first, giving the indicator column index 0 that
        /// the grid and row builder assume. The list view's events are wired to the same handlers
        /// as the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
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
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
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
            this.scallableListView1.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            this.scallableListView1.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ФИО";
            this.columnHeader2.Width = 200;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Возраст";
            this.columnHeader3.Width = 55;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Вид госпитализации";
            this.columnHeader4.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Тип госпитализации";
            this.columnHeader5.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Жалобы";
            this.columnHeader6.Width = 100;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Дата назначения";
            this.columnHeader7.Width = 100;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Статус";
            this.columnHeader8.Width = 100;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Выполнил";
            this.columnHeader9.Width = 100;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Комментарий";
            this.columnHeader10.Width = 75;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Индикаторы";
            // 
            // RouteInPdoPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scallableListView1);
            this.Controls.Add(this.searchControl1);
            this.Name = "RouteInPdoPattern";
            this.Size = new System.Drawing.Size(771, 476);
            this.ResumeLayout(false);

        }
        #endregion
    }

}
