/*
 * Shows the treatment templates applied to an ambulance event in two lists and lets the user open,
 * apply, reapply or cancel them. GetStandarts loads the event's application histories using the
 * attribute paths from FetchNeedAtributes, classifies each one with GetStandartState, filters them
 * by the four state chips and fills the left list. Selecting a row fills the right list through
 * GetElementsStandart and sets which buttons are available. GetStandartState also records the last
 * in-progress history and counts them, and that shared state drives locking, the create guard and
 * which history Reassign works on. Create, Reassign and Cancel each edit a clone, merge it back
 * only when the child form is not discarded, save, and reload with a database fetch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.Common;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.Expression;

using AKUZ.Entities;
using PELVETEC.Common;

namespace AKUZ.Client
{
    public class ListStandardForm : BaseForm
    {
        public override string Caption { get { return "Управление шаблонами лечения"; } }
        /// <summary>
        /// Set from Closing, so it holds the flag passed when the form was closed; it is false
        /// until then.
        /// </summary>
        public bool Discard { get { return this.discard; } }

        private bool discard;
        /// <summary>
        /// The four visibility flags decide which states GetStandarts lists. Their starting values
        /// match the chips' Checked state in InitializeComponent (complete and in-progress on),
        /// because the chips are only read back in WinUIChip_Click.
        /// </summary>
        private bool CompleteVisible = true;
        private bool InProgressVisible = true;
        private bool CancelVisible;
        private bool ReassignVisible;
        /// <summary>
        /// Set by LockForm and cleared by UnLockForm. While it is true, Create and Reassign return
        /// at once, and the selection handler leaves the buttons as LockForm set them.
        /// </summary>
        private bool lockForm;

        /// <summary>
        /// The history behind the single selected row, or null when no row or more than one row is
        /// selected. Open, double-click and Cancel use it.
        /// </summary>
        private HOSPITAL_STANDART_APPLICATION_HISTORY SelectedStandard;
        /// <summary>
        /// Written by GetStandartState each time it finds an in-progress history, so it holds the
        /// last one classified, whether by a list refresh or a row selection. Reassign maps it into
        /// the cloned examination.
        /// </summary>
        private HOSPITAL_STANDART_APPLICATION_HISTORY CurrentStandard;
        /// <summary>
        /// Reset to zero by GetStandarts before classifying. Every GetStandartState call that
        /// yields InProgress raises it, including calls from the selection handler.
        /// </summary>
        private Int32 countCurrentStandart;
        private POST CurrentPost;
        /// <summary>
        /// Day part only, used in every "before today" comparison. CurrentDateTime keeps the full
        /// value for the apply form.
        /// </summary>
        private DateTime CurrentDate;
        private DateTime CurrentDateTime;
        private AMBULANCE_EVENT AmbulanceEvent;
        /// <summary>
        /// Set only by the card-based constructor. When it is non-null, Create and Reassign pass
        /// the card to the apply form instead of division and movement.
        /// </summary>
        private MOVEMENTS_DIVISION_CARD CurrentCard;
        private MOVEMENT CurrentMovement;
        private DIVISION CurrentDivision;
        private MEDICAL_EXAMINATION CurrentExamination;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView InfoStandardSmartListView;
        private System.Windows.Forms.ColumnHeader NameItemColumnHeader;
        private System.Windows.Forms.ColumnHeader StatusItemColumnHeader;
        private System.Windows.Forms.ListView AllStandardSmartListView;
        private System.Windows.Forms.ColumnHeader NameTemplateColumnHeader;
        private System.Windows.Forms.ColumnHeader DateColumnHeader;
        private System.Windows.Forms.ColumnHeader StateStandardColumnHeader;
        private VCLib.WinForms.Controls.WinUIButton OpenStandardWinUIButton;
        private VCLib.WinForms.Controls.WinUIButton CreateStandardWinUIButton;
        private VCLib.WinForms.Controls.WinUIButton ReassignStandardWinUIButton;
        private VCLib.WinForms.Controls.WinUIButton CancelStandardWinUIButton;
        private System.Windows.Forms.SplitContainer SplitContainer;
        private VCLib.WinForms.Controls.WinUIChip CompleteWinUIChip;
        private VCLib.WinForms.Controls.WinUIChip CancelWinUIChip;
        private VCLib.WinForms.Controls.WinUIChip InProgressWinUIChip;
        private VCLib.WinForms.Controls.WinUIChip ReassignWinUIChip;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.ColumnHeader DayColumnHeader;

        /// <summary>
        /// Card-based variant. It reads card.Movement, so card must not be null, and it stores both
        /// the card and its movement.
        /// </summary>
        public ListStandardForm(AMBULANCE_EVENT ambulanceEvent, POST currentPost, DateTime currentDateTime, MEDICAL_EXAMINATION examination, DIVISION division, MOVEMENTS_DIVISION_CARD card)
            : base()
        {
            InitializeComponent();

            this.AmbulanceEvent = ambulanceEvent;
            this.CurrentPost = currentPost;
            this.CurrentDate = currentDateTime.Date;
            this.CurrentDateTime = currentDateTime;
            this.CurrentCard = card;
            this.CurrentMovement = card.Movement;
            this.CurrentDivision = division;
            this.CurrentExamination = examination;
        }

        /// <summary>
        /// Movement-based variant. CurrentCard stays null, so the apply form receives the division
        /// and this movement.
        /// </summary>
        public ListStandardForm(AMBULANCE_EVENT ambulanceEvent, POST currentPost, DateTime currentDateTime, MEDICAL_EXAMINATION examination, DIVISION division, MOVEMENT movement)
           : base()
        {
            InitializeComponent();

            this.AmbulanceEvent = ambulanceEvent;
            this.CurrentPost = currentPost;
            this.CurrentDate = currentDateTime.Date;
            this.CurrentDateTime = currentDateTime;
            this.CurrentMovement = movement;
            this.CurrentDivision = division;
            this.CurrentExamination = examination;
        }

        /// <summary>
        /// Variant without card or movement. Create then passes a null movement to the apply form.
        /// </summary>
        public ListStandardForm(AMBULANCE_EVENT ambulanceEvent, POST currentPost, DateTime currentDateTime, MEDICAL_EXAMINATION examination, DIVISION division)
            : base()
        {
            InitializeComponent();

            this.AmbulanceEvent = ambulanceEvent;
            this.CurrentPost = currentPost;
            this.CurrentDate = currentDateTime.Date;
            this.CurrentDateTime = currentDateTime;
            this.CurrentDivision = division;
            this.CurrentExamination = examination;
        }

        /// <summary>
        /// View-only variant with no examination, post or division. It locks at once, and
        /// GetStandarts keeps it locked because CurrentExamination stays null.
        /// </summary>
        public ListStandardForm(AMBULANCE_EVENT ambulanceEvent, DateTime currentDateTime)
            : base()
        {
            InitializeComponent();

            this.AmbulanceEvent = ambulanceEvent;
            this.CurrentDate = currentDateTime.Date;
            this.CurrentDateTime = currentDateTime;
            this.LockForm();
        }

        /// <summary>
        /// Replaces the designer images with 35x35 SVG renderings before the base load. The first
        /// GetStandarts passes false, so opening the form does not re-read the event from the
        /// database.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
           
            this.OpenStandardWinUIButton.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.WinUI.Open", 35, 35);
            this.CreateStandardWinUIButton.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.WinUI.Add", 35, 35);
            this.ReassignStandardWinUIButton.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.WinUI.ArrowSwap", 35, 35);
            this.CancelStandardWinUIButton.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.WinUI.Dismiss", 35, 35);
            base.OnLoad(e);
            GetStandarts(false);
        }

        /// <summary>
        /// Records the flag before base handling, so Discard is already set when the caller reads
        /// it.
        /// </summary>
        public override void Closing(bool discardData)
        {
            this.discard = discardData;
            base.Closing(discardData);
        }

        /// <summary>
        /// Подгружает необходимые атрибуты у Событии скорой помощи
        /// </summary>
        /// <param name="fetch">Необходимо ли догружать атрибуты с базы данных</param>
        private void FetchNeedAtributes(Boolean fetch = false)
        {
            // Replaces the event's fetch paths with every attribute this form reads later. These
            // are the template name, dates, cancel type, Signa and day offset. Through StepAs
            // steps that narrow the card record to a subtype, they also cover prescription ticket
            // time and entry, the route record's exchange document, and hospitalization execute
            // elements with their statuses.
            this.AmbulanceEvent.FetchAttributes = new PathsCollection
                {
                    new Path(EVENT_BASE.sicHospitalStandartApplicationHistorys, HOSPITAL_STANDART_APPLICATION_HISTORY.siaMKBCode),
                    new Path(EVENT_BASE.sicHospitalStandartApplicationHistorys, HOSPITAL_STANDART_APPLICATION_HISTORY.siaApplicationDate),
                    new Path(EVENT_BASE.sicHospitalStandartApplicationHistorys, HOSPITAL_STANDART_APPLICATION_HISTORY.siaDateDiagnosisSet),
                    new Path(EVENT_BASE.sicHospitalStandartApplicationHistorys, HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart, HOSPITAL_STANDART.siaName),
                    new Path(EVENT_BASE.sicHospitalStandartApplicationHistorys, HOSPITAL_STANDART_APPLICATION_HISTORY.sicHospitalStandartRouteLinks, HOSPITAL_STANDART_ROUTE_LINK.silHospitalStandartCancel, HOSPITAL_STANDART_CANCEL.sichCancelType),
                    new Path(EVENT_BASE.sicHospitalStandartApplicationHistorys, HOSPITAL_STANDART_APPLICATION_HISTORY.sicHospitalStandartRouteLinks, HOSPITAL_STANDART_ROUTE_LINK.sipStandartLinkRoute, STANDART_LINK_ROUTE.siaSigna),
                    new Path(EVENT_BASE.sicHospitalStandartApplicationHistorys, HOSPITAL_STANDART_APPLICATION_HISTORY.sicHospitalStandartRouteLinks, HOSPITAL_STANDART_ROUTE_LINK.sipStandartLinkRoute, STANDART_LINK_ROUTE.siaDayAfterDiagnosisIdentification),
                    new Path(EVENT_BASE.sicHospitalStandartApplicationHistorys, HOSPITAL_STANDART_APPLICATION_HISTORY.sicHospitalStandartRouteLinks, HOSPITAL_STANDART_ROUTE_LINK.sipAmbulanceCardRecord, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords),
                    new Path(EVENT_BASE.sicHospitalStandartApplicationHistorys, HOSPITAL_STANDART_APPLICATION_HISTORY.sicHospitalStandartRouteLinks, HOSPITAL_STANDART_ROUTE_LINK.sipAmbulanceCardRecord, new StepAs("AKUZ.PRESCRIPTION_RECORD"), PRESCRIPTION_RECORD.siaTicketDateTime),
                    new Path(EVENT_BASE.sicHospitalStandartApplicationHistorys, HOSPITAL_STANDART_APPLICATION_HISTORY.sicHospitalStandartRouteLinks, HOSPITAL_STANDART_ROUTE_LINK.sipAmbulanceCardRecord, new StepAs("AKUZ.PRESCRIPTION_RECORD"), PRESCRIPTION_RECORD.sipEntryAmbulance),

                    new Path(EVENT_BASE.sicHospitalStandartApplicationHistorys, HOSPITAL_STANDART_APPLICATION_HISTORY.sicHospitalStandartRouteLinks, HOSPITAL_STANDART_ROUTE_LINK.sipAmbulanceCardRecord, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.sipPointExchangeClinicaldocument),

                    new Path(EVENT_BASE.sicHospitalStandartApplicationHistorys, HOSPITAL_STANDART_APPLICATION_HISTORY.sicHospitalStandartRouteLinks, HOSPITAL_STANDART_ROUTE_LINK.sipAmbulanceCardRecord, new StepAs("AKUZ.HOSPITAL_DESTINATION"), HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime),
                    new Path(EVENT_BASE.sicHospitalStandartApplicationHistorys, HOSPITAL_STANDART_APPLICATION_HISTORY.sicHospitalStandartRouteLinks, HOSPITAL_STANDART_ROUTE_LINK.sipAmbulanceCardRecord, new StepAs("AKUZ.HOSPITAL_DESTINATION"), HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus)
                };

            // Passes the caller's flag through. GetStandarts receives true after a save, so newly
            // written rows are loaded.
            this.AmbulanceEvent.Fetch(fetch); 
        }

        /// <summary>
        /// Получение всех стандартов и их элементов
        /// </summary>
        /// <param name="fetch">Необходимо ли догружать атрибуты с базы данных</param>
        private void GetStandarts(Boolean fetch = false)
        {
            // With every chip off, this skips fetching and classifying and only empties the
            // template list. The element list, lock state and counter keep their previous values.
            if (this.InProgressVisible || this.CompleteVisible || this.CancelVisible || this.ReassignVisible)
            {
                this.FetchNeedAtributes(fetch);
                this.AllStandardSmartListView.BeginUpdate();
                this.AllStandardSmartListView.Items.Clear();
                this.InfoStandardSmartListView.Items.Clear();
                // Must be reset before the loop, because GetStandartState adds to it for each
                // in-progress history.
                this.countCurrentStandart = 0;  

                // Sorts the event's collection in place by ApplicationDate, with the false flag
                // giving the direction. Rows therefore appear in date order, and the last
                // in-progress history in that order becomes CurrentStandard.
                this.AmbulanceEvent.HospitalStandartApplicationHistorys.Sort(new LexemList
                {
                   new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.siaApplicationDate)
                }, new List<bool> { false });

                foreach (HOSPITAL_STANDART_APPLICATION_HISTORY standart in this.AmbulanceEvent.HospitalStandartApplicationHistorys)
                {
                    Boolean add = false;
                    // Every history is classified even when it is filtered out, so the count and
                    // CurrentStandard include hidden rows too.
                    StandartState state = this.GetStandartState(standart);

                    switch (state)
                    {
                        case StandartState.InProgress:
                            add = this.InProgressVisible;
                            break;
                        case StandartState.Complete:
                            add = this.CompleteVisible;
                            break;
                        case StandartState.Cancel:
                            add = this.CancelVisible;
                            break;
                        case StandartState.Reassign:
                            add = this.ReassignVisible;
                            break;
                    }

                    if (add)
                    {
                        // Each row holds the template name, the application date as dd.MM.yyyy and
                        // the state text. Tag keeps the history for the selection handler.
                        ListViewItem lvi = new ListViewItem(standart.HospitalStandart.Name.Value);
                        lvi.SubItems.Add(standart.ApplicationDate.Value.ToString("dd.MM.yyyy"));
                        lvi.SubItems.Add(this.GetNameState(state));
                        lvi.Tag = standart;
                        this.AllStandardSmartListView.Items.Add(lvi);
                    }
                }

                // More than one in-progress template, or a form opened without an examination,
                // locks the form. Otherwise it is unlocked, but CreateStandardWinUIButton_Click
                // still refuses to create while one is in progress.
                if (this.countCurrentStandart > 1 || this.CurrentExamination == null) { this.LockForm(); }
                else { this.UnLockForm(); }

                this.AllStandardSmartListView.EndUpdate();
            }
            else
            {
                this.AllStandardSmartListView.BeginUpdate();
                this.AllStandardSmartListView.Items.Clear();
                this.AllStandardSmartListView.EndUpdate();
            }
        }

        /// <summary>
        /// Заполнение списка выбранного стандарта
        /// </summary>
        /// <param name="standart"></param>
        public void GetElementsStandart(HOSPITAL_STANDART_APPLICATION_HISTORY standart)
        {
            // Clears and refills the element list for the given history; the selection handler
            // calls it for each single-row selection.
            this.InfoStandardSmartListView.BeginUpdate();
            this.InfoStandardSmartListView.Items.Clear();

            // Sorts the route links in place by day offset so elements appear in schedule order.
            standart.HospitalStandartRouteLinks.Sort(new LexemList { new Path(HOSPITAL_STANDART_ROUTE_LINK.sipStandartLinkRoute, STANDART_LINK_ROUTE.siaDayAfterDiagnosisIdentification) });

            foreach (HOSPITAL_STANDART_ROUTE_LINK routeLink in standart.HospitalStandartRouteLinks)
            {
                // Element date is the application date plus the offset: a template applied on day
                // D with offset 3 gives D+3.
                DateTime date = routeLink.HospitalStandartApplicationHistory.ApplicationDate.Value.AddDays(routeLink.StandartLinkRoute.DayAfterDiagnosisIdentification.Value);
                ListViewItem lvi = new ListViewItem(routeLink.StandartLinkRoute.DayAfterDiagnosisIdentification.Value.ToString());
                lvi.SubItems.Add(routeLink.StandartLinkRoute.Signa.Value);
                String status = "Назначено";

                // A cancel record takes priority. Otherwise an element dated strictly before today
                // shows as done, so the offset-3 element still reads as assigned on D+3 and as
                // done from D+4.
                if (routeLink.HospitalStandartCancel != null)
                {
                    status = routeLink.HospitalStandartCancel.CancelType.ToString();
                }
                else if(date < this.CurrentDate)
                {
                    status = "Выполнено";
                }

                lvi.SubItems.Add(status);
                this.InfoStandardSmartListView.Items.Add(lvi);
            }

            this.InfoStandardSmartListView.EndUpdate();
        }

        /// <summary>
        /// Определяет состояние стандарта 
        /// </summary>
        /// <param name="standard">Стандарт</param>
        /// <returns>Состояние стандарта</returns>
        private StandartState GetStandartState(HOSPITAL_STANDART_APPLICATION_HISTORY standard)
        {
            // Starts as InProgress. Cancel marks are checked first, then the end date.
            StandartState state = StandartState.InProgress;

            DateTime maxDate = DateTime.MinValue;
            // Stops at the first link whose cancel type is 1 (Cancel) or 3 (Reassign). Links with
            // any other cancel type, or with none, still count toward the end date.
            foreach (HOSPITAL_STANDART_ROUTE_LINK routeLink in standard.HospitalStandartRouteLinks)
            {
                if (routeLink.HospitalStandartCancel != null)
                {
                    if (routeLink.HospitalStandartCancel.CancelType.Value == 1)
                    {
                        state = StandartState.Cancel;
                        break;
                    }
                    else if (routeLink.HospitalStandartCancel.CancelType.Value == 3)
                    {
                        state = StandartState.Reassign;
                        break;
                    }
                }

                // maxDate ends as the latest scheduled element date. Example: applied on D with
                // offsets 0, 5 and 10 gives D+10, so the history becomes Complete from D+11 on.
                DateTime date = routeLink.HospitalStandartApplicationHistory.ApplicationDate.Value.AddDays(routeLink.StandartLinkRoute.DayAfterDiagnosisIdentification.Value);
                if (maxDate < date)
                {
                    maxDate = date;
                }
            }

            // With no route links, maxDate stays DateTime.MinValue, so an empty history is
            // classified as Complete.
            if (state == StandartState.InProgress && maxDate < this.CurrentDate)
            {
                state = StandartState.Complete;
            }

            // Side effect: each in-progress result overwrites CurrentStandard and raises the
            // counter, and these are what the lock check, the create guard and Reassign rely on.
            if (state == StandartState.InProgress)
            {
                this.CurrentStandard = standard;
                countCurrentStandart++;
            }

            return state;
        }

        /// <summary>
        /// Возращает текстовое предствление состояний для элемента стандарта
        /// </summary>
        /// <param name="state">Состояние элемента стандарта</param>
        /// <returns>Текстовое представление состояния</returns>
        private String GetNameState(StandartState state)
        {
            // Each of the four enum members has a case; null comes back only for values outside
            // them.
            switch (state)
            {
                case StandartState.InProgress:
                    return "Назначен";
                case StandartState.Complete:
                    return "Выполнен";
                case StandartState.Cancel:
                    return "Отменен";
                case StandartState.Reassign:
                    return "Переназначен";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Отмена стандарта и элементов
        /// </summary>
        /// <param name="history">Примененный стандарт</param>
        /// <returns></returns>
        private Boolean CancelStandard(HOSPITAL_STANDART_APPLICATION_HISTORY history)
        {
            // Works on the history it is given, which the caller supplies as a clone. The reason
            // chosen in this dialog becomes the reason on every record created below.
            List<String> reasons = new List<String>();
            reasons.Add("Отмена шаблона лечения в связи со сменой диагноза");
            reasons.Add("Отмена шаблона лечения в связи с переводом в другое отделение");
            reasons.Add("Отмена шаблона лечения в связи с выпиской");

            CancelForm cilForm = new CancelForm("Отмена шаблона лечения", reasons);
            cilForm.SchemaComponent = this.GetSchemaComponent();
            OpenFormProcess.Run(cilForm, true);

            // Discarding the reason dialog returns before anything is changed.
            if (cilForm.Discard)
            {
                return false;
            }

            List<StandardInfoForm.StandardInfo> canceledItems = new List<StandardInfoForm.StandardInfo>();

            foreach (HOSPITAL_STANDART_ROUTE_LINK routeLink in history.HospitalStandartRouteLinks)
            {
                // Only links without a cancel record are processed, so running cancel again adds
                // nothing for links already marked.
                if (routeLink.HospitalStandartCancel == null)
                {
                    StandardInfoForm.StandardInfo info = new StandardInfoForm.StandardInfo(){ Name = routeLink.StandartLinkRoute.Signa.Value};
                    // Обработка назначений к врачу
                    if (routeLink.AmbulanceCardRecord is ROUTE_TO_DOCTOR_INSPECTION)
                    {
                        ROUTE_TO_DOCTOR_INSPECTION routeToDoctorInspection = (ROUTE_TO_DOCTOR_INSPECTION)routeLink.AmbulanceCardRecord;
                        // A doctor referral whose ticket date is before today is skipped entirely.
                        // The continue leaves out both its info row and its cancel mark, so the
                        // message set here is never shown.
                        if (routeToDoctorInspection.TicketDateTime.Value.Date <  this.CurrentDate)
                        {
                            info.Info = "Не будет отменен, не соответсвие дат";
                            continue;
                        }
                        
                        // When an entry is already linked, the info row reports that the referral
                        // stays and no CANCEL_ROUTE is created. The link still receives the cancel
                        // mark below.
                        if (routeToDoctorInspection.GetAttribute<ENTRY_AMBULANCE>(PRESCRIPTION_RECORD.sipEntryAmbulance) != null)
                        {
                            info.Info = "Не будет отменен, из-за наличия записи";
                        }
                        else 
                        {
                            info.Info = "Будет отменен";
                            // Creates CANCEL_ROUTE in the referral's apartment, dated today, and
                            // adds it to the event's records. It then links the two both ways:
                            // referral to cancel with type 3, and cancel back to referral with
                            // type 1.
                            CANCEL_ROUTE cancelRoute = (CANCEL_ROUTE)routeToDoctorInspection.Apartment.GetInstance("AKUZ.CANCEL_ROUTE", true);
                            cancelRoute.DateCancel.Value = this.CurrentDate;
                            cancelRoute.PostingDate.Value = this.CurrentDate;
                            cancelRoute.AmbulanceEvent = routeToDoctorInspection.AmbulanceEvent;
                            cancelRoute.CancelReason.Value = cilForm.CancelReason;
                            cancelRoute.WaivesReason.Value = 0;
                            routeToDoctorInspection.AmbulanceEvent.AmbulanceRecords.Add(cancelRoute);

                            MEDICAL_RECORD_RELATIONSHIP relationship = (MEDICAL_RECORD_RELATIONSHIP)routeToDoctorInspection.Relationships.AddNewChild();
                            relationship.MedicalRecordLink = cancelRoute;
                            relationship.RelationshipType.Value = 3;

                            MEDICAL_RECORD_RELATIONSHIP relationshipOld = (MEDICAL_RECORD_RELATIONSHIP)cancelRoute.Relationships.AddNewChild();
                            relationshipOld.MedicalRecordLink = routeToDoctorInspection;
                            relationshipOld.RelationshipType.Value = 1;
                        }
                    }
                    else if(routeLink.AmbulanceCardRecord is ROUTE_TO_DIAGNOSTICS)
                    {
                        ROUTE_TO_DIAGNOSTICS routeToDiagnostic = (ROUTE_TO_DIAGNOSTICS)routeLink.AmbulanceCardRecord;
                        // Same past-date skip as for doctor referrals: no info row and no cancel
                        // mark.
                        if (routeToDiagnostic.TicketDateTime.Value.Date < this.CurrentDate)
                        {
                            info.Info = "Не будет отменен, не соответсвие дат";
                            continue;
                        }

                        // A diagnostic referral is kept when an ENTRY_TO_MEDSERVICE entry exists
                        // or when PointExchangeClinicaldocument is set. In both cases only the
                        // message differs, and the link is still marked below.
                        if (routeToDiagnostic.GetAttribute(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance)) is ENTRY_TO_MEDSERVICE)
                        {
                            info.Info = "Не будет отменен, из-за наличия записи";
                        }
                        else if (routeToDiagnostic.PointExchangeClinicaldocument != null)
                        {
                            info.Info = "Не будет отменен, из-за наличия отправки в ЛИС";
                        }
                        else
                        {
                            info.Info = "Будет отменен";
                            // Builds CANCEL_DIAGNOSTICS the same way as the doctor path, except
                            // that both relationships use type 3 and the record is added to the
                            // event after linking.
                            CANCEL_DIAGNOSTICS cancelDiagnostic = (CANCEL_DIAGNOSTICS)routeToDiagnostic.Apartment.GetInstance("AKUZ.CANCEL_DIAGNOSTICS", true);
                            cancelDiagnostic.AmbulanceEvent = routeToDiagnostic.AmbulanceEvent;
                            cancelDiagnostic.DateCancel.Value = this.CurrentDate;
                            cancelDiagnostic.PostingDate.Value = this.CurrentDate.Date;
                            cancelDiagnostic.CancelReason.Value = cilForm.CancelReason;
                            cancelDiagnostic.WaivesReason.Value = 0;
                            cancelDiagnostic.AmbulanceEvent = routeToDiagnostic.AmbulanceEvent;

                            MEDICAL_RECORD_RELATIONSHIP relationshipCancel = (MEDICAL_RECORD_RELATIONSHIP)routeToDiagnostic.Relationships.AddNewChild();
                            relationshipCancel.MedicalRecordLink = cancelDiagnostic;
                            relationshipCancel.RelationshipType.Value = 3;

                            MEDICAL_RECORD_RELATIONSHIP relationshipRoute = (MEDICAL_RECORD_RELATIONSHIP)cancelDiagnostic.Relationships.AddNewChild();
                            relationshipRoute.MedicalRecordLink = routeToDiagnostic;
                            relationshipRoute.RelationshipType.Value = 3;

                            routeToDiagnostic.AmbulanceEvent.AmbulanceRecords.Add(cancelDiagnostic);
                        }
                    }
                    else if (routeLink.AmbulanceCardRecord is HOSPITAL_DESTINATION)       //Обработка госпитализаций
                    {
                        HOSPITAL_DESTINATION destination = (HOSPITAL_DESTINATION)routeLink.AmbulanceCardRecord;
                        Boolean cancel = false;
                        // For hospitalizations, each execute element declared today or later that
                        // has no status gets a new status with value 1, carrying the reason and
                        // the current post.
                        foreach (DESTINATION_EXECUTE_ELEMENT element in destination.DestinationExecuteElements)
                        {
                            if (element.DeclareDateTime.Value.Date < this.CurrentDate)
                            {
                                continue;
                            }

                            //Если у текущего элемента уже есть статус, игнорируем его
                            if (element.DestExecuteElementStatus != null) continue;

                            //Действия по отмене выбранной госпитализации

                            DEST_EXECUTE_ELEMENT_STATUS deestatus = (DEST_EXECUTE_ELEMENT_STATUS)element.Apartment.GetInstance("AKUZ.DEST_EXECUTE_ELEMENT_STATUS", true);
                            deestatus.Post = this.CurrentPost;
                            deestatus.DestinationExecuteElement = element;
                            deestatus.PostingDate.Value = this.CurrentDate;
                            deestatus.Status.Value = 1;
                            deestatus.AdditionalInfo.Value = cilForm.CancelReason;
                            element.DestExecuteElementStatus = deestatus;
                            cancel = true;
                        }

                        // If no element qualified, the link is skipped with no info row and no
                        // cancel mark. A hospitalization with only past or already-statused
                        // elements therefore stays unchanged.
                        if (!cancel)
                        {
                            continue;
                        }

                        info.Info = "Будет отменен";
                    }

                    // Every link that reaches this point gets a HOSPITAL_STANDART_CANCEL with type
                    // 1, which GetStandartState reads as Cancel. This includes other record types,
                    // whose info row carries only the name.
                    HOSPITAL_STANDART_CANCEL cancel2 = HOSPITAL_STANDART_CANCEL.GetInstance(true, routeLink.Apartment);
                    cancel2.CancelType.Value = 1;
                    cancel2.Reason.Value = cilForm.CancelReason;
                    cancel2.Users = LocalConfiguration.CurrentUser;
                    cancel2.HospitalStandartRouteLink = routeLink;
                    routeLink.HospitalStandartCancel = cancel2;

                    canceledItems.Add(info);
                }
            }

            // Shows the processed elements with their messages. Discarding this form returns
            // false, so the caller drops the clone.
            StandardInfoForm infoForm = new StandardInfoForm("Отменяемые элементы стандарта", canceledItems);
            infoForm.SchemaComponent = this.GetSchemaComponent();
            OpenFormProcess.Run(infoForm, true);
            
            if (infoForm.Discard)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Блокировка выбора в форме
        /// </summary>
        private void LockForm()
        {
            // Open and Cancel stay enabled while Create and Reassign are disabled. Row selection
            // does not change the buttons while the form is locked.
            this.lockForm = true;

            this.OpenStandardWinUIButton.Enabled = true;
            this.CreateStandardWinUIButton.Enabled = false;
            this.CancelStandardWinUIButton.Enabled = true;
            this.ReassignStandardWinUIButton.Enabled = false;
        }

        /// <summary>
        /// Разблокировка выбора в форме
        /// </summary>
        private void UnLockForm()
        {
            // Enables only Create. Open, Cancel and Reassign then follow the selection handler.
            this.lockForm = false;

            this.CreateStandardWinUIButton.Enabled = true;
        }

        /// <summary>
        /// Открытие выбранного стандарта
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenStandardWinUIButton_Click(object sender, EventArgs e)
        {
            // Opens the template (HospitalStandart) referenced by the selected history, not the
            // history itself.
            if (this.SelectedStandard != null)
            {
                OpenFormProcess.Run(SelectedStandard.HospitalStandart, true, this.Context, true);
            }
        }

        /// <summary>
        /// Создание нового назначений на основе выбранного шаблона
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CreateStandardWinUIButton_Click(object sender, EventArgs e)
        {
            if (this.lockForm)
            {
                return;
            }

            // Any in-progress history counted since the last refresh blocks creation, even one
            // hidden by the chips.
            if (this.countCurrentStandart > 0)
            {
                MessageBox.Show("Может быть только один действующий шаблон лечения", "Управление шаблонами лечения", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Works on a clone so that a discarded apply form leaves the examination untouched.
            MEDICAL_EXAMINATION examinationClone = (MEDICAL_EXAMINATION)this.CurrentExamination.Clone();

            // A null history means the apply form starts a new application rather than reapplying
            // an existing one.
            ApplyHospitalStandartForm word = new ApplyHospitalStandartForm(null);
            word.SchemaComponent = this.GetSchemaComponent();

            if (this.CurrentCard == null)
            {
                MOVEMENT movement = null;
                if (this.CurrentMovement != null)
                {
                    // The movement and card are looked up in the clone's apartment, so the apply
                    // form edits the copies tied to examinationClone.
                    movement = (MOVEMENT)examinationClone.Apartment[this.CurrentMovement];
                }
                word.SetFormsParametrs(examinationClone, this.CurrentDivision, movement, this.CurrentDateTime);
            }
            else
            {
                MOVEMENTS_DIVISION_CARD card = (MOVEMENTS_DIVISION_CARD)examinationClone.Apartment[this.CurrentCard];
                word.SetFormsParametrs(examinationClone, card, this.CurrentDateTime);
            }

            OpenFormProcess.Run(word, true, this.Context, this, null);
            if (!word.DiscardData)
            {
                // On confirm, the clone is merged back with overwrite, the event is saved in merge
                // mode, and the lists reload with a database fetch.
                this.CurrentExamination.MergeFrom(examinationClone, MergeOverwriteMode.Overwrite);

                if (this.CurrentCard != null)
                {
                    this.CurrentCard.Movement.EmergencyEvent = this.CurrentCard.Movement.EmergencyEvent;
                }


                ArmExtension.ArmSave(this.AmbulanceEvent, ArmExtension.ArmSaveMode.Merge);

                this.GetStandarts(true);  
            }
        }

        /// <summary>
        /// Переназначение стандарта
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReassignStandardWinUIButton_Click(object sender, EventArgs e)
        {
            if (this.lockForm)
            {
                return;
            }

            // Reapplies CurrentStandard, the last in-progress history classified, rather than
            // SelectedStandard. Selecting an in-progress row sets it through GetStandartState.
            MEDICAL_EXAMINATION examinationClone = (MEDICAL_EXAMINATION)this.CurrentExamination.Clone();

            HOSPITAL_STANDART_APPLICATION_HISTORY standart = (HOSPITAL_STANDART_APPLICATION_HISTORY)examinationClone.Apartment[this.CurrentStandard];
            MOVEMENTS_DIVISION_CARD card = (MOVEMENTS_DIVISION_CARD)examinationClone.Apartment[this.CurrentCard]; ;
            MOVEMENT movementClone = (MOVEMENT)examinationClone.Apartment[this.CurrentMovement];
            ApplyHospitalStandartForm word = new ApplyHospitalStandartForm(standart);
            word.SchemaComponent = this.GetSchemaComponent();

            if (this.CurrentCard == null)
            {
                word.SetFormsParametrs(examinationClone, this.CurrentDivision, movementClone, this.CurrentDateTime);
            }
            else
            {
                word.SetFormsParametrs(examinationClone, card, this.CurrentDateTime);
            }

            OpenFormProcess.Run(word, true, this.Context, this, null);

            // Same merge, save and reload as Create.
            if (!word.DiscardData)
            {
                this.CurrentExamination.MergeFrom(examinationClone, MergeOverwriteMode.Overwrite);
                if (this.CurrentCard != null)
                {
                    this.CurrentCard.Movement.EmergencyEvent = this.CurrentCard.Movement.EmergencyEvent;
                }
                ArmExtension.ArmSave(this.AmbulanceEvent, ArmExtension.ArmSaveMode.Merge);
                this.GetStandarts(true);  
            }
        }

        /// <summary>
        /// Отмена выбранного стандарта в форме
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelStandardWinUIButton_Click(object sender, EventArgs e)
        {
            // Requires a selected row and an OK confirmation. While unlocked the button is enabled
            // only for in-progress rows, but LockForm enables it regardless of state.
            if (this.SelectedStandard == null || MessageBox.Show("Отменить данный стандарт", "Отмена действующих стандартов для пациента", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            // Cancels on a clone. Merge and save happen only when both dialogs in CancelStandard
            // are confirmed, and the save targets this history rather than the whole event.
            HOSPITAL_STANDART_APPLICATION_HISTORY historyClone = (HOSPITAL_STANDART_APPLICATION_HISTORY)this.SelectedStandard.Clone();
            if (this.CancelStandard(historyClone))
            {
                this.SelectedStandard.MergeFrom(historyClone, MergeOverwriteMode.Overwrite);
                ArmExtension.ArmSave(this.SelectedStandard, ArmExtension.ArmSaveMode.Merge);
                this.GetStandarts(true);  
            }
        }

        /// <summary>
        /// Обработка нажитий на чипсы фильтра
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WinUIChip_Click(object sender, EventArgs e)
        {
            // Each chip click re-reads all four chips, so one handler serves them all. The reload
            // skips the database fetch.
            this.CompleteVisible = this.CompleteWinUIChip.Checked;
            this.InProgressVisible = this.InProgressWinUIChip.Checked;
            this.CancelVisible = this.CancelWinUIChip.Checked;
            this.ReassignVisible = this.ReassignWinUIChip.Checked;

            this.GetStandarts(false);
        }

        /// <summary>
        /// Выбор элемента в списке стандартов
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AllStandardSmartListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first, so any selection other than exactly one row leaves SelectedStandard
            // null and disables Open, Cancel and Reassign.
            this.SelectedStandard = null;

            if (this.AllStandardSmartListView.SelectedItems.Count == 1)
            {
                this.SelectedStandard = this.AllStandardSmartListView.SelectedItems[0].Tag as HOSPITAL_STANDART_APPLICATION_HISTORY;
                this.GetElementsStandart(SelectedStandard);

                if (!this.lockForm)
                {
                    // Calling GetStandartState here also sets CurrentStandard for an in-progress
                    // row and raises countCurrentStandart again.
                    switch (this.GetStandartState(this.SelectedStandard))
                    {
                        case StandartState.InProgress:
                            this.OpenStandardWinUIButton.Enabled = true;
                            this.CancelStandardWinUIButton.Enabled = true;
                            this.ReassignStandardWinUIButton.Enabled = true;
                            break;

                        // Complete, cancelled and reassigned rows allow only Open.
                        case StandartState.Complete:
                            this.OpenStandardWinUIButton.Enabled = true;
                            this.CancelStandardWinUIButton.Enabled = false;
                            this.ReassignStandardWinUIButton.Enabled = false;
                            break;

                        case StandartState.Cancel:
                            this.OpenStandardWinUIButton.Enabled = true;
                            this.CancelStandardWinUIButton.Enabled = false;
                            this.ReassignStandardWinUIButton.Enabled = false;
                            break;

                        case StandartState.Reassign:
                            this.OpenStandardWinUIButton.Enabled = true;
                            this.CancelStandardWinUIButton.Enabled = false;
                            this.ReassignStandardWinUIButton.Enabled = false;
                            break;
                    }
                }
            }
            else
            {
                this.OpenStandardWinUIButton.Enabled = false;
                this.CancelStandardWinUIButton.Enabled = false;
                this.ReassignStandardWinUIButton.Enabled = false;
            }
        }

        private void AllStandardSmartListView_DoubleClick(object sender, EventArgs e)
        {
            // Double-click does the same as the Open button.
            if (this.SelectedStandard != null)
            {
                OpenFormProcess.Run(SelectedStandard.HospitalStandart, true, this.Context, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which holds the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the template list on the left and the element list on the right of
        /// SplitContainer. Four 35x35 buttons sit at the top right, all disabled at start except
        /// Create. The four chips start with complete and in-progress checked and all share
        /// WinUIChip_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.InfoStandardSmartListView = new System.Windows.Forms.ListView();
            this.DayColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.NameItemColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.StatusItemColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.AllStandardSmartListView = new System.Windows.Forms.ListView();
            this.NameTemplateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.StateStandardColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SplitContainer = new System.Windows.Forms.SplitContainer();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.CancelStandardWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
            this.ReassignStandardWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
            this.CreateStandardWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
            this.OpenStandardWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
            this.ReassignWinUIChip = new VCLib.WinForms.Controls.WinUIChip();
            this.InProgressWinUIChip = new VCLib.WinForms.Controls.WinUIChip();
            this.CancelWinUIChip = new VCLib.WinForms.Controls.WinUIChip();
            this.CompleteWinUIChip = new VCLib.WinForms.Controls.WinUIChip();
            this.SplitContainer.Panel1.SuspendLayout();
            this.SplitContainer.Panel2.SuspendLayout();
            this.SplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // InfoStandardSmartListView
            // 
            this.InfoStandardSmartListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InfoStandardSmartListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DayColumnHeader,
            this.NameItemColumnHeader,
            this.StatusItemColumnHeader});
            this.InfoStandardSmartListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InfoStandardSmartListView.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.InfoStandardSmartListView.FullRowSelect = true;
            this.InfoStandardSmartListView.GridLines = true;
            this.InfoStandardSmartListView.HideSelection = false;
            this.InfoStandardSmartListView.Location = new System.Drawing.Point(0, 0);
            this.InfoStandardSmartListView.Margin = new System.Windows.Forms.Padding(4);
            this.InfoStandardSmartListView.MultiSelect = false;
            this.InfoStandardSmartListView.Name = "InfoStandardSmartListView";
            this.InfoStandardSmartListView.ShowGroups = false;
            this.InfoStandardSmartListView.ShowItemToolTips = true;
            this.InfoStandardSmartListView.Size = new System.Drawing.Size(355, 498);
            this.InfoStandardSmartListView.TabIndex = 3;
            this.InfoStandardSmartListView.UseCompatibleStateImageBehavior = false;
            this.InfoStandardSmartListView.View = System.Windows.Forms.View.Details;
            // 
            // DayColumnHeader
            // 
            this.DayColumnHeader.Text = "День";
            // 
            // NameItemColumnHeader
            // 
            this.NameItemColumnHeader.Text = "Элемент шаблона";
            this.NameItemColumnHeader.Width = 241;
            // 
            // StatusItemColumnHeader
            // 
            this.StatusItemColumnHeader.Text = "Состояние";
            this.StatusItemColumnHeader.Width = 77;
            // 
            // AllStandardSmartListView
            // 
            this.AllStandardSmartListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AllStandardSmartListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.NameTemplateColumnHeader,
            this.DateColumnHeader,
            this.StateStandardColumnHeader});
            this.AllStandardSmartListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AllStandardSmartListView.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AllStandardSmartListView.FullRowSelect = true;
            this.AllStandardSmartListView.GridLines = true;
            this.AllStandardSmartListView.HideSelection = false;
            this.AllStandardSmartListView.Location = new System.Drawing.Point(0, 0);
            this.AllStandardSmartListView.Margin = new System.Windows.Forms.Padding(4);
            this.AllStandardSmartListView.MultiSelect = false;
            this.AllStandardSmartListView.Name = "AllStandardSmartListView";
            this.AllStandardSmartListView.ShowGroups = false;
            this.AllStandardSmartListView.ShowItemToolTips = true;
            this.AllStandardSmartListView.Size = new System.Drawing.Size(479, 498);
            this.AllStandardSmartListView.TabIndex = 4;
            this.AllStandardSmartListView.UseCompatibleStateImageBehavior = false;
            this.AllStandardSmartListView.View = System.Windows.Forms.View.Details;
            this.AllStandardSmartListView.SelectedIndexChanged += new System.EventHandler(this.AllStandardSmartListView_SelectedIndexChanged);
            this.AllStandardSmartListView.DoubleClick += new System.EventHandler(this.AllStandardSmartListView_DoubleClick);
            // 
            // NameTemplateColumnHeader
            // 
            this.NameTemplateColumnHeader.Text = "Шаблон лечения";
            this.NameTemplateColumnHeader.Width = 253;
            // 
            // DateColumnHeader
            // 
            this.DateColumnHeader.Text = "Дата назначения";
            this.DateColumnHeader.Width = 113;
            // 
            // StateStandardColumnHeader
            // 
            this.StateStandardColumnHeader.Text = "Состояние";
            this.StateStandardColumnHeader.Width = 79;
            // 
            // SplitContainer
            // 
            this.SplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SplitContainer.Location = new System.Drawing.Point(3, 46);
            this.SplitContainer.Name = "SplitContainer";
            // 
            // SplitContainer.Panel1
            // 
            this.SplitContainer.Panel1.Controls.Add(this.AllStandardSmartListView);
            // 
            // SplitContainer.Panel2
            // 
            this.SplitContainer.Panel2.Controls.Add(this.InfoStandardSmartListView);
            this.SplitContainer.Size = new System.Drawing.Size(839, 498);
            this.SplitContainer.SplitterDistance = 479;
            this.SplitContainer.SplitterWidth = 5;
            this.SplitContainer.TabIndex = 13;
            // 
            // CancelStandardWinUIButton
            // 
            this.CancelStandardWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.CancelStandardWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.CancelStandardWinUIButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelStandardWinUIButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.CancelStandardWinUIButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.delete1;
            this.CancelStandardWinUIButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelStandardWinUIButton.Border = true;
            this.CancelStandardWinUIButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.CancelStandardWinUIButton.BorderSize = 1F;
            this.CancelStandardWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.CancelStandardWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.CancelStandardWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.CancelStandardWinUIButton.Enabled = false;
            this.CancelStandardWinUIButton.FocusedBorder = false;
            this.CancelStandardWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.CancelStandardWinUIButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.CancelStandardWinUIButton.Location = new System.Drawing.Point(807, 4);
            this.CancelStandardWinUIButton.Margin = new System.Windows.Forms.Padding(4);
            this.CancelStandardWinUIButton.Name = "CancelStandardWinUIButton";
            this.CancelStandardWinUIButton.Radius = 4;
            this.CancelStandardWinUIButton.Size = new System.Drawing.Size(35, 35);
            this.CancelStandardWinUIButton.TabIndex = 9;
            this.ToolTip.SetToolTip(this.CancelStandardWinUIButton, "Отменить");
            this.CancelStandardWinUIButton.UseVisualStyleBackColor = false;
            this.CancelStandardWinUIButton.Click += new System.EventHandler(this.CancelStandardWinUIButton_Click);
            // 
            // ReassignStandardWinUIButton
            // 
            this.ReassignStandardWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.ReassignStandardWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.ReassignStandardWinUIButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ReassignStandardWinUIButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.ReassignStandardWinUIButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.reload2;
            this.ReassignStandardWinUIButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ReassignStandardWinUIButton.Border = true;
            this.ReassignStandardWinUIButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.ReassignStandardWinUIButton.BorderSize = 1F;
            this.ReassignStandardWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ReassignStandardWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.ReassignStandardWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.ReassignStandardWinUIButton.Enabled = false;
            this.ReassignStandardWinUIButton.FocusedBorder = false;
            this.ReassignStandardWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ReassignStandardWinUIButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.ReassignStandardWinUIButton.Location = new System.Drawing.Point(764, 4);
            this.ReassignStandardWinUIButton.Margin = new System.Windows.Forms.Padding(4);
            this.ReassignStandardWinUIButton.Name = "ReassignStandardWinUIButton";
            this.ReassignStandardWinUIButton.Radius = 4;
            this.ReassignStandardWinUIButton.Size = new System.Drawing.Size(35, 35);
            this.ReassignStandardWinUIButton.TabIndex = 8;
            this.ToolTip.SetToolTip(this.ReassignStandardWinUIButton, "Переназначить");
            this.ReassignStandardWinUIButton.UseVisualStyleBackColor = false;
            this.ReassignStandardWinUIButton.Click += new System.EventHandler(this.ReassignStandardWinUIButton_Click);
            // 
            // CreateStandardWinUIButton
            // 
            this.CreateStandardWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.CreateStandardWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.CreateStandardWinUIButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CreateStandardWinUIButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.CreateStandardWinUIButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.add;
            this.CreateStandardWinUIButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CreateStandardWinUIButton.Border = true;
            this.CreateStandardWinUIButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.CreateStandardWinUIButton.BorderSize = 1F;
            this.CreateStandardWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.CreateStandardWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.CreateStandardWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.CreateStandardWinUIButton.FocusedBorder = false;
            this.CreateStandardWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.CreateStandardWinUIButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.CreateStandardWinUIButton.Location = new System.Drawing.Point(721, 4);
            this.CreateStandardWinUIButton.Margin = new System.Windows.Forms.Padding(4);
            this.CreateStandardWinUIButton.Name = "CreateStandardWinUIButton";
            this.CreateStandardWinUIButton.Radius = 4;
            this.CreateStandardWinUIButton.Size = new System.Drawing.Size(35, 35);
            this.CreateStandardWinUIButton.TabIndex = 7;
            this.ToolTip.SetToolTip(this.CreateStandardWinUIButton, "Назначить");
            this.CreateStandardWinUIButton.UseVisualStyleBackColor = false;
            this.CreateStandardWinUIButton.Click += new System.EventHandler(this.CreateStandardWinUIButton_Click);
            // 
            // OpenStandardWinUIButton
            // 
            this.OpenStandardWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.OpenStandardWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.OpenStandardWinUIButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OpenStandardWinUIButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.OpenStandardWinUIButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.files_image;
            this.OpenStandardWinUIButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.OpenStandardWinUIButton.Border = true;
            this.OpenStandardWinUIButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.OpenStandardWinUIButton.BorderSize = 1F;
            this.OpenStandardWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.OpenStandardWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.OpenStandardWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.OpenStandardWinUIButton.Enabled = false;
            this.OpenStandardWinUIButton.FocusedBorder = false;
            this.OpenStandardWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.OpenStandardWinUIButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.OpenStandardWinUIButton.Location = new System.Drawing.Point(678, 4);
            this.OpenStandardWinUIButton.Margin = new System.Windows.Forms.Padding(4);
            this.OpenStandardWinUIButton.Name = "OpenStandardWinUIButton";
            this.OpenStandardWinUIButton.Radius = 4;
            this.OpenStandardWinUIButton.Size = new System.Drawing.Size(35, 35);
            this.OpenStandardWinUIButton.TabIndex = 6;
            this.ToolTip.SetToolTip(this.OpenStandardWinUIButton, "Открыть");
            this.OpenStandardWinUIButton.UseVisualStyleBackColor = false;
            this.OpenStandardWinUIButton.Click += new System.EventHandler(this.OpenStandardWinUIButton_Click);
            // 
            // ReassignWinUIChip
            // 
            this.ReassignWinUIChip.AutoSize = true;
            this.ReassignWinUIChip.Border = true;
            this.ReassignWinUIChip.BorderColor = System.Drawing.Color.Black;
            this.ReassignWinUIChip.BorderSize = 1F;
            this.ReassignWinUIChip.CheckedBackColor = System.Drawing.Color.White;
            this.ReassignWinUIChip.CheckedForeColor = System.Drawing.Color.Black;
            this.ReassignWinUIChip.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ReassignWinUIChip.Location = new System.Drawing.Point(341, 16);
            this.ReassignWinUIChip.Name = "ReassignWinUIChip";
            this.ReassignWinUIChip.Size = new System.Drawing.Size(137, 24);
            this.ReassignWinUIChip.TabIndex = 17;
            this.ReassignWinUIChip.Text = "Переназначенные";
            this.ReassignWinUIChip.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ReassignWinUIChip.UncheckedBackColor = System.Drawing.Color.LightGray;
            this.ReassignWinUIChip.UncheckedBorderColor = System.Drawing.Color.Gray;
            this.ReassignWinUIChip.UncheckedForeColor = System.Drawing.Color.Gray;
            this.ReassignWinUIChip.UseVisualStyleBackColor = true;
            this.ReassignWinUIChip.Click += new System.EventHandler(this.WinUIChip_Click);
            // 
            // InProgressWinUIChip
            // 
            this.InProgressWinUIChip.AutoSize = true;
            this.InProgressWinUIChip.Border = true;
            this.InProgressWinUIChip.BorderColor = System.Drawing.Color.Black;
            this.InProgressWinUIChip.BorderSize = 1F;
            this.InProgressWinUIChip.Checked = true;
            this.InProgressWinUIChip.CheckedBackColor = System.Drawing.Color.White;
            this.InProgressWinUIChip.CheckedForeColor = System.Drawing.Color.Black;
            this.InProgressWinUIChip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.InProgressWinUIChip.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.InProgressWinUIChip.Location = new System.Drawing.Point(119, 16);
            this.InProgressWinUIChip.Name = "InProgressWinUIChip";
            this.InProgressWinUIChip.Size = new System.Drawing.Size(107, 24);
            this.InProgressWinUIChip.TabIndex = 16;
            this.InProgressWinUIChip.Text = "Назначенные";
            this.InProgressWinUIChip.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.InProgressWinUIChip.UncheckedBackColor = System.Drawing.Color.LightGray;
            this.InProgressWinUIChip.UncheckedBorderColor = System.Drawing.Color.Gray;
            this.InProgressWinUIChip.UncheckedForeColor = System.Drawing.Color.Gray;
            this.InProgressWinUIChip.UseVisualStyleBackColor = true;
            this.InProgressWinUIChip.Click += new System.EventHandler(this.WinUIChip_Click);
            // 
            // CancelWinUIChip
            // 
            this.CancelWinUIChip.AutoSize = true;
            this.CancelWinUIChip.Border = true;
            this.CancelWinUIChip.BorderColor = System.Drawing.Color.Black;
            this.CancelWinUIChip.BorderSize = 1F;
            this.CancelWinUIChip.CheckedBackColor = System.Drawing.Color.White;
            this.CancelWinUIChip.CheckedForeColor = System.Drawing.Color.Black;
            this.CancelWinUIChip.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.CancelWinUIChip.Location = new System.Drawing.Point(232, 16);
            this.CancelWinUIChip.Name = "CancelWinUIChip";
            this.CancelWinUIChip.Size = new System.Drawing.Size(103, 24);
            this.CancelWinUIChip.TabIndex = 15;
            this.CancelWinUIChip.Text = "Отмененные";
            this.CancelWinUIChip.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CancelWinUIChip.UncheckedBackColor = System.Drawing.Color.LightGray;
            this.CancelWinUIChip.UncheckedBorderColor = System.Drawing.Color.Gray;
            this.CancelWinUIChip.UncheckedForeColor = System.Drawing.Color.Gray;
            this.CancelWinUIChip.UseVisualStyleBackColor = true;
            this.CancelWinUIChip.Click += new System.EventHandler(this.WinUIChip_Click);
            // 
            // CompleteWinUIChip
            // 
            this.CompleteWinUIChip.AutoSize = true;
            this.CompleteWinUIChip.Border = true;
            this.CompleteWinUIChip.BorderColor = System.Drawing.Color.Black;
            this.CompleteWinUIChip.BorderSize = 1F;
            this.CompleteWinUIChip.Checked = true;
            this.CompleteWinUIChip.CheckedBackColor = System.Drawing.Color.White;
            this.CompleteWinUIChip.CheckedForeColor = System.Drawing.Color.Black;
            this.CompleteWinUIChip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CompleteWinUIChip.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.CompleteWinUIChip.Location = new System.Drawing.Point(3, 16);
            this.CompleteWinUIChip.Name = "CompleteWinUIChip";
            this.CompleteWinUIChip.Size = new System.Drawing.Size(110, 24);
            this.CompleteWinUIChip.TabIndex = 14;
            this.CompleteWinUIChip.Text = "Выполненные";
            this.CompleteWinUIChip.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CompleteWinUIChip.UncheckedBackColor = System.Drawing.Color.LightGray;
            this.CompleteWinUIChip.UncheckedBorderColor = System.Drawing.Color.Gray;
            this.CompleteWinUIChip.UncheckedForeColor = System.Drawing.Color.Gray;
            this.CompleteWinUIChip.UseVisualStyleBackColor = true;
            this.CompleteWinUIChip.Click += new System.EventHandler(this.WinUIChip_Click);
            // 
            // ListStandardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ReassignWinUIChip);
            this.Controls.Add(this.InProgressWinUIChip);
            this.Controls.Add(this.CancelWinUIChip);
            this.Controls.Add(this.CompleteWinUIChip);
            this.Controls.Add(this.SplitContainer);
            this.Controls.Add(this.CancelStandardWinUIButton);
            this.Controls.Add(this.ReassignStandardWinUIButton);
            this.Controls.Add(this.CreateStandardWinUIButton);
            this.Controls.Add(this.OpenStandardWinUIButton);
            this.MinimumSize = new System.Drawing.Size(440, 350);
            this.Name = "ListStandardForm";
            this.Size = new System.Drawing.Size(846, 547);
            this.SplitContainer.Panel1.ResumeLayout(false);
            this.SplitContainer.Panel2.ResumeLayout(false);
            this.SplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Состояния стандарта
        /// </summary>
        private enum StandartState
        {
            /// <summary>
            /// Private to this form. The values are used only in its switches and comparisons, and
            /// GetNameState maps each one to its display text.
            /// </summary>
            InProgress = 0,
            Complete = 1,
            Cancel = 2,
            Reassign = 3

        }
    }
}
