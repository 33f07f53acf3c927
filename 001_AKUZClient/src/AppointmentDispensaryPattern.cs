/*
 * Builds the daily worklist grid for the current post. It queries today's bookings, doctor visits
 * and nurse examinations, turns each result into a row and hands the rows to NetGrid.
 * SetAppointmentListView runs one refresh in a fixed order: GetEntries fills entriesToday keyed by
 * patient, DoctorVisits and NurseExaminations add rows and record their patients in patientstoday,
 * and PatientWithEntrys then adds bookings only for patients not yet listed. The refresh runs from
 * GetData, and StartUpdate registers it under UpdateKey as the online update callback, which is
 * why it can re-invoke itself onto the UI thread. Filter lexems from the hidden custom filter
 * control narrow each query, and an empty lexem list for one kind suppresses that kind entirely.
 * Double-clicking a row either calls the patient on an external panel or opens the linked event
 * for editing, then saves it and refreshes.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.UI.UserInterface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VCLib.Client.UserInterface;
using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;

namespace AKUZ.Client
{
    public class AppointmentDispensaryPattern : MainPattern
    {
        /// <summary>
        /// Entity names assigned to Entities in the constructor; the same two names are used as
        /// filter keys when reading lexems from customFiltersControl1.
        /// </summary>
        public static List<string> PatternEntities = new List<string>() {
            "ENTRY_AMBULANCE",
            "MEDICAL_EXAMINATION",
        };

        /// <summary>
        /// Holds the single call-button image; it is created in OnLoad and put into the call column
        /// of each row by SetAppointmentListView.
        /// </summary>
        private ImageList buttonList;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer list view whose columns define the row layout; when it has no Parent,
        /// RefreshPattern binds search to NetGrid instead of to it.
        /// </summary>
        private ScallableListView AppointmentListView;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private CustomFiltersControl customFiltersControl1;
        private SearchControl searchControl1;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;

        /// <summary>
        /// These context values are read from the ARM attributes on every access, so they follow a
        /// change of post, room or date without caching. The casts require each attribute to hold
        /// the expected type, and the DateTime ones cannot take null, because unboxing null to a
        /// value type throws.
        /// </summary>
        private POST CurrentPost
        {
            get
            {
                return (POST)GetArmAttribute("CurrentPost");
            }
        }
        private POST CurrentNurse
        {
            get
            {
                return (POST)GetArmAttribute("CurrentNurse");
            }
        }
        /// <summary>
        /// May be null; GetEntries then requires bookings to be made to the post, instead of also
        /// accepting bookings made to the room.
        /// </summary>
        private ROOM CurrentRoom
        {
            get
            {
                return (ROOM)GetArmAttribute("CurrentRoom");
            }
        }
        private DateTime CurrentDate
        {
            get
            {
                return (DateTime)GetArmAttribute("CurrentDate");
            }
        }
        /// <summary>
        /// This moment, not CurrentDate, is what a booked time is compared with to decide whether
        /// the booking was missed.
        /// </summary>
        private DateTime CurrentDateTime
        {
            get
            {
                return (DateTime)GetArmAttribute("CurrentDateTime");
            }
        }

        /// <summary>
        /// Maps a patient ID to that patient's first booking of the day after sorting by
        /// TimeOrTurn. GetEntries fills it, DoctorVisits reads it for the ticket time and resource,
        /// and PatientWithEntrys builds rows from it. It is cleared at the start of every refresh.
        /// </summary>
        private Dictionary<Guid, ENTRY_AMBULANCE> entriesToday = new Dictionary<Guid, ENTRY_AMBULANCE>();
        /// <summary>
        /// IDs of patients already listed from a doctor visit or nurse examination in the current
        /// refresh; only the key is tested and the value is always true. PatientWithEntrys skips
        /// bookings of these patients, so an examined patient is not listed again as waiting.
        /// </summary>
        public Dictionary<Guid, bool> patientstoday = new Dictionary<Guid, bool>();
        /// <summary>
        /// customFiltersControl1 is collapsed to zero height, so it still supplies filter lexems
        /// but takes no space. The grid is created here so it exists before OnLoad and any refresh.
        /// IndicatorColumnIndex 0 is not -1, so every row builder calls GenerateIndicators.
        /// </summary>
        public AppointmentDispensaryPattern()
        {
            InitializeComponent();
            this.Entities = PatternEntities;
            customFiltersControl1.Height = 0;
            NetGrid = new iGrid();
            NetGrid.Name = "PatientsInDivisionPatternView";
            NetGrid.DoubleClick += AppointmentListView_DoubleClick;
            NetGrid.CellClick += AppointmentListView_SelectedIndexChanged;
            NetGrid.IndicatorColumnIndex = 0;
            this.SetNetGridEvents();

        }

        /// <summary>
        /// The rows are rebuilt before the base data load runs.
        /// </summary>
        public override void GetData()
        {
            SetAppointmentListView();
            base.GetData();
        }

        /// <summary>
        /// base.Refresh runs first, then RefreshPattern with both defaults true, which asks the
        /// base to get data and to show its loading indicator.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            RefreshPattern();
        }

        /// <summary>
        /// Search is bound to whichever control currently shows rows: NetGrid when the list view
        /// has been detached from its parent, otherwise the list view.
        /// </summary>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);

            if (AppointmentListView.Parent == null)
            {
                searchControl1.SetSearchTypesCollection(NetGrid);
            }
            else
            {
                searchControl1.SetSearchTypesCollection(AppointmentListView);
            }

        }

        /// <summary>
        /// Метод настройки активности доступных действий для данного
        /// меню. 
        /// </summary>
        public override void SetActionEnable()
        {
            // The base call runs first; this override then only switches items on and never turns
            // any off.
            base.SetActionEnable();
            // Items are flattened one level deep: each group item plus its IncludeItems, but not
            // items nested further inside those.
            List<UpperMenuActions.ActionItem> allItems = new List<UpperMenuActions.ActionItem>();
            foreach (KeyValuePair<int, UpperMenuActions.ActionGroup> group in this.UpperMenu.Groups)
            {
                foreach (UpperMenuActions.ActionItem item in group.Value.Items)
                {
                    allItems.Add(item);
                    if (item.IncludeItems != null)
                        allItems.AddRange(item.IncludeItems);
                }
            }

            // Registration, reception without a ticket, patient call and reception for another
            // doctor are enabled whatever is selected. Deletion from the queue needs a selected
            // object that is not an AMBULANCE_EVENT, such as a booking or examination row.
            foreach (UpperMenuActions.ActionItem item in allItems)
            {
                if (item.Type == typeof(RegistryPoliclinicAction) || //открыть карту регистрации                    
                    item.Type == typeof(GetPatientNoTicketAction) || // Принять пациента без талона
                    item.Type == typeof(CallPatientAction) ||//вызвать пациента
                    item.Type == typeof(GetPatientAnotherDoctorAction) )
                {
                    item.Enabled = true;
                }
                if (item.Type == typeof(DeleteEntryPolyclinicAction)) //удаления пациента из очереди  
                {
                    if (SelectedObject != null && !(SelectedObject is AMBULANCE_EVENT))
                    {
                        item.Enabled = true;
                    }
                }
            }
        }

        public override void StartUpdate()
        {
            base.StartUpdate();
            // The key combines context, pattern name, the post's resource ID and the current date,
            // so a change of post or date gives a different subscription. CurrentPost must be
            // non-null here, because ResourceID is read from it directly.
            UpdateKey = string.Format("{0}/{1}/{2}/{3}", Context, Name, CurrentPost.ResourceID.Value, CurrentDate);
            // Registers SetAppointmentListView as the callback under this key; that callback may
            // arrive off the UI thread, which its Invoke branch handles.
            OnlineUpdateManager.Current.Add(UpdateKey, SetAppointmentListView, true);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Passes false for both data loading and the loading indicator, so at load only the
            // base pattern state and the search binding are refreshed.
            RefreshPattern(false, false);
            customFiltersControl1.SetChipset(PresetFilters);

            //Лист изображений для кнопок в гриде в случае приема
            buttonList = new ImageList();
            // The list takes its size from the image, so the button is drawn at the image's own
            // size.
            Image acceptImage = Properties.Resources.alertButton;
            buttonList.ImageSize = new Size(acceptImage.Width, acceptImage.Height);
            buttonList.Images.Add(acceptImage);
        }

        private void SetAppointmentListView()
        {
            // Calls from other threads are rerouted through Invoke, so every change to controls
            // and the grid happens on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke((VCLib.SDProcessing.Types.Action)(() => { this.SetAppointmentListView(); }));
            }
            else
            {
                // Before the control has been created there is nothing to draw into, so the
                // refresh is dropped.
                if (!this.Created)
                    return;
                OnlineUpdateManager.Current.View(UpdateKey, true);
                this.SetPreferenceNetGrid(AppointmentListView);
                this.RestoreSettings();
                // Both maps are emptied before the queries so rows and lookups never mix results
                // from an earlier date or post. The order below matters: GetEntries must fill
                // entriesToday before DoctorVisits reads it, and both examination builders must
                // fill patientstoday before PatientWithEntrys filters by it.
                entriesToday.Clear();
                patientstoday.Clear();
                GetEntries();
                DoctorVisits(AppointmentListView);
                NurseExaminations();
                PatientWithEntrys(AppointmentListView);                
                // The row builders queue rows through SetColorsInListView; this pushes them into
                // the grid.
                NetGrid.FillWithDataTable();
                // Assigning a space first makes the next assignment a real change even when the
                // search box text is unchanged, so the current search is applied again to the
                // refilled rows.
                NetGrid.SearchAsType.SearchText = " ";
                NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;

                if (NetGrid.Cols.KeyExists("Вызов пациента"))
                {
                    // Call buttons are drawn only when there is at least one booking today. The
                    // column width and locks are set either way.
                    if (entriesToday.Count != 0)
                    {
                        for (int i = 0; i < NetGrid.Rows.Count; i++)
                        {
                            // Every grid row gets the button image, examination rows included; a
                            // click on such a row still reaches Call, which acts only on bookings
                            // that carry a ticket number.
                            NetGrid.SetImagesInCell(buttonList, i, NetGrid.Cols["Вызов пациента"].Index);
                            NetGrid.Cells[i, (NetGrid.Cols["Вызов пациента"].Index)].ImageAlign = VCLib.WinForms.Controls.NetGrid.iGContentAlignment.MiddleLeft;
                        }
                    }
                    // The width is fixed at 76 and sizing and moving are turned off, so the button
                    // column keeps its place and width.
                    NetGrid.Cols["Вызов пациента"].Width = 76;
                    NetGrid.Cols["Вызов пациента"].AllowSizing = false;
                    NetGrid.Cols["Вызов пациента"].AllowMoving = false;
                }
            }

        }

        /// <summary>
        /// Adds a waiting row for each booking whose patient has no visit or nurse examination row
        /// yet in this refresh, so it must run after DoctorVisits and NurseExaminations. Each row's
        /// Tag is the booking itself, so selection and double-click receive an ENTRY_AMBULANCE.
        /// </summary>
        private void PatientWithEntrys(ScallableListView listView)
        {
            foreach (ENTRY_AMBULANCE entry in entriesToday.Values)
            {
                if (!patientstoday.ContainsKey(entry.AmbulanceEvent.AmbulanceCard.Patient.PatientID.Value))
                {
                    // The blank item text fills the indicator column, and the twelve subitems that
                    // follow fill the designer columns in order: type, name, card number, MKB,
                    // ticket, birth date, status, referring doctor, phone, purpose, resource and
                    // call. Every builder adds exactly twelve, so adding or removing one subitem
                    // shifts every later column.
                    ListViewItem lvi = new ListViewItem("");

                    // A doctor-inspection booking is left out when its entry type code equals the
                    // value the enum holder returns for EntryType and 2; a booking with no entry
                    // type stays in.
                    if (entry is ENTRY_TO_DOCTOR_INSPECTION)
                    {
                        ENTRY_TO_DOCTOR_INSPECTION entryInspection = (ENTRY_TO_DOCTOR_INSPECTION)entry;
                        if (entryInspection.EntryType != null)
                        {
                            if (entryInspection.EntryType.Code.Value.Equals(UIHelper.GetComponent<EnumHolder>(this.ARMMainForm, PriteTra.Entities.BaseEnumHolder.Key)["EntryType", 2]))
                            {
                                continue;
                            }
                        }
                    }

                    string recordType = ArmExtension.GetRecordType(entry.AmbulanceEvent, this.Context, null, entry);
                    // isExpects stays true for every booking and the status text never changes, so
                    // a booking row is red when missed and dark green otherwise.
                    bool isExpects = true;
                    bool isMissed = false;
                   
                    lvi.Tag = entry;
                    lvi.SubItems.Add(recordType);
                    lvi.SubItems.Add(entry.AmbulanceEvent.AmbulanceCard.Patient.cFIO);
                    lvi.SubItems.Add(entry.AmbulanceEvent.AmbulanceCard.Number.Value);
                    lvi.SubItems.Add("---");
                    // An empty TimeOrTurn shows the no-booking text; otherwise the stored time or
                    // queue value is shown as it is.
                    lvi.SubItems.Add(entry.TimeOrTurn.IsEmpty ? "Без записи" : entry.TimeOrTurn.Value);
                    lvi.SubItems.Add(entry.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy"));
                    string status = "Ожидает осмотра";
                    // A booking counts as missed only when it is for CurrentDate, has a
                    // TimeOrTurn, that value parses as a date-time, and the result is earlier than
                    // CurrentDateTime. For example, a TimeOrTurn of 09:30 checked when
                    // CurrentDateTime is 10:00 that day turns the row red, while a value that does
                    // not parse never does.
                    if (entry.EntryDate.Value.Equals(CurrentDate) && !entry.TimeOrTurn.IsNull)
                    {
                        if (DateTime.TryParse(entry.TimeOrTurn.Value, out DateTime entryDateTime) && entryDateTime < CurrentDateTime)
                        {
                            isMissed = true;
                        }
                    }
                    lvi.SubItems.Add(status);
                    // The referring doctor comes from the post on the booking's medical record; if
                    // either the record or the post is missing, the column shows ---.
                    lvi.SubItems.Add(entry.AmbulanceRecord?.Post?.DisplayName ?? "---");
                    lvi.SubItems.Add(GetPhoneNumber(entry.AmbulanceEvent.AmbulanceCard.Patient));
                    lvi.SubItems.Add("");
                    lvi.SubItems.Add(entry.Resource.DisplayName);
                    lvi.SubItems.Add("");
                    if (this.NetGrid.IndicatorColumnIndex != -1)
                    {
                        GenerateIndicators(lvi.Tag as PriteTra.Common.BaseObject);
                    }
                   
                    SetColorsInListView(lvi, recordType, isExpects, null, isMissed);
                }
            }
        }

        /// <summary>
        /// Queries the DOCTOR_VISIT records of CurrentPost dated from CurrentDate up to, but not
        /// including, one day later. It adds one row per visit, tagged with the visit's
        /// MEDICAL_EXAMINATION, and marks each patient in patientstoday. With needRefresh false it
        /// does nothing.
        /// </summary>
        private void DoctorVisits(ScallableListView listView, bool needRefresh = true)
        {
            if (needRefresh)
            {
                Query query = new Query("AKUZ.DOCTOR_VISIT");
                Criteria criteria = new Criteria();
                criteria.Add(new Criterion(new Path(DOCTOR_VISIT.sipPost), new PriteTra.Expression.BaseObjectOperand(CurrentPost)));
                criteria.Add(new Criterion(new Path(DOCTOR_VISIT.siaVisitDate), new ConstOperand(CurrentDate),
                    CriterionOperator.GreaterOrEqual));
                criteria.Add(new Criterion(new Path(DOCTOR_VISIT.siaVisitDate), new ConstOperand(CurrentDate.AddDays(1)),
                    CriterionOperator.Less));
                Criteria inner = new Criteria(ConditionType.Or);
                // A null lexem list means no extra filter. A non-empty list is OR-ed into one
                // group and added to the conditions. An empty list ends the method before
                // querying, so no visit rows appear, no patients are marked, and their bookings
                // later show as waiting rows.
                List<string> expr = customFiltersControl1.GetLexems("MEDICAL_EXAMINATION");
                if (expr != null)
                {
                    if (expr.Count > 0)
                    {
                        foreach (string s in expr)
                        {
                            inner.Add(LexemProcessor.ParseAny(s));
                        }
                        criteria.Add(inner);
                    }
                    else
                    {
                        return;
                    }
                }
                query.Condition = criteria;
                // The return attributes prefetch the values the row builder and GetPhoneNumber
                // read, including each phone's type, number and added date.
                query.ReturnAttributes.Add(new Path(
                            DOCTOR_VISIT.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"),
                            EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.siaName));
                query.ReturnAttributes.Add(new Path(
                            DOCTOR_VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                            PATIENT.siacFIO));
                query.ReturnAttributes.Add(new Path(
                            DOCTOR_VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                            PATIENT.siaFIO));
                query.ReturnAttributes.Add(new Path(
                            DOCTOR_VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                            PATIENT.siaBirthday));
                query.ReturnAttributes.Add(new Path(
                            DOCTOR_VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                            PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType));
                query.ReturnAttributes.Add(new Path(
                           DOCTOR_VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                           PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaAddedDate));
                query.ReturnAttributes.Add(new Path(
                            DOCTOR_VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                            PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber));
                query.ReturnAttributes.Add(new Path(
                            DOCTOR_VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                query.ReturnAttributes.Add(new Path(
                            DOCTOR_VISIT.siaVisitDate));
                query.ReturnAttributes.Add(new Path(
                           DOCTOR_VISIT.sipOutcomeRecord));
                query.ReturnAttributes.Add(new Path(
                            DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaName));
                query.ReturnAttributes.Add(new Path(
                            DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.siaExaminationDate));
                query.ReturnAttributes.Add(new Path(
                            DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.siaMkb));
                // MKB is fetched along both paths read below: the episode data of a main
                // examination, and the episode data of the main examination behind a repeat
                // examination.
                query.ReturnAttributes.Add(new Path(
                            DOCTOR_VISIT.sipMedicalExamination, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                            MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.siaMkb));
                query.ReturnAttributes.Add(new Path(
                            DOCTOR_VISIT.sipMedicalExamination, new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"),
                            MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData,
                            MEDICAL_EPISODE.siaMkb));
                // Attributes that GenerateIndicators needs for MEDICAL_EXAMINATION in the current
                // division are added under the examination path, so they arrive with the query.
                query.ReturnAttributes.GetCollection(new Path(DOCTOR_VISIT.sipMedicalExamination)).Add(
                            GetRequiredAttributesForIndicators("MEDICAL_EXAMINATION", (DIVISION)GetArmAttribute("CurrentDivision"))
                            );
                PriteTra.Common.QueryResult qrVisits = query.Run();
                // Rows are ordered by the examination date of each visit before they are built.
                qrVisits.Sort(new LexemList(new Path(DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.siaExaminationDate)), new bool[] { true });
                foreach (DOCTOR_VISIT visit in qrVisits)
                {
                    bool isMissed = false;
                    string recordType = ArmExtension.GetRecordType(visit.AmbulanceEvent, this.Context, visit.MedicalExamination, null);
                    ENTRY_AMBULANCE entry = null;
                    // The visit is matched to a booking by patient ID; if there is no booking,
                    // entry stays null and the ticket and resource columns fall back to the
                    // no-booking text and ---.
                    entriesToday.TryGetValue(visit.AmbulanceEvent.AmbulanceCard.Patient.PatientID.Value, out entry);

                    ListViewItem lvi = new ListViewItem("");
                    lvi.SubItems.Add(recordType);
                    lvi.SubItems.Add(visit.AmbulanceEvent.AmbulanceCard.Patient.cFIO);
                    lvi.SubItems.Add(visit.AmbulanceEvent.AmbulanceCard.Number.Value);
                    string mkb = string.Empty;
                    // For a main examination the episode MKB comes first and its own MKB is the
                    // fallback; a repeat examination uses its main examination's episode MKB, else
                    // its own. A null or empty result is shown as ---.
                    if (visit.MedicalExamination is MEDICAL_EXAMINATION_MAIN examMain)
                        mkb = examMain?.MedicalExaminationData?.Mkb.Value ?? examMain.Mkb.Value;
                    else if (visit.MedicalExamination is MEDICAL_EXAMINATION_RE examRe)
                        mkb = examRe.MedicalExaminationMain?.MedicalExaminationData?.Mkb.Value ?? examRe.Mkb.Value;
                    lvi.SubItems.Add(((mkb != null) ? (mkb.Equals(string.Empty) ? "---" : mkb) : "---"));
                    if (entry != null && !entry.TimeOrTurn.IsNull)
                        lvi.SubItems.Add(entry.TimeOrTurn.Value);
                    else
                        lvi.SubItems.Add("Без записи");
                    lvi.SubItems.Add(visit.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy"));
                    // A visit with an outcome record shows as a closed case; otherwise it shows as
                    // examined.
                    if (visit.OutcomeRecord != null)
                    {
                        lvi.SubItems.Add("Случай закрыт");
                    }
                    else
                        lvi.SubItems.Add("Осмотр проведен");
                    lvi.SubItems.Add("---");
                    lvi.SubItems.Add(GetPhoneNumber(visit.AmbulanceEvent.AmbulanceCard.Patient));
                    if (visit.VisitPurpose != null)
                    {
                        lvi.SubItems.Add(visit.VisitPurpose.Name.Value);
                    }
                    else
                        lvi.SubItems.Add("---");
                    if (entry != null)
                    {
                        lvi.SubItems.Add(entry.Resource.DisplayName);
                    }
                    else
                        lvi.SubItems.Add("---");
                    lvi.SubItems.Add("");
                    // The Tag is the examination, not the visit, so actions and double-click
                    // receive a MEDICAL_EXAMINATION.
                    lvi.Tag = visit.MedicalExamination;
                    if (this.NetGrid.IndicatorColumnIndex != -1)
                    {
                        GenerateIndicators(lvi.Tag as PriteTra.Common.BaseObject);
                    }

                    if (!patientstoday.ContainsKey(visit.AmbulanceEvent.AmbulanceCard.Patient.PatientID.Value))
                        patientstoday.Add(visit.AmbulanceEvent.AmbulanceCard.Patient.PatientID.Value, true);
                    // isMissed is always false here and is passed in the isExpects position, so
                    // visit rows get the grid's default colors.
                    this.SetColorsInListView(lvi, recordType, isMissed);
                }
            }
        }

        /// <summary>
        /// Lists nurse examinations posted within the day starting at CurrentDate whose doctor is
        /// CurrentPost and whose doctor examination is compared against a null constant. Each row
        /// is tagged with the nurse examination, and its patient is marked in patientstoday.
        /// </summary>
        private void NurseExaminations()
        {
            Query query = new Query("AKUZ.NURSE_MEDICAL_EXAMINATION");
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(NURSE_MEDICAL_EXAMINATION.sipDoctor), new BaseObjectOperand(CurrentPost)));
            criteria.Add(new Criterion(new Path(NURSE_MEDICAL_EXAMINATION.siaPostingDate), new ConstOperand(CurrentDate),
                CriterionOperator.GreaterOrEqual));
            criteria.Add(new Criterion(new Path(NURSE_MEDICAL_EXAMINATION.siaPostingDate), new ConstOperand(CurrentDate.AddDays(1)),
                CriterionOperator.Less));
            criteria.Add(new Criterion(new Path(NURSE_MEDICAL_EXAMINATION.siaDoctorMedicalExamination), new ConstOperand(null)));
            Criteria inner = new Criteria(ConditionType.Or);
            // The same lexem rule applies under the NURSE_MEDICAL_EXAMINATION key: an empty list
            // skips every nurse row and leaves those patients unmarked.
            List<string> expr = customFiltersControl1.GetLexems("NURSE_MEDICAL_EXAMINATION");
            if (expr != null)
            {
                if (expr.Count > 0)
                {
                    foreach (string s in expr)
                    {
                        inner.Add(LexemProcessor.ParseAny(s));
                    }
                    criteria.Add(inner);
                }
                else
                {
                    return;
                }
            }
            query.Condition = criteria;
            query.ReturnAttributes.Add(new Path(
                            NURSE_MEDICAL_EXAMINATION.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"),
                            EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.siaName));
            query.ReturnAttributes.Add(new Path(
                           NURSE_MEDICAL_EXAMINATION.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                           PATIENT.siacFIO));
            query.ReturnAttributes.Add(new Path(
                            NURSE_MEDICAL_EXAMINATION.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                            PATIENT.siaFIO));
                    query.ReturnAttributes.Add(new Path(
                            NURSE_MEDICAL_EXAMINATION.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                            PATIENT.siaBirthday));
            query.ReturnAttributes.Add(new Path(
                            NURSE_MEDICAL_EXAMINATION.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                            PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType));
                    query.ReturnAttributes.Add(new Path(
                            NURSE_MEDICAL_EXAMINATION.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                            PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber));
                    query.ReturnAttributes.Add(new Path(
                               NURSE_MEDICAL_EXAMINATION.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                               PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaAddedDate));
            query.ReturnAttributes.Add(new Path(
                            NURSE_MEDICAL_EXAMINATION.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            query.ReturnAttributes.Add(new Path(
                            NURSE_MEDICAL_EXAMINATION.siaPostingDate));
            query.ReturnAttributes.Add(new Path(
                            NURSE_MEDICAL_EXAMINATION.siaMkb));
            PriteTra.Common.QueryResult qrNurseExaminations = query.Run();
            qrNurseExaminations.Sort(new LexemList(new Path(NURSE_MEDICAL_EXAMINATION.siaPostingDate)), new bool[] { true });
            foreach (NURSE_MEDICAL_EXAMINATION nurseMedExam in qrNurseExaminations)
            {
               string recordType = ArmExtension.GetRecordType(nurseMedExam.AmbulanceEvent, this.Context, nurseMedExam, null);
                ListViewItem lvi = new ListViewItem("");
                lvi.SubItems.Add(recordType);
                lvi.SubItems.Add(nurseMedExam.AmbulanceEvent.AmbulanceCard.Patient.cFIO);
                lvi.SubItems.Add(nurseMedExam.AmbulanceEvent.AmbulanceCard.Number.Value);
                lvi.SubItems.Add(nurseMedExam.Mkb.Value);
                // Nurse rows never show a ticket time, referring doctor, purpose or resource.
                lvi.SubItems.Add("Без записи");
                
                lvi.SubItems.Add(nurseMedExam.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy"));
                lvi.SubItems.Add("Осмотр проведен медсестрой");
                lvi.SubItems.Add("---");
                lvi.SubItems.Add(GetPhoneNumber(nurseMedExam.AmbulanceEvent.AmbulanceCard.Patient));
                lvi.SubItems.Add("---");
                lvi.SubItems.Add("---");
                lvi.SubItems.Add("");
                lvi.Tag = nurseMedExam;
                if (this.NetGrid.IndicatorColumnIndex != -1)
                {
                    GenerateIndicators(lvi.Tag as PriteTra.Common.BaseObject);
                }
                if (!patientstoday.ContainsKey(nurseMedExam.AmbulanceEvent.AmbulanceCard.Patient.PatientID.Value))
                    patientstoday.Add(nurseMedExam.AmbulanceEvent.AmbulanceCard.Patient.PatientID.Value, true);
                // Passing true as isExpects colors these rows dark green, like waiting bookings.
                this.SetColorsInListView(lvi, recordType, true);
            }
        }

        /// <summary>
        /// Fills entriesToday with the day's bookings for this post and adds no rows itself. A
        /// booking must have an entry date within the day from CurrentDate, pass an object-type
        /// test of its event against EMERGENCY_EVENT, meet the resource rule below, be one of the
        /// allowed booking types, and match any ENTRY_AMBULANCE lexems.
        /// </summary>
        private void GetEntries()
        {
            Query queryEntries = new Query("AKUZ.ENTRY_AMBULANCE");

            Criteria critEntriesMain = new Criteria();
            critEntriesMain.Add(new Criterion(new Path(ENTRY_BASE.siaEntryDate), new ConstOperand(CurrentDate), CriterionOperator.GreaterOrEqual));
            critEntriesMain.Add(new Criterion(new Path(ENTRY_BASE.siaEntryDate), new ConstOperand(CurrentDate.AddDays(1)), CriterionOperator.Less));
            critEntriesMain.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, BaseObject.SSObjectTypeID),
                new ConstOperand(BaseObject.GetObjectDescription("AKUZ.EMERGENCY_EVENT").Index), true));

            // Allowed types are a doctor inspection, a repeat doctor inspection, or a
            // medical-service booking whose service is a dentist service. The last two conditions
            // sit in their own criteria, which has the same default condition type as the main
            // criteria.
            Criteria orCriteria1 = new Criteria(ConditionType.Or);
            orCriteria1.Add(new Criterion(new Path(BaseObject.SSObjectType),
                new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.ENTRY_TO_DOCTOR_INSPECTION_RE").Index)));
            orCriteria1.Add(new Criterion(new Path(BaseObject.SSObjectType),
                new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.ENTRY_TO_DOCTOR_INSPECTION").Index)));
            Criteria orCriteria2 = new Criteria();
            orCriteria2.Add(new Criterion(new Path(BaseObject.SSObjectType),
                new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.ENTRY_TO_MEDSERVICE").Index)));
            orCriteria2.Add(new Criterion(new Path(new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"),
                ENTRY_TO_MEDSERVICE.sipMedicalService, BaseObject.SSObjectType),
                new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.DENTIST_SERVICE").Index)));
            orCriteria1.Add(orCriteria2);

            // With a room set, a booking qualifies when it is made to CurrentPost and meets the
            // post-type rule, or when it is made to CurrentRoom. Without a room, both post
            // conditions are added to the main criteria directly.
            if (CurrentRoom != null)
            {
                Criteria subInnerCrit = new Criteria(ConditionType.Or);
                Criteria subInnerCrit1 = new Criteria();
                subInnerCrit1.Add(GetPostTypeCriteria(ENTRY_BASE.sipResource));
                subInnerCrit1.Add(new Criterion(new Path(ENTRY_BASE.sipResource), new BaseObjectOperand(CurrentPost)));
                subInnerCrit.Add(subInnerCrit1);
                subInnerCrit.Add(new Criterion(new Path(ENTRY_BASE.sipResource), new BaseObjectOperand(CurrentRoom)));
                critEntriesMain.Add(subInnerCrit);

            }
            else
            {
                critEntriesMain.Add(GetPostTypeCriteria(ENTRY_BASE.sipResource));
                critEntriesMain.Add(new Criterion(new Path(ENTRY_BASE.sipResource), new BaseObjectOperand(CurrentPost)));
            }

            critEntriesMain.Add(orCriteria1);

            Criteria critEntriesSub = new Criteria(ConditionType.Or);
            // The same lexem rule applies here; an empty list returns before entriesToday is
            // filled, so no waiting rows are built and SetAppointmentListView draws no call
            // buttons.
            List<string> expression = customFiltersControl1.GetLexems("ENTRY_AMBULANCE");
            if (expression != null)
            {
                if (expression.Count > 0)
                {
                    foreach (string s in expression)
                    {
                        critEntriesSub.Add(LexemProcessor.ParseAny(s));
                    }
                    critEntriesMain.Add(critEntriesSub);
                }
                else
                {
                    return;
                }
            }
            queryEntries.Condition = critEntriesMain;
            // The entry type code feeds the check in PatientWithEntrys, the ticket number feeds
            // Call, and the remaining paths feed the row columns and the phone lookup.
            queryEntries.ReturnAttributes.Add(new Path(
                new StepAs("AKUZ.ENTRY_TO_DOCTOR_INSPECTION"), ENTRY_TO_DOCTOR_INSPECTION.sipEntryType, ENUMS.siaCode));
            queryEntries.ReturnAttributes.Add(new Path(
                ENTRY_BASE.silTicket, TICKET.siaNumber));
            queryEntries.ReturnAttributes.Add(new Path(
                ENTRY_AMBULANCE.siaTimeOrTurn));
            queryEntries.ReturnAttributes.Add(new Path(
                ENTRY_BASE.siaEntryDate));
            queryEntries.ReturnAttributes.Add(new Path(
                ENTRY_BASE.sipResource, BaseObject.SSDisplayName));
            queryEntries.ReturnAttributes.Add(new Path(
                ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            queryEntries.ReturnAttributes.Add(new Path(
                ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            queryEntries.ReturnAttributes.Add(new Path(
                ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            queryEntries.ReturnAttributes.Add(new Path(
                ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            queryEntries.ReturnAttributes.Add(new Path(
                ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                    queryEntries.ReturnAttributes.Add(new Path(
                        ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                        PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType));
                    queryEntries.ReturnAttributes.Add(new Path(
                               ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                               PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaAddedDate));
                    queryEntries.ReturnAttributes.Add(new Path(
                        ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                        PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber));
            queryEntries.ReturnAttributes.Add(new Path(
                ENTRY_AMBULANCE.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"),
                EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.siaName));

            // The main form's layout is suspended while the query runs and the map is filled, and
            // it is resumed afterwards.
            VCLib.Client.UserInterface.MainForm.Form.SuspendLayout();

            var entries = queryEntries.Run();

            //для того, чтобы в списке сначала шли записанные
            entries.Sort(new LexemList(ENTRY_AMBULANCE.siaTimeOrTurn));
            // Only the first booking per patient in sorted order is kept and later ones are
            // ignored, so a patient booked at two times is shown and matched to visits with the
            // booking that sorts first.
            foreach (ENTRY_AMBULANCE entryAmbulance in entries)
            {
                if (!entriesToday.ContainsKey(entryAmbulance.AmbulanceEvent.AmbulanceCard.Patient.PatientID.Value))
                {
                    entriesToday.Add(entryAmbulance.AmbulanceEvent.AmbulanceCard.Patient.PatientID.Value, entryAmbulance);
                }
            }
            VCLib.Client.UserInterface.MainForm.Form.ResumeLayout();
        }

        /// <summary>
        /// Критерий по типу должности.
        /// </summary>
        private PriteTra.Expression.Criterion GetPostTypeCriteria(PriteTra.Expression.Step stepPost)
        {
            // When the current post's type code is one of TherapyCodes, the resource's post type
            // code may be any code in that whole set; otherwise the resource's post type must be
            // exactly the current post's. stepPost is the path to the resource that the post type
            // path starts from.
            if (Array.Exists(POST_TYPE.TherapyCodes, (string x) => x == this.CurrentPost.PostType.Code.Value))
            {
                var lexList = new PriteTra.Expression.LexemList(POST_TYPE.TherapyCodes.Length);
                foreach (var code in POST_TYPE.TherapyCodes)
                {
                    lexList.Add(new PriteTra.Expression.ConstOperand(code));
                }
                return new Criterion(new Path(stepPost, RESOURCE.sipPostType, POST_TYPE.siaCode), lexList, CriterionOperator.In);
            }
            else
            {
                return new PriteTra.Expression.Criterion(new Path(stepPost, RESOURCE.sipPostType), new BaseObjectOperand(CurrentPost.PostType));
            }
        }

        /// <summary>
        /// Поиск номера телефона пациента
        /// </summary>
        /// <returns>номер телефона пациента</returns>
        private string GetPhoneNumber(PATIENT patient)
        {
            // Only phones of type 0x03 are considered. Among them, a dated phone beats an undated
            // one and a later AddedDate beats an earlier one, while ties and pairs of undated
            // phones keep the first found. Example: undated A, then B added on day 1, then C on
            // day 5 gives C; with no such phone the result is ---.
            PHONE_NUMBER result = null;
            foreach (PHONE_NUMBER phoneNum in patient.PhoneNumbers)
            {
                if (phoneNum.PhoneType.Value == 0x03)
                {
                    if (result == null || (result.AddedDate.IsNull && !phoneNum.AddedDate.IsNull) ||
                        (!result.AddedDate.IsNull && !phoneNum.AddedDate.IsNull && result.AddedDate.Value < phoneNum.AddedDate.Value))
                        result = phoneNum;
                }
            }
            if (result != null)
                return result.Number.Value;
            return "---";
        }

        private void AppointmentListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selection is read from NetGrid even when the list view raises the event. The
            // info panel updates only for a non-null selection, but RefreshPattern(false) runs
            // either way, so the base state follows the selection without reloading data.
            this.SelectedObject = NetGrid.GetSelectedObject() as PriteTra.Common.BaseObject;
            if (this.SelectedObject != null)
            {
                this.ARMMainForm.SetInfoPanel(this.SelectedObject);
            }
            this.RefreshPattern(false);
        }

        private void AppointmentListView_DoubleClick(object sender, EventArgs e)
        {
            this.SelectedObject = NetGrid.GetSelectedObject() as PriteTra.Common.BaseObject;
            // A double-click in the call column only calls the patient, and no form opens.
            var cell = NetGrid.CurCell?.ColKey;
            if (cell == "Вызов пациента")
            {
                Call();
                return;
            }
            // The form works on the event reached through a clone of the selected object, while
            // originalEvent is the one merged into and saved afterwards. Rows tagged with any
            // other type are ignored.
            AMBULANCE_EVENT originalEvent;
            AMBULANCE_EVENT currentEvent;
            if (this.SelectedObject is ENTRY_AMBULANCE entry)
            {
                originalEvent = entry.AmbulanceEvent;
                currentEvent = ((ENTRY_AMBULANCE)entry.Clone()).AmbulanceEvent;
            }
            else if (this.SelectedObject is MEDICAL_EXAMINATION medExam)
            {
                originalEvent = medExam.AmbulanceEvent;
                currentEvent = ((MEDICAL_EXAMINATION)medExam.Clone()).AmbulanceEvent;
            }
            else if (this.SelectedObject is NURSE_MEDICAL_EXAMINATION nurseMedExam)
            {
                originalEvent = nurseMedExam.AmbulanceEvent;
                currentEvent = ((NURSE_MEDICAL_EXAMINATION)nurseMedExam.Clone()).AmbulanceEvent;
            }
            else
                return;
            // Examination-type events open in the generic form process; a non-null result is
            // merged into the original event, saved, and the list is reloaded.
            if (currentEvent is EXAMINATION_BASE)
            {
                VCLib.Common.Process openForm = OpenFormProcess.Create(currentEvent, true, this.Context, this.ARMMainForm);
                currentEvent = openForm.Run()[openForm] as AMBULANCE_EVENT;

                if (currentEvent != null)
                {
                    originalEvent.MergeFrom(currentEvent);
                    originalEvent.Save();
                    this.RefreshPattern();
                }
            }
            else
            {
                // Other events open the doctor diary form, with Apartment indexed by the selected
                // object, and nothing happens if no form is returned. The process receives the
                // original event and the WasOld flag and uses Form_Result as its result callback;
                // a non-null returned event is saved in merge mode and the list is reloaded.
                var frm = ArmExtension.CreateDoctorDiaryForm(currentEvent.Apartment[SelectedObject as BaseObject], currentEvent, Context, this.ARMMainForm, CurrentDate, this.CurrentPost);

                if (frm != null)
                {
                    var delegateProcess = ArmExtension.CreateDoctorDiaryProcess(frm, this, Context, Form_Result);
                    delegateProcess.SetDataValue("OriginalObject", originalEvent);
                    delegateProcess.SetDataValue("WasOld", true);
                    AMBULANCE_EVENT medEvent = delegateProcess.Run()[delegateProcess] as AMBULANCE_EVENT;         
                    if (medEvent != null)
                    {
                        ArmExtension.ArmSave(medEvent, ArmExtension.ArmSaveMode.Merge);
                        this.RefreshPattern();
                    }
                }
            }
        }

        /// <summary>
        /// Chooses row colors by priority: isMissed gives red, otherwise isExpects gives dark
        /// green, otherwise the grid default applies; white is the second color in both colored
        /// cases. Rows go into NetGrid through AddRowNetGrid, not into a list view.
        /// </summary>
        private void SetColorsInListView(ListViewItem lvi, string type, bool isExpects, byte[] images = null, bool isMissed = false)
        {
            //Просроченные посещения
            if (isMissed)
            {
                NetGrid.AddRowNetGrid(lvi, Color.Red, Color.White, images, -1);
            }
            //Ожидает осмотра
            else if (isExpects)
            {
                NetGrid.AddRowNetGrid(lvi, Color.DarkGreen, Color.White, images, -1);
            }
            //Уже осмотренные пациенты
            else
                NetGrid.AddRowNetGrid(lvi, images, -1);
        }

        /// <summary>
        /// Поиск диспансильных сведений
        /// </summary>   
        /// <returns>диспансирный код</returns>
        private string FindDispInits(AMBULANCE_EVENT aEvent)
        {
            // Joins the MKB codes of dispensary inits that have no end, each prefixed by a comma
            // and a space, then drops the first two characters. Example: open inits I10 and E11
            // build ", I10, E11" and return "I10, E11"; with none open the result is ---.
            StringBuilder mkbs = new StringBuilder();
            foreach (DISPANSERISATION_INIT init in aEvent.AmbulanceCard.DispanserisationInits)
            {
                if (init.DispanserisationEnd == null)
                {
                    mkbs.Append(", " + init.Mkb.Value);
                }
            }
            if (mkbs.Length == 0)
                return "---";
            return mkbs.ToString().Remove(0,2);
        }

        /// <summary>
        /// Вызов пациента
        /// </summary>
        private void Call()
        {
            // Forwards the current selection, which the double-click handler sets just before
            // calling this.
            Call(SelectedObject);
        }

        /// <summary>
        /// Вызов пациента of the row selected (also the workspaces' CallPatientAction).
        /// </summary>
        internal static void Call(object selected)
        {
            // Acts only on an ENTRY_BASE whose ticket number exists and is not null, so
            // examination rows are silently ignored. If no visit place is set, the
            // SwitchVisitPlace process runs first, and the value is sent only if a place is set
            // afterwards, carrying the ticket number text and the entry ID. When the indicator
            // panel module is not loaded, an error box is shown instead.
            if (IndicatorPanelClientModule.IsLoaded())
            {
                if (selected is ENTRY_BASE entry)
                {
                    if (entry?.Ticket?.Number!=null && !entry.Ticket.Number.IsNull)
                    {
                        if (IndicatorPanelClientModule.VisitPlace.CurrentVisitPlace == null)
                        {
                            new VCLib.Common.Process("SwitchVisitPlace").Run();
                        }
                        if (IndicatorPanelClientModule.VisitPlace.CurrentVisitPlace != null)
                        {                            
                            IndicatorPanelClientModule.SendValue(entry.Ticket.Number.Value.ToString(),
                                entry.Ticket.Number != null && !entry.Ticket.Number.IsNull ? new Guid?(entry.EntryBaseID.Value) : default);
                        }
                    }
                }
                                
            }
            else
            {
                MessageBox.Show("Функционал вызова пациента, работает только\r\n при наличии внешней панели оповещения", "Ошибка", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
        }

        private void Form_Result(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            // Runs when the diary process reports its result. If the process left an
            // AMBULANCE_EVENT in delegateObj and both a context and a post are known,
            // nurse-created marks are dropped; the process output is converted to bool and forces
            // that step even for new or modified events.
            if (process.GetDataValue("delegateObj") is AMBULANCE_EVENT medEvent && medEvent != null && Context != null)
            {
                if (this.CurrentPost != null)
                {
                    this.DropCreatedByNurseFlag(medEvent, Context, this.CurrentPost, Convert.ToBoolean(processOutput[process]));
                }
            }
            // The list is reloaded only while ARMMainForm.Close is false and a pattern of this
            // type is still the selected one.
            if (!this.ARMMainForm.Close)
            {
                if (this.ARMMainForm.SelectPattern.GetType() == this.GetType())
                    this.RefreshPattern();
            }
        }

        private void DropCreatedByNurseFlag(AMBULANCE_EVENT ambulanceEvent, string context, POST post, bool processOutput)
        {
            // Proceeds when the event is stored and unchanged, or when the caller forces it, and
            // only in the two named workspace contexts.
            if ((!ambulanceEvent.IsNew && !ambulanceEvent.IsModified(true))||processOutput)
            {
                if (context == "ObstetricsPolyclinicWorkspace" || context == "DistrictDoctorPolyclinicWorkspace")
                {
                    // FetchAttributes is swapped for the four examination paths needed below, the
                    // fetch runs, and the original set is restored so that later fetches of this
                    // event use it again.
                    PathsCollection path = ambulanceEvent.FetchAttributes;
                    ambulanceEvent.FetchAttributes = new PathsCollection
                    {
                    new Path(new ILexem[]
                    {
                        AMBULANCE_EVENT.sicMedicalExaminations,
                        MEDICAL_EXAMINATION.siaCreatedByNurse
                    }),
                    new Path(new ILexem[]
                    {
                        AMBULANCE_EVENT.sicMedicalExaminations,
                        MEDICAL_EXAMINATION.sipPost
                    }),
                    new Path(new ILexem[]
                    {
                        AMBULANCE_EVENT.sicMedicalExaminations,
                        MEDICAL_EXAMINATION.siaExamination
                    }),
                    new Path(new ILexem[]
                    {
                        AMBULANCE_EVENT.sicMedicalExaminations,
                        MEDICAL_EXAMINATION.sipDoctorVisit,
                        VISIT.sipOutcomeRecord
                    })
                    };
                    ambulanceEvent.Fetch(false);
                    ambulanceEvent.FetchAttributes = path;
                    foreach (MEDICAL_EXAMINATION exam in ambulanceEvent.MedicalExaminations)
                    {
                        // An examination qualifies when its nurse flag is set and true, its post
                        // equals the given post, and it has no doctor visit outcome record.
                        if (exam.CreatedByNurse.IsNull == false && exam.CreatedByNurse.Value && BaseObject.Equals(exam.Post, post) && exam?.DoctorVisit?.OutcomeRecord == null)
                        {
                            string fullLine = exam.Examination.Value;
                            string fullLineWithoutMarkTemp = fullLine;
                            if (!string.IsNullOrEmpty(fullLine))
                            {
                                try
                                {
                                    // The stored text is unpacked first; if unpacking throws, the
                                    // raw text is used as it is.
                                    UnPackString rule = new UnPackString(new ConstOperand(fullLine));
                                    fullLineWithoutMarkTemp = (rule.Evaluate(null, null) as string);
                                }
                                catch
                                {
                                }
                            }
                            // The flag is cleared even when the mark text is not found, in which
                            // case the examination text is left untouched.
                            exam.CreatedByNurse.Value = false;
                            string mark = "<STRONG><FONT color=#ff0000 size=4>Этот мед. осмотр создан мед. персоналом среднего уровня!</FONT></STRONG>";
                            if ((fullLineWithoutMarkTemp != null) && fullLineWithoutMarkTemp.Contains(mark))
                            {
                                // When the mark is present, its first occurrence is cut from the
                                // unpacked text. Remaining red size-4 bold openings then become
                                // black size-3 font tags, their closing tag pairs are removed, and
                                // the result is stored unpacked.
                                exam.Examination.Value = fullLineWithoutMarkTemp.Remove(fullLineWithoutMarkTemp.IndexOf(mark), mark.Length).Replace("<STRONG><FONT color=#ff0000 size=4>", "<FONT color=#000000 size=3>").Replace("</FONT></STRONG>", string.Empty);
                            }
                        }
                    }
                    // The event is saved in merge mode whenever this branch runs, even if no
                    // examination qualified.
                    ArmExtension.ArmSave(ambulanceEvent, ArmExtension.ArmSaveMode.Merge);
                }
            }
        }

        /// <summary>
        /// Освобождает ресурсы, занятые деструктором.
        /// </summary>
        /// <param name="disposing">Если установлено значение true, освобождает управляемые и неуправляемые ресурсы.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer components container is disposed here, before the base call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Инициализирует все элементы Windows Forms и настраивает их.
        /// </summary>
        private void InitializeComponent()
        {
            AppointmentListView = new VCLib.WinForms.Controls.ScallableListView();
            columnHeader2 = new ColumnHeader();
            columnHeader11 = new ColumnHeader();
            columnHeader1 = new ColumnHeader();
            columnHeader13 = new ColumnHeader();
            columnHeader5 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            columnHeader21 = new ColumnHeader();
            columnHeader12 = new ColumnHeader();
            columnHeader8 = new ColumnHeader();
            columnHeader23 = new ColumnHeader();
            columnHeader9 = new ColumnHeader();
            columnHeader10 = new ColumnHeader();
            columnHeader7 = new ColumnHeader();
            customFiltersControl1 = new CustomFiltersControl();
            searchControl1 = new SearchControl();
            SuspendLayout();
            // 
            // AppointmentListView
            // 
            AppointmentListView.BorderStyle = BorderStyle.FixedSingle;
            AppointmentListView.Columns.AddRange(new ColumnHeader[] { columnHeader2, columnHeader11, columnHeader1, columnHeader13, columnHeader5, columnHeader3, columnHeader21, columnHeader12, columnHeader8, columnHeader23, columnHeader9, columnHeader10, columnHeader7 });
            AppointmentListView.Dock = DockStyle.Fill;
            AppointmentListView.EditorMode = false;
            AppointmentListView.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            AppointmentListView.FullRowSelect = true;
            AppointmentListView.GridLines = true;
            AppointmentListView.GroupItemByColor = false;
            AppointmentListView.HideSelection = false;
            AppointmentListView.Location = new Point(0, 67);
            AppointmentListView.MultiSelect = false;
            AppointmentListView.Name = "AppointmentListView";
            AppointmentListView.OwnerDraw = true;
            AppointmentListView.ShowItemToolTips = true;
            AppointmentListView.Size = new Size(1030, 423);
            AppointmentListView.TabIndex = 8;
            AppointmentListView.UseCompatibleStateImageBehavior = false;
            AppointmentListView.View = View.Details;
            AppointmentListView.SelectedIndexChanged += AppointmentListView_SelectedIndexChanged;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Индикаторы";
            columnHeader2.Width = 41;
            // 
            // columnHeader11
            // 
            columnHeader11.Text = "Тип";
            columnHeader11.Width = 54;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "ФИО";
            columnHeader1.Width = 94;
            // 
            // columnHeader13
            // 
            columnHeader13.Text = "AK";
            columnHeader13.Width = 50;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "МКБ";
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Талон";
            columnHeader3.Width = 71;
            // 
            // columnHeader21
            // 
            columnHeader21.Text = "Дата рождения";
            columnHeader21.Width = 100;
            // 
            // columnHeader12
            // 
            columnHeader12.Text = "Статус";
            columnHeader12.Width = 72;
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "Направивший врач";
            // 
            // columnHeader23
            // 
            columnHeader23.Text = "Телефон";
            columnHeader23.Width = 78;
            // 
            // columnHeader9
            // 
            columnHeader9.Text = "Цель обращения";
            // 
            // columnHeader10
            // 
            columnHeader10.Text = "Ресурс";
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "Вызов пациента";
            // 
            // customFiltersControl1
            // 
            customFiltersControl1.AutoScroll = true;
            customFiltersControl1.Dock = DockStyle.Top;
            customFiltersControl1.Location = new Point(0, 0);
            customFiltersControl1.Name = "customFiltersControl1";
            customFiltersControl1.Size = new Size(1030, 40);
            customFiltersControl1.TabIndex = 10;
            // 
            // searchControl1
            // 
            searchControl1.BackColor = Color.Transparent;
            searchControl1.Dock = DockStyle.Top;
            searchControl1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            searchControl1.Location = new Point(0, 40);
            searchControl1.Margin = new Padding(4, 3, 4, 3);
            searchControl1.MaximumSize = new Size(2000, 27);
            searchControl1.MinimumSize = new Size(527, 27);
            searchControl1.Name = "searchControl1";
            searchControl1.Size = new Size(1030, 27);
            searchControl1.TabIndex = 11;
            // 
            // AppointmentDispensaryPattern
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(AppointmentListView);
            Controls.Add(searchControl1);
            Controls.Add(customFiltersControl1);
            Name = "AppointmentDispensaryPattern";
            Size = new Size(1030, 490);
            ResumeLayout(false);
        }
    }
}
