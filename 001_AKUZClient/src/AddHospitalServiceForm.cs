/*
 * Lets a user view, add and delete the hospital services recorded for one emergency event's
 * patient, or for one of the newborns registered under it. OnLoad reads the event, fills the
 * patient and history-number labels and the fetus selector, then calls GetPatientMedicalUslugy,
 * which picks the current movement and rebuilds the list from its hospital records. ProcessCmdKey
 * maps F1–F4 to creating an operation, abortion, delivery or newborn passport on a clone of that
 * movement, and Delete and Escape to removal and closing. Every path that may change records
 * refreshes the list through GetPatientMedicalUslugy.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.Extensions.BaseObject;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using AKUZ.Entities;
namespace AKUZ.Client
{
    public partial class AddHospitalServiceForm : PriteTra.UI.BaseForm
    {

        public bool DiscardData = false;
        /// <summary>
        /// Set only while OnLoad resets the fetus selector, so that
        /// PlodcomboBox_SelectedIndexChanged skips the reload that the reset would trigger.
        /// </summary>
        private bool internalRefresh = false;
        /// <summary>
        /// Must be assigned before the form loads; when it is null, OnLoad only clears the
        /// history-number label and no records are listed.
        /// </summary>
        public EMERGENCY_EVENT EmergencyEvent;

        public override string Caption
        {
            get
            {
                return "Добавление/удаление оказанных услуг в стационаре";
            }
        }

        /// <summary>
        /// The designer fixes the form at 692×367 by setting equal minimum and maximum sizes.
        /// </summary>
        public AddHospitalServiceForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.EmergencyEvent != null)
            {
                // These paths preload the patient's FIO, the calculated history number and the
                // child registrations, so the property reads below are fetched in one go.
                this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
                this.EmergencyEvent.FetchAttributes.Add(new Path((Step)EMERGENCY_EVENT.siaCalcNumberIB));
                this.EmergencyEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sicChildRegistration));
                this.EmergencyEvent.Fetch(false);
                PatientLabel.Text = EmergencyEvent.AmbulanceCard.Patient.cFIO;
                // Without a medical card registration, the history-number label is emptied instead
                // of showing the designer's "not assigned" text.
                if (this.EmergencyEvent.MedicalcardRegistration != null)
                    IBLabel.Text = EmergencyEvent.GetAttributeAsString((Step)EMERGENCY_EVENT.siaCalcNumberIB);
                else
                    IBLabel.Text = string.Empty;
                //отображение выбора плода
                if (EmergencyEvent.MedicalcardRegistration == null || EmergencyEvent.MedicalcardRegistration.ChildRegistration.Count == 0)
                {
                    Plodlabel.Visible = false;
                    PlodcomboBox.Visible = false;
                }
                else
                {
                    // Children are sorted by siaTimeBurn before numbering. With two registered
                    // children, the loop adds "Плод 1" and "Плод 2", and each item's tag holds
                    // that child's registration.
                    ChildList _ChildList = EmergencyEvent.MedicalcardRegistration.ChildRegistration;
                    LexemList ll = new LexemList();
                    ll.Add(new Path((Step)CHILD_REGISTRATION.siaTimeBurn));
                    _ChildList.Sort(ll);

                    for (int i = 0; i < EmergencyEvent.MedicalcardRegistration.ChildRegistration.Count; i++)
                    {
                        ComboItem c = new ComboItem("Плод " + (i + 1).ToString(), this.EmergencyEvent.MedicalcardRegistration.ChildRegistration[i]);
                        PlodcomboBox.Items.Add(c);
                    }
                    // The selection is set to -1 so the list first shows the mother's own records.
                    // The flag stops the change handler from loading them a second time before the
                    // explicit call below.
                    internalRefresh = true;
                    PlodcomboBox.SelectedIndex = -1;
                    internalRefresh = false;

                }
                this.GetPatientMedicalUslugy();
            }
            else
            {
                IBLabel.Text = string.Empty;
            }
        }

        /// <summary>
        /// Uses the selected child's registration when a fetus is chosen, and otherwise the event's
        /// medical card registration. It then fetches that movement's hospital records with post,
        /// name, division and posting date, and fills one row per record.
        /// </summary>
        private void GetPatientMedicalUslugy()
        {
            MOVEMENT movement = null;

            // If the selected item has no ComboItem, or no fetus is selected, the mother's
            // registration is used.
            if (PlodcomboBox.SelectedIndex != -1)
            {
                ComboItem c = PlodcomboBox.SelectedItem as ComboItem;
                if (c != null)
                    movement = c.Tag as MOVEMENT;
                else movement = EmergencyEvent.MedicalcardRegistration ;
            }
            else movement = EmergencyEvent.MedicalcardRegistration;
              
            // The list is cleared before the null check, so a missing movement leaves an empty
            // list and not stale rows.
            HospitalRecordsView.Items.Clear();
            if (movement == null)
                return;
            // Each path reaches through the hospital records to a field shown in a column, so the
            // loop below reads these fields already fetched.
            movement.FetchAttributes.Add(new Path(MOVEMENT.sicHospitalRecords, MEDICAL_RECORD.sipPost, PriteTra.Common.BaseObject.SSDisplayName));
            movement.FetchAttributes.Add(new Path(MOVEMENT.sicHospitalRecords, HOSPITAL_RECORD.siaName));
            movement.FetchAttributes.Add(new Path(MOVEMENT.sicHospitalRecords, HOSPITAL_RECORD.sipDivision, DIVISION.siaName));
            movement.FetchAttributes.Add(new Path(MOVEMENT.sicHospitalRecords, AMBULANCE_CARD_RECORD.siaPostingDate));
            movement.FetchAttributes.Add(new Path((Step)MOVEMENT.sipEmergencyEvent));
            movement.Fetch(true);
            
            foreach (HOSPITAL_RECORD record in movement.HospitalRecords)
            {
                // The record is kept in Tag, so Delete and ItemActivate can get back to it.
                // Subitems follow the column order: date, name, division, doctor.
                System.Windows.Forms.ListViewItem item = new ListViewItem();
                item.Tag = record;
                item.Text = record.PostingDate.Date.ToShortDateString();
                item.SubItems.Add(record.Name.Value);
                item.SubItems.Add(record.Division.Name.Value);
                item.SubItems.Add(record.Post.DisplayName);
                HospitalRecordsView.Items.Add(item);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The movement is cloned on every key press, so the new records below are built on a
            // copy of the shown movement. The shown object is not changed until a form saves it.
            MOVEMENT movement = null;
            if (PlodcomboBox.SelectedIndex != -1)
            {
                ComboItem c = PlodcomboBox.SelectedItem as ComboItem;
                if (c != null) 
                    movement  = (MOVEMENT)((BaseObject)c.Tag).Clone();
                 else if (this.EmergencyEvent != null && this.EmergencyEvent.MedicalcardRegistration != null) movement = (MOVEMENT)((BaseObject)this.EmergencyEvent.MedicalcardRegistration).Clone();
            }
            else if (this.EmergencyEvent != null && this.EmergencyEvent.MedicalcardRegistration != null) movement = (MOVEMENT)((BaseObject)this.EmergencyEvent.MedicalcardRegistration).Clone();

            // Without a movement, F1–F4 go straight to base handling. Escape and Delete still
            // work.
            if (movement == null && (keyData == Keys.F1 || keyData == Keys.F2 || keyData == Keys.F3 || keyData == Keys.F4))
                return base.ProcessCmdKey(ref msg, keyData);

            switch (keyData)
            {
                case Keys.Escape:
                    CloseFormProcess.Run(this, false);
                    break;
                //операци
                case Keys.F1:
                    // The operation is created in the clone's apartment, dated today, and linked
                    // to the movement and its emergency event. The list is refreshed only when the
                    // modal form returns a SURGICAL_OPERATION.
                    SURGICAL_OPERATION s = (SURGICAL_OPERATION)movement.Apartment.GetInstance("AKUZ.SURGICAL_OPERATION", true);
                    s.AmbulanceEvent = (AMBULANCE_EVENT)movement.EmergencyEvent;
                    s.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                    s.Movement = movement;
                    if (OpenFormProcess.Run(s, true) is SURGICAL_OPERATION)
                        this.GetPatientMedicalUslugy();
                    break;
                //аборт
                case Keys.F2:
                    // Same as F1, but no posting date is preset.
                    ABORT_OPERATION abort = (ABORT_OPERATION)movement.Apartment.GetInstance("AKUZ.ABORT_OPERATION", true);
                    abort.AmbulanceEvent = (AMBULANCE_EVENT)movement.EmergencyEvent;
                    abort.Movement = movement;
                    if (OpenFormProcess.Run(abort, true) is ABORT_OPERATION)
                        this.GetPatientMedicalUslugy();
                    break;

                case Keys.F3:
                    // Delivery data is allowed only for the mother's MEDICALCARD_REGISTRATION. A
                    // child's registration gets the error message below.
                    if (movement is MEDICALCARD_REGISTRATION)
                    {
                        // The fetch list is replaced, not extended, so only the hospital records
                        // are loaded for the check that follows.
                        movement.FetchAttributes = new PathsCollection();
                        movement.FetchAttributes.Add(new Path((Step)MOVEMENT.sicHospitalRecords));
                        movement.Fetch(false);
                        //убедимся что роды еще не записаны                         
                        DELIVERY_AND_POSTPARTUM_PERIOD hr = null;
                        foreach (HOSPITAL_RECORD _hrecord in movement.HospitalRecords)
                            if (_hrecord is DELIVERY_AND_POSTPARTUM_PERIOD)
                            {
                                hr = _hrecord as DELIVERY_AND_POSTPARTUM_PERIOD;
                                break;
                            }
                        //если не относился к этому случаю,чтобы не снимать род.акт, сформируем заново данные
                        if (hr == null)
                        {
                            // These paths load the obstetrics data and the division that are
                            // copied into the new delivery record.
                            movement.FetchAttributes = new PathsCollection();
                            movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silObstetricsServices, OBSTETRICS_SERVICES.siaObmennayKarta));
                            movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silObstetricsServices, OBSTETRICS_SERVICES.sipPregnantLpu));
                            movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silObstetricsServices, OBSTETRICS_SERVICES.siaYear));
                            movement.FetchAttributes.Add(new Path((Step)MOVEMENT.sipDivision));
                            movement.Fetch(false);

                            hr = (DELIVERY_AND_POSTPARTUM_PERIOD)movement.Apartment.GetInstance("AKUZ.DELIVERY_AND_POSTPARTUM_PERIOD", true);
                            hr.AmbulanceEvent = (AMBULANCE_EVENT)movement.EmergencyEvent;
                            hr.Movement = movement;
                            // GetTheSame moves related objects into the new record's apartment
                            // before they are assigned.
                            hr.Division = movement.Division.GetTheSame(hr.Apartment);
                            // The exchange card number and year are copied together, and only when
                            // a card number is present. The pregnant's clinic is copied on its
                            // own.
                            if (movement.EmergencyEvent.ObstetricsServices != null)                                
                                if (!movement.EmergencyEvent.ObstetricsServices.ObmennayKarta.IsNull)
                                {
                                    hr.ObmennayKarta.Value = movement.EmergencyEvent.ObstetricsServices.ObmennayKarta.Value;
                                    hr.Year.Value = movement.EmergencyEvent.ObstetricsServices.Year.Value;
                                }
                            if (movement.EmergencyEvent.ObstetricsServices != null)
                                if (movement.EmergencyEvent.ObstetricsServices.PregnantLpu != null)
                                    hr.PregnantLpu = movement.EmergencyEvent.ObstetricsServices.PregnantLpu.GetTheSame(hr.Apartment);
                        }
                        if (hr != null)
                        {
                            // The list is refreshed only when the modal form returns a delivery
                            // record.
                            hr = OpenFormProcess.Run(hr, true) as DELIVERY_AND_POSTPARTUM_PERIOD;
                            if (hr != null)
                                GetPatientMedicalUslugy();

                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "Новорожденному нельзя добавить информацию о родах!", "Добавление информации о родах", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case Keys.F4:
                    // The newborn passport is allowed only for a CHILD_REGISTRATION, so a fetus
                    // must be selected first.
                    if (movement is CHILD_REGISTRATION)
                    {
                        movement.FetchAttributes = new PathsCollection();
                        movement.FetchAttributes.Add(new Path((Step)MOVEMENT.sicHospitalRecords));
                        movement.Fetch(false);

                        //проверим что конверета о новорожденном уже существует, т.к. объединим с информацией
                        //о записях в истории родов
                        NEWBORN_DEVELOPMENT_HISTORY nh = null;
                        // An existing NEWBORN_DEVELOPMENT_HISTORY is reopened. Otherwise
                        // NewNewbornHistory creates and fills one.
                        foreach (BaseObject _hrecord in movement.HospitalRecords)
                            if (_hrecord is NEWBORN_DEVELOPMENT_HISTORY)
                            {
                                nh = _hrecord as NEWBORN_DEVELOPMENT_HISTORY;
                                break;
                            }
                        if (nh == null)
                            nh = NewNewbornHistory(movement);
                        if (nh != null)
                        {
                            nh = OpenFormProcess.Run(nh, true) as NEWBORN_DEVELOPMENT_HISTORY;
                            if (nh != null)
                                this.GetPatientMedicalUslugy();
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "Паспорт новорожденного можно добавить только новорожденному!", "Добавление паспорта новорожденного", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case Keys.Delete:
                    // Deletion needs exactly one selected row and a Yes answer. The record is
                    // taken from the row's Tag and passed to DeleteProcess as its GetTheSame
                    // counterpart for a null apartment.
                    if (HospitalRecordsView.SelectedItems.Count == 1)
                    {

                        BaseObject bo = (BaseObject)HospitalRecordsView.SelectedItems[0].Tag;
                        try
                        {
                            if (MessageBox.Show(this, "Удалить медицинскую услугу?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                DeleteProcess.Run(bo.GetTheSame((Apartment)null));
                                this.GetPatientMedicalUslugy();
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed delete goes to the client's exception handler and does not
                            // close the form. The list is then not refreshed.
                            PriteTra.Client.ExceptionHandler.Catch(ex);
                        }
                    }
                    break;
            }
            // Base handling runs after every key, including those handled above, and its result is
            // returned.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// A new newborn passport (NEWBORN_DEVELOPMENT_HISTORY) among the records of the child's movement, filled in
        /// (F4 here; also the workspaces' AddNewbornPassportAction).
        /// </summary>
        internal static NEWBORN_DEVELOPMENT_HISTORY NewNewbornHistory(MOVEMENT movement)
        {
            // The fetch list is replaced so that only the division is loaded. It is needed to set
            // the passport's division below.
            movement.FetchAttributes = new PathsCollection();
            movement.FetchAttributes.Add(new Path((Step)MOVEMENT.sipDivision));
            movement.Fetch(false);

            var nh = (NEWBORN_DEVELOPMENT_HISTORY)movement.Apartment.GetInstance("AKUZ.NEWBORN_DEVELOPMENT_HISTORY", true);
            nh.AmbulanceEvent = (AMBULANCE_EVENT)movement.EmergencyEvent;
            // The passport is added to the movement's hospital records before it is filled, so the
            // filling step sees it already placed in that collection.
            movement.HospitalRecords.Add(nh);

            nh.Division = movement.Division.GetTheSame(nh.Apartment);
            // The shared module fills the remaining fields only after the event and division are
            // set.
            HospitalOperatorClientModule.FillingNewbornDevelopmentHistory(nh);
            return nh;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The Ok button closes the form in the same way as Escape.
            CloseFormProcess.Run(this, false);
        }

        private void PlodcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resets made by OnLoad are ignored. Only a user's choice of fetus reloads the list.
            if (internalRefresh)
                return;
            GetPatientMedicalUslugy();
        }

        private void HospitalRecordsView_ItemActivate(object sender, EventArgs e)
        {
            // Activating a single row opens its record modally. The list is refreshed when the
            // form returns a non-null result, for example after an edit.
            if (HospitalRecordsView.SelectedItems.Count == 1)
            {
                BaseObject bo = HospitalRecordsView.SelectedItems[0].Tag as BaseObject;
                if (bo != null && OpenFormProcess.Run(bo, true) != null)
                    this.GetPatientMedicalUslugy();
            }
        }

    }
}
