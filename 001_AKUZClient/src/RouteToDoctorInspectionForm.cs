/*
 * Edits one ROUTE_TO_DOCTOR_INSPECTION record, a doctor referral for an ambulance event, through
 * controls bound to data paths. CustomInitControls binds each control once, and RefreshData
 * recomputes visibility, read-only and enabled state every time it runs. The first refresh also
 * applies per-Context setup. The event handlers change the record directly, call SetDirty and
 * refresh only the controls they touched, or call RefreshData again. The setRadioButtonChecked
 * flag keeps the LPU radio and link-box handlers from reacting while code sets those controls
 * itself. The telemedicine workflow follows ProcessingState through SendButton_Click, and the onk
 * sub-record is created or removed only by setRouteToOnk and unsetRouteToOnk.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Client;

using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Starter;
using AKUZ.Entities;
using AKUZ.Processes;
using VCLib.Client;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using EHR.Entities;

using Process = VCLib.Common.Process;
using ProcessOutput = VCLib.Common.ProcessOutput;

namespace AKUZ.Client
{
    /// <summary>
    ///     Форма "Запись для медицинского осмотра"
    /// </summary>
    public partial class RouteToDoctorInspectionForm : AKUZDataForm
    {
        /// <summary>
        /// Value of the RouteType choice that switches the form into telemedicine mode. In that
        /// mode the basis link box replaces the speciality box and RequestSource is forced to
        /// RequestSourceTelemedicine.
        /// </summary>
        private const int RouteTypeTelemedicine = 1;
        /// <summary>
        /// Values of the RequestSource choice. RequestSourceCommon is written back whenever the
        /// route type is not telemedicine, and RequestSourceTelemedicine locks the required-entry
        /// checkbox.
        /// </summary>
        private const int RequestSourceCommon = 0;
        private const int RequestSourceTelemedicine = 1;

        /// <summary>
        /// ProcessingState values that drive SendButton. Queued sends the request, Sent and
        /// Processing cancel it, Canceled shows the cancel reason, and Done disables the button.
        /// </summary>
        private const int ProcessingStateQueued = 0;
        private const int ProcessingStateSent = 1;
        private const int ProcessingStateProcessing = 2;
        private const int ProcessingStateDone = 3;
        private const int ProcessingStateCanceled = 4;

        /// <summary>
        /// Compared with LocalConfiguration.LpuSettings.Region. All three regions apply the Z03.1
        /// onk rule, and only PermRegionCode shows the VK protocol link.
        /// </summary>
        private const int KrmoRegionCode = 1;
        private const int YamalRegionCode = 2;
        private const int PermRegionCode = 11;

        /// <summary>
        /// Written to EntryPlace when a new entry is registered, and passed to the delete-entry
        /// process when an entry is removed.
        /// </summary>
        private const int RouteRemoteEntry = 7;
        /// <summary>
        /// Form-type names passed to OpenFormProcess: the first opens the remote-entry form, the
        /// second opens the cancel record of a telemedicine request.
        /// </summary>
        private const string RouteRemoteEntryFormType = "route_remote_entry";
        private const string TelemedicineDoctorFormType = "telemedicine_doctor";

        /// <summary>
        /// HistoryStateUnderConsideration filters remote-direction history entries in
        /// ResultButton_Click. UserConfigTypeUserProperty is matched together with a null config
        /// type when the user email setting is looked up.
        /// </summary>
        private const int HistoryStateUnderConsideration = 2;
        private const int UserConfigTypeUserProperty = 0;

        /// <summary>
        /// Set by the caller. When true, the end of RefreshData disables the entry, entry-link,
        /// result and send controls, so its value wins over every earlier step.
        /// </summary>
        public bool CommonSelectorUsage;
        /// <summary>
        /// True while code changes the radio buttons or PerformerLpu itself.
        /// anotherLpuRadioButton_CheckedChanged and LpuMainLinkBox_OnEdited then skip their logic,
        /// so programmatic syncing does not clear PerformerLpu or RequiredEntry. Every place that
        /// sets it resets it in a finally block.
        /// </summary>
        private bool setRadioButtonChecked;
        /// <summary>
        /// Only the value true has an effect, at the end of RefreshData. Null and false behave the
        /// same.
        /// </summary>
        public bool? DisableSave = false;
        /// <summary>
        /// Gates the one-time setup in RefreshData: ICL tab removal, Context rules, radio syncing
        /// and automatic onk creation. It is cleared after the first run.
        /// </summary>
        private bool firstRefresh = true;

        /// <summary>
        ///     Конструктор
        /// </summary>
        public RouteToDoctorInspectionForm()
        {
            // Creates and lays out the controls. Their data bindings are set later, in
            // CustomInitControls.
            InitializeComponent();
        }

        /// <summary>
        ///     Данные формы
        /// </summary>
        private ROUTE_TO_DOCTOR_INSPECTION RouteToDoctorInspection => (ROUTE_TO_DOCTOR_INSPECTION)DataObjectAtPath;

        /// <summary>
        ///     Инициализация привязок к контролам
        /// </summary>
        protected override void CustomInitControls()
        {
            // Медицинская документация
            CardNotesDbcListView2.SetDataPath(AMBULANCE_CARD_RECORD.sicCardNotes);
            // The form context and style are set before Connect, so the list is registered with
            // them already in place.
            CardNotesDbcListView2.FormContext = "AsyncSendingContext";
            CardNotesDbcListView2.StyleType = "COLOR_TYPE";
            Connect(CardNotesDbcListView2);
            // Пациент
            PatientLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            Connect(PatientLabel);

            // Movement is fetched here, before any age or sex binding, because the branch below
            // picks the binding paths from Movement's runtime type.
            RouteToDoctorInspection.FetchAttributes.Add(AMBULANCE_CARD_RECORD.sipMovement);
            RouteToDoctorInspection.Fetch();

            // For a child registration, age and sex come from the registration through a StepAs
            // cast to CHILD_REGISTRATION. Otherwise they come from the patient on the event's
            // ambulance card.
            if (RouteToDoctorInspection.Movement != null && RouteToDoctorInspection.Movement is CHILD_REGISTRATION)
            {
                AgeLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipMovement, new StepAs("AKUZ.CHILD_REGISTRATION"),
                                              CHILD_REGISTRATION.siaDataBurn));
                Connect(AgeLabel);

                // Shows the registration sex's ENUMS name. The patient branch below shows the sex
                // object's display name instead.
                SexLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipMovement, new StepAs("AKUZ.CHILD_REGISTRATION"),
                                              CHILD_REGISTRATION.sipSex, VCLib.Entities.ENUMS.siaName));
                Connect(SexLabel);
            }
            else
            {
                AgeLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard,
                                              AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                Connect(AgeLabel);

                SexLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard,
                                              AMBULANCE_CARD.sipPatient, PATIENT.sipSex, BaseObject.SSDisplayName));
                Connect(SexLabel);
            }
            // Специальность
            SpecialityLinkBox.SetDataPath(ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality);
            // The speciality link box fetches the speciality code and searches by code first, then
            // by name.
            SpecialityLinkBox.FetchAttributes = new PathsCollection(SPECIALITY.siaCode);
            SpecialityLinkBox.SetSearchPath(new Path(SPECIALITY.siaCode), new Path(SPECIALITY.siaName));
            Connect (SpecialityLinkBox);

            //Медицинская услуга
            MedicalServiceLinkBox.SetDataPath(ROUTE_TO_DOCTOR_INSPECTION.sipMedicalService);
            PathsCollection medicalSpecPath = new PathsCollection();
            medicalSpecPath.Add(MEDICAL_SERVICE.siaCode);
            medicalSpecPath.Add(new Path(MEDICAL_SERVICE.sicMidicalServiceSpecialitys, MIDICAL_SERVICE_SPECIALITY.sipSpeciality));
            // Only the code is fetched for the selector. The specialities that
            // MedicalServiceLinkBox_OnEdited reads are requested through GetRequiredAttributes.
            MedicalServiceLinkBox.FetchAttributes = new PathsCollection(MEDICAL_SERVICE.siaCode);
            MedicalServiceLinkBox.SetSearchPath(new Path(MEDICAL_SERVICE.siaCode), new Path(MEDICAL_SERVICE.siaName));
            Connect(MedicalServiceLinkBox);

            // Дата
            RouteDateDateBox.SetDataPath(PRESCRIPTION_RECORD.siaRouteDate);
            // Route date. IsValid rejects it when it falls before the event date, and the VK
            // protocol search needs it to be filled.
            Connect(RouteDateDateBox);

            // Комментарии
            RefferalCommentTextBox.SetDataPath(PRESCRIPTION_RECORD.siaRefferalComment);
            Connect(RefferalCommentTextBox);

            // МКБ
            MkbLinkBox.SetDataPath(PRESCRIPTION_RECORD.siaMkb);
            // The MKB name is fetched with the selection, so MkbLinkBox_OnEdited can copy it into
            // the diagnosis text without another load.
            MkbLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            Connect(MkbLinkBox);
            // The diagnosis text stays editable by hand, and MkbLinkBox_OnEdited overwrites it
            // whenever an MKB code is picked.
            MkbTextBox.SetDataPath(PRESCRIPTION_RECORD.siaDiagnosis);
            Connect(MkbTextBox);

            // врач с ЛПУ
            PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            Connect(PostLinkBox);

            //Флаг требуется запись
            RequiredEntryDbcCheckBox.SetDataPath(ROUTE_RECORD.siaRequiredEntry);
            // A change of this checkbox runs RequiredEntryDbcCheckBox_CheckStateChanged, which
            // recomputes IsRemoteRoute.
            Connect(RequiredEntryDbcCheckBox);

            //Флаг удаленной записи
            IsRemoteRouteDbcCheckBox.SetDataPath(ROUTE_TO_DOCTOR_INSPECTION.siaIsRemoteRoute);
            // Read-only in the designer. Its value is only computed in code, from the LPU radio
            // choice, RequiredEntry and RequestSource.
            Connect(IsRemoteRouteDbcCheckBox);

            //Данные о готовой записи
            EntryDateBox.SetDataPath(new Path(PRESCRIPTION_RECORD.siaTicketDateTime));
            // Ticket date of the booked entry. RefreshData locks it once an entry exists.
            Connect(EntryDateBox);

            // Time or queue number and resource of the booked entry. Both boxes are read-only in
            // the designer and only display the entry.
            TimeOrTurnDbcTextBox.SetDataPath(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_AMBULANCE.siaTimeOrTurn));
            Connect(TimeOrTurnDbcTextBox);

            EntryPostLinkBox.SetDataPath(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_BASE.sipResource));
            Connect(EntryPostLinkBox);

            //ЛПУ

            LpuMainLinkBox.SetDataPath(new Path(ROUTE_RECORD.sipPerformerLpu));
            // Performer LPU. Its code is fetched because LpuMainLinkBox_OnEdited queries logins by
            // that code.
            LpuMainLinkBox.FetchAttributes = new PathsCollection(LPU_MAIN.siaCode);
            LpuMainLinkBox.SetSearchPath(new Path(LPU_MAIN.siaCode), new Path(LPU_MAIN.siaName));
            Connect(LpuMainLinkBox);

            //Признак онко
            ReferralTypeLinkBox.SetDataPath(new Path(ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV028ReferralType));
            // All three onk controls go through silRouteToOnk, so they only have a target while
            // RouteToOnk exists. RefreshData enables them only in that case.
            Connect(ReferralTypeLinkBox);

            PlannedExecuteVCLibDateBox.SetDataPath(new Path(ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaPlannedExecutionDate));
            Connect(PlannedExecuteVCLibDateBox);

            DS_ONKCheckBox.SetDataPath(new Path(ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaDS_ONK));
            Connect(DS_ONKCheckBox);

            //Прикрепленные документы
            FilesListView.SetDataPath(new Path(ROUTE_RECORD.sicRouteRecordFiles));
            // Deletion is routed through FileDelLinkLabel. Adding goes through
            // FileAddLinkLabel_LinkClicked instead of the list.
            FilesListView.SetDelButton(FileDelLinkLabel);
            Connect(FilesListView);

            //Тип направления и Тип осмотра
            RouteTypeComboBox.SetDataPath(new Path(ROUTE_TO_DOCTOR_INSPECTION.sichRouteType));
            // Route type and record type can be changed only on new records, as set in
            // RefreshData.
            Connect(RouteTypeComboBox);
            RecTypeComboBox.SetDataPath(new Path(ROUTE_RECORD.sichRecType));
            Connect(RecTypeComboBox);
            AidTypeComboBox.SetDataPath(new Path(ROUTE_RECORD.sichAidType));
            Connect(AidTypeComboBox);

            //Основание
            EhrRusCncm76clkeLibLinkBox.SetDataPath(ROUTE_TO_DOCTOR_INSPECTION.sipEhrRusCncm76clke);
            Connect(EhrRusCncm76clkeLibLinkBox);

            //Источник обращения
            RequestSourceComboBox.SetDataPath(ROUTE_TO_DOCTOR_INSPECTION.sichRequestSource);
            // Request source. RouteTypeComboBox_OnEdited locks it unless the route type is
            // telemedicine.
            Connect(RequestSourceComboBox);

            //Телемедицина
            ProcessingStateComboBox.SetDataPath(ROUTE_TO_DOCTOR_INSPECTION.sichProcessingState);
            // Read-only in the designer. It changes only in SendButton_Click, after a send or a
            // cancel.
            Connect(ProcessingStateComboBox);

            // Request number returned by the telemedicine transform process as "Number".
            RemoteDirectionNumberBox.SetDataPath(ROUTE_RECORD.siaExternalNumber);
            Connect(RemoteDirectionNumberBox);

            IclResearchsListView.SetDataPath(ROUTE_TO_DOCTOR_INSPECTION.sicIclDeviceResearchs);
            // Two columns, procedure code and procedure date-time, in the same order as the two
            // designer column headers.
            PathsList columns = new PathsList();
            columns.Add(new Path(ICL_DEVICE_RESEARCH.sichProcedureCode));
            columns.Add(new Path(ICL_DEVICE_RESEARCH.siaProcedureDateTime));
            // The research list uses the form's own Context.
            IclResearchsListView.FormContext = Context;
            IclResearchsListView.Attributes = columns;
            Connect(IclResearchsListView);
        }

        /// <summary>
        /// Called on load and again by most handlers after they change the record. Per-control
        /// flags are set first and the base refresh runs in the middle. IsRemoteRoute and the radio
        /// sync are recomputed after it. ApplyReadOnly, DisableSave and CommonSelectorUsage run
        /// last, so they override anything set earlier.
        /// </summary>
        public override void RefreshData()
        {
            // Fills the card-number label from the record's ambulance event on every refresh.
            SetCardNumber(RouteToDoctorInspection.AmbulanceEvent);


            // On a new record only the visible box is chosen; nothing is cleared. On a saved
            // telemedicine record, RequestSource is forced and Speciality is cleared. On any other
            // saved record, the basis is cleared. So each saved record keeps only the field that
            // matches its route type.
            if (RouteToDoctorInspection.IsNew)
            {
                if (RouteToDoctorInspection.RouteType.Value != RouteTypeTelemedicine)
                {
                    SpecialityLinkBox.BringToFront();
                }
            }
            else if (!RouteToDoctorInspection.RouteType.IsNull && RouteToDoctorInspection.RouteType.Value == RouteTypeTelemedicine)
            {
                RouteToDoctorInspection.RequestSource.Value = RequestSourceTelemedicine;
                EhrRusCncm76clkeLibLinkBox.BringToFront();
                RouteToDoctorInspection.Speciality = null;
            }
            else
            {
                SpecialityLinkBox.BringToFront();
                RouteToDoctorInspection.EhrRusCncm76clke = null;
            }

            // Запись
            EntryPanel1.Visible = RouteToDoctorInspection.IsNew;
            EntryButton.Enabled = !RouteToDoctorInspection.IsNew;

            // The button caption follows whether an ENTRY_AMBULANCE is attached, matching the
            // delete and register branches of EntryButton_Click.
            EntryDateBox.ForceReadOnly = RouteToDoctorInspection.GetAttribute(PRESCRIPTION_RECORD.sipEntryAmbulance) != null;
            EntryButton.Text = RouteToDoctorInspection.GetAttribute(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance)) is ENTRY_AMBULANCE ? "Удалить" : "Записать";

            // For a saved record the RequiredEntry field is marked as already read.
            if (!RouteToDoctorInspection.IsNew)
                RouteToDoctorInspection.Fields[ROUTE_RECORD.siaRequiredEntry].WasReaded = true;

            // Attached files can be added or deleted only by the post that owns the referral. If
            // either post is null, the files stay read-only.
            if (RouteToDoctorInspection.Post != null && LocalConfiguration.CurrentPost != null && LocalConfiguration.CurrentPost.EqualsTo(RouteToDoctorInspection.Post))
            {
                FilesListView.CanAddObjects = true;
                FilesListView.CanDeleteObjects = true;
                FileAddLinkLabel.Enabled = true;
                FileDelLinkLabel.Enabled = true;
            }
            else
            {
                FilesListView.CanAddObjects = false;
                FilesListView.CanDeleteObjects = false;
                FileAddLinkLabel.Enabled = false;
                FileDelLinkLabel.Enabled = false;
            }

            // The LPU choice is open only while no entry is booked and the form is editable. The
            // link box flag set here is recomputed again after the base refresh.
            if (RouteToDoctorInspection.GetAttribute(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance)) == null && !ForceReadOnly)
            {
                currentLpuRadioButton.Enabled = true;
                anotherLpuRadioButton.Enabled = true;
                LpuMainLinkBox.ForceReadOnly = false;
            }
            else
            {
                currentLpuRadioButton.Enabled = false;
                anotherLpuRadioButton.Enabled = false;
                LpuMainLinkBox.ForceReadOnly = true;
            }

            // Send-button state for telemedicine referrals with a telemedicine source. Sent and
            // Processing have no case, so the button keeps its current state and caption, which
            // after a send is "Отменить". Any other referral disables the button.
            if (RouteToDoctorInspection.RouteType.Value == RouteTypeTelemedicine && RouteToDoctorInspection.RequestSource.Value == RequestSourceTelemedicine)
            {
                switch (RouteToDoctorInspection.ProcessingState.Value)
                {
                    case ProcessingStateQueued:
                    SendButton.Enabled = true;
                    SendButton.Text = "Отправить";
                    break;

                    case ProcessingStateDone:
                    SendButton.Enabled = false;
                    break;

                    case ProcessingStateCanceled:
                    SendButton.Enabled = true;
                    SendButton.Text = "Причина отмены";
                    break;
                }
            }
            else
            {
                SendButton.Enabled = false;
            }

            // One-time setup. Later refreshes skip it, so the Context rules and the automatic onk
            // creation apply only once per form instance.
            if (firstRefresh)
            {
                // Without device integration the research tab is removed, so its handlers cannot
                // be reached.
                if (!DoctorClientModule.IclDeviceIntegrationEnabled)
                    MainTabControl.TabPages.Remove(ICLTabPage);

                // Per-Context rules. "operator" forces RequiredEntry off and locks the entry flag,
                // post and date. "ReadOnly" sets ForceReadOnly, which ApplyReadOnly spreads over
                // the controls. "doctorform" locks post and date. "examination" clears and locks
                // RequiredEntry. "AddPayRoute" replaces the speciality selector with a filtered
                // medical-service selector.
                switch (Context)
                {
                    case "operator": // Запись на прием
                        RouteToDoctorInspection.RequiredEntry.Value = false;
                        RequiredEntryDbcCheckBox.ForceReadOnly = true;
                        PostLinkBox.ForceReadOnly = true;
                        RouteDateDateBox.ForceReadOnly = true;
                        break;
                    case "ReadOnly": // просмотр из дерева маршрутов
                        ForceReadOnly = true;
                        break;
                    case "doctorform": // Направление на исследование
                        PostLinkBox.ForceReadOnly = true;
                        RouteDateDateBox.ForceReadOnly = true;
                        break;
                    case "examination":
                        RouteToDoctorInspection.RequiredEntry.Value = false;
                        // The checkbox is refreshed here because its value was changed on the
                        // record, not through the control.
                        RequiredEntryDbcCheckBox.RefreshData();
                        RequiredEntryDbcCheckBox.ForceReadOnly = true;
                        break;
                    case "AddPayRoute":
                        PostLinkBox.ForceReadOnly = true;
                        RouteDateDateBox.ForceReadOnly = true;

                        SpecialityLinkBox.Enabled = false;
                        SpecialityLinkBox.Visible = false;
                        MedicalServiceLinkBox.Visible = true;
                        MedicalServiceLinkBox.Enabled = true;
                        MedicalServiceLinkBox.BringToFront();
                        MedicalServiceLinkBox.TabIndex = 0;
                        MedicalServiceLinkBox.Focus();
                        MedicalServiceLinkBox.Select();
                        // With a service relationship, the contract chain is fetched through the
                        // PHYSICAL_CONTRACT cast, and services are filtered by that contract and
                        // its start date. Without one, the filter keeps services whose performer
                        // LPU equals a null constant.
                        if (RouteToDoctorInspection.ServiceRelationShips.Count > 0)
                        {
                            SERVICE_RELATION_SHIPS sr = RouteToDoctorInspection.ServiceRelationShips[0];
                            sr.FetchAttributes.Add(new Path(SERVICE_RELATION_SHIPS.sipEventService, EVENT_SERVICE.sipContract,
                                new StepAs("AKUZ.PHYSICAL_CONTRACT"), PAID_SERVICE_CONTRACT.sipCostCategory));
                            sr.FetchAttributes.Add(new Path(SERVICE_RELATION_SHIPS.sipEventService, EVENT_SERVICE.sipContract, new StepAs("AKUZ.PHYSICAL_CONTRACT"), PHYSICAL_CONTRACT.sipContract));
                            sr.FetchAttributes.Add(new Path(SERVICE_RELATION_SHIPS.sipEventService, EVENT_SERVICE.sipContract, new StepAs("AKUZ.PHYSICAL_CONTRACT"), CONTRACT.siaStartDate));
                            sr.Fetch();
                            // The cast matches the StepAs used in the three fetch paths above.
                            PHYSICAL_CONTRACT contract = (PHYSICAL_CONTRACT)sr.EventService.Contract;
                            Criteria c = new Criteria();
                            c.Add(ExtensionPaidFunctions.GetFilterPaidMedicalService(contract.StartDate.Value, contract));
                            MedicalServiceLinkBox.PreferredFilter = c;
                        }
                        else
                        {
                            MedicalServiceLinkBox.PreferredFilter = new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null));
                        }
                    break;
                }
                // Sets the radio buttons from PerformerLpu under the guard flag, before the onk
                // check.
                SetRadioButtons();
                // A new record with an onk MKB code and no onk sub-record gets one created
                // automatically, on the first refresh only.
                if (RouteToDoctorInspection.IsNew && RouteToDoctorInspection.RouteToOnk == null &&
                    !RouteToDoctorInspection.Mkb.IsEmpty && IsOnkDiagnosis(RouteToDoctorInspection.Mkb.Value))
                {
                    setRouteToOnk();
                }
                firstRefresh = false;
            }

            // Only PermRegionCode shows the VK protocol link, enabled unless the form is
            // read-only. For other regions it stays hidden as set in the designer.
            if (LocalConfiguration.LpuSettings.Region == PermRegionCode)
            {
                VKLinkLabel.Visible = true;
                VKLinkLabel.Enabled = !ForceReadOnly;
            }

            // Setting Checked can run OnkCheckBox_CheckedChanged, but the value always matches
            // RouteToOnk, so that handler finds nothing to do.
            OnkCheckBox.Checked = RouteToDoctorInspection.RouteToOnk != null;

            // Chained assignment: route type and request source become read-only together once the
            // record is saved.
            RouteTypeComboBox.ForceReadOnly = RequestSourceComboBox.ForceReadOnly = !RouteToDoctorInspection.IsNew;
            RecTypeComboBox.ForceReadOnly = !RouteToDoctorInspection.IsNew;

            // The result button works only when a conclusion card note id is stored.
            ResultButton.Enabled = !RouteToDoctorInspection.ConclusionCardNoteId.IsNull;
            base.RefreshData();

            // The onk fields are enabled after the base refresh, only while RouteToOnk exists.
            ReferralTypeLinkBox.Enabled = RouteToDoctorInspection.RouteToOnk != null;
            PlannedExecuteVCLibDateBox.Enabled = RouteToDoctorInspection.RouteToOnk != null;
            DS_ONKCheckBox.Enabled = RouteToDoctorInspection.RouteToOnk != null;

            // Guard raised here, so setting currentLpuRadioButton.Checked below does not run the
            // radio handler, which would rewrite PerformerLpu and RequiredEntry.
            setRadioButtonChecked = true;

            // "Удаленная запись" должно быть отмечено, если радиокнопка "Другое" нажата и ("Требуется запись" отмечено или Источник обращения - телеконсультация)
            RouteToDoctorInspection.IsRemoteRoute.Value = anotherLpuRadioButton.Checked &&
                ((!RouteToDoctorInspection.RequiredEntry.IsNull && RouteToDoctorInspection.RequiredEntry.Value) || RouteToDoctorInspection.RequestSource.Value == RequestSourceTelemedicine);

            // Example: with "Другое" selected, RequiredEntry null and a telemedicine source,
            // IsRemoteRoute becomes true. With the current LPU selected, it is false whatever the
            // other values are. The checkbox is refreshed because the value was written to the
            // record directly.
            IsRemoteRouteDbcCheckBox.RefreshData();

            // In the division doctor workspace, with the hospital ARMS module loaded, the
            // required-entry checkbox is cleared and disabled on every refresh.
            if (Context == "DivisionDoctorWorkSpace" && HospitalARMSClientModule.IsLoaded())
            {
                RequiredEntryDbcCheckBox.Checked = false;
                RequiredEntryDbcCheckBox.Enabled = false;
            }

            try
            {
                // Current is checked exactly when the performer is the local LPU. Unchecking it
                // does not check "Другое" here, since the radio group is changed only by the user
                // or by SetRadioButtons.
                currentLpuRadioButton.Checked = BaseObject.Equals(LocalConfiguration.LpuMain, RouteToDoctorInspection.PerformerLpu);
                // These two lines override the earlier flags. The LPU box is editable only for
                // another LPU on an editable form. The entry button works only for the local LPU
                // on a saved, editable record.
                LpuMainLinkBox.ForceReadOnly = currentLpuRadioButton.Checked || ForceReadOnly;
                EntryButton.Enabled = currentLpuRadioButton.Checked && !ForceReadOnly && !RouteToDoctorInspection.IsNew;
            }
            finally
            {
                setRadioButtonChecked = false;
            }
            // Runs after all per-control settings, so form-level read-only is combined in last.
            ApplyReadOnly();
            // Only true has an effect. It disables the result, send and entry controls and clears
            // both entry checkboxes.
            if (DisableSave != null && DisableSave == true)
            {
                ResultButton.Enabled = false;
                SendButton.Enabled = false;
                RequiredEntryDbcCheckBox.Checked = false;
                RequiredEntryDbcCheckBox.Checked = false;
                IsRemoteRouteDbcCheckBox.Checked = false;
                IsRemoteRouteDbcCheckBox.Checked = false;
                EntryPanel2.Enabled = false;

            }
            // Runs after the DisableSave block, so these controls stay disabled in selector use
            // whatever was set above.
            if (CommonSelectorUsage)
            {
                EntryButton.Enabled = false;
                EntryLabel2.Enabled = false;
                ResultButton.Enabled = false;
                SendButton.Enabled = false;
            }
        }

        /// <summary>
        /// Base validation runs first, and the date checks run only if it passes. Only the date
        /// parts are compared. Example: an event starting on a given day at 15:00 accepts a route
        /// date of that same day at 09:00, but rejects any earlier day.
        /// </summary>
        public override bool IsValid()
        {
            bool result = base.IsValid();
            if (result)
            {
                if (RouteToDoctorInspection.RouteDate.Date < RouteToDoctorInspection.AmbulanceEvent.EventDate.Date)
                {
                    MessageBox.Show("Дата направления не может быть раньше даты начала случая обращения");
                    return false;
                }

                // The ticket date is checked only when it is set, because a referral without a
                // booking has none.
                if (!RouteToDoctorInspection.TicketDateTime.IsNull && RouteToDoctorInspection.TicketDateTime.Date < RouteToDoctorInspection.AmbulanceEvent.EventDate.Date)
                {
                    MessageBox.Show("Дата записи не может быть раньше даты начала случая обращения");
                    return false;
                }
            }
            return result;
        }

        /// <summary>
        /// Adds to the base list the paths this form reads: medical-service specialities, performer
        /// LPU settings used for the telemed_email lookups, patient sex code, card and
        /// emergency-event numbers for SetCardNumber, and the telemedicine, conclusion and VK
        /// attributes used by the buttons.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            result.Add(new Path(ROUTE_TO_DOCTOR_INSPECTION.sipMedicalService, MEDICAL_SERVICE.sicMidicalServiceSpecialitys, MIDICAL_SERVICE_SPECIALITY.sipSpeciality, SPECIALITY.siaCode));
            result.Add(new Path(ROUTE_TO_DOCTOR_INSPECTION.sipMedicalService, MEDICAL_SERVICE.sicMidicalServiceSpecialitys, MIDICAL_SERVICE_SPECIALITY.sipSpeciality, SPECIALITY.siaName));
            result.Add(new Path(ROUTE_TO_DOCTOR_INSPECTION.sipMedicalService, MEDICAL_SERVICE.sipPerformerLpu));

            result.Add(new Path(ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaCode));
            result.Add(new Path(ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaName));
            result.Add(new Path(ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR));

            result.Add(new Path(ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaName));
            result.Add(new Path(ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaCode));
            result.Add(new Path(ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sicSettingsParameter, SETTINGS_PARAMETER.siaParamName));
            result.Add(new Path(ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sicSettingsParameter, SETTINGS_PARAMETER.siaParamValue));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode));
            result.Add(PRESCRIPTION_RECORD.siaMkb);
            result.Add(PRESCRIPTION_RECORD.siaRouteDate);
            result.Add(PRESCRIPTION_RECORD.siaTicketDateTime);
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventDate));
            result.Add(PRESCRIPTION_RECORD.siaDiagnosis);
            result.Add(PRESCRIPTION_RECORD.siaRefferalComment);
            result.Add(ROUTE_TO_DOCTOR_INSPECTION.siaIsRemoteRoute);
            result.Add(ROUTE_TO_DOCTOR_INSPECTION.siaRemoteDirectionID);
            result.Add(ROUTE_TO_DOCTOR_INSPECTION.sichRouteType);
            result.Add(ROUTE_RECORD.sicRouteRecordFiles);
            result.Add(ROUTE_RECORD.silRouteRecordCancel);
            result.Add(ROUTE_TO_DOCTOR_INSPECTION.siaConclusionCardNoteId);
            result.Add(ROUTE_TO_DOCTOR_INSPECTION.siaIsReaded);
            result.Add(ROUTE_TO_DOCTOR_INSPECTION.sichRequestSource);
            result.Add(ROUTE_TO_DOCTOR_INSPECTION.siaVKNumber);
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.siaCalcNumberIB));

            return result;
        }

        /// <summary>
        /// Combines the form-level ForceReadOnly into each listed control with OR, or for the
        /// radios with AND on Enabled. It never unlocks a control that was locked for its own
        /// reasons, and it changes nothing while the form is editable. Controls not listed here,
        /// such as the onk fields and the file list, are not affected.
        /// </summary>
        private void ApplyReadOnly()
        {
            SpecialityLinkBox.ForceReadOnly |= ForceReadOnly;
            MkbLinkBox.ForceReadOnly |= ForceReadOnly;
            MkbTextBox.ForceReadOnly |= ForceReadOnly;
            RefferalCommentTextBox.ForceReadOnly |= ForceReadOnly;
            RouteDateDateBox.ForceReadOnly |= ForceReadOnly;
            PostLinkBox.ForceReadOnly |= ForceReadOnly;
            currentLpuRadioButton.Enabled &= !ForceReadOnly;
            anotherLpuRadioButton.Enabled &= !ForceReadOnly;
            LpuMainLinkBox.ForceReadOnly |= ForceReadOnly;
            RequiredEntryDbcCheckBox.ForceReadOnly |= ForceReadOnly;
            IsRemoteRouteDbcCheckBox.ForceReadOnly |= ForceReadOnly;
            EntryDateBox.ForceReadOnly |= ForceReadOnly;
            TimeOrTurnDbcTextBox.ForceReadOnly |= ForceReadOnly;
            EntryPostLinkBox.ForceReadOnly |= ForceReadOnly;
            AidTypeComboBox.ForceReadOnly |= ForceReadOnly;
            EhrRusCncm76clkeLibLinkBox.ForceReadOnly |= ForceReadOnly;
        }

        /// <summary>
        /// A non-emergency event is treated as an AMBULANCE_EVENT and shows its card number. An
        /// emergency event shows the computed siaCalcNumberIB string, but only when its medical
        /// card registration and med card number exist. Otherwise the label keeps its previous
        /// text.
        /// </summary>
        public void SetCardNumber(EVENT_BASE eevent)
        {
            if (!(eevent is EMERGENCY_EVENT))
            {
                NumberCardLabel.Text = (eevent as AMBULANCE_EVENT).AmbulanceCard.Number.Value;
                return;
            }
 
            var ee = eevent as EMERGENCY_EVENT;
            if (ee != null && ee.MedicalcardRegistration != null &&
                ee.MedicalcardRegistration.MedCardNumber != null)
            {
                NumberCardLabel.Text = ee.GetAttributeAsString(EMERGENCY_EVENT.siaCalcNumberIB);
            }
        }

        /// <summary>
        /// Works only on a saved record. With an entry attached it deletes that entry; without one
        /// it registers a new entry and offers to print the ticket.
        /// </summary>
        private void EntryButton_Click(object sender, EventArgs e)
        {
            if (RouteToDoctorInspection != null && !RouteToDoctorInspection.IsNew)
            {
                ENTRY_TO_DOCTOR_INSPECTION entry = RouteToDoctorInspection.GetAttribute(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance)) as ENTRY_TO_DOCTOR_INSPECTION;
                if (entry != null)
                {
                    // NotDeleteAmbulanceRecord is true, so the delete removes only the entry. The
                    // referral record stays.
                    Process p = PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(entry, false, RouteRemoteEntry);
                    p.SetParameterValue("NotDeleteAmbulanceRecord", true);
                    ProcessOutput output = p.Run();
                    // Only a true output counts as success. The entry is then removed from the
                    // event's entry list and the form refreshes.
                    if (output[p] != null && (bool)output[p])
                    {
                        RouteToDoctorInspection.AmbulanceEvent.EntryAmbulances.GetRealList().Remove(entry);
                        RefreshData();
                    }
                }
                else
                {
                    // The new entry is built on requiredAmbulanceRecord and in its Apartment, not
                    // on the form's edited object.
                    ROUTE_TO_DOCTOR_INSPECTION requiredAmbulanceRecord = RouteToDoctorInspection.GetTheSame<ROUTE_TO_DOCTOR_INSPECTION>(null);
                    entry = (ENTRY_TO_DOCTOR_INSPECTION)requiredAmbulanceRecord.Apartment.GetInstance(ENTRY_TO_DOCTOR_INSPECTION._Entity, true);
                    entry.AmbulanceEvent = RouteToDoctorInspection.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>(entry.Apartment);
                    // The entry type comes from the EnumHolder component on this form, looked up
                    // by "EntryType" and value 2, and moved into the entry's apartment.
                    entry.EntryType = ((EnumHolder)UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this,
                        BaseEnumHolder.Key))["EntryType", 2, null].
                                                                                 GetTheSame<VCLib.Entities.ENUMS>(entry.Apartment);
                    entry.AmbulanceRecord = requiredAmbulanceRecord;
                    entry.AmbulanceRecord.Post =
                        RouteToDoctorInspection.Post.GetTheSame<POST>(
                            new PathsCollection(new Path(RESOURCE.sipDivision)), entry.Apartment);
                    // The copied post is marked as read and not edited, so assigning it is not
                    // treated as a user change to the record.
                    entry.AmbulanceRecord.Fields[MEDICAL_RECORD.sipPost].WasReaded = true;
                    entry.AmbulanceRecord.Fields[MEDICAL_RECORD.sipPost].WasEdited = false;
                    entry.EntryPlace.Value = RouteRemoteEntry;

                    // The speciality code is passed when a speciality exists, and null otherwise.
                    if (EntryAmbulanceForm.DoRegistry(entry, RouteToDoctorInspection.Speciality?.Code.Value))
                    {
                        // Marking the entry collection as unread and calling NeedMoreData makes
                        // the following RefreshData load the new entry again.
                        RouteToDoctorInspection.AmbulanceEvent.Fields[AMBULANCE_EVENT.sicEntryAmbulances].WasReaded = false;
                        NeedMoreData();
                        RefreshData();

                        if(MessageBox.Show("Запись произведена, напечатать талон?",
                                     "Печать", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            var oldCursor = Cursor;
                            try
                            {
                                // Wait cursor while printing. The finally block restores the
                                // previous cursor even if printing throws.
                                Cursor = Cursors.WaitCursor;
                                EntryAmbulanceForm.PrintStatTalon(entry, UIHelper.GetSchemaComponent(this).CI.Provider);
                            }
                            finally
                            {
                                Cursor = oldCursor;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs when "Другое" becomes checked and also when it becomes unchecked, since the radios
        /// form one group. It is skipped while the guard flag is raised.
        /// </summary>
        private void anotherLpuRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!setRadioButtonChecked)
            {
                if (anotherLpuRadioButton.Checked)
                {
                    // Selecting "Другое" clears the performer only if it was the local LPU, so an
                    // already chosen foreign LPU is kept. RequiredEntry is unchecked and the entry
                    // button is disabled.
                    if (BaseObject.Equals(LocalConfiguration.LpuMain, RouteToDoctorInspection.PerformerLpu))
                    {
                        RouteToDoctorInspection.PerformerLpu = null;
                        SetDirty();
                    }
                    LpuMainLinkBox.ForceReadOnly = false;
                    RequiredEntryDbcCheckBox.Checked = false;
                    if (!RouteToDoctorInspection.IsNew)
                    {
                        EntryButton.Enabled = false;
                    }
                }
                else
                {
                    // Back to the current LPU: the performer becomes the local LPU and the box
                    // locks. A non-telemedicine source re-enables and checks RequiredEntry; a
                    // telemedicine source clears the remote flag instead.
                    RouteToDoctorInspection.PerformerLpu = LocalConfiguration.LpuMain;
                    SetDirty();
                    LpuMainLinkBox.ForceReadOnly = true;

                    if (RouteToDoctorInspection.RequestSource.Value != RequestSourceTelemedicine)
                    {
                        RequiredEntryDbcCheckBox.ForceReadOnly = false;
                        RequiredEntryDbcCheckBox.Checked = true;
                    }
                    else
                    {
                        IsRemoteRouteDbcCheckBox.Checked = false;
                    }

                    if (!RouteToDoctorInspection.IsNew)
                    {
                        EntryButton.Enabled = true;
                    }
                }

                // Both controls are refreshed because the record was changed directly.
                LpuMainLinkBox.RefreshData();
                RequiredEntryDbcCheckBox.RefreshData();
            }
        }

        /// <summary>
        /// An entry cannot be required before the event itself is saved, so the flag is reset on
        /// the record and on the control.
        /// </summary>
        private void RequiredEntryDbcCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            if (RequiredEntryDbcCheckBox.Checked && RouteToDoctorInspection.AmbulanceEvent.IsNew)
            {
                MessageBox.Show("Для создания записи к специалисту, требуется сначала сохранить случай обращения.",
                    "Запись на исследование", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                RouteToDoctorInspection.RequiredEntry.Value = false;
                RequiredEntryDbcCheckBox.Checked = false;
            }

            // "Удаленная запись" должно быть отмечено, если радиокнопка "Другое" нажата и ("Требуется запись" отмечено или Источник обращения - телеконсультация)
            RouteToDoctorInspection.IsRemoteRoute.Value = anotherLpuRadioButton.Checked &&
                ((!RouteToDoctorInspection.RequiredEntry.IsNull && RouteToDoctorInspection.RequiredEntry.Value) || RouteToDoctorInspection.RequestSource.Value == RequestSourceTelemedicine);

            IsRemoteRouteDbcCheckBox.RefreshData();
        }

        /// <summary>
        /// Copies the chosen MKB name into the diagnosis text. An onk code creates a new onk
        /// sub-record, which replaces any existing one. A non-onk code removes it if the onk box is
        /// checked. Clearing the MKB clears only the diagnosis text and leaves the onk state as it
        /// is.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            MKB mkb = (MKB)MkbLinkBox.SelectedObject;
            if (mkb != null)
            {
                RouteToDoctorInspection.Diagnosis.Value = mkb.Name.Value;
                if (IsOnkDiagnosis(mkb.MCBCode.Value))
                    setRouteToOnk();
                else if (OnkCheckBox.Checked)
                    unsetRouteToOnk();
            }
            else
            {
                RouteToDoctorInspection.Diagnosis.Value = null;
            }
            MkbTextBox.RefreshData();
        }

        /// <summary>
        /// Under the guard flag, checks the radio that matches PerformerLpu and locks or unlocks
        /// the LPU box. A null performer leaves the radios as they are.
        /// </summary>
        private void SetRadioButtons()
        {
            setRadioButtonChecked = true;
            try
            {
                if (RouteToDoctorInspection.PerformerLpu != null)
                {
                    if (BaseObject.Equals(LocalConfiguration.LpuMain, RouteToDoctorInspection.PerformerLpu))
                    {
                        currentLpuRadioButton.Checked = true;
                        LpuMainLinkBox.ForceReadOnly = true;
                    }
                    else
                    {
                        anotherLpuRadioButton.Checked = true;
                        LpuMainLinkBox.ForceReadOnly = false;
                    }
                }
            }
            finally
            {
                setRadioButtonChecked = false;
            }
            // Refreshed after the guard is lowered.
            LpuMainLinkBox.RefreshData();
        }

        /// <summary>
        /// Handles an LPU picked under "Другое" while the guard is down. The current user's login
        /// for that LPU code is looked up in USER_LPU_LOGIN.
        /// </summary>
        private void LpuMainLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (!setRadioButtonChecked)
            {
                if (anotherLpuRadioButton.Checked)
                {
                    if (RouteToDoctorInspection.PerformerLpu != null)
                    {
                        Criteria findMatchUsersAndLpu = new Criteria();
                        findMatchUsersAndLpu.Add(new Criterion(USER_LPU_LOGIN.sipUsers, new BaseObjectOperand(LocalConfiguration.CurrentUser)));
                        findMatchUsersAndLpu.Add(new Criterion(USER_LPU_LOGIN.siaLpuCode, new ConstOperand(RouteToDoctorInspection.PerformerLpu.Code.Value)));
                        Query query = new Query(USER_LPU_LOGIN._Entity, findMatchUsersAndLpu);
                        query.ReturnAttributes.Add(USER_LPU_LOGIN.siaLpuCode);
                        QueryResult matchUsersAndLpu = query.Run();
                        // With a matching login, RequiredEntry becomes true for a common source
                        // and false for telemedicine, and the checkbox is locked only for
                        // telemedicine. Without a login, the LPU box and RequiredEntry lock and
                        // RequiredEntry is cleared. The box then stays locked until the radios are
                        // switched.
                        if (matchUsersAndLpu.Count > 0)
                        {
                            LpuMainLinkBox.ForceReadOnly = false;
                            RequiredEntryDbcCheckBox.ForceReadOnly = (RouteToDoctorInspection.RequestSource.Value == RequestSourceTelemedicine);
                            RouteToDoctorInspection.RequiredEntry.Value = !(RouteToDoctorInspection.RequestSource.Value == RequestSourceTelemedicine);
                            RequiredEntryDbcCheckBox.RefreshData();
                        }
                        else
                        {
                            LpuMainLinkBox.ForceReadOnly = true;
                            RequiredEntryDbcCheckBox.ForceReadOnly = true;
                            RequiredEntryDbcCheckBox.Checked = false;
                            RouteToDoctorInspection.RequiredEntry.Value = false;
                            RequiredEntryDbcCheckBox.RefreshData();
                        }

                        // "Удаленная запись" должно быть отмечено, если радиокнопка "Другое" нажата и ("Требуется запись" отмечено или Источник обращения - телеконсультация)
                        RouteToDoctorInspection.IsRemoteRoute.Value = anotherLpuRadioButton.Checked &&
                            ((!RouteToDoctorInspection.RequiredEntry.IsNull && RouteToDoctorInspection.RequiredEntry.Value) || RouteToDoctorInspection.RequestSource.Value == RequestSourceTelemedicine);

                        // Example: another LPU, no matching login, common source gives
                        // IsRemoteRoute false. The same case with a telemedicine source gives
                        // true.
                        IsRemoteRouteDbcCheckBox.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// A service with no linked speciality is rejected with a message and cleared. Otherwise
        /// the referral's speciality is set to the service's first speciality, and the record is
        /// marked dirty only when that changes anything. A cleared service does nothing.
        /// </summary>
        private void MedicalServiceLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (RouteToDoctorInspection.MedicalService != null)
            {
                if (RouteToDoctorInspection.MedicalService.MidicalServiceSpecialitys.Count == 0)
                {
                    MessageBox.Show("Для данной услуги не указана специальность врача", "Информация");
                    RouteToDoctorInspection.MedicalService = null;
                    MedicalServiceLinkBox.RefreshData();
                }
                else if (RouteToDoctorInspection.Speciality == null ||
                        !BaseObject.Equals(RouteToDoctorInspection.Speciality, RouteToDoctorInspection.MedicalService.MidicalServiceSpecialitys[0].Speciality))
                {
                    RouteToDoctorInspection.Speciality = RouteToDoctorInspection.MedicalService.MidicalServiceSpecialitys[0].Speciality;
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Checking the box creates the onk sub-record with DS_ONK set, and unchecking removes it.
        /// setRouteToOnk and unsetRouteToOnk set Checked themselves, which runs this handler again.
        /// By then RouteToOnk already matches the box, so nothing happens.
        /// </summary>
        private void OnkCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (RouteToDoctorInspection.RouteToOnk == null)
            {
                if (OnkCheckBox.Checked)
                {
                    setRouteToOnk();
                    RouteToDoctorInspection.RouteToOnk.DS_ONK.Value = true;
                    DS_ONKCheckBox.RefreshData();
                }
            }
            else
            {
                if (!OnkCheckBox.Checked) unsetRouteToOnk();
            }
        }

        /// <summary>
        /// Always assigns a fresh ROUTE_TO_ONK instance. For the three listed regions, the MKB code
        /// Z03.1 sets DS_ONK on it at once.
        /// </summary>
        private void setRouteToOnk()
        {
            RouteToDoctorInspection.RouteToOnk = (ROUTE_TO_ONK)ROUTE_TO_ONK.GetInstance(ROUTE_TO_ONK._Entity, true);

            if (LocalConfiguration.LpuSettings.Region == KrmoRegionCode ||
                LocalConfiguration.LpuSettings.Region == YamalRegionCode ||
                LocalConfiguration.LpuSettings.Region == PermRegionCode)
            {
                if (!RouteToDoctorInspection.Mkb.IsEmpty && RouteToDoctorInspection.Mkb.Value.Equals("Z03.1"))
                {
                    RouteToDoctorInspection.RouteToOnk.DS_ONK.Value = true;
                }
            }

            // The onk controls are refreshed before they are enabled, so they show the new
            // sub-record's values.
            ReferralTypeLinkBox.RefreshData();
            PlannedExecuteVCLibDateBox.RefreshData();
            DS_ONKCheckBox.RefreshData();

            ReferralTypeLinkBox.Enabled = true;
            PlannedExecuteVCLibDateBox.Enabled = true;
            OnkCheckBox.Checked = true;
            DS_ONKCheckBox.Enabled = true;
            SetDirty();
        }

        /// <summary>
        /// Expects RouteToOnk to be set: its callers reach it only when the onk box is checked or
        /// the sub-record exists. Referral type and planned date are cleared and refreshed while
        /// the path still resolves, and only then is the sub-record detached.
        /// </summary>
        private void unsetRouteToOnk()
        {
            RouteToDoctorInspection.RouteToOnk.V028ReferralType = null;
            ReferralTypeLinkBox.RefreshData();

            RouteToDoctorInspection.RouteToOnk.PlannedExecutionDate.IsNull = true;
            PlannedExecuteVCLibDateBox.RefreshData();

            RouteToDoctorInspection.RouteToOnk = null;

            DS_ONKCheckBox.RefreshData();

            OnkCheckBox.Checked = false;
            PlannedExecuteVCLibDateBox.Enabled = false;
            ReferralTypeLinkBox.Enabled = false;
            DS_ONKCheckBox.Enabled = false;
            SetDirty();
        }

        /// <summary>
        /// Documents are created on a clone's file collection. Only if at least one was created is
        /// the clone merged back with overwrite, so cancelling leaves the record unchanged.
        /// </summary>
        private void FileAddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ROUTE_RECORD rr = (ROUTE_RECORD)RouteToDoctorInspection.Clone();
            if (VCLib.Client.AdministratorClientModule.CreateDocumentList(rr.RouteRecordFiles).Count > 0)
            {
                RouteToDoctorInspection.MergeFrom(rr, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                FilesListView.RefreshData();
            }
        }

        /// <summary>
        /// Opens the selected file when the list raises OnOpen.
        /// </summary>
        private void FileListView_ItemActivate(object sender, EventArgs e)
        {
            DoctorClientModule.OpenDocument((VCLib.Entities.FILE)FilesListView.SelectedObject);
        }

        /// <summary>
        /// Does nothing without a conclusion id. On the first view it sends read notifications,
        /// marks the record as read and saves it, all before the document viewer runs.
        /// </summary>
        private void ResultButton_Click(object sender, EventArgs e)
        {
            if (!RouteToDoctorInspection.ConclusionCardNoteId.IsNull)
            {
                Process p = new Process("viewCDADocument");
                p.SetDataValue("Context", "doctor");
                p.SetDataValue("id", RouteToDoctorInspection.ConclusionCardNoteId.Value);
                p.SetDataValue("isCardNote", true);
                if (!RouteToDoctorInspection.IsReaded.Value)
                {
                    string address = string.Empty;
                    // Takes the first telemed_email parameter of the performer LPU as the
                    // notification address.
                    foreach (SETTINGS_PARAMETER param in RouteToDoctorInspection.PerformerLpu.LpuSettings.SettingsParameter)
                    {
                        if (param.ParamName.Value == "telemed_email")
                        {
                            address = param.ParamValue.Value;
                            break;
                        }
                    }

                    Process notifyProc = new Process("SendMailNotificationProcess");
                    notifyProc.SetParameterValue("message", "Уведомление о просмотре заключения\r\nВремя просмотра: " + LocalConfiguration.GetDateTime().ToString("dd/MM/yyyy HH:mm") + "\r\nФИО врача, просмотревшего заключение: " + LocalConfiguration.CurrentPost.Worker.FIO.Value);
                    notifyProc.SetParameterValue("subject", "Уведомление о просмотре заключения");
                    notifyProc.SetParameterValue("address", address);
                    notifyProc.Run();

                    // Проставляется признак просмотра
                    // Дополнительно - Если в журнале истории маршрута есть просмотр на принятие решения
                    Query queryReciever = new Query(REMOTE_DIRECTION_HISTORY_ENTRY._Entity);
                    Criteria recieverCondition = new Criteria();
                    recieverCondition.Add(new Criterion(new Path(REMOTE_DIRECTION_HISTORY_ENTRY.sipRemoteDirection, DIRECTION_BASE.siaDirectionID), new ConstOperand(RouteToDoctorInspection.RemoteDirectionID.Value)));
                    recieverCondition.Add(new Criterion(REMOTE_DIRECTION_HISTORY_ENTRY.sichState, new ConstOperand(HistoryStateUnderConsideration)));
                    queryReciever.Condition = recieverCondition;
                    queryReciever.ReturnAttributes = new PathsCollection(REMOTE_DIRECTION_HISTORY_ENTRY.sipPost);
                    queryReciever.Top = 1;
                    QueryResult results = queryReciever.Run();
                    if (results.Count > 0)
                    {
                        REMOTE_DIRECTION_HISTORY_ENTRY alentry = (REMOTE_DIRECTION_HISTORY_ENTRY)results[0];
                        Query query = new Query(AKUZ.Entities.USER_CONFIG._Entity);
                        Criteria condition = new Criteria();
                        // The config type may be null or the user-property value, and the stored
                        // value must contain UserEmail.
                        Criteria configTypeCondition = new Criteria(ConditionType.Or);
                        configTypeCondition.Add(new Criterion(new Path(AKUZ.Entities.USER_CONFIG.sichUserConfigType), new ConstOperand(null)));
                        configTypeCondition.Add(new Criterion(new Path(AKUZ.Entities.USER_CONFIG.sichUserConfigType), new ConstOperand(UserConfigTypeUserProperty)));
                        condition.Add(configTypeCondition);
                        condition.Add(new Criterion(AKUZ.Entities.USER_CONFIG.siaConfigValue, new ConstOperand("%UserEmail%"), CriterionOperator.Like));
                        condition.Add(new Criterion(new Path(AKUZ.Entities.USER_CONFIG.sipUserID, new StepAs("AKUZ.USERS"), AKUZ.Entities.USERS.sipPost), new BaseObjectOperand(alentry.Post)));
                        query.Condition = condition;
                        query.ReturnAttributes = new PathsCollection(AKUZ.Entities.USER_CONFIG.siaConfigValue);
                        results = query.Run();
                        foreach (AKUZ.Entities.USER_CONFIG setting in results)
                        {
                            XmlSerializer xmlSerializer;
                            string value = setting.ConfigValue.Value;
                            if (!String.IsNullOrEmpty(value))
                            {
                                // Each setting value is parsed as an XML document with no
                                // resolver, so no external resources are loaded. The loop scans
                                // for a Section element whose Name attribute is UserEmail.
                                using (System.Xml.XmlTextReader XMLReader = new System.Xml.XmlTextReader(value, System.Xml.XmlNodeType.Document, null))
                                {
                                    XMLReader.XmlResolver = null;
                                    XMLReader.Read();
                                    while (!XMLReader.EOF)
                                    {
                                        if (XMLReader.IsStartElement("Section") && (XMLReader.GetAttribute("Name") == "UserEmail"))
                                        {
                                            // ReadInnerXml moves the reader past the element, so
                                            // the loop advances without the Read in the else
                                            // branch. The inner XML is deserialized as a string to
                                            // get the address, and a second notification goes to
                                            // it.
                                            address = XMLReader.ReadInnerXml();
                                            xmlSerializer = new XmlSerializer(typeof(string));
                                            using (System.Xml.XmlTextReader xmlReader = new System.Xml.XmlTextReader(address, System.Xml.XmlNodeType.Document, null))
                                            {
                                                xmlReader.XmlResolver = null;
                                                address = (string)xmlSerializer.Deserialize(xmlReader);
                                                notifyProc = new Process("SendMailNotificationProcess");
                                                notifyProc.SetParameterValue("message", "Уведомление о просмотре заключения\r\nВремя просмотра: " + LocalConfiguration.GetDateTime().ToString("dd/MM/yyyy HH:mm") + "\r\nФИО врача, просмотревшего заключение: " + LocalConfiguration.CurrentPost.Worker.FIO.Value);
                                                notifyProc.SetParameterValue("subject", "Уведомление о просмотре заключения");
                                                notifyProc.SetParameterValue("address", address);
                                                notifyProc.Run();
                                            }
                                        }
                                        else
                                            XMLReader.Read();
                                    }
                                }
                            }
                        }
                    }
                    // Marked as read and saved, so later views skip the notifications.
                    RouteToDoctorInspection.IsReaded.Value = true;
                    Save();
                }
                p.Run();
            }
        }

        /// <summary>
        /// Refused when the form is hosted by the appointment selector. Otherwise it acts on
        /// ProcessingState after any pending save.
        /// </summary>
        private void SendButton_Click(object sender, EventArgs e)
        {
            if (Owner is AppointmentSelectorForm)
            {
                MessageBox.Show(this, "Запрещено отправлять заявку с формы назначений", "Запрещено отправлять заявку с формы назначений", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A referral with changes must be saved first; if the user declines or the data is
            // invalid, nothing is done.
            if (RouteToDoctorInspection.IsModified(true) || _IsDirty)
            {
                if (MessageBox.Show(this, "Для продолжения необходимо сохранить сведения о направлении.\n\rСохранить данные?",
                                    "Сохранение данных", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes || !IsValid())
                    return;
                Save();
            }
                        switch (RouteToDoctorInspection.ProcessingState.Value)
                        {
                            // Queued: sends the telemedicine request. The address loop keeps the
                            // last telemed_email parameter found.
                            case ProcessingStateQueued:
                                // Отправка заявки на телеконсультацию
                                string address = string.Empty;
                                foreach (SETTINGS_PARAMETER param in RouteToDoctorInspection.PerformerLpu.LpuSettings.SettingsParameter)
                                {
                                    if (param.ParamName.Value == "telemed_email")
                                    {
                                        address = param.ParamValue.Value;
                                    }
                                }

                                // Card notes are fetched so the loop below can check for an
                                // existing referral CDA note.
                                RouteToDoctorInspection.FetchAttributes.Add(AMBULANCE_CARD_RECORD.sicCardNotes);
                                RouteToDoctorInspection.Fetch();

                                bool needToCreate = false;
                                // needToCreate turns true when a note of that type already exists.
                                // The note is created only while it stays false.
                                foreach (BaseObject cn in RouteToDoctorInspection.CardNotes)
                                {
                                    if ((cn as CARD_NOTE) is CN_CDA_REF_HOSP_REAHAB_EXAM_CONS)
                                        needToCreate = true;
                                }

                                if (!needToCreate)
                                {
                                    var res = EMDRClientModule.CallCreateCardNoteAsyncProcess(RouteToDoctorInspection, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.CDA_REF_HOSP_REAHAB_EXAM_CONS").Index, null, new List<int> {ObjectDescriptionHelper.CurrentSet.GetObjectDescription(ROUTE_TO_DOCTOR_INSPECTION._Entity).Index}, null) as CARD_NOTE;
                                    if (res != null)
                                    {
                                        res.FetchAttributes = res.GetRequiredAttributes(new ValidationContext());
                                        res.Fetch();
                                        var errors = res.Validate();
                                        // A created note that fails validation is removed from the
                                        // record's card notes before the transform runs.
                                        if (errors != null && errors.Count > 0)
                                        {
                                            RouteToDoctorInspection.CardNotes.Remove(res);
                                        }
                                    }
                                }

                                Process p = new Process("CDATransforminingProcess", RouteToDoctorInspection);
                                p.SetParameterValue("UserEmail", address);
                                VCLib.SDProcessing.DataObject result = VCLib.SDProcessing.DataObject.Deserialize((string)p.Run()[p]);
                                // An error result is reported and the method returns before any
                                // state change, so the request stays Queued and can be sent again.
                                if (result.Name == "TelemedicineCDAError")
                                {
                                    ExceptionHandler.Catch(new Exception(result.GetString("message")));
                                    return;
                                }
                                // On success the returned direction id and number are stored, the
                                // state moves to Sent and the record is saved.
                                RouteToDoctorInspection.RemoteDirectionID.Value = result.GetGuid("DirectionID");
                                RouteToDoctorInspection.ExternalNumber.Value = result.GetString("Number");
                                RouteToDoctorInspection.ProcessingState.Value = ProcessingStateSent;
                                Save();

                                MessageBox.Show("Врачебная заявка на телеконсультацию отправлена!");
                                SendButton.Text = "Отменить";
                                RefreshData();
                                break;

                            // Canceled: opens the cancel record and marks the cancellation as read
                            // the first time.
                            case ProcessingStateCanceled:
                                // Запрос причины отмены
                                PriteTra.Processes.UI.OpenFormProcess.Run(RouteToDoctorInspection.RouteRecordCancel, true, TelemedicineDoctorFormType, true);
                                if (!RouteToDoctorInspection.IsReaded.Value)
                                {
                                    RouteToDoctorInspection.IsReaded.Value = true;
                                    SetDirty();
                                }
                                break;

                            // Sent or Processing: the cancellation is prepared on a clone, so
                            // closing the cancel form without a result leaves the record
                            // untouched.
                            case ProcessingStateSent:
                            case ProcessingStateProcessing:
                                // Отменить заявку
                                ROUTE_TO_DOCTOR_INSPECTION route = (ROUTE_TO_DOCTOR_INSPECTION)RouteToDoctorInspection.Clone();
                                route.RouteRecordCancel = (ROUTE_RECORD_CANCEL)route.Apartment.GetInstance(ROUTE_RECORD_CANCEL._Entity, true);
                                route.RouteRecordCancel = PriteTra.Processes.UI.OpenFormProcess.Run(route.RouteRecordCancel, true, TelemedicineDoctorFormType, false) as ROUTE_RECORD_CANCEL;

                                if (route.RouteRecordCancel == null)
                                    return;

                                Process process = new Process("TelemedicineCancelProcess", route.RouteRecordCancel);
                                VCLib.SDProcessing.DataObject resultCancel = VCLib.SDProcessing.DataObject.Deserialize((string)process.Run()[process]);

                                // A failed cancel keeps the state and discards the clone. A
                                // successful one merges the clone's cancel record back, sets
                                // Canceled, saves and refreshes.
                                if (resultCancel.Name == "TelemedicineCDAError")
                                {
                                    MessageBox.Show(String.Format("Ошибка при отмене заявки: {0}", resultCancel.GetString("message")));
                                    return;
                                }

                                MessageBox.Show("Заявка отменена");
                                RouteToDoctorInspection.MergeFrom(route);
                                RouteToDoctorInspection.ProcessingState.Value = ProcessingStateCanceled;
                                Save();
                                RefreshData();
                                break;
                        }
        }

        /// <summary>
        /// Telemedicine selects the basis box, forces the telemedicine source and clears the
        /// speciality. Any other type selects the speciality box and clears the basis. The source
        /// combo is editable only for telemedicine, and a locked combo is reset to the common
        /// source. Example: switching to telemedicine and back leaves the source common.
        /// </summary>
        private void RouteTypeComboBox_OnEdited(object sender, EventArgs e)
        {
            if (RouteToDoctorInspection.RouteType.Value == RouteTypeTelemedicine)
            {
                RouteToDoctorInspection.RequestSource.Value = RequestSourceTelemedicine;
                EhrRusCncm76clkeLibLinkBox.BringToFront();
                RouteToDoctorInspection.Speciality = null;
            }
            else
            {
                SpecialityLinkBox.BringToFront();
                RouteToDoctorInspection.EhrRusCncm76clke = null;
            }

            RequestSourceComboBox.ForceReadOnly = !(RouteToDoctorInspection.RouteType.Value == RouteTypeTelemedicine);
            if (RequestSourceComboBox.ForceReadOnly)
                RouteToDoctorInspection.RequestSource.Value = RequestSourceCommon;

            RequestSourceComboBox.RefreshData();
            // A full refresh recomputes the send button and IsRemoteRoute for the new type.
            RefreshData();
        }

        /// <summary>
        /// A telemedicine source unchecks and locks RequiredEntry. The full refresh then recomputes
        /// IsRemoteRoute and the send button.
        /// </summary>
        private void RequestSourceComboBox_OnEdited(object sender, EventArgs e)
        {
            if (RouteToDoctorInspection.RequestSource.Value == RequestSourceTelemedicine)
                RequiredEntryDbcCheckBox.Checked = false;
            RequiredEntryDbcCheckBox.ForceReadOnly = RouteToDoctorInspection.RequestSource.Value == RequestSourceTelemedicine;
            RefreshData();
        }

        /// <summary>
        /// For the three listed regions, a record MKB value of Z03.1 counts as onk whatever the
        /// argument. Otherwise LocalConfiguration.IsOnkDiagnosis decides for the given code.
        /// </summary>
        private bool IsOnkDiagnosis(string mkb)
        {
            if (LocalConfiguration.LpuSettings.Region == KrmoRegionCode ||
                LocalConfiguration.LpuSettings.Region == YamalRegionCode ||
                LocalConfiguration.LpuSettings.Region == PermRegionCode)
            {
                if (RouteToDoctorInspection.Mkb.Value.Equals("Z03.1"))
                {
                    return true;
                }
            }

            return LocalConfiguration.IsOnkDiagnosis(mkb);
        }

        /// <summary>
        /// Opens the research menu at the mouse position, converted to screen coordinates.
        /// InitializeComponent wires it to the "Ввести вручную" link.
        /// </summary>
        private void IclAutoAddLinkLabel_MouseClick(object sender, MouseEventArgs e)
        {
            Point position = ((LinkLabel)sender).PointToScreen(e.Location);
            ICLContextMenuStrip.Show(position);
        }

        /// <summary>
        /// Shared by all nine research menu items. The research is added to a clone with the
        /// current time, and its procedure code is chosen by the item's Name. An unknown name
        /// throws.
        /// </summary>
        private void IclResearchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;

            ROUTE_TO_DOCTOR_INSPECTION rrCloned = (ROUTE_TO_DOCTOR_INSPECTION)RouteToDoctorInspection.Clone();
            ICL_DEVICE_RESEARCH research = rrCloned.IclDeviceResearchs.AddNewChild() as ICL_DEVICE_RESEARCH;
            research.ProcedureDateTime.Value = LocalConfiguration.GetDateTime();

            switch (menuItem.Name)
            {
                case "EcgMenuItem":
                    research.ProcedureCode.Value = 1;
                    break;
                case "PulseMenuItem":
                    research.ProcedureCode.Value = 2;
                    break;
                case "UrineMenuItem":
                    research.ProcedureCode.Value = 3;
                    break;
                case "SpyrometryMenuItem":
                    research.ProcedureCode.Value = 4;
                    break;
                case "SaturationMenuItem":
                    research.ProcedureCode.Value = 5;
                    break;
                case "GlucoseMenuItem":
                    research.ProcedureCode.Value = 9;
                    break;
                case "CholesterineMenuItem":
                    research.ProcedureCode.Value = 12;
                    break;
                case "TriglicerideMenuItem":
                    research.ProcedureCode.Value = 13;
                    break;
                case "InnerEyePressureMenuItem":
                    research.ProcedureCode.Value = 90;
                    break;
                default:
                    throw new Exception("Неизвестная команда!");
            }
            // FillResearch runs after the procedure code is set, before the research form opens.
            research.FillResearch();

            Process p = PriteTra.Processes.UI.OpenFormProcess.Create(research, true, Context, this, new Path(ROUTE_TO_DOCTOR_INSPECTION.sicIclDeviceResearchs));

            ProcessOutput output = p.Run();
            // Only a non-null form result merges the clone back. On cancel the record stays
            // unchanged, yet the list is refreshed in both cases.
            if (output[p] != null)
            {
                RouteToDoctorInspection.MergeFrom(rrCloned, MergeOverwriteMode.Overwrite, null);
                SetDirty();
            }
            IclResearchsListView.RefreshData();
        }

        /// <summary>
        /// Builds a device-input object from the patient's name, id and birthday. Sex code 2 maps
        /// to Gender 0, and every other code maps to 1.
        /// </summary>
        private void IclAutoAddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ICL_DEVICE_RESEARCH icl = BaseObject.GetInstance(ICL_DEVICE_RESEARCH._Entity, true) as ICL_DEVICE_RESEARCH;
            ICL_DEVICE_INPUT iclInput = (ICL_DEVICE_INPUT)BaseObject.GetInstance(ICL_DEVICE_INPUT._Entity, true);
            iclInput.PatientID.Value = RouteToDoctorInspection.AmbulanceEvent.AmbulanceCard.Patient.PatientID.Value;
            iclInput.FirstName.Value = RouteToDoctorInspection.AmbulanceEvent.AmbulanceCard.Patient.FirstName.Value;
            iclInput.LastName.Value = RouteToDoctorInspection.AmbulanceEvent.AmbulanceCard.Patient.LastName.Value;
            iclInput.FatherName.Value = RouteToDoctorInspection.AmbulanceEvent.AmbulanceCard.Patient.FatherName.Value;
            iclInput.Birthday.Value = RouteToDoctorInspection.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value;
            iclInput.Gender.Value = RouteToDoctorInspection.AmbulanceEvent.AmbulanceCard.Patient.Sex.Code.Value == 2 ? 0 : 1;
            iclInput.IclDeviceResearch = icl;
            Process p = PriteTra.Processes.UI.OpenFormProcess.Create(iclInput, true, Context);
            ProcessOutput output = p.Run();
            // On a non-null result, the research held by the input object after the form closes is
            // added to the record.
            if (output[p] != null)
            {
                RouteToDoctorInspection.IclDeviceResearchs.AddChild(iclInput.IclDeviceResearch);
                SetDirty();
                IclResearchsListView.RefreshData();
            }
        }

        /// <summary>
        /// A chosen basis sets the telemedicine source, and a cleared one sets the common source.
        /// The request-source handler is then called directly, so the required-entry lock and the
        /// full refresh follow.
        /// </summary>
        private void EhrRusCncm76clkeLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (RouteToDoctorInspection.EhrRusCncm76clke != null)
            {
                RouteToDoctorInspection.RequestSource.Value = RequestSourceTelemedicine;
            }
            else
            {
                RouteToDoctorInspection.RequestSource.Value = RequestSourceCommon;
            }
            RequestSourceComboBox.RefreshData();
            RequestSourceComboBox_OnEdited(sender, e);
            SetDirty();
        }

        /// <summary>
        /// Edits a clone in the remote-entry form and merges it back only when the form returns a
        /// record.
        /// </summary>
        private void EntryLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ROUTE_RECORD result = PriteTra.Processes.UI.OpenFormProcess.Run(DataObjectAtPath.Clone(), true, RouteRemoteEntryFormType, this) as ROUTE_RECORD;
            if (result != null)
            {
                RouteToDoctorInspection.MergeFrom(result, MergeOverwriteMode.Overwrite, null);
                SetDirty();
            }
        }

        /// <summary>
        /// Only for PermRegionCode, and only once the route date is filled. Offers single selection
        /// of VK documents for the same ambulance card with ExpertiseResult choice 0 and an event
        /// begin date no earlier than twelve months before the route date. Example: a route date on
        /// the 20th of a month allows begin dates from the 20th of that month a year earlier.
        /// </summary>
        private void VKLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (LocalConfiguration.LpuSettings.Region == PermRegionCode)
            {
                if (!RouteToDoctorInspection.RouteDate.IsNull)
                {
                    StandardListFormParameters parameters = new StandardListFormParameters();
                    parameters.Context = "RouteToDoctorInspection";
                    parameters.Entity = "AKUZ.REK_EXPERTISE_DOC";
                    parameters.FetchAttributes = new PathsCollection(new Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.siaNumber),
                                                                     new Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.siaEventBeginDate),
                                                                     new Path(REK_EXPERTISE.siaBeginTime));
                    Criteria hidden = new Criteria();
                    hidden.Add(new Criterion(new Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.sipAmbulanceCard), new BaseObjectOperand(RouteToDoctorInspection.AmbulanceEvent.AmbulanceCard)));
                    hidden.Add(new Criterion(new Path(REK_EXPERTISE_DOC.sichExpertiseResult), new ChoiceOperand(0, "AKUZ.REK_EXPERTISE_DOC", "ExpertiseResult")));
                    hidden.Add(new Criterion(
                                   new Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.siaEventBeginDate),
                                   new DateAdd(DatePartEnum.Month, new ConstOperand(-12),
                                               new ConstOperand(RouteToDoctorInspection.RouteDate.Value)),
                                   CriterionOperator.GreaterOrEqual));
                    parameters.HiddenFilterLexem = hidden;
                    parameters.MultiSelect = false;
                    parameters.SaveListState = false;
                    REK_EXPERTISE_DOC vk = PriteTra.Processes.UI.OpenListProcess.OpenListModal(parameters) as REK_EXPERTISE_DOC;
                    if (vk != null)
                    {
                        // VKDate joins the day of the VK event with the time of day of BeginTime.
                        // Example: an event on day D with BeginTime 10:30:00 gives D at 10:30:00.
                        DateTime date = vk.RekEvent.EventBeginDate.Value;
                        DateTime start = vk.BeginTime.Value;
                        RouteToDoctorInspection.VKDate.Value = new DateTime(date.Year, date.Month, date.Day, start.Hour, start.Minute, start.Second);
                        RouteToDoctorInspection.VKNumber.Value = vk.RekEvent.Number.Value;
                        SetDirty();
                    }
                }
                else
                {
                    MessageBox.Show("Необходимо заполнить дату назначения", "Отсутствует дата назначения", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
    }
}
