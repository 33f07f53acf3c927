/*
 * Edits one waiting-list record in a registry form. The form binds the record's own fields, and
 * the data reached through its card, branch, resource and current entry, to controls. Three tabs
 * show the card's events with their entries, the phone calls, and the current entry.
 * CustomInitControls sets paths, columns, sort orders and the event filter. GetRequiredAttributes
 * lists the linked values the code reads. RefreshData fills the unbound controls after each load.
 * Actions such as adding an event, booking or deleting an entry and logging a call work on clones
 * or separate objects, or hand the record to processes, then refresh the form. Status and
 * call-result codes are set here as plain numbers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using AKUZ.Processes;
using VCLib.Entities;
using VCLib.Common;
using VCLib.Attributes;
using VCLib.Extensions;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public partial class WaitingListRegistrationForm : AKUZDataForm
    {
        /// <summary>
        /// The record being edited, cast from the form's bound data object. Every action below
        /// reads and writes through it, so binding the form to another entity type makes this
        /// explicit cast throw.
        /// </summary>
        AKUZ.Entities.WAITING_LIST WaitingList
        {
            get
            {
                return (AKUZ.Entities.WAITING_LIST)DataObjectAtPath;
            }
        }

        /// <summary>
        /// True when at least one row of the events list is selected. It guards SelectedEvent,
        /// which indexes the first selected item and would throw on an empty selection.
        /// </summary>
        bool IsEventSelected
        {
            get
            {
                return EventsListView.SelectedItems.Count > 0;
            }
        }

        /// <summary>
        /// The event stored in the Tag of the first selected row. RefreshEntryLinkLabel and
        /// EntryListView_OnAdd check IsEventSelected before reading it.
        /// </summary>
        AKUZ.Entities.AMBULANCE_EVENT SelectedEvent
        {
            get
            {
                return (AKUZ.Entities.AMBULANCE_EVENT)EventsListView.SelectedItems[0].Tag;
            }
        }

        /// <summary>
        /// The event that the record's current entry belongs to. It is null when there is no entry,
        /// or when that entry has no event.
        /// </summary>
        AKUZ.Entities.AMBULANCE_EVENT EntryEvent
        {
            get { return WaitingList.EntryAmbulance?.AmbulanceEvent; }
        }

        /// <summary>
        /// Only builds the designer controls. Data paths, columns and sorting are set up separately
        /// in CustomInitControls.
        /// </summary>
        public WaitingListRegistrationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exposes the registration tab control so the visibility helpers below can add and remove
        /// its pages.
        /// </summary>
        public TabControl tc {
            get { return RegistrationTabControl; }
        }

        /// <summary>
        /// A page counts as visible only while it is in the tab control's page collection. Hidden
        /// pages are removed from the collection, not merely hidden.
        /// </summary>
        public bool IsTabVisible(TabPage tp)
        {
            return tc.TabPages.Contains(tp);
        }

        /// <summary>
        /// Showing appends the page only when it is absent, so repeated calls never add it twice. A
        /// page that is re-added goes to the end of the tab row.
        /// </summary>
        public void SetTabVisible(TabPage tp, bool b)
        {
            if (b == true)
            {
                if(IsTabVisible(tp) == false)
                    tc.TabPages.Add(tp);

                return;
            }

            tc.TabPages.Remove(tp);
        }

        /// <summary>
        /// Reads or toggles whether the entry tab is present, through IsTabVisible and
        /// SetTabVisible.
        /// </summary>
        bool EntryTabPageVisible
        {
            get
            {
                return IsTabVisible(this.EntryTabPage);
            }

            set
            {
                SetTabVisible(EntryTabPage, value);
            }
        }

        /// <summary>
        /// Same pattern for the phone-calls tab.
        /// </summary>
        bool CallsTabPageVisible
        {
            get
            {
                return IsTabVisible(this.CallsTabPage);
            }

            set
            {
                SetTabVisible(CallsTabPage, value);
            }
        }

        /// <summary>
        /// Same pattern for the events tab.
        /// </summary>
        bool EventsTabPageVisible
        {
            get
            {
                return IsTabVisible(EventsTabPage);
            }

            set
            {
                SetTabVisible(EventsTabPage, value);
            }
        }

        /// <summary>
        /// Each control first gets a path starting at the waiting-list record and is then passed to
        /// Connect. Multi-step paths walk linked objects in order, so a control can show data
        /// several links away from the record.
        /// </summary>
        protected override void CustomInitControls()
        {
            dbcBitCheckedListBoxPreferredWeek.SetDataPath(AKUZ.Entities.WAITING_LIST.sichPreferredWeek);
            Connect(dbcBitCheckedListBoxPreferredWeek);

            CreationDateTimeTextBox.SetDataPath(AKUZ.Entities.WAITING_LIST.siaCreationDateTime);
            Connect(CreationDateTimeTextBox);

            AmbulanceCardVCLibLinkBox.SetDataPath(AKUZ.Entities.WAITING_LIST.sipAmbulanceCard);
            // Forms opened from the card link box use the registry context.
            AmbulanceCardVCLibLinkBox.FormContext = "registry";
            Connect(AmbulanceCardVCLibLinkBox);

            // The address comes from the card, then its patient, then the patient's real address,
            // and is shown by its display name.
            AdressTextBox.SetDataPath(
                new Path(
                    AKUZ.Entities.WAITING_LIST.sipAmbulanceCard,
                    AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                    AKUZ.Entities.PATIENT.sipAddressReal,
                    BaseObject.SSDisplayName
                )
            );
            Connect(AdressTextBox);

            BranchVCLibLinkBox.SetDataPath(AKUZ.Entities.WAITING_LIST.sipBranch);
            Connect(BranchVCLibLinkBox);

            SpecialityVCLibLinkBox.SetDataPath(AKUZ.Entities.WAITING_LIST.sipSpeciality);
            Connect(SpecialityVCLibLinkBox);

            ResourceVCLibLinkBox.SetDataPath(AKUZ.Entities.WAITING_LIST.sipResource);
            Connect(ResourceVCLibLinkBox);

            DateFromVCLibDateBox.SetDataPath(AKUZ.Entities.WAITING_LIST.siaDateFrom);
            Connect(DateFromVCLibDateBox);

            DateToVCLibDateBox.SetDataPath(AKUZ.Entities.WAITING_LIST.siaDateTo);
            Connect(DateToVCLibDateBox);

            TimeFromDateBox.SetDataPath(AKUZ.Entities.WAITING_LIST.siaTimeFrom);
            Connect(TimeFromDateBox);

            TimeToDateBox.SetDataPath(AKUZ.Entities.WAITING_LIST.siaTimeTo);
            Connect(TimeToDateBox);

            EmailDbcTextBox.SetDataPath(AKUZ.Entities.WAITING_LIST.siaEmail);
            Connect(EmailDbcTextBox);

            PhoneDbcTextBox.SetDataPath(AKUZ.Entities.WAITING_LIST.siaPhone);
            Connect(PhoneDbcTextBox);

            ComplaintDbcTextBox.SetDataPath(AKUZ.Entities.WAITING_LIST.siaComplaint);
            Connect(ComplaintDbcTextBox);

            EntryPlaceDbcComboBoxTbl.SetDataPath(AKUZ.Entities.WAITING_LIST.sichEntryPlace);
            Connect(EntryPlaceDbcComboBoxTbl);

            StatusDbcComboBoxTbl.SetDataPath(AKUZ.Entities.WAITING_LIST.sichStatus);
            Connect(StatusDbcComboBoxTbl);

            CreatorUserVCLibLinkBox.SetDataPath(AKUZ.Entities.WAITING_LIST.sipCreatorUser);
            Connect(CreatorUserVCLibLinkBox);

            // The Entry… boxes read through the record's current entry to that entry's resource.
            // From there they reach the resource's speciality, or its division and the division's
            // branch. The entry tab therefore shows where the booking actually is, while the boxes
            // above show what was requested.
            EntryResourceVCLibLinkBox.SetDataPath(
                new Path(AKUZ.Entities.WAITING_LIST.sipEntryAmbulance,
                    AKUZ.Entities.ENTRY_BASE.sipResource
                )
            );
            Connect(EntryResourceVCLibLinkBox);

            EntrySpecialityVCLibLinkBox.SetDataPath(
                new Path(AKUZ.Entities.WAITING_LIST.sipEntryAmbulance,
                    AKUZ.Entities.ENTRY_BASE.sipResource,
                    AKUZ.Entities.RESOURCE.sipSpeciality
                )
            );
            Connect(EntrySpecialityVCLibLinkBox);

            EntryBranchVCLibLinkBox.SetDataPath(
                new Path(AKUZ.Entities.WAITING_LIST.sipEntryAmbulance,
                    AKUZ.Entities.ENTRY_BASE.sipResource,
                    AKUZ.Entities.RESOURCE.sipDivision,
                    AKUZ.Entities.DIVISION.sipBranch
                )
            );
            Connect(EntryBranchVCLibLinkBox);

            // Shared prefix path that treats the current entry as AKUZ.ENTRY_TO_DOCTOR_INSPECTION
            // before stepping to its ticket. The date, time, number and cabinet boxes below all
            // extend it.
            Path entryTicketPath =
                new Path(
                    AKUZ.Entities.WAITING_LIST.sipEntryAmbulance,
                    new StepAs("AKUZ.ENTRY_TO_DOCTOR_INSPECTION"),
                    AKUZ.Entities.ENTRY_BASE.silTicket
                );

            // Work date and cabinet code are read from the ticket's work-schedule item. Time and
            // display number are read from the ticket itself.
            EntryDateVCLibDateBox.SetDataPath(new Path(entryTicketPath, AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.siaWorkDate));
            Connect(EntryDateVCLibDateBox);

            EntryTimeTextBox.SetDataPath(new Path(entryTicketPath, AKUZ.Entities.TICKET.siaTicketTime));
            Connect(EntryTimeTextBox);

            EntryNumberTextBox.SetDataPath(new Path(entryTicketPath, AKUZ.Entities.TICKET.siaDisplayNumber));
            Connect(EntryNumberTextBox);

            EntryCabinetTextBox.SetDataPath(new Path(entryTicketPath, AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipPlace, AKUZ.Entities.VISIT_PLACE.siaCode));
            Connect(EntryCabinetTextBox);


            // The calls list shows the record's own calls collection, and DelCallButton is
            // registered as its delete button.
            WaitingListCallsListView.SetDataPath(AKUZ.Entities.WAITING_LIST.sicWaitingListCalls);
            WaitingListCallsListView.SetDelButton(DelCallButton);
            // Five attributes, in the same order as the five column headers created in
            // InitializeComponent: order number, date, time, user display name and result.
            WaitingListCallsListView.Attributes = new LexemList(
                new ILexem[]
                {
                        AKUZ.Entities.WAITING_LIST_CALL.siaOrderNumber,
                        AKUZ.Entities.WAITING_LIST_CALL.siaDate,
                        AKUZ.Entities.WAITING_LIST_CALL.siaTime,
                        new Path(AKUZ.Entities.WAITING_LIST_CALL.sipUsers, BaseObject.SSDisplayName),
                        AKUZ.Entities.WAITING_LIST_CALL.sichResult
                }
            );
            // Call forms opened from this list use the form's own context. The event and entry
            // lists use the registry context instead.
            WaitingListCallsListView.FormContext = Context;

            // Rows are ordered by order number first, with date and time as tie-breakers. The
            // first key is given true as its second argument and the tie-breakers false.
            OrderBy oByWlcs = new OrderBy(WaitingListCallsListView.Attributes[0], true);
            oByWlcs.Add(WaitingListCallsListView.Attributes[1], false); // date
            oByWlcs.Add(WaitingListCallsListView.Attributes[2], false); // time
            WaitingListCallsListView.ListViewItemSorter = new VCLibListViewComparer(oByWlcs);
            Connect(WaitingListCallsListView);

            // Events are read from the collection on the record's ambulance card, not from the
            // record itself.
            EventsListView.SetDataPath(new Path(AKUZ.Entities.WAITING_LIST.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceEvents));
            // Columns: event date as dd.MM.yy, purpose and direction by display name, and the
            // description of the event's object type.
            EventsListView.Attributes = new LexemList(
                new ILexem[]
                {
                    new Str(AKUZ.Entities.EVENT_BASE.siaEventDate, "dd.MM.yy"),
                    new Path(EVENT_BASE.sipEventPerpose, BaseObject.SSDisplayName),
                    new Path(EVENT_BASE.sipDirection, BaseObject.SSDisplayName),
                    new Path(BaseObject.SSObjectType, VCLib.Entities.ENTITIES.siaEntDesc)
                }
            );

            // Events are sorted by event date only.
            EventsListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(AKUZ.Entities.EVENT_BASE.siaEventDate), true));
            EventsListView.SetAddButton(AddEventLinkLabel);
            // The filter is built here from the checkbox's initial state, and rebuilt whenever
            // that checkbox changes.
            SetEventsListViewFilter();
            Connect(EventsListView);

            // This path starts at an event rather than at the record. The list therefore takes its
            // data from the events list it is connected to below.
            EntryListView.SetDataPath(AKUZ.Entities.AMBULANCE_EVENT.sicEntryAmbulances);
            EntryListView.StyleType = "COLOR_TYPE";
            // Eight paths, one per column header: case type, extra entry date, extra resource,
            // time or turn, ticket number, number, entry place and last print time.
            var paths = new PathsList();

            paths.Add(EntryAmbulanceForm.caseType);
            paths.Add(new Path(AKUZ.Entities.ENTRY_AMBULANCE.siaExtraEntryDate));
            paths.Add(new Path(AKUZ.Entities.ENTRY_AMBULANCE.sipExtraResource, BaseObject.SSDisplayName));
            paths.Add(new Path(AKUZ.Entities.ENTRY_AMBULANCE.siaTimeOrTurn));
            paths.Add(new Path(AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.siaDisplayNumber));
            paths.Add(new Path(AKUZ.Entities.ENTRY_AMBULANCE.siaNumber));
            paths.Add(new Path(AKUZ.Entities.ENTRY_BASE.sichEntryPlace));
            paths.Add(new Path(AKUZ.Entities.ENTRY_AMBULANCE.siaLastPrintTime));

            EntryListView.Attributes = paths;

            // Entries are sorted by entry date, then by last print time, with both keys given
            // false.
            this.EntryListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(AKUZ.Entities.ENTRY_BASE.siaEntryDate), false)
                    .Add(new Path(AKUZ.Entities.ENTRY_AMBULANCE.siaLastPrintTime), false));
            EntryListView.SmallImageList = null;
            EntryListView.StyleType = "COLOR_TYPE";
            EntryListView.ListContext = "registry";

            // Links the entries list to the events list, so the entries come from the event the
            // user works with there.
            EventsListView.Connect(EntryListView);

            EventsListView.SmallImageList = null;

            // Binds the auto-record flag. Its confirmation is handled in
            // EnableAutoRecDbcCheckBox_MouseClick.
            EnableAutoRecDbcCheckBox.SetDataPath(AKUZ.Entities.WAITING_LIST.siaEnableAutoRec);
            Connect(EnableAutoRecDbcCheckBox);
        }

        /// <summary>
        /// Always adds a criterion that excludes events having any AKUZ.PHYSICAL_CONTRACT child,
        /// because the child-exists test is negated. When the all-events checkbox is unchecked, it
        /// also adds a criterion that the close date is null, so only open events are listed.
        /// </summary>
        private void SetEventsListViewFilter()
        {
            Criteria c = new Criteria();
            c.Add( new CriterionChildExists { Not = true, Path = new Path(AKUZ.Entities.AMBULANCE_EVENT.sicPhysicalContracts), EntityName = "AKUZ.PHYSICAL_CONTRACT" } );
            if (!EventsViewCheckBox.Checked)
            {
                c.Add(new Criterion(AKUZ.Entities.EVENT_BASE.siaCloseDate, new ConstOperand(null)));
            }
            EventsListView.ViewFilter = c;
        }

        /// <summary>
        /// Adds to the base list the linked values that this form's code dereferences. Branch and
        /// main LPU names and codes feed AddEntry's RegistryData. Division and branch addresses
        /// feed RefreshData. Call order numbers feed numbering, and the active-entry fields feed
        /// the summary text.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            result.Add(new Path(WAITING_LIST.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode));
            result.Add(new Path(WAITING_LIST.sipSpeciality, SPECIALITY.siaCode));
            result.Add(new Path(WAITING_LIST.sipBranch, BRANCH.siaName));
            result.Add(new Path(WAITING_LIST.sipBranch, BRANCH.siaBranchCode));
            result.Add(new Path(WAITING_LIST.sipBranch, BRANCH.siaAddressString));
            result.Add(new Path(WAITING_LIST.sipBranch, BRANCH.sichBranchSettings));
            result.Add(new Path(WAITING_LIST.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));
            result.Add(new Path(WAITING_LIST.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));

            // Close date and entries of the record's event.
            result.Add(new Path(WAITING_LIST.sipAmbulanceEvent, EVENT_BASE.siaCloseDate));
            result.Add(new Path(WAITING_LIST.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances));

            result.Add(new Path(WAITING_LIST.sicWaitingListCalls, WAITING_LIST_CALL.siaOrderNumber));

            // Entry address sources used by RefreshData: the division's own address, with the
            // branch address string as fallback.
            result.Add(new Path(WAITING_LIST.sipEntryAmbulance, ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.siaAdress));
            result.Add(new Path(WAITING_LIST.sipEntryAmbulance, ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaAddressString));
            result.Add(new Path(WAITING_LIST.sipEntryAmbulance, ENTRY_AMBULANCE.sipAmbulanceEvent));

            // The entry, last call and status themselves are read by HasEntry checks,
            // WaitingListCallsListView_OnDel and the status switches.
            result.Add(WAITING_LIST.sipEntryAmbulance);
            result.Add(WAITING_LIST.sipLastCall);
            result.Add(WAITING_LIST.sichStatus);

            // Close dates of the card's events, read by IsAddEventIsOK.
            result.Add(new Path(WAITING_LIST.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceEvents, EVENT_BASE.siaCloseDate));

            // Fields used to build the active-entry summary in RefreshData.
            result.Add(new Path(WAITING_LIST.sipActiveEntryAmbulance, ENTRY_BASE.siaEntryDate));
            result.Add(new Path(WAITING_LIST.sipActiveEntryAmbulance, ENTRY_BASE.silTicket, TICKET.siaTicketTime));
            result.Add(new Path(WAITING_LIST.sipActiveEntryAmbulance, ENTRY_BASE.sipResource, BaseObject.SSDisplayName));
            result.Add(new Path(WAITING_LIST.sipActiveEntryAmbulance, ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaName));
            result.Add(new Path(WAITING_LIST.sipActiveEntryAmbulance, ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));

            return result;
        }

        /// <summary>
        /// Fills the controls that have no data path and sets button and label states, then lets
        /// the base class refresh. RecolorEventListView runs last, after the base refresh, so it
        /// colours the rows present after reloading.
        /// </summary>
        public override void RefreshData()
        {
            // Read as a generic attribute and cast. A missing value or an object of another type
            // gives null, and the summary becomes empty.
            ENTRY_AMBULANCE activeEntryAmbulance = WaitingList.GetAttribute(AKUZ.Entities.WAITING_LIST.sipActiveEntryAmbulance) as ENTRY_AMBULANCE;

            // The ticket time is formatted HH:mm, so 9:05 becomes "09:05". With no entry or no
            // ticket this part is empty text.
            string ticketTime = activeEntryAmbulance?.Ticket == null ? string.Empty
                : $"{activeEntryAmbulance.Ticket.TicketTime.Value:HH:mm}";

            // The summary is the entry date, ticket time and resource display name, then the
            // branch name and main LPU name. It relies on those links having been loaded through
            // GetRequiredAttributes.
            ActiveEntryAmbulanceTextBox.Text = activeEntryAmbulance == null ? string.Empty
                : $"{activeEntryAmbulance.EntryDate.Value:dd.MM.yyyy} {ticketTime} {activeEntryAmbulance.Resource.DisplayName}, "
                    + $"{activeEntryAmbulance.Resource.Division.Branch.Name.Value}, {activeEntryAmbulance.Resource.Division.Branch.LpuMain.Name.Value}";

            ActiveEntryAmbulanceTextBox.BackColor = ActiveEntryAmbulanceTextBox.BackColor;

            // The entry address prefers the division's own address, then the branch address
            // string, then empty text. With no entry or no resource the text box keeps its
            // previous text.
            if (WaitingList.HasEntry && WaitingList.EntryAmbulance.Resource != null)
            {
                var division = WaitingList.EntryAmbulance.Resource.Division;
                EntryAddressTextBox.Text = division.Adress.Value ?? division.Branch.AddressString.Value ?? string.Empty;
            }

            // The restore button and its tooltip appear only for a rejected record. Otherwise the
            // button is hidden and the tooltip cleared.
            if (WaitingList.IsRejected)
            {
                RestoreButton.Visible = true;
                ToolTip.SetToolTip(RestoreButton, "Отменить исключение заявки");
            }
            else
            {
                RestoreButton.Visible = false;
                ToolTip.SetToolTip(RestoreButton, "");
            }

            // The booking link depends on the current event selection, so it is recomputed on
            // every refresh.
            RefreshEntryLinkLabel();

            // The four date and time boxes start read-only in the designer. When the supervisor
            // module is loaded they are made editable, and this form never sets them back.
            if (SupervisorClientModule.IsLoaded)
            {
                DateFromVCLibDateBox.ForceReadOnly = false;
                DateToVCLibDateBox.ForceReadOnly = false;
                TimeFromDateBox.ForceReadOnly = false;
                TimeToDateBox.ForceReadOnly = false;
            }

            base.RefreshData();

            RecolorEventListView();
        }

        /// <summary>
        /// Returns false only when the card already has an open event that matches
        /// GetAmbulanceEventCriteria and a new event must not be opened. If the configured default
        /// event type is the consultation event, this refusal is unconditional. Otherwise the user
        /// is asked, with No as the default button. The first matching open event decides the
        /// outcome, and break ends the scan after a Yes. With no matching open event the method
        /// returns true.
        /// </summary>
        bool IsAddEventIsOK()
        {
            foreach (AMBULANCE_EVENT ambEvent in WaitingList.AmbulanceCard.AmbulanceEvents)
            {
                if (ambEvent.CloseDate.IsNull && (bool)GetAmbulanceEventCriteria().Evaluate(ambEvent, null))
                {
                    // Compares the default event type index with the index of the
                    // AKUZ.CONSULTATION_EVENT type description.
                    if (LocalConfiguration.LpuSettings.DefaultEventType.Value == BaseObject.GetObjectDescription("AKUZ.CONSULTATION_EVENT").Index)
                    {
                        MessageBox.Show("У данного пациента уже есть открытое обращение!", "Внимание",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    if (DialogResult.No == MessageBox.Show("У данного пациента уже есть открытое обращение!\n\rВы действительно хотите открыть новый случай?",
                        "Открытие нового случая", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                    {
                        return false;
                    }
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// Creates an event of the configured default type, links it to the record's card, and
        /// opens its form in the registry context. A non-null result is saved, the record is saved
        /// and refreshed, and booking an entry for the new event starts at once.
        /// </summary>
        void AddEvent()
        {
            if (IsAddEventIsOK())
            {
                AMBULANCE_EVENT newEvent = (AMBULANCE_EVENT)BaseObject.GetInstance(LocalConfiguration.LpuSettings.DefaultEventType.Value, true);
               // The card is taken as its counterpart in the new event's apartment before being
               // assigned to the event.
               newEvent.AmbulanceCard = WaitingList.AmbulanceCard.GetTheSame(newEvent.Apartment);
               newEvent = (AMBULANCE_EVENT)OpenFormProcess.Run(newEvent, true, "registry", this, new Path(AKUZ.Entities.WAITING_LIST.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceEvents));
                // A null result from the form ends the action without saving anything.
                if (newEvent != null)
                {
                    newEvent.Save();
                    DoSaveAndDoRefresh();

                    AddEntry(newEvent);
                }
            }
        }

        /// <summary>
        /// Opens the record's current entry in the registry context. The last argument is true
        /// while the record itself is not yet created.
        /// </summary>
        void OpenEntry()
        {
            OpenFormProcess.Run(WaitingList.EntryAmbulance, true, "registry", WaitingList.IsCreated == false);
        }

        /// <summary>
        /// Books a doctor-inspection entry for event ae. The record is cloned, so the booking
        /// dialog works on a copy rather than on the form's record. The clone gets Status 2, the
        /// new entry and one new call with result 0. The form refreshes and offers to print the
        /// ticket only if DoRegistry2 reports success and the entry is no longer new, meaning it
        /// was stored.
        /// </summary>
        void AddEntry(AMBULANCE_EVENT ae)
        {
            var t_wl = (WAITING_LIST)WaitingList.Clone();
            // The entry is created in the clone's apartment, and its event is taken as the
            // counterpart there.
            ENTRY_TO_DOCTOR_INSPECTION entry = (ENTRY_TO_DOCTOR_INSPECTION)t_wl.Apartment.GetInstance("AKUZ.ENTRY_TO_DOCTOR_INSPECTION", true);
            entry.AmbulanceEvent = ae.GetTheSame(entry.Apartment);
            // The entry type comes from the form's EnumHolder component: value 1 of the EntryType
            // enumeration.
            EnumHolder enumHolder = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);
            entry.EntryType = enumHolder["EntryType", 1, entry.Apartment];
            
            // When the record names a resource, the booking dialog is limited to that one resource
            // in list mode, together with its branch and LPU data. Without a resource, evvevik
            // stays null and only the speciality code steers the search.
            RegistryData[] evvevik = null;
            if (WaitingList.Resource != null)
            {
                var rd = new RegistryData
                {
                    BranchName = WaitingList.Branch.Name.Value,
                    BranchCode = WaitingList.Branch.BranchCode.Value,
                    LpuName = WaitingList.Branch.LpuMain.Name.Value,
                    LpuCode = WaitingList.Branch.LpuMain.Code.Value,
                    Mode = RegistryData.RegMode.List,
                    ResourceIDs = new List<int> { WaitingList.Resource.ResourceID.Value }
                };
                evvevik = new [] { rd };
            }

            // Uses the resource's speciality when a resource is set, otherwise the record's own
            // speciality. If neither exists, the code is null.
            string specialityCode = (WaitingList.Resource?.Speciality ?? WaitingList.Speciality)?.Code.Value;
            entry.WaitingList = t_wl;
            t_wl.Status.Value = 2;
            t_wl.EntryAmbulance = entry;

            // The new call is numbered one above the highest order number among the form's
            // record's calls. Calls numbered 1, 3 and 2 give 4, and no calls give 1. The new call
            // lives only in the clone, so the loop never counts it.
            var call = (WAITING_LIST_CALL)t_wl.WaitingListCalls.AddNewChild();
            call.Result.Value = 0;
            call.OrderNumber.Value = 0;
            foreach (WAITING_LIST_CALL o in WaitingList.WaitingListCalls)
            {
                if (o.OrderNumber.Value > call.OrderNumber.Value)
                {
                    call.OrderNumber.Value = o.OrderNumber.Value;
                }
            }
            call.OrderNumber.Value++;

            // Short-circuit order matters: IsNew is read only after the dialog has run.
            if (DoRegistry2(entry, t_wl, specialityCode, evvevik) && !entry.IsNew)
            {
                DoRefresh();
                if (MessageBox.Show("Запись произведена, напечатать талон?", "Печать", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Prints the ticket for the entry, using the provider from the form's schema
                    // component.
                    EntryAmbulanceForm.PrintStatTalon(entry, UIHelper.GetSchemaComponent(this).CI.Provider);
                }
            }
        }

        /// <summary>
        /// Only doctor-inspection entries, including their RE variant, may be deleted here; any
        /// other type gets a warning. After a reason is given, Status 1 or 2 is reset to 0 on the
        /// form's record. That value is passed to the delete process together with the reason text
        /// and reason type. The dirty flag is then cleared and the form refreshed, so DoSave never
        /// writes this status change.
        /// </summary>
        void DeleteEntry()
        {
            ENTRY_BASE entry = WaitingList.EntryAmbulance;
            
            if (entry is ENTRY_TO_DOCTOR_INSPECTION || entry is ENTRY_TO_DOCTOR_INSPECTION_RE)
            {
                DeleteReasonForm deleteReasonForm = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry);

                if (deleteReasonForm.ShowDialog() == DialogResult.OK)
                {

                    if (WaitingList.Status.Value == 2 || WaitingList.Status.Value == 1)
                    {
                        WaitingList.Status.Value = 0;
                    }

                    // The process receives a copy of the entry (GetTheSame) rather than the form's
                    // object.
                    PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(entry.GetTheSame(),
                    true, 1, null, deleteReasonForm.ReasonTextBox.Text, deleteReasonForm.TypeDeleteReason,
                    WaitingList.Status.Value, null).Run();

                    this._IsDirty = false;
                    DoRefresh();
                }
            }
            else
            {
                MessageBox.Show("Удаление данного вида записей с этой формы запрещено",
                    "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Adds one call to the record. With isEntryWasCreated true, the call is stored at once
        /// with result 0 and no dialog. Otherwise the call form opens, and the returned call's
        /// result updates the record: 0 sets Status 2, 1 runs the three-failures check, and 2 sets
        /// Status 3. The confirmation return skips the final save and refresh. A cancelled dialog
        /// still saves and refreshes the record.
        /// </summary>
        void AddWaitingListCall(bool isEntryWasCreated)
        {
            var t_wl = (WAITING_LIST)WaitingList.Clone();

            var wlc = (WAITING_LIST_CALL)t_wl.Apartment.GetInstance("AKUZ.WAITING_LIST_CALL", true);

            wlc.WaitingList = t_wl.GetTheSame(wlc.Apartment);

            // Same numbering as AddEntry: highest existing order number plus one, so calls 1, 2
            // and 5 give 6.
            int max = 0;
            foreach (WAITING_LIST_CALL o in WaitingList.WaitingListCalls)
            {
                int curOrderNumber = o.OrderNumber.Value;

                if (curOrderNumber > max)
                {
                    max = curOrderNumber;
                }
            }

            wlc.OrderNumber.Value = ++max;

            if (isEntryWasCreated)
            {
                wlc.Result.Value = 0;
                wlc.Save();
            }
            else
            {
                wlc = (WAITING_LIST_CALL)OpenFormProcess.Run(wlc, true, WaitingListCallsListView.FormContext, this, WaitingListCallsListView.DataPath);

                if (wlc != null)
                {
                    // Result 2 on a record that already has an entry needs explicit confirmation.
                    // Anything but Yes leaves without saving the call.
                    if (wlc.Result.Value == 2 && t_wl.EntryAmbulance != null &&
                        DialogResult.Yes != MessageBox.Show("При отказе пациента запись на прием будет удалена. Продолжить?","Отказ пациента",MessageBoxButtons.YesNo))
                    {
                        return;
                    }

                    // The call is stored before the switch so that the query in
                    // ExcludeIfTrippleFail can find it among the stored calls.
                    wlc.Save();
                    switch (wlc.Result.Value)
                    {
                        case 0:
                            WaitingList.Status.Value = 2;
                            break;
                        case 1:
                            ExcludeIfTrippleFail();
                            break;
                        case 2:
                            WaitingList.Status.Value = 3;
                            break;
                        default:
                            break;
                    }
                }
            }
            

            // Writes the status changes made on the form's record, then reloads.
            DoSave();
            DoRefresh();
        }

        /// <summary>
        /// Runs only when the record holds more than one call. It queries at most three of the
        /// record's stored calls, ordered by order number with the descending flag set. If exactly
        /// three come back and every one has result 1, the user is asked to exclude the record, and
        /// Yes sets Status 4. Results 1, 1, 1 prompt. With 1, 0, 1 the loop stops at i = 1 and
        /// nothing happens, and only two stored calls give Count 2 and no prompt.
        /// </summary>
        void ExcludeIfTrippleFail()
        {
            if (WaitingList.WaitingListCalls.Count > 1)
            {
                Query query = new Query();
                query.Top = 3;
                query.EntityName = "AKUZ.WAITING_LIST_CALL";
                query.Condition = new Criterion(WAITING_LIST_CALL.sipWaitingList, 
                    new ConstOperand(WaitingList.PrimaryKey));
                query.ReturnAttributes = new PathsCollection();
                query.ReturnAttributes.Add(WAITING_LIST_CALL.sichResult);
                query.ReturnAttributes.Add(WAITING_LIST_CALL.sipWaitingList);

                // One OrderBy key with one descending flag, so the three newest calls by order
                // number are returned.
                query.OrderBy = new LexemList(WAITING_LIST_CALL.siaOrderNumber);
                query.OrderByDescending = new System.Collections.ArrayList() { true };
                QueryResult result = query.Run();

                if (result.Count == 3)
                {
                    int i = 0;
                    foreach (WAITING_LIST_CALL wlc in result)
                    {
                        if (wlc.Result.Value != 1)
                        {
                            break;
                        }
                        i++;
                    }
                    if (i == 3)
                    {
                        // The question also mentions removing the entry when the record has one.
                        string msg = WaitingList.EntryAmbulance == null ? 
                            "Желаете исключить запись из листа ожидания?" :
                            "Желаете исключить пациента из листа ожидания и удалить запись на прием?";

                        if (DialogResult.Yes == MessageBox.Show(msg, 
                            "Пациент недоступен", MessageBoxButtons.YesNo))
                        {
                            WaitingList.Status.Value = 4;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks in green the event row whose primary key equals that of the entry's event, and
        /// stops at the first match. Nothing happens when there is no entry or it has no event.
        /// </summary>
        void RecolorEventListView()
        {
            if (WaitingList.HasEntry && EntryEvent != null)
            {
                foreach (ListViewItem item in EventsListView.Items)
                {
                    if ((EntryEvent.PrimaryKey).Equals(
                        ((AMBULANCE_EVENT)item.Tag).PrimaryKey))
                    {
                        item.ForeColor = Color.Green;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Link states: with nothing selected it is disabled. With no entry it reads "Записать" and
        /// is enabled. When the entry belongs to the selected event it reads "Удалить". When the
        /// entry belongs to another event it is disabled.
        /// </summary>
        private void RefreshEntryLinkLabel()
        {
            EntryLinkLabel.Text = "Записать";
            EntryLinkLabel.Enabled = true;

            if (!IsEventSelected)
            {
                EntryLinkLabel.Enabled = false;
                return;
            }

            if (WaitingList.HasEntry && EntryEvent != null)
            {
                if ((EntryEvent.PrimaryKey).Equals(SelectedEvent.PrimaryKey))
                {
                    EntryLinkLabel.Text = "Удалить";
                }
                else
                {
                    EntryLinkLabel.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Static so it can run without this form's state. A missing entry place defaults to 1. The
        /// process receives the speciality code, the RegistryData array and the record under
        /// entity-name keys. Success means the process's result for itself is not null.
        /// </summary>
        public static bool DoRegistry2(ENTRY_BASE entry, WAITING_LIST wl, string specialityCode, RegistryData[] evvevik)
        {
            if (entry.EntryPlace.IsNull)
            {
                entry.EntryPlace.Value = 1;
            }

            Process proc = new Process("OpenDoRegistryForm", entry);
            proc.SetDataValue("AKUZ.SPECIALITY", specialityCode);
            proc.SetDataValue("AKUZ.RESOURCE", evvevik);
            proc.SetDataValue("AKUZ.WAITING_LIST", wl);
            // Run returns results indexed by process, and a null value for this process counts as
            // failure.
            return proc.Run()[proc] != null;
        }

        /// <summary>
        /// Save comes before refresh so that the reload reads the values just written.
        /// </summary>
        void DoSaveAndDoRefresh()
        {
            DoSave();
            DoRefresh();
        }



        #region Event handlers

        /// <summary>
        /// DeleteEntry does its own type check and asks for a reason, so this handler adds nothing.
        /// </summary>
        private void DeleteEntryButton_Click(object sender, EventArgs e)
        {
            DeleteEntry();
        }

        /// <summary>
        /// Opens the selected call in the list's context, telling the form whether the call already
        /// existed. The returned object is handed back to the list through e.DataObjects.
        /// </summary>
        private void WaitingListCallsListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            WAITING_LIST_CALL wlc = (WAITING_LIST_CALL)WaitingListCallsListView.SelectedObject;
            bool existed = wlc.IsNew == false;
            wlc = (WAITING_LIST_CALL)OpenFormProcess.Run(wlc, 
                true, 
                WaitingListCallsListView.FormContext,
                this, 
                WaitingListCallsListView.DataPath, 
                existed);
            e.DataObjects.Add(wlc);
        }

        /// <summary>
        /// Deletion goes through only when Status is 0 or 3 and the object is the record's last
        /// call, so calls can be removed newest first. After removal, the new last call sets the
        /// status: result 0 or 1 gives 0 and result 2 gives 3. Other results, or no calls left,
        /// leave the status unchanged. In every other case e.DataObjects is emptied.
        /// </summary>
        private void WaitingListCallsListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            if (WaitingList.Status.Value == 0 || WaitingList.Status.Value == 3)
            {
                if (e.DataObjects.Count > 0)
                {
                    BaseObject deletedWLC = e.DataObjects[0];
                    if (deletedWLC != null && BaseObject.Equals(WaitingList.LastCall, deletedWLC))
                    {
                        WaitingList.WaitingListCalls.Remove(deletedWLC);

                        if(WaitingList.LastCall != null)
                        {
                            switch (WaitingList.LastCall.Result.Value)
                            {
                                case 0:
                                case 1:
                                    WaitingList.Status.Value = 0;
                                    break;
                                case 2:
                                    WaitingList.Status.Value = 3;
                                    break;
                            }
                        }
                        
                        WaitingListCallsListView.RefreshData();
                        this.SetDirty();
                        return;
                    }
                }
            }

            e.DataObjects.Clear();
        }
       
        /// <summary>
        /// After confirmation, sets Status 0 and saves and refreshes immediately.
        /// </summary>
        private void RestoreButton_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Желаете восстановить запись в лист ожидания?", 
                "Восстановление записи", MessageBoxButtons.YesNo))
            {
                WaitingList.Status.Value = 0;
                DoSaveAndDoRefresh();
            }
        }

        /// <summary>
        /// Rebuilds the filter for the new checkbox state, then recolours the entry's event row.
        /// </summary>
        private void EventsViewCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            SetEventsListViewFilter();
            RecolorEventListView();
        }

        /// <summary>
        /// The list's add action goes through AddEvent, so the open-event check and entry booking
        /// apply.
        /// </summary>
        private void EventsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            AddEvent();
        }

        /// <summary>
        /// Saves and refreshes after an event form has been opened.
        /// </summary>
        private void EventsListView_OnOpened(object sender, DbcListViewEventArgs e)
        {
            DoSaveAndDoRefresh();
        }

        /// <summary>
        /// Only an open event with no entries can be deleted, after confirmation and through
        /// DeleteProcess on a copy. Closed events, or events with entries, only show an error.
        /// e.DataObjects is left as it is.
        /// </summary>
        private void EventsListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            AMBULANCE_EVENT ambulanceEvent = SelectedEvent;

            if (ambulanceEvent.CloseDate.IsNull && (ambulanceEvent.EntryAmbulances.Count == 0))
            {
                if (DialogResult.Yes == MessageBox.Show(this, "Вы действительно хотите удалить обращение?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    DeleteProcess.Run(ambulanceEvent.GetTheSame());
                }
            }
            else
            {
                MessageBox.Show(this, "Удаление случая не возможно, т.к. есть записи на прием или случай закрыт!", "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void EventsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshEntryLinkLabel();
        }

        /// <summary>
        /// With an entry on the record this deletes it, otherwise it books one for the selected
        /// event. Either way the record is saved and refreshed afterwards.
        /// </summary>
        private void EntryLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (WaitingList.HasEntry)
            {
                DeleteEntry();
            }
            else
            {
                AddEntry(SelectedEvent);
            }
            DoSaveAndDoRefresh();
        }

        /// <summary>
        /// Shared by the added, opened and deleted events of both lists: saves and reloads after
        /// any change made through them.
        /// </summary>
        private void ListView_OnAnything(object sender, DbcListViewEventArgs e)
        {
            DoSaveAndDoRefresh();
        }

        /// <summary>
        /// Handles single-object deletion only. The record's own entry goes through DeleteEntry, so
        /// the record's status is reset as well. Other entries must be doctor-inspection entries,
        /// their RE variant, or medservice entries without an event service. A medservice entry
        /// tied to a stored diagnostics route is refused with instructions. Allowed deletions take
        /// a reason and run the delete process with no status value.
        /// </summary>
        private void EntryListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            if (e.DataObjects.Count == 1)
            {
                var entry = (ENTRY_BASE)e.DataObjects[0];

                if (WaitingList.HasEntry && ((ENTRY_BASE)WaitingList.EntryAmbulance).PrimaryKey.Equals(entry.PrimaryKey))
                {
                    DeleteEntry();
                    return;
                }

                if (! (entry is ENTRY_TO_DOCTOR_INSPECTION)
                    && !(entry is ENTRY_TO_DOCTOR_INSPECTION_RE)
                    && !(entry is ENTRY_TO_MEDSERVICE && ((ENTRY_TO_MEDSERVICE)entry).EventService == null)
                )
                {
                    MessageBox.Show("Удаление данного вида записей с этой формы запрещено",
                        "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (entry is ENTRY_TO_MEDSERVICE)
                {
                    var rd = (ENTRY_TO_MEDSERVICE)entry;
                    var router = rd.AmbulanceRecord as ROUTE_TO_DIAGNOSTICS;
                    if (router != null && !router.IsNew)
                    {
                        var message = "Для удаления записи к врачу или в кабинет нужно зайти в редактирование направления и нажать кнопку \"Удалить\".\n\n";
                        message += "Само направление удалить нельзя. Воспользуйтесь кнопкой \"Отменить исследование\" на форме редактирования направления.";
                        MessageBox.Show(this, message, "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                DeleteReasonForm deleteReasonForm = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry);

                if (deleteReasonForm.ShowDialog() == DialogResult.OK)
                {
                    PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(entry.GetTheSame(), true, 1, null,
                        deleteReasonForm.ReasonTextBox.Text, deleteReasonForm.TypeDeleteReason, null, null).Run();
                    this._IsDirty = false;
                    DoRefresh();
                }
            }
        }

        /// <summary>
        /// Opens a clone of the selected entry in the registry context. Whatever the form returns
        /// is handed to the list through e.DataObjects.
        /// </summary>
        private void EntryListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            var entry = (ENTRY_AMBULANCE)EntryListView.SelectedObject.Clone();
            entry = (ENTRY_AMBULANCE)OpenFormProcess.Run(entry, true, "registry", this, EntryListView.DataPath);
            e.DataObjects.Add(entry);
        }

        /// <summary>
        /// Needs a selected event, because the new entry is booked for it through AddEntry.
        /// </summary>
        private void EntryListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (!IsEventSelected)
            {
                return;
            }
            AddEntry(SelectedEvent);
        }

        private void AddEventLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddEvent();
        }

        /// <summary>
        /// Runs after the user clicks the box. When the flag is on and the record has no entry, it
        /// shows a confirmation with the patient's name, the date range, the time range and the
        /// speciality. Any answer but Yes turns the flag off and refreshes.
        /// </summary>
        private void EnableAutoRecDbcCheckBox_MouseClick(object sender, MouseEventArgs e)
        {
            if (WaitingList.EnableAutoRec.Value && WaitingList.EntryAmbulance == null)
            {
                var patient = WaitingList.AmbulanceCard.Patient;
                // Null name parts become empty text, so a missing middle name leaves a trailing
                // space.
                string patientName = $"{(patient.LastName.IsNull ? String.Empty : patient.LastName.Value)} {(patient.FirstName.IsNull ? String.Empty : patient.FirstName.Value)} {(patient.FatherName.IsNull ? String.Empty : patient.FatherName.Value)}";
                string weekPeriod = $"с {WaitingList?.DateFrom.Value.ToShortDateString()} по {WaitingList?.DateTo.Value.Date.ToShortDateString()}\r\nв период с {WaitingList?.TimeFrom.Value.ToShortTimeString()} по {WaitingList?.TimeTo.Value.ToShortTimeString()}";
                if (DialogResult.Yes !=
                    MessageBox.Show($"Будет произведена автоматическая запись пациента \r\n\t{patientName}\r\nк врачу с графиком работы {weekPeriod}\r\ncпециальности {(WaitingList.Resource?.Speciality ?? WaitingList.Speciality)?.DisplayName}.\r\nПродолжить?",
                        "Автоматическая запись пациента к врачу", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    WaitingList.EnableAutoRec.Value = false;
                    DoRefresh();
                }
            }
        }

        /// <summary>
        /// Passes false so the call form opens and the user enters the result.
        /// </summary>
        private void AddCallButton_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddWaitingListCall(false);
        }

        #endregion

        #region Autogerated data
        /// <summary>
        /// Holds components such as the tooltip, and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private Label DateFromLabel;
        private VCLibDateBox DateFromVCLibDateBox;
        private Label DateToLabel;
        private VCLibDateBox DateToVCLibDateBox;
        private Label HourFromLabel;
        private Label HourToLabel;
        private Label AmbulanceCardLabel;
        private VCLibLinkBox AmbulanceCardVCLibLinkBox;
        private Label SpecialityLabel;
        private VCLibLinkBox SpecialityVCLibLinkBox;
        private Label ResourceLabel;
        private VCLibLinkBox ResourceVCLibLinkBox;
        private Label BranchLabel;
        private VCLibLinkBox BranchVCLibLinkBox;
        private Label CreatorUserLabel;
        private VCLibLinkBox CreatorUserVCLibLinkBox;
        private Label EmailLabel;
        private DbcTextBox EmailDbcTextBox;
        private Label ComplaintLabel;
        private DbcTextBox ComplaintDbcTextBox;
        private Label PhoneLabel;
        private DbcTextBox PhoneDbcTextBox;
        private Label EntryPlaceLabel;
        private DbcComboBoxTbl EntryPlaceDbcComboBoxTbl;
        private Label StatusLabel;
        private DbcComboBoxTbl StatusDbcComboBoxTbl;
        private VCLibDateBox TimeFromDateBox;
        private VCLibDateBox TimeToDateBox;
        private DbcTextBox AdressTextBox;
        private Label label4;
        private Label label5;
        private DbcTextBox CreationDateTimeTextBox;
        private TabPage EntryTabPage;
        private Label EntryNumberLabel;
        private DbcTextBox EntryNumberTextBox;
        private TextBox EntryAddressTextBox;
        private DbcTextBox EntryTimeTextBox;
        private DbcTextBox EntryCabinetTextBox;
        private Label Entry;
        private Label EntryDateLabel;
        private VCLibDateBox EntryDateVCLibDateBox;
        private Label EntryTimeLabel;
        private Label EntryCabinetLabel;
        private Label EntrySpecialityLabel;
        private VCLibLinkBox EntrySpecialityVCLibLinkBox;
        private Label EntryResourceLabel;
        private VCLibLinkBox EntryResourceVCLibLinkBox;
        private Label EntryBranchLabel;
        private VCLibLinkBox EntryBranchVCLibLinkBox;
        private TabPage CallsTabPage;
        private TabControl RegistrationTabControl;
        private Button RestoreButton;
        private ToolTip ToolTip;
        private TabPage EventsTabPage;
        private TableLayoutPanel tableLayoutPanel1;
        private CheckBox EventsViewCheckBox;
        protected VCLibListView WaitingListCallsListView;
        private ColumnHeader OrderNumberHeader;
        private ColumnHeader DateHeader;
        private ColumnHeader TimeHeader;
        private ColumnHeader NameHeader;
        private ColumnHeader ResultHeader;
        private LinkLabel EntryLinkLabel;
        private FlowLayoutPanel flowLayoutPanel1;
        private LinkLabel AddEventLinkLabel;
        private SplitContainer splitContainer1;
        private VCLibListView EventsListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader2;
        private ColumnHeader EventTypeColumnHeader;
        private VCLibListView EntryListView;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private DbcCheckBox EnableAutoRecDbcCheckBox;
        private LinkLabel AddCallButton;
        private LinkLabel DelCallButton;
        private GroupBox groupBox1;
        /// <summary>
        /// Preferred-week bit list, bound in CustomInitControls.
        /// </summary>
        private DbcBitCheckedListBox dbcBitCheckedListBoxPreferredWeek;
        /// <summary>
        /// Unbound active-entry summary, filled in RefreshData.
        /// </summary>
        private TextBox ActiveEntryAmbulanceTextBox;
        private Label ActiveEntryAmbulanceLabel;

        /// <summary>
        /// Disposes the component container only on explicit disposal, then lets the base class
        /// clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The tab control holds the events, entry and calls pages in that order.
        /// Most link and date boxes start read-only. The added, opened and deleted events of both
        /// lists are wired to ListView_OnAnything. Equal minimum and maximum sizes fix the form at
        /// 543 by 550.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DateFromLabel = new System.Windows.Forms.Label();
            this.DateFromVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateToLabel = new System.Windows.Forms.Label();
            this.DateToVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.HourFromLabel = new System.Windows.Forms.Label();
            this.HourToLabel = new System.Windows.Forms.Label();
            this.AmbulanceCardLabel = new System.Windows.Forms.Label();
            this.AmbulanceCardVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SpecialityLabel = new System.Windows.Forms.Label();
            this.SpecialityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResourceLabel = new System.Windows.Forms.Label();
            this.ResourceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BranchLabel = new System.Windows.Forms.Label();
            this.BranchVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CreatorUserLabel = new System.Windows.Forms.Label();
            this.CreatorUserVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EmailLabel = new System.Windows.Forms.Label();
            this.EmailDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ComplaintLabel = new System.Windows.Forms.Label();
            this.ComplaintDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PhoneLabel = new System.Windows.Forms.Label();
            this.PhoneDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EntryPlaceLabel = new System.Windows.Forms.Label();
            this.EntryPlaceDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.StatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.TimeFromDateBox = new PriteTra.UI.VCLibDateBox();
            this.TimeToDateBox = new PriteTra.UI.VCLibDateBox();
            this.AdressTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CreationDateTimeTextBox = new PriteTra.UI.DbcTextBox();
            this.EntryTabPage = new System.Windows.Forms.TabPage();
            this.EntryNumberLabel = new System.Windows.Forms.Label();
            this.EntryBranchVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EntryTimeLabel = new System.Windows.Forms.Label();
            this.EntryNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.EntryDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EntryBranchLabel = new System.Windows.Forms.Label();
            this.EntryCabinetLabel = new System.Windows.Forms.Label();
            this.EntryAddressTextBox = new System.Windows.Forms.TextBox();
            this.EntryDateLabel = new System.Windows.Forms.Label();
            this.EntryResourceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EntrySpecialityLabel = new System.Windows.Forms.Label();
            this.EntryTimeTextBox = new PriteTra.UI.DbcTextBox();
            this.Entry = new System.Windows.Forms.Label();
            this.EntryResourceLabel = new System.Windows.Forms.Label();
            this.EntrySpecialityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EntryCabinetTextBox = new PriteTra.UI.DbcTextBox();
            this.CallsTabPage = new System.Windows.Forms.TabPage();
            this.WaitingListCallsListView = new PriteTra.UI.VCLibListView();
            this.OrderNumberHeader = new System.Windows.Forms.ColumnHeader();
            this.DateHeader = new System.Windows.Forms.ColumnHeader();
            this.TimeHeader = new System.Windows.Forms.ColumnHeader();
            this.NameHeader = new System.Windows.Forms.ColumnHeader();
            this.ResultHeader = new System.Windows.Forms.ColumnHeader();
            this.DelCallButton = new System.Windows.Forms.LinkLabel();
            this.AddCallButton = new System.Windows.Forms.LinkLabel();
            this.RegistrationTabControl = new System.Windows.Forms.TabControl();
            this.EventsTabPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.EventsViewCheckBox = new System.Windows.Forms.CheckBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.EventsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.EventTypeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.EntryListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.AddEventLinkLabel = new System.Windows.Forms.LinkLabel();
            this.EntryLinkLabel = new System.Windows.Forms.LinkLabel();
            this.RestoreButton = new System.Windows.Forms.Button();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.EnableAutoRecDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dbcBitCheckedListBoxPreferredWeek = new PriteTra.UI.DbcBitCheckedListBox();
            this.ActiveEntryAmbulanceTextBox = new System.Windows.Forms.TextBox();
            this.ActiveEntryAmbulanceLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.EntryTabPage.SuspendLayout();
            this.CallsTabPage.SuspendLayout();
            this.RegistrationTabControl.SuspendLayout();
            this.EventsTabPage.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DateFromLabel
            // 
            this.DateFromLabel.AutoSize = true;
            this.DateFromLabel.Location = new System.Drawing.Point(13, 118);
            this.DateFromLabel.Margin = new System.Windows.Forms.Padding(1);
            this.DateFromLabel.Name = "DateFromLabel";
            this.DateFromLabel.Size = new System.Drawing.Size(71, 13);
            this.DateFromLabel.TabIndex = 14;
            this.DateFromLabel.Text = "Дата начала";
            // 
            // DateFromVCLibDateBox
            // 
            this.DateFromVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateFromVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateFromVCLibDateBox.ForceReadOnly = true;
            this.DateFromVCLibDateBox.Location = new System.Drawing.Point(132, 114);
            this.DateFromVCLibDateBox.Margin = new System.Windows.Forms.Padding(1);
            this.DateFromVCLibDateBox.Name = "DateFromVCLibDateBox";
            this.DateFromVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DateFromVCLibDateBox.TabIndex = 8;
            // 
            // DateToLabel
            // 
            this.DateToLabel.AutoSize = true;
            this.DateToLabel.Location = new System.Drawing.Point(13, 165);
            this.DateToLabel.Margin = new System.Windows.Forms.Padding(1);
            this.DateToLabel.Name = "DateToLabel";
            this.DateToLabel.Size = new System.Drawing.Size(89, 13);
            this.DateToLabel.TabIndex = 19;
            this.DateToLabel.Text = "Дата окончания";
            // 
            // DateToVCLibDateBox
            // 
            this.DateToVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateToVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateToVCLibDateBox.ForceReadOnly = true;
            this.DateToVCLibDateBox.Location = new System.Drawing.Point(132, 158);
            this.DateToVCLibDateBox.Margin = new System.Windows.Forms.Padding(1);
            this.DateToVCLibDateBox.Name = "DateToVCLibDateBox";
            this.DateToVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DateToVCLibDateBox.TabIndex = 10;
            // 
            // HourFromLabel
            // 
            this.HourFromLabel.AutoSize = true;
            this.HourFromLabel.Location = new System.Drawing.Point(13, 140);
            this.HourFromLabel.Margin = new System.Windows.Forms.Padding(1);
            this.HourFromLabel.Name = "HourFromLabel";
            this.HourFromLabel.Size = new System.Drawing.Size(78, 13);
            this.HourFromLabel.TabIndex = 16;
            this.HourFromLabel.Text = "Время начала";
            // 
            // HourToLabel
            // 
            this.HourToLabel.AutoSize = true;
            this.HourToLabel.Location = new System.Drawing.Point(13, 187);
            this.HourToLabel.Margin = new System.Windows.Forms.Padding(1);
            this.HourToLabel.Name = "HourToLabel";
            this.HourToLabel.Size = new System.Drawing.Size(96, 13);
            this.HourToLabel.TabIndex = 21;
            this.HourToLabel.Text = "Время окончания";
            // 
            // AmbulanceCardLabel
            // 
            this.AmbulanceCardLabel.AutoSize = true;
            this.AmbulanceCardLabel.Location = new System.Drawing.Point(13, 207);
            this.AmbulanceCardLabel.Margin = new System.Windows.Forms.Padding(1);
            this.AmbulanceCardLabel.Name = "AmbulanceCardLabel";
            this.AmbulanceCardLabel.Size = new System.Drawing.Size(112, 13);
            this.AmbulanceCardLabel.TabIndex = 23;
            this.AmbulanceCardLabel.Text = "Амбулаторная карта";
            // 
            // AmbulanceCardVCLibLinkBox
            // 
            this.AmbulanceCardVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AmbulanceCardVCLibLinkBox.EnteredText = "";
            this.AmbulanceCardVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AmbulanceCardVCLibLinkBox.ForceReadOnly = true;
            this.AmbulanceCardVCLibLinkBox.Location = new System.Drawing.Point(132, 203);
            this.AmbulanceCardVCLibLinkBox.Margin = new System.Windows.Forms.Padding(1);
            this.AmbulanceCardVCLibLinkBox.Name = "AmbulanceCardVCLibLinkBox";
            this.AmbulanceCardVCLibLinkBox.Size = new System.Drawing.Size(397, 20);
            this.AmbulanceCardVCLibLinkBox.TabIndex = 13;
            // 
            // SpecialityLabel
            // 
            this.SpecialityLabel.AutoSize = true;
            this.SpecialityLabel.Location = new System.Drawing.Point(13, 74);
            this.SpecialityLabel.Margin = new System.Windows.Forms.Padding(1);
            this.SpecialityLabel.Name = "SpecialityLabel";
            this.SpecialityLabel.Size = new System.Drawing.Size(85, 13);
            this.SpecialityLabel.TabIndex = 10;
            this.SpecialityLabel.Text = "Специальность";
            // 
            // SpecialityVCLibLinkBox
            // 
            this.SpecialityVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SpecialityVCLibLinkBox.EnteredText = "";
            this.SpecialityVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SpecialityVCLibLinkBox.ForceReadOnly = true;
            this.SpecialityVCLibLinkBox.Location = new System.Drawing.Point(132, 70);
            this.SpecialityVCLibLinkBox.Margin = new System.Windows.Forms.Padding(1);
            this.SpecialityVCLibLinkBox.Name = "SpecialityVCLibLinkBox";
            this.SpecialityVCLibLinkBox.Size = new System.Drawing.Size(397, 20);
            this.SpecialityVCLibLinkBox.TabIndex = 6;
            // 
            // ResourceLabel
            // 
            this.ResourceLabel.AutoSize = true;
            this.ResourceLabel.Location = new System.Drawing.Point(13, 96);
            this.ResourceLabel.Margin = new System.Windows.Forms.Padding(1);
            this.ResourceLabel.Name = "ResourceLabel";
            this.ResourceLabel.Size = new System.Drawing.Size(43, 13);
            this.ResourceLabel.TabIndex = 12;
            this.ResourceLabel.Text = "Ресурс";
            // 
            // ResourceVCLibLinkBox
            // 
            this.ResourceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResourceVCLibLinkBox.EnteredText = "";
            this.ResourceVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ResourceVCLibLinkBox.ForceReadOnly = true;
            this.ResourceVCLibLinkBox.Location = new System.Drawing.Point(132, 92);
            this.ResourceVCLibLinkBox.Margin = new System.Windows.Forms.Padding(1);
            this.ResourceVCLibLinkBox.Name = "ResourceVCLibLinkBox";
            this.ResourceVCLibLinkBox.Size = new System.Drawing.Size(397, 20);
            this.ResourceVCLibLinkBox.TabIndex = 7;
            // 
            // BranchLabel
            // 
            this.BranchLabel.AutoSize = true;
            this.BranchLabel.Location = new System.Drawing.Point(13, 52);
            this.BranchLabel.Margin = new System.Windows.Forms.Padding(1);
            this.BranchLabel.Name = "BranchLabel";
            this.BranchLabel.Size = new System.Drawing.Size(48, 13);
            this.BranchLabel.TabIndex = 8;
            this.BranchLabel.Text = "Филиал";
            // 
            // BranchVCLibLinkBox
            // 
            this.BranchVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BranchVCLibLinkBox.EnteredText = "";
            this.BranchVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BranchVCLibLinkBox.ForceReadOnly = true;
            this.BranchVCLibLinkBox.Location = new System.Drawing.Point(132, 48);
            this.BranchVCLibLinkBox.Margin = new System.Windows.Forms.Padding(1);
            this.BranchVCLibLinkBox.Name = "BranchVCLibLinkBox";
            this.BranchVCLibLinkBox.Size = new System.Drawing.Size(397, 20);
            this.BranchVCLibLinkBox.TabIndex = 5;
            // 
            // CreatorUserLabel
            // 
            this.CreatorUserLabel.AutoSize = true;
            this.CreatorUserLabel.Location = new System.Drawing.Point(13, 29);
            this.CreatorUserLabel.Margin = new System.Windows.Forms.Padding(1);
            this.CreatorUserLabel.Name = "CreatorUserLabel";
            this.CreatorUserLabel.Size = new System.Drawing.Size(80, 13);
            this.CreatorUserLabel.TabIndex = 4;
            this.CreatorUserLabel.Text = "Пользователь";
            // 
            // CreatorUserVCLibLinkBox
            // 
            this.CreatorUserVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CreatorUserVCLibLinkBox.EnteredText = "";
            this.CreatorUserVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CreatorUserVCLibLinkBox.ForceReadOnly = true;
            this.CreatorUserVCLibLinkBox.Location = new System.Drawing.Point(132, 26);
            this.CreatorUserVCLibLinkBox.Margin = new System.Windows.Forms.Padding(1);
            this.CreatorUserVCLibLinkBox.Name = "CreatorUserVCLibLinkBox";
            this.CreatorUserVCLibLinkBox.Size = new System.Drawing.Size(151, 20);
            this.CreatorUserVCLibLinkBox.TabIndex = 2;
            // 
            // EmailLabel
            // 
            this.EmailLabel.AutoSize = true;
            this.EmailLabel.Location = new System.Drawing.Point(281, 252);
            this.EmailLabel.Margin = new System.Windows.Forms.Padding(1);
            this.EmailLabel.Name = "EmailLabel";
            this.EmailLabel.Size = new System.Drawing.Size(35, 13);
            this.EmailLabel.TabIndex = 29;
            this.EmailLabel.Text = "E-mail";
            // 
            // EmailDbcTextBox
            // 
            this.EmailDbcTextBox.Location = new System.Drawing.Point(325, 249);
            this.EmailDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.EmailDbcTextBox.Name = "EmailDbcTextBox";
            this.EmailDbcTextBox.Size = new System.Drawing.Size(204, 20);
            this.EmailDbcTextBox.TabIndex = 16;
            // 
            // ComplaintLabel
            // 
            this.ComplaintLabel.AutoSize = true;
            this.ComplaintLabel.Location = new System.Drawing.Point(13, 274);
            this.ComplaintLabel.Margin = new System.Windows.Forms.Padding(1);
            this.ComplaintLabel.Name = "ComplaintLabel";
            this.ComplaintLabel.Size = new System.Drawing.Size(110, 13);
            this.ComplaintLabel.TabIndex = 31;
            this.ComplaintLabel.Text = "Причина обращения";
            // 
            // ComplaintDbcTextBox
            // 
            this.ComplaintDbcTextBox.Location = new System.Drawing.Point(132, 271);
            this.ComplaintDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.ComplaintDbcTextBox.MaxLength = 5000;
            this.ComplaintDbcTextBox.Multiline = true;
            this.ComplaintDbcTextBox.Name = "ComplaintDbcTextBox";
            this.ComplaintDbcTextBox.Size = new System.Drawing.Size(397, 36);
            this.ComplaintDbcTextBox.TabIndex = 17;
            // 
            // PhoneLabel
            // 
            this.PhoneLabel.AutoSize = true;
            this.PhoneLabel.Location = new System.Drawing.Point(13, 252);
            this.PhoneLabel.Margin = new System.Windows.Forms.Padding(1);
            this.PhoneLabel.Name = "PhoneLabel";
            this.PhoneLabel.Size = new System.Drawing.Size(52, 13);
            this.PhoneLabel.TabIndex = 27;
            this.PhoneLabel.Text = "Телефон";
            // 
            // PhoneDbcTextBox
            // 
            this.PhoneDbcTextBox.Location = new System.Drawing.Point(132, 249);
            this.PhoneDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.PhoneDbcTextBox.Name = "PhoneDbcTextBox";
            this.PhoneDbcTextBox.Size = new System.Drawing.Size(143, 20);
            this.PhoneDbcTextBox.TabIndex = 15;
            // 
            // EntryPlaceLabel
            // 
            this.EntryPlaceLabel.AutoSize = true;
            this.EntryPlaceLabel.Location = new System.Drawing.Point(289, 7);
            this.EntryPlaceLabel.Margin = new System.Windows.Forms.Padding(1);
            this.EntryPlaceLabel.Name = "EntryPlaceLabel";
            this.EntryPlaceLabel.Size = new System.Drawing.Size(78, 13);
            this.EntryPlaceLabel.TabIndex = 2;
            this.EntryPlaceLabel.Text = "Место записи";
            // 
            // EntryPlaceDbcComboBoxTbl
            // 
            this.EntryPlaceDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.EntryPlaceDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EntryPlaceDbcComboBoxTbl.ForceReadOnly = true;
            this.EntryPlaceDbcComboBoxTbl.FormattingEnabled = true;
            this.EntryPlaceDbcComboBoxTbl.Location = new System.Drawing.Point(376, 2);
            this.EntryPlaceDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(1);
            this.EntryPlaceDbcComboBoxTbl.Name = "EntryPlaceDbcComboBoxTbl";
            this.EntryPlaceDbcComboBoxTbl.Size = new System.Drawing.Size(153, 21);
            this.EntryPlaceDbcComboBoxTbl.TabIndex = 1;
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(289, 29);
            this.StatusLabel.Margin = new System.Windows.Forms.Padding(1);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(41, 13);
            this.StatusLabel.TabIndex = 6;
            this.StatusLabel.Text = "Статус";
            // 
            // StatusDbcComboBoxTbl
            // 
            this.StatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.StatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusDbcComboBoxTbl.ForceReadOnly = true;
            this.StatusDbcComboBoxTbl.FormattingEnabled = true;
            this.StatusDbcComboBoxTbl.Location = new System.Drawing.Point(376, 26);
            this.StatusDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(1);
            this.StatusDbcComboBoxTbl.Name = "StatusDbcComboBoxTbl";
            this.StatusDbcComboBoxTbl.Size = new System.Drawing.Size(153, 21);
            this.StatusDbcComboBoxTbl.TabIndex = 4;
            // 
            // TimeFromDateBox
            // 
            this.TimeFromDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TimeFromDateBox.ButtonVisible = false;
            this.TimeFromDateBox.DateTimeFormat = "HH:mm";
            this.TimeFromDateBox.ForceReadOnly = true;
            this.TimeFromDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.TimeFromDateBox.Location = new System.Drawing.Point(132, 136);
            this.TimeFromDateBox.Margin = new System.Windows.Forms.Padding(1);
            this.TimeFromDateBox.Name = "TimeFromDateBox";
            this.TimeFromDateBox.Size = new System.Drawing.Size(143, 20);
            this.TimeFromDateBox.TabIndex = 9;
            // 
            // TimeToDateBox
            // 
            this.TimeToDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TimeToDateBox.ButtonVisible = false;
            this.TimeToDateBox.DateTimeFormat = "HH:mm";
            this.TimeToDateBox.ForceReadOnly = true;
            this.TimeToDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.TimeToDateBox.Location = new System.Drawing.Point(132, 180);
            this.TimeToDateBox.Margin = new System.Windows.Forms.Padding(1);
            this.TimeToDateBox.Name = "TimeToDateBox";
            this.TimeToDateBox.Size = new System.Drawing.Size(143, 20);
            this.TimeToDateBox.TabIndex = 11;
            // 
            // AdressTextBox
            // 
            this.AdressTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AdressTextBox.ForceReadOnly = true;
            this.AdressTextBox.Location = new System.Drawing.Point(132, 225);
            this.AdressTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.AdressTextBox.Name = "AdressTextBox";
            this.AdressTextBox.Size = new System.Drawing.Size(397, 22);
            this.AdressTextBox.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 230);
            this.label4.Margin = new System.Windows.Forms.Padding(1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 25;
            this.label4.Text = "Адрес";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 7);
            this.label5.Margin = new System.Windows.Forms.Padding(1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Дата обращения";
            // 
            // CreationDateTimeTextBox
            // 
            this.CreationDateTimeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CreationDateTimeTextBox.ForceReadOnly = true;
            this.CreationDateTimeTextBox.Location = new System.Drawing.Point(132, 2);
            this.CreationDateTimeTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.CreationDateTimeTextBox.Name = "CreationDateTimeTextBox";
            this.CreationDateTimeTextBox.Size = new System.Drawing.Size(151, 22);
            this.CreationDateTimeTextBox.TabIndex = 0;
            // 
            // EntryTabPage
            // 
            this.EntryTabPage.Controls.Add(this.EntryNumberLabel);
            this.EntryTabPage.Controls.Add(this.EntryBranchVCLibLinkBox);
            this.EntryTabPage.Controls.Add(this.EntryTimeLabel);
            this.EntryTabPage.Controls.Add(this.EntryNumberTextBox);
            this.EntryTabPage.Controls.Add(this.EntryDateVCLibDateBox);
            this.EntryTabPage.Controls.Add(this.EntryBranchLabel);
            this.EntryTabPage.Controls.Add(this.EntryCabinetLabel);
            this.EntryTabPage.Controls.Add(this.EntryAddressTextBox);
            this.EntryTabPage.Controls.Add(this.EntryDateLabel);
            this.EntryTabPage.Controls.Add(this.EntryResourceVCLibLinkBox);
            this.EntryTabPage.Controls.Add(this.EntrySpecialityLabel);
            this.EntryTabPage.Controls.Add(this.EntryTimeTextBox);
            this.EntryTabPage.Controls.Add(this.Entry);
            this.EntryTabPage.Controls.Add(this.EntryResourceLabel);
            this.EntryTabPage.Controls.Add(this.EntrySpecialityVCLibLinkBox);
            this.EntryTabPage.Controls.Add(this.EntryCabinetTextBox);
            this.EntryTabPage.Location = new System.Drawing.Point(4, 22);
            this.EntryTabPage.Name = "EntryTabPage";
            this.EntryTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.EntryTabPage.Size = new System.Drawing.Size(530, 151);
            this.EntryTabPage.TabIndex = 1;
            this.EntryTabPage.Text = "Запись";
            this.EntryTabPage.UseVisualStyleBackColor = true;
            // 
            // EntryNumberLabel
            // 
            this.EntryNumberLabel.AutoSize = true;
            this.EntryNumberLabel.Location = new System.Drawing.Point(6, 130);
            this.EntryNumberLabel.Margin = new System.Windows.Forms.Padding(2);
            this.EntryNumberLabel.Name = "EntryNumberLabel";
            this.EntryNumberLabel.Size = new System.Drawing.Size(79, 13);
            this.EntryNumberLabel.TabIndex = 12;
            this.EntryNumberLabel.Text = "Номер талона";
            // 
            // EntryBranchVCLibLinkBox
            // 
            this.EntryBranchVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EntryBranchVCLibLinkBox.EnteredText = "";
            this.EntryBranchVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EntryBranchVCLibLinkBox.ForceReadOnly = true;
            this.EntryBranchVCLibLinkBox.Location = new System.Drawing.Point(125, 5);
            this.EntryBranchVCLibLinkBox.Margin = new System.Windows.Forms.Padding(2);
            this.EntryBranchVCLibLinkBox.Name = "EntryBranchVCLibLinkBox";
            this.EntryBranchVCLibLinkBox.Size = new System.Drawing.Size(397, 20);
            this.EntryBranchVCLibLinkBox.TabIndex = 1;
            // 
            // EntryTimeLabel
            // 
            this.EntryTimeLabel.AutoSize = true;
            this.EntryTimeLabel.Location = new System.Drawing.Point(274, 105);
            this.EntryTimeLabel.Margin = new System.Windows.Forms.Padding(2);
            this.EntryTimeLabel.Name = "EntryTimeLabel";
            this.EntryTimeLabel.Size = new System.Drawing.Size(79, 13);
            this.EntryTimeLabel.TabIndex = 10;
            this.EntryTimeLabel.Text = "Время записи";
            // 
            // EntryNumberTextBox
            // 
            this.EntryNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EntryNumberTextBox.ForceReadOnly = true;
            this.EntryNumberTextBox.Location = new System.Drawing.Point(125, 125);
            this.EntryNumberTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.EntryNumberTextBox.Name = "EntryNumberTextBox";
            this.EntryNumberTextBox.Size = new System.Drawing.Size(143, 22);
            this.EntryNumberTextBox.TabIndex = 13;
            // 
            // EntryDateVCLibDateBox
            // 
            this.EntryDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EntryDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.EntryDateVCLibDateBox.ForceReadOnly = true;
            this.EntryDateVCLibDateBox.Location = new System.Drawing.Point(125, 101);
            this.EntryDateVCLibDateBox.Margin = new System.Windows.Forms.Padding(2);
            this.EntryDateVCLibDateBox.Name = "EntryDateVCLibDateBox";
            this.EntryDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.EntryDateVCLibDateBox.TabIndex = 9;
            // 
            // EntryBranchLabel
            // 
            this.EntryBranchLabel.AutoSize = true;
            this.EntryBranchLabel.Location = new System.Drawing.Point(6, 9);
            this.EntryBranchLabel.Margin = new System.Windows.Forms.Padding(2);
            this.EntryBranchLabel.Name = "EntryBranchLabel";
            this.EntryBranchLabel.Size = new System.Drawing.Size(48, 13);
            this.EntryBranchLabel.TabIndex = 0;
            this.EntryBranchLabel.Text = "Филиал";
            // 
            // EntryCabinetLabel
            // 
            this.EntryCabinetLabel.AutoSize = true;
            this.EntryCabinetLabel.Location = new System.Drawing.Point(274, 130);
            this.EntryCabinetLabel.Margin = new System.Windows.Forms.Padding(2);
            this.EntryCabinetLabel.Name = "EntryCabinetLabel";
            this.EntryCabinetLabel.Size = new System.Drawing.Size(49, 13);
            this.EntryCabinetLabel.TabIndex = 14;
            this.EntryCabinetLabel.Text = "Кабинет";
            // 
            // EntryAddressTextBox
            // 
            this.EntryAddressTextBox.Location = new System.Drawing.Point(125, 29);
            this.EntryAddressTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.EntryAddressTextBox.Name = "EntryAddressTextBox";
            this.EntryAddressTextBox.ReadOnly = true;
            this.EntryAddressTextBox.Size = new System.Drawing.Size(397, 20);
            this.EntryAddressTextBox.TabIndex = 3;
            // 
            // EntryDateLabel
            // 
            this.EntryDateLabel.AutoSize = true;
            this.EntryDateLabel.Location = new System.Drawing.Point(6, 105);
            this.EntryDateLabel.Margin = new System.Windows.Forms.Padding(2);
            this.EntryDateLabel.Name = "EntryDateLabel";
            this.EntryDateLabel.Size = new System.Drawing.Size(72, 13);
            this.EntryDateLabel.TabIndex = 8;
            this.EntryDateLabel.Text = "Дата записи";
            // 
            // EntryResourceVCLibLinkBox
            // 
            this.EntryResourceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EntryResourceVCLibLinkBox.EnteredText = "";
            this.EntryResourceVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EntryResourceVCLibLinkBox.ForceReadOnly = true;
            this.EntryResourceVCLibLinkBox.Location = new System.Drawing.Point(125, 77);
            this.EntryResourceVCLibLinkBox.Margin = new System.Windows.Forms.Padding(2);
            this.EntryResourceVCLibLinkBox.Name = "EntryResourceVCLibLinkBox";
            this.EntryResourceVCLibLinkBox.Size = new System.Drawing.Size(397, 20);
            this.EntryResourceVCLibLinkBox.TabIndex = 7;
            // 
            // EntrySpecialityLabel
            // 
            this.EntrySpecialityLabel.AutoSize = true;
            this.EntrySpecialityLabel.Location = new System.Drawing.Point(6, 57);
            this.EntrySpecialityLabel.Margin = new System.Windows.Forms.Padding(2);
            this.EntrySpecialityLabel.Name = "EntrySpecialityLabel";
            this.EntrySpecialityLabel.Size = new System.Drawing.Size(85, 13);
            this.EntrySpecialityLabel.TabIndex = 4;
            this.EntrySpecialityLabel.Text = "Специальность";
            // 
            // EntryTimeTextBox
            // 
            this.EntryTimeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EntryTimeTextBox.ForceReadOnly = true;
            this.EntryTimeTextBox.Location = new System.Drawing.Point(362, 99);
            this.EntryTimeTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.EntryTimeTextBox.Name = "EntryTimeTextBox";
            this.EntryTimeTextBox.Size = new System.Drawing.Size(160, 22);
            this.EntryTimeTextBox.TabIndex = 11;
            // 
            // Entry
            // 
            this.Entry.AutoSize = true;
            this.Entry.Location = new System.Drawing.Point(6, 32);
            this.Entry.Margin = new System.Windows.Forms.Padding(2);
            this.Entry.Name = "Entry";
            this.Entry.Size = new System.Drawing.Size(38, 13);
            this.Entry.TabIndex = 2;
            this.Entry.Text = "Адрес";
            // 
            // EntryResourceLabel
            // 
            this.EntryResourceLabel.AutoSize = true;
            this.EntryResourceLabel.Location = new System.Drawing.Point(6, 81);
            this.EntryResourceLabel.Margin = new System.Windows.Forms.Padding(2);
            this.EntryResourceLabel.Name = "EntryResourceLabel";
            this.EntryResourceLabel.Size = new System.Drawing.Size(43, 13);
            this.EntryResourceLabel.TabIndex = 6;
            this.EntryResourceLabel.Text = "Ресурс";
            // 
            // EntrySpecialityVCLibLinkBox
            // 
            this.EntrySpecialityVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EntrySpecialityVCLibLinkBox.EnteredText = "";
            this.EntrySpecialityVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EntrySpecialityVCLibLinkBox.ForceReadOnly = true;
            this.EntrySpecialityVCLibLinkBox.Location = new System.Drawing.Point(125, 53);
            this.EntrySpecialityVCLibLinkBox.Margin = new System.Windows.Forms.Padding(2);
            this.EntrySpecialityVCLibLinkBox.Name = "EntrySpecialityVCLibLinkBox";
            this.EntrySpecialityVCLibLinkBox.Size = new System.Drawing.Size(397, 20);
            this.EntrySpecialityVCLibLinkBox.TabIndex = 5;
            // 
            // EntryCabinetTextBox
            // 
            this.EntryCabinetTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EntryCabinetTextBox.ForceReadOnly = true;
            this.EntryCabinetTextBox.Location = new System.Drawing.Point(362, 125);
            this.EntryCabinetTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.EntryCabinetTextBox.Name = "EntryCabinetTextBox";
            this.EntryCabinetTextBox.Size = new System.Drawing.Size(160, 22);
            this.EntryCabinetTextBox.TabIndex = 15;
            // 
            // CallsTabPage
            // 
            this.CallsTabPage.Controls.Add(this.WaitingListCallsListView);
            this.CallsTabPage.Controls.Add(this.DelCallButton);
            this.CallsTabPage.Controls.Add(this.AddCallButton);
            this.CallsTabPage.Location = new System.Drawing.Point(4, 22);
            this.CallsTabPage.Margin = new System.Windows.Forms.Padding(0);
            this.CallsTabPage.Name = "CallsTabPage";
            this.CallsTabPage.Size = new System.Drawing.Size(530, 151);
            this.CallsTabPage.TabIndex = 0;
            this.CallsTabPage.Text = "Телефонные звонки";
            this.CallsTabPage.UseVisualStyleBackColor = true;
            // 
            // WaitingListCallsListView
            // 
            this.WaitingListCallsListView.BackColor = System.Drawing.SystemColors.Window;
            this.WaitingListCallsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.OrderNumberHeader,
            this.DateHeader,
            this.TimeHeader,
            this.NameHeader,
            this.ResultHeader});
            this.WaitingListCallsListView.FocusColor = System.Drawing.SystemColors.Info;
            this.WaitingListCallsListView.FullRowSelect = true;
            this.WaitingListCallsListView.GridLines = true;
            this.WaitingListCallsListView.HideSelection = false;
            this.WaitingListCallsListView.Location = new System.Drawing.Point(0, 13);
            this.WaitingListCallsListView.Margin = new System.Windows.Forms.Padding(0);
            this.WaitingListCallsListView.MultiSelect = false;
            this.WaitingListCallsListView.Name = "WaitingListCallsListView";
            this.WaitingListCallsListView.SelectedObject = null;
            this.WaitingListCallsListView.ShowItemToolTips = true;
            this.WaitingListCallsListView.Size = new System.Drawing.Size(530, 138);
            this.WaitingListCallsListView.StyleType = null;
            this.WaitingListCallsListView.TabIndex = 34;
            this.WaitingListCallsListView.TabStop = false;
            this.WaitingListCallsListView.UseCompatibleStateImageBehavior = false;
            this.WaitingListCallsListView.View = System.Windows.Forms.View.Details;
            this.WaitingListCallsListView.ViewFilter = null;
            this.WaitingListCallsListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.WaitingListCallsListView_OnOpen);
            this.WaitingListCallsListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.WaitingListCallsListView_OnDel);
            // 
            // OrderNumberHeader
            // 
            this.OrderNumberHeader.Text = "Номер";
            this.OrderNumberHeader.Width = 49;
            // 
            // DateHeader
            // 
            this.DateHeader.Text = "Дата";
            this.DateHeader.Width = 59;
            // 
            // TimeHeader
            // 
            this.TimeHeader.Text = "Время";
            this.TimeHeader.Width = 50;
            // 
            // NameHeader
            // 
            this.NameHeader.Text = "Пользователь";
            this.NameHeader.Width = 215;
            // 
            // ResultHeader
            // 
            this.ResultHeader.Text = "Результат";
            this.ResultHeader.Width = 110;
            // 
            // DelCallButton
            // 
            this.DelCallButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DelCallButton.AutoSize = true;
            this.DelCallButton.Location = new System.Drawing.Point(480, 0);
            this.DelCallButton.Margin = new System.Windows.Forms.Padding(0);
            this.DelCallButton.Name = "DelCallButton";
            this.DelCallButton.Size = new System.Drawing.Size(50, 13);
            this.DelCallButton.TabIndex = 35;
            this.DelCallButton.TabStop = true;
            this.DelCallButton.Text = "Удалить";
            // 
            // AddCallButton
            // 
            this.AddCallButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AddCallButton.AutoSize = true;
            this.AddCallButton.Location = new System.Drawing.Point(423, 0);
            this.AddCallButton.Margin = new System.Windows.Forms.Padding(0);
            this.AddCallButton.Name = "AddCallButton";
            this.AddCallButton.Size = new System.Drawing.Size(57, 13);
            this.AddCallButton.TabIndex = 36;
            this.AddCallButton.TabStop = true;
            this.AddCallButton.Text = "Добавить";
            this.AddCallButton.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddCallButton_LinkClicked);
            // 
            // RegistrationTabControl
            // 
            this.RegistrationTabControl.Controls.Add(this.EventsTabPage);
            this.RegistrationTabControl.Controls.Add(this.EntryTabPage);
            this.RegistrationTabControl.Controls.Add(this.CallsTabPage);
            this.RegistrationTabControl.Location = new System.Drawing.Point(3, 367);
            this.RegistrationTabControl.Name = "RegistrationTabControl";
            this.RegistrationTabControl.SelectedIndex = 0;
            this.RegistrationTabControl.Size = new System.Drawing.Size(538, 177);
            this.RegistrationTabControl.TabIndex = 20;
            // 
            // EventsTabPage
            // 
            this.EventsTabPage.Controls.Add(this.tableLayoutPanel1);
            this.EventsTabPage.Location = new System.Drawing.Point(4, 22);
            this.EventsTabPage.Name = "EventsTabPage";
            this.EventsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.EventsTabPage.Size = new System.Drawing.Size(530, 151);
            this.EventsTabPage.TabIndex = 2;
            this.EventsTabPage.Text = "Случаи обращения";
            this.EventsTabPage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.EventsViewCheckBox, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(524, 145);
            this.tableLayoutPanel1.TabIndex = 35;
            // 
            // EventsViewCheckBox
            // 
            this.EventsViewCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.EventsViewCheckBox.AutoSize = true;
            this.EventsViewCheckBox.Location = new System.Drawing.Point(3, 126);
            this.EventsViewCheckBox.Name = "EventsViewCheckBox";
            this.EventsViewCheckBox.Size = new System.Drawing.Size(142, 16);
            this.EventsViewCheckBox.TabIndex = 5;
            this.EventsViewCheckBox.TabStop = false;
            this.EventsViewCheckBox.Text = "Все случаи обращений";
            this.EventsViewCheckBox.UseVisualStyleBackColor = true;
            this.EventsViewCheckBox.CheckedChanged += new System.EventHandler(this.EventsViewCheckBox_CheckedChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 18);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.EventsListView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.EntryListView);
            this.splitContainer1.Size = new System.Drawing.Size(518, 102);
            this.splitContainer1.SplitterDistance = 195;
            this.splitContainer1.TabIndex = 36;
            // 
            // EventsListView
            // 
            this.EventsListView.BackColor = System.Drawing.SystemColors.Window;
            this.EventsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader11,
            this.columnHeader2,
            this.EventTypeColumnHeader});
            this.EventsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventsListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EventsListView.FormContext = "registry";
            this.EventsListView.FullRowSelect = true;
            this.EventsListView.GridLines = true;
            this.EventsListView.HideSelection = false;
            this.EventsListView.Location = new System.Drawing.Point(0, 0);
            this.EventsListView.Margin = new System.Windows.Forms.Padding(0);
            this.EventsListView.MultiSelect = false;
            this.EventsListView.Name = "EventsListView";
            this.EventsListView.SelectedObject = null;
            this.EventsListView.ShowItemToolTips = true;
            this.EventsListView.Size = new System.Drawing.Size(195, 102);
            this.EventsListView.StyleType = null;
            this.EventsListView.TabIndex = 5;
            this.EventsListView.UseCompatibleStateImageBehavior = false;
            this.EventsListView.View = System.Windows.Forms.View.Details;
            this.EventsListView.ViewFilter = null;
            this.EventsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.EventsListView_OnAdd);
            this.EventsListView.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.ListView_OnAnything);
            this.EventsListView.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.ListView_OnAnything);
            this.EventsListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.EventsListView_OnDel);
            this.EventsListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.ListView_OnAnything);
            this.EventsListView.SelectedIndexChanged += new System.EventHandler(this.EventsListView_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата обращения";
            this.columnHeader1.Width = 58;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Цель";
            this.columnHeader11.Width = 133;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Направление";
            this.columnHeader2.Width = 163;
            // 
            // EventTypeColumnHeader
            // 
            this.EventTypeColumnHeader.Text = "Тип";
            this.EventTypeColumnHeader.Width = 137;
            // 
            // EntryListView
            // 
            this.EntryListView.BackColor = System.Drawing.SystemColors.Window;
            this.EntryListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14});
            this.EntryListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EntryListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EntryListView.FormContext = "registry";
            this.EntryListView.FullRowSelect = true;
            this.EntryListView.GridLines = true;
            this.EntryListView.HideSelection = false;
            this.EntryListView.Location = new System.Drawing.Point(0, 0);
            this.EntryListView.Margin = new System.Windows.Forms.Padding(0);
            this.EntryListView.MultiSelect = false;
            this.EntryListView.Name = "EntryListView";
            this.EntryListView.SelectedObject = null;
            this.EntryListView.ShowItemToolTips = true;
            this.EntryListView.Size = new System.Drawing.Size(319, 102);
            this.EntryListView.StyleType = null;
            this.EntryListView.TabIndex = 36;
            this.EntryListView.UseCompatibleStateImageBehavior = false;
            this.EntryListView.View = System.Windows.Forms.View.Details;
            this.EntryListView.ViewFilter = null;
            this.EntryListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.EntryListView_OnAdd);
            this.EntryListView.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.ListView_OnAnything);
            this.EntryListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.EntryListView_OnOpen);
            this.EntryListView.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.ListView_OnAnything);
            this.EntryListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.EntryListView_OnDel);
            this.EntryListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.ListView_OnAnything);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Вид консультации";
            this.columnHeader4.Width = 59;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Дата приема";
            this.columnHeader5.Width = 74;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Специалист";
            this.columnHeader6.Width = 185;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Время";
            this.columnHeader7.Width = 44;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Очередь";
            this.columnHeader8.Width = 36;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "№";
            this.columnHeader12.Width = 63;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Канал записи";
            this.columnHeader13.Width = 106;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Печать талона";
            this.columnHeader14.Width = 130;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.AddEventLinkLabel);
            this.flowLayoutPanel1.Controls.Add(this.EntryLinkLabel);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(524, 15);
            this.flowLayoutPanel1.TabIndex = 34;
            // 
            // AddEventLinkLabel
            // 
            this.AddEventLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AddEventLinkLabel.AutoSize = true;
            this.AddEventLinkLabel.Location = new System.Drawing.Point(0, 0);
            this.AddEventLinkLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AddEventLinkLabel.Name = "AddEventLinkLabel";
            this.AddEventLinkLabel.Size = new System.Drawing.Size(121, 13);
            this.AddEventLinkLabel.TabIndex = 7;
            this.AddEventLinkLabel.TabStop = true;
            this.AddEventLinkLabel.Text = "Создать новый случай";
            this.AddEventLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddEventLinkLabel_LinkClicked);
            // 
            // EntryLinkLabel
            // 
            this.EntryLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.EntryLinkLabel.AutoSize = true;
            this.EntryLinkLabel.Location = new System.Drawing.Point(121, 0);
            this.EntryLinkLabel.Margin = new System.Windows.Forms.Padding(0);
            this.EntryLinkLabel.Name = "EntryLinkLabel";
            this.EntryLinkLabel.Size = new System.Drawing.Size(55, 13);
            this.EntryLinkLabel.TabIndex = 6;
            this.EntryLinkLabel.TabStop = true;
            this.EntryLinkLabel.Text = "Записать";
            this.EntryLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EntryLinkLabel_LinkClicked);
            // 
            // RestoreButton
            // 
            this.RestoreButton.Image = global::AKUZ.Client.Properties.Resources.reload2;
            this.RestoreButton.Location = new System.Drawing.Point(345, 23);
            this.RestoreButton.Margin = new System.Windows.Forms.Padding(1);
            this.RestoreButton.Name = "RestoreButton";
            this.RestoreButton.Size = new System.Drawing.Size(25, 25);
            this.RestoreButton.TabIndex = 3;
            this.RestoreButton.UseVisualStyleBackColor = true;
            this.RestoreButton.Click += new System.EventHandler(this.RestoreButton_Click);
            // 
            // EnableAutoRecDbcCheckBox
            // 
            this.EnableAutoRecDbcCheckBox.AutoSize = true;
            this.EnableAutoRecDbcCheckBox.Location = new System.Drawing.Point(328, 353);
            this.EnableAutoRecDbcCheckBox.Name = "EnableAutoRecDbcCheckBox";
            this.EnableAutoRecDbcCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EnableAutoRecDbcCheckBox.Size = new System.Drawing.Size(201, 17);
            this.EnableAutoRecDbcCheckBox.TabIndex = 19;
            this.EnableAutoRecDbcCheckBox.Text = "Включить автоматическую запись";
            this.EnableAutoRecDbcCheckBox.UseVisualStyleBackColor = true;
            this.EnableAutoRecDbcCheckBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EnableAutoRecDbcCheckBox_MouseClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dbcBitCheckedListBoxPreferredWeek);
            this.groupBox1.Location = new System.Drawing.Point(279, 118);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(250, 82);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Предпочтительная неделя";
            // 
            // dbcBitCheckedListBoxPreferredWeek
            // 
            this.dbcBitCheckedListBoxPreferredWeek.FormattingEnabled = true;
            this.dbcBitCheckedListBoxPreferredWeek.ItemsList = null;
            this.dbcBitCheckedListBoxPreferredWeek.Location = new System.Drawing.Point(5, 14);
            this.dbcBitCheckedListBoxPreferredWeek.Name = "dbcBitCheckedListBoxPreferredWeek";
            this.dbcBitCheckedListBoxPreferredWeek.Size = new System.Drawing.Size(239, 64);
            this.dbcBitCheckedListBoxPreferredWeek.TabIndex = 0;
            // 
            // ActiveEntryAmbulanceTextBox
            // 
            this.ActiveEntryAmbulanceTextBox.ForeColor = System.Drawing.Color.Green;
            this.ActiveEntryAmbulanceTextBox.Location = new System.Drawing.Point(132, 309);
            this.ActiveEntryAmbulanceTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.ActiveEntryAmbulanceTextBox.MaxLength = 5000;
            this.ActiveEntryAmbulanceTextBox.Multiline = true;
            this.ActiveEntryAmbulanceTextBox.Name = "ActiveEntryAmbulanceTextBox";
            this.ActiveEntryAmbulanceTextBox.ReadOnly = true;
            this.ActiveEntryAmbulanceTextBox.Size = new System.Drawing.Size(397, 40);
            this.ActiveEntryAmbulanceTextBox.TabIndex = 18;
            // 
            // ActiveEntryAmbulanceLabel
            // 
            this.ActiveEntryAmbulanceLabel.AutoSize = true;
            this.ActiveEntryAmbulanceLabel.Location = new System.Drawing.Point(13, 309);
            this.ActiveEntryAmbulanceLabel.Margin = new System.Windows.Forms.Padding(1);
            this.ActiveEntryAmbulanceLabel.Name = "ActiveEntryAmbulanceLabel";
            this.ActiveEntryAmbulanceLabel.Size = new System.Drawing.Size(94, 13);
            this.ActiveEntryAmbulanceLabel.TabIndex = 33;
            this.ActiveEntryAmbulanceLabel.Text = "Активная запись";
            // 
            // WaitingListRegistrationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EnableAutoRecDbcCheckBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EntryPlaceDbcComboBoxTbl);
            this.Controls.Add(this.PhoneLabel);
            this.Controls.Add(this.RegistrationTabControl);
            this.Controls.Add(this.RestoreButton);
            this.Controls.Add(this.CreationDateTimeTextBox);
            this.Controls.Add(this.CreatorUserVCLibLinkBox);
            this.Controls.Add(this.DateToLabel);
            this.Controls.Add(this.CreatorUserLabel);
            this.Controls.Add(this.StatusDbcComboBoxTbl);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.EmailLabel);
            this.Controls.Add(this.ActiveEntryAmbulanceTextBox);
            this.Controls.Add(this.ComplaintDbcTextBox);
            this.Controls.Add(this.SpecialityLabel);
            this.Controls.Add(this.ResourceLabel);
            this.Controls.Add(this.PhoneDbcTextBox);
            this.Controls.Add(this.TimeFromDateBox);
            this.Controls.Add(this.BranchVCLibLinkBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.EntryPlaceLabel);
            this.Controls.Add(this.DateToVCLibDateBox);
            this.Controls.Add(this.HourToLabel);
            this.Controls.Add(this.DateFromVCLibDateBox);
            this.Controls.Add(this.SpecialityVCLibLinkBox);
            this.Controls.Add(this.BranchLabel);
            this.Controls.Add(this.AdressTextBox);
            this.Controls.Add(this.EmailDbcTextBox);
            this.Controls.Add(this.ActiveEntryAmbulanceLabel);
            this.Controls.Add(this.ComplaintLabel);
            this.Controls.Add(this.AmbulanceCardVCLibLinkBox);
            this.Controls.Add(this.AmbulanceCardLabel);
            this.Controls.Add(this.ResourceVCLibLinkBox);
            this.Controls.Add(this.DateFromLabel);
            this.Controls.Add(this.TimeToDateBox);
            this.Controls.Add(this.HourFromLabel);
            this.Controls.Add(this.StatusLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(543, 550);
            this.MinimumSize = new System.Drawing.Size(543, 550);
            this.Name = "WaitingListRegistrationForm";
            this.Size = new System.Drawing.Size(543, 550);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.EntryTabPage.ResumeLayout(false);
            this.EntryTabPage.PerformLayout();
            this.CallsTabPage.ResumeLayout(false);
            this.CallsTabPage.PerformLayout();
            this.RegistrationTabControl.ResumeLayout(false);
            this.EventsTabPage.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
