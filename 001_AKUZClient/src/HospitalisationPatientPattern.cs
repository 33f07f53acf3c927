/*
 * Lists the emergency events dated within one day of the workstation's current date whose
 * ambulance card belongs to the current post's main LPU, and lets the user open them and record
 * the notification result. GetData calls GetHospitalisationPatients, which runs the GetPatients
 * query, turns each event into a row with up to nine columns and loads the rows into NetGrid.
 * Selecting a row publishes the event as SelectedObject and to the info panel. Double-clicking a
 * row opens the event form; afterwards SaveNotifyCCMP may attach a new hospitalisation result to
 * the event's notice, and the grid is then re-queried.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Expression;
using VCLib.Common;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using NetGrid;
using VCLib.WinForms.Controls.NetGrid;
using PriteTra.UI.DialogPublisher;
using PriteTra.UI.Common;
using PriteTra.Common.DataContainer;
using PriteTra.Common.UIBuilding;
using VCLib.WinForms.Common;
using System.Drawing;
using PriteTra.Services;
using SDMetadata;
using VCLib.Entities.Reports;
using VCLib.Reporting;
using STOR.Entities;
using STOR.Entities.Common;
using Person = AKUZ.Entities.Person;
namespace AKUZ.Client
{
    /// <summary>
    /// Workstation panel built on MainPattern; rows come from GetPatients, and both the designer
    /// list view and the NetGrid grid feed the same selection and double-click handlers.
    /// </summary>
    public class HospitalisationPatientPattern : MainPattern
    {
        /// <summary>
        /// Container disposed in Dispose when it is non-null.
        /// </summary>
        private IContainer components;
        private VCLib.WinForms.Controls.SearchControl searchControl1;
        private VCLib.WinForms.Controls.ScallableListView scallableListView1;
        /// <summary>
        /// The nine headers match the most cells a row gets: the type text plus eight sub-items,
        /// when a medical card is registered.
        /// </summary>
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;

        /// <summary>
        /// InitializeComponent wires the list view's events first; the grid created next gets the
        /// same two handlers, so a selection or double-click in either control follows one path.
        /// </summary>
        public HospitalisationPatientPattern()
        {
            InitializeComponent();
            NetGrid = new iGrid();
            NetGrid.Name = "PatientsInDivisionPatternView";
            NetGrid.SelectionChanged += scallableListView1_SelectedIndexChanged;
            NetGrid.DoubleClick += scallableListView1_DoubleClick;
            // Called after the grid exists and its handlers are attached, since it receives the
            // whole panel.
            ArmExtension.SetNetGridEvents(this);
        }

        /// <summary> Получение списка пациентов в госпитализации </summary>
        private void GetHospitalisationPatients()
        {
            System.Windows.Forms.ListViewItem item;
            // Grid preferences are applied from the list view before any rows are added.
            ArmExtension.SetPreferenceNetGrid(this, scallableListView1);
            // GetPatients returns events already sorted by delivery date, so rows are added in
            // that order.
            foreach (AKUZ.Entities.EMERGENCY_EVENT entity in GetPatients())
            {
                // A missing room shows as "---" and a missing hospitalisation type as an empty
                // first cell.
                string room = "---";
                if (entity.Room != null)
                    room = entity.Room.Name.Value;

                string hospTypeStr = string.Empty;
                if (entity.HospitalizationType != null)
                    hospTypeStr = entity.HospitalizationType.Name.Value;

                item = new System.Windows.Forms.ListViewItem(hospTypeStr);
                item.SubItems.Add(room);
                item.SubItems.Add(entity.EventDate.Value.ToShortDateString());
                // The delivery date contributes only its time part, shown next to the event date.
                item.SubItems.Add(entity.DeliveryDate.Value.ToShortTimeString());
                item.SubItems.Add(entity.AmbulanceCard.Patient.cFIO);
                // The row keeps the event itself, not a copy of its fields.
                item.Tag = entity;

                // Rows with no registration, or with a registration whose card number is null, end
                // after the patient name with five cells; the remaining four cells are filled only
                // when a card number exists.
                if (entity.MedicalcardRegistration != null && !entity.MedicalcardRegistration.MedCardNumber.IsNull)
                {
                    // A missing reception diagnosis is shown as text after the card number. For
                    // example, card 123 with diagnosis J18 gives "123 / J18".
                    if (entity.ReceptionDiagnosis != null)
                        item.SubItems.Add(entity.MedicalcardRegistration.MedCardNumber.Value + " / " + entity.ReceptionDiagnosis.Mkb.Value);
                    else
                        item.SubItems.Add(entity.MedicalcardRegistration.MedCardNumber.Value + " / диагноз при поступлении не установлен");

                    item.SubItems.Add(entity.MedicalcardRegistration.Division.Name.Value);
                    item.SubItems.Add(entity.MedicalcardRegistration.MovementDate.Value.ToShortDateString());
                    item.SubItems.Add(entity.MedicalcardRegistration.MovementTime.Value.ToShortTimeString());
                }

                // The built ListViewItem goes into NetGrid, not into scallableListView1.
                NetGrid.AddRowNetGrid(item);
            }
            // Rows are committed to the grid first, then saved layout settings are restored over
            // them.
            NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this);

            // Нужно, чтобы после получения данных всегда применялся текст фильтрации
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }

        /// <summary>
        /// Builds and runs the query behind the list; the casts of the CurrentPost and CurrentDate
        /// attributes throw if they hold other types, and a post with no Division reference fails
        /// at the member chain.
        /// </summary>
        private PriteTra.Common.QueryResult GetPatients()
        {
            Query query = new Query("AKUZ.EMERGENCY_EVENT");
            query.TempTableMode = true;
            //запрос на подтяжку объектов
            Criteria topCriteria = new Criteria();
            // Condition on the registration's card number compared with a null constant; the
            // trailing true argument is passed as is.
            topCriteria.Add(new Criterion(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.siaMedCardNumber), new ConstOperand((ConstOperand)null), true));
            // Restricts to ambulance cards whose LPU is the main LPU of the current post's
            // division branch.
            topCriteria.Add(new Criterion(new Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(((AKUZ.Entities.POST)GetArmAttribute("CurrentPost")).Division.Branch.LpuMain)));

            // Both bounds are inclusive. If CurrentDate is midnight of a day D, events from D
            // 00:00 through D+1 00:00 are included, so an event at exactly the next midnight
            // matches too.
            Criteria criteria = new Criteria(ConditionType.And);
            criteria.Add(new Criterion(new Path(AKUZ.Entities.EVENT_BASE.siaEventDate), new ConstOperand(GetArmAttribute("CurrentDate")), CriterionOperator.GreaterOrEqual));
            criteria.Add(new Criterion(new Path(AKUZ.Entities.EVENT_BASE.siaEventDate), new ConstOperand(((DateTime)GetArmAttribute("CurrentDate")).AddDays(1)), CriterionOperator.LessOrEqual));

            topCriteria.Add(criteria);
            query.Condition = topCriteria;


            // список атрибутов, которые нужно вернуть
            PathsCollection paths = new PathsCollection();
            // Every attribute the rows, the info panel or the handlers read has to be listed here;
            // leaving one out means it is not among the attributes returned by the query.
            paths.Add(new Path(AKUZ.Entities.EVENT_BASE.siaEventDate));
            paths.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipRoom, AKUZ.Entities.ROOM.siaName));
            paths.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipHospitalizationType, VCLib.Entities.ENUMS.siaCode));
            paths.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipHospitalizationType, VCLib.Entities.ENUMS.siaName));
            paths.Add(new Path(AKUZ.Entities.EVENT_BASE.siaCreationDateTime));
            paths.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.siaDeliveryDate));
            paths.Add(new Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaFIO));
            // cFIO is the patient name shown in the row; FIO, birthday, age and phones are fetched
            // for other consumers.
            paths.Add(new Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siacFIO));
            paths.Add(new Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaBirthday));
            paths.Add(new Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaAge));
            paths.Add(new Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sicPhoneNumbers, AKUZ.Entities.PHONE_NUMBER.siaNumber));
            paths.Add(new Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sicPhoneNumbers, AKUZ.Entities.PHONE_NUMBER.sichPhoneType));
            paths.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sichVidHospitalisation));
            paths.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.silReceptionDiagnosis, AKUZ.Entities.DIAGNOSIS.siaMkb));
            paths.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.silTakeOverHospitalisation));
            paths.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sichCommonStatus));
            paths.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.siaIncomingComplaints));
            // The card number is fetched because both the row builder and the double-click handler
            // test it for null.
            paths.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.siaMedCardNumber));
            paths.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sipDivision, AKUZ.Entities.DIVISION.siaName));
            paths.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.siaMovementDate));
            paths.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.siaMovementTime));
            paths.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.siaChamber));
            paths.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sipStructureBed, AKUZ.Entities.STRUCTURE_BED.siaName));
            paths.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MEDICALCARD_REGISTRATION.sichMedCardBlank));
            paths.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sipPaymentType, VCLib.Entities.ENUMS.siaName));
            paths.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicPhysicalContracts));
            paths.Add(new Path(AKUZ.Entities.EVENT_BASE.sipDirection));
            paths.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.silNotificationAboutHospital));
            // StepAs treats the registration as AKUZ.MOVEMENT so that its movement division cards
            // can be returned.
            paths.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, new StepAs("AKUZ.MOVEMENT"), AKUZ.Entities.MOVEMENT.sicMovementsDivisionCards));
            
            query.ReturnAttributes = paths;
            PriteTra.Common.QueryResult collection;
            collection = query.Run();
            // Sorted by delivery date before it is returned, which fixes the row order.
            collection.Sort(new LexemList(AKUZ.Entities.EMERGENCY_EVENT.siaDeliveryDate));

            return collection;
        }


        /// <summary> Реализация события изменения индекса выделенной строки в списке пациентов </summary>
        private void scallableListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selection is read from NetGrid even when the list view raised the event.
            SelectedObject = NetGrid.GetSelectedObject();
            AKUZ.Entities.EMERGENCY_EVENT emergencyEvent = SelectedObject as AKUZ.Entities.EMERGENCY_EVENT;
            // Only an emergency event is kept and sent to the info panel; any other selection,
            // including none, clears SelectedObject.
            if (emergencyEvent != null)
            {
                SelectedObject = emergencyEvent;
                this.ARMMainForm.SetInfoPanel(emergencyEvent);
            }
            else
            {
                SelectedObject = null;
            }
            // false redraws the panel without running the query again.
            RefreshPattern(false);
        }

        /// <summary> Реализация события двойного клика по выделенной строке в списке пациентов </summary>
        private void scallableListView1_DoubleClick(object sender, EventArgs e)
        {
            if (SelectedObject != null)
            {
                AKUZ.Entities.EMERGENCY_EVENT emergencyEvent = SelectedObject as AKUZ.Entities.EMERGENCY_EVENT;
                if (emergencyEvent != null)
                {
                    // The form is opened with the "hospital" argument and receives the current
                    // post and division before it runs.
                    VCLib.Common.Process emergencyEventOpenForm = PriteTra.Processes.UI.OpenFormProcess.Create(emergencyEvent, true, "hospital");
                    emergencyEventOpenForm.SetParameterValue("Post", GetArmAttribute("CurrentPost"));
                    emergencyEventOpenForm.SetParameterValue("Division", GetArmAttribute("CurrentDivision"));
                    emergencyEventOpenForm.Run();

                    // A notice is filled in here whether or not it has a result: SaveNotifyCCMP
                    // keeps a result of the same type and replaces one of the other type.
                    if (emergencyEvent.NotificationAboutHospital != null)
                    {
                        // Mirrors the two branches of SaveNotifyCCMP using the values held before
                        // the refetch; SaveNotifyCCMP checks again after reloading and may still
                        // return false.
                        if (emergencyEvent.TakeOverHospitalisation != null || (emergencyEvent.MedicalcardRegistration != null && !emergencyEvent.MedicalcardRegistration.MedCardNumber.IsNull))
                        {
                            if (SaveNotifyCCMP(emergencyEvent))
                            {
                                // Runs only when a new result was saved, passing the result just
                                // attached to the notice.
                                VCLib.Common.Process saveResultNotify = new VCLib.Common.Process("NotificationResult", emergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult);
                                saveResultNotify.Run();
                                // The default argument re-queries, so the list reflects what the
                                // form changed.
                                RefreshPattern();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Заполнение результата по извещению
        /// </summary>
        /// <param name="emergencyEvent"></param>
        /// <returns></returns>
        private bool SaveNotifyCCMP(AKUZ.Entities.EMERGENCY_EVENT emergencyEvent)
        {
            // The paths read below are added to the event's fetch list and reloaded in one Fetch,
            // so the branches see data as it is after the form closed.
            emergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipPost));
            emergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.silTakeOverHospitalisation, AKUZ.Entities.TAKE_OVER_HOSPITALISATION.sipDenialHospitalisation, VCLib.Entities.ENUMS.siaName));
            emergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipDoctorWardExamination, AKUZ.Entities.MEDICAL_EXAMINATION.siaMkb));
            emergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.silReceptionDiagnosis, AKUZ.Entities.DIAGNOSIS.siaMkb));
            emergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.siaMedCardNumber));
            emergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.siaMkb));
            emergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.silNotificationAboutHospital, AKUZ.Entities.NOTIFICATION_ABOUT_HOSPITAL.silNotificationHospitalisationResult, AKUZ.Entities.NOTIFICATION_RESULT_HOSPITALISATION.sichHospitalization));

            emergencyEvent.Fetch(false);

            // A take-over record wins over a registration: an event with both always gets the
            // Госпитализирован result.
            if (emergencyEvent.TakeOverHospitalisation != null) // Если госпитализировали
            {
                AKUZ.Entities.NOTIFICATION_RESULT_HOSPITALISATION resHosp = null;

                // No change when the current result is already Госпитализирован. A Зарегистрирован
                // result is replaced here, for example when the patient was registered first and
                // taken over later.
                if (emergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult != null && emergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult.Hospitalization.Value == (int)AKUZ.Entities.AKUZBusinessLogic.TypeHospitalization.Госпитализирован)
                    return false;

                emergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult = null;

                // A fresh result entity is created in the event's Apartment; the previous result
                // was unlinked on the line above.
                resHosp = (AKUZ.Entities.NOTIFICATION_RESULT_HOSPITALISATION)emergencyEvent.Apartment.GetInstance("AKUZ.NOTIFICATION_RESULT_HOSPITALISATION", true);
                resHosp.Hospitalization.Value = (int)AKUZ.Entities.AKUZBusinessLogic.TypeHospitalization.Госпитализирован;
                resHosp.Post = emergencyEvent.Post;

                // The MKB from the ward examination is preferred over the reception diagnosis;
                // with neither, MKB is left unset.
                if (emergencyEvent.DoctorWardExamination != null)
                    resHosp.MKB.Value = emergencyEvent.DoctorWardExamination.Mkb.Value;
                else if (emergencyEvent.ReceptionDiagnosis != null)
                    resHosp.MKB.Value = emergencyEvent.ReceptionDiagnosis.Mkb.Value;

                // The denial reason is stored as the display name of the matching enum object from
                // the form's EnumHolder component.
                if (emergencyEvent.TakeOverHospitalisation.DenialHospitalisation != null)
                    resHosp.Reason.Value = UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(ARMMainForm, PriteTra.Entities.BaseEnumHolder.Key).GetSuchEnumObject(emergencyEvent.TakeOverHospitalisation.DenialHospitalisation).Name.Value;

                emergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult = resHosp;
                // Only the notice is saved, in Merge mode, together with the result just attached
                // to it.
                ArmExtension.ArmSave(emergencyEvent.NotificationAboutHospital, ArmExtension.ArmSaveMode.Merge);

                return true;
            }
            else if (emergencyEvent.MedicalcardRegistration != null && !emergencyEvent.MedicalcardRegistration.MedCardNumber.IsNull)// если зарегистрировали в ИБ
            {
                AKUZ.Entities.NOTIFICATION_RESULT_HOSPITALISATION resHosp = null;

                // No change when the current result is already Зарегистрирован; a Госпитализирован
                // result is replaced.
                if (emergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult != null && emergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult.Hospitalization.Value == (int)AKUZ.Entities.AKUZBusinessLogic.TypeHospitalization.Зарегистрирован)
                    return false;

                emergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult = null;

                resHosp = (AKUZ.Entities.NOTIFICATION_RESULT_HOSPITALISATION)emergencyEvent.Apartment.GetInstance("AKUZ.NOTIFICATION_RESULT_HOSPITALISATION", true);
                resHosp.Hospitalization.Value = (int)AKUZ.Entities.AKUZBusinessLogic.TypeHospitalization.Зарегистрирован;
                resHosp.Post = emergencyEvent.Post;
                // The MKB is copied from the registration movement, with no fallback.
                resHosp.MKB.Value = emergencyEvent.MedicalcardRegistration.Mkb.Value;
                emergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult = resHosp;
                ArmExtension.ArmSave(emergencyEvent.NotificationAboutHospital, ArmExtension.ArmSaveMode.Merge);

                return true;
            }
            // Neither a take-over nor a numbered registration: the notice is left as it is.
            return false;
        }

        

        public override void GetData()
        {
            // Rows are loaded before the base GetData runs.
            GetHospitalisationPatients();
            base.GetData();
        }

        /// <summary>Перерисовка панели</summary>
        /// <param name="needGetData">Флаг указывает необходимость перезапроса данных</param>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            // After the base refresh the search control is bound to NetGrid when the list view has
            // no parent, otherwise to the list view, so filtering targets the control actually on
            // screen.
            base.RefreshPattern(needGetData, needLoadingCircle);
            if (scallableListView1.Parent == null)
                searchControl1.SetSearchTypesCollection(NetGrid);
            else
                searchControl1.SetSearchTypesCollection(scallableListView1);
        }

        public override void SetActionEnable()
        {
            // Runs after the base enables actions, so the enabling below overrides whatever the
            // base set for that action type.
            base.SetActionEnable();

            List<UpperMenuActions.ActionItem> actionItems = new List<UpperMenuActions.ActionItem>();


            // Flattens each group's items plus their IncludeItems; only one level of nesting is
            // collected, so deeper items are not visited.
            foreach (var action in UpperMenu.Groups)
            {
                foreach (var i in action.Value.Items)
                {
                    actionItems.Add(i);
                    if (i.IncludeItems != null)
                        actionItems.AddRange(i.IncludeItems);
                }
            }
            foreach (UpperMenuActions.ActionItem item in actionItems)
            {
                // Every collected item of type DivisionArxiveAction is enabled, whatever the
                // selection.
                if (item.Type == typeof(AKUZ.Client.DivisionArxiveAction))
                {
                    item.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal; the base Dispose always runs
            // afterwards.
            if (disposing && (components != null))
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
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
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
            this.columnHeader9});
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
            this.scallableListView1.SelectedIndexChanged += new System.EventHandler(this.scallableListView1_SelectedIndexChanged);
            this.scallableListView1.DoubleClick += new System.EventHandler(this.scallableListView1_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Тип госпитализации";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Кабинет врача";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата обращения";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Время обращения";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "ФИО";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "ИБ\\Диагноз";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Отделение";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Дата госпитализации";
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Время госпитализации";
            // 
            // HospitalisationPatientPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scallableListView1);
            this.Controls.Add(this.searchControl1);
            this.Name = "HospitalisationPatientPanel";
            this.Size = new System.Drawing.Size(771, 476);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
