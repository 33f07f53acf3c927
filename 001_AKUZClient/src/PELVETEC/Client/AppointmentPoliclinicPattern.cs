/*
 * Builds a doctor's daily patient list for the post and date held in the workstation attributes,
 * from three queries run in a fixed order: ambulance entries, repeated prescription records, and
 * routes to doctor inspection for the post's speciality. SetAppointmentListView clears the grid
 * and the shared patientToday set, and each query then adds one row per ambulance card not yet
 * seen, so a patient found by an earlier query is not listed again by a later one. Custom filter
 * lexems narrow each query. The same refill runs from GetData and as the online update callback
 * registered in StartUpdate. Selecting a row shows it in the info panel, and double-clicking opens
 * the diary form on a clone of the row's event, then merges and saves the edits back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;
using PriteTra.Common;
using PriteTra.UI.Common;
using AKUZ.Entities;
using AKUZ.Client;
using PriteTra.Client.WinAppFramework;
using PriteTra.Expression;

namespace AKUZ.Client
{
    public partial class AppointmentPoliclinicPattern : MainPattern
    {
        /// <summary>
        /// Reads the current post from the workstation attributes, and the cast throws if another
        /// type is stored there. The post's ResourceID feeds the update key, its PostType feeds
        /// GetPostTypeCriteria and its Speciality feeds the route query.
        /// </summary>
        private POST CurrentPost
        {
            get
            {
                return (POST)this.GetArmAttribute("CurrentPost");
            }
        }

        /// <summary>
        /// The day being viewed. Most queries use it as the start of a half-open window from
        /// CurrentDate up to CurrentDate plus one day, so it is expected to hold midnight. Unboxing
        /// a missing attribute throws.
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                return (DateTime)this.GetArmAttribute("CurrentDate");
            }
        }

        /// <summary>
        /// Unboxed from the workstation attributes, so the attribute must be present: a null value
        /// makes the unboxing to bool throw.
        /// </summary>
        private bool IsTreatingDoctor
        {
            get
            {
                return (bool)this.GetArmAttribute("IsTreatingDoctor");
            }
        }

        private DateTime CurrentDateTime
        {
            get
            {
                return (DateTime)this.GetArmAttribute("CurrentDateTime");
            }
        }

        private DIVISION CurrentDivision
        {
            get
            {
                return (DIVISION)this.GetArmAttribute("CurrentDivision");
            }
        }

        private OPERATION_ROOM CurrentOperationRoom
        {
            get
            {
                return (OPERATION_ROOM)this.GetArmAttribute("CurrentOperationRoom");
            }
        }

        /// <summary>
        /// Set of ambulance card IDs that already have a row in the current refill. The value is
        /// always true and only the key is checked. It is cleared at the start of
        /// SetAppointmentListView and shared by the three loaders, so their call order decides
        /// which row a patient gets.
        /// </summary>
        public Dictionary<Guid, bool> patientToday = new Dictionary<Guid, bool>();

        public AppointmentPoliclinicPattern()
        {
            InitializeComponent();

            // The three entity names match the three queries below, and
            // customFiltersControl1.GetLexems is asked for lexems under the same names.
            this.Entities = new List<string>() { "ENTRY_AMBULANCE", "REPEATED_PRESCRIPTION_RECORD", "ROUTE_TO_DOCTOR_INSPECTION" };

            // Collapses the filter strip to zero height, so it is not visible, while its lexems
            // still narrow the queries.
            customFiltersControl1.Height = 0;

            this.NetGrid = new iGrid();
            this.NetGrid.Name = "PatientsInDivisionPatternView"; //имя для хранения настроек
            // Grid double-clicks and cell clicks go to the same handlers as the list view, so
            // selecting and opening behave the same whichever control shows the rows.
            this.NetGrid.DoubleClick += new EventHandler(AppointmentListView_DoubleClick);
            this.NetGrid.CellClick += new VCLib.WinForms.Controls.NetGrid.iGCellClickEventHandler(AppointmentListView_SelectedIndexChanged);
            this.SetNetGridEvents();
        }

        /// <summary>
        /// Refills the rows first and then lets the base class finish its data step.
        /// </summary>
        public override void GetData()
        {
            SetAppointmentListView();

            base.GetData();
        }

        /// <summary>
        /// After the base refresh, reloads the data and shows the loading indicator.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();

            RefreshPattern(true, true);
        }

        /// <summary>
        /// On load it refreshes without reloading data or showing the indicator, then places the
        /// preset filters into the filter strip.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            RefreshPattern(false, false);

            this.customFiltersControl1.SetChipset(this.PresetFilters);
        }

        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);

            // The search box is bound to the list view when that control is placed in a parent.
            // Otherwise it is bound to the grid, which then carries the rows.
            if (AppointmentListView.Parent == null)
                this.searchControl1.SetSearchTypesCollection(this.NetGrid);
            else
                this.searchControl1.SetSearchTypesCollection(this.AppointmentListView);
        }

        public override void SetActionEnable()
        {
            // The base class sets action states first, and the loop below then overrides two of
            // them.
            base.SetActionEnable();
            // Flattens the menu into one list: each item of every group plus its IncludeItems, one
            // level deep only, so actions nested further down are not reached.
            List<UpperMenuActions.ActionItem> lstItems = new List<UpperMenuActions.ActionItem>();
            foreach (KeyValuePair<int, UpperMenuActions.ActionGroup> group in this.UpperMenu.Groups)
            {
                foreach (var item in group.Value.Items)
                {
                    lstItems.Add(item);

                    if (item.IncludeItems != null)
                    {
                        lstItems.AddRange(item.IncludeItems);
                    }
                }
            }
            foreach (var item in lstItems)
            {
                // These two action types end up enabled whatever the base class or the current
                // selection decided.
                if (item.Type == typeof(RegistryPoliclinicAction) || item.Type == typeof(GetPatientNoTicketAction))
                    item.Enabled = true;
            }
        }

        public override void StartUpdate()
        {
            // Registers SetAppointmentListView as the online update callback under a key built
            // from the post and the date.
            base.StartUpdate();

            // With the designer names and a post whose resource ID is 42, the key starts with
            // 'AppointmentPoliclinicPattern/AppointmentListView/42/' and ends with CurrentDate's
            // string. The same key is passed to Updater.UpdateControl after a save. ResourceID
            // must hold a value.
            UpdateKey = this.Name + "/" + AppointmentListView.Name + "/" + CurrentPost.ResourceID.Value.ToString() + "/" + this.CurrentDate.ToString();

            OnlineUpdateManager.Current.Add(UpdateKey, SetAppointmentListView, true);
        }

        /// <summary>
        /// Full refill of the list. It can be called by the update manager from another thread,
        /// hence the marshalling below.
        /// </summary>
        private void SetAppointmentListView()
        {
            if (this.InvokeRequired)
            {
                // Invoke blocks until the call on the UI thread finishes. The re-entered call then
                // passes the InvokeRequired check and does the work itself.
                this.Invoke(new Action(() => { SetAppointmentListView(); }));
                return;
            }

            this.SetPreferenceNetGrid(this.AppointmentListView);

            // Marks the update key as viewed before the data is reloaded.
            OnlineUpdateManager.Current.View(UpdateKey, true);
            // The selection is cleared because the objects behind the old rows are discarded.
            SelectedObject = null;
            AppointmentListView.Items.Clear();
            // Reset before the loaders run, so duplicate suppression covers only this refill.
            patientToday.Clear();
            // Order matters: primary entries claim a card first, then repeated prescriptions, then
            // routes. A patient with both a primary entry and a route therefore appears only as a
            // primary row.
            FirstIncomingPatientView(AppointmentListView);
            SecondIncomingPatientView(AppointmentListView);
            InteriorConsultationPatientView(AppointmentListView);
            // The loaders add rows to the grid. This call builds the grid's table from those rows,
            // and the saved column settings are restored afterwards.
            NetGrid.FillWithDataTable();
            this.RestoreSettings();
            // Assigning a different value first makes the next assignment a change even when the
            // box text is the same, so the search is applied again to the new rows.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = this.searchControl1.SearchBox.Text;
            AppointmentListView.Refresh();

        }


        /// <summary>
        /// Получения первичных осмотров
        /// </summary>
        private void FirstIncomingPatientView(ScallableListView listView, bool needRefresh = true)
        {
            // When needRefresh is false, nothing is queried or added.
            if (needRefresh)
            {
                Query QueryENTRY_AMBULANCE = new Query("AKUZ.ENTRY_AMBULANCE");
                Criteria criteria = new Criteria();
                // Limits the entry's resource by post type, widened to all therapy codes for
                // therapy posts (see GetPostTypeCriteria), and also requires the resource to be
                // the current post itself.
                criteria.Add(GetPostTypeCriteria(ENTRY_BASE.sipResource));
                criteria.Add(new Criterion(new Path(ENTRY_BASE.sipResource), new BaseObjectOperand(this.CurrentPost)));
                // Half-open day window: an entry at 23:59 on CurrentDate is included, and one at
                // midnight of the next day is not.
                criteria.Add(new Criterion(new Path(ENTRY_BASE.siaEntryDate), new ConstOperand(this.CurrentDate), CriterionOperator.GreaterOrEqual));
                criteria.Add(new Criterion(new Path(ENTRY_BASE.siaEntryDate), new ConstOperand(this.CurrentDate.AddDays(1)), CriterionOperator.Less));

                Criteria crInFilter = new Criteria(ConditionType.Or);
                // The OR group admits either a doctor-inspection entry or a medical-service entry
                // whose service is a dentist service, and the group is ANDed with the conditions
                // above.
                crInFilter.Add(new Criterion(new Path(BaseObject.SSObjectType), new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.ENTRY_TO_DOCTOR_INSPECTION").Index)));

                //стоматолог - только запись в стоматологический кабинет
                Criteria stCriteria = new Criteria();
                stCriteria.Add(new Criterion(new Path(BaseObject.SSObjectType), new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.ENTRY_TO_MEDSERVICE").Index)));
                stCriteria.Add(new Criterion(new Path(new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_TO_MEDSERVICE.sipMedicalService, BaseObject.SSObjectType), new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.DENTIST_SERVICE").Index)));
                crInFilter.Add(stCriteria);

                criteria.Add(crInFilter);

                //только записи без событий или с событиями не экстренного типа
                Criteria crEF = new Criteria(ConditionType.Or);
                crEF.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent), new ConstOperand(null)));
                // Not together with In turns the three-type list into a 'not in' test on the
                // event's type, and the OR with the null test also keeps entries that have no
                // event.
                Criterion crEventType = new Criterion();
                crEventType.Exp1 = new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipEventType);
                crEventType.Not = true;
                crEventType.Operator = CriterionOperator.In;
                LexemList eventTypes = new LexemList();
                eventTypes.Add(new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.EMERGENCY_EVENT").Index));
                eventTypes.Add(new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.PRG_EVENT").Index));
                eventTypes.Add(new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.MMG_EVENT").Index));
                crEventType.Exp2 = eventTypes;
                crEF.Add(crEventType);
                criteria.Add(crEF);

                // Custom lexems for this entity are parsed, ORed together and ANDed with the rest.
                // A null list means no custom filter. An empty non-null list makes the method
                // return before querying, so it adds no rows.
                Criteria customCriteria = new Criteria(ConditionType.Or);
                List<string> customLexems = this.customFiltersControl1.GetLexems("ENTRY_AMBULANCE");
                if (customLexems != null)
                {
                    if (customLexems.Count > 0)
                    {
                        foreach (string filter in customLexems)
                        {
                            customCriteria.Add(LexemProcessor.ParseAny(filter));
                        }
                        criteria.Add(customCriteria);
                    }
                    else
                    {
                        return;
                    }
                }

                QueryENTRY_AMBULANCE.Condition = criteria;
                // These return attributes preload the values the row loop reads: the entry type
                // code, ticket or time, creation time, examination outcome, card number and the
                // patient's name, birthday, phones and attached LPU name.
                QueryENTRY_AMBULANCE.ReturnAttributes.Add(new Path(new StepAs("AKUZ.ENTRY_TO_DOCTOR_INSPECTION"), ENTRY_TO_DOCTOR_INSPECTION.sipEntryType, VCLib.Entities.ENUMS.siaCode));
                QueryENTRY_AMBULANCE.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.siaTimeOrTurn));
                QueryENTRY_AMBULANCE.ReturnAttributes.Add(new Path(ENTRY_BASE.siaCreationDateTime));
                QueryENTRY_AMBULANCE.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipMedicalExamination, AMBULANCE_CARD_RECORD.sipMovement));
                QueryENTRY_AMBULANCE.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipMedicalExamination, MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipOutcomeRecord));
                QueryENTRY_AMBULANCE.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                QueryENTRY_AMBULANCE.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceEvents));
                QueryENTRY_AMBULANCE.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
                QueryENTRY_AMBULANCE.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                QueryENTRY_AMBULANCE.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType));
                QueryENTRY_AMBULANCE.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber));
                QueryENTRY_AMBULANCE.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipLpuMain, LPU_MAIN.siaName));
                QueryENTRY_AMBULANCE.ReturnAttributes.Add(new Path(ENTRY_BASE.sipCreatorUser, BaseObject.SSDisplayName));
            
            QueryResult qr = QueryENTRY_AMBULANCE.Run();
            // Rows come out ordered by the TimeOrTurn value of each entry.
            qr.Sort(new LexemList(new ILexem[] { ENTRY_AMBULANCE.siaTimeOrTurn }));
                foreach (ENTRY_AMBULANCE ea in qr)
                {
                    //одного пациента не выводим несколько раз
                    if (!this.patientToday.ContainsKey(ea.AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value))
                    {
                        // The card is claimed before the entry-type check below. An entry skipped
                        // for type code 2 therefore leaves that patient without a row from the
                        // later loaders as well.
                        this.patientToday.Add(ea.AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value, true);

                        ListViewItem lvi = new ListViewItem();
                        ENTRY_TO_DOCTOR_INSPECTION edi = ea as ENTRY_TO_DOCTOR_INSPECTION;
                        // A row is built for an entry that is not a doctor-inspection entry, has
                        // no entry type, or has a type code other than 2.
                        if (edi == null || edi.EntryType == null || edi.EntryType.Code.Value != 2)
                        {
                            lvi.Text = "Первичные осмотры";
                            lvi.SubItems.Add(ea.AmbulanceEvent.AmbulanceCard.Patient.cFIO);
                            lvi.SubItems.Add(ea.AmbulanceEvent.AmbulanceCard.Number.Value);
                            // An empty TimeOrTurn is shown as 'Без записи' in the ticket column.
                            if (ea.TimeOrTurn.IsEmpty)
                            {
                                lvi.SubItems.Add("Без записи");
                            }
                            else
                            {
                                lvi.SubItems.Add(ea.TimeOrTurn.Value);
                            }

                            lvi.SubItems.Add(ea.CreationDateTime.Value.ToString("dd.MM.yyyy"));
                            lvi.SubItems.Add(ea.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy"));
                            // Status: no examination means waiting, an examination whose visit has
                            // an outcome record means the case is closed, and any other
                            // examination means examined.
                            if (ea.MedicalExamination != null)
                            {
                                if (ea.MedicalExamination.DoctorVisit != null && ea.MedicalExamination.DoctorVisit.OutcomeRecord != null)
                                {
                                    lvi.SubItems.Add("Случай закрыт");
                                }
                                else
                                {
                                    lvi.SubItems.Add("Осмотр проведен");
                                }
                            }
                            else
                            {
                                lvi.SubItems.Add("Ожидает осмотра");
                            }
                            // Registration is optional, but once it exists, LpuMain and its name
                            // are read without a further check.
                            if (ea.AmbulanceEvent.AmbulanceCard.Patient.Registration != null)
                            {
                                lvi.SubItems.Add(ea.AmbulanceEvent.AmbulanceCard.Patient.Registration.LpuMain.Name.Value);
                            }
                            else
                            {
                                lvi.SubItems.Add("Не указано");
                            }
                            // The first phone whose type value is 3 fills the phone column. If
                            // there is none, an empty cell keeps all nine columns aligned.
                            bool flag = true;
                            foreach (PHONE_NUMBER pn in ea.AmbulanceEvent.AmbulanceCard.Patient.PhoneNumbers)
                            {
                                if (pn.PhoneType.Value == 3)
                                {
                                    lvi.SubItems.Add(pn.Number.Value);
                                    flag = false;
                                    break;
                                }
                            }
                            if (flag)
                            {
                                lvi.SubItems.Add("");
                            }

                            // The entity is stored in the row's Tag. The selection handler and the
                            // double-click handler switch on its type.
                            lvi.Tag = ea;
                            this.NetGrid.AddRowNetGrid(lvi);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Получение повторных осмотров
        /// </summary>
        private void SecondIncomingPatientView(ScallableListView listView, bool needRefresh = true)
        {
            // Loads repeated prescription records of the current post and adds 'Повторные осмотры'
            // rows. When needRefresh is false, nothing is queried.
            if (needRefresh)
            {
                Query QueryPRECORD = new Query("AKUZ.REPEATED_PRESCRIPTION_RECORD");
                Criteria criteria = new Criteria();
                criteria.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost), new BaseObjectOperand(this.CurrentPost)));

                // A record is kept if its event has an entry dated exactly CurrentDate (an
                // equality test, not a day window) or if its event has no entries at all, since
                // ChildCount is compared with 0.
                Criteria crIn = new Criteria(ConditionType.Or);

                Criteria crInDis = new Criteria(ConditionType.And);
                CriterionChildExists ccDis = new CriterionChildExists()
                {
                    Path = new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances),
                    Condition = new Criterion(new Path(ENTRY_BASE.siaEntryDate), new ConstOperand(this.CurrentDate)) };
                crInDis.Add(ccDis);

                Criterion cInDis = new Criterion(new ChildCount(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances),
                    new Count()), new ConstOperand(0));

                crIn.Add(crInDis);
                crIn.Add(cInDis);

                criteria.Add(crIn);

                // Same custom filter rule as for primary entries: a null list adds nothing, and an
                // empty list returns without querying.
                Criteria customCriteria = new Criteria(ConditionType.Or);
                List<string> customLexems = this.customFiltersControl1.GetLexems("REPEATED_PRESCRIPTION_RECORD");
                if (customLexems != null)
                {
                    if (customLexems.Count > 0)
                    {
                        foreach (string filter in customLexems)
                        {
                            customCriteria.Add(LexemProcessor.ParseAny(filter));
                        }
                        criteria.Add(customCriteria);
                    }
                    else
                    {
                        return;
                    }
                }

                QueryPRECORD.Condition = criteria;
                // Preloads the ticket and record dates, the linked examinations' dates, the
                // relationship types, the linked entry's date and outcome, and the patient fields
                // used for the row.
                QueryPRECORD.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.siaTicketDateTime));
                QueryPRECORD.ReturnAttributes.Add(new Path(MEDICAL_RECORD.siaRecordDate));
                QueryPRECORD.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard));
                QueryPRECORD.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaDiagnosis));
                QueryPRECORD.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.siaRecordDate));
                QueryPRECORD.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaExaminationDate));
                QueryPRECORD.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
                QueryPRECORD.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_BASE.siaEntryDate));
                QueryPRECORD.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_AMBULANCE.sipMedicalExamination, AMBULANCE_CARD_RECORD.sipMovement));
                QueryPRECORD.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_AMBULANCE.sipMedicalExamination, MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipOutcomeRecord));
                QueryPRECORD.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceEventMovementCardLinks));
                QueryPRECORD.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                QueryPRECORD.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceEvents));
                QueryPRECORD.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
                QueryPRECORD.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                QueryPRECORD.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType));
                QueryPRECORD.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber));
                QueryPRECORD.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipLpuMain, LPU_MAIN.siaName));

                // No sort is applied here, so rows follow the order of the query result.
                QueryResult qr = QueryPRECORD.Run();
                foreach (REPEATED_PRESCRIPTION_RECORD pr in qr)
                {
                    //одного пациента не выводим несколько раз
                    if (!this.patientToday.ContainsKey(pr.AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value))
                    {
                        // The card is claimed before the date check further down. When that check
                        // skips the record, this patient gets no route row either.
                        this.patientToday.Add(pr.AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value, true);

                        ListViewItem lvi = new ListViewItem();

                        // The record's linked entry, read as an attribute. It is null when there
                        // is none, and the status logic then relies only on the relationships.
                        ENTRY_AMBULANCE ea = (ENTRY_AMBULANCE)pr.GetAttribute(PRESCRIPTION_RECORD.sipEntryAmbulance);

                        lvi.Text = "Повторные осмотры";
                        lvi.SubItems.Add(pr.AmbulanceEvent.AmbulanceCard.Patient.cFIO);
                        lvi.SubItems.Add(pr.AmbulanceEvent.AmbulanceCard.Number.Value);
                        // The ticket column shows only the time part: a ticket at 14:05 shows
                        // '14:05'.
                        if (!pr.TicketDateTime.IsNull)
                        {
                            lvi.SubItems.Add(pr.TicketDateTime.Value.ToString("HH:mm"));
                        }
                        else
                        {
                            lvi.SubItems.Add("Без записи");
                        }
                        // Date column: the record's own date if set, otherwise the date of the
                        // first linked MEDICAL_EXAMINATION, otherwise '---'.
                        if (pr.RecordDate.IsNull)
                        {
                            bool flag = true;
                            foreach (MEDICAL_RECORD_RELATIONSHIP link in pr.Relationships)
                            {
                                MEDICAL_EXAMINATION me = link.MedicalRecordLink as MEDICAL_EXAMINATION;
                                if (me != null)
                                {
                                    lvi.SubItems.Add(me.RecordDate.Value.ToString("dd.MM.yyyy"));
                                    flag = false;
                                    break;
                                }
                            }
                            if (flag)
                            {
                                lvi.SubItems.Add("---");
                            }
                        }
                        else
                        {
                            lvi.SubItems.Add(pr.RecordDate.Value.ToString("dd.MM.yyyy"));
                        }
                        lvi.SubItems.Add(pr.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy"));

                        // Status starts as waiting, and the checks below can raise it.
                        string status = "Ожидает осмотра";
                        if (ea != null)
                        {
                            // An entry on another day, or one without an event, drops the record.
                            // The loop moves on, and the partly built row is never added.
                            if (ea.EntryDate.Value != CurrentDate || ea.AmbulanceEvent == null)
                            {
                                continue;
                            }

                            // With no examination on the entry, any relationship of type _2 marks
                            // the record as examined.
                            if (ea.MedicalExamination == null)
                            {
                                foreach (MEDICAL_RECORD_RELATIONSHIP link in pr.Relationships)
                                {
                                    if (((MEDICAL_RECORD_RELATIONSHIP)link).RelationshipType.Value == MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2)
                                    {
                                        status = "Осмотр проведен";
                                        break;
                                    }
                                }
                            }
                            else if (ea.MedicalExamination.DoctorVisit == null || ea.MedicalExamination.DoctorVisit.OutcomeRecord == null)
                            {
                                // An examination exists but its visit is unclosed: the same _2
                                // check runs, without a break, and any match gives the same
                                // result.
                                foreach (MEDICAL_RECORD_RELATIONSHIP link in pr.Relationships)
                                {
                                    if (((MEDICAL_RECORD_RELATIONSHIP)link).RelationshipType.Value == MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2)
                                    {
                                        status = "Осмотр проведен";
                                    }
                                }
                            }
                            else
                            {
                                // The entry's examination has a visit with an outcome record, so
                                // the case is shown as closed.
                                status = "Случай закрыт";
                            }
                        }
                        else
                        {
                            //если нет списания, проверяем связки
                            foreach (MEDICAL_RECORD_RELATIONSHIP link in pr.Relationships)
                            {
                                if (((MEDICAL_RECORD_RELATIONSHIP)link).RelationshipType.Value == MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2)
                                {
                                    status = "Осмотр проведен";
                                    break;
                                }
                            }
                        }

                        lvi.SubItems.Add(status);
                        if (pr.AmbulanceEvent.AmbulanceCard.Patient.Registration != null)
                        {
                            lvi.SubItems.Add(pr.AmbulanceEvent.AmbulanceCard.Patient.Registration.LpuMain.Name.Value);
                        }
                        else
                        {
                            lvi.SubItems.Add("Не указано");
                        }
                        // When no phone has type value 3, 'Не указано' is shown here instead of
                        // the empty cell used for primary rows.
                        bool flag1 = true;
                        foreach (PHONE_NUMBER pn in pr.AmbulanceEvent.AmbulanceCard.Patient.PhoneNumbers)
                        {
                            if (pn.PhoneType.Value == 3)
                            {
                                lvi.SubItems.Add(pn.Number.Value);
                                flag1 = false;
                                break;
                            }
                        }
                        if (flag1)
                        {
                            lvi.SubItems.Add("Не указано");
                        }

                        // The record is kept as the Tag. The double-click handler looks it up by
                        // entity name and ID inside the cloned event.
                        lvi.Tag = pr;
                        this.NetGrid.AddRowNetGrid(lvi);
                    }
                }
            }
        }

        /// <summary>
        /// Получения внутриполиклинических осмотров
        /// </summary>
        private void InteriorConsultationPatientView(ScallableListView listView, bool executeNoNeed = false)
        {
            // Selects routes for the current post's speciality on cards of the local LPU,
            // excluding events whose type ID is the emergency event. CurrentPost.Speciality must
            // be set.
            Query QueryROUTE = new Query("AKUZ.ROUTE_TO_DOCTOR_INSPECTION");
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality,SPECIALITY.siaSpecialityID), new ConstOperand(this.CurrentPost.Speciality.SpecialityID.Value)));
            criteria.Add(new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            criteria.Add(new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.EMERGENCY_EVENT"), CriterionOperator.NotEqual, true));

            if (!executeNoNeed)
            {
                // Default mode keeps routes for CurrentDate: either no ticket and the route date
                // inside the day window, or a ticket time inside that window.
                Criteria crExec = new Criteria(ConditionType.Or);
                Criteria crExecNot = new Criteria(ConditionType.And); //запланированные или добавленные "вручную" на текущую дату
                crExecNot.Add(new Criterion(new Path(PRESCRIPTION_RECORD.siaTicketDateTime), new ConstOperand(null)));
                crExecNot.Add(new Criterion(new Path(PRESCRIPTION_RECORD.siaRouteDate), new ConstOperand(this.CurrentDate.AddDays(1)), CriterionOperator.Less));

                crExecNot.Add(new Criterion(new Path(PRESCRIPTION_RECORD.siaRouteDate), new ConstOperand(this.CurrentDate), CriterionOperator.GreaterOrEqual));

                crExec.Add(crExecNot);

                Criteria crExecIn = new Criteria(ConditionType.And);
                crExecIn.Add(new Criterion(new Path(PRESCRIPTION_RECORD.siaTicketDateTime), new ConstOperand(this.CurrentDate), CriterionOperator.GreaterOrEqual));
                crExecIn.Add(new Criterion(new Path(PRESCRIPTION_RECORD.siaTicketDateTime), new ConstOperand(this.CurrentDate.AddDays(1)), CriterionOperator.Less));

                crExec.Add(crExecIn);

                criteria.Add(crExec);
            }
            else
            {
                // Other mode keeps routes from the last 30 days that either have no relationship
                // of type _2 or _3, or have one whose linked record is dated from CurrentDate
                // through CurrentDate plus one day, with both ends included.
                criteria.Add(new Criterion(PRESCRIPTION_RECORD.siaRouteDate, new ConstOperand(this.CurrentDate.AddDays(-30)), CriterionOperator.GreaterOrEqual));

                Criteria crIn = new Criteria(ConditionType.Or);

                CriterionChildExists ccNOvisit = new CriterionChildExists()
                {
                    EntityName = "AKUZ.MEDICAL_RECORD_RELATIONSHIP",
                    Path = new Path(MEDICAL_RECORD.sicRelationships),
                    Condition = new Criteria(ConditionType.Or){
                        new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType), new ConstOperand(MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2)),
                        new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType), new ConstOperand(MEDICAL_RECORD_RELATIONSHIP._RelationshipType._3))
                    },
                    Not = true
                };
                
                crIn.Add(ccNOvisit);

                CriterionChildExists ccVisit = new CriterionChildExists()
                {
                    EntityName = "AKUZ.MEDICAL_RECORD_RELATIONSHIP",
                    Path = new Path(MEDICAL_RECORD.sicRelationships),
                    Condition = new Criteria(ConditionType.And){
                        new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.siaRecordDate), new ConstOperand(this.CurrentDate.AddDays(1)), CriterionOperator.LessOrEqual),
                        new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.siaRecordDate), new ConstOperand(this.CurrentDate), CriterionOperator.GreaterOrEqual)
                    }
                };
                
                crIn.Add(ccVisit);

                criteria.Add(crIn);
            }


            // Same custom filter rule: null adds nothing, and an empty list returns before the
            // query runs.
            Criteria customCriteria = new Criteria(ConditionType.Or);
            List<string> customLexems = this.customFiltersControl1.GetLexems("ROUTE_TO_DOCTOR_INSPECTION");
            if (customLexems != null)
            {
                if (customLexems.Count > 0)
                {
                    foreach (string filter in customLexems)
                    {
                        customCriteria.Add(LexemProcessor.ParseAny(filter));
                    }
                    criteria.Add(customCriteria);
                }
                else
                {
                    return;
                }
            }

            QueryROUTE.Condition = criteria;
            // Preloads the diagnosis, dates, linked entry details, relationship types with the
            // linked record's post, and the patient fields used for the row.
            QueryROUTE.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.siaDiagnosis));
            QueryROUTE.ReturnAttributes.Add(new Path(MEDICAL_RECORD.siaRecordDate));
            QueryROUTE.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.siaTicketDateTime));  
            QueryROUTE.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard));
            QueryROUTE.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_AMBULANCE.sipMedicalExamination, MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipOutcomeRecord));
            QueryROUTE.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_BASE.siaEntryDate));
            QueryROUTE.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_AMBULANCE.siaTimeOrTurn));
            QueryROUTE.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs("AKUZ.MEDICAL_RECORD_RELATIONSHIP"), MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
            QueryROUTE.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs("AKUZ.MEDICAL_RECORD_RELATIONSHIP"), MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs("AKUZ.AMBULANCE_RECORD"), MEDICAL_RECORD.sipPost));
            QueryROUTE.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            QueryROUTE.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceEvents));
            QueryROUTE.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            QueryROUTE.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            QueryROUTE.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType));
            QueryROUTE.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber));
            QueryROUTE.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipLpuMain, LPU_MAIN.siaName));

            QueryResult qr = QueryROUTE.Run();
            foreach (ROUTE_TO_DOCTOR_INSPECTION rt in qr)
            {
                //одного пациента не выводим несколько раз
                if (!executeNoNeed && !this.patientToday.ContainsKey(rt.AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value))
                {
                    // The guard above admits only the default mode and cards not already claimed
                    // by the earlier loaders.
                    this.patientToday.Add(rt.AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value, true);

                    ListViewItem lvi = new ListViewItem();

                    lvi.Text = "Внутриполиклинические осмотры";
                    lvi.SubItems.Add(rt.AmbulanceEvent.AmbulanceCard.Patient.cFIO);
                    lvi.SubItems.Add(rt.AmbulanceEvent.AmbulanceCard.Number.Value);

                    // The ticket column depends on whether the route has a linked entry.
                    ENTRY_AMBULANCE ea = (ENTRY_AMBULANCE)rt.GetAttribute(PRESCRIPTION_RECORD.sipEntryAmbulance);
                    if (ea == null)
                    {
                        // Without an entry, the column shows the ticket date, or else the record
                        // date, followed by ' (Без записи)'.
                        if (!rt.TicketDateTime.IsNull)
                        {
                            lvi.SubItems.Add(rt.TicketDateTime.Value.ToString("dd.MM.yyyy") + " (Без записи)");
                        }
                        else
                        {
                            lvi.SubItems.Add(rt.RecordDate.Value.ToString("dd.MM.yyyy") + " (Без записи)");
                        }
                    }
                    else
                    {
                        // With an entry and a ticket, the column shows the ticket's date and time.
                        if (!rt.TicketDateTime.IsNull)
                        {
                            lvi.SubItems.Add(rt.TicketDateTime.Value.ToString("dd.MM.yyyy HH:mm"));
                        }
                        else
                        {
                            // Otherwise it shows the entry's date with its turn. A TimeOrTurn of
                            // '7' gives ' Талон №7', '007' also gives '№7' because it parses as a
                            // number, and '09:30' fails parsing and gives ' Время:09:30'.
                            DateTime dt = ea.EntryDate.Value;
                            dt = dt.Date;
                            string entryDate = dt.ToString("dd.MM.yyyy");
                            if (!ea.TimeOrTurn.IsEmpty)
                            {
                                int nomTicket = 0;
                                if (int.TryParse(ea.TimeOrTurn.Value, out nomTicket))
                                {
                                    entryDate += " Талон №" + nomTicket.ToString();
                                }
                                else
                                {
                                    entryDate += " Время:" + ea.TimeOrTurn.Value;
                                }
                            }
                            lvi.SubItems.Add(entryDate);
                        }
                    }
                    // The record date column is read without a null check.
                    lvi.SubItems.Add(rt.RecordDate.Value.ToString("dd.MM.yyyy"));
                    lvi.SubItems.Add(rt.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy"));

                    AMBULANCE_RECORD ar = null;
                    string status = "Ожидает осмотра";

                    // The first relationship of type _3 or _2 decides the status: _3 gives
                    // cancelled, _2 gives examined. Its linked record is kept when it is an
                    // AMBULANCE_RECORD.
                    foreach (MEDICAL_RECORD_RELATIONSHIP link in rt.Relationships)
                    {
                        if (link.RelationshipType.Value == MEDICAL_RECORD_RELATIONSHIP._RelationshipType._3)
                        {
                            status = "Отменено";
                            ar = link.MedicalRecordLink as AMBULANCE_RECORD;
                            break;
                        }
                        else
                            if (link.RelationshipType.Value == MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2)
                            {
                                status = "Осмотр проведен";
                                ar = link.MedicalRecordLink as AMBULANCE_RECORD;
                                break;
                            }
                    }

                    // ar stays null when no such relationship exists or the link is not an
                    // AMBULANCE_RECORD, and the post check is then skipped. A skipped row has
                    // already claimed its card.
                    if (ar != null)
                    {
                        //если осмотр не данного врача то не выводим (для заключительной консультации, иначе выводятся все запланированные в эту специальность записи)
                        if (BaseObject.Equals(ar.Post, this.CurrentPost)==false)
                            continue;

                        // An examination whose visit has an outcome record raises the status to
                        // finished, replacing either cancelled or examined.
                        MEDICAL_EXAMINATION me = ar as MEDICAL_EXAMINATION;
                        if (me != null)
                        {
                            if (me.DoctorVisit != null && me.DoctorVisit.OutcomeRecord != null)
                            {
                                status = "Осмотр завершен";
                            }
                        }
                    }

                    lvi.SubItems.Add(status);

                    // status is reused as the fallback text for the LPU and phone columns.
                    status = "Не указано";
                    if (rt.AmbulanceEvent.AmbulanceCard.Patient.Registration != null)
                    {
                        lvi.SubItems.Add(rt.AmbulanceEvent.AmbulanceCard.Patient.Registration.LpuMain.Name.Value);
                    }
                    else
                    {
                        lvi.SubItems.Add(status);
                    }
                    // A phone with type value 3 replaces the fallback. Otherwise the phone column
                    // shows 'Не указано'.
                    foreach (PHONE_NUMBER pn in rt.AmbulanceEvent.AmbulanceCard.Patient.PhoneNumbers)
                    {
                        if (pn.PhoneType.Value == 3)
                        {
                            status = pn.Number.Value;
                            break;
                        }
                    }
                    lvi.SubItems.Add(status);

                    lvi.Tag = rt;
                    this.NetGrid.AddRowNetGrid(lvi);
                }
            }
        }

        //корректировка для диспетчера поликлиник
        private Criterion GetPostTypeCriteria(Step stepPost)
        {
            // When the current post's type code is one of POST_TYPE.TherapyCodes, returns an In
            // condition on the resource's post type code over every therapy code, so any therapy
            // post matches. Otherwise it requires the same post type object.
            if (Array.Exists(POST_TYPE.TherapyCodes, x => x == this.CurrentPost.PostType.Code.Value))
            {
                // The list is sized to the code count, so three therapy codes give three constant
                // operands.
                LexemList codes = new LexemList(POST_TYPE.TherapyCodes.Length);
                foreach (string code in POST_TYPE.TherapyCodes)
                {
                    codes.Add(new ConstOperand(code));
                }
                return new Criterion(new Path(stepPost, RESOURCE.sipPostType, POST_TYPE.siaCode), codes, CriterionOperator.In);
            }

            return new Criterion(new Path(stepPost, RESOURCE.sipPostType), new BaseObjectOperand(this.CurrentPost.PostType));
        }

        private void AppointmentListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the selected entity from the grid. Only the three row entity types are sent to
            // the info panel, and anything else leaves the panel as it was.
            SelectedObject = NetGrid.GetSelectedObject() as BaseObject;
            if (SelectedObject is ENTRY_AMBULANCE)
            {
                this.ARMMainForm.SetInfoPanel(SelectedObject);
            }
            else if (SelectedObject is AKUZ.Entities.REPEATED_PRESCRIPTION_RECORD)
            {
                this.ARMMainForm.SetInfoPanel(SelectedObject);
            }
            else if (SelectedObject is AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION)
            {
                this.ARMMainForm.SetInfoPanel(SelectedObject);
            }
            // Refreshes without reloading, which rebinds the search box. SelectedObject stays as
            // set above.
            RefreshPattern(false,true);
        }

        /// <summary>
        /// Открытие осмотра по двойному клику
        /// </summary>
        private void AppointmentListView_DoubleClick(object sender, EventArgs e)
        {
            // Opens the doctor diary form on a clone of the selected row's event, and afterwards
            // merges the result back into the original event.
            AMBULANCE_EVENT toSave = null;
            AMBULANCE_EVENT srcEvent = null;
            AMBULANCE_EVENT dataEvent = null;
            ArmDataForm form;
            ENTRY_AMBULANCE ea = SelectedObject as ENTRY_AMBULANCE;
            if (ea != null)
            {
                // Only the primary-entry branch fetches the event's entry list before cloning. The
                // other two branches clone the event as loaded.
                srcEvent = ea.AmbulanceEvent;
                //нужна для того чтобы в форму попало нужное и только нужное
                srcEvent.FetchAttributes.Add(AMBULANCE_EVENT.sicEntryAmbulances);
                srcEvent.Fetch();
                // The form edits the clone, so srcEvent stays unchanged until the merge after the
                // form returns.
                dataEvent = srcEvent.Clone() as AMBULANCE_EVENT;
                form = CreateArmDataForm.DoctorDiaryForm(dataEvent, this.ARMMainForm.SchemaComponent, Context);
                // Copies the selected workstation's data into the form's attributes before the
                // form is shown.
                foreach (KeyValuePair<string, object> item in ArmExtension.GetSelectedArm().ArmData)
                {
                    form.DataFormAttribute.Add(item.Key, (object)item.Value);
                }
                // HelperObject is the counterpart of the selected entry inside the cloned event,
                // looked up by the entry object itself.
                form.SetArmAttribute("HelperObject", dataEvent.Apartment[ea]);
            }
            else
            {
                REPEATED_PRESCRIPTION_RECORD pr = SelectedObject as REPEATED_PRESCRIPTION_RECORD;
                if (pr != null)
                {
                    srcEvent = ((AMBULANCE_CARD_RECORD)pr).AmbulanceEvent;
                    dataEvent = srcEvent.Clone() as AMBULANCE_EVENT;
                    form = CreateArmDataForm.DoctorDiaryForm(dataEvent, this.ARMMainForm.SchemaComponent, Context);
                    foreach (KeyValuePair<string, object> item in ArmExtension.GetSelectedArm().ArmData)
                    {
                        form.DataFormAttribute.Add(item.Key, (object)item.Value);
                    }
                    // Here the counterpart inside the clone is looked up by entity name and record
                    // ID.
                    form.SetArmAttribute("HelperObject", dataEvent.Apartment["AKUZ.REPEATED_PRESCRIPTION_RECORD", pr.MedicalRecordID.Value]);
                }
                else
                {
                    ROUTE_TO_DOCTOR_INSPECTION rt = SelectedObject as ROUTE_TO_DOCTOR_INSPECTION;
                    if (rt != null)
                    {
                        srcEvent = ((AMBULANCE_CARD_RECORD)rt).AmbulanceEvent;
                        dataEvent = srcEvent.Clone() as AMBULANCE_EVENT;
                        form = CreateArmDataForm.DoctorDiaryForm(dataEvent, this.ARMMainForm.SchemaComponent, Context);
                        foreach (KeyValuePair<string, object> item in ArmExtension.GetSelectedArm().ArmData)
                        {
                            form.DataFormAttribute.Add(item.Key, (object)item.Value);
                        }
                        form.SetArmAttribute("HelperObject", dataEvent.Apartment["AKUZ.ROUTE_TO_DOCTOR_INSPECTION", rt.MedicalRecordID.Value]);
                    }
                    else
                        return;
                }
            }

            // Runs the form as a process. The result is read under the process key and is null
            // when it is not an AMBULANCE_EVENT, in which case nothing is merged or saved.
            VCLib.Common.Process p = PriteTra.Processes.UI.OpenFormProcess.Create((IForm)form, true, Context, this, null);
            toSave = p.Run()[p] as AMBULANCE_EVENT;
            if (toSave != null)
            {
                // An overwrite merge copies the form's changes onto the original event, which is
                // then saved in merge mode.
                srcEvent.MergeFrom(toSave, MergeOverwriteMode.Overwrite, null);
                //чтобы ар попал в синик выбора в сипе
                srcEvent.AmbulanceEvent = srcEvent.AmbulanceEvent;

                ArmExtension.ArmSave(srcEvent, ArmExtension.ArmSaveMode.Merge);
                // Online updates are stopped while the list under UpdateKey is updated, and then
                // restarted.
                OnlineUpdateManager.Current.Stop();
                Updater.UpdateControl(this.UpdateKey);
                OnlineUpdateManager.Current.Start();
            }
        }
    }
}
