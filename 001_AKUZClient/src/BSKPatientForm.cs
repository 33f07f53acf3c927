/*
 * Shows a patient's register records for the ambulance card loaded by the base find-card form,
 * with a second list of linked preparations for the chosen record. CustomInitControls binds the
 * records list to the card's patient collection and chains the preparations list to the records
 * list. GetRequiredAttributes asks for the record fields that the handlers later read. The add,
 * open, D-registration and close handlers each check the selected or latest record, run an
 * OpenFormProcess on a clone with a ChangeType parameter, then call DoRefresh so the lists reload
 * from fresh data.
 */
using System;
using System.Windows.Forms;
using AKUZ.Client.Classes;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using static AKUZ.Entities.BSK_REGISTER_RECORDS;

namespace AKUZ.Client
{
    public partial class BSKPatientForm : FindAmbulanceCardForm
    {
        /// <summary>
        /// Fixed at construction; when false, every RefreshData call disables the search control
        /// and the new-patient button.
        /// </summary>
        private bool CanFind;

        public BSKPatientForm(string context, bool stac, bool canFind)
            : base(context, stac)
        {
            InitializeComponent();

            CanFind = canFind;
            // newCardFormContext is the form context EditPatientButton_Click passes when it opens
            // the card for editing.
            InitObjectDescription = BaseObject.GetObjectDescription("AKUZ.AMBULANCE_CARD");
            newCardFormContext = "CreateNewCardDirection";
        }

        /// <summary>
        /// A direct cast: a null DataObjectAtPath gives null, and an object of another type throws
        /// InvalidCastException.
        /// </summary>
        private PATIENT BskPatient
        {
            get { return ((PATIENT)DataObjectAtPath); }
        }

        #region FormMethods

        protected override void CustomInitControls()
        {
            // Базовый контейнер
            base.CustomInitControls();

            // The records path starts at the ambulance card and goes through its patient, so
            // Connect ties the list to the form's current card.
            RecordsListView.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicBskRegisterRecordss));
            Connect(RecordsListView);

            // This path starts at a single record rather than at the card, which is why the list
            // is connected to RecordsListView instead of to the form.
            BskRegisterLinkMnnsDbcListView2.SetDataPath(new Path(BSK_REGISTER_RECORDS.sicBskRegisterLinkMnns));
            RecordsListView.Connect(BskRegisterLinkMnnsDbcListView2);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The added paths cover the fields the handlers test or copy, including the linked
            // record's DateBegin that RecordsListView_OnAdd uses for the two-year end date.
            PathsCollection pathsCollection = base.GetRequiredAttributes(context);

            pathsCollection.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicBskRegisterRecordss, BSK_REGISTER_RECORDS.siaDateBegin));
            pathsCollection.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicBskRegisterRecordss, BSK_REGISTER_RECORDS.siaDateEnd));
            pathsCollection.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicBskRegisterRecordss, BSK_REGISTER_RECORDS.sichPlace));
            pathsCollection.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicBskRegisterRecordss, BSK_REGISTER_RECORDS.sipBskRegisterRecords, BSK_REGISTER_RECORDS.siaDateBegin));
            pathsCollection.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicBskRegisterRecordss, BSK_REGISTER_RECORDS.sipBskRegisterRecords, BSK_REGISTER_RECORDS.siaCloseDate));
            pathsCollection.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicBskRegisterRecordss, BSK_REGISTER_RECORDS.siaMkb));
            pathsCollection.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicBskRegisterRecordss, BSK_REGISTER_RECORDS.siaDiagnosis));
            pathsCollection.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicBskRegisterRecordss, BSK_REGISTER_RECORDS.sipMedicalService));
            pathsCollection.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicBskRegisterRecordss, BSK_REGISTER_RECORDS.siaEstimatedDDate));
            pathsCollection.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicBskRegisterRecordss, BSK_REGISTER_RECORDS.siaDRegistrationDate));
            pathsCollection.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicBskRegisterRecordss, BSK_REGISTER_RECORDS.sichExclusionReason));
            pathsCollection.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicBskRegisterRecordss, BSK_REGISTER_RECORDS.siaCloseDate));
            pathsCollection.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicBskRegisterRecordss, BSK_REGISTER_RECORDS.siaDRegistrationDate));
            return pathsCollection;
        }
        // Заполняет контролы
        public override void RefreshData()
        {
            // Without a loaded card, both lists and the edit button are disabled; the
            // D-registration link is shown only in BskAmbulance mode.
            RecordsGroupBox.Enabled = Card != null;
            PreparatsGroupBox.Enabled = Card != null;
            EditPatientButton.Enabled = RecordsGroupBox.Enabled;
            SetDateLinkLabel.Visible = RouteToRegistryClientModule.BskAmbulance;

            if (!CanFind)
            {
                GetSearchControl().Enabled = false;
                NewPatientButton.Enabled = false;
            }
            base.RefreshData();
}
        #endregion

        #region ControlEvents

        /// <summary>
        /// Builds a new record from the patient's latest one, refusing when the rules below fail,
        /// and hands a clone to an edit process with ChangeType.Add.
        /// </summary>
        private void RecordsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (Card != null)
            {
                var newBskRecord = (BSK_REGISTER_RECORDS)BaseObject.GetInstance("AKUZ.BSK_REGISTER_RECORDS", true);
                // The patient is re-fetched in the new record's Apartment so both objects share
                // one context.
                newBskRecord.Patient = Card.Patient.GetTheSame(newBskRecord.Apartment);

                // Проверяем последнюю запись
                Card.Patient.BskRegisterRecordss.Sort(new LexemList(BSK_REGISTER_RECORDS.siaCreateDate), new[] { true });
                // Element 0 after the CreateDate sort is taken as the latest record; the as-cast
                // yields null if it is not a BSK_REGISTER_RECORDS.
                var lastRecord = Card.Patient.BskRegisterRecordss[0] as BSK_REGISTER_RECORDS;
                // A latest record with ExclusionReason 0 blocks the add while its DateEnd is null
                // or later than now; a DateEnd that has already passed lets the add go on.
                if (lastRecord != null && lastRecord.ExclusionReason.Value == 0)
                {
                    if (lastRecord.DateEnd.IsNull || lastRecord.DateEnd.Value > LocalConfiguration.GetDateTime())
                    {
                        MessageBox.Show(this, @"Закройте последнюю терапию(замена терапии)!",
                            @"Добавление новой терапии.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                // In ambulance mode a record is accepted if its Place is nonzero or its
                // ExclusionReason is 1; for example Place 0 with reason 1 passes, Place 0 with
                // reason 2 is refused.
                if (RouteToRegistryClientModule.BskAmbulance)
                {
                    if (lastRecord == null || (lastRecord.Place.Value == 0 && lastRecord.ExclusionReason.Value != 1))
                    {
                        MessageBox.Show(this, @"Отсутствует открытая стационарная терапия!",
                            @"Добавление новой терапии.", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }
                    // The latest record must also have a D-registration date before a new one may
                    // be added.
                    if (lastRecord != null)
                    {
                        if (lastRecord.DRegistrationDate.IsNull)
                        {
                            MessageBox.Show(this, @"Имеется терапия с неустановленной датой постановки на Д-учет!",
                            @"Добавление новой терапии.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    // Diagnosis, service and dates are copied from the latest record so the new
                    // one continues it.
                    newBskRecord.Mkb.Value = lastRecord.Mkb.Value;
                    newBskRecord.Diagnosis.Value = lastRecord.Diagnosis.Value;
                    newBskRecord.MedicalService = lastRecord.MedicalService; 
                    newBskRecord.EstimatedDDate.Value = lastRecord.EstimatedDDate.Value;
                    newBskRecord.DRegistrationDate.Value = lastRecord.DRegistrationDate.Value;
                    if (!newBskRecord.DRegistrationDate.IsNull)
                    {
                        newBskRecord.DRegistrationDate.Value = lastRecord.DRegistrationDate.Value;
                    }
                    // With the latest record at Place 0, the end is two years after its DateBegin;
                    // otherwise it is two years after the linked record's DateBegin, and with no
                    // link DateEnd stays unset.
                    if (lastRecord.Place.Value == 0)
                    {
                        newBskRecord.DateEnd.Value = lastRecord.DateBegin.Value.AddYears(2);
                    }
                    else
                    {
                        var linkToTreatment = lastRecord.GetAttribute(BSK_REGISTER_RECORDS.sipBskRegisterRecords) as BSK_REGISTER_RECORDS;
                        if (linkToTreatment != null)
                        {
                            newBskRecord.DateEnd.Value = linkToTreatment.DateBegin.Value.AddYears(2);
                        }
        
                    }

                    // Ambulance-mode records get Place 1 and this installation's LpuMain; all
                    // others get Place 0.
                    newBskRecord.Place.Value = 1;
                    newBskRecord.LpuMainTo = LocalConfiguration.LpuMain;
                }
                else
                {
                    newBskRecord.Place.Value = 0;
                }

                // The process edits a clone, and DoRefresh afterwards reloads the lists so they
                // show what the process stored.
                var prc = OpenFormProcess.Create(newBskRecord.Clone(), true, "BskContext");
                prc.SetParameterValue("ChangeType", ChangeType.Add);
                prc.Run();

                DoRefresh();
            }
        }


        /// <summary>
        /// Opens the card modally with newCardFormContext, then re-fetches it with GetTheSame so
        /// the form holds current data; any exception goes to ExceptionHandler.Catch.
        /// </summary>
        private void EditPatientButton_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFormProcess.OpenModal(Card.Clone(), newCardFormContext);
                Card = Card.GetTheSame<AMBULANCE_CARD>();
                DoRefresh();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Empty, so this form writes nothing on Save; record changes go through the processes the
        /// handlers run.
        /// </summary>
        protected override void Save()
        {
        }
        #endregion

        /// <summary>
        /// Opens a clone of the selected record with the same ChangeType.Add parameter used for new
        /// records, then refreshes.
        /// </summary>
        private void RecordsListView_OnOpen(object sender, DbcListViewEventArgs e)
        {
            var prc = OpenFormProcess.Create(RecordsListView.SelectedObject.Clone(), true,"BskContext");
            prc.SetParameterValue("ChangeType", ChangeType.Add);
            prc.Run();

            DoRefresh();
        }

        /// <summary>
        /// Setting the D-registration date needs a selected record that has neither a
        /// D-registration date nor a CloseDate; each failing case gets its own message.
        /// </summary>
        private void SetDateLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var record = RecordsListView.SelectedObject as BSK_REGISTER_RECORDS;
            if (record != null)
            {
                if (record.DRegistrationDate.IsNull)
                {
                    if (record.CloseDate.IsNull)
                    {
                        var prc = OpenFormProcess.Create(record.Clone(), true, "BskContext");
                        // ChangeType.Registration tells the process this run sets the
                        // D-registration date.
                        prc.SetParameterValue("ChangeType", ChangeType.Registration);
                        prc.Run();

                        DoRefresh();
                    }
                    else
                    {
                        MessageBox.Show(this, @"Запись закрыта!", @"Постановка на Д учет", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show(this, @"Дата постановки на Д учет уже установлена!", @"Постановка на Д учет", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(this, @"Запись не выбрана!", @"Постановка на Д учет", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Closing is refused when the record already has a CloseDate and a nonzero
        /// ExclusionReason; a record with a CloseDate but reason 0 passes this check.
        /// </summary>
        private void CloseLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var record = RecordsListView.SelectedObject as BSK_REGISTER_RECORDS;
            if (record != null)
            {
                if (record.CloseDate.IsNull == false && record.ExclusionReason.Value!=0)
                {
                    MessageBox.Show(this, @"Терапия уже закрыта!", @"Закрытие терапии", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // In ambulance mode a record without a D-registration date cannot be closed.
                    if (RouteToRegistryClientModule.BskAmbulance && record.DRegistrationDate.IsNull)
                    {
                        MessageBox.Show(this, @"Не установлена дата постановки на Д учет!", @"Закрытие терапии", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Only reason 0 counts as open here; a nonzero reason with no CloseDate falls
                    // through to the same already-closed message.
                    if (record.ExclusionReason.Value == 0)
                    {
                        var closingRecord = (BSK_REGISTER_RECORDS)record.Clone();
                        // The clone gets today's date with the time part stripped by .Date, so the
                        // close form opens with it filled in.
                        closingRecord.CloseDate.Value = LocalConfiguration.GetDateTime().Date;
                        var prc = OpenFormProcess.Create(closingRecord, true, "BskContext");
                        prc.SetParameterValue("ChangeType", ChangeType.Close);
                        prc.Run();
                        
                        DoRefresh();
                    }
                    else
                    {
                        MessageBox.Show(this, @"Терапия уже закрыта!", @"Закрытие терапии", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                // This message reuses the D-registration caption rather than the close-therapy
                // one.
                MessageBox.Show(this, @"Запись не выбрана!", @"Постановка на Д учет", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
