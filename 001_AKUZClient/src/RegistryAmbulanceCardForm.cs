/*
 * Registry tab of a patient's ambulance card. A list of the card's care events drives dependent
 * lists of appointment entries, doctor inspections and, when the remote-entry module is loaded,
 * referrals to other MO, each showing the collections of the event selected there. Users create
 * events from a type menu or function keys, register entries through EntryAmbulanceForm.DoRegistry
 * or a diagnostics route, book with the attached district doctor, and create referrals.
 * CurrentEvent is switched to a chosen event kind for a single add and then reset to ContextEvent,
 * which comes from FormContext. A reserve Entry passed to the constructor is filled by the first
 * doctor-inspection add, and CanClose asks what to do with it if that never succeeded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Entities;
using PriteTra.Extensions;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Processes;
using System.Diagnostics;
using AKUZ.Client.Forms.Dialogs;
using STOR.Entities;
using POST = AKUZ.Entities.POST;
using System.Linq;
using EHR.Client;
using VCLib.Entities;
using AKUZ.Client.Controls.Interfaces;

namespace AKUZ.Client
{
    public partial class RegistryAmbulanceCardForm : AKUZDataForm, IPatientFormTabForm
    {
        /// <summary>
        /// Remote direction handed to the constructor; Selecting completes it once through the
        /// CompleteRemoteDirection process and then sets it back to null.
        /// </summary>
        private AKUZ.Entities.REMOTE_DIRECTION remote_direction;
        /// <summary>
        /// Context string that picks the event kind in GetEventByContext, hides the extra menu
        /// items in CustomInitControls and is passed on to opened forms; null falls through to the
        /// defaults in both switches.
        /// </summary>
        protected string FormContext;
        /// <summary>
        /// Reserve entry supplied by the four-argument constructor. While it is set and
        /// saveentry_pre is false, a doctor-inspection add fills this entry through
        /// RegistrationEntryProcess instead of making a fresh registration, and CanClose offers to
        /// delete it.
        /// </summary>
        private ENTRY_BASE Entry;
        /// <summary>
        /// Event kind used by the next add; AddNewEvent(Event) changes it for a single add and
        /// restores it from ContextEvent afterwards.
        /// </summary>
        private Event CurrentEvent;
        /// <summary>
        /// Event kind derived once from FormContext in InitEventMechanics; CurrentEvent returns to
        /// this value after every typed add.
        /// </summary>
        private Event ContextEvent;

        /// <summary>
        /// Chains to the parameterless constructor first, so the controls exist before FormContext
        /// is stored; FormContext must be set before CustomInitControls runs, since its switch and
        /// InitEventMechanics read it.
        /// </summary>
        public RegistryAmbulanceCardForm(string FormContext) : this() {
            this.FormContext = FormContext;
        }

        public RegistryAmbulanceCardForm()
            : base()
        {
            InitializeComponent();
            // Link labels are removed from the tab order; they remain clickable.
            NewEventLabel.TabStop = false;
            RegisterLabel.TabStop = false;
            RecordToStateDoctor.TabStop = false;
            RemoteEntryLabel.TabStop = false;
        }

        /// <summary>
        /// Form opened for a remote direction; the direction is completed later, in Selecting, once
        /// the patient data has been saved.
        /// </summary>
        public RegistryAmbulanceCardForm(AKUZ.Entities.REMOTE_DIRECTION rd)
            : this()
        {
            remote_direction = rd;
        }

        /// <summary>
        /// Chains through the remote-direction constructor, then stores the reserve entry and the
        /// context. A null rd leaves remote_direction null, so Selecting skips the completion step.
        /// </summary>
        public RegistryAmbulanceCardForm(string FormContext, REMOTE_DIRECTION rd, ENTRY_BASE entry)
            : this(rd)
        {
            this.Entry = entry;
            this.FormContext = FormContext;
        }

        /// <summary>
        /// Card shown by this tab: the object at the form's data path. The cast assumes the path
        /// resolves to an AMBULANCE_CARD.
        /// </summary>
        private AMBULANCE_CARD Card
        {
            get { return (AMBULANCE_CARD)DataObjectAtPath; }
        }

        /// <summary>
        /// Becomes true once RegistrationEntryProcess has succeeded for the reserve Entry;
        /// afterwards CanClose stops asking and further adds take the normal registration path.
        /// </summary>
        public bool saveentry_pre { get; private set; }

        /// <summary>
        /// Binds the lists in dependency order: the events list reads the card's AmbulanceEvents,
        /// and the inspections, entries and referrals lists are then connected to it with data
        /// paths that start at AMBULANCE_EVENT.
        /// </summary>
        protected override void CustomInitControls()
        {
            EventsListView.SetDataPath(new Path(AMBULANCE_CARD.sicAmbulanceEvents));
            // Four attributes for the four designer columns of the events list: date as dd.MM.yy,
            // purpose, direction and the entity description of the object type.
            EventsListView.Attributes = new LexemList()
                    .Add(new Str(EVENT_BASE.siaEventDate, "dd.MM.yy"))
                    .Add(new Path(EVENT_BASE.sipEventPerpose, BaseObject.SSDisplayName))
                    .Add(new Path(EVENT_BASE.sipDirection, BaseObject.SSDisplayName))
                    .Add(new Path(BaseObject.SSObjectType, ENTITIES.siaEntDesc));
            EventsListView.ListViewItemSorter =
                new VCLibListViewComparer(
                    new OrderBy(new Path(EVENT_BASE.siaEventDate), true));
            // Connects the events list to this form; the other lists are connected to the events
            // list below, not to the form.
            Connect(EventsListView);
            DoctorVisitListView.SetDataPath(new Path(AMBULANCE_EVENT.sicDoctorInspections));
            DoctorVisitListView.Attributes = new PathsList()
                .Add(VISIT.siaVisitDate)
                .Add(new Path(VISIT.sipPost, BaseObject.SSDisplayName))
                .Add(new Path(VISIT.sipOutcomeRecord, BaseObject.SSDisplayName))
                .Add(new Path(new StepAs("AKUZ.AMBULANCE_DOCTOR_INSPECTION"), AMBULANCE_DOCTOR_INSPECTION.sipEntryType, BaseObject.SSDisplayName))
                .Add(DOCTOR_INSPECTION.siaVisitsCount);
            DoctorVisitListView.ListViewItemSorter =
                new VCLibListViewComparer(
                    new OrderBy(new Path(VISIT.siaVisitDate), false));
            // Only visits whose type index equals that of AKUZ.AMBULANCE_DOCTOR_INSPECTION are
            // listed, which keeps the StepAs cast in the entry-type column valid for every shown
            // row.
            DoctorVisitListView.ViewFilter = new Criterion(VISIT.siaType, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.AMBULANCE_DOCTOR_INSPECTION").Index));
            DoctorVisitListView.SmallImageList = null;
            EventsListView.Connect(DoctorVisitListView);
            EntryListView.SetDataPath(new Path(AMBULANCE_EVENT.sicEntryAmbulances));
            // The eight attributes fill the eight entry columns from the designer in order: case
            // type, date, specialist, time or turn, ticket number, number, entry place, last print
            // time. A new attribute needs a matching column.
            PathsList attributes = new PathsList();
            attributes.Add(EntryAmbulanceForm.caseType);
            attributes.Add(new Path(ENTRY_AMBULANCE.siaExtraEntryDate));
            attributes.Add(new Path(ENTRY_AMBULANCE.sipExtraResource, BaseObject.SSDisplayName));
            attributes.Add(new Path(ENTRY_AMBULANCE.siaTimeOrTurn));
            attributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaDisplayNumber));
            attributes.Add(new Path(ENTRY_AMBULANCE.siaNumber));
            attributes.Add(new Path(ENTRY_BASE.sichEntryPlace));
            attributes.Add(new Path(ENTRY_AMBULANCE.siaLastPrintTime));
            EntryListView.Attributes = attributes;
            // Entries are ordered by entry date, with ties broken by last print time.
            EntryListView.ListViewItemSorter =
                    new VCLibListViewComparer(
                        new OrderBy(new Path(ENTRY_BASE.siaEntryDate),false).Add(new Path(ENTRY_AMBULANCE.siaLastPrintTime),false));
            EntryListView.SmallImageList = null;
            EntryListView.StyleType = "COLOR_TYPE";
            EntryListView.ListContext = "registry";
            // Connecting after the entries list is configured means it follows the selected event
            // with its paths, sorter and context already in place.
            EventsListView.Connect(EntryListView);
            EventsListView.SmallImageList = null;
            //Регистрация в другие МО
            if (RemoteEntryClientModule.IsLoaded)
            {
                // Referrals are only set up when the remote-entry module is loaded; F7 in
                // ProcessCmdKey checks the same flag.
                RoutesVCLibListView.SetDataPath(new Path(AMBULANCE_EVENT.sicReferrals));
                RoutesVCLibListView.Attributes = new PathsList
                    {
                        new Path(REFERRAL.siaReferralDate),
                        new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName), 
                        new Path(REFERRAL.sipLpu, BaseObject.SSDisplayName)
                    };
                RoutesVCLibListView.ListViewItemSorter =
                    new VCLibListViewComparer(
                        new OrderBy(new Path(REFERRAL.siaReferralDate), false));
                RoutesVCLibListView.SmallImageList = null;
                RoutesVCLibListView.ListContext = "registry";
                EventsListView.Connect(RoutesVCLibListView);
            }
            else
            {
                // Without the module the whole directions tab is removed, so the referral list is
                // never shown unconfigured.
                EntriesTabControl.TabPages.Remove(DirectionsTabPage);
            }

            // In the PRG, MMG, intoxication and emergency contexts only the plain new-event and
            // emergency-call items stay visible. ProcessCmdKey checks Available on the same items,
            // so F4, F5, F6 and F9 do nothing in those contexts.
            switch (FormContext)
            {
                case "PRGClientModule.RegistryContext":
                case "MMGClientModule.RegistryContext":
                case "IntoxicationContext":
                case "emergency":
                    toolStripMenuItem2.Visible = toolStripMenuItem3.Visible = toolStripMenuItem4.Visible = toolStripMenuItem5.Visible = false;
                    break;
                default:
                    break;
            }
            // Must run after FormContext is known; it sets both CurrentEvent and ContextEvent.
            InitEventMechanics();
        }

        public override void RefreshData()
        {
            // Telemedicine entry link follows the module setting on every refresh.
            EntryTelemedLinkLabel.Visible = RegistryClientModule.AllowTelemedEntry;
// Filter is rebuilt before the base refresh so the events reload uses the current checkbox state;
// inspection matching runs last, after the lists hold fresh data.
SetEventsListViewFilter();
            base.RefreshData();
            FindDoctorInspection();
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Adds attribute paths needed by this tab's handlers to what the base requests: the
            // LPU region read by isValidPolicy, the default event type used when events are
            // created, event close dates for the filter and edit checks, and entry dates,
            // resources and types used by FindDoctorInspection and EntryListView_OnDel.
            PathsCollection attrs = base.GetRequiredAttributes(context);
            attrs.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichRegion));
            attrs.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichDefaultEventType));
            attrs.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, EVENT_BASE.siaCloseDate));
            attrs.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_BASE.siaEntryDate));
            attrs.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_BASE.sipResource));
            attrs.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, AMBULANCE_EVENT.sicEntryAmbulances, PriteTra.Common.BaseObject.SSObjectTypeID));
            // ENTRY_TO_MEDSERVICE fields are reached through a StepAs cast; EntryListView_OnDel
            // reads AmbulanceRecord and EventService from such entries.
            attrs.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, AMBULANCE_EVENT.sicEntryAmbulances, new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_AMBULANCE.sipAmbulanceRecord));
            attrs.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, AMBULANCE_EVENT.sicEntryAmbulances, new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_TO_MEDSERVICE.sipEventService));
            attrs.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sipContract, PAID_SERVICE_CONTRACT.sicContractFiles));
            attrs.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sipBaseEventService));
            
            return attrs;
        }

        public override bool CanClose(bool discardData)
        {
            // The extra question comes only when the base allows closing and a reserve Entry of
            // kind 1 is still unfilled; the dialog text calls it a reserve ticket with no patient
            // chosen.
            bool ret = base.CanClose(discardData);
            if (ret && (Entry != null) && (Entry.EntryKind.Value == 1) && !saveentry_pre)
            {
                var result=MessageBox.Show("Внимание! Для резервного талона не выбран пациент,\r\nудалить резервный талон?", "Закрытие формы", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (result)
                {
                    // Yes deletes the reserve entry only after a reason is entered; cancelling the
                    // reason dialog keeps the form open.
                    case DialogResult.Yes:
                        using (DeleteReasonForm f = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry))
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(Entry, true, 1, null, f.ReasonTextBox.Text, f.TypeDeleteReason).Run();
                            Entry = null;
                        }
                        else
                            ret = false;
                        break;
                    // No closes without deleting and drops the reference, so a later CanClose call
                    // does not ask again.
                    case DialogResult.No:
                        Entry = null;
                        break;
                    case DialogResult.Cancel:
                        ret = false;
                        break;
                }
            }
            return ret;
        }

        private void SetEventsListViewFilter()
        {
            // Starts from the context's criteria, keeps only open events (null close date) unless
            // the checkbox asks for all, and in every case hides events that have any
            // AKUZ.PHYSICAL_CONTRACT child.
            Criteria crs = CriteriaByFormContext(FormContext);
            if (!EventsViewCheckBox.Checked)
                crs.Add(new Criterion(EVENT_BASE.siaCloseDate, new ConstOperand(null)));

            var phContracts = new CriterionChildExists
            {
                Not = true,
                Path = new Path(AMBULANCE_EVENT.sicPhysicalContracts),
                EntityName = "AKUZ.PHYSICAL_CONTRACT"
            };

            crs.Add(phContracts);

            EventsListView.ViewFilter = crs;
        }

        private void EventsViewCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the filter, reloads only the events list, and realigns the inspection
            // selection with the possibly changed entry selection.
            SetEventsListViewFilter();
            EventsListView.RefreshData();
            FindDoctorInspection();

        }
        /// <summary>
        /// Gate before creating events or entries. It returns false when the user declines to
        /// continue without an OMS policy, or when a young child without a policy has no parents
        /// recorded. A patient with a policy, or with no birthday set, always passes.
        /// </summary>
        bool isValidPolicy()
        {
            // Patient is taken from the parent control's data object rather than from Card; both
            // are treated as AMBULANCE_CARD.
            PATIENT patient = ((AMBULANCE_CARD)ParentControl.DataObject).Patient;
            var policy = (OMS_POLICY)patient.GetAttribute(PATIENT.sipPolicyOMS);
            StringBuilder message = new StringBuilder();
            // flags[0] is the result; flags[1] says whether the collected message must still be
            // shown at the end.
            bool[] flags = new bool[2] { true, true };
            // Used as a number of months through AddMonths: region 2 gives 2, any other region 6.
            // For example, a child four months old passes the age check in region 2, but in
            // another region falls into the parent-data branch.
            int yearAge = Card.CardLpu.LpuSettings.Region == 2 ? 2 : 6;
            // У пациента нет полиса
            if (policy == null && !patient.Birthday.IsNull)
            {
                if (patient.Birthday.Date.AddMonths(yearAge) <= LocalConfiguration.GetDateTime().Date)
                {
                    // Users in the Администратор role skip the prompt and pass.
                    var bpriv = PriteTra.UI.Common.UIHelper.GetComponent<PriteTra.Common.Holders.ParametersHolder>(this, PriteTra.Common.Holders.ParametersHolder.Key).GetCurrentUser().IsInRole("Администратор");
                    if (!bpriv)
                    {
                        if (flags[0])
                        {
                            if (MessageBox.Show("Отсутствует полис ОМС.\r\nПродолжить регистрацию обращения?", "Новый случай", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                flags[0] = true;
                            else
                                flags[0] = false;
                        }
                        // The message is still empty at this point, so flags[1] is cleared: the
                        // Yes/No prompt above is the only notice, and declining it returns false
                        // without a second box.
                        if (message.Length == 0)
                            flags[1] = false;
                        message.AppendLine("Отсутствует полис ОМС.");
                    }
                }
                else if (patient.PatientParents.Count == 0)
                {
                    // Younger children without a policy must have at least one parent record;
                    // otherwise the warning is shown and false is returned.
                    message.AppendFormat("Для детей младше {0} месяцев без полиса - сведения о родителях должно быть заполнено.", yearAge).AppendLine();
                    flags[0] = false;
                }
            }
            // Shown only when the check failed and the message was not already covered by a
            // prompt.
            if (!flags[0] && flags[1])
                MessageBox.Show(message.ToString(), "Проверка данных", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return flags[0];
        }
        private void EventsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Stops the add without another message; isValidPolicy has already told the user why.
            if (!isValidPolicy())
                return;


            // Event entity name comes from GetEventType for the current kind, with the name of the
            // LPU's default event type passed alongside.
            String EventType = GetEventType(CurrentEvent,
            BaseObject.GetObjectDescription(Card.CardLpu.LpuSettings.DefaultEventType.Value).Name);

            #region Проверка на наличие открытого случая

            // Scans existing events for an open one with the same entity name. When the LPU
            // default event type is CONSULTATION_EVENT a second open event is refused; otherwise
            // the user may confirm, and the loop stops at the first confirmed match.
            foreach (AMBULANCE_EVENT eventData in Card.AmbulanceEvents)
            {
                if (eventData.CloseDate.IsNull && eventData.Description.Name == EventType)
                {
                    if (Card.CardLpu.LpuSettings.DefaultEventType.Value == BaseObject.GetObjectDescription("AKUZ.CONSULTATION_EVENT").Index)
                    {
                        MessageBox.Show("У данного пациента уже есть открытое обращение!", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                        if (DialogResult.No == MessageBox.Show("У данного пациента уже есть открытое обращение!\n\rВы действительно хотите открыть новый случай?", "Открытие нового случая", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                            return;
                        else
                            break;
                }
            }
            // Created only after the open-event check, so a refusal leaves no new object behind.
            AMBULANCE_EVENT DataObject = (AMBULANCE_EVENT)BaseObject.GetInstance((EventType), true);

            #endregion

            // A number from the EVENT_BASE sequence, keyed by LPU code, is generated here only for
            // cards of the local LPU.
            if (BaseObject.Equals(Card.CardLpu, LocalConfiguration.LpuMain))
                DataObject.Number.Value = GEN_NUMBERS.GenerateNumber("AKUZ.EVENT_BASE", Card.CardLpu.Code.Value);
            // For examinations the card's state is fetched with its responsible post, and that
            // post becomes the event's post when both exist.
            if (DataObject is EXAMINATION_BASE)
            {
                //Перепривязка поста текущего врача в случае медосмотра \ направления на призыв
                Card.FetchAttributes = new PathsCollection(new Path[]{AMBULANCE_CARD.sipState.Append(STATE.sipResponsiblePost)});
                Card.Fetch(false);
                if (Card.State != null && Card.State.ResponsiblePost != null)
                {
                    ((EXAMINATION_BASE)DataObject).Post = Card.State.ResponsiblePost.GetTheSame(((EXAMINATION_BASE)DataObject).Apartment);
                }
            }
            // The event references the card before its form opens; the form also receives the
            // events list's data path.
            DataObject.AmbulanceCard = Card.GetTheSame(DataObject.Apartment);
            object result = OpenFormProcess.Run(DataObject, true, "registry", this, EventsListView.DataPath);

            // A null result means the form was cancelled and nothing is saved. Otherwise the event
            // is saved, the form refreshed and the new event selected. For non-examination events
            // EntryListView.AddObject follows at once, which depends on that selection because
            // EntryListView_OnAdd reads the selected event.
            if (result != null)
            {
                SaveProcess.Run(DataObject);
                DoRefresh();
                EventsListView.SelectedObject = DataObject;

                if (!(result is EXAMINATION_BASE))
                    EntryListView.AddObject();
            }
        }

        /// <summary>
        /// Adds an entry to the selected open event; a missing or closed selection does nothing.
        /// The PRG and MMG kinds go through a diagnostics route, every other kind creates a
        /// doctor-inspection entry.
        /// </summary>
        private void EntryListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (!isValidPolicy())
                return;

            AMBULANCE_EVENT eventData = (AMBULANCE_EVENT)EventsListView.SelectedObject;
            if (eventData != null && eventData.CloseDate.IsNull)
            {
                switch (CurrentEvent)
                {
                    case Event.Prg:
                    case Event.Mmg:
                        // Route is prefilled with today's date for route and posting and with the
                        // current post as resource, then edited in the PRG or MMG registry
                        // context.
                        var ticket = (ROUTE_TO_DIAGNOSTICS)BaseObject.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS", true);
                        ticket.AmbulanceEvent = eventData.GetTheSame(ticket.Apartment);
                        ticket.RouteDate.Value = LocalConfiguration.GetDateTime().Date;
                        ticket.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                        ticket.Resource = (Entities.RESOURCE)Entities.LocalConfiguration.CurrentPost;
                        string context = CurrentEvent == Event.Prg ? "PRGClientModule.RegistryContext" : "MMGClientModule.RegistryContext";
                        ticket = OpenFormProcess.Run(ticket, true, context, this, new Path(ENTRY_AMBULANCE.sipAmbulanceRecord)) as ROUTE_TO_DIAGNOSTICS;
                        // A medical-service entry is booked only when the edited route comes back
                        // with RequiredEntry set; otherwise the switch simply breaks.
                        if (ticket != null && !ticket.RequiredEntry.IsNull && ticket.RequiredEntry.Value)
                        {
                            // Entry is created in the route's Apartment and linked to the route's
                            // event, the route itself, its research as service and its post as
                            // resource; the research key goes to DoRegistry as a string.
                            var entryds = (ENTRY_TO_MEDSERVICE)ticket.Apartment.GetInstance("AKUZ.ENTRY_TO_MEDSERVICE", true);
                            entryds.EntryPlace.Value = 1;
                            entryds.AmbulanceEvent = ticket.AmbulanceEvent;
                            entryds.AmbulanceRecord = ticket;
                            entryds.MedicalService = (MEDICAL_SERVICE)ticket.Research;
                            entryds.Resource = (Entities.RESOURCE)ticket.Post;
                            if (EntryAmbulanceForm.DoRegistry(entryds, null, ticket.Research.PrimaryKey.ToString(), null))
                            {
                                // On success the owning form is refreshed when there is one, and
                                // the route loses its new flag before being added to the event's
                                // records.
                                if (Owner != null)
                                    ((AKUZDataForm)Owner).DoRefresh();
                                ticket.DropIsNewFlag();
                                // Call-based registration skips the print prompt.
                                if (!DoRegistryForm.EntryByCall)
                                    if (DialogResult.Yes == MessageBox.Show("Запись произведена, напечатать направление?", "Печать", MessageBoxButtons.YesNo))
                                    {
                                        // Wait cursor during printing; finally restores the
                                        // previous cursor even if printing throws.
                                        var oldCursor = Cursor;
                                        try
                                        {
                                            Cursor = Cursors.WaitCursor;
                                            DiagnosticsClientModule.PrintRouteToDiagnostics(eventData.AmbulanceEvent.AmbulanceRecords.GetSuchObject(ticket));
                                        }
                                        finally
                                        {
                                            Cursor = oldCursor;
                                        }
                                    }
                                // The route is added to the event and the entry saved; return
                                // skips the break below.
                                eventData.AmbulanceRecords.Add(ticket);
                                SaveProcess.Run(entryds);
                                DoRefresh();
                                return;
                            }
                        }
                        break;
                    default:
                        // Doctor-inspection entry: EntryType from enum holder value 1, EntryPlace
                        // 5 for call-based registration and 1 otherwise, the same pair used in
                        // RecordToState and EntryListView_OnDel.
                        var entry = (ENTRY_TO_DOCTOR_INSPECTION)BaseObject.GetInstance("AKUZ.ENTRY_TO_DOCTOR_INSPECTION", true);
                        entry.AmbulanceEvent = eventData.GetTheSame(entry.Apartment);
                        var holder = PriteTra.UI.Common.UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
                        entry.EntryType = holder["EntryType", 1, entry.Apartment];
                        entry.EntryPlace.Value = DoRegistryForm.EntryByCall ? 5 : 1;
                        // Without a pending reserve Entry, or once it has been filled, a normal
                        // registration is made.
                        if (Entry == null || saveentry_pre)
                        {
                            // When the call-center module is loaded and AnyMO is set, its current
                            // LPU is passed as the source LPU; otherwise null.
                            var fromLpu = CallCenterClientModule.IsLoaded() && CallCenterClientModule.AnyMO ?
                                CallCenterClientModule.CurrentLpuMain :
                                null;
                            // Success needs both DoRegistry returning true and the entry no longer
                            // flagged as new.
                            if (EntryAmbulanceForm.DoRegistry(entry, null, null, null, null, fromLpu) && !entry.IsNew) // Если удалось записать!
                            {
                                DoRefresh();
    
                                if (!DoRegistryForm.EntryByCall)
                                    if (MessageBox.Show("Запись произведена, напечатать талон?", "Печать", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        EntryAmbulanceForm.PrintStatTalon(entry, PriteTra.UI.Common.UIHelper.GetSchemaComponent(this).CI.Provider);
                                    }
                                // Sends an update for the workspace appointment list of the
                                // entry's post and date.
                                UpdateARMControls(entry);
                            }
                        }
                        else
                        {
                            // Reserve path: the pending Entry's ticket and resource are fetched,
                            // and RegistrationEntryProcess fills that slot with the new entry,
                            // using the pending entry's resource, ticket and ID.
                            Entry.FetchAttributes = new PathsCollection(ENTRY_BASE.silTicket, ENTRY_BASE.sipResource);
                            Entry.Fetch(false);
                            var result = PELVETEC.Processes.RegistrationEntryProcess.Run(
                                Entry.Resource.GetTheSame(),
                                entry, Entry.Ticket,
                                Entry.EntryBaseID.Value);
                            // The outcome is kept so CanClose stops asking and later adds take the
                            // normal path.
                            this.saveentry_pre = result;
                            if (!result)
                            {
                                // Error text joins the last info and the last entry error with a
                                // blank line. String concatenation treats null as empty, so an
                                // error with no info still yields a non-null text, and it is
                                // shown.
                                var lastInfo = PELVETEC.Processes.RegistrationEntryProcess.GetLastInfo() as string;
                                var error = PELVETEC.Processes.RegistrationEntryProcess.GetLastEntryError();
                                if (error != null)
                                {
                                    lastInfo += Environment.NewLine + Environment.NewLine + error;
                                }
                                if (lastInfo != null)
                                {
                                    System.Windows.Forms.MessageBox.Show(this, lastInfo, "Ошибка записи", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            // The form is refreshed and UpdateARMControls is called whether or not
                            // the registration succeeded; printing is offered only on success and
                            // not for call-based registration.
                            DoRefresh();
                            if (result && !DoRegistryForm.EntryByCall)
                                if (DialogResult.Yes == MessageBox.Show("Запись произведена, напечатать талон?", "Печать", MessageBoxButtons.YesNo))
                                {
                                    EntryAmbulanceForm.PrintStatTalon(entry, PriteTra.UI.Common.UIHelper.GetSchemaComponent(this).CI.Provider);
                                }
                            UpdateARMControls(entry);
                        }

                        break;
                }


            }
        }

        /// <summary>
        /// Makes this tab follow another form: its own data path becomes the current object, and
        /// the given form's Connect is then called with this tab.
        /// </summary>
        public void Connect(BaseDataForm form)
        {
            SetDataPath(PriteTra.Expression.Step.CurrentObject);
            form.Connect(this);
        }

        /// <summary>
        /// Runs before the tab is selected. The parent must be a BaseDataForm. A new or changed
        /// patient must be saved first; declining or a failed save cancels the switch, and an
        /// unchanged but invalid patient cancels it as well.
        /// </summary>
        public void Selecting(TabControlCancelEventArgs e)
        {
            BaseDataForm parent = ParentControl as BaseDataForm;
            if (parent.DataObject.IsNew || parent.IsDirty)
            {
                if (MessageBox.Show("Данные пациента были изменены, для продолжения необходимо их сохранить.\n\rСохранить данные?","Сохранение",MessageBoxButtons.OKCancel,MessageBoxIcon.Question) == DialogResult.OK)
                    e.Cancel = !parent.DoSave();
                else
                    e.Cancel = true;
            }
            else
                if (!parent.IsValid())
                    e.Cancel = true;
            // Once the switch is allowed, a pending remote direction is completed with the card as
            // the ac parameter, and any string the process returns is shown. The field is cleared
            // so this runs once per direction.
            if (!e.Cancel && remote_direction != null)
            {
                var process = new VCLib.Common.Process("CompleteRemoteDirection", remote_direction.GetTheSame());
                process.SetParameterValue("ac", DataObject.GetTheSame());
                var result = process.Run()[process] as string;
                if (result != null)
                {
                    MessageBox.Show(result);
                }
                remote_direction = null;
                DoRefresh();
            }
        }

        /// <summary>
        /// Deletes only the first selected event, and only while it is open and has no entries,
        /// after a confirmation. Handled is set in finally on every path, including refusal and
        /// exceptions.
        /// </summary>
        private void EventsListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            try
            {
                if (e.DataObjects.Count > 0)
                {
                    AMBULANCE_EVENT eventData = (AMBULANCE_EVENT)e.DataObjects[0];
                    if (eventData.CloseDate.IsNull && eventData.EntryAmbulances.Count == 0)
                    {
                        if (DialogResult.Yes == MessageBox.Show(this, "Вы действительно хотите удалить обращение?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            PriteTra.Processes.DeleteProcess.Run(eventData.GetTheSame());
                            _IsDirty = false;
                            DoRefresh();
                        }
                    }
                    else
                        MessageBox.Show(this, "Удаление случая не возможно, т.к. есть записи на прием или случай закрыт!", "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
            finally
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Deletes exactly one entry; with zero or several selected it does nothing. Sick-call
        /// links are refused outright. Teleconsultation, dispanserisation and both
        /// doctor-inspection kinds may be deleted; any other kind must be an ENTRY_TO_MEDSERVICE
        /// without an EventService.
        /// </summary>
        private void EntryListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            try
            {
                if (e.DataObjects.Count == 1)
                {
                    var entry = (ENTRY_BASE)e.DataObjects[0];
                    if (entry is SICK_CALL_ACCEPT_LINK)
                    {
                        MessageBox.Show("Удаление данной записи невозможно! Воспользуйтесь отменой вызова.", "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else if (!(entry is ENTRY_TO_TELECONSULTATION) && !(entry is ENTRY_DISPANSERISATION) && !(entry is ENTRY_TO_DOCTOR_INSPECTION) && !(entry is ENTRY_TO_DOCTOR_INSPECTION_RE))
                    {
                        var link = entry as ENTRY_TO_MEDSERVICE;
                        if (link == null || link.EventService != null)
                        {
                            MessageBox.Show("Удаление данного вида записей с этой формы запрещено", "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    // A medservice entry tied to a saved diagnostics route must be removed from
                    // the route's own form, as the message explains.
                    if (entry is ENTRY_TO_MEDSERVICE)
                    {
                        var route = ((ENTRY_TO_MEDSERVICE)entry).AmbulanceRecord as ROUTE_TO_DIAGNOSTICS;
                        if (route != null && !route.IsNew)
                        {
                            string s = "Для удаления записи к врачу или в кабинет нужно зайти в редактирование направления и нажать кнопку \"Удалить\".\n\n";
                            s+="Само направление удалить нельзя. Воспользуйтесь кнопкой \"Отменить исследование\" на форме редактирования направления.";
                            MessageBox.Show(this, s, "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    // Deletion runs only after a reason is entered; the entry place argument is 5
                    // or 1 by EntryByCall, as when entries are created.
                    using (DeleteReasonForm f = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry))
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(
                            entry.GetTheSame(),
                            true,
                            DoRegistryForm.EntryByCall ? 5 : 1,
                            null,
                            f.ReasonTextBox.Text,
                            f.TypeDeleteReason).Run();
                        _IsDirty = false;
                        DoRefresh();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void EntryListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // Edits a clone of the selected entry, so the list's object is untouched by the form;
            // the form's default result is what goes back to the list.
            ENTRY_AMBULANCE data = (ENTRY_AMBULANCE)EntryListView.SelectedObject.Clone();

            // The context is adapted through RegistryClientModule.ContextAdapter, and the
            // call-center LPU is added as AKUZ.LPU_MAIN when that module applies.
            var process = OpenFormProcess.Create(data, true, RegistryClientModule.ContextAdapter(FormContext), this, EntryListView.DataPath);
            if (CallCenterClientModule.IsLoaded() && CallCenterClientModule.AnyMO)
            {
                process.SetDataValue("AKUZ.LPU_MAIN",CallCenterClientModule.CurrentLpuMain);
            }
            var parameters = process.Run();
            // A cancelled form can yield a null default result, which is still added to the list's
            // data objects.
            data = (ENTRY_AMBULANCE)parameters["UIProcessParameters.DefaultResult"];
            e.DataObjects.Add(data);
        }

        private void EventsListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // Works like EntryListView_OnOpen but in the fixed registry context; the clone is
            // returned whatever the form's result.
            AMBULANCE_EVENT data = (AMBULANCE_EVENT)EventsListView.SelectedObject.Clone();
            OpenFormProcess.Run(data, true, "registry", this, EventsListView.DataPath);
            e.DataObjects.Add(data);
        }

        private void EventsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            AMBULANCE_EVENT eventData = (AMBULANCE_EVENT)EventsListView.SelectedObject;
            // Entries are read-only with no event selected, for examination events and for closed
            // events; the two booking labels are disabled to match, and RecordToState checks the
            // same flag for F8.
            EntryListView.ForceReadOnly = eventData == null || eventData is EXAMINATION_BASE || !eventData.CloseDate.IsNull;
            RecordToStateDoctor.Enabled = !EntryListView.ForceReadOnly;
            RegisterLabel.Enabled = !EntryListView.ForceReadOnly;
        }

        private void EntryListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            FindDoctorInspection();
        }
        /// <summary>
        /// Selects the inspection matching the selected entry: same non-null date and the same post
        /// as the entry's resource, first match wins. Values are compared as stored, without taking
        /// .Date, so any time part must match too. With no match an existing inspection selection
        /// is cleared.
        /// </summary>
        private void FindDoctorInspection()
        {
            bool found = false;

            ENTRY_AMBULANCE eventDiary = EntryListView.SelectedObject as ENTRY_AMBULANCE;
            AMBULANCE_EVENT eventData = (AMBULANCE_EVENT)EventsListView.SelectedObject;
            if (eventDiary != null && eventData != null)
            {
                foreach (DOCTOR_INSPECTION inspection in eventData.DoctorInspections)
                {
                    if (!inspection.VisitDate.IsNull && !eventDiary.EntryDate.IsNull && inspection.VisitDate.Value == eventDiary.EntryDate.Value && BaseObject.Equals(inspection.Post, eventDiary.Resource))
                    {
                        found = true;
                        DoctorVisitListView.SelectedObject = inspection;
                        break;
                    }
                }
            }
            if (DoctorVisitListView.SelectedObject != null && !found)
                DoctorVisitListView.SelectedObject = null;
        }

        private void InitEventMechanics() {
            // Both fields start from the FormContext mapping.
            this.CurrentEvent = this.ContextEvent = this.GetEventByContext();
        }

        /// <summary>
        /// Switches CurrentEvent for one add and resets it to ContextEvent in finally, so a kind
        /// chosen from the menu or a function key never sticks; exceptions are reported through
        /// ExceptionHandler, not rethrown.
        /// </summary>
        private void AddNewEvent(Event e) {
            try {
                this.CurrentEvent = e;
                this.AddNewEvent();
            } catch (Exception ex) {
                ExceptionHandler.Catch(ex);
            } finally {
                this.CurrentEvent = this.ContextEvent;
            }
        }

        /// <summary>
        /// PRG, MMG and emergency contexts map to their own kinds; any other context, including
        /// null and IntoxicationContext, gets DefaultEventType.
        /// </summary>
        private Event GetEventByContext() {
            switch (this.FormContext) {
                case "PRGClientModule.RegistryContext":
                    return AKUZ.Client.Event.Prg;
                case "MMGClientModule.RegistryContext":
                    return AKUZ.Client.Event.Mmg;
                case "emergency" :
                    return AKUZ.Client.Event.Emergency;
            }
            return AKUZ.Client.Event.DefaultEventType;
        }

        /// <summary>
        /// Adds with whatever CurrentEvent holds; the plain menu item calls this directly, so it
        /// uses ContextEvent.
        /// </summary>
        private void AddNewEvent() {
            EventsListView.AddObject();
        }

        private void NewConscript() {
            this.AddNewEvent(AKUZ.Client.Event.Conscript);
        }

        private void NewTraumatology() {
            this.AddNewEvent(AKUZ.Client.Event.Traumatology);
        }
        private void NewEmergencyCall()
        {
            this.AddNewEvent(AKUZ.Client.Event.EmergencyCall);
        }

        private void NewExamination() {
            this.AddNewEvent(AKUZ.Client.Event.Examination);
        }

        private void NewMotherhoodEvent() {
            this.AddNewEvent(AKUZ.Client.Event.Motherhood);
        }

        /// <summary>
        /// Function keys mirror the menu: F4, F5, F6 and F9 act only while their menu items are
        /// available, F7 needs the remote-entry module, F8 books with the district doctor, and F10
        /// adds an emergency call in any context. Every key is still passed on to the base.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData) {
                case Keys.F4:
                    if (toolStripMenuItem2.Available) this.NewConscript();
                    break;
                case Keys.F5:
                    if (toolStripMenuItem5.Available) this.NewMotherhoodEvent();
                    break;
                case Keys.F6:
                    if (toolStripMenuItem3.Available) this.NewExamination();
                    break;
                case Keys.F7:
                    if (RemoteEntryClientModule.IsLoaded)
                        RemoteEntry();
                    break;
                case Keys.F8:
                    RecordToState();
                    break;
                case Keys.F9:
                    if (toolStripMenuItem4.Available) this.NewTraumatology();
                    break;
                case Keys.F10:
                    this.NewEmergencyCall();
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Opens the event-type menu just below the link by converting the label's bottom-left
        /// corner to screen coordinates.
        /// </summary>
        private void NewEventLabel_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Control ctrl = (Control)sender;
            Point point = new Point(0, ctrl.Height);
            point = ctrl.PointToScreen(point);
            TypeEventMenuStrip.Show(point);
        }

        private void RegisterLabel_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EntryListView.AddObject();
        }

        /// <summary>
        /// Opens a modal list of AKUZ.DOCTOR_VISIT objects that are either the chosen inspection
        /// itself, by visit ID, or DOCTOR_INSPECTION_RE records pointing to it, given as a hidden
        /// filter with the filter bar hidden.
        /// </summary>
        private void DoctorVisitListView_ItemActivate(object sender, DbcListViewCancelEventArgs e)
        {
            DOCTOR_INSPECTION data = (DOCTOR_INSPECTION)DoctorVisitListView.SelectedObject.Clone();
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "AKUZ.DOCTOR_VISIT";
            parameters.Context = "registry";
            parameters.ShowFilterBar = false;
            var crs = new Criteria(ConditionType.Or);
            crs.Add(new Criterion(new Path(new StepAs("AKUZ.DOCTOR_INSPECTION_RE"), DOCTOR_INSPECTION_RE.sipDoctorInspection), new BaseObjectOperand(data)));
            crs.Add(new Criterion(VISIT.siaVisitID, new ConstOperand(data.PrimaryKey)));
            parameters.HiddenFilterLexem = crs;
            OpenListProcess.OpenListModal(parameters);
        }

        private void RecordToStateDoctor_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RecordToState();
        }
        /// <summary>
        /// Books the patient with a district doctor of the card's LPU. It collects the posts the
        /// patient is attached to, grouped per branch, opens or creates an event if needed, and
        /// calls DoRegistry with those groups and a preferred branch.
        /// </summary>
        private void RecordToState()
        {
            if (EntryListView.ForceReadOnly)
                return;
            if (!isValidPolicy())
                return;

            // Fetches branch names and codes of the card's LPU and, for every registration state
            // post, its dates and the branch and LPU of its resource, all read by the loop below.
            AMBULANCE_CARD cc = Card;
            cc.FetchAttributes = new PathsCollection(new Path[]{
                AMBULANCE_CARD.sipCardLpu.Append(LPU_MAIN.sicBranchs.Append(BRANCH.siaName)),
                AMBULANCE_CARD.sipCardLpu.Append(LPU_MAIN.sicBranchs.Append(BRANCH.siaBranchCode)),
                AMBULANCE_CARD.sipPatient.Append(PATIENT.siccRegistrations).Append(REGISTRATION.sipState).Append(STATE.sicStatePosts).Append(STATE_POST.siaDateBegin),
                AMBULANCE_CARD.sipPatient.Append(PATIENT.siccRegistrations).Append(REGISTRATION.sipState).Append(STATE.sicStatePosts).Append(STATE_POST.siaDateEnd),
                AMBULANCE_CARD.sipPatient.Append(PATIENT.siccRegistrations).Append(REGISTRATION.sipState).Append(STATE.sicStatePosts).Append(STATE_POST.sipResource).Append(RESOURCE.sipDivision).Append(DIVISION.sipBranch).Append(BRANCH.siaName),
                AMBULANCE_CARD.sipPatient.Append(PATIENT.siccRegistrations).Append(REGISTRATION.sipState).Append(STATE.sicStatePosts).Append(STATE_POST.sipResource).Append(RESOURCE.sipDivision).Append(DIVISION.sipBranch).Append(BRANCH.siaBranchCode),
                AMBULANCE_CARD.sipPatient.Append(PATIENT.siccRegistrations).Append(REGISTRATION.sipState).Append(STATE.sicStatePosts).Append(STATE_POST.sipResource).Append(RESOURCE.sipDivision).Append(DIVISION.sipBranch).Append(BRANCH.sipLpuMain).Append(LPU_MAIN.siaName),
                AMBULANCE_CARD.sipPatient.Append(PATIENT.siccRegistrations).Append(REGISTRATION.sipState).Append(STATE.sicStatePosts).Append(STATE_POST.sipResource).Append(RESOURCE.sipDivision).Append(DIVISION.sipBranch).Append(BRANCH.sipLpuMain).Append(LPU_MAIN.siaCode)
            });
            cc.Fetch(false);
            var registries = new Dictionary<string, RegistryData>();
            string cardLpu = Card.CardLpu.Code.Value;
            // Local branch code is used only for cards of the local LPU; for other cards it is
            // empty.
            string cardBranch = BaseObject.Equals(Card.CardLpu, LocalConfiguration.LpuMain) ?
                LocalConfiguration.Branch.BranchCode.Value : string.Empty;
            bool hasCurrent = false;
            var date = LocalConfiguration.GetDateTime().Date;
            // Window covers eight weeks from the Monday of the current week. DayOfWeek counts
            // Sunday as 0, so a Wednesday (3) steps back 2 days to Monday, while a Sunday steps
            // forward 1 day to the next Monday; weekEnd is 56 days later.
            var weekStart = date.AddDays(1 - (int)date.DayOfWeek);
            var weekEnd = weekStart.AddDays(56);
            BRANCH candidate = null;
            BRANCH current = null;
            foreach (REGISTRATION r in cc.GetAttribute(new Path(AMBULANCE_CARD.sipPatient,PATIENT.siccRegistrations)) as MixObjectArray<REGISTRATION>)
            {
                foreach (STATE_POST sp in r.State.StatePosts)
                {
                    // A state post counts if it starts by weekEnd and has no end or ends on or
                    // after weekStart, that is, if it overlaps the window.
                    if (sp.DateBegin.Value <= weekEnd &&
                        (sp.DateEnd.IsNull || sp.DateEnd.Value.Date >= weekStart))
                    {
                        var br = sp.GetAttribute(new Path(STATE_POST.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch)) as BRANCH;
                        // Only branches of the card's LPU qualify. Each one becomes the candidate,
                        // so the last found is kept; a branch whose code equals the local branch
                        // code is also recorded as current.
                        if (br != null && br.LpuMain.Code.Value == cardLpu)
                        {
                            candidate = br;
                            if (cardBranch == br.BranchCode.Value)
                            {
                                current = br;
                                hasCurrent = true;
                            }
                            // Groups by LPU code and branch code, so posts in one branch share a
                            // RegistryData in ToEntry mode and add their resource IDs to one list;
                            // the same post reached through two registrations is added twice.
                            string key = string.Format("{0}_{1}", br.LpuMain.Code.Value, br.BranchCode.Value);
                            RegistryData registry;
                            if (!registries.TryGetValue(key, out registry))
                            {
                                registry = new RegistryData();
                                registry.BranchName = br.Name.Value;
                                registry.BranchCode = br.BranchCode.Value;
                                registry.LpuName = br.LpuMain.Name.Value;
                                registry.LpuCode = br.LpuMain.Code.Value;
                                registry.Mode = RegistryData.RegMode.ToEntry;
                                registry.ResourceIDs = new List<int>();
                                registries.Add(key, registry);
                            }
                            registry.ResourceIDs.Add(sp.Resource.ResourceID.Value);
                        }

                    }
                }
            }
            // No overlapping attachment in the card's LPU ends the booking with a message naming
            // the LPU.
            if (registries.Count == 0)
            {
                MessageBox.Show(
                    "У пациента отсутствуют прикрепления в МО: " + cc.CardLpu.DisplayName,
                    "Запись к участковому врачу", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Without a selected event: if an open event of the default type exists, the user must
            // pick it; otherwise a default-type event is created, edited and, unless cancelled,
            // saved and selected. A cancelled form leaves eventData null and nothing more happens.
            AMBULANCE_EVENT eventData = (AMBULANCE_EVENT)EventsListView.SelectedObject;
            if (eventData == null)
            {
                foreach (AMBULANCE_EVENT ev in Card.AmbulanceEvents)
                {
                    if (ev.CloseDate.IsNull && ev.Description.Index == Card.CardLpu.LpuSettings.DefaultEventType.Value)
                    {
                        MessageBox.Show(
                            "Выберите случай обращения!",
                            "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                AMBULANCE_EVENT ea = (AMBULANCE_EVENT)BaseObject.GetInstance(Card.CardLpu.LpuSettings.DefaultEventType.Value, true);
                ea.AmbulanceCard = Card.GetTheSame(ea.Apartment);
                if (OpenFormProcess.Run(ea, true, "registry", this, null) != null)
                {
                    SaveProcess.Run(ea);
                    DoRefresh();
                    EventsListView.SelectedObject = ea;
                    eventData = (AMBULANCE_EVENT)EventsListView.SelectedObject;
                }
            }

            // Closed events get no booking.
            if (eventData != null && eventData.CloseDate.IsNull)
            {
                var entry = (ENTRY_TO_DOCTOR_INSPECTION)BaseObject.GetInstance("AKUZ.ENTRY_TO_DOCTOR_INSPECTION", true);
                entry.AmbulanceEvent = eventData.GetTheSame(entry.Apartment);
                var holder = PriteTra.UI.Common.UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
                entry.EntryType = holder["EntryType", 1, entry.Apartment];
                entry.EntryPlace.Value = DoRegistryForm.EntryByCall ? 5 : 1;
                // Branch choice: with a current branch, current is passed and the candidate is
                // only a fallback. Without one and without the call-center module, the local
                // branch (or the first branch of a foreign card LPU) is used and the user is
                // warned; with that module the last matched candidate stays.
                if (!hasCurrent)
                {
                    if (!CallCenterClientModule.IsLoaded())
                    {
                        candidate = BaseObject.Equals(Card.CardLpu, LocalConfiguration.LpuMain) ?
                            LocalConfiguration.Branch :
                            (BRANCH)Card.CardLpu.Branchs[0];
                        MessageBox.Show("У пациента отсутствует прикрепление в данном филиале.",
                            "Запись к участковому врачу", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    candidate = BaseObject.Equals(Card.CardLpu, LocalConfiguration.LpuMain) ?
                        LocalConfiguration.Branch :
                        (BRANCH)Card.CardLpu.Branchs[0];
                }
                // Groups are copied to an array for DoRegistry.
                var regs = new RegistryData[registries.Count];
                registries.Values.CopyTo(regs, 0);

                {
                    var fromLpu = CallCenterClientModule.IsLoaded() && CallCenterClientModule.AnyMO ?
                        CallCenterClientModule.CurrentLpuMain :
                        null;
                    if (EntryAmbulanceForm.DoRegistry(entry, null, regs, null, (current ?? candidate), fromLpu) && !entry.IsNew) // Если удалось записать!
                    {
                        DoRefresh();

                        if (MessageBox.Show("Запись произведена, напечатать талон?", "Печать", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            EntryAmbulanceForm.PrintStatTalon(entry, PriteTra.UI.Common.UIHelper.GetSchemaComponent(this).CI.Provider);
                        }
                    }
                }
            }
        }

        private void RemoteEntryLabel_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RemoteEntry();
        }
        /// <summary>
        /// Creates a referral to another MO for the selected or a new event. The patient's legal
        /// address must name a city with a code, and when its Location is 0 also a street;
        /// otherwise a warning is shown and nothing is created.
        /// </summary>
        private void RemoteEntry()
        {
            if (RoutesVCLibListView.ForceReadOnly)
                return;

            AMBULANCE_CARD card = Card;
            card.FetchAttributes = new PathsCollection(new Path[]{
                AMBULANCE_CARD.sipPatient.Append(PATIENT.sipAddressLegal).Append(PATIENT_ADDRESS.sipCity).Append(CITY.siaCode),
                AMBULANCE_CARD.sipPatient.Append(PATIENT.sipAddressLegal).Append(PATIENT_ADDRESS.sipCity).Append(CITY.siaName),
                AMBULANCE_CARD.sipPatient.Append(PATIENT.sipAddressLegal).Append(PATIENT_ADDRESS.sipStreet).Append(STREET.siaName),
                AMBULANCE_CARD.sipPatient.Append(PATIENT.sipAddressLegal).Append(PATIENT_ADDRESS.sichLocation),
            });
            card.Fetch(false);
            if (Card.Patient.AddressLegal.City == null || Card.Patient.AddressLegal.City.Code.IsEmpty)
            {
                MessageBox.Show("В адресе по прописке не указан населенный пункт, либо не соответствует справочнику.", "Удаленная запись", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (Card.Patient.AddressLegal.Location.Value == 0)
            {
                if (Card.Patient.AddressLegal.Street == null || Card.Patient.AddressLegal.Street.Name.IsEmpty)
                {
                    MessageBox.Show("В адресе по прописке не указана улица.", "Удаленная запись", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // Event selection or creation follows the same steps as RecordToState, but a selected
            // closed event is not refused here.
            AMBULANCE_EVENT eventData = (AMBULANCE_EVENT)EventsListView.SelectedObject;
            if (eventData == null)
            {
                foreach (AMBULANCE_EVENT ev in Card.AmbulanceEvents)
                {
                    if (ev.CloseDate.IsNull && ev.Description.Index == Card.CardLpu.LpuSettings.DefaultEventType.Value)
                    {
                        MessageBox.Show(
                            "Выберите случай обращения!",
                            "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                AMBULANCE_EVENT ea = (AMBULANCE_EVENT)BaseObject.GetInstance(Card.CardLpu.LpuSettings.DefaultEventType.Value, true);
                ea.AmbulanceCard = Card.GetTheSame(ea.Apartment);
                if (OpenFormProcess.Run(ea, true, "registry", this, null) != null)
                {
                    SaveProcess.Run(ea);
                    DoRefresh();
                    EventsListView.SelectedObject = ea;
                    eventData = (AMBULANCE_EVENT)EventsListView.SelectedObject;
                }
            }
            if (eventData != null)
            {
                // Referral is built on a clone of the event, so a cancelled form leaves the real
                // event untouched. The entity is CONSULTANT_LIST or REFERRAL_SIMPLE by the
                // module's UseConsultantList flag, DirectionPerpose is enum value 2, and both
                // dates are today.
                var ev = (AMBULANCE_EVENT)eventData.Clone();
                var routeRecord = ev.Apartment.GetInstance(
                    RemoteEntryClientModule.UseConsultantList ? "AKUZ.CONSULTANT_LIST" : "AKUZ.REFERRAL_SIMPLE", true)
                        as REFERRAL;
                routeRecord.AmbulanceEvent = ev;
                routeRecord.AmbulanceCard = ev.AmbulanceCard;
                var holder = PriteTra.UI.Common.UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
                routeRecord.DirectionPerpose = holder["DirectionPerpose", 2, routeRecord.Apartment];
                routeRecord.ReferralDate.Value = LocalConfiguration.GetDateTime().Date;
                routeRecord.PostingDate.Value = routeRecord.ReferralDate.Value;
                ev.Referrals.Add(routeRecord);
                var ret = OpenFormProcess.Run(routeRecord, true, this.FormContext, this, null) as REFERRAL;
                // Kept when the form returns a referral or the referral is no longer new: the
                // clone is merged back with overwrite, the form is marked dirty and the referral
                // list refreshed. Nothing is saved in this method.
                if (ret != null || !routeRecord.IsNew)
                {
                    eventData.MergeFrom(ev, PriteTra.Common.MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RoutesVCLibListView.RefreshData();
                }
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AddNewEvent();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            NewConscript();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            NewExamination();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            NewTraumatology();
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            NewMotherhoodEvent();
        }

        /// <summary>
        /// After any add, open or delete on the events or entries list the whole form is refreshed,
        /// so the dependent lists reload.
        /// </summary>
        private void ListView_AfterAnything(object sender, DbcListViewEventArgs e)
        {
            DoRefresh();
        }

        private void EmergencyCallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewEmergencyCall();
        }

        /// <summary>
        /// Detaches each deleted referral's route records. Iterating backwards keeps the indexes
        /// valid while RemoveAt shrinks the collection, and each record's Referral link is cleared
        /// as well.
        /// </summary>
        private void RoutesVCLibListView_OnDeleted(object sender, DbcListViewEventArgs e)
        {
            for (int i = 0; i < e.DataObjects.Count; i++)
            {
                var referral = (REFERRAL)e.DataObjects[i];
                for(int j=referral.RouteRecords.Count-1;j>=0;j--)
                {
                    var record = (ROUTE_RECORD)referral.RouteRecords[j];
                    referral.RouteRecords.RemoveAt(j);
                    record.Referral = null;
                }
            }
        }

        /// <summary>
        /// Fetches the entry's date and resource, and for a post resource sends an update key for
        /// the workspace appointment list built from the post's ResourceID and the entry date as
        /// text; for resource ID 42 the key begins PoliclinicWorkSpaceForm/AppointmentListView/42/.
        /// Null entries and non-post resources are ignored.
        /// </summary>
        private void UpdateARMControls(ENTRY_BASE entry)
        {
            if (entry != null)
            {
                entry.FetchAttributes.Add(new Path(ENTRY_BASE.siaEntryDate));
                entry.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource));
                entry.Fetch(false);
                if (entry.Resource is POST)
                {
                    Updater.UpdateControl("PoliclinicWorkSpaceForm/AppointmentListView/" + ((POST)entry.Resource).ResourceID.Value.ToString() + "/" + entry.EntryDate.Value.Date.ToString());
                }
            }
        }

        private void EntryTelemedLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the card itself in the telemedicine entry context; the link is visible only
            // when RegistryClientModule.AllowTelemedEntry was true at the last refresh.
            OpenFormProcess.Run(Card, true, "telemedicine_entry_registry");
        }
    }
}
