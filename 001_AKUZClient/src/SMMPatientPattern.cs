/*
 * Loads the hospital notifications addressed to this facility for the previous and current day and
 * lets reception staff act on them. GetData calls GetIncomingPatients, which queries the
 * notifications, turns each into a row with a colour-coded status, and fills the NetGrid grid.
 * Selecting a row stores the notification in SelectedObject and shows it in the main form's info
 * panel. Double-clicking either reopens the linked emergency event or starts a first-step dialog
 * that links the notification to an open or new case. After a case is accepted or denied,
 * SaveNotifyCCMP records a result on the notification, and the NotificationResult process may then
 * be run for it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.UI;
using VCLib.WinForms.Controls.NetGrid;
using AKUZ.Entities;
using VCLib.Entities;
using PriteTra.Entities;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using VCLib.Common;
using VCLib.Client;

namespace AKUZ.Client
{
    public partial class SMMPatientPattern : MainPattern
    {
        /// <summary>
        /// Builds the designer controls and then a separate iGrid. The rows are shown in this grid,
        /// while the designer's list view is used as a template for grid settings.
        /// </summary>
        public SMMPatientPattern()
        {
            InitializeComponent();

            this.NetGrid = new iGrid();
            this.NetGrid.Name = "SMMPatientPatternView";

            // The grid is wired to the same handlers as the designer list view, so selection and
            // double-click behave the same whichever control the user works in.
            this.NetGrid.DoubleClick += new EventHandler(ListView1_DoubleClick);
            this.NetGrid.SelectionChanged += new EventHandler(ListView1_SelectedIndexChanged);
            ArmExtension.SetNetGridEvents(this);
        }        
        
        public override void GetData()
        {           
            this.GetIncomingPatients();            
            base.GetData();
        }

        /// <summary>
        /// Chooses where the search box searches. If the list view has no parent (it is not on
        /// screen), the search runs over NetGrid. Otherwise it runs over the list view itself.
        /// </summary>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {            
            base.RefreshPattern(needGetData, needLoadingCircle);
            if (scallableListView1.Parent == null)
            {
                this.searchControl1.SetSearchTypesCollection(this.NetGrid);
            }
            else 
            {
                this.searchControl1.SetSearchTypesCollection(this.scallableListView1);
            }
        }        
        
        /// <summary>
        /// Queries the notifications, builds one row per notification in creation-time order, and
        /// loads the rows into NetGrid. The grid preferences are taken from the list view first, so
        /// the column setup exists before any rows are added.
        /// </summary>
        private void GetIncomingPatients()
        {
            ArmExtension.SetPreferenceNetGrid(this, this.scallableListView1);

            Query query = new Query(NOTIFICATION_ABOUT_HOSPITAL._Entity);
            Criteria criteria = new Criteria();
            // When the main facility has an EhrRusMdr308 record, a notification matches if its
            // second organisation reference points to that record or its second TFOMS code equals
            // the facility's code. Without the record, only the code is compared.
            if (LocalConfiguration.LpuMain.EhrRusMdr308 != null)
            {
                Criteria subCrit = new Criteria(ConditionType.Or);
                subCrit.Add(new Criterion(new Path(NOTIFICATION_ABOUT_HOSPITAL.sipOID2, EHR.Entities.EHR_RUS_MDR308.siaoid), new ConstOperand(LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value)));
                subCrit.Add(new Criterion(NOTIFICATION_ABOUT_HOSPITAL.siaTFomsCode2, new ConstOperand(LocalConfiguration.LpuMain.TFomsCode.Value)));
                criteria.Add(subCrit);
            }
            else
            {
                criteria.Add(new Criterion(NOTIFICATION_ABOUT_HOSPITAL.siaTFomsCode2, new ConstOperand(LocalConfiguration.LpuMain.TFomsCode.Value)));
            }
            // The window is half-open and covers two whole days. If CurrentDate is day D at 14:00,
            // rows from D-1 00:00 inclusive up to D+1 00:00 exclusive are returned, so yesterday's
            // and today's notifications appear.
            criteria.Add(new Criterion(NOTIFICATION_ABOUT_HOSPITAL.siaCreateDateTime, new ConstOperand(((DateTime) GetArmAttribute("CurrentDate")).Date.AddDays(-1)), CriterionOperator.GreaterOrEqual));            
            criteria.Add(new Criterion(NOTIFICATION_ABOUT_HOSPITAL.siaCreateDateTime, new ConstOperand(((DateTime)GetArmAttribute("CurrentDate")).Date.AddDays(1)), CriterionOperator.Less));
            query.Condition = criteria;
            // These attributes feed the eight columns and the status logic below. Attributes that
            // are not requested here may be missing on the returned objects.
            query.ReturnAttributes.Add(NOTIFICATION_ABOUT_HOSPITAL.siaCreateDateTime);
            query.ReturnAttributes.Add(NOTIFICATION_ABOUT_HOSPITAL.siaCardNumber);
            query.ReturnAttributes.Add(NOTIFICATION_ABOUT_HOSPITAL.siaPatientUnidentified);
            query.ReturnAttributes.Add(new Path(NOTIFICATION_ABOUT_HOSPITAL.sipPatient, PATIENT.siacFIO));
            query.ReturnAttributes.Add(NOTIFICATION_ABOUT_HOSPITAL.siacallReason);
            query.ReturnAttributes.Add(NOTIFICATION_ABOUT_HOSPITAL.siadiagnosisCode);            
            query.ReturnAttributes.Add(NOTIFICATION_ABOUT_HOSPITAL.siaemergencyContact);
            query.ReturnAttributes.Add(NOTIFICATION_ABOUT_HOSPITAL.siaTFomsCode1);
            query.ReturnAttributes.Add(NOTIFICATION_ABOUT_HOSPITAL.sianote);            

            query.ReturnAttributes.Add(NOTIFICATION_ABOUT_HOSPITAL.sipAmbulanceCard);
            query.ReturnAttributes.Add(NOTIFICATION_ABOUT_HOSPITAL.sipEmergencyEvent);
            query.ReturnAttributes.Add(NOTIFICATION_ABOUT_HOSPITAL.sipPatient);
            query.ReturnAttributes.Add(NOTIFICATION_ABOUT_HOSPITAL.siaPatientUnidentified);
            query.ReturnAttributes.Add(NOTIFICATION_ABOUT_HOSPITAL.siacancelReasonDetail);
            query.ReturnAttributes.Add(NOTIFICATION_ABOUT_HOSPITAL.siaCancelPerson);
            
            query.ReturnAttributes.Add(NOTIFICATION_ABOUT_HOSPITAL.sipEmergencyEvent);
            // The deep paths load the medical card number, division name, denial reason and result
            // flag in the same query. The row status text and its colour depend on these values.
            query.ReturnAttributes.Add(new Path(NOTIFICATION_ABOUT_HOSPITAL.sipEmergencyEvent, EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
            query.ReturnAttributes.Add(new Path(NOTIFICATION_ABOUT_HOSPITAL.sipEmergencyEvent, EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sipDivision, DIVISION.siaName));
            query.ReturnAttributes.Add(new Path(NOTIFICATION_ABOUT_HOSPITAL.sipEmergencyEvent, EMERGENCY_EVENT.silTakeOverHospitalisation, TAKE_OVER_HOSPITALISATION.sipDenialHospitalisation, ENUMS.siaName));
            query.ReturnAttributes.Add(new Path(NOTIFICATION_ABOUT_HOSPITAL.silNotificationHospitalisationResult, NOTIFICATION_RESULT_HOSPITALISATION.sichHospitalization));

            
            QueryResult queryResult = query.Run();
            // Rows are added in the order of this sort, so the grid starts out ordered by the time
            // each notification was created.
            queryResult.Sort(new LexemList(NOTIFICATION_ABOUT_HOSPITAL.siaCreateDateTime));
            foreach (NOTIFICATION_ABOUT_HOSPITAL notifyCcmp in queryResult)
            {
                ListViewItem item = new ListViewItem();
                // The notification itself is stored in Tag. This lets NetGrid.GetSelectedObject
                // hand back the entity when a row is selected.
                item.Tag = notifyCcmp;

                item.Text = notifyCcmp.CreateDateTime.Value.ToString("dd.MM.yyyy HH:mm");
                // The patient column shows the linked patient's full name. If no patient is
                // linked, it shows the free-text unidentified-patient value.
                if (notifyCcmp.Patient != null)
                {
                    item.SubItems.Add(notifyCcmp.Patient.cFIO);
                }
                else 
                {
                    item.SubItems.Add(notifyCcmp.PatientUnidentified.Value);
                }
                item.SubItems.Add(notifyCcmp.CardNumber.Value);
                // Any note is appended in parentheses. A reason "R" with note "N" is shown as "R
                // (N)". With an empty note, only "R" is shown.
                string callReason = notifyCcmp.callReason.Value;
                if (!notifyCcmp.note.IsEmpty)
                {
                    callReason = callReason + " (" + notifyCcmp.note.Value + ")";
                }
                item.SubItems.Add(callReason);
                item.SubItems.Add(notifyCcmp.diagnosisCode.Value);                
                item.SubItems.Add(notifyCcmp.emergencyContact.Value);
                // The columns follow the designer's header order: date, patient, notification
                // number, call reason, diagnosis, crew contacts, referring organisation and
                // result. CardNumber fills the third column and TFomsCode1 fills the seventh.
                item.SubItems.Add(notifyCcmp.TFomsCode1.Value);
                // The status starts as waiting for the patient, shown in gray. It changes only if
                // an emergency event is linked or the call is cancelled.
                string result = "Ждем пациента";
                item.ForeColor = Color.Gray;
                // Once an event is linked, the row is at least "in process" (BlueViolet). A
                // registered medical card with a number is checked before a denial record, so a
                // row that has both shows as hospitalised.
                if (notifyCcmp.EmergencyEvent != null)
                {
                    result = "В процессе госпитализации";
                    item.ForeColor = Color.BlueViolet;
                    if (notifyCcmp.EmergencyEvent.MedicalcardRegistration != null && !notifyCcmp.EmergencyEvent.MedicalcardRegistration.MedCardNumber.IsNull)
                    {
                        // For a hospitalised patient, the result text names the division where the
                        // medical card was registered, and the row turns green.
                        result = "Госпитализирован в " + notifyCcmp.EmergencyEvent.MedicalcardRegistration.Division.Name.Value;
                        item.ForeColor = Color.Green;
                    }
                    else if (notifyCcmp.EmergencyEvent.TakeOverHospitalisation != null)
                    {
                        // For a denial, the result text includes the name of the denial reason,
                        // and the row is coloured DarkRed.
                        result = "Отказано в госпитализации (" + notifyCcmp.EmergencyEvent.TakeOverHospitalisation.DenialHospitalisation.Name.Value + ")";
                        item.ForeColor = Color.DarkRed;
                    }
                }
                else if (!notifyCcmp.CancelPerson.IsEmpty && !notifyCcmp.cancelReasonDetail.IsEmpty)
                {
                    // A row shows as cancelled only when no event is linked and both the
                    // cancelling person and the cancel reason detail are filled in.
                    result = "Вызов отменен";
                    item.ForeColor = Color.DarkSlateBlue;
                }
                item.SubItems.Add(result);
                // Rows are first collected in the grid and become visible only after
                // FillWithDataTable. Saved layout settings are restored after that.
                this.NetGrid.AddRowNetGrid(item, null);
            }            
            NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this, null);
            // The search text is set to a single space and then to the box's text. Unless the box
            // holds exactly one space, the final value therefore always differs from the one
            // assigned just before it.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = this.searchControl1.SearchBox.Text;
        }

        /// <summary>
        /// Handles selection in either control. Only a notification is kept as SelectedObject and
        /// shown in the info panel. Any other selected object clears the selection, and a null
        /// selection stays null.
        /// </summary>
        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SelectedObject = this.NetGrid.GetSelectedObject();
            if (this.SelectedObject != null)
            {
                NOTIFICATION_ABOUT_HOSPITAL selectedNCCMP = this.SelectedObject as NOTIFICATION_ABOUT_HOSPITAL;
                if (selectedNCCMP != null)
                {
                    this.SelectedObject = selectedNCCMP;
                    ARMMainForm.SetInfoPanel(selectedNCCMP);
                }
                else
                {
                    this.SelectedObject = null;
                }
            }
            // Passing false refreshes the pattern without reloading data. A plain selection change
            // therefore does not run the query again.
            this.RefreshPattern(false);
        }

        /// <summary>
        /// Acts on the selected notification. A cancelled one only shows its reason. One without an
        /// event starts a first-step dialog that can link it to a case. One with an event reopens
        /// that event's form. The grid is reloaded afterwards unless the call was cancelled.
        /// </summary>
        private void ListView1_DoubleClick(object sender, EventArgs e)
        {
            NOTIFICATION_ABOUT_HOSPITAL nCCMP = this.SelectedObject as NOTIFICATION_ABOUT_HOSPITAL;
            if (nCCMP != null)
            {
                // Only the cancel reason detail is checked here, unlike the grid status, which
                // also needs the cancelling person. The method returns before RefreshPattern, so
                // nothing is reloaded.
                if (!nCCMP.cancelReasonDetail.IsEmpty)
                {
                    MessageBox.Show("Вызов отменен." + "\r\n" + "Причина отмены: " + nCCMP.cancelReasonDetail.Value, "Уведомления ССМП", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else 
                {
                    // needSave tracks whether SaveNotifyCCMP wrote a new result. The
                    // NotificationResult process at the end runs only while it is true, and it is
                    // reset to false wherever that process has already been run.
                    bool needSave = false;
                    if (nCCMP.EmergencyEvent == null)
                    {
                        // The dialog receives the notification, which lets it attach a new
                        // emergency event to it. The check for EmergencyEvent after the dialog
                        // relies on this.
                        FirstStepForm dialog = new FirstStepForm("hospital", EMERGENCY_EVENT._Entity, "ReceptionWorkSpace", nCCMP);
                        dialog.SchemaComponent = this.ARMMainForm.SchemaComponent;
                        bool needAttachAmbulanceCard = false;
                        // An already known ambulance card becomes the dialog's data. Its earliest
                        // event, taken after sorting by event date, is offered for linking if it
                        // is still open and is an emergency event.
                        if (nCCMP.AmbulanceCard != null)
                        {
                            dialog.DataObject = nCCMP.AmbulanceCard;

                            if (nCCMP.AmbulanceCard.AmbulanceEvents.Count > 0)
                            {
                                nCCMP.AmbulanceCard.AmbulanceEvents.Sort(new LexemList(AMBULANCE_EVENT.siaEventDate));
                                if (nCCMP.AmbulanceCard.AmbulanceEvents[0].CloseDate.IsNull)
                                {
                                    EMERGENCY_EVENT emergencyEvent = nCCMP.AmbulanceCard.AmbulanceEvents[0] as EMERGENCY_EVENT;
                                    if (emergencyEvent != null)
                                    {
                                        // If the user confirms, both sides of the link are set
                                        // before saving, so that SaveNotifyCCMP can reach the
                                        // notification through the event.
                                        if (MessageBox.Show("Найден открытый случай госпитализации от " + emergencyEvent.EventDate.Value.ToString("dd.MM.yyyy HH:mm") + "связать уведомление с данным случаем?", "Действия в приемном покое", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                        {
                                            emergencyEvent.NotificationAboutHospital = nCCMP;
                                            nCCMP.EmergencyEvent = emergencyEvent;
                                            needSave = this.SaveNotifyCCMP(emergencyEvent);
                                            if (nCCMP.NotificationHospitalisationResult != null && needSave)
                                            {
                                                // When a result already exists and a new one was
                                                // just written, the result process runs here.
                                                // needSave is reset so the same process does not run
                                                // a second time at the end of the method.
                                                Process process = new Process("NotificationResult", nCCMP.NotificationHospitalisationResult);
                                                process.Run();
                                                needSave = false;
                                            }
                                            MessageBox.Show("Уведомление успешно связано!", "Действия в приемном покое");
                                            ArmExtension.ArmSave(nCCMP, ArmExtension.ArmSaveMode.Merge);
                                            // This flag is set only when the user accepted the
                                            // link. If the user declines, the facility's ambulance
                                            // cards for the patient are still searched below.
                                            needAttachAmbulanceCard = true;
                                        }
                                    }
                                }
                            }
                        }
                        if (!needAttachAmbulanceCard)
                        {
                            if (nCCMP.Patient != null)
                            {
                                // Looks for the patient's ambulance card at the main facility and
                                // loads its events' dates and close dates. Top is 1, so at most
                                // one card is requested.
                                Query query = new Query(AMBULANCE_CARD._Entity);
                                Criteria criteria = new Criteria();
                                criteria.Add(new Criterion(AMBULANCE_CARD.sipCardLpu, new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
                                criteria.Add(new Criterion(AMBULANCE_CARD.sipPatient, new BaseObjectOperand(nCCMP.Patient, null)));
                                query.Condition = criteria;
                                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, AMBULANCE_EVENT.siaEventDate));
                                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, AMBULANCE_EVENT.siaCloseDate));
                                query.Top = 1;
                                QueryResult resultAmbulanceCards = query.Run();
                                // If one card is found, the same linking offer as above is made
                                // and the notification is saved whether or not the user accepts.
                                // If none is found, a new card is created under the patient. In
                                // any other case, the dialog only gets a search text.
                                if (resultAmbulanceCards.Count == 1)
                                {
                                    AMBULANCE_CARD ambulanceCard = (AMBULANCE_CARD)resultAmbulanceCards[0];
                                    nCCMP.AmbulanceCard = ambulanceCard;
                                    dialog.DataObject = nCCMP.AmbulanceCard;
                                    if (ambulanceCard.AmbulanceEvents.Count > 0)
                                    {
                                        ambulanceCard.AmbulanceEvents.Sort(new LexemList(AMBULANCE_EVENT.siaEventDate));
                                        if (ambulanceCard.AmbulanceEvents[0].CloseDate.IsNull)
                                        {
                                            EMERGENCY_EVENT emergencyEvent = ambulanceCard.AmbulanceEvents[0] as EMERGENCY_EVENT;
                                            if (emergencyEvent != null)
                                            {
                                                if (MessageBox.Show("Найден открытый случай госпитализации от " + emergencyEvent.EventDate.Value.ToString("dd.MM.yyyy HH:mm") + "связать уведомление с данным случаем?", "Действия в приемном покое", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                                {
                                                    emergencyEvent.NotificationAboutHospital = nCCMP;
                                                    nCCMP.EmergencyEvent = emergencyEvent;
                                                    needSave = this.SaveNotifyCCMP(emergencyEvent);
                                                    if (nCCMP.NotificationHospitalisationResult != null && needSave)
                                                    {
                                                        Process process = new Process("NotificationResult", nCCMP.NotificationHospitalisationResult);
                                                        process.Run();
                                                        needSave = false;
                                                    }
                                                    MessageBox.Show("Уведомление успешно связано!", "Действия в приемном покое");
                                                }
                                            }
                                        }
                                    }
                                    ArmExtension.ArmSave(nCCMP, ArmExtension.ArmSaveMode.Merge);
                                }
                                else if (resultAmbulanceCards.Count == 0)
                                {
                                    // The new card number is generated from the facility's name
                                    // and display formats, the current time and the new card's
                                    // facility code.
                                    nCCMP.AmbulanceCard = (AMBULANCE_CARD)nCCMP.Patient.AmbulanceCards.AddNewChild();
                                    nCCMP.AmbulanceCard.Number.Value = GEN_NUMBERS.GenerateFormatNumber(AMBULANCE_CARD._Entity, LocalConfiguration.LpuSettings.CardNumberNameFormat.Value, LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value, LocalConfiguration.GetDateTime(), nCCMP.AmbulanceCard.CardLpu.Code.Value);                                    
                                    dialog.DataObject = nCCMP.AmbulanceCard;
                                }
                                else
                                {
                                    dialog.SetSearchText(nCCMP.PatientUnidentified.Value);
                                }
                            }
                            else
                            {
                                // Without a linked patient, the dialog starts from a search for
                                // the unidentified-patient text, so the user can find or create
                                // the patient there.
                                dialog.SetSearchText(nCCMP.PatientUnidentified.Value);
                            }
                        }                        
                        // The treatment date, post and admission division come from the
                        // workstation attributes, so the new case uses the ARM's current context.
                        dialog.CustomTreatmentDate = ((DateTime) GetArmAttribute("CurrentDate")).Date;
                        dialog.CustomPost = (POST) GetArmAttribute("CurrentPost");
                        dialog.AdmissionDivision = (DIVISION)GetArmAttribute("CurrentDivision");
                        OpenFormProcess.Create(dialog, true).Run();
                        // The notification has an event here if it was linked above or if the
                        // dialog attached one. A missing patient or card is copied from that
                        // event's ambulance card and saved first.
                        if (nCCMP.EmergencyEvent != null)
                        {
                            if (nCCMP.Patient == null || nCCMP.AmbulanceCard == null)
                            {
                                nCCMP.Patient = nCCMP.EmergencyEvent.AmbulanceCard.Patient;
                                nCCMP.AmbulanceCard = nCCMP.EmergencyEvent.AmbulanceCard;
                                needSave = true;
                                ArmExtension.ArmSave(nCCMP, ArmExtension.ArmSaveMode.Merge);
                            }
                            // When needSave is already true, SaveNotifyCCMP is still called, but
                            // its return value does not replace needSave. If the result kind was
                            // already recorded, the call just returns false.
                            if (!needSave)
                            {
                                needSave = this.SaveNotifyCCMP(nCCMP.EmergencyEvent);
                            }
                            else 
                            {
                                this.SaveNotifyCCMP(nCCMP.EmergencyEvent);
                            }
                        }                        
                    }
                    else 
                    {
                        // For an event that is already linked, the event form is opened with the
                        // current post and division. The event it returns is looked up by the
                        // process key.
                        Process saveProcess = OpenFormProcess.Create(nCCMP.EmergencyEvent, true, "hospital");
                        saveProcess.SetParameterValue("Post", (POST)GetArmAttribute("CurrentPost"));
                        saveProcess.SetParameterValue("Division", (DIVISION)GetArmAttribute("CurrentDivision"));
                        EMERGENCY_EVENT noSavedEmergencyEvent = (EMERGENCY_EVENT)saveProcess.Run()[saveProcess];
                        if (nCCMP != null && noSavedEmergencyEvent != null)
                        {
                            // A result is written only once the returned event has a denial record
                            // or a medical card with a number.
                            if (noSavedEmergencyEvent.TakeOverHospitalisation != null || (noSavedEmergencyEvent.MedicalcardRegistration != null && !noSavedEmergencyEvent.MedicalcardRegistration.MedCardNumber.IsNull))
                            {
                                needSave = this.SaveNotifyCCMP(noSavedEmergencyEvent);
                            }
                        }
                    }

                    // The result process runs only when a result already existed before and a new
                    // one was written here in this method.
                    if (nCCMP.NotificationHospitalisationResult != null && needSave)
                    {
                        Process process = new Process("NotificationResult", nCCMP.NotificationHospitalisationResult);
                        process.Run();
                    }
                }                
                
                // The call without arguments reloads the data, so the row's status colour reflects
                // any changes made above.
                this.RefreshPattern();                
            }            
        }

        /// <summary>
        /// Writes a hospitalisation result for the notification linked to the event and returns
        /// true only when a new result was stored. It expects NotificationAboutHospital to be set,
        /// since that link is used without a check.
        /// </summary>
        private bool SaveNotifyCCMP(EMERGENCY_EVENT emergencyEvent)
        {                                             
            // These paths load the post, denial, diagnoses, medical card and the existing result
            // flag in one Fetch. The branches below read all of them.
            emergencyEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipPost));
            emergencyEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.silTakeOverHospitalisation, TAKE_OVER_HOSPITALISATION.sipDenialHospitalisation, ENUMS.siaName));
            emergencyEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.siaMkb));
            emergencyEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb));
            emergencyEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
            emergencyEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMkb));
            emergencyEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.silNotificationHospitalisationResult, NOTIFICATION_RESULT_HOSPITALISATION.sichHospitalization));
            emergencyEvent.Fetch();

            // A denial record is checked before medical card registration, so an event with both
            // gets a result with value 2. The grid status uses the opposite order.
            if (emergencyEvent.TakeOverHospitalisation != null)
            {                
                NOTIFICATION_RESULT_HOSPITALISATION nNotifyResult = null;
                // Returns false when the existing result already holds the value 2 written by this
                // branch. Any other existing result is replaced.
                if (emergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult != null && emergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult.Hospitalization.Value == 2)
                {
                    //Если уже есть отказ в госпитализации, то игнорируем сохранение
                    return false;
                }

                emergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult = null;
                // The new result is created in the event's Apartment and attached to the
                // notification in place of the old one before the merge save.
                nNotifyResult = (NOTIFICATION_RESULT_HOSPITALISATION) emergencyEvent.Apartment.GetInstance(NOTIFICATION_RESULT_HOSPITALISATION._Entity, true);
                nNotifyResult.Hospitalization.Value = 2;
                nNotifyResult.Post = emergencyEvent.Post;
                // The diagnosis code is taken from the doctor's ward examination if present,
                // otherwise from the reception diagnosis. If neither exists, MKB is left unset.
                if (emergencyEvent.DoctorWardExamination != null)
                {
                    nNotifyResult.MKB.Value = emergencyEvent.DoctorWardExamination.Mkb.Value;
                }
                else if (emergencyEvent.ReceptionDiagnosis != null)
                {
                    nNotifyResult.MKB.Value = emergencyEvent.ReceptionDiagnosis.Mkb.Value;
                }
                if (emergencyEvent.TakeOverHospitalisation.DenialHospitalisation != null)
                {
                    // The denial reason name is resolved through the main form's EnumHolder rather
                    // than read directly from the loaded enum.
                    nNotifyResult.Reason.Value = this.ARMMainForm.GetComponent<EnumHolder>(EnumHolder.Key).GetSuchEnumObject(emergencyEvent.TakeOverHospitalisation.DenialHospitalisation).Name.Value;
                }

                emergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult = nNotifyResult;
                ArmExtension.ArmSave(emergencyEvent.NotificationAboutHospital, ArmExtension.ArmSaveMode.Merge);
                return true;
            }
            // Registration counts only once the medical card number is filled in. An existing
            // result with value 1 makes the method return false.
            if (emergencyEvent.MedicalcardRegistration != null && !emergencyEvent.MedicalcardRegistration.MedCardNumber.IsNull)
            {
                NOTIFICATION_RESULT_HOSPITALISATION nNotifyResult = null;
                if (emergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult != null && emergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult.Hospitalization.Value == 1)
                {
                    //Если уже есть информация о госпитализации, то игнорируем сохранение
                    return false;
                }

                emergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult = null;
                nNotifyResult = (NOTIFICATION_RESULT_HOSPITALISATION)emergencyEvent.Apartment.GetInstance(NOTIFICATION_RESULT_HOSPITALISATION._Entity, true);
                nNotifyResult.Hospitalization.Value = 1;
                nNotifyResult.Post = emergencyEvent.Post;
                // For a hospitalisation, the diagnosis code always comes from the medical card
                // registration.
                nNotifyResult.MKB.Value = emergencyEvent.MedicalcardRegistration.Mkb.Value;

                emergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult = nNotifyResult;
                ArmExtension.ArmSave(emergencyEvent.NotificationAboutHospital, ArmExtension.ArmSaveMode.Merge);
                return true;
            }
            // Returns false when the event has neither a denial nor a numbered medical card, so
            // the caller does not run the result process.
            return false;
        }
    }
}
