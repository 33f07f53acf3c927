/*
 * Runs the first step of opening a hospital case: the inherited search picks a patient's ambulance
 * card, the list shows that card's events of one configured entity type, and adding an event
 * creates a new emergency event. The constructors store the entity index, the form contexts and an
 * optional referral or ambulance-service notification. CustomInitControls binds the list, and
 * RefreshData applies the open/all filter and runs the first search once. EventsListView_OnAdd
 * first checks for unfinished stays, an already linked notification, a responsible post and a
 * pending notification. It then builds and numbers the event, follows a day-hospital path or a
 * modal-form path, and leaves the outcome in the public EmergencyEvent field. The _ccmpIncoming,
 * referral, CustomPost and CustomTreatmentDate fields tie these handlers together.
 */
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Entities;
using PriteTra.Common.Collections;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using AKUZ.Assist;
using
AKUZ.Processes;
using AKUZ.Entities;
using AKUZ.Common;
using EHR.Entities;
using ENUMS = VCLib.Entities.ENUMS;

namespace AKUZ.Client
{
    public partial class FirstStepForm : FindAmbulanceCardForm
    {
        /// <summary>
        /// Description index resolved from the event entity name in the constructors. It is the
        /// type filter for the list and the entity created in the add handler. The parameterless
        /// constructor leaves it 0.
        /// </summary>
        private int eventEntityIndex;
        /// <summary>
        /// Form context passed to OpenFormProcess when an event is opened. The add handler also
        /// compares it with "ReceptionWorkSpace" and "DayHospitalPolyclinicWorkspace" to choose its
        /// branch.
        /// </summary>
        private string eventFormContext;
        /// <summary>
        /// Set only by the referral constructor. When non-null, the add handler builds the
        /// direction from it and CreateNewPatient prefills the new patient from it.
        /// </summary>
        private EVVEVIK_HOSPITALIZATION_REFERRAL referral;

        /// <summary>
        /// Флаг экспресс-госпитализации (быстрого перехода из Списка госпитализации)
        /// </summary>
        public bool ExpressHospitalisation = false;
        /// <summary>
        /// Post of the responsible doctor. In the "ReceptionWorkSpace" context the add handler
        /// refuses to continue while this is null. It is also the second source for the admission
        /// division and is passed as the "Post" process parameter.
        /// </summary>
        public POST CustomPost = null;
        /// <summary>
        /// When set, it takes priority over every other source for the new event's admission
        /// division.
        /// </summary>
        public DIVISION AdmissionDivision = null;
        /// <summary>
        /// Result of the add handler. It holds the created event, or null when the event form was
        /// cancelled or a day-hospital case had no direction.
        /// </summary>
        public EMERGENCY_EVENT EmergencyEvent = null;
        /// <summary>
        /// Records the discardData value from the last CanClose call.
        /// </summary>
        public bool DiscardData = false;
        /// <summary>
        /// True only for the notification constructor. It skips the add-handler check that sends
        /// the user to the notifications tab when a pending notification exists.
        /// </summary>
        private bool openFromSSMPNotification = false;
        /// <summary>
        /// Write-only switch forwarded to the list view's CanAddObjects.
        /// </summary>
        public bool EventListViewCanAdd
        {
            set
            {
                EventsListView.CanAddObjects = value;
            }
        }
        /// <summary>
        /// Write-only switch forwarded to the list view's CanDeleteObjects.
        /// </summary>
        public bool EventListViewCanDel
        {
            set
            {
                EventsListView.CanDeleteObjects = value;
            }
        }
        /// <summary>
        /// Makes RefreshData run SearchCard(true) on its first call only.
        /// </summary>
        private bool firstRefresh = true;
        /// <summary>
        /// Treatment day with the time stripped, taken from the local clock when the form is built.
        /// It sets the window for the notification search, the event and delivery dates, and the
        /// date used for case-number generation.
        /// </summary>
        public DateTime CustomTreatmentDate = LocalConfiguration.GetDateTime().Date;

        /// <summary>
        /// Used without an entity name, so eventEntityIndex stays 0 and eventFormContext stays
        /// null.
        /// </summary>
        public FirstStepForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The entity name is resolved to its description index before the controls are built, and
        /// the card form context goes to the base form.
        /// </summary>
        public FirstStepForm(string newCardFormContext, string eventEntity, string eventFormContext)
            : base(newCardFormContext)
        {
            this.eventEntityIndex = PriteTra.Description.ObjectDescriptionHelper.CurrentSet.GetObjectDescription(eventEntity).Index;
            this.eventFormContext = eventFormContext;

            InitializeComponent();
        }
        /// <summary>
        /// The base form also gets an initial search text made from the referral's last, first and
        /// father names and its four-digit birth year, so the referral's name and birthday fields
        /// must already hold values here.
        /// </summary>
        public FirstStepForm(string newCardFormContext, string eventEntity, string eventFormContext,AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL referral):base(newCardFormContext,string.Format("{0} {1} {2} {3}",referral.LastName.Value,referral.FirstName.Value,referral.FatherName.Value,referral.Birthday.Value.ToString("yyyy")))
        {
            this.eventEntityIndex = PriteTra.Description.ObjectDescriptionHelper.CurrentSet.GetObjectDescription(eventEntity).Index;
            this.eventFormContext = eventFormContext;
            this.referral = referral;
            InitializeComponent();
        }

        /// <summary>
        /// The base form is built without a card context, so newCardFormContext is assigned
        /// directly after InitializeComponent.
        /// </summary>
        public FirstStepForm(string newCardFormContext, string eventEntity, string eventFormContext, NOTIFICATION_ABOUT_HOSPITAL ccmpIncoming)
        {
            InitializeComponent();
            this.newCardFormContext = newCardFormContext;
            this.eventEntityIndex = PriteTra.Description.ObjectDescriptionHelper.CurrentSet.GetObjectDescription(eventEntity).Index;
            this.eventFormContext = eventFormContext;

            // The linked emergency event is loaded with the notification. The add and open
            // handlers test it to see whether a case already exists for this notification.
            ccmpIncoming.FetchAttributes.Add(NOTIFICATION_ABOUT_HOSPITAL.sipEmergencyEvent);
            ccmpIncoming.Fetch();
            this.openFromSSMPNotification = true;
            this._ccmpIncoming = ccmpIncoming;
        }

        /// <summary>
        /// Binds the event list to the card's AmbulanceEvents and filters it by the configured
        /// entity type. It sets seven display attributes; the first six match, in order, the six
        /// column headers declared in the designer.
        /// </summary>
        protected override void CustomInitControls()
        {
            base.CustomInitControls();

            this.EventsListView.SetDataPath(new Path(AMBULANCE_CARD.sicAmbulanceEvents));
            this.EventsListView.ViewFilter = new Criterion(EVENT_BASE.siaType, new ConstOperand(this.eventEntityIndex));

            LexemList attributes = new LexemList();
            attributes.Add(new Str(EVENT_BASE.siaEventDate, "dd.MM.yy"));
            // StepAs treats each event as an EMERGENCY_EVENT, so the path can go through its
            // medical-card registration to the movement date.
            attributes.Add(new Str(new Path(new ILexem[] { new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementDate }), "dd.MM.yy"));
            attributes.Add(new Path(new ILexem[] { new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber }));
            attributes.Add(new Path(new ILexem[] { new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sipDivision, DIVISION.siaName }));
            attributes.Add(new Path(new ILexem[] { new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sipDivision, DIVISION.sipDivisionType, VCLib.Entities.ENUMS.siaName }));
            attributes.Add(new Str(EVENT_BASE.siaCloseDate, "dd.MM.yy"));
            attributes.Add(new Path(new ILexem[] { new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.silNotificationAboutHospital}));

            // Attributes are assigned only after all paths are added, so the list gets the
            // complete set at once.
            this.EventsListView.Attributes = attributes;

            //DefOrder
            this.EventsListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(EVENT_BASE.siaEventDate, true));

            // The list view is connected only after its data path, filter, attributes and sorter
            // are in place.
            this.Connect(this.EventsListView);

        }

        /// <summary>
        /// Stores the flag for callers to read later, then leaves the decision to the base form.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            this.DiscardData = discardData;

            return base.CanClose(discardData);
        }

        /// <summary>
        /// The filter is set before the base refresh, and the enabled states depend on the current
        /// Card. The edit button also needs a card form context, because EditPatientButton_Click
        /// opens the card in that context.
        /// </summary>
        public override void RefreshData()
        {
            SetEventsListViewFilter();
            this.EventsGroupBox.Enabled = this.Card != null;
            this.EditPatientButton.Enabled = this.EventsGroupBox.Enabled && this.newCardFormContext != null;

            base.RefreshData();
            if (firstRefresh)
            {
                firstRefresh = false;
                // The first refresh also runs the inherited card search once, after the base
                // refresh has loaded the data.
                SearchCard(true);
            }
        }

        /// <summary>
        /// Does nothing. New events are saved in the add handler, in the open handler, or in the
        /// forms they start.
        /// </summary>
        protected override void Save()
        {

        }

        /// <summary>
        /// Toggling the checkbox switches between all events and open events. Any exception is
        /// handed to ExceptionHandler so it does not leave the event handler.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                DoRefresh();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Writes into the inherited search control, for example a referral's name before a search.
        /// </summary>
        public void SetSearchText(string searchText)
        {
            GetSearchControl().Text = searchText;
        }

        /// <summary>
        /// Searches every emergency event of the card's patient, including those on other cards,
        /// for a stay that is not finished. It returns warning text, or an empty string when none
        /// is found. critical becomes true only for an unfinished stay on this same card, outside
        /// division types 8, 9 and 10. In lite mode only the first event by delivery-date order is
        /// judged. Otherwise all events are sorted the same way and scanned until the first
        /// finding, so at most one finding is reported.
        /// </summary>
        public static string CheckExistEvent(AMBULANCE_CARD card, out bool critical)
        {
            critical = false;

            StringBuilder res = new StringBuilder();
           
            Query query = new Query(EMERGENCY_EVENT._Entity);

            QueryResult result;
            Criteria cr = new Criteria();

            cr.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new BaseObjectOperand(card.Patient)));
            // In region 11, events dated before a fixed cutoff are left out of the search.
            if (LocalConfiguration.LpuSettings.Region == 11)
                cr.Add(new Criterion(new Path(EVENT_BASE.siaEventDate), new ConstOperand(new DateTime(2022, 1, 1)), CriterionOperator.GreaterOrEqual));

            query.Condition = cr;

            // In lite mode the database returns a single row, the first by the delivery-date
            // ordering.
            if (HospitalARMSClientModule.IsLiteCheckOpenEvent)
            {
                query.Top = 1;
                query.AddLexemToOrderBy(EMERGENCY_EVENT.siaDeliveryDate, true);
            }

            // These return attributes preload exactly the fields the checks below read: close and
            // event dates, the takeover link, the hospital name, the case number, the movement
            // results and each division card's entry date, exit type and division.
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(new Path(EVENT_BASE.siaCloseDate));
            query.ReturnAttributes.Add(new Path(EVENT_BASE.siaEventDate));
            query.ReturnAttributes.Add(new Path(EMERGENCY_EVENT.siaDeliveryDate));
            query.ReturnAttributes.Add(new Path(EMERGENCY_EVENT.silTakeOverHospitalisation));
            query.ReturnAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName }));
            query.ReturnAttributes.Add(new Path(new ILexem[]{EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber}));
            query.ReturnAttributes.Add(new Path(new ILexem[]{EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementResults}));
            query.ReturnAttributes.Add(new Path(new ILexem[] { EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateIn }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sichMovementTypeOut }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaName }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sipDivisionType }));

            result = query.Run();

            // The full mode sorts in memory with the same key and flag that the lite query uses,
            // so both modes visit events in the same order.
            if (!HospitalARMSClientModule.IsLiteCheckOpenEvent)
                result.Sort(new LexemList { new Path(EMERGENCY_EVENT.siaDeliveryDate) }, new List<bool> { true });

            if (HospitalARMSClientModule.IsLiteCheckOpenEvent)
            {
                if (result.Count > 0)
                {
                    EMERGENCY_EVENT e = result[0] as EMERGENCY_EVENT;
                    // A closed case or one taken over by another hospitalisation is finished.
                    if (!e.CloseDate.IsNull || e.TakeOverHospitalisation != null)
                        return res.ToString();
                    // A registration with a case number means the patient was admitted. Division
                    // cards are checked first, then movement results; with neither, the patient is
                    // taken to be on the way to a ward.
                    if (e.MedicalcardRegistration != null && !e.MedicalcardRegistration.MedCardNumber.IsNull)
                    {
                        if (e.MedicalcardRegistration.MovementsDivisionCards.Count > 0)
                        {
                            // Division cards are sorted by real entry date, and the last one is
                            // taken as the current placement.
                            e.MedicalcardRegistration.MovementsDivisionCards.Sort(new LexemList { new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn) });
                            MOVEMENTS_DIVISION_CARD mdc = (MOVEMENTS_DIVISION_CARD)e.MedicalcardRegistration.MovementsDivisionCards[e.MedicalcardRegistration.MovementsDivisionCards.Count - 1];

                            // A missing exit type, or any exit type other than the listed codes,
                            // counts as still in hospital.
                            if (!mdc.MovementTypeOut.IsNull)
                            {
                                //Выписан, Умер, Умер в приемном покое, Самовольно покинул стационар
                                if (mdc.MovementTypeOut.Value == 3 || mdc.MovementTypeOut.Value == 6 || mdc.MovementTypeOut.Value == 7 || mdc.MovementTypeOut.Value == 15 || mdc.MovementTypeOut.Value == 99)
                                {
                                    return res.ToString();
                                }
                            }
                            
                            // A stay on another card, which means another hospital, is reported
                            // with that hospital's name and division. critical stays false, so the
                            // add handler shows the message but does not stop.
                            if (!BaseObject.Equals(e.AmbulanceCard, card))
                            {
                                res.AppendLine("Данные другого стационара: " + e.AmbulanceCard.CardLpu.Name.Value + " Отделение: " + mdc.Division.Name.Value);
                                res.AppendLine("Пациент еще не выписан!");
                                return res.ToString();
                            }

                            // On this card, a division whose type is not one of 8, 9 or 10 makes
                            // the warning critical. Those three types get a non-critical
                            // day-hospital message instead.
                            if (!mdc.Division.DivisionType.Equals(BaseEnumHolder.CurrentHolder[ENUMS.DivisionType.Class, 8])
                                && !mdc.Division.DivisionType.Equals(BaseEnumHolder.CurrentHolder[ENUMS.DivisionType.Class, 9])
                                && !mdc.Division.DivisionType.Equals(BaseEnumHolder.CurrentHolder[ENUMS.DivisionType.Class, 10]))
                            {
                                critical = true;
                                res.AppendLine("Пациент еще не выписан!");
                                return res.ToString();
                            }

                            res.AppendLine("Пациент еще не выписан!");
                            res.AppendLine("Нахождение в дневном стационаре.");
                            return res.ToString();
                        }
                        else if (e.MedicalcardRegistration.MovementResults.Count > 0)
                        {
                            // Movement results with no division cards count as a finished stay.
                            return res.ToString();
                        }
                        else
                        {
                            // A case number with no division cards and no results is reported as
                            // on the way to a ward, and it is critical only on this same card.
                            if (!BaseObject.Equals(e.AmbulanceCard, card))
                            {
                                res.AppendLine("Данные другого стационара: " + e.AmbulanceCard.CardLpu.Name.Value);
                            }
                            else
                                critical = true;
                            res.AppendLine("Пациент на пути в отделение!");
                            return res.ToString();
                        }
                    }
                    else
                    {
                        // Without a record number, the patient is taken to be still in admission.
                        if (!BaseObject.Equals(e.AmbulanceCard, card))
                        {
                            // The other-hospital branch adds the name and leaves critical false.
                            // On this card the warning becomes critical.
                            res.AppendLine("Данные другого стационара: " + e.AmbulanceCard.CardLpu.Name.Value);
                        }
                        else
                            critical = true;
                        res.AppendLine("Пациент уже находится в приемном покое!");
                        return res.ToString();
                    }
                }
            }
            else
            {
                // Full mode scans the sorted events. It reports the first unfinished stay it finds
                // and skips finished ones.
                if (result.Count > 0)
                {
                    foreach (EMERGENCY_EVENT e in result)
                    {
                        // Events with a close date or a takeover hospitalisation are skipped
                        // without any message.
                        if (e.CloseDate.IsNull)
                        {

                            if (e.TakeOverHospitalisation == null)
                            {
                                if (e.MedicalcardRegistration != null && !e.MedicalcardRegistration.MedCardNumber.IsNull)
                                {
                                    if (e.MedicalcardRegistration.MovementsDivisionCards.Count > 0)
                                    {
                                        e.MedicalcardRegistration.MovementsDivisionCards.Sort(new LexemList { new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn) });
                                        MOVEMENTS_DIVISION_CARD mdc = (MOVEMENTS_DIVISION_CARD)e.MedicalcardRegistration.MovementsDivisionCards[e.MedicalcardRegistration.MovementsDivisionCards.Count - 1];
                                        // The same discharge codes as in lite mode make the scan
                                        // move on to the next event.
                                        if (!mdc.MovementTypeOut.IsNull && (mdc.MovementTypeOut.Value == 3 || mdc.MovementTypeOut.Value == 6 || mdc.MovementTypeOut.Value == 7 || mdc.MovementTypeOut.Value == 15 || mdc.MovementTypeOut.Value == 99))
                                        {
                                            continue;
                                        }
                                        else
                                        {
                                            // Another card's unfinished stay ends the scan with a
                                            // non-critical warning.
                                            if (!BaseObject.Equals(e.AmbulanceCard, card))
                                            {
                                                res.AppendLine("Данные другого стационара: " + e.AmbulanceCard.CardLpu.Name.Value + " Отделение: " + mdc.Division.Name.Value);
                                                res.AppendLine("Пациент еще не выписан!");
                                                break;
                                            }
                                            else
                                            {
                                                // Unlike lite mode, a same-card stay in a division
                                                // of type 8, 9 or 10 adds no message, and the scan
                                                // moves on.
                                                if (!mdc.Division.DivisionType.Equals(BaseEnumHolder.CurrentHolder[ENUMS.DivisionType.Class, 8])
                                                    && !mdc.Division.DivisionType.Equals(BaseEnumHolder.CurrentHolder[ENUMS.DivisionType.Class, 9])
                                                    && !mdc.Division.DivisionType.Equals(BaseEnumHolder.CurrentHolder[ENUMS.DivisionType.Class, 10]))
                                                {
                                                    critical = true;
                                                    res.AppendLine("Пациент еще не выписан!");
                                                    break;
                                                }
                                                else
                                                    continue;
                                            }
                                        }
                                    }
                                    else if (e.MedicalcardRegistration.MovementResults.Count > 0)
                                    {
                                        // A registration with results but no division cards counts
                                        // as finished, so the scan moves on.
                                        continue;
                                    }
                                    else
                                    {
                                        // No division cards and no results: the patient is on the
                                        // way to a ward. The warning is critical on this card and
                                        // names the hospital otherwise.
                                        if (!BaseObject.Equals(e.AmbulanceCard, card))
                                        {
                                            res.AppendLine("Данные другого стационара: " + e.AmbulanceCard.CardLpu.Name.Value);
                                        }
                                        else
                                            critical = true;
                                        res.AppendLine("Пациент на пути в отделение!");
                                        break;
                                    }
                                }
                                else
                                {
                                    // No registration or no case number: the patient is in
                                    // admission. The warning is critical on this card and names
                                    // the hospital otherwise.
                                    if (!BaseObject.Equals(e.AmbulanceCard, card))
                                    {
                                        res.AppendLine("Данные другого стационара: " + e.AmbulanceCard.CardLpu.Name.Value);
                                    }
                                    else
                                        critical = true;
                                    res.AppendLine("Пациент уже находится в приемном покое!");
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            
            // Reached when nothing was found or every event was finished, with res still empty, or
            // after a break that ended the scan.
            return res.ToString();
        }
        /// <summary>
        /// Ambulance-service notification the form works for. It is set by the notification
        /// constructor or replaced in the open handler. Once its EmergencyEvent is set, the add
        /// handler refuses to create another case.
        /// </summary>
        NOTIFICATION_ABOUT_HOSPITAL _ccmpIncoming;
        /// <summary>
        /// Finds at most one unprocessed notification for the current patient addressed to this
        /// hospital. The address matches the configured MDR308 OID or the TFOMS code when an MDR308
        /// record exists, and the TFOMS code otherwise. The notification must have no linked event
        /// and no hospitalisation result. For treatment day D, creation must fall strictly after
        /// D-1 00:00 and strictly before D+1 00:00. That covers all of D-1 except its exact
        /// midnight, plus all of D. Card must be set, because its Patient is read.
        /// </summary>
        private NOTIFICATION_ABOUT_HOSPITAL CheckSSMP()
        {
            Query q = new Query(NOTIFICATION_ABOUT_HOSPITAL._Entity);
            Criteria cr = new Criteria();
            QueryResult r;
            if (LocalConfiguration.LpuMain.EhrRusMdr308 != null)
            {
                Criteria crOr = new Criteria(ConditionType.Or);
                crOr.Add(new Criterion(new Path(NOTIFICATION_ABOUT_HOSPITAL.sipOID2, EHR_RUS_MDR308.siaoid), new ConstOperand(LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value)));
                crOr.Add(new Criterion(NOTIFICATION_ABOUT_HOSPITAL.siaTFomsCode2, new ConstOperand(LocalConfiguration.LpuMain.TFomsCode.Value)));
                cr.Add(crOr);
            }
            else
                cr.Add(new Criterion(NOTIFICATION_ABOUT_HOSPITAL.siaTFomsCode2, new ConstOperand(LocalConfiguration.LpuMain.TFomsCode.Value)));
            cr.Add(new Criterion(NOTIFICATION_ABOUT_HOSPITAL.siaCreateDateTime, new ConstOperand(CustomTreatmentDate.Date.AddDays(-1)), CriterionOperator.Greater));
            cr.Add(new Criterion( NOTIFICATION_ABOUT_HOSPITAL.siaCreateDateTime,new ConstOperand(CustomTreatmentDate.Date.AddDays(1)),CriterionOperator.Less));
            cr.Add(new Criterion(NOTIFICATION_ABOUT_HOSPITAL.sipEmergencyEvent, new ConstOperand(null)));
            cr.Add(new Criterion(NOTIFICATION_ABOUT_HOSPITAL.silNotificationHospitalisationResult, new ConstOperand(null)));
            cr.Add(new Criterion(NOTIFICATION_ABOUT_HOSPITAL.sipPatient,new BaseObjectOperand(this.Card.Patient)));
            q.Condition = cr;
            q.Top = 1;
            r = q.Run();
            return r.Count == 1 ? r[0] as NOTIFICATION_ABOUT_HOSPITAL : null;
        }

        /// <summary>
        /// Creates a new emergency event for the selected card. Each early check returns before
        /// anything is built. After IsValid, the card is cloned, the event is created and numbered,
        /// and then one path runs. The day-hospital context opens a movement form and saves the
        /// card. Every other context opens the event form and saves only when linking a
        /// notification. The list is then refreshed.
        /// </summary>
        private void EventsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            string existEventWarning;
            bool critical;
            if (HospitalARMSClientModule.IsLoaded())
            {
                // Only with the hospital module loaded is the patient-wide search run. Its warning
                // is always shown, but only a critical warning stops the add; in region 11 a
                // warning naming another hospital does not stop it.
                existEventWarning = CheckExistEvent(this.Card, out critical);
                if (existEventWarning.Length > 0)
                {
                    System.Windows.Forms.MessageBox.Show(existEventWarning, "Внимание", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    if (critical && (LocalConfiguration.LpuSettings.Region != 11 || LocalConfiguration.LpuSettings.Region == 11 && !existEventWarning.Contains("Данные другого стационара")))
                        return;
                }
            }
            else
            {
                // Without the module, only this card's open emergency events from the current year
                // are checked. One message is shown per such event, and none of them stops the
                // add.
                foreach (AMBULANCE_EVENT ae in Card.AmbulanceEvents)
                {
                    if (ae is EMERGENCY_EVENT && ae.CloseDate.IsNull && ae.EventDate.Value.Year == LocalConfiguration.GetDateTime().Year)
                    {
                        System.Windows.Forms.MessageBox.Show("Обнаружен незавершенный случай госпитализации!", "Внимание", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                }
            }
            // A notification that already has a case blocks a second case for the same arrival.
            if (_ccmpIncoming != null && _ccmpIncoming.EmergencyEvent != null)
            {
                System.Windows.Forms.MessageBox.Show("В рамках данного поступления больного через ССМП.Случай госпитализации уже создан", "Внимание", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            // The reception workspace needs a responsible doctor's post before a case can be
            // opened.
            if (this.eventFormContext == ("ReceptionWorkSpace") && this.CustomPost == null)
            {
                System.Windows.Forms.MessageBox.Show("Ошибка: не удалось определить ответственного врача", "Внимание", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                return;
            }

            if (IsValid())
            {
                // A pending notification found for a form not opened from notifications sends the
                // user to the notifications tab instead. e.Handled is set, and nothing is created.
                if (this._ccmpIncoming == null && CheckSSMP() != null && !this.openFromSSMPNotification)
                {
                    System.Windows.Forms.MessageBox.Show("Найдено уведомление скорой помощи.Начните процесс госпитализации на вкладке Уведомления ССМП");
                    e.Handled = true;
                    return;
                }

                // The new event and the objects built with it below are created in the cloned
                // card's apartment.
                AMBULANCE_CARD card = (AMBULANCE_CARD)this.Card.Clone();

                // The stored entity index must describe an emergency event type, because the new
                // instance is cast to EMERGENCY_EVENT.
                EMERGENCY_EVENT emergencyEvent = (EMERGENCY_EVENT)card.Apartment.GetInstance(this.eventEntityIndex, true);
                // The admission division is taken, in priority order, from AdmissionDivision, then
                // the custom post's division, then the current user's post, and last from
                // ArmExtension.
                if(this.AdmissionDivision!=null)
                emergencyEvent.AdmissionDivision = this.AdmissionDivision;
                else if (this.CustomPost != null)
                    emergencyEvent.AdmissionDivision = this.CustomPost.Division;
                else if (LocalConfiguration.CurrentPost != null)
                    emergencyEvent.AdmissionDivision = LocalConfiguration.CurrentPost.Division;
                else
                    emergencyEvent.AdmissionDivision = ArmExtension.GetAdmissionDivision();
                            
                
                emergencyEvent.AmbulanceCard = card;
                // The fetch loads the division name and numbering ID and the card hospital's code,
                // which the checks and the number generation below need.
                emergencyEvent.FetchAttributes = new PathsCollection();
                emergencyEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipAdmissionDivision,DIVISION.siaName));
                emergencyEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipAdmissionDivision,DIVISION.siaIDNumberCard));
                emergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
                emergencyEvent.Fetch();
                if (emergencyEvent.AdmissionDivision == null)
                {
                    MessageBox.Show("Приемное отделение отсутствует", "Генерация номера ИБ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (emergencyEvent.AdmissionDivision.IDNumberCard.IsNull)
                {
                    MessageBox.Show("У отделения " + emergencyEvent.AdmissionDivision.Name.Value + " не заполнено поле ID для нумерации карт", "Генерация номера ИБ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The case number comes from the event ID, the hospital code, the treatment date
                // and the admission division's numbering ID. Both checks above make sure the
                // division and its ID exist first.
                emergencyEvent.NumberIB.Value = GetNumberIBProcess.Run(emergencyEvent.EventID.Value, emergencyEvent.AmbulanceCard.CardLpu.Code.Value,
                    CustomTreatmentDate, emergencyEvent.AdmissionDivision.IDNumberCard.Value);

                // The event joins the cloned card before the referral and workspace steps. This
                // way, saving the card in the day-hospital path also saves the event.
                card.AmbulanceEvents.Add(emergencyEvent);

                EnumHolder enumHolder = this.GetComponent<EnumHolder>(BaseEnumHolder.Key);
                
                // With a referral, its clinical and routing fields are loaded, and a DIRECTION is
                // built from them and attached to the event. The event takes the referral's
                // hospitalization type, and a matching pre-entry, if one exists, is turned into a
                // doctor-inspection entry.
                if(this.referral!=null)
                {
                    this.referral.FetchAttributes=new PathsCollection();
                    this.referral.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siacFIO);
                    this.referral.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaMkbCode);
                    this.referral.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaDiagnosis);
                    this.referral.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.sipBranchFrom);
                    this.referral.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralDate);
                    this.referral.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.sipStructureBed);
                    this.referral.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralNumber);
                    this.referral.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.silPlannedOperation);
                    this.referral.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate);
                    this.referral.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.sipHospitalizationType);
                    this.referral.FetchAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipLpuMainFrom, BaseObject.SSDisplayName));
                    this.referral.FetchAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo,DIVISION.sipBranch,BRANCH.sipLpuMain));
                    this.referral.FetchAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.siaPlannedDate));
                    this.referral.FetchAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.siaBaseOperation));
                    this.referral.FetchAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.sipMedicalService));
                    this.referral.Fetch();

                    DIRECTION direction =(DIRECTION) emergencyEvent.Apartment.GetInstance(DIRECTION._Entity, true);
                    // The direction's purpose is copied from the event before
                    // FillFromRDSHOSPITALIZATION_REFERRAL runs.
                    direction.Perpose = emergencyEvent.EventPerpose;
                    DIRECTION.FillFromRDSHOSPITALIZATION_REFERRAL(emergencyEvent, direction, this.referral);
                    emergencyEvent.Direction = direction;
                    emergencyEvent.VidHospitalisation.Value = 6;
                    emergencyEvent.HospitalizationType = referral.HospitalizationType;
                    
                    // The pre-entry is matched by the event's date and by a patient name made of
                    // the referral's cFIO, a space and the referral number. Only the first match
                    // is used.
                    Query q = new Query(ENTRY_PRE._Entity);
                    Criteria cr = new Criteria();
                    cr.Add(new Criterion(ENTRY_BASE.siaEntryDate,new ConstOperand(emergencyEvent.EventDate.Value.Date)));
                    cr.Add(new Criterion(ENTRY_PRE.siaPatientName, new ConstOperand(this.referral.cFIO + " " + this.referral.ReferralNumber.Value)));
                    q.Condition=cr;
                    q.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource,BaseObject.SSDisplayName));
                    q.ReturnAttributes.Add(new Path(ENTRY_BASE.silTicket,TICKET.siaTicketTime));
                    q.ReturnAttributes.Add(new Path(ENTRY_BASE.siaEntryDate));
                    q.Top = 1;
                    QueryResult r = q.Run();
                    if (r.Count > 0)
                    {
                        ENTRY_PRE ep=r[0] as ENTRY_PRE;
                        TICKET ti = ep.Ticket;
                        emergencyEvent.Room = ep.Resource as ROOM;
                        //создаём запись в журнал (направление из отделения)
                        ENTRY_TO_DOCTOR_INSPECTION newEntry = (ENTRY_TO_DOCTOR_INSPECTION)emergencyEvent.Apartment.GetInstance(ENTRY_TO_DOCTOR_INSPECTION._Entity, true);
                        newEntry.EntryPlace.Value = 1;
                        newEntry.Place.Value = (ep.Resource).DisplayName;
                        newEntry.EntryType = enumHolder[ENUMS.EntryType.Class, 1].GetTheSame(newEntry.Apartment);
                        newEntry.Resource = ep.Resource;
                        newEntry.EntryKind.Value=2;
                        newEntry.CreatorUser = LocalConfiguration.CurrentUser;
                        newEntry.EntryDate.Value = ep.EntryDate.Value;
                        newEntry.CreationDateTime.Value = LocalConfiguration.GetDateTime();
                        // The ticket moves to the new entry. Clearing it on the pre-entry leaves
                        // only the new entry holding it.
                        newEntry.Ticket = ti;

                        ep.Ticket = null;
        
                        emergencyEvent.EntryAmbulances.Add(newEntry);
                    }
                }
                else if (!HospitalARMSClientModule.IsLoaded())
                    ArmExtension.GetDirection(emergencyEvent);

                // The day-hospital path sets dates, post and purpose from the form's values, then
                // requires a direction. If the direction has no hospitalisation channel, one is
                // filled in only when exactly one channel of type 1 exists. A movement carrying
                // the case number is created and opened in a form with the post and treatment date
                // as parameters. The card is saved only when that form returns an object.
                if (this.eventFormContext == "DayHospitalPolyclinicWorkspace")
                {
                    emergencyEvent.VidHospitalisation.Value = 6;
                    emergencyEvent.HospitalizationType = enumHolder[ENUMS.HospitalizationType.Class, 1, emergencyEvent.Apartment];
                    this.EmergencyEvent = emergencyEvent;
                    emergencyEvent.EventDate.Value = CustomTreatmentDate.Date;
                    emergencyEvent.Post = this.CustomPost;
                    // Delivery time is the treatment day plus the current hour and minute, with
                    // the seconds dropped. For day D at 14:37:52 the value is D 14:37.
                    emergencyEvent.DeliveryDate.Value = CustomTreatmentDate.Date.AddHours(LocalConfiguration.GetDateTime().Hour).AddMinutes(LocalConfiguration.GetDateTime().Minute);
                    emergencyEvent.EventPerpose = enumHolder[ENUMS.DirectionPerpose.Class, 1, emergencyEvent.Apartment];
                    ArmExtension.GetDirection(emergencyEvent);
                    if (emergencyEvent.Direction != null)
                    {
                        DIRECTION d = emergencyEvent.Direction as DIRECTION;
                        if (d != null)
                        {
                            if (d.ChannelsHospitalisation == null)
                            {
                                Query q = new Query("AKUZ.CHANNELS_HOSPITALISATION");
                                q.Condition = new Criterion(new Path(CHANNELS_HOSPITALISATION.sichHospitalisationType), new ConstOperand(1));
                                // Asking for two rows shows whether the match is unique. With two
                                // results the channel stays empty.
                                q.Top = 2;
                                QueryResult qr = q.Run();
                                if (qr.Count == 1)
                                {
                                    d.ChannelsHospitalisation = qr[0].GetTheSame(null) as CHANNELS_HOSPITALISATION;
                                }
                            }
                        }
                        MEDICALCARD_REGISTRATION movement = (MEDICALCARD_REGISTRATION)card.Apartment.GetInstance(MEDICALCARD_REGISTRATION._Entity, true);
                        movement.EmergencyEvent = emergencyEvent;
                        movement.MedCardNumber.Value = emergencyEvent.NumberIB.Value;
                        emergencyEvent.MedicalcardRegistration = movement;
                        emergencyEvent.MedicalcardRegistrations.AddChild(movement);
                        if(emergencyEvent.HospitalizationType!=null)
                        {
                            movement.HospitalizationType = emergencyEvent.HospitalizationType;
                        }
                        // Movement date, time-date and time all start from the same
                        // treatment-day-plus-current-time value.
                        movement.MovementDate.Value = movement.MovementTimeDate.Value = movement.MovementTime.Value = CustomTreatmentDate.Date.AddHours(LocalConfiguration.GetDateTime().Hour).AddMinutes(LocalConfiguration.GetDateTime().Minute);
                        movement.EmergencyEvent = emergencyEvent;
                        if (emergencyEvent.Direction.Division != null)
                        {
                            movement.Division = emergencyEvent.Direction.Division;
                            // When the direction names a division, the movement date is rebuilt
                            // from the date part of MovementTimeDate plus the time of day of
                            // MovementTime.
                            movement.MovementDate.Value = movement.MovementTimeDate.Date.Add(movement.MovementTime.Value.TimeOfDay);
                        }
                        if (emergencyEvent.Direction.StructureBed != null)
                        {
                            movement.StructureBed = emergencyEvent.Direction.StructureBed;
                        }
                        Process p = OpenFormProcess.Create(movement, true, "DayHospitalPolyclinicWorkspace", this, null);
                        p.SetParameterValue("Post", this.CustomPost);
                        p.SetParameterValue("CurrentDateTime", CustomTreatmentDate);
                        ProcessOutput o = p.Run();
                        // A non-null output means the movement form was confirmed. The card is
                        // then saved, with a merge save when the hospital module is loaded.
                        if (o[p] != null)
                        {
                            if (HospitalARMSClientModule.IsLoaded()) ArmExtension.ArmSave(card, ArmExtension.ArmSaveMode.Merge);
                            else
                                card.Save();
                        }
                    }
                    else
                    {
                        // Without a direction nothing is opened or saved, and the form reports no
                        // event.
                        System.Windows.Forms.MessageBox.Show("Без указания направления на госпитализацию, создание случая госпитализации запрещено");
                        this.EmergencyEvent = null;
                    }
                }
                else
                {
                    // A case created from a notification is emergency and gets hospitalization
                    // type class 2.
                    if (this._ccmpIncoming != null)
                    {
                        emergencyEvent.VidHospitalisation.Value = 1;//экстренно
                        emergencyEvent.HospitalizationType = enumHolder[ENUMS.HospitalizationType.Class, 2, emergencyEvent.Apartment];
                    }

                    if (this.CustomTreatmentDate.Date != LocalConfiguration.GetDateTime().Date)//если дата поступления не равна дате госпитализации(форма приема компоненты)
                    {
                        emergencyEvent.EventDate.Value = CustomTreatmentDate.Date;

                        emergencyEvent.DeliveryDate.Value = CustomTreatmentDate.Date.AddHours(LocalConfiguration.GetDateTime().Hour).AddMinutes(LocalConfiguration.GetDateTime().Minute);
                    }
                    //for hosp
                    if(this.eventFormContext=="ReceptionWorkSpace")
                        emergencyEvent.Post = this.CustomPost;

                    // Express mode opens the event through a "hospital" process with the post and
                    // its division as parameters. Only a non-null output replaces the event built
                    // here.
                    if (this.ExpressHospitalisation)
                    {
                        Process p = OpenFormProcess.Create(emergencyEvent, true, "hospital");
                        if (this.CustomPost != null)
                        {
                            p.SetParameterValue("Post", this.CustomPost);
                            p.SetParameterValue("Division", this.CustomPost.Division);
                        }
                        ProcessOutput output=p.Run();
                        if (output[p] != null)
                            emergencyEvent = output[p] as EMERGENCY_EVENT;
                    }
                    else
                        emergencyEvent = (EMERGENCY_EVENT)OpenFormProcess.OpenModal(emergencyEvent, this.eventFormContext);

                    if (emergencyEvent != null)
                    {

                        // The save happens only when a notification is pending and not yet linked.
                        // The notification is brought into the event's apartment, linked to the
                        // event and saved with it.
                        bool needSave = this._ccmpIncoming != null && this._ccmpIncoming.EmergencyEvent == null;
                        if (needSave)
                        {
                            emergencyEvent.NotificationAboutHospital = this._ccmpIncoming.GetTheSame(emergencyEvent.Apartment) as NOTIFICATION_ABOUT_HOSPITAL;
                            if (HospitalARMSClientModule.IsLoaded()) ArmExtension.ArmSave(emergencyEvent, ArmExtension.ArmSaveMode.Merge);
                            else
                                emergencyEvent.Save();
                        }

                        this.EmergencyEvent = emergencyEvent;

                        // Marking the notification as used makes any later add attempt stop at the
                        // check for an already created case.
                        if (needSave) this._ccmpIncoming.EmergencyEvent = this.EmergencyEvent;
                    }
                    else
                        this.EmergencyEvent = null;

                }
                // Refreshing after the add shows the new event or any changes made in the opened
                // form.
                DoRefresh();
            }
        }

        /// <summary>
        /// One confirmation covers all selected objects; the designer turns off multiple selection.
        /// Each object is deleted through DeleteProcess, and any exception goes to
        /// ExceptionHandler.
        /// </summary>
        private void EventsListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            try
            {
                List<BaseObject> dataObjectList = e.DataObjects;

                if (dataObjectList.Count > 0)
                {
                    if (MessageBox.Show(this, "Вы действительно хотите удалить ИБ?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (BaseObject dataObject in dataObjectList)
                        {
                            DeleteProcess.Run(dataObject.GetTheSame());
                        }

                        DoRefresh();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Checked shows every event of the configured type. Unchecked also requires an empty close
        /// date, so only open events are listed.
        /// </summary>
        private void SetEventsListViewFilter()
        {
            if (this.EventsViewCheckBox.Checked)
                this.EventsListView.ViewFilter = new Criterion(EVENT_BASE.siaType, new ConstOperand(this.eventEntityIndex));
            else
            {
                Criteria criteria = new Criteria();

                criteria.Add(new Criterion(EVENT_BASE.siaType, new ConstOperand(this.eventEntityIndex)));
                criteria.Add(new Criterion(EVENT_BASE.siaCloseDate, new ConstOperand(null)));

                this.EventsListView.ViewFilter = criteria;
            }
        }

        /// <summary>
        /// Opens the selected event in the event form context. If the form holds an unlinked
        /// notification and the chosen emergency event has none, the user may link them first. The
        /// notification is then loaded into the event's apartment by ID and given the event's
        /// patient and card. Both sides are linked, and the event is saved before its form opens.
        /// </summary>
        private void EventsListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            AMBULANCE_EVENT ambulanceEvent = (AMBULANCE_EVENT)this.EventsListView.SelectedObject.Clone();
            if (ambulanceEvent != null)
            {
                EMERGENCY_EVENT ev = ambulanceEvent as EMERGENCY_EVENT;
                if (ev != null && ev.NotificationAboutHospital == null && this._ccmpIncoming != null && this._ccmpIncoming.EmergencyEvent==null && MessageBox.Show("Согласовать данный случай госпитализации с вызовом ССМП?", "Обработка оповещений ССМП", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    NOTIFICATION_ABOUT_HOSPITAL ccmpIncoming = (NOTIFICATION_ABOUT_HOSPITAL) ev.Apartment.GetInstance(NOTIFICATION_ABOUT_HOSPITAL._Entity, this._ccmpIncoming.NotificationAboutHospitalID.Value);
                    this._ccmpIncoming = ccmpIncoming;
                    ev.NotificationAboutHospital = this._ccmpIncoming;
                    this._ccmpIncoming.Patient = ev.AmbulanceCard.Patient;
                    this._ccmpIncoming.AmbulanceCard = ev.AmbulanceCard;
                    this._ccmpIncoming.EmergencyEvent = ev;
                    ev.Save();
                }
            }
            OpenFormProcess.OpenModal(ambulanceEvent, this.eventFormContext);
            // After the modal form closes, the form's data object is reloaded and the list is
            // refreshed, so edits made there appear.
            this.DataObject = this.DataObject.GetTheSame();
            DoRefresh();
        }

        /// <summary>
        /// Edits a clone of the card in the card form context, then reloads Card through GetTheSame
        /// and refreshes. RefreshData enables the button only when that context exists.
        /// </summary>
        private void EditPatientButton_Click(object sender, EventArgs e)
        {
            try
            {
                BaseObject card = this.Card.Clone();

                OpenFormProcess.OpenModal(card, this.newCardFormContext);

                this.Card = this.Card.GetTheSame() as AMBULANCE_CARD;

                this.DoRefresh();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// With a referral, a new card and patient are prefilled from it before the card form
        /// opens. This covers document type class 2, names, sex, birthday, and an OMS policy whose
        /// issue date is the referral date. A non-null result becomes the form's Card. Errors
        /// inside the try go to ExceptionHandler, while the referral fetch runs outside it. Without
        /// a referral the base behaviour runs.
        /// </summary>
        public override void CreateNewPatient()
        {
            if (this.referral != null)
            {
                this.referral.FetchAttributes=new PathsCollection();
                this.referral.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaFirstName);
                this.referral.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaFatherName);
                this.referral.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaLastName);
                this.referral.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaBirthday);
                this.referral.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.sipSex);
                this.referral.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.sipInsurer);
                this.referral.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaPolisNumber);
                this.referral.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaPolisSerial);
                this.referral.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.sichPolicyForm);
                this.referral.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralDate);
		        this.referral.Fetch();
                try
                {
                    AMBULANCE_CARD auxCard = (AMBULANCE_CARD)BaseObject.GetInstance(AMBULANCE_CARD._Entity, true);
                    PATIENT auxPatient= (PATIENT)auxCard.Apartment.GetInstance(PATIENT._Entity, true);
                    auxPatient.DocType = this.GetComponent<EnumHolder>(BaseEnumHolder.Key)[ENUMS.DocType.Class, 2, auxPatient.Apartment];
                    auxPatient.LastName.Value = this.referral.LastName.Value;
                    auxPatient.FirstName.Value = this.referral.FirstName.Value;
                    auxPatient.FatherName.Value = this.referral.FatherName.Value;
                    auxPatient.Sex = this.referral.Sex;
                    auxPatient.Birthday.Value = this.referral.Birthday.Value;
                    auxPatient.AmbulanceCards.Add(auxCard);
                    OMS_POLICY polis = (OMS_POLICY)auxPatient.Apartment.GetInstance(OMS_POLICY._Entity, true);
                    auxPatient.Policys.Add(polis);
                    polis.IssueDate.Value = this.referral.ReferralDate.Value;
                    // The insurer is brought into the policy's apartment before it is assigned.
                    polis.Insurer = this.referral.Insurer.GetTheSame(polis.Apartment);
                    polis.Number.Value = this.referral.PolisNumber.Value;
                    polis.Serial.Value = this.referral.PolisSerial.Value;
                    polis.PolicyForm.Value = this.referral.PolicyForm.Value;
                    auxCard = OpenFormProcess.OpenModal(auxCard, this.newCardFormContext) as AMBULANCE_CARD;
                    if (auxCard != null)
                    {
                        this.Card = auxCard;
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHandler.Catch(ex);
                }
            }
            else
                base.CreateNewPatient();
        }

    }
}
