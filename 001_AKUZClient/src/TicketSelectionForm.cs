/*
 * Shows one work-schedule item as a form: read-only boxes for branch, speciality, resource, date
 * and cabinet, an address, a quota line, and a grid of ticket times in which free tickets are
 * clickable links. The framework loads the paths listed by GetRequiredAttributes,
 * CustomInitControls binds the boxes to paths off the item, and RefreshData rebuilds the quota
 * text, the ticket grid and the address. Clicking a free ticket sends it to TicketActivate, which
 * checks ticket type, date, time and owning organisation before registering the entry held in the
 * entry field against it. That field is shared state: a successful registration can replace or
 * clear it, and while it is null ticket clicks do nothing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.CoreAttributes;
using PriteTra.Description;
using PriteTra.Cache.Settings;
using PriteTra.Server;
using PriteTra.Server.Data;
using PriteTra.Server.Settings;
using VCLib.Extensions.BaseObject;
using VCLib.Extensions.BaseCollection;
using VCLib.Common;
using VCLib.Constants;
using VCLib.Crypto;
using VCLib.WinForms.Extensions;
using VCLib.Environment;
using VCLib.Reporting;
using VCLib.Entities;
using VCLib.Client;
using AKUZ.Entities;
using EHR.Entities;
using AKUZ.ClassifierExchange.Entities;
using EHR.Common;
using FIAS.Entities;
using PriteTra.Common.Fields;


namespace AKUZ.Client
{
	public partial class TicketSelectionForm : AKUZDataForm
	{
		/// <summary>
		/// Entry being recorded or re-recorded. While it is null, clicks on tickets do nothing.
		/// TicketActivate may replace it with a new ENTRY_PRE or clear it after registration.
		/// </summary>
		private AKUZ.Entities.ENTRY_BASE entry;

		#region Constructors

		/// <summary>
		/// The entry is optional; without one the form only displays the schedule item.
		/// </summary>
		public TicketSelectionForm(AKUZ.Entities.ENTRY_BASE eb = null)
		{
		    InitializeComponent();
		    this.entry = eb;
		}
		
		#endregion

		#region Properties

        /// <summary>
        /// The bound data object is cast to WORK_SCHEDULE_ITEM, and every other member reads
        /// tickets, schedule and resource through it. If the form is bound to another type, the
        /// cast throws an InvalidCastException.
        /// </summary>
        private AKUZ.Entities.WORK_SCHEDULE_ITEM WorkScheduleItem
        {
            get { return (AKUZ.Entities.WORK_SCHEDULE_ITEM)this.DataObjectAtPath; }
        }
		
		#endregion

		#region Protected

        /// <summary>
        /// Инициализация контролов
        /// </summary>
        protected override void CustomInitControls()
        {
    		// Each box gets a path rooted at the schedule item and is then connected. The branch
    		// is reached through schedule, resource and division, and the cabinet is the code of
    		// the item's place.
    		this.BranchLinkBox.SetDataPath(new EAttribute(AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule).Append(AKUZ.Entities.WORK_SCHEDULE.sipResource).Append(AKUZ.Entities.RESOURCE.sipDivision).Append(AKUZ.Entities.DIVISION.sipBranch).ToPath());
    		this.Connect(this.BranchLinkBox);

    		this.SpecialityLinkBox.SetDataPath(new EAttribute(AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule).Append(AKUZ.Entities.WORK_SCHEDULE.sipResource).Append(AKUZ.Entities.RESOURCE.sipSpeciality).ToPath());
    		this.Connect(this.SpecialityLinkBox);

    		this.ResourceLinkBox.SetDataPath(new EAttribute(AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule).Append(AKUZ.Entities.WORK_SCHEDULE.sipResource).ToPath());
            this.Connect(this.ResourceLinkBox);

            this.DateDateBox.SetDataPath(AKUZ.Entities.WORK_SCHEDULE_ITEM.siaWorkDate);
            this.Connect(this.DateDateBox);

            this.CabinetTextBox.SetDataPath(new EAttribute(AKUZ.Entities.WORK_SCHEDULE_ITEM.sipPlace).Append(AKUZ.Entities.VISIT_PLACE.siaCode).ToPath());
            this.Connect(this.CabinetTextBox);

            base.CustomInitControls();
        }

        /// <summary>
        /// Список требуемых атрибутов.
        /// </summary>
        /// <param name="context">Контекст RequiredAttributeRequired</param>
        /// <returns>Список атрибутов</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);

            // Ticket time, owner entry and type are read for every ticket by
            // RefreshTicketsTableLayout and TicketActivate, so they are loaded together with the
            // item.
            paths.Add(new EAttribute(AKUZ.Entities.WORK_SCHEDULE_ITEM.sicTickets).Append(AKUZ.Entities.TICKET.siaTicketTime).ToPath());
            paths.Add(new EAttribute(AKUZ.Entities.WORK_SCHEDULE_ITEM.sicTickets).Append(AKUZ.Entities.TICKET.sipEntryBase).ToPath());
            paths.Add(new EAttribute(AKUZ.Entities.WORK_SCHEDULE_ITEM.sicTickets).Append(AKUZ.Entities.TICKET.sichTicketType).ToPath());
            // Division address and branch address string feed the fallback in RefreshAddress.
            // Branch LpuMain is compared with the local one in TicketActivate.
            paths.Add(new EAttribute(AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule).Append(AKUZ.Entities.WORK_SCHEDULE.sipResource).Append(AKUZ.Entities.RESOURCE.sipDivision).Append(AKUZ.Entities.DIVISION.siaAdress).ToPath());
            paths.Add(new EAttribute(AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule).Append(AKUZ.Entities.WORK_SCHEDULE.sipResource).Append(AKUZ.Entities.RESOURCE.sipDivision).Append(AKUZ.Entities.DIVISION.sipBranch).Append(AKUZ.Entities.BRANCH.siaAddressString).ToPath());
            paths.Add(new EAttribute(AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule).Append(AKUZ.Entities.WORK_SCHEDULE.sipResource).Append(AKUZ.Entities.RESOURCE.sipDivision).Append(AKUZ.Entities.DIVISION.sipBranch).Append(AKUZ.Entities.BRANCH.sipLpuMain).ToPath());
            // Free ticket count and the computed AvailableTickets step make up the quota text in
            // RefreshData. EntriesCount is requested alongside them.
            paths.Add(new EAttribute(WORK_SCHEDULE_ITEM.siaFreeTicketCount).ToPath());
            paths.Add(new EAttribute(EntriesCountStep).ToPath());
            paths.Add(new EAttribute(AvailableTicketsStep).ToPath());
            return paths;
        }

        /// <summary>
        /// Выполняет обновление данных.
        /// </summary>
        public override void RefreshData()
        {
            // The quota text is the AvailableTickets value followed by the free ticket count in
            // brackets, the same shape as the "0 (0)" text set in the designer.
            QuotaDataLabel.Text = WorkScheduleItem.GetAttributeAsString(AvailableTicketsStep) + " (" + WorkScheduleItem.GetAttributeAsString(WORK_SCHEDULE_ITEM.siaFreeTicketCount) + ")";
            // The grid is sized before the labels are added, so the table already has its columns
            // and rows when they go in.
            this.InitTicketsTableLayout();
            this.RefreshTicketsTableLayout();

            this.RefreshAddress();
            base.RefreshData();
        }
		
		#endregion
		
		#region Private

        /// <summary>
        /// Computed steps loaded with the item through GetRequiredAttributes. AvailableTicketsStep
        /// is read back in RefreshData.
        /// </summary>
        private static StepString EntriesCountStep = new StepString("EntriesCount", new LexemList(new ConstOperand(1), new ConstOperand(1), new ConstOperand(0)));
        private static StepString AvailableTicketsStep = new StepString("AvailableTickets", new LexemList(new ConstOperand(1), new ConstOperand(1), new ConstOperand(0)));

        private void RefreshAddress()
		{
			// The address is only updated when the schedule has a resource; otherwise the box
			// keeps its previous text.
			if (this.WorkScheduleItem.WorkSchedule.Resource != null)
			{
				AKUZ.Entities.DIVISION division = this.WorkScheduleItem.WorkSchedule.Resource.Division;
				// The division address wins, then the branch address string, then an empty string.
				AddressTextBox.Text = (division.Adress.Value ?? division.Branch.AddressString.Value ?? string.Empty);
			}
		}

        /// <summary>
        /// Sizes the grid so each ticket cell is about 50 px wide and each ticket row 25 px high.
        /// </summary>
        private void InitTicketsTableLayout()
        {
            int ticketCount = this.WorkScheduleItem.Tickets.Count;
            // With no tickets, the table keeps its current styles and counts.
            if (ticketCount > 0)
            {
                // Columns come from the table width rounded up, and rows from tickets per column
                // rounded up. For example, a width of 501 gives ceil(10.02) = 11 columns, and 23
                // tickets give ceil(23 / 11) = 3 rows.
                int visibleTicketCount = System.Convert.ToInt32(System.Math.Ceiling(TicketsTableLayout.Width / 50d));
                int visibleRowCount = System.Convert.ToInt32(System.Math.Ceiling((double)((double)ticketCount / (double)visibleTicketCount)));
                TicketsTableLayout.ColumnStyles.Clear();
                TicketsTableLayout.RowStyles.Clear();
                // One row beyond the ticket rows is added. It gets the Percent style appended last
                // and takes the remaining height, so the ticket rows stay at 25 px.
                TicketsTableLayout.RowCount = 1 + visibleRowCount;
                TicketsTableLayout.ColumnCount = visibleTicketCount;

                // Columns share the width equally, e.g. 100 / 11 ≈ 9.09 percent each.
                float columnSize = 100F / (float)visibleTicketCount;

                for (int i = 0; i < visibleTicketCount; i++)
                    TicketsTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, columnSize));

                for (int i = 0; i < visibleRowCount; i++)
                    TicketsTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 25));

                TicketsTableLayout.RowStyles.Add(new RowStyle(SizeType.Percent));
            }
        }

        private void RefreshTicketsTableLayout()
        {
            // Disposing a child control removes it from the table's Controls. Index 0 therefore
            // always points at the next remaining label, and the loop ends when the table is
            // empty.
            while (TicketsTableLayout.Controls.Count > 0)
                TicketsTableLayout.Controls[0].Dispose();
            if (this.WorkScheduleItem.Tickets.Count > 0)
            {
                foreach (AKUZ.Entities.TICKET ticket in this.WorkScheduleItem.Tickets)
                {
                    Label ticketLabel;
                    // Only a ticket with no owner entry and type 1 becomes a clickable LinkLabel.
                    // Taken tickets and tickets of other types are plain labels that only show
                    // their time.
                    if (ticket.EntryBase != null || (ticket.TicketType != 1)) { ticketLabel = new Label(); }
                    else
                    {
                        // Tag carries the ticket so that LinkLabel_LinkClicked can pass it to
                        // TicketActivate.
                        LinkLabel l = new LinkLabel() { Tag = ticket, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, LinkBehavior = (ticket.EntryBase == null ? LinkBehavior.NeverUnderline : LinkBehavior.SystemDefault) };
                        l.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabel_LinkClicked);                    
                        ticketLabel = l;
                    }
                    ticketLabel.Text = ticket.TicketTime.Value.ToString("HH:mm");
                    ticketLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    ticketLabel.Anchor = AnchorStyles.Left;
                    ticketLabel.AutoSize = false;
                    // The 50×25 size matches the 50 px column estimate and the 25 px rows from
                    // InitTicketsTableLayout. Labels fill the table left to right, row by row, in
                    // ticket collection order.
                    ticketLabel.Size = new System.Drawing.Size(50, 25);
                    TicketsTableLayout.Controls.Add(ticketLabel);
                }
            }
        }

        /// <summary>
        /// Runs the checks for a clicked ticket in order. Each failed check either shows a message
        /// or returns silently, and in both cases nothing is registered.
        /// </summary>
        private void TicketActivate(AKUZ.Entities.TICKET t)
        {
            string ticketType = AKUZ.Entities.TICKET.TicketTypeEntity(t.TicketType);
            // When re-recording an existing entry that already holds a saved ticket, the new
            // ticket's type name must equal the old ticket's description name. Otherwise only
            // tickets whose type resolves to AKUZ.PRIMARY_TICKET go on, and others are dropped
            // silently.
            if (this.entry != null && !this.entry.IsNew && this.entry.Ticket != null && !this.entry.Ticket.IsNew)
            {
                if (this.entry.Ticket.Description.Name != ticketType)
                {
                    MessageBox.Show(this, "Типы талонов не совпадают!", "Перезапись", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else if (ticketType != "AKUZ.PRIMARY_TICKET")
                return;

            DateTime workDate = t.WorkScheduleItem.WorkDate.Value;
            DateTime tt = t.TicketTime.Value;
            // Combines the work date with only the time of day of the ticket time. For example, a
            // work date at midnight plus a ticket time of 09:30 gives 09:30 on the work date.
            DateTime ticketDateTime = workDate.Add(tt.TimeOfDay);

            var curTime = AKUZ.Entities.LocalConfiguration.GetDateTime();
            // A day before today is always refused. A past time today is refused unless
            // PastTimeRecord allows it.
            if (workDate < curTime.Date)
            {
                MessageBox.Show(this, "На указанную дату записаться нельзя", "Запись", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!AKUZ.Entities.LocalConfiguration.LpuSettings.PastTimeRecord && ticketDateTime < curTime)
            {
                MessageBox.Show(this, "На указанное время записаться нельзя", "Запись", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var availableTicketType = t.TicketType;
            // The owner entry's id is captured for RegistrationEntryProcess; it is null when the
            // ticket has no owner.
            object entryBaseID = t.EntryBase != null ? (object)t.EntryBase.EntryBaseID.Value : null;

            // For the local organisation, a reserved AKUZ.REMOTE_ENTRY ticket cannot be used
            // before its own time. For a branch of another organisation, a typed ticket stops
            // here, and a -1 ticket passes but the next block is skipped, so nothing is
            // registered.
            if (LocalConfiguration.LpuMain.PrimaryKey.Equals(WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuMain.PrimaryKey))
            {
                if (availableTicketType != -1 
                    && ObjectDescriptionHelper.CurrentSet.GetObjectDescription(availableTicketType).Name == "AKUZ.REMOTE_ENTRY"
                    && LocalConfiguration.GetDateTime() < ticketDateTime)
                {
                    MessageBox.Show(this, "Зарезервированый талон не может быть использован раньше " + ticketDateTime.ToString("dd/MM/yyyy HH:mm"), "Использование зарезервированного талона", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else if (availableTicketType != -1)
                return;			

            if (LocalConfiguration.LpuMain.PrimaryKey.Equals(WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuMain.PrimaryKey))
            {
                // Because && binds tighter than ||, this runs when there is no entry, or when a
                // typed ticket is picked for an existing entry with a saved ticket. A -1 ticket
                // opens the registry view for a new ENTRY_PRE and stops if that returns null; in
                // the other case the ticket is reported as taken.
                if (this.entry == null || availableTicketType != -1 && !this.entry.IsNew && this.entry.Ticket != null && !this.entry.Ticket.IsNew)
                {
                    if (availableTicketType == -1)
                    {
                        var entryPre = (ENTRY_PRE)PriteTra.Common.BaseObject.GetInstance(ENTRY_PRE._Entity, true);
                        entryPre = OpenFormProcess.Run(entryPre, true, "RegistryView", this) as ENTRY_PRE;
                        if (entryPre == null)
                            return;

                        this.entry = entryPre;
                    }
                    else
                    {
                        MessageBox.Show("Указанный талон был выдан другому человеку!\r\nВыберите другой свободный талон.", "Выбор времени талона", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // An EPGU ticket needs a Yes from the user first. The patient name is fetched from
                // the ambulance entry's event card, with missing parts left empty. The title uses
                // the ticket owner's display name with '^' shown as spaces.
                if (availableTicketType != -1 && ObjectDescriptionHelper.CurrentSet.GetObjectDescription(availableTicketType).Name == "AKUZ.EPGU_ENTRY")
                {
                    string name;

                    var entryAmbulance = this.entry as ENTRY_AMBULANCE;
                    if (entryAmbulance != null)
                    {
                        entryAmbulance.FetchAttributes = new PathsCollection();
                        entryAmbulance.FetchAttributes.Add(new EAttribute(ENTRY_AMBULANCE.sipAmbulanceEvent).Append(EVENT_BASE.sipAmbulanceCard).Append(AMBULANCE_CARD.sipPatient).Append(PATIENT.siaLastName)
                                .ToPath());
                        entryAmbulance.FetchAttributes.Add(new EAttribute(ENTRY_AMBULANCE.sipAmbulanceEvent).Append(EVENT_BASE.sipAmbulanceCard).Append(AMBULANCE_CARD.sipPatient).Append(PATIENT.siaFirstName)
                                .ToPath());
                        entryAmbulance.FetchAttributes.Add(new EAttribute(ENTRY_AMBULANCE.sipAmbulanceEvent).Append(EVENT_BASE.sipAmbulanceCard).Append(AMBULANCE_CARD.sipPatient).Append(PATIENT.siaFatherName)
                                .ToPath());
                        entryAmbulance.Fetch(false);

                        PATIENT p = this.entry.GetAttribute(new EAttribute(ENTRY_AMBULANCE.sipAmbulanceEvent).Append(EVENT_BASE.sipAmbulanceCard).Append(AMBULANCE_CARD.sipPatient).ToPath()) as PATIENT;
                        if (p != null)
                            name = (p.LastName.IsNull ? string.Empty : p.LastName.Value) + " " + (p.FirstName.IsNull ? string.Empty : p.FirstName.Value)
                                        + " " + (p.FatherName.IsNull ? string.Empty : p.FatherName.Value);
                        else
                            name = string.Empty;
                    }
                    else
                        name = string.Empty;

                    string callName = t.EntryBase.DisplayName;

                    if (System.Windows.Forms.DialogResult.Yes != MessageBox.Show(string.Format("Производится запись пациента {0}. Продолжить?", name),
                                    string.Format("Запись пациента {0}", callName.Replace('^', ' ')), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
                    {
                        return;
                    }
                }

                var res = this.WorkScheduleItem.WorkSchedule.Resource.GetTheSame<AKUZ.Entities.RESOURCE>();

                // isNew is read before the registration call, so the follow-up below depends on
                // whether the entry was new before it was registered.
                bool isNew = this.entry.IsNew;
                // On failure, the process's last info is shown if it is a string, otherwise the
                // default taken-ticket message. The form stays open.
                if (PELVETEC.Processes.RegistrationEntryProcess.Run(res, this.entry, t, entryBaseID) == false)
                {
                    var s = PELVETEC.Processes.RegistrationEntryProcess.GetLastInfo() as string;
                    if (s == null)
                        s = "Указанный талон был выдан другому человеку!\r\nВыберите другой свободный талон.";
                    MessageBox.Show(this, s, "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Follow-up applies only to a new ENTRY_PRE. Kind 1 opens patient search and
                // creation, and kind 2 offers to print the StatTalonEntryPre report; both clear
                // the entry. Any other kind offers another recording: Yes prepares a fresh
                // ENTRY_PRE with the same patient name and kind and keeps the form open, and No
                // falls through to closing.
                var entryPre1 = this.entry as ENTRY_PRE;
                if (entryPre1 != null && isNew)
                {
                    if (entryPre1.EntryKind.Value == 1)
                    {
                        OpenFormFindAndCreatePatient(entryPre1);
                        return;
                    }
                    else if (entryPre1.EntryKind.Value == 2)
                    {
                        if (DialogResult.Yes == MessageBox.Show("Запись произведена, напечатать талон?", "Печать", MessageBoxButtons.YesNo))
                            Utils.Print(entry.GetTheSame<ENTRY_BASE>(), "StatTalonEntryPre", RegistryClientModule.ReportsPrintMode, true);
                        this.entry = null;
                        return;
                    }
                    else
                    {
                        if (MessageBox.Show(this, "Запись произведена, хотите записать еще?", "Пациент " + entryPre1.PatientName.Value, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            var entryPre2 = (ENTRY_PRE)BaseObject.GetInstance(ENTRY_PRE._Entity, true);
                            entryPre2.PatientName.Value = entryPre1.PatientName.Value;
                            entryPre2.EntryKind.Value = entryPre1.EntryKind.Value;
                            this.entry = entryPre2;
                            return;
                         }

                    }
                }                               
                // Any other successful registration closes the form.
                CloseFormProcess.Run(this);
                return;
            }
        }

        /// <summary>
        /// Hands the entry to the OpenRegistryFormProcess process, then clears the field, so later
        /// ticket clicks on this form do nothing.
        /// </summary>
        private void OpenFormFindAndCreatePatient(ENTRY_BASE entry)
        {
            Process p = new Process("OpenRegistryFormProcess", entry);
            p.Run();
            this.entry = null;
        }

        private void LinkLabel_LinkClicked(object sender, EventArgs e)
        {
            // The click does nothing while no entry is set. Otherwise the clicked label's Tag
            // holds the TICKET set in RefreshTicketsTableLayout.
            if (this.entry != null)
            {
                AKUZ.Entities.TICKET ticket = (AKUZ.Entities.TICKET)((LinkLabel)sender).Tag;
                TicketActivate(ticket);
            }
        }
		
		#endregion
	}
}
