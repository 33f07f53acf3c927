/*
 * Extends the ambulance-card search form with a list of the found patient's hospital events and
 * the steps to open a new one. Once a card is found, RefreshData filters the list to the
 * configured event type (open events only unless the checkbox is ticked), and the list's add, open
 * and delete commands reach the handlers below. Adding an event first checks the patient's
 * existing events, any pending NOTIFICATION_ABOUT_HOSPITAL and the responsible post. It then
 * builds an EMERGENCY_EVENT on a clone of the card, numbers it and opens it in an edit form chosen
 * by eventFormContext, by a referral or by a notification given to the constructor. Callers set
 * CustomTreatmentDate, CustomPost, AdmissionDivision and ExpressHospitalisation before the user
 * adds an event, and read the outcome from EmergencyEvent afterwards.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.UI;
using VCLib.Common;
using VCLib.Entities;
using AKUZ.Entities;
using PriteTra.Common.Collections;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using EHR.Entities;
using PriteTra.Entities;
using PELVETEC.Common;
using VCLib.Extensions.BaseObject;
using PriteTra.Description;
using PriteTra.Client;
using PELVETEC.Processes;
using AKUZ.Processes;

namespace AKUZ.Client
{
    /// <summary>
    /// форма для ввода первичных данных пациента (фио и др.) и открытия ИБ
    /// </summary>
    public partial class FirstStepFormNew : global::AKUZ.Client.FindAmbulanceCardForm
    {
        /// <summary>
        /// номер сущности для случая
        /// </summary>
        private int eventEntityIndex;

        /// <summary>
        /// контекст формы случая
        /// </summary>
        private string eventFormContext;

        /// <summary>
        /// Stays true until the first RefreshData. That call clears it and runs the initial card
        /// search once.
        /// </summary>
        private bool firstRefresh = true;

        /// <summary>
        /// Holds the referral given to the referral constructor, and is null otherwise. When it is
        /// set, OnAdd fills the new event's direction from it and CreateNewPatient builds the new
        /// card from its patient.
        /// </summary>
        private HOSPITALIZATION_REFERRAL referral;

        /// <summary>
        /// Day the new event is dated and numbered for. It is set once, at form creation, to the
        /// configured current date, so a form left open past midnight keeps the earlier day until a
        /// caller changes it. It also centres the notification search window in CheckSSMP.
        /// </summary>
        public DateTime CustomTreatmentDate = LocalConfiguration.GetDateTime().Date;
        /// <summary>
        /// When true and the context is not the day-hospital workspace, OnAdd opens the new event
        /// in the "hospital" form context, passing Post and Division parameters, instead of the
        /// form's own event context.
        /// </summary>
        public bool ExpressHospitalisation;
        /// <summary>
        /// Responsible post. It is required in the ReceptionWorkSpace context, is the second choice
        /// for the admission division, and is passed as the Post parameter to the forms that OnAdd
        /// opens.
        /// </summary>
        public POST CustomPost;
        /// <summary>
        /// Admission division chosen by the caller. It takes precedence over both post divisions
        /// when OnAdd fills the new event.
        /// </summary>
        public DIVISION AdmissionDivision;
        /// <summary>
        /// Outcome of OnAdd: the created event, or null when creation was abandoned.
        /// </summary>
        public EMERGENCY_EVENT EmergencyEvent;
        /// <summary>
        /// Last flag passed to CanClose.
        /// </summary>
        public bool DiscardData;

        #region свойства

        /// <summary>
        /// доступны ли операции добавления в списке обращений
        /// </summary>
        public bool EventListViewCanAdd
        {
            // Write-only. It forwards straight to the list control, so the host can switch the add
            // command on or off.
            set { EventsListView.CanAddObjects = value; }
        }

        /// <summary>
        /// доступны ли операции удаления в списке обращений
        /// </summary>
        public bool EventListViewCanDel
        {
            // Write-only. It forwards straight to the list control, so the host can switch the
            // delete command on or off.
            set { EventsListView.CanDeleteObjects = value; }
        }

        #endregion

        #region конструкторы

        /// <summary>
        /// конструктор
        /// </summary>
        public FirstStepFormNew()
        {
            // Leaves eventEntityIndex at 0 and eventFormContext null, so the list filter then
            // matches type index 0.
            InitializeComponent();
        }

        /// <summary>
        /// конструктор
        /// </summary>
        /// <param name="newCardFormContext">контекст новой картты</param>
        /// <param name="eventEntity">сущность случая</param>
        /// <param name="eventFormContext">контекст для формы случая</param>
        public FirstStepFormNew(string newCardFormContext, string eventEntity, string eventFormContext)
            : base(newCardFormContext)
        {
            // Resolves the event entity name to its type index in the current description set.
            // This index filters the list and is the type OnAdd instantiates, so it must denote
            // EMERGENCY_EVENT or a subtype, because OnAdd casts the new instance to that type.
            this.eventEntityIndex = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(eventEntity).Index;
            this.eventFormContext = eventFormContext;

            InitializeComponent();
        }

        /// <summary>
        /// конструктор
        /// </summary>
        /// <param name="newCardFormContext">контекст новой карты</param>
        /// <param name="eventEntity">сущность случая</param>
        /// <param name="eventFormContext">контекст для формы случая</param>
        /// <param name="referral">Направление</param>
        public FirstStepFormNew(string newCardFormContext, string eventEntity, string eventFormContext, HOSPITALIZATION_REFERRAL referral) :
            base(newCardFormContext, string.Format(
                "{0} {1}",
                referral.AmbulanceCard.Patient.cFIO,
                referral.AmbulanceCard.Patient.Birthday.Value.ToString("yyyy")))
        {
            // The base constructor receives a search text of the referral patient's full name and
            // birth year, such as "<full name> <yyyy>". So the referral must reach a patient whose
            // birthday has a value.
            this.eventEntityIndex = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(eventEntity).Index;
            this.eventFormContext = eventFormContext;
            // Kept for OnAdd and CreateNewPatient, which branch on it.
            this.referral = referral;

            InitializeComponent();
        }

        /// <summary>
        /// Set only by the notification constructor. It switches off the pending-notification check
        /// in OnAdd, because the user already came from a notification.
        /// </summary>
        private bool openFromSSMPNotification;

        /// <summary>
        /// Конструктор
        /// </summary>
        public FirstStepFormNew(string newCardFormContext, string eventEntity, string eventFormContext, NOTIFICATION_ABOUT_HOSPITAL ccmpIncoming)
        {
            // Unlike the other constructors, this one does not pass the card context to the base
            // constructor. It assigns newCardFormContext directly after InitializeComponent.
            this.InitializeComponent();
            this.newCardFormContext = newCardFormContext;
            this.eventEntityIndex = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(eventEntity).Index;
            this.eventFormContext = eventFormContext;
            // Loads the notification's linked event before the form is used. OnAdd and OnOpen then
            // read EmergencyEvent to tell whether the notification is already tied to an event.
            ccmpIncoming.FetchAttributes.Add(NOTIFICATION_ABOUT_HOSPITAL.sipEmergencyEvent);
            ccmpIncoming.Fetch(false);
            openFromSSMPNotification = true;
            this._ccmpIncoming = ccmpIncoming;
        }

        #endregion

        /// <summary>
        /// случай оповещения скорой помощи
        /// </summary>
        private NOTIFICATION_ABOUT_HOSPITAL _ccmpIncoming;

        /// <summary>
        /// настройка списка обращений
        /// </summary>
        protected override void CustomInitControls()
        {
            base.CustomInitControls();

            // Binds the list to the card's ambulance-events collection, so its rows are the card's
            // events, narrowed by ViewFilter.
            EventsListView.SetDataPath(new Path(AMBULANCE_CARD.sicAmbulanceEvents));
            // Initial filter by type only. RefreshData replaces it through SetEventsListViewFilter
            // before the list is loaded.
            EventsListView.ViewFilter = new Criterion(
                EVENT_BASE.siaType,
                new ConstOperand(this.eventEntityIndex));

            // Builds one attribute per list column, in the designer's column order: event date,
            // movement date, card number, division name, division type name and close date. Paths
            // that start with StepAs read through the EMERGENCY_EVENT view of the event and its
            // medical card registration.
            LexemList attributes = new LexemList();
            // Dates appear as day.month.two-digit year, for example "05.03.21".
            attributes.Add(new Str(EVENT_BASE.siaEventDate, "dd.MM.yy", null));
            attributes.Add(new Str(
                new Path(
                    new StepAs("AKUZ.EMERGENCY_EVENT"),
                    EMERGENCY_EVENT.sipMedicalcardRegistration,
                    MOVEMENT.siaMovementDate),
                "dd.MM.yy",
                null));
            attributes.Add(new Path(
                new StepAs("AKUZ.EMERGENCY_EVENT"),
                EMERGENCY_EVENT.sipMedicalcardRegistration,
                MOVEMENT.siaMedCardNumber));
            attributes.Add(new Path(
                new StepAs("AKUZ.EMERGENCY_EVENT"),
                EMERGENCY_EVENT.sipMedicalcardRegistration,
                MOVEMENT.sipDivision,
                DIVISION.siaName));
            attributes.Add(new Path(
                new StepAs("AKUZ.EMERGENCY_EVENT"),
                EMERGENCY_EVENT.sipMedicalcardRegistration,
                MOVEMENT.sipDivision,
                DIVISION.sipDivisionType,
                ENUMS.siaName));
            attributes.Add(new Str(EVENT_BASE.siaCloseDate, "dd.MM.yy", null));
            // A seventh attribute beyond the six column headers: the event's notification link.
            attributes.Add(new Path(
                new StepAs("AKUZ.EMERGENCY_EVENT"),
                EMERGENCY_EVENT.silNotificationAboutHospital));
            EventsListView.Attributes = attributes;

            // Rows are ordered by event date.
            EventsListView.ListViewItemSorter = new VCLibListViewComparer(
                new OrderBy(EVENT_BASE.siaEventDate, true));

            this.Connect(EventsListView);
        }

        /// <summary>
        /// проверка возможности закрытия формы
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            // Records the flag, then leaves the decision to the base class.
            DiscardData = discardData;
            return base.CanClose(discardData);
        }

        #region обработчики

        /// <summary>
        /// обработчик события добавления нового случая
        /// </summary>
        /// <remarks>
        /// <version>1.1.5</version>
        /// </remarks>
        private void EventsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            string existEvents;
            bool critical;
            // With the hospital module loaded, the remark text from the shared existing-event
            // check decides. Any non-empty text is shown, and a critical remark can block the new
            // event.
            if (HospitalARMSClientModule.IsLoaded())
            {
                existEvents = FirstStepForm.CheckExistEvent(this.Card, out critical);
                if (existEvents.Length > 0)
                {
                    MessageBox.Show(
                        existEvents,
                        "Внимание",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);

                    //BFEA3947 Если есть случай госпитализированый в другое ЛПУ, то не выводить сообщение о запрете!)
                    if (critical
                        && (LocalConfiguration.LpuSettings.Region != 11
                           || (LocalConfiguration.LpuSettings.Region == 11 && !existEvents.Contains("Данные другого стационара"))))
                    {
                        // Stops unless the region code is 11 and the remarks mention another
                        // hospital's data. In that case a critical remark is only shown, and
                        // creation goes on.
                        return;
                    }
                }
            }
            else
            {
                // Without the module, only the card's own events are scanned. An EMERGENCY_EVENT
                // with no close date that is dated in the current year raises a warning, but
                // creation still continues. One from an earlier year passes silently.
                foreach (AMBULANCE_EVENT amb in this.Card.AmbulanceEvents)
                {
                    if ((amb is EMERGENCY_EVENT) &&
                        amb.CloseDate.IsNull)
                    {
                        if (amb.EventDate.Value.Year == LocalConfiguration.GetDateTime().Year)
                        {
                            MessageBox.Show(
                                "Обнаружен незавершенный случай госпитализации!",
                                "Внимание",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);

                        }
                    }
                }
            }




            // Stops when the form's notification is already tied to an event. It may have been
            // fetched in the constructor, or linked by an earlier add or open on this form.
            if (_ccmpIncoming != null && _ccmpIncoming.EmergencyEvent != null)
            {
                MessageBox.Show("В рамках данного поступления больного через ССМП.Случай госпитализации уже создан",
                    "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The reception workspace needs a responsible post, because that post becomes the new
            // event's Post further down.
            if (this.eventFormContext == "ReceptionWorkSpace" &&
                CustomPost == null)
            {
                MessageBox.Show(
                    "Ошибка: не удалось определить ответственного врача",
                    "Внимание",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }

            // Nothing below runs when the base validation fails.
            if (this.IsValid())
            {
                // Outside the notification flow, a pending notification for this patient near the
                // treatment day (see CheckSSMP) sends the user to the notifications tab. Handled
                // is set before returning.
                if (this._ccmpIncoming == null && CheckSSMP() != null && !openFromSSMPNotification)
                {
                    MessageBox.Show("Найдено уведомление скорой помощи.Начните процесс госпитализации на вкладке Уведомления ССМП");
                    e.Handled = true;
                    return;
                }

                // Builds the event on a clone of the card, so the new objects live in a separate
                // apartment. The displayed card is untouched until the clone is saved and the list
                // is refreshed.
                AMBULANCE_CARD card = (AMBULANCE_CARD)this.Card.Clone();
                // Creates a new instance of the configured event type in the clone's apartment.
                // The cast requires that type to be an EMERGENCY_EVENT.
                EMERGENCY_EVENT amb = (EMERGENCY_EVENT)card.Apartment.GetInstance(
                    eventEntityIndex,
                    true);

                // Picks the admission division in this order: explicit AdmissionDivision, then
                // CustomPost's division, then the current post's division. If none applies, the
                // field keeps whatever the new instance has, and the null check below decides.
                if (AdmissionDivision != null)
                {
                    amb.AdmissionDivision = AdmissionDivision;
                }
                else if (CustomPost != null)
                {
                    amb.AdmissionDivision = CustomPost.Division;
                }
                else if (LocalConfiguration.CurrentPost != null)
                {
                    amb.AdmissionDivision = LocalConfiguration.CurrentPost.Division;
                }

                amb.AmbulanceCard = card;
                // Replaces the fetch list with just what the checks and numbering below read: the
                // division name, the division's card-numbering ID and the card's LPU code.
                amb.FetchAttributes = new PathsCollection();
                amb.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipAdmissionDivision, DIVISION.siaName));
                amb.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipAdmissionDivision, DIVISION.siaIDNumberCard));
                amb.FetchAttributes.Add(
                    new Path(
                        EVENT_BASE.sipAmbulanceCard,
                        AMBULANCE_CARD.sipCardLpu,
                        LPU_MAIN.siaCode));
                amb.Fetch(false);

                // Without an admission division there is nothing to number the case from, so
                // creation stops with an error message.
                if (amb.AdmissionDivision == null)
                {
                    MessageBox.Show("Приемное отделение отсутствует", caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Numbering needs the division's numbering ID, so an empty one stops creation and
                // names the division in the message.
                if (amb.AdmissionDivision.IDNumberCard.IsNull)
                {
                    MessageBox.Show("У отделения " + amb.AdmissionDivision.Name.Value + " не заполнено поле ID для нумерации карт",
                        caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Takes the case number from the numbering process. Its inputs are the new event
                // ID, the card's LPU code, the treatment date and the division's numbering ID.
                amb.NumberIB.Value = GetNumberIBProcess.Run(
                    amb.EventID.Value,
                    amb.AmbulanceCard.CardLpu.Code.Value,
                    CustomTreatmentDate,
                    amb.AdmissionDivision.IDNumberCard.Value);

                // Attaches the event to the cloned card before any form opens, so the edit forms
                // see it as part of the card.
                card.AmbulanceEvents.Add(amb);
                // Supplies enum values by group name and index for the assignments below.
                EnumHolder holder = this.GetComponent<EnumHolder>(BaseEnumHolder.Key);

                // Referral branch. It adds the referral fields that the direction filling and the
                // pre-entry lookup read to the referral's fetch list.
                if (referral != null)
                {
                    referral.FetchAttributes.Add(new Path(REFERRAL.siaReferralDate));
                    referral.FetchAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.siaReferralNumber));
                    referral.FetchAttributes.Add(new Path(REFERRAL.siaDiagnosis));
                    referral.FetchAttributes.Add(new Path(REFERRAL.siaMkbCode));
                    referral.FetchAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sipBranch));
                    referral.FetchAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sipStructureBed));
                    referral.FetchAttributes.Add(new Path(REFERRAL.sipDivision, DIVISION.siaName));
                    referral.FetchAttributes.Add(new Path(REFERRAL.sipLpu, BaseObject.SSDisplayName));
                    referral.FetchAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.siaHospitalisationDate));
                    referral.FetchAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sipHospitalizationType));
                    referral.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
                    referral.FetchAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs, HOSPITALISATION_REFFERAL_LINK_RESEARCH.siaPlannedDate));
                    referral.FetchAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs, HOSPITALISATION_REFFERAL_LINK_RESEARCH.siaBaseOperation));
                    referral.FetchAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs, HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipMedicalService));

                    // Creates a direction in the event's apartment with the event's purpose. It is
                    // filled from the referral and then set as the event's direction.
                    DIRECTION direction = (DIRECTION)amb.Apartment.GetInstance("AKUZ.DIRECTION", true);
                    direction.Perpose = amb.EventPerpose;
                    DIRECTION.FillFromHOSPITALIZATION_REFERRAL(amb, direction, referral);

                    amb.Direction = direction;

                    // Events based on a referral get hospitalisation kind 6 and the referral's own
                    // hospitalisation type.
                    amb.VidHospitalisation.Value = 6;
                    amb.HospitalizationType = referral.HospitalizationType;

                    // Looks for a pre-entry on the event date whose patient-name field is the full
                    // name, a space and the referral number. For referral number 17 that is "<full
                    // name> 17". Top 1 keeps a single match.
                    Query query = new Query("AKUZ.ENTRY_PRE");
                    Criteria criteria = new Criteria();
                    criteria.Add(new Criterion(ENTRY_PRE.siaEntryDate, new ConstOperand(amb.EventDate.Value.Date)));
                    criteria.Add(new Criterion(ENTRY_PRE.siaPatientName, new ConstOperand(referral.AmbulanceCard.Patient.cFIO + " " + referral.ReferralNumber.Value)));
                    query.Condition = criteria;

                    query.ReturnAttributes.Add(new Path(ENTRY_PRE.sipResource, BaseObject.SSDisplayName));
                    query.ReturnAttributes.Add(new Path(ENTRY_PRE.silTicket, TICKET.siaTicketTime));
                    query.ReturnAttributes.Add(new Path(ENTRY_PRE.siaEntryDate));

                    query.Top = 1;
                    QueryResult result = query.Run();

                    // On a match, the event takes the pre-entry's resource as its room (null when
                    // the resource is not a ROOM). The event also gets a new doctor-inspection
                    // entry copied from the pre-entry.
                    if (result.Count > 0)
                    {
                        ENTRY_PRE ep = (ENTRY_PRE)result[0];

                        TICKET ticket = (TICKET)ep.Ticket;
                        amb.Room = ep.Resource as ROOM;

                        ENTRY_TO_DOCTOR_INSPECTION ed = (ENTRY_TO_DOCTOR_INSPECTION)amb.Apartment.GetInstance("AKUZ.ENTRY_TO_DOCTOR_INSPECTION", true);
                        ed.EntryPlace.Value = 1;
                        ed.Place.Value = ep.Resource.DisplayName;
                        ed.EntryType = holder["EntryType", 1, null].GetTheSame<ENUMS>(ed.Apartment);
                        ed.Resource = ep.Resource;
                        ed.EntryKind.Value = 2;
                        ed.CreatorUser = LocalConfiguration.CurrentUser;
                        ed.EntryDate.Value = ep.EntryDate.Value;
                        ed.CreationDateTime.Value = LocalConfiguration.GetDateTime();
                        // Moves the ticket from the pre-entry to the new entry. It is assigned
                        // here and cleared on the pre-entry next, so only one of them holds it.
                        ed.Ticket = ticket;
                        ep.Ticket = null;

                        amb.EntryAmbulances.Add(ed);
                    }
                }
                else
                {
                    // Without a referral, the direction is looked up here only when the hospital
                    // module is absent. The day-hospital branch below looks it up in every case.
                    if (!HospitalARMSClientModule.IsLoaded())
                    {
                        ArmExtension.GetDirection(amb);
                    }
                }

                // Day-hospital workspace. EmergencyEvent is set before the direction check, so it
                // holds the new event unless no direction is found.
                if (this.eventFormContext == "DayHospitalPolyclinicWorkspace")
                {
                    amb.VidHospitalisation.Value = 6;
                    amb.HospitalizationType = holder["HospitalizationType", 1, amb.Apartment];
                    EmergencyEvent = amb;
                    amb.EventDate.Value = CustomTreatmentDate.Date;
                    amb.Post = CustomPost;

                    // Delivery time is the treatment day plus the current hour and minute. For
                    // treatment day D at 14:37:52 this gives D 14:37, with the seconds dropped.
                    amb.DeliveryDate.Value = CustomTreatmentDate.Date.AddHours(
                        LocalConfiguration.GetDateTime().Hour).AddMinutes(LocalConfiguration.GetDateTime().Minute);

                    amb.EventPerpose = holder["DirectionPerpose", 1, amb.Apartment];

                    // Looks up the direction for the event.
                    ArmExtension.GetDirection(amb);
                    if (amb.Direction != null)
                    {
                        var dir = amb.Direction as DIRECTION;

                        // Fills only a missing channel. It asks for up to two channels of
                        // hospitalisation type 1 and uses one only when exactly one exists, so an
                        // ambiguous setup leaves the channel empty.
                        if (dir != null && dir.ChannelsHospitalisation == null)
                        {
                            Query q =
                                new Query(
                                    "AKUZ.CHANNELS_HOSPITALISATION");

                            q.Condition =
                                new Criterion(
                                    new Path(
                                        CHANNELS_HOSPITALISATION.sichHospitalisationType),
                                    new ConstOperand(1));

                            q.Top = 2;

                            var res = q.Run();

                            if (res.Count == 1)
                            {
                                dir.ChannelsHospitalisation = res[0].GetTheSame(null) as CHANNELS_HOSPITALISATION;
                            }
                        }

                        // Creates the medical card registration in the clone's apartment. It
                        // carries the event's case number as its card number and is linked to the
                        // event in both directions.
                        MEDICALCARD_REGISTRATION mr = (MEDICALCARD_REGISTRATION)card.Apartment.GetInstance(
                            "AKUZ.MEDICALCARD_REGISTRATION",
                            true);

                        mr.EmergencyEvent = amb;
                        mr.MedCardNumber.Value = amb.NumberIB.Value;
                        amb.MedicalcardRegistration = mr;
                        amb.MedicalcardRegistrations.AddChild(mr);

                        if (amb.HospitalizationType != null)
                        {
                            mr.HospitalizationType = amb.HospitalizationType;
                        }

                        // All three movement fields get the same value as the delivery date: the
                        // treatment day plus the current hour and minute.
                        mr.MovementDate.Value =
                            mr.MovementTimeDate.Value =
                                mr.MovementTime.Value = CustomTreatmentDate.Date.AddHours(LocalConfiguration.GetDateTime().Hour).AddMinutes(LocalConfiguration.GetDateTime().Minute);
                        mr.EmergencyEvent = amb;


                        // When the direction has a division, the registration takes it.
                        // MovementDate is then rebuilt from the date of MovementTimeDate and the
                        // time of day of MovementTime, both set just above.
                        if (amb.Direction.Division != null)
                        {
                            mr.Division = amb.Direction.Division;

                            mr.MovementDate.Value = mr.MovementTimeDate.Date.Add(mr.MovementTime.Value.TimeOfDay);
                        }

                        if (amb.Direction.StructureBed != null)
                        {
                            // Copies the direction's bed structure too, when one is given.
                            mr.StructureBed = amb.Direction.StructureBed;
                        }

                        // Opens the registration in the form's event context, with this form as
                        // owner. The Post and CurrentDateTime parameters carry the responsible
                        // post and the treatment date.
                        Process op = OpenFormProcess.Create(
                            mr,
                            true,
                            this.eventFormContext,
                            this,
                            null);

                        op.SetParameterValue("Post", CustomPost);
                        op.SetParameterValue("CurrentDateTime", CustomTreatmentDate);

                        ProcessOutput o = op.Run();

                        // A non-null output means the form returned the registration. The cloned
                        // card is then saved, through ArmSave in merge mode when the hospital
                        // module is loaded.
                        if (o[op] != null)
                        {
                            //При сохранении карты сохранится и случай с МК
                            if (HospitalARMSClientModule.IsLoaded())
                            {
                                card.ArmSave(ArmExtension.ArmSaveMode.Merge);
                            }
                            else
                            {
                                card.Save();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(
                            "Без указания направления на госпитализацию, создание случая госпитализации запрещено");
                        // No direction means no event, so the outcome is cleared.
                        EmergencyEvent = null;
                    }
                }
                else
                {
                    // Events created from a notification get kind 1 and hospitalisation type index
                    // 2.
                    if (_ccmpIncoming != null)
                    {
                        amb.VidHospitalisation.Value = 1;
                        amb.HospitalizationType = holder["HospitalizationType", 2, amb.Apartment];
                    }


                    // Dates are overridden only when the treatment day differs from today. For
                    // example, the previous day at 09:15 now gives event date D-1 and delivery
                    // time D-1 09:15. Otherwise both keep the values the new instance started
                    // with.
                    if (CustomTreatmentDate.Date != LocalConfiguration.GetDateTime().Date)
                    {
                        amb.EventDate.Value = CustomTreatmentDate.Date;
                        amb.DeliveryDate.Value = CustomTreatmentDate.Date.AddHours(
                        LocalConfiguration.GetDateTime().Hour).AddMinutes(LocalConfiguration.GetDateTime().Minute);
                    }


                    // Only the reception workspace copies the responsible post onto the event
                    // here.
                    if (this.eventFormContext == "ReceptionWorkSpace")
                    {
                        amb.Post = CustomPost;
                    }

                    // Express mode opens the "hospital" context. CustomPost, when set, supplies
                    // both the Post and the Division parameter.
                    if (this.ExpressHospitalisation)
                    {
                        Process op = OpenFormProcess.Create(
                            amb,
                            true,
                            "hospital");

                        if (CustomPost != null)
                        {
                            op.SetParameterValue("Post", CustomPost);
                            op.SetParameterValue("Division", CustomPost.Division);
                        }

                        var o = op.Run();

                        // The event returned by the form replaces amb when there is one.
                        if (o[op] != null) amb = o[op] as EMERGENCY_EVENT;
                    }
                    else
                    {
                        // A null result from the modal edit leads to EmergencyEvent being cleared
                        // below.
                        amb =
                            (EMERGENCY_EVENT)
                                OpenFormProcess.OpenModal(amb, this.eventFormContext);
                    }

                    if (amb != null)
                    {
                        // Linking happens once per notification: only when one was passed in and
                        // is not yet tied to an event.
                        bool linked = this._ccmpIncoming != null &&
                                      this._ccmpIncoming.EmergencyEvent == null;

                        if (linked)
                        {
                            // Loads the notification into the event's apartment before assigning
                            // it, then saves the event again so the link is stored.
                            amb.NotificationAboutHospital =
                                _ccmpIncoming.GetTheSame(amb.Apartment);

                            if (HospitalARMSClientModule.IsLoaded())
                            {
                                amb.ArmSave(ArmExtension.ArmSaveMode.Merge);
                            }
                            else
                            {
                                amb.Save();
                            }
                        }

                        this.EmergencyEvent = amb;

                        if (linked)
                        {
                            // Records the link on the form's notification copy, so the check at
                            // the top of OnAdd refuses a second event for it.
                            this._ccmpIncoming.EmergencyEvent = this.EmergencyEvent;
                        }
                    }
                    else
                    {
                        this.EmergencyEvent = null;
                    }
                }

                // Refreshes the list on every path past validation, including cancelled edits and
                // a missing direction.
                DoRefresh();
            }
        }

        /// <summary>
        /// Returns one pending NOTIFICATION_ABOUT_HOSPITAL for the current card's patient,
        /// addressed to this LPU and created near the treatment day. Returns null when there is
        /// none.
        /// </summary>
        private NOTIFICATION_ABOUT_HOSPITAL CheckSSMP()
        {
            Query query = new Query("AKUZ.NOTIFICATION_ABOUT_HOSPITAL");

            Criteria cr = new Criteria();

            // When LpuMain.EhrRusMdr308 is set, a notification matches on that record's oid
            // through sipOID2 or on TFomsCode2. Otherwise it matches on TFomsCode2 alone.
            if (LocalConfiguration.LpuMain.EhrRusMdr308 != null)
            {
                Criteria cr1 = new Criteria(ConditionType.Or);
                cr1.Add(
                    new Criterion(
                        new Path(
                            NOTIFICATION_ABOUT_HOSPITAL.sipOID2,
                            EHR_RUS_MDR308.siaoid),
                        new ConstOperand(LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value)));

                cr1.Add(
                    new Criterion(
                        NOTIFICATION_ABOUT_HOSPITAL.siaTFomsCode2,
                        new ConstOperand(LocalConfiguration.LpuMain.TFomsCode.Value)));

                cr.Add(cr1);
            }
            else
            {
                cr.Add(
                    new Criterion(
                        NOTIFICATION_ABOUT_HOSPITAL.siaTFomsCode2,
                        new ConstOperand(LocalConfiguration.LpuMain.TFomsCode.Value)));
            }

            // The window is open at both ends. For treatment day D it accepts creation times
            // strictly after D-1 00:00 and strictly before D+1 00:00, so most of the previous day
            // and all of day D qualify.
            cr.Add(new Criterion(
                NOTIFICATION_ABOUT_HOSPITAL.siaCreateDateTime,
                new ConstOperand(CustomTreatmentDate.Date.AddDays(-1)),
                CriterionOperator.Greater));
            cr.Add(new Criterion(
                NOTIFICATION_ABOUT_HOSPITAL.siaCreateDateTime,
                new ConstOperand(CustomTreatmentDate.Date.AddDays(+1)),
                CriterionOperator.Less));
            // Pending means there is no linked event and no hospitalisation result yet.
            cr.Add(new Criterion(
                NOTIFICATION_ABOUT_HOSPITAL.sipEmergencyEvent,
                new ConstOperand(null)));

            cr.Add(new Criterion(NOTIFICATION_ABOUT_HOSPITAL.silNotificationHospitalisationResult, new ConstOperand(null)));
            // Limited to the patient of the current card, so Card must be set when this runs.
            cr.Add(new Criterion(
                NOTIFICATION_ABOUT_HOSPITAL.sipPatient, new BaseObjectOperand(this.Card.Patient)));


            query.Condition = cr;
            // Top 1 fetches at most one row, so any match counts, and the count test picks it up.
            query.Top = 1;

            QueryResult res = query.Run();

            if (res.Count == 1)
            {
                return res[0] as NOTIFICATION_ABOUT_HOSPITAL;
            }
            return null;
        }

        /// <summary>
        /// обработчик события удаления случая
        /// </summary>
        /// <remarks>
        /// <version>1.1.5</version>
        /// </remarks>
        private void EventsListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            try
            {
                // Asks once for the whole selection. An empty selection shows no prompt and
                // deletes nothing.
                if (e.DataObjects.Count > 0 && 
                    MessageBox.Show(this, "Вы действительно хотите удалить ИБ?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (BaseObject bo in e.DataObjects)
                    {
                        // Each object is deleted through the copy returned by GetTheSame(null).
                        DeleteProcess.Run(bo.GetTheSame(null));
                    }
                    // Refreshes the list so the deleted rows disappear.
                    DoRefresh();
                }
            }
            catch (Exception exc)
            {
                // Errors from the prompt, the deletion or the refresh go to the shared exception
                // handler.
                ExceptionHandler.Catch(exc);
            }
        }

        /// <summary>
        /// установка фильтра списка обращений
        /// </summary>
        private void SetEventsListViewFilter()
        {
            // Ticked shows every event of the configured type. Unticked shows only events of that
            // type that have no close date.
            if (this.EventsViewCheckBox.Checked)
            {
                this.EventsListView.ViewFilter = new Criterion(
                    EVENT_BASE.siaType,
                    new ConstOperand(this.eventEntityIndex));
            }
            else
            {
                Criteria cr = new Criteria();
                cr.Add(new Criterion(EVENT_BASE.siaType,
                    new ConstOperand(this.eventEntityIndex)));

                cr.Add(new Criterion(EVENT_BASE.siaCloseDate,
                    new ConstOperand(null)));

                this.EventsListView.ViewFilter = cr;
            }
        }

        /// <summary>
        /// обработчик события открытия случая
        /// </summary>
        /// <remarks>
        /// <version>1.1.5</version>
        /// </remarks>
        private void EventsListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // Works on a clone of the selected row's object, so the modal form edits a separate
            // copy.
            AMBULANCE_EVENT ambev = (AMBULANCE_EVENT)this.EventsListView.SelectedObject.Clone();
            if (ambev != null)
            {
                // The linking offer applies only to an EMERGENCY_EVENT without a notification,
                // only while this form holds a notification not yet tied to an event, and only
                // after the user confirms.
                var evEmerg = ambev as EMERGENCY_EVENT;

                //Проверка на согласование случая
                if (evEmerg != null &&
                    evEmerg.NotificationAboutHospital == null &&
                    _ccmpIncoming != null && _ccmpIncoming.EmergencyEvent == null &&
                    MessageBox.Show("Согласовать данный случай госпитализации с вызовом ССМП?", 
                                    "Обработка оповещений ССМП", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // Reloads the notification by its ID into the event's apartment. The form's
                    // field then points to this copy, which now carries the event, so a later add
                    // is refused.
                    var ccmp = (NOTIFICATION_ABOUT_HOSPITAL)evEmerg.Apartment.GetInstance(
                        "AKUZ.NOTIFICATION_ABOUT_HOSPITAL",
                        _ccmpIncoming.NotificationAboutHospitalID.Value);

                    _ccmpIncoming = ccmp;

                    evEmerg.NotificationAboutHospital = _ccmpIncoming;
                    // Copies the event's patient and card onto the notification, which completes
                    // the link in both directions before the event is saved.
                    _ccmpIncoming.Patient = evEmerg.AmbulanceCard.Patient;
                    _ccmpIncoming.AmbulanceCard = evEmerg.AmbulanceCard;
                    _ccmpIncoming.EmergencyEvent = evEmerg;
                    evEmerg.Save();
                }
            }
            // Opens the event modally whether or not it was linked.
            OpenFormProcess.OpenModal(ambev, this.eventFormContext);

            // Reloads the form's data object, so anything saved in the event form shows after the
            // refresh.
            this.DataObject = this.DataObject.GetTheSame(null);
            DoRefresh();
        }
        #endregion

        #region методы

        /// <summary>
        /// обновление представления данных формы
        /// </summary>
        public override void RefreshData()
        {
            // Sets the filter before the base refresh, so the list loads under the current
            // checkbox state.
            this.SetEventsListViewFilter();
            // The events area stays disabled until a card is found. Patient editing also needs a
            // card form context.
            this.EventsGroupBox.Enabled = this.Card != null;
            this.EditPatientButton.Enabled = this.EventsGroupBox.Enabled && this.newCardFormContext != null;
            base.RefreshData();
            // Runs once: the first refresh starts a card search through SearchCard(true).
            if (firstRefresh)
            {
                firstRefresh = false;
                SearchCard(true);
            }
        }

        /// <summary>
        /// Does nothing. New events and registrations are saved inside OnAdd and the forms it
        /// opens.
        /// </summary>
        protected override void Save()
        {

        }

        /// <summary>
        /// обработчик события переключателя показа всех сведений
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Refreshes so the list reloads under the filter that matches the new checkbox
                // state.
                this.DoRefresh();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// задает первоначальный текст в окне поиска
        /// </summary>
        /// <param name="searchText"></param>
        public void SetSearchText(string searchText)
        {
            // Writes straight into the base form's search control.
            this.GetSearchControl().Text = searchText;
        }

        #endregion

        private void EditPatientButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Edits a clone of the card. The card is then reloaded, so the form shows what the
                // card form saved and not any abandoned edits.
                OpenFormProcess.OpenModal(this.Card.Clone(), this.newCardFormContext);

                this.Card = this.Card.GetTheSame(null);
                this.DoRefresh();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Checks the exist event. В destination передается текст с замечаниями. А так же есть ли критичные замечания в переменную
        /// </summary>
        /// <param name="card">The card.</param>
        /// <param name="critical">if set to <c>true</c> [critical].</param>
        /// <returns></returns>
        public static string CheckExistEvent(AMBULANCE_CARD card, out bool critical)
        {
             // Builds the remark text and the critical flag. An empty text means no obstacle was
             // found. critical is set only in branches where the event belongs to the same card
             // that was passed in.
             critical = false;
             StringBuilder point = new StringBuilder();

            Query query = new Query("AKUZ.EMERGENCY_EVENT");

            Criteria criteria = new Criteria();
            // Matches emergency events of the same patient on any card. Events on other cards are
            // reported as another hospital's data.
            criteria.Add(new Criterion(new Path(
                        EVENT_BASE.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient),
                        new BaseObjectOperand(card.Patient)));

            // For region code 11, events dated before a fixed cutoff are not considered.
            if (LocalConfiguration.LpuSettings.Region == 11)
            {
                criteria.Add(new Criterion(new Path(
                    EVENT_BASE.siaEventDate), new ConstOperand(new DateTime(2022,1,1)), CriterionOperator.GreaterOrEqual));
            }

            query.Condition = criteria;
           


            // Lite mode asks for only the latest event by delivery date. Full mode loads them all
            // and sorts by delivery date in memory.
            if (HospitalARMSClientModule.IsLiteCheckOpenEvent)
            {
                query.Top = 1;
                query.AddLexemToOrderBy(EMERGENCY_EVENT.siaDeliveryDate, true);
            }

            // Replaces the return list with the fields the checks below read: close and event
            // dates, delivery date, takeover, the card's LPU name, and the card's number, results
            // and division movements.
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(new Path(EVENT_BASE.siaCloseDate));
            query.ReturnAttributes.Add(new Path(EVENT_BASE.siaEventDate));
            query.ReturnAttributes.Add(new Path(EMERGENCY_EVENT.siaDeliveryDate));
            query.ReturnAttributes.Add(new Path(EMERGENCY_EVENT.silTakeOverHospitalisation));
            query.ReturnAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName));

            query.ReturnAttributes.Add(
                new Path(EMERGENCY_EVENT.sipMedicalcardRegistration,
                    MEDICALCARD_REGISTRATION.siaMedCardNumber));

            query.ReturnAttributes.Add(
               new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sicMovementResults));
            query.ReturnAttributes.Add(
               new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            query.ReturnAttributes.Add(
                new Path(
                    EMERGENCY_EVENT.sipMedicalcardRegistration,
                        MEDICALCARD_REGISTRATION.sicMovementsDivisionCards,
                            MOVEMENTS_DIVISION_CARD.sichMovementTypeOut));

            query.ReturnAttributes.Add(
               new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaName));
            query.ReturnAttributes.Add(
                new Path(
                    EMERGENCY_EVENT.sipMedicalcardRegistration,
                        MEDICALCARD_REGISTRATION.sicMovementsDivisionCards,
                            MOVEMENTS_DIVISION_CARD.sipDivision,
                        DIVISION.sipDivisionType));

            var result = query.Run();

            //Если это не быстрая проверка, то сортировка
            if (!HospitalARMSClientModule.IsLiteCheckOpenEvent)
            {
                result.Sort(new LexemList(new Path(EMERGENCY_EVENT.siaDeliveryDate)), new List<bool>() { true });
            }


            //Поиск случая \ Поиск МК
            if (HospitalARMSClientModule.IsLiteCheckOpenEvent)
            {
                // Lite mode judges only that latest event. No events means no remark.
                if (result.Count > 0)
                {
                    var evE = result[0] as EMERGENCY_EVENT;

                    //Имеется информация по медицинской карте
                    if (evE.MedicalcardRegistration != null &&
                    evE.MedicalcardRegistration.MedCardNumber.IsNull == false)
                    {
                        // With division movements present, the last one after sorting by real
                        // entry date is taken as the current movement.
                        if (evE.MedicalcardRegistration.MovementsDivisionCards.Count > 0)
                        {
                            evE.MedicalcardRegistration.MovementsDivisionCards.Sort(new LexemList(
                                new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn)));

                            MOVEMENTS_DIVISION_CARD dc = (MOVEMENTS_DIVISION_CARD) evE.MedicalcardRegistration.MovementsDivisionCards[
                                        evE.MedicalcardRegistration.MovementsDivisionCards.Count - 1];

                            // A null discharge type falls through to the checks below, like a type
                            // not in the list.
                            if (!dc.MovementTypeOut.IsNull)
                            {
                                //Если есть движение по карте выбытие, значит можно открывать случай в ПП
                                if (dc.MovementTypeOut.Value == 3 || //Перевод в другое ЛПУ
                                    dc.MovementTypeOut.Value == 6 || //Перевод в пределах ЛПУ
                                    dc.MovementTypeOut.Value == 7 || //Смерть
                                    dc.MovementTypeOut.Value == 15 || //Уход от обслуживания
                                    dc.MovementTypeOut.Value == 99) //Выбытия не было
                                {
                                    return point.ToString();
                                }
                            }

                            // An unfinished stay on another card is reported with its LPU and
                            // division, but it is never critical.
                            if (!evE.AmbulanceCard.Equals(card))
                            {
                                point.AppendLine("Данные другого стационара: " + evE.AmbulanceCard.CardLpu.Name.Value + " Отделение: " + dc.Division.Name.Value);
                                point.AppendLine("Пациент еще не выписан!");

                                return point.ToString();
                            }

                            // A current division of any type other than 8, 9 or 10 makes the
                            // remark critical. For those three types a second, non-critical line
                            // about the day stay is added.
                            if (!dc.Division.DivisionType.Equals(BaseEnumHolder.CurrentHolder["DivisionType", 8, null]) &&
                                !dc.Division.DivisionType.Equals(BaseEnumHolder.CurrentHolder["DivisionType", 9, null]) &&
                                !dc.Division.DivisionType.Equals(BaseEnumHolder.CurrentHolder["DivisionType", 10, null]))
                            {
                                critical = true;

                                point.AppendLine("Пациент еще не выписан!");
                                return point.ToString();
                            }

                            point.AppendLine("Пациент еще не выписан!");
                            point.AppendLine("Нахождение в дневном стационаре.");

                            return point.ToString();

                        }//Еще не выбывший пациетн
                        else if (evE.MedicalcardRegistration.MovementResults.Count > 0)
                        {
                            // No division movements but movement results present: no remark.
                            return point.ToString();
                        }//Пациент на пути
                        else
                        {
                            // No movements and no results: the patient is reported on the way to a
                            // division. It is critical only for the same card.
                            if (!evE.AmbulanceCard.Equals(card))
                            {
                                point.AppendLine("Данные другого стационара: " + evE.AmbulanceCard.CardLpu.Name.Value);
                            }
                            else
                            {
                                critical = true;
                            }

                            point.AppendLine("Пациент на пути в отделение!");

                            return point.ToString();
                        }
                    } //Если нет информации по мед карте - оценка статуса основывается на состоянии случая
                    else
                    {
                        // With no card number, a closed event or one with a takeover is no
                        // obstacle.
                        if (!evE.CloseDate.IsNull)
                        {
                            return point.ToString();
                        }
                        if (evE.TakeOverHospitalisation != null)
                        {
                            return point.ToString();
                        }

                        // Otherwise the patient is reported in the admission department. It is
                        // critical only for the same card.
                        if (!evE.AmbulanceCard.Equals(card))
                        {
                            point.AppendLine("Данные другого стационара: " + evE.AmbulanceCard.CardLpu.Name.Value);
                        }
                        else
                        {
                            critical = true;
                        }

                        point.AppendLine("Пациент уже находится в приемном покое!");


                        return point.ToString();
                    }
                }
            }//Поиск открытого случая
            else
            {
                // Full mode walks the events in delivery-date order and skips closed or taken-over
                // ones. The first event that yields a remark ends the loop, so the text describes
                // at most one event. Example: A is closed, B was discharged with a listed type,
                // and C is on the same card with no movements or results. A and B are skipped, and
                // C adds the on-the-way line with critical true.
                if (result.Count > 0)
                {
                    foreach (EMERGENCY_EVENT evE in result)
                    {
                        if (evE.CloseDate.IsNull &&
                            evE.TakeOverHospitalisation == null)
                        {
                            //Есть медицинская карта
                            if (
                                evE.MedicalcardRegistration != null && 
                                !evE.MedicalcardRegistration.MedCardNumber.IsNull)
                            {
                                if (evE.MedicalcardRegistration.MovementsDivisionCards.Count > 0)
                                {
                                    evE.MedicalcardRegistration.MovementsDivisionCards.Sort(
                                        new LexemList(
                                            new Path(
                                                MOVEMENTS_DIVISION_CARD.siaRealDateIn)));

                                    MOVEMENTS_DIVISION_CARD dc =
                                        (MOVEMENTS_DIVISION_CARD)
                                            evE.MedicalcardRegistration.
                                                MovementsDivisionCards[
                                                    evE.MedicalcardRegistration.MovementsDivisionCards.Count -
                                                    1];
                                    if (!dc.MovementTypeOut.IsNull)
                                    {
                                        //Если есть движение по карте выбытие, значит можно открывать случай в ПП
                                        if (dc.MovementTypeOut.Value == 3 || //Перевод в другое ЛПУ
                                            dc.MovementTypeOut.Value == 6 || //Перевод в пределах ЛПУ
                                            dc.MovementTypeOut.Value == 7 || //Смерть
                                            dc.MovementTypeOut.Value == 15 || //Уход от обслуживания
                                            dc.MovementTypeOut.Value == 99) //Выбытия не было
                                        {
                                            // A listed discharge type clears this event, and the
                                            // loop checks the next one.
                                            continue;
                                        }
                                    }

                                    if (!evE.AmbulanceCard.Equals(card))
                                    {
                                        point.AppendLine("Данные другого стационара: " + evE.AmbulanceCard.CardLpu.Name.Value + " Отделение: " + dc.Division.Name.Value);
                                        point.AppendLine("Пациент еще не выписан!");
                                        break;
                                    }

                                    //Если текущий случай - это ДС, то разрешить открыть ПП
                                    if (dc.Division.DivisionType.Equals(BaseEnumHolder.CurrentHolder["DivisionType", 8, null]) ||
                                        dc.Division.DivisionType.Equals(BaseEnumHolder.CurrentHolder["DivisionType", 9, null]) ||
                                        dc.Division.DivisionType.Equals(BaseEnumHolder.CurrentHolder["DivisionType", 10, null]))
                                    {
                                        // Unlike lite mode, division types 8, 9 and 10 produce no
                                        // remark here, and the next event is checked.
                                        continue;
                                    }
                                    else
                                    {
                                        critical = true;
                                    }
                                    
                                    point.AppendLine("Пациент еще не выписан!");

                                    break;
                                }//Еще не выбывший пациетн
                                else if (evE.MedicalcardRegistration.MovementResults.Count > 0)
                                {
                                    // Results without movements clear this event, as in lite mode.
                                    continue;
                                }//Пациент на пути
                                else
                                {
                                    if (!evE.AmbulanceCard.Equals(card))
                                    {
                                        point.AppendLine("Данные другого стационара: " + evE.AmbulanceCard.CardLpu.Name.Value);
                                    }
                                    else
                                    {
                                        critical = true;
                                    }

                                    point.AppendLine("Пациент на пути в отделение!");

                                    break;
                                }
                            } //Если нет информации по мед карте - оценка статуса основывается на состоянии случая
                            else
                            {
                                if (!evE.AmbulanceCard.Equals(card))
                                {
                                    point.AppendLine("Данные другого стационара: " + evE.AmbulanceCard.CardLpu.Name.Value);
                                }
                                else
                                {
                                    critical = true;
                                }

                                point.AppendLine("Пациент уже находится в приемном покое!");

                                break;
                            }

                            
                        }
                    }
                }
            }

            // Reached when no branch returned early, for example when no events match in either
            // mode or every event was skipped.
            return point.ToString();
        }

        /// <summary>
        /// Создает новую карту пациента
        /// </summary>
        public override void CreateNewPatient()
        {
            // With a referral, the new card is prefilled from the referral patient. Without one,
            // the base form's creation runs unchanged.
            if (referral != null)
            {
                // Replaces the fetch list, so only the patient's name, birthday, sex and OMS
                // policy fields and the referral date are loaded.
                referral.FetchAttributes = new PathsCollection();
                referral.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                referral.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                referral.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                referral.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                referral.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex));

                referral.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sipInsurer));
                referral.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaSerial));
                referral.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaNumber));
                referral.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sipInsurer));
                referral.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm));
                referral.FetchAttributes.Add(new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));

                referral.FetchAttributes.Add(new Path(REFERRAL.siaReferralDate));
                referral.Fetch(false);

                try
                {
                    // The new card and patient share one apartment, so the card form edits them
                    // together.
                    AMBULANCE_CARD card = (AMBULANCE_CARD)BaseObject.GetInstance("AKUZ.AMBULANCE_CARD", true);
                    PATIENT patient = (PATIENT)card.Apartment.GetInstance("AKUZ.PATIENT", true);
                    EnumHolder holder = this.GetComponent<EnumHolder>(BaseEnumHolder.Key);
                    // Document type index 2 is the default for the new patient.
                    patient.DocType = holder["DocType", 2, patient.Apartment];
                    patient.LastName.Value = referral.AmbulanceCard.Patient.LastName.Value;
                    patient.FirstName.Value = referral.AmbulanceCard.Patient.FirstName.Value;
                    patient.FatherName.Value = referral.AmbulanceCard.Patient.FatherName.Value;
                    patient.Sex = referral.AmbulanceCard.Patient.Sex;
                    patient.Birthday.Value = referral.AmbulanceCard.Patient.Birthday.Value;
                    patient.AmbulanceCards.Add(card);

                    // Reads the PolicyOMS attribute with the referral date as its argument, taken
                    // through the patient of the referral event's card. It may be null or not an
                    // OMS_POLICY, in which case no policy is copied.
                    OMS_POLICY omspol = referral.AmbulanceEvent.AmbulanceCard.Patient.GetAttribute(
                    new Path(
                        new StepString(
                            "PolicyOMS",
                            new LexemList(new ConstOperand(referral.ReferralDate.Value)))))
                        as OMS_POLICY;
                    if (omspol != null)
                    {
                        // Copies the policy into a new OMS_POLICY in the patient's apartment
                        // instead of linking the existing one.
                        OMS_POLICY pol = (OMS_POLICY)patient.Apartment.GetInstance("AKUZ.OMS_POLICY", true);
                        omspol.FetchAttributes.Add(POLICY.siaNumber);
                        omspol.FetchAttributes.Add(new Path(POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sipInsurer));
                        omspol.FetchAttributes.Add(new Path(OMS_POLICY.sichPolicyForm));
                        omspol.FetchAttributes.Add(new Path(POLICY.siaSerial));
                        omspol.FetchAttributes.Add(new Path(POLICY.siaIssueDate));
                        omspol.FetchAttributes.Add(new Path(OMS_POLICY.sipInsurer));
                        omspol.Fetch(false);

                        pol.IssueDate.Value = omspol.IssueDate.Value;
                        // The insurer comes from the insurance company when that company and its
                        // insurer are present. Otherwise it comes from the policy's own Insurer.
                        if (omspol.InsuranceCompany == null || omspol.InsuranceCompany.Insurer == null)
                            pol.Insurer = omspol.Insurer.GetTheSame(pol.Apartment);
                        else
                            pol.Insurer = omspol.InsuranceCompany.Insurer.GetTheSame(pol.Apartment);
                        pol.Number.Value = omspol.Number.Value;
                        pol.Serial.Value = omspol.Serial.Value;
                        pol.PolicyForm.Value = omspol.PolicyForm.Value;

                        patient.Policys.Add(pol);
                    }

                    // Opens the new card modally. A null result leaves Card unchanged.
                    card = OpenFormProcess.OpenModal(card, this.newCardFormContext) as AMBULANCE_CARD;

                    if (card != null)
                    {
                        this.Card = card; 
                    }
                }
                catch (Exception ex)
                {
                    // Errors while building or editing the card go to the shared exception
                    // handler, and Card stays as it was.
                    ExceptionHandler.Catch(ex);
                }
            }
            else
            {
                base.CreateNewPatient();
            }
        }
    }
}
