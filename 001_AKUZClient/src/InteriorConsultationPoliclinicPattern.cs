/*
 * Shows a doctor's post the patients referred to in-clinic consultations of that post's
 * speciality, one grid row per referral, and opens the patient's diary form on double-click.
 * OnLoad builds the update key from the post and business date, then refreshes; GetData rebuilds
 * the rows through SetInteriorConsultationListView, which runs the PriteTra query in
 * InteriorConsultationPatientView and adds each result to NetGrid. Selection stores the referral
 * in SelectedObject and the info panel. Double-click edits a clone in a modal form, merges and
 * saves it when the form returns an ambulance event, and then notifies other views through
 * AppointmentListViewName. Every ARM attribute is read and cast on each access, so the post and
 * date must already be set before OnLoad runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Fields;
using VCLib.Common;
using VCLib.Crypto;
using VCLib.Entities;
using PriteTra.UI.Common;
using PriteTra.Processes;
using AKUZ.Common.OQuery;
using PriteTra.Common.Fields;


namespace AKUZ.Client
{
    /// <summary>
   /// Шаблон просмотра пациентов с направлениями на внутриполиклинические консультации
   /// </summary>
    public class InteriorConsultationPoliclinicPattern : MainPattern
    {
        #region Arm Атрибуты
        /// <summary>
        /// Пост Врача 
        /// </summary>
        AKUZ.Entities.POST CurrentPost
        {
            get
            {
                // Not cached: each read goes back to the ARM attributes, so a changed post is seen
                // by the next query.
                return (AKUZ.Entities.POST)GetArmAttribute("CurrentPost");
            }
        }

        /// <summary>
        /// Текущая бизнес дата клиента
        /// </summary>
        DateTime CurrentDate
        {
            get
            {
                // Unboxing cast: a missing attribute throws here rather than giving a default
                // date. Every date window in the query is measured from this value.
                return (DateTime)GetArmAttribute("CurrentDate");
            }
        }

        /// <summary>
        /// Является ли лечащим врачом
        /// </summary>
        bool IsTreatingDoctor
        {
            get
            {
                // Unboxing cast, so the attribute must hold a bool whenever this is read.
                return (bool)GetArmAttribute("IsTreatingDoctor");
            }                
        }
        /// <summary>
        /// Текущая системная дата время на клиенте
        /// </summary>
        DateTime CurrentDateTime
        {
            get
            {
                return (System.DateTime)GetArmAttribute("CurrentDateTime");
            }
        }
        /// <summary>
        /// Текущее отделение
        /// </summary>
        AKUZ.Entities.DIVISION CurrentDivision
        {
            get
            {
                return (AKUZ.Entities.DIVISION)this.GetArmAttribute("CurrentDivision");
            }
        }
        /// <summary>
        /// Текущий операционный зал
        /// </summary>
        AKUZ.Entities.OPERATION_ROOM CurrentOperationRoom
        {
            get
            {
                return (AKUZ.Entities.OPERATION_ROOM)this.GetArmAttribute("CurrentOperationRoom");
            }
        }
        #endregion

        /// <summary>
        /// имя контрола на список талонов
        /// </summary>
        private string AppointmentListViewName;
        
        /// <summary>
        /// Creates a separate NetGrid and wires it to the same click and double-click handlers as
        /// the designer list view, so selection behaves the same in either display.
        /// </summary>
        public InteriorConsultationPoliclinicPattern()
        {
            InitializeComponent();
            this.Entities = new List<string> {"ROUTE_TO_DOCTOR_INSPECTION"};
            // Zero height hides the filter bar but keeps the control alive, because its
            // ENTRY_AMBULANCE lexems are still read when the query is built.
            this.customFiltersControl1.Height = 0;
            this.NetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            this.NetGrid.Name = "PatientsInDivisionPatternView";
            this.NetGrid.DoubleClick += new EventHandler(InteriorConsultationListView_DoubleClick);
            this.NetGrid.CellClick += new VCLib.WinForms.Controls.NetGrid.iGCellClickEventHandler(InteriorConsultationListView_SelectedIndexChanged);
            this.SetNetGridEvents();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The key is computed once at load from the pattern name, list view name, post
            // resource ID and business date, for example
            // "InteriorConsultationPoliclinicPattern/InteriorConsultationListView/<id>/<date>". A
            // later change of post or date is not reflected in it.
            this.AppointmentListViewName = this.Name + "/" + this.InteriorConsultationListView.Name + "/" + this.CurrentPost.ResourceID.Value.ToString() + "/" + this.CurrentDate.ToString();            
            base.OnLoad(e);
            // Refresh without requesting data or showing the loading circle; the filter chips are
            // set only after that.
            RefreshPattern(false, false);
            this.customFiltersControl1.SetChipset(this.PresetFilters);
        }

        public override void GetData()
        {
            // The rows must be in NetGrid before the base class continues its data step.
            SetInteriorConsultationListView();
            base.GetData();
        }

        public override void Refresh()
        {
            base.Refresh();
            // A full refresh: refetch data and show the loading circle.
            RefreshPattern(true, true);
        }


        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            // Search targets whichever control is in use. A list view that has been detached from
            // any parent means NetGrid is the search source.
            if (this.InteriorConsultationListView.Parent == null)
            {
                this.searchControl1.SetSearchTypesCollection(this.NetGrid);
            }
            else
            {
                this.searchControl1.SetSearchTypesCollection(this.InteriorConsultationListView);
            }

        }

        /// <summary>
        /// метод который задает для доступности акшн RegistryPoliclinicAction
        /// </summary>
        public override void SetActionEnable()
        {
            base.SetActionEnable();
            // Runs after the base availability pass and forces every RegistryPoliclinicAction in
            // every menu group on, whatever the base class decided.
            foreach (var group in UpperMenu.Groups)
            {
                foreach (var action in group.Value.Items)
                {
                    if (action.Type == typeof(RegistryPoliclinicAction))
                    {
                        action.Enabled = true;
                    }
                }
            }
        }

        
        //Формирует список просмотра
        private void SetInteriorConsultationListView()
        {
            // The rows are rebuilt from scratch, so the old selection is dropped before any row is
            // recreated.
            SelectedObject = null;
            this.SetPreferenceNetGrid(this.InteriorConsultationListView);
            // Passing true takes the thirty-day branch of the query rather than the today-only
            // branch.
            InteriorConsultationPatientView(this.InteriorConsultationListView, true);
            this.NetGrid.FillWithDataTable();
            this.RestoreSettings();
            // Assigning a blank first means the property always receives a different value before
            // the box text, so the search is applied even when that text is unchanged.
            this.NetGrid.SearchAsType.SearchText = " ";
            this.NetGrid.SearchAsType.SearchText = this.searchControl1.SearchBox.Text;
            this.InteriorConsultationListView.Refresh();
        }

        /// <summary>
        /// Просмотр списка пациентов на внутриполиклинические осмотры
        /// </summary>
        /// <param name="listView">Список для просмотра</param>
        /// <param name="executeNoNeed">Нужно ли выполнять запрос не по текущей дате</param>
        private void InteriorConsultationPatientView(VCLib.WinForms.Controls.ScallableListView listView, bool executeNoNeed = false)
        {
            PriteTra.Expression.Query query = new PriteTra.Expression.Query("AKUZ.ROUTE_TO_DOCTOR_INSPECTION");
            PriteTra.Expression.Criteria criteria = new PriteTra.Expression.Criteria();
            // The referral's speciality must equal the post's speciality, and the ambulance card
            // must belong to LocalConfiguration.LpuMain.
            criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, AKUZ.Entities.SPECIALITY.siaSpecialityID), new PriteTra.Expression.ConstOperand(CurrentPost.Speciality.SpecialityID.Value)));
            criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipCardLpu), new PriteTra.Expression.BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
            // Не указана запись или указанный ресурс совпадает с постом врача
            PriteTra.Expression.Criteria criteria1 = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or);
            criteria1.Add(new PriteTra.Expression.Criterion(PRESCRIPTION_RECORD.sipEntryAmbulance, new PriteTra.Expression.ConstOperand(null)));
            criteria1.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_AMBULANCE.sipResource), new PriteTra.Expression.BaseObjectOperand(CurrentPost)));
            // Today-only branch. It matches either a referral with no ticket time whose route date
            // falls in [CurrentDate, CurrentDate + 1 day), or a referral whose ticket time falls
            // in that same window. A CurrentDate that carries a time of day shifts the window
            // accordingly.
            if (!executeNoNeed)
            {
                PriteTra.Expression.Criteria criteriaDate = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or);
                PriteTra.Expression.Criteria criteriaTicket = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.And);
                criteriaTicket.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.PRESCRIPTION_RECORD.siaTicketDateTime), new PriteTra.Expression.ConstOperand(null)));
                criteriaTicket.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.PRESCRIPTION_RECORD.siaRouteDate), new PriteTra.Expression.ConstOperand(this.CurrentDate.AddDays(1)), PriteTra.Expression.CriterionOperator.Less));
                criteriaTicket.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.PRESCRIPTION_RECORD.siaRouteDate), new PriteTra.Expression.ConstOperand(this.CurrentDate), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
                criteriaDate.Add(criteriaTicket);

                PriteTra.Expression.Criteria criteriaWithoutTicket = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.And);
                criteriaWithoutTicket.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.PRESCRIPTION_RECORD.siaTicketDateTime), new PriteTra.Expression.ConstOperand(this.CurrentDate), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
                criteriaWithoutTicket.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.PRESCRIPTION_RECORD.siaTicketDateTime), new PriteTra.Expression.ConstOperand(this.CurrentDate.AddDays(1)), PriteTra.Expression.CriterionOperator.Less));
                criteriaDate.Add(criteriaWithoutTicket);
                criteria.Add(criteriaDate);
            }
            else
            {
                // Route date no earlier than thirty days before the business date; for example, a
                // business date at midnight admits routes from thirty days back at midnight
                // onward.
                criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.PRESCRIPTION_RECORD.siaRouteDate), new PriteTra.Expression.ConstOperand(this.CurrentDate.AddDays(-30)), PriteTra.Expression.CriterionOperator.GreaterOrEqual));

                // ORed with the route-date condition above: either the referral has no
                // relationship of type 2 or 3, or it has some relationship whose linked record is
                // dated within the business day. Answered or cancelled referrals therefore stay
                // listed only on the day of the linked record.
                PriteTra.Expression.Criteria criteriaMedicalRelationships = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or);
                PriteTra.Expression.CriterionChildExists medicalRelationshipNotExists = new PriteTra.Expression.CriterionChildExists();
                medicalRelationshipNotExists.EntityName = "AKUZ.MEDICAL_RECORD_RELATIONSHIP";
                medicalRelationshipNotExists.Path = new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sicRelationships);
                PriteTra.Expression.Criteria criteriaInOut = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or);
                criteriaInOut.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType), new PriteTra.Expression.ConstOperand(2))); //InOut
                criteriaInOut.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType), new PriteTra.Expression.ConstOperand(3))); //Cancel
                medicalRelationshipNotExists.Condition = criteriaInOut;
                // Not turns the child-exists test into a "no such child" test.
                medicalRelationshipNotExists.Not = true;
                criteriaMedicalRelationships.Add(medicalRelationshipNotExists);
                PriteTra.Expression.CriterionChildExists medicalRelationshipExistsWithLimits = new PriteTra.Expression.CriterionChildExists();
                medicalRelationshipExistsWithLimits.EntityName = "AKUZ.MEDICAL_RECORD_RELATIONSHIP";
                medicalRelationshipExistsWithLimits.Path = new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sicRelationships);
                PriteTra.Expression.Criteria dateLimits = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.And);
                // Half-open window [CurrentDate, CurrentDate + 1 day) on the linked record's date;
                // this check does not look at the relationship type.
                dateLimits.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, AKUZ.Entities.MEDICAL_RECORD.siaRecordDate), new PriteTra.Expression.ConstOperand(this.CurrentDate.AddDays(1)), PriteTra.Expression.CriterionOperator.Less));
                dateLimits.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, AKUZ.Entities.MEDICAL_RECORD.siaRecordDate), new PriteTra.Expression.ConstOperand(this.CurrentDate), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
                medicalRelationshipExistsWithLimits.Condition = dateLimits;

                criteriaMedicalRelationships.Add(medicalRelationshipExistsWithLimits);
                criteria.Add(criteriaMedicalRelationships);
            }
            PriteTra.Expression.Criteria criteriaEntryAmb = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or);
            // Null means no filter is applied. A non-empty list ORs every parsed lexem into one
            // group that is ANDed into the query. An empty list returns before the query runs, so
            // no rows are added at all.
            List<string> entryClauses = this.customFiltersControl1.GetLexems("ENTRY_AMBULANCE");
            if (entryClauses != null)
            {
                if (entryClauses.Count > 0)
                {
                    foreach (string entryClause in entryClauses)
                    {
                        criteriaEntryAmb.Add(PriteTra.Expression.LexemProcessor.ParseAny(entryClause));
                    }
                    criteria.Add(criteriaEntryAmb);

                }
                else
                {
                    return;
                }
            }
            query.Condition = criteria;
            // These return attributes cover the paths the row loop reads below: entry fields,
            // relationships with their linked record's post, and the patient's name, birthday,
            // phones and registration LPU.
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(PRESCRIPTION_RECORD.siaDiagnosis));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.siaRecordDate));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.PRESCRIPTION_RECORD.siaTicketDateTime));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.PRESCRIPTION_RECORD.sipEntryAmbulance, AKUZ.Entities.ENTRY_AMBULANCE.sipMedicalExamination, AKUZ.Entities.MEDICAL_EXAMINATION.sipDoctorVisit, AKUZ.Entities.VISIT.sipOutcomeRecord));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.PRESCRIPTION_RECORD.sipEntryAmbulance, AKUZ.Entities.ENTRY_BASE.siaEntryDate));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_AMBULANCE.siaTimeOrTurn));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sicRelationships, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_RECORD_RELATIONSHIP"), AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));

            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sicRelationships,
                                                                new PriteTra.Expression.StepAs("AKUZ.MEDICAL_RECORD_RELATIONSHIP"),
                                                                AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                                                                new PriteTra.Expression.StepAs("AKUZ.AMBULANCE_RECORD"),
                                                                AKUZ.Entities.MEDICAL_RECORD.sipPost));

            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.siaNumber));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceEvents));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siacFIO));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaBirthday));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sicPhoneNumbers, AKUZ.Entities.PHONE_NUMBER.sichPhoneType));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sicPhoneNumbers, AKUZ.Entities.PHONE_NUMBER.siaNumber));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipRegistration, AKUZ.Entities.REGISTRATION.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaName));
            // выполнить запрос 
            foreach (ROUTE_TO_DOCTOR_INSPECTION entity in query.Run())
            {
                // Sub-items are added in the column order set in InitializeComponent: type, name,
                // card number, ticket, record date, birthday, status, attachment MO and phone.
                // Every row path below must add exactly one sub-item per column.
                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
                item.Text = "Внутриполиклинические осмотры";
                // ФИО
                item.SubItems.Add(entity.AmbulanceEvent.AmbulanceCard.Patient.cFIO);
                item.SubItems.Add(entity.AmbulanceEvent.AmbulanceCard.Number.Value);
                // Талон
                ENTRY_AMBULANCE ambulanceEntry = (ENTRY_AMBULANCE)entity.GetAttribute(AKUZ.Entities.PRESCRIPTION_RECORD.sipEntryAmbulance);
                // Ticket text without an entry shows the ticket date, or else the record date,
                // marked " (Без записи)". With an entry and a ticket time it shows date and time.
                // Otherwise it shows the entry date with the turn appended.
                if (ambulanceEntry == null)
                {
                    if (!entity.TicketDateTime.IsNull)
                        item.SubItems.Add(entity.TicketDateTime.Value.ToString("dd.MM.yyyy") + " (Без записи)");
                    else
                        item.SubItems.Add(entity.RecordDate.Value.ToString("dd.MM.yyyy") + " (Без записи)");

                }
                else
                {
                    if (!entity.TicketDateTime.IsNull)
                        item.SubItems.Add(entity.TicketDateTime.Value.ToString("dd.MM.yyyy HH:mm"));
                    else
                    {
                        DateTime date = ambulanceEntry.EntryDate.Value.Date;
                        string Turn = date.ToString("dd.MM.yyyy");
                        //Записана как на время/талон
                        if (!ambulanceEntry.TimeOrTurn.IsEmpty)
                        {
                            int Num = 0;
                            // An integer turn such as "12" gives "dd.MM.yyyy Талон №12"; a value
                            // that fails to parse, such as "09:30", gives "dd.MM.yyyy
                            // Время:09:30".
                            if (Int32.TryParse(ambulanceEntry.TimeOrTurn.Value, out Num))
                                Turn = Turn + " Талон №" + Num.ToString();
                            else
                                Turn = Turn + " Время:" + ambulanceEntry.TimeOrTurn.Value;
                        }
                        item.SubItems.Add(Turn);
                    }
                }
                item.SubItems.Add(entity.RecordDate.Value.ToString("dd.MM.yyyy"));
                item.SubItems.Add(entity.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy"));

                // Статус
                AMBULANCE_RECORD answerAmb = null;
                string status = "Ожидает осмотра";
                foreach (MEDICAL_RECORD_RELATIONSHIP relationship in entity.Relationships)
                {
                    if (relationship.RelationshipType.Value == 3)//Отменен
                    {
                        status = "Отменено";
                        answerAmb = relationship.MedicalRecordLink as AMBULANCE_RECORD;
                        break;
                    }
                    else if (relationship.RelationshipType.Value == 2)//выполнен
                    {
                        status = "Осмотр проведен";
                        answerAmb = relationship.MedicalRecordLink as AMBULANCE_RECORD;
                        break;
                    }

                }
                if (answerAmb != null)
                {
                    // A referral answered by a record of another post produces no row and no
                    // patientToday entry.
                    if (!BaseObject.Equals(answerAmb.Post, this.CurrentPost))
                        continue;
                    MEDICAL_EXAMINATION ME = answerAmb as MEDICAL_EXAMINATION;
                    // The completed status needs the answer to be a MEDICAL_EXAMINATION whose
                    // doctor visit has an outcome record; otherwise the status chosen in the loop
                    // stays.
                    if (ME != null && ME.DoctorVisit != null && ME.DoctorVisit.OutcomeRecord!=null)
                        status = "Осмотр завершен";

                }

                item.SubItems.Add(status);
                // МО прикрепления
                status = "Не указано";
                if (entity.AmbulanceEvent.AmbulanceCard.Patient.Registration != null)
                {
                    item.SubItems.Add(entity.AmbulanceEvent.AmbulanceCard.Patient.Registration.LpuMain.Name.Value);
                }
                else
                    item.SubItems.Add(status);

                // Телефон
                foreach (PHONE_NUMBER phone in entity.AmbulanceEvent.AmbulanceCard.Patient.PhoneNumbers)
                {
                    if (phone.PhoneType.Value == 3)
                    {
                        status = phone.Number.Value;
                        break;
                    }
                }
                item.SubItems.Add(status);
                // Card IDs are collected only on the today-only branch, and ContainsKey keeps a
                // card with several referrals from being added twice.
                if (!(executeNoNeed) && !patientToday.ContainsKey(entity.AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value)) patientToday.Add(entity.AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value, true);
                // Идентификатор сущности храниться в Tag
                item.Tag = entity;
                this.NetGrid.AddRowNetGrid(item);
            }
        }

        /// <summary>
        /// Обработчик события выбора записи
        /// </summary>
        private void InteriorConsultationListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reached from both the list view selection and the NetGrid cell click. A selected
            // object that is not a BaseObject leaves SelectedObject null.
            SelectedObject = this.NetGrid.GetSelectedObject() as BaseObject;
            if (this.SelectedObject is ROUTE_TO_DOCTOR_INSPECTION)
            {
                ARMMainForm.SetInfoPanel(SelectedObject);
            }
            // Updates the pattern without refetching data, so the row list stays as it is.
            RefreshPattern(false, true);
        }


        /// <summary>
        /// Обработчик события двойного нажатия на запись
        /// </summary>
        void InteriorConsultationListView_DoubleClick(object sender, EventArgs e)
        {
            SelectedObject = this.NetGrid.GetSelectedObject() as BaseObject;
            // The form edits a clone, so the grid's entity stays unchanged unless the form returns
            // an ambulance event.
            ROUTE_TO_DOCTOR_INSPECTION selectedAmbulanceRecord = this.SelectedObject as ROUTE_TO_DOCTOR_INSPECTION;
            if (selectedAmbulanceRecord != null)
            {
                // перед открытием карты амбулаторного больного обновляем информацию 
                ROUTE_TO_DOCTOR_INSPECTION clone = (ROUTE_TO_DOCTOR_INSPECTION)selectedAmbulanceRecord.Clone();
                ArmDataForm doctorDiaryForm = CreateArmDataForm.DoctorDiaryForm(clone.AmbulanceEvent, this.ARMMainForm.SchemaComponent, Context);
                // The form receives every data attribute of the selected ARM, plus the clone as
                // "HelperObject".
                foreach (KeyValuePair<string,object> attr in ArmExtension.GetSelectedArm().ArmData)
                    doctorDiaryForm.DataFormAttribute.Add(attr.Key, attr.Value);
                doctorDiaryForm.SetArmAttribute("HelperObject", clone);
                VCLib.Common.Process processOpenForm = PriteTra.Processes.UI.OpenFormProcess.Create(doctorDiaryForm, true, Context, this.ARMMainForm);
                // Online updates are stopped while the modal form runs and restarted once it
                // returns.
                OnlineUpdateManager.Current.Stop();
                var result = processOpenForm.Run();
                // The process result is looked up by the process itself; only an AMBULANCE_EVENT
                // result counts as a confirmed edit.
                if (result[processOpenForm] is AMBULANCE_EVENT)
                {
                    // Changes from the clone are merged into the listed entity, its AmbulanceEvent
                    // is assigned its own value, and the entity is saved in merge mode. Other
                    // views are then updated through the key built in OnLoad.
                    selectedAmbulanceRecord.MergeFrom(clone);
                    selectedAmbulanceRecord.AmbulanceEvent = selectedAmbulanceRecord.AmbulanceEvent;
                    ArmExtension.ArmSave(selectedAmbulanceRecord, ArmExtension.ArmSaveMode.Merge);                    
                    RefreshPattern(true, true);
                    Updater.UpdateControl(new string[] { this.AppointmentListViewName });
                }
                OnlineUpdateManager.Current.Start();
            }
            // Runs on every double-click, including when no referral is selected.
            RefreshPattern(true, true);
        }

        #region Windows Form Designer

        #region Код (генерируется дизайнером)
        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container before the base disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer list view; columnHeader24 to columnHeader32 are its nine columns in display
        /// order.
        /// </summary>
        private VCLib.WinForms.Controls.ScallableListView InteriorConsultationListView;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.ColumnHeader columnHeader28;
        private System.Windows.Forms.ColumnHeader columnHeader29;
        private System.Windows.Forms.ColumnHeader columnHeader30;
        private System.Windows.Forms.ColumnHeader columnHeader31;
        private System.Windows.Forms.ColumnHeader columnHeader32;
        private VCLib.WinForms.Controls.SearchControl searchControl1;
        private CustomFiltersControl customFiltersControl1;
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// The list view is added first and the two top-docked controls after it. WinForms docks
        /// the last-added control first, so the filter bar sits at the top, the search box goes
        /// below it, and the list fills the rest, matching the locations 0, 40 and 67.
        /// </summary>
        private void InitializeComponent()
        {
            this.InteriorConsultationListView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.customFiltersControl1 = new CustomFiltersControl();
            this.SuspendLayout();
            // 
            // InteriorConsultationListView
            // 
            this.InteriorConsultationListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InteriorConsultationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader24,
            this.columnHeader25,
            this.columnHeader26,
            this.columnHeader27,
            this.columnHeader28,
            this.columnHeader29,
            this.columnHeader30,
            this.columnHeader31,
            this.columnHeader32});
            this.InteriorConsultationListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InteriorConsultationListView.EditorMode = false;
            this.InteriorConsultationListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.InteriorConsultationListView.FullRowSelect = true;
            this.InteriorConsultationListView.GridLines = true;
            this.InteriorConsultationListView.GroupItemByColor = false;
            this.InteriorConsultationListView.HideSelection = false;
            this.InteriorConsultationListView.Location = new System.Drawing.Point(0, 67);
            this.InteriorConsultationListView.MultiSelect = false;
            this.InteriorConsultationListView.Name = "InteriorConsultationListView";
            this.InteriorConsultationListView.OwnerDraw = true;
            this.InteriorConsultationListView.ShowItemToolTips = true;
            this.InteriorConsultationListView.Size = new System.Drawing.Size(953, 388);
            this.InteriorConsultationListView.TabIndex = 2;
            this.InteriorConsultationListView.UseCompatibleStateImageBehavior = false;
            this.InteriorConsultationListView.View = System.Windows.Forms.View.Details;
            this.InteriorConsultationListView.SelectedIndexChanged += new System.EventHandler(this.InteriorConsultationListView_SelectedIndexChanged);
            this.InteriorConsultationListView.DoubleClick += new System.EventHandler(this.InteriorConsultationListView_DoubleClick);
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "Тип";
            this.columnHeader24.Width = 150;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "ФИО";
            this.columnHeader25.Width = 200;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "AK";
            this.columnHeader26.Width = 50;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "Талон";
            this.columnHeader27.Width = 100;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "Дата записи";
            this.columnHeader28.Width = 100;
            // 
            // columnHeader29
            // 
            this.columnHeader29.Text = "Дата рождения";
            this.columnHeader29.Width = 100;
            // 
            // columnHeader30
            // 
            this.columnHeader30.Text = "Статус";
            this.columnHeader30.Width = 200;
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = "МО прикрепления";
            this.columnHeader31.Width = 250;
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "Телефон";
            this.columnHeader32.Width = 85;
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
            this.searchControl1.Size = new System.Drawing.Size(953, 27);
            this.searchControl1.TabIndex = 13;
            // 
            // customFiltersControl1
            // 
            this.customFiltersControl1.AutoScroll = true;
            this.customFiltersControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.customFiltersControl1.Location = new System.Drawing.Point(0, 0);
            this.customFiltersControl1.Name = "customFiltersControl1";
            this.customFiltersControl1.Size = new System.Drawing.Size(953, 40);
            this.customFiltersControl1.TabIndex = 12;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.InteriorConsultationListView);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.customFiltersControl1);
            this.Name = "InteriorConsultationPoliclinicPattern";
            this.Size = new System.Drawing.Size(953, 455);
            this.ResumeLayout(false);

        }
        #endregion



        #endregion


        /// <summary>
        /// Maps ambulance card ID to true for referrals shown on the today-only branch. Nothing in
        /// this class clears it, so entries accumulate across refreshes.
        /// </summary>
        Dictionary<Guid, bool> patientToday = new Dictionary<Guid, bool>();
    }
}
