/*
 * Shows the polyclinic's open visits for the doctor post this workstation runs under, as rows in a
 * grid. The post and date come from workstation attributes. OpenEventsView runs two queries: the
 * first collects the medical records of examinations for that post over the last 21 days; the
 * second loads the main examinations of those records whose episode has no outcome or one dated
 * today, narrowed by the preset filters, and adds one row for each examination without a closed
 * doctor visit. SetOpenEventsListView does that fill on the UI thread and is registered under
 * UpdateKey in StartUpdate, so online updates rebuild the grid. Selecting a row shows its
 * ambulance event in the info panel, and a double click opens the doctor diary for that event,
 * then saves and announces any changes that come back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using VCLib.Common;
using VCLib.SDProcessing;
using VCLib.SDProcessing.Types;

using PriteTra;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.EventParams;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Common.Fields;

using AKUZ.Entities;
using AKUZ.Common.Reporting.Policlinic.Monitoring;
using AKUZ.Utils;
using AKUZ.Common;
using AKUZ.Documents;
using AKUZ.Common.Reporting;

namespace AKUZ.Client
{
    /// <summary> Класс представления открытых посещений поликлиники</summary>
    public class OpenEventsPoliclinicPattern : MainPattern
    {
        /// <summary>
        /// Workstation attributes are read by key on every access, not cached; the reference-type
        /// casts let a null attribute through as null, while the DateTime and bool casts throw on
        /// null, because null cannot be unboxed to a value type.
        /// </summary>
        POST CurrentPost
        {
            get
            {
                return (POST)GetArmAttribute("CurrentPost");
            }
        }

        /// <summary>
        /// Upper bound of the examination window and the day that tickets and outcome dates are
        /// compared with; it is also part of UpdateKey, so each date gets its own update key.
        /// </summary>
        DateTime CurrentDate
        {
            get
            {
                return (DateTime)GetArmAttribute("CurrentDate");
            }
        }

        bool IsTreatingDoctor
        {
            get
            {
                return (bool)GetArmAttribute("IsTreatingDoctor");
            }
        }

        DateTime CurrentDateTime
        {
            get
            {
                return (DateTime)GetArmAttribute("CurrentDateTime");
            }
        }

        DIVISION CurrentDivision
        {
            get
            {
                return (DIVISION)GetArmAttribute("CurrentDivision");
            }
        }

        OPERATION_ROOM CurrentOperationRoom
        {
            get
            {
                return (OPERATION_ROOM)GetArmAttribute("CurrentOperationRoom");
            }
        }

        private Dictionary<Guid, Boolean> patientToday = new Dictionary<Guid, bool>();

        /// <summary> Конструктор </summary>
        public OpenEventsPoliclinicPattern()
            : base()
        {
            // Must run first, because it creates customFiltersControl1 and OpenEventsListView,
            // which the lines below use.
            InitializeComponent();

            this.Entities = new List<string>()
            {
                "MEDICAL_EXAMINATION_MAIN"
            };

            // Collapses the preset filter strip to zero height; the control stays in place and
            // still supplies filter lexems to OpenEventsView.
            customFiltersControl1.Height = 0;


            // Rows are drawn in this grid rather than in the designer list; its double click and
            // cell click go to the same handlers the list uses, and both handlers read the
            // selection from NetGrid.
            NetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            NetGrid.Name = "PatientsInDivisionPatternView";
            NetGrid.DoubleClick += new EventHandler(OpenEventsListView_DoubleClick);
            NetGrid.CellClick += new VCLib.WinForms.Controls.NetGrid.iGCellClickEventHandler(OpenEventsListView_SelectedIndexChanged);

            ArmExtension.SetNetGridEvents(this);
        }

        /// <summary> Получает данные, отображаемые на колонках </summary>
        public override void GetData()
        {
            this.SetOpenEventsListView();
            base.GetData();
        }

        public override void Refresh()
        {
            base.Refresh();
            // Called with its default arguments, so needGetData and needLoadingCircle are both
            // true after the base refresh.
            this.RefreshPattern();
        }

        /// <summary> Действия при загрузке формы </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // On load the pattern is refreshed without fetching data or showing the loading
            // circle; the filter chips are set from PresetFilters only after that.
            this.RefreshPattern(false, false);
            customFiltersControl1.SetChipset(this.PresetFilters);
        }

        /// <summary> Обновляет текущее представление </summary>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            // When the designer list has no parent, the grid is the view on screen, so search is
            // bound to NetGrid; otherwise search is bound to the list.
            if (OpenEventsListView.Parent == null)
                searchControl1.SetSearchTypesCollection(this.NetGrid);
            else
                searchControl1.SetSearchTypesCollection(this.OpenEventsListView);
        }

        /// <summary> Устанавливает доступность операций; действие регистратуры поликлиники всегда доступно </summary>
        public override void SetActionEnable()
        {
            base.SetActionEnable();
            // Runs after base.SetActionEnable, so every RegistryPoliclinicAction item in every
            // upper-menu group ends up enabled, whatever the base class decided.
            foreach (var group in this.UpperMenu.Groups)
            {
                foreach (var menuItem in group.Value.Items)
                {
                    if (menuItem.Type == typeof(RegistryPoliclinicAction))
                    {
                        menuItem.Enabled = true;
                    }
                }
            }
        }

        /// <summary> Устанавливает обновление данного представления </summary>
        public override void StartUpdate()
        {
            base.StartUpdate();
            // Joins the pattern name, the list name, the post's resource ID and the current date,
            // so each post and day gets its own key, for example P/OpenEventsListView/12/ followed
            // by the date text for pattern P and resource 12; CurrentPost and its ResourceID must
            // be set before StartUpdate, because .Value is read directly.
            this.UpdateKey = this.Name + "/" + OpenEventsListView.Name + "/" + CurrentPost.ResourceID.Value.ToString()
                + "/" + CurrentDate.ToString();
            // Registers SetOpenEventsListView, the same method GetData uses, as the handler for
            // this key.
            OnlineUpdateManager.Current.Add(this.UpdateKey, new OnlineUpdateManager.OnlineUpdateHandler(SetOpenEventsListView), true);
        }

        /// <summary> Задает параметры отображения колонок представления </summary>
        private void SetOpenEventsListView()
        {
            // When called from a thread other than the control's own, the call is sent again
            // through Invoke, which waits until the UI thread has run it; this call then returns
            // without doing the work twice.
            if (this.InvokeRequired)
            {
                this.Invoke(new VCLib.SDProcessing.Types.Action(() => { this.SetOpenEventsListView(); }));
                return;
            }
            OnlineUpdateManager.Current.View(this.UpdateKey, true);

            ArmExtension.SetPreferenceNetGrid(this, OpenEventsListView);
            OpenEventsView(OpenEventsListView, true);

            this.NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this, null);

            // A space is set first so that the next assignment of the search box text is always a
            // different value, and the current search is applied again to the freshly added rows.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;

            this.OpenEventsListView.Refresh();

        }

        /// <summary> Задает отображения событий посещения поликлиники</summary>
        private void OpenEventsView(VCLib.WinForms.Controls.ScallableListView listView, bool needRefresh = true)
        {
            // With needRefresh false the method does nothing; SetOpenEventsListView passes true.
            if (needRefresh)
            {
                // First pass: examinations for the current post dated from 21 days before
                // CurrentDate up to CurrentDate, both ends included. If CurrentDate is 15 March,
                // the window runs from 22 February through 15 March. This pass yields the medical
                // record IDs of the main examinations.
                var query = new Query("AKUZ.MEDICAL_EXAMINATION");
                Dictionary<Guid, VCLib.SDProcessing.Types.Tuple<System.DateTime, System.String, System.String>> patientsDates = new Dictionary<Guid, VCLib.SDProcessing.Types.Tuple<System.DateTime, System.String, System.String>>();
                Criteria criteria = new Criteria();
                criteria.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost), new BaseObjectOperand(CurrentPost)));
                criteria.Add(new Criterion(new Path(MEDICAL_EXAMINATION.siaExaminationDate), new ConstOperand(CurrentDate.AddDays(-21)), CriterionOperator.GreaterOrEqual));
                criteria.Add(new Criterion(new Path(MEDICAL_EXAMINATION.siaExaminationDate), new ConstOperand(CurrentDate), CriterionOperator.LessOrEqual));
                query.Condition = criteria;

                // Return attributes load what the loop below reads: the linked main examination,
                // the date, the diagnosis code, the event's appointment entries, and the
                // prescription tickets and resources.
                query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain));
                query.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));
                query.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION.siaMkb));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_BASE.sipResource));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_BASE.siaEntryDate));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_AMBULANCE.siaTimeOrTurn));
                query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.PRESCRIPTION_RECORD"), PRESCRIPTION_RECORD.siaTicketDateTime));
                query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.PRESCRIPTION_RECORD"), PRESCRIPTION_RECORD.sipResource));
                var result = query.Run();

                // Sorted on examination date and then on ambulance event, with a false flag for
                // each key, so examinations of one event on one date end up next to each other.
                result.Sort(new LexemList
                    {
                        new Path(MEDICAL_EXAMINATION.siaExaminationDate), new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent)},
                    new List<Boolean>
                        {
                            false, false
                        });

                // Holds the last examination that was processed; an item is handled only when its
                // event differs from this one, so neighbouring rows for the same event are counted
                // once.
                MEDICAL_EXAMINATION prevExamination = null;
                foreach (MEDICAL_EXAMINATION item in result)
                {
                    // Stays "---" when no later appointment and no matching prescription is found.
                    String ticket = "---";
                    if (prevExamination == null || !BaseObject.Equals(item.AmbulanceEvent, prevExamination.AmbulanceEvent))
                    {
                        prevExamination = item;
                        // A repeat examination is replaced by its main examination, whose medical
                        // record ID becomes the key collected below.
                        var medicalExamMain = prevExamination as MEDICAL_EXAMINATION_MAIN ?? (prevExamination as MEDICAL_EXAMINATION_RE).MedicalExaminationMain;
                        // Looks for an appointment to this post after CurrentDate; any entry
                        // returned already has an EntryDate later than CurrentDate, so the test
                        // that follows passes for it.
                        var entryAmbul = this.GetEntryAmbulance(item.AmbulanceEvent, CurrentPost, CurrentDate);
                        if (entryAmbul != null && entryAmbul.EntryDate != null && entryAmbul.EntryDate.Value >= CurrentDate)
                        {
                            // The ticket text is the entry date as dd.MM.yyyy, then a space, then
                            // the time-or-turn value, or nothing when that value is null.
                            ticket = String.Format("{0} {1}", entryAmbul.EntryDate.Value.ToString("dd.MM.yyyy"), entryAmbul.TimeOrTurn != null ? entryAmbul.TimeOrTurn.Value : null);
                        }
                        // The first matching relationship replaces the appointment text: a repeat
                        // prescription for any post whose ticket is not before CurrentDate, or a
                        // route to the current post with the same ticket rule. A missing ticket
                        // time gives "Без записи".
                        foreach (MEDICAL_RECORD_RELATIONSHIP rel in prevExamination.Relationships)
                        {
                            if (rel.MedicalRecordLink is REPEATED_PRESCRIPTION_RECORD)
                            {
                                var t = (REPEATED_PRESCRIPTION_RECORD)rel.MedicalRecordLink;
                                // Past repeat prescriptions are skipped, so a later one in the
                                // collection can still supply the ticket.
                                if (t.TicketDateTime != null && t.TicketDateTime.Value < CurrentDate)
                                {
                                    continue;
                                }
                                ticket = t.TicketDateTime != null ? t.TicketDateTime.Value.ToString("HH:mm dd.MM.yyyy") : "Без записи";
                                break;
                            }
                            else if (rel.MedicalRecordLink is ROUTE_TO_DOCTOR_INSPECTION)
                            {
                                ROUTE_TO_DOCTOR_INSPECTION t = (ROUTE_TO_DOCTOR_INSPECTION)rel.MedicalRecordLink;
                                POST post = t.Resource as POST;
                                if (post != null && post.Equals(CurrentPost))
                                {
                                    if (t.TicketDateTime == null || !(t.TicketDateTime.Value < CurrentDate))
                                    {
                                        ticket = t.TicketDateTime != null ? t.TicketDateTime.Value.ToString("HH:mm dd.MM.yyyy") : "Без записи";
                                        break;
                                    }
                                }
                            }
                        }
                        // Only the first examination seen for each medical record is stored; later
                        // ones with the same key are skipped, so Add never gets a duplicate.
                        if (!patientsDates.ContainsKey(((MEDICAL_RECORD)medicalExamMain).MedicalRecordID.Value))
                        {
                            patientsDates.Add(medicalExamMain.MedicalRecordID.Value, new VCLib.SDProcessing.Types.Tuple<DateTime, string, string>(item.ExaminationDate.Value, item.Mkb.Value, ticket));
                        }
                    }
                }
                // Second pass: main examinations whose record ID is in the collected set and whose
                // episode either has no outcome record or has one dated exactly CurrentDate.
                query = new Query("AKUZ.MEDICAL_EXAMINATION_MAIN");
                criteria = new Criteria();
                criteria.Add(new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(patientsDates.Keys), CriterionOperator.In));

                Criteria tempCriteria = new Criteria(ConditionType.Or);
                tempCriteria.Add(new Criterion(new Path(MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.sipOutcomeRecord), new ConstOperand(null)));
                tempCriteria.Add(new Criterion(new Path(MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.sipOutcomeRecord, MEDICAL_RECORD.siaRecordDate), new ConstOperand(CurrentDate)));

                criteria.Add(tempCriteria);

                Criteria addictionalCriteria = new Criteria(ConditionType.Or);

                // Preset filters are OR-ed together and added as one more condition. A null result
                // adds no filter. A non-null empty list returns here, before any row is added.
                var presetFilters = customFiltersControl1.GetLexems("MEDICAL_EXAMINATION_MAIN");
                if (presetFilters != null)
                {
                    if (presetFilters.Count > 0)
                    {
                        foreach (var filter in presetFilters)
                        {
                            addictionalCriteria.Add(LexemProcessor.ParseAny(filter));
                        }
                        criteria.Add(addictionalCriteria);
                    }
                    else
                    {
                        return;
                    }
                }

                query.Condition = criteria;
                // These attributes load what each row needs: patient name, card number, birthday,
                // phones, doctor visits, the visit outcome date and the speciality behind the
                // card's dispensarisation record.
                query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.siaMedicalRecordID));
                query.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPhoneNumbersString));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorVisits, DOCTOR_VISIT.sipMedicalExamination));
                query.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipOutcomeRecord, MEDICAL_RECORD.siaRecordDate));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DISPANSERISATION_INIT"), MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID));

                result = query.Run();

                // Rows are added in order of patient name.
                result.Sort(new LexemList
                    {
                        new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO)
                    });

                foreach (MEDICAL_EXAMINATION examination in result)
                {
                    MEDICAL_EXAMINATION currentExamination = null;
                    MEDICAL_EXAMINATION_MAIN medicalExaminationMain = null;
                    // A main examination is both the main and the current record of its row. For a
                    // repeat examination, the repeat supplies the last date and the relationships,
                    // and its main examination supplies the first date and the doctor visit.
                    if (examination is MEDICAL_EXAMINATION_MAIN)
                    {
                        medicalExaminationMain = (MEDICAL_EXAMINATION_MAIN)examination;
                        currentExamination = (MEDICAL_EXAMINATION_MAIN)examination;
                    }
                    else if (examination is MEDICAL_EXAMINATION_RE)
                    {
                        medicalExaminationMain = ((MEDICAL_EXAMINATION_RE)examination).MedicalExaminationMain;
                        currentExamination = (MEDICAL_EXAMINATION_RE)examination;
                    }
                    // A row is added only while the main examination's doctor visit is missing or
                    // has no outcome record, so an examination closed through its visit is left
                    // out even when its episode passed the query.
                    if (medicalExaminationMain.DoctorVisit == null || medicalExaminationMain.DoctorVisit.OutcomeRecord == null)
                    {
                        {
                            // Subitems are added in the designer column order: name, card number,
                            // first examination date, last examination date, birthday, repeat
                            // visit, phone.
                            ListViewItem item = new ListViewItem();
                            item.Text = currentExamination.AmbulanceEvent.AmbulanceCard.Patient.cFIO;
                            item.SubItems.Add(currentExamination.AmbulanceEvent.AmbulanceCard.Number.Value);
                            item.SubItems.Add(medicalExaminationMain.ExaminationDate.Value.ToString("dd.MM.yyyy"));
                            item.SubItems.Add(currentExamination.ExaminationDate.Value.ToString("dd.MM.yyyy"));
                            item.SubItems.Add(currentExamination.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy"));
                            // flag stays true until a repeat prescription is found. Only the first
                            // such relationship fills the "Повторный прием" column; if there is
                            // none, the column gets "Назначения нет".
                            Boolean flag = true;
                            foreach (MEDICAL_RECORD_RELATIONSHIP item2 in currentExamination.Relationships)
                            {
                                if (item2.MedicalRecordLink is REPEATED_PRESCRIPTION_RECORD)
                                {
                                    if (!((PRESCRIPTION_RECORD)item2.MedicalRecordLink).TicketDateTime.IsNull)
                                    {
                                        item.SubItems.Add(((REPEATED_PRESCRIPTION_RECORD)item2.MedicalRecordLink).TicketDateTime.Value.ToString("HH:mm dd.MM.yyyy"));
                                    }
                                    else
                                    {
                                        item.SubItems.Add("Без записи");
                                    }
                                    flag = false;
                                    break;
                                }
                            }
                            if (flag)
                            {
                                item.SubItems.Add("Назначения нет");
                            }

                            item.SubItems.Add(currentExamination.AmbulanceEvent.AmbulanceCard.Patient.GetAttributeAsString(new Path(PATIENT.siaPhoneNumbersString)));
                            // The tag is the main examination's ambulance event; the click
                            // handlers expect GetSelectedObject to return that event.
                            item.Tag = medicalExaminationMain.AmbulanceEvent;
                            this.NetGrid.AddRowNetGrid(item);
                        }
                    }
                }
            }
        }

        /// <summary> Обновляет данные при выборе пациента</summary>
        private void OpenEventsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selection is always read from NetGrid, even when the event comes from the
            // designer list.
            this.SelectedObject = this.NetGrid.GetSelectedObject() as BaseObject;
            if (this.SelectedObject is AMBULANCE_EVENT)
            {
                this.ARMMainForm.SetInfoPanel(this.SelectedObject);
            }

            // Refreshes the pattern without reloading data, but with the loading circle shown.
            this.RefreshPattern(false, true);
        }

        /// <summary> Действия, происходящие при нажатии кнопки "двойное нажатие" на список открытых событий для приемного отделения поликлиники</summary>
        private void OpenEventsListView_DoubleClick(object sender, EventArgs e)
        {
            this.SelectedObject = this.NetGrid.GetSelectedObject() as BaseObject;
            if (SelectedObject is AMBULANCE_EVENT)
            {
                AMBULANCE_EVENT ambulanceEvent = SelectedObject as AMBULANCE_EVENT;
                // Opens the doctor diary for the selected event; the selected workstation's data
                // is copied into the form attributes first, and the event itself is added after it
                // as HelperObject.
                ArmDataForm dataForm = CreateArmDataForm.DoctorDiaryForm(ambulanceEvent, this.ARMMainForm.SchemaComponent, this.Context);

                foreach (var value in ArmExtension.GetSelectedArm().ArmData)
                {
                    dataForm.DataFormAttribute.Add(value.Key, value.Value);
                }

                dataForm.DataFormAttribute.Add("HelperObject", ambulanceEvent);

                Process process = OpenFormProcess.Create((IForm)dataForm, true, this.Context, this.ARMMainForm);
                // Online updates are stopped while the form process runs and started again after
                // it, whether or not an event came back.
                OnlineUpdateManager.Current.Stop();
                // The result stored under the process itself is taken as the edited event; if it
                // is null, nothing is merged or saved.
                ambulanceEvent = process.Run()[process] as AMBULANCE_EVENT;
                if (ambulanceEvent != null)
                {
                    ((AMBULANCE_EVENT)SelectedObject).MergeFrom(ambulanceEvent);

                    // Saves the row's own event, which now holds the merged changes, in merge
                    // mode; the view is then refreshed and UpdateKey is passed to
                    // Updater.UpdateControl.
                    ArmExtension.ArmSave((AMBULANCE_EVENT)SelectedObject, ArmExtension.ArmSaveMode.Merge);
                    this.RefreshPattern();
                    Updater.UpdateControl(this.UpdateKey);
                }
                OnlineUpdateManager.Current.Start();
            }
        }

        /// <summary> Возвращает запись на прием по обслуживанию к указанной должности с датой позже текущей</summary>
        /// <param name="aEvent">Обслуживание, записи которого проверяются</param>
        /// <param name="currentPost">Должность, по которой работает АРМ врача</param>
        /// <param name="currentDate">Текущая дата</param>
        /// <returns>Найденная запись на прием или null</returns>
        private AKUZ.Entities.ENTRY_AMBULANCE GetEntryAmbulance(AKUZ.Entities.AMBULANCE_EVENT aEvent, AKUZ.Entities.POST currentPost, DateTime currentDate)
        {
            // Returns the first entry, in collection order, that is not a sick-call link, whose
            // resource is the given post and whose entry date is strictly later than currentDate;
            // an entry exactly at currentDate does not match. Entries for the given post need an
            // entry date, because .Value is read directly.
            foreach (ENTRY_AMBULANCE item in aEvent.EntryAmbulances)
            {
                if (!(item is SICK_CALL_ACCEPT_LINK) && item.Resource != null)
                {
                    POST itemJobPost = item.Resource as POST;
                    if (itemJobPost != null && itemJobPost.Equals(currentPost) && item.EntryDate.Value > currentDate)
                    {
                        return item;
                    }
                }
            }
            return null;
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components before the base class disposes the control.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.OpenEventsListView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.customFiltersControl1 = new AKUZ.Client.CustomFiltersControl();
            this.SuspendLayout();
            // 
            // OpenEventsListView
            // 
            this.OpenEventsListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OpenEventsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader14,
            this.columnHeader10});
            this.OpenEventsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OpenEventsListView.EditorMode = false;
            this.OpenEventsListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OpenEventsListView.FullRowSelect = true;
            this.OpenEventsListView.GridLines = true;
            this.OpenEventsListView.GroupItemByColor = false;
            this.OpenEventsListView.HideSelection = false;
            this.OpenEventsListView.Location = new System.Drawing.Point(0, 67);
            this.OpenEventsListView.MultiSelect = false;
            this.OpenEventsListView.Name = "OpenEventsListView";
            this.OpenEventsListView.OwnerDraw = true;
            this.OpenEventsListView.ShowItemToolTips = true;
            this.OpenEventsListView.Size = new System.Drawing.Size(979, 413);
            this.OpenEventsListView.TabIndex = 3;
            this.OpenEventsListView.UseCompatibleStateImageBehavior = false;
            this.OpenEventsListView.View = System.Windows.Forms.View.Details;
            this.OpenEventsListView.SelectedIndexChanged += new System.EventHandler(this.OpenEventsListView_SelectedIndexChanged);
            this.OpenEventsListView.DoubleClick += new System.EventHandler(this.OpenEventsListView_DoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ФИО";
            this.columnHeader2.Width = 213;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "AK";
            this.columnHeader5.Width = 50;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Дата первого осмотра";
            this.columnHeader6.Width = 139;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Дата последнего осмотра";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Дата рождения";
            this.columnHeader8.Width = 98;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Повторный прием";
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Телефон";
            this.columnHeader10.Width = 85;
            // 
            // searchControl1
            // 
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.searchControl1.Location = new System.Drawing.Point(0, 40);
            this.searchControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(979, 27);
            this.searchControl1.TabIndex = 11;
            // 
            // customFiltersControl1
            // 
            this.customFiltersControl1.AutoScroll = true;
            this.customFiltersControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.customFiltersControl1.Location = new System.Drawing.Point(0, 0);
            this.customFiltersControl1.Name = "customFiltersControl1";
            this.customFiltersControl1.Size = new System.Drawing.Size(979, 40);
            this.customFiltersControl1.TabIndex = 10;
            // 
            // OpenEventsPoliclinicPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OpenEventsListView);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.customFiltersControl1);
            this.Name = "OpenEventsPoliclinicPattern";
            this.Size = new System.Drawing.Size(979, 480);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer list that holds the column layout; rows are added to NetGrid, and when this
        /// list has no parent, search is bound to NetGrid instead.
        /// </summary>
        private VCLib.WinForms.Controls.ScallableListView OpenEventsListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private VCLib.WinForms.Controls.SearchControl searchControl1;
        /// <summary>
        /// Kept at zero height, but still the source of the preset filter lexems and chips.
        /// </summary>
        private CustomFiltersControl customFiltersControl1;
    }
}
