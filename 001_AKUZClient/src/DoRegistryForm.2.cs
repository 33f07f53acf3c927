/*
 * Drives the registry form's schedule and ticket views: menu clicks switch between specialist and
 * state modes or between the patient and service columns, and selecting a work-schedule row fills
 * the tickets list from the DataObject held in that row's Tag. SetRegMode stores the mode in
 * RegistryData, fetches a REGISTRY for it and refreshes the form. EnableSecondaryTicketView
 * refetches a schedule item with or without secondary tickets and puts the result back into the
 * row's Tag, so reselecting the row shows it without another fetch. The Checked state of
 * ServicesMenuItem and SecondaryTicketMenuItem is shared state that the fill and update methods
 * read. LPU_MAIN records are queried once into a static cache that backs a code-keyed dictionary,
 * which is used when opening the patient-creation process.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Description.Realization;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Common;
using VCLib.SDProcessing;
using VCLib.WinForms.Controls;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Processes;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
    public partial class DoRegistryForm
    {
        /// <summary>
        /// Если фокус был на поликлинике или выбранном специалисте,
        /// переключить отображение расписания
        /// </summary>
        /// <returns></returns>
        private bool ProcessContolTab()
        {
            // Acts only when the division list has focus and SpecMenuItem is enabled, and flips to
            // the other mode by simulating a click on the opposite menu item, so the Checked flags
            // and SetRegMode run through one path. It returns true whether or not a switch
            // happened.
            if (this.divisionListView.Focused && this.SpecMenuItem.Enabled)
                switch (this.RegistryData.Mode)
                {
                    case AKUZ.Entities.RegistryData.RegMode.Spec:
                        // A null sender is fine because the click handler reads only
                        // e.ClickedItem.
                        ViewStripDropDownButton_DropDownItemClicked(null, new ToolStripItemClickedEventArgs(this.StateMenuItem));
                        break;
                    case AKUZ.Entities.RegistryData.RegMode.State:
                        ViewStripDropDownButton_DropDownItemClicked(null, new ToolStripItemClickedEventArgs(this.SpecMenuItem));
                        break;
                }

            return true;
        }

        /// <summary>
        /// Выбор чего отображать
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.ToolStripItemClickedEventArgs" /> instance containing the event data.</param>
        private void ViewStripDropDownButton_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatch is by the menu item's Name string, so renaming an item in the designer
            // makes its click do nothing. Names not listed here are ignored.
            switch (e.ClickedItem.Name)
            {
                case "PatientMenuItem":
                    // Patient and Services are a mutually exclusive pair; ServicesMenuItem.Checked
                    // later chooses what the third ticket column shows.
                    PatientMenuItem.Checked = true;
                    ServicesMenuItem.Checked = false;
                    UpdateTicketsListView();
                    break;
                case "ServicesMenuItem":
                    ServicesMenuItem.Checked = true;
                    PatientMenuItem.Checked = false;
                    UpdateTicketsListView();
                    break;
                case "SpecMenuItem":
                    // Spec and State are the other exclusive pair; they change the registry mode
                    // rather than just the ticket view.
                    SpecMenuItem.Checked = true;
                    StateMenuItem.Checked = false;
                    SetRegMode(RegistryData.RegMode.Spec);
                    break;
                case "StateMenuItem":
                    StateMenuItem.Checked = true;
                    SpecMenuItem.Checked = false;
                    SetRegMode(RegistryData.RegMode.State);
                    break;
                case "SecondaryTicketMenuItem":
                    // The flag always toggles, but tickets are refetched only when a schedule row
                    // is selected and the registry's LPU code equals the main LPU code. Otherwise
                    // only the check mark changes.
                    this.SecondaryTicketMenuItem.Checked = !this.SecondaryTicketMenuItem.Checked;
                    if (this.WorkScheluleItemListView.SelectedItems.Count > 0 && RegistryData.LpuCode == AKUZ.Entities.LocalConfiguration.LpuMain.Code.Value)
                        this.EnableSecondaryTicketView((DataObject)this.WorkScheluleItemListView.SelectedItems[0].Tag, this.SecondaryTicketMenuItem.Checked);
                    break;
                case "EntryByCallToolStripMenuItem":
                    this.UpdateEntryPlace();
                    break;
            }
        }

        /// <summary>
        /// Установка режима регистратуры
        /// </summary>
        /// <param name="rm">Режим регистратуры</param>
        private void SetRegMode(AKUZ.Entities.RegistryData.RegMode rm)
        {
            // The mode is set before the process runs because the process receives RegistryData
            // and builds its query from it.
            RegistryData.Mode = rm;
            AKUZ.Entities.REGISTRY reg = AKUZ.Processes.GetRegistryProcess.Run(RegistryData);
            // When no registry comes back but one is loaded, the loaded one is emptied and tagged
            // with the new mode instead of being replaced. When both are null, DataObject is set
            // to null.
            if (reg == null && this.Registry != null)
            {
                Registry.RegistryResourceGroups.Clear();
                Registry.RegMode.Value = (int)RegistryData.Mode;
            }
            else
                this.DataObject = reg;

            // Runs after either branch so the form reflects the cleared or new registry.
            this.DoRefresh();
        }

        /// <summary>
        /// Дополнительные талоны к элементу расписания
        /// </summary>
        /// <param name="wsItem">The ws item.</param>
        /// <param name="withSecondaryTickets">if set to <c>true</c> [with secondary tickets].</param>
        private void EnableSecondaryTicketView(DataObject wsItem, bool withSecondaryTickets)
        {
            // Items without both time bounds are left untouched, with no refetch and no list
            // change.
            if (!wsItem.Contains("TimeBegin") || !wsItem.Contains("TimeEnd"))
                return;

            // The freshly fetched item receives the old item's display fields below, so
            // UpdateTicketsListView and the quota label still find WorkDate, Surgery, Place, times
            // and counts when this item is read later.
            DataObject newWsItem = GetWorkScheduleItemTicketsProcess.Run(wsItem.GetString("ID"), withSecondaryTickets, RegistryData.EntryPlace);
            // Stored as the string "True" or "False"; UpdateTicketsListView compares against
            // Convert.ToString(true) to restore the check mark when this row is selected again.
            newWsItem.SetString("SecondaryTickets", Convert.ToString(this.SecondaryTicketMenuItem.Checked));
            newWsItem.SetDateTime("WorkDate", wsItem.GetDateTime("WorkDate"));
            newWsItem.SetString("Surgery", wsItem.GetString("Surgery"));
            newWsItem.SetString("Place", wsItem.GetString("Place"));
            newWsItem.SetDateTime("TimeBegin", wsItem.GetDateTime("TimeBegin"));
            newWsItem.SetDateTime("TimeEnd", wsItem.GetDateTime("TimeEnd"));

            newWsItem.SetString("TalonTotal", wsItem.GetString("TalonTotal"));
            newWsItem.SetString("TalonIssue", wsItem.GetString("TalonIssue"));
            // Available and FreeTickets are copied as a pair, only when the old item had
            // Available.
            if (wsItem.Contains("Available"))
            {
                newWsItem.SetInt("Available", wsItem.GetInt("Available"));
                newWsItem.SetInt("FreeTickets", wsItem.GetInt("FreeTickets"));
            }

            // Replacing the Tag keeps the refetched tickets with the row for later selections.
            this.WorkScheluleItemListView.SelectedItems[0].Tag = newWsItem;
            TicketsListView.Items.Clear();
            // Shows "Available (FreeTickets)", for example Available 5 and FreeTickets 3 give "5
            // (3)". Without Available the label is cleared.
            this.QuotaDataLabel.Text = newWsItem.Contains("Available") ? string.Format("{0} ({1})", newWsItem.GetInt("Available"), newWsItem.GetInt("FreeTickets")) : string.Empty;
            this.FillTicketListView(newWsItem);
        }

        #region IComparer Members

        /// <summary>
        /// Compares the specified item1.
        /// </summary>
        /// <param name="x">The FIRST item.</param>
        /// <param name="y">The SECOND item.</param>
        /// <returns></returns>
        public int Compare(object x, object y)
        {
            // Both Tags must be DataObjects. The sort key is chosen from the first item's Name
            // only, so mixing WSItem and Ticket rows would compare mismatched fields.
            ListViewItem item1 = (ListViewItem)x;
            ListViewItem item2 = (ListViewItem)y;
            DataObject wsItem1 = (DataObject)item1.Tag;
            DataObject wsItem2 = (DataObject)item2.Tag;

            IComparable fst, snd;
            // WSItem rows sort by WorkDate and Ticket rows by TicketTime. Any other Name throws
            // NotSupportedException.
            switch (wsItem1.Name)
            {
                case "WSItem":
                    fst = wsItem1.GetDateTime("WorkDate");
                    snd = wsItem2.GetDateTime("WorkDate");
                    break;
                case "Ticket":
                    fst = wsItem1.GetDateTime("TicketTime");
                    snd = wsItem2.GetDateTime("TicketTime");
                    break;
                default:
                    throw new NotSupportedException();
            }

            if (fst == null || snd == null)
                throw new ArgumentNullException();

            // Ascending order, earlier dates or times first.
            return fst.CompareTo(snd);
        }

        #endregion IComparer Members

        #region ListView

        /// <summary>
        /// Listviews the enter.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void ListView_Enter(object sender, EventArgs e)
        {
            ((ListView)sender).BackColor = EntryByCall ? Color.Azure : SystemColors.Info;
        }

        /// <summary>
        /// Listviews the leave.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void ListView_Leave(object sender, EventArgs e)
        {
            ((ListView)sender).BackColor = SystemColors.Window;
        }

        /// <summary>
        /// Workschelulelistviews the selected index changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void WorkScheluleItemListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first; UpdateTicketsListView then sets it from the selected item's stored
            // SecondaryTickets value, so the reset remains only when nothing is selected.
            this.SecondaryTicketMenuItem.Checked = false;
            this.UpdateTicketsListView();
        }

        /// <summary>
        /// Обновление списка талонов или услуг
        /// </summary>
        private void UpdateTicketsListView()
        {
            // Cleared up front so the list and day button are empty when no row is selected.
            TicketsListView.Items.Clear();
            this.WorkDayToolStripButton.Text = string.Empty;

            if (this.WorkScheluleItemListView.SelectedItems.Count > 0)
            {
                DataObject wsItem = (DataObject)this.WorkScheluleItemListView.SelectedItems[0].Tag;
                // Restores the secondary-tickets check mark from the string stored by
                // EnableSecondaryTicketView; items never refetched show it unchecked.
                this.SecondaryTicketMenuItem.Checked = wsItem.GetString("SecondaryTickets", true) == Convert.ToString(true);
                this.FillTicketListView(wsItem);
                // Moment is shown with a minutes suffix.
                this.MomentLabel.Text = wsItem.GetString("Moment", true) + " мин";
                // Formats as abbreviated weekday, two-digit day, full month name and four-digit
                // year, in the current culture.
                this.WorkDayToolStripButton.Text = wsItem.GetDateTime("WorkDate").ToString("ddd dd MMMM yyyy");

                if (wsItem.Contains("Available"))
                    this.QuotaDataLabel.Text = string.Format("{0} ({1})", wsItem.GetInt("Available"), wsItem.GetInt("FreeTickets"));                
            }
            else
                this.QuotaDataLabel.Text = string.Empty;
        }

        /// <summary>
        /// Заполнение списка талонов или услуг
        /// </summary>
        /// <param name="wsItem">The ws item.</param>
        private void FillTicketListView(DataObject wsItem)
        {
            DataObjectList ticketList;
            // A null item or one without a Tickets list leaves the already cleared list empty.
            if (wsItem != null && wsItem.TryGetList("Tickets", out ticketList))
            {
                // Supplies display names for break-type tickets in the third column.
                ChoiceAttributeDescription attr = (ChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.TICKET").Attributes["TicketType"];
                // 1 means the services view and 2 the patient view; only 1 is tested later.
                int viewType = ServicesMenuItem.Checked ? 1 : 2;

                foreach (DataObject ticket in ticketList)
                {
                    int ticketNumber = ticket.GetInt("Number");
                    // чтобы талоны шли в том же порядке что и в ВПП
                    if (ticket.Contains("Category"))
                    {
                        // For example, ticket number 12 with category 3 is shown as 812, and with
                        // category 4 as 912. Other categories keep the plain number.
                        int ticketCat = ticket.GetInt("Category");
                        if (ticketCat == 2) //если >60,  то к номеру  талона прибовляем 500
                            ticketNumber += 500;
                        else if (ticketCat == 3)//если >75, то к номеру  талона прибовляем 800
                            ticketNumber += 800;
                        else if (ticketCat == 4) //если >90, то к номеру талона прибовляем 900
                            ticketNumber += 900;
                    }
                    // Only the displayed text carries the offset; the Tag keeps the original
                    // ticket object.
                    ListViewItem item = new ListViewItem(ticketNumber.ToString());
                    int ticketType = ticket.GetInt("TicketType");
                    string ticketTypeEntity = TICKET.TicketTypeEntity(ticketType);
                    item.Tag = ticket;

                    // Colour and style depend on the ticket type's entity name; types not listed
                    // keep the default look.
                    switch (ticketTypeEntity)
                    {
                        case "AKUZ.PRIMARY_TICKET":
                            if (ticket.GetString("readonly", true) == "1")
                                item.ForeColor = Color.Coral;
                            break;
                        case "AKUZ.SECONDARY_TICKET":
                            item.ForeColor = Color.Gray;
                            break;
                        case "AKUZ.WORKBREAK_TICKET":
                        case "AKUZ.QUARTZ_TICKET":
                        case "AKUZ.OTHER_FREETIME_TICKET":
                            item.ForeColor = Color.Purple;
                            // The italic font is derived from the item's current font, so size and
                            // family carry over.
                            item.Font = new Font(item.Font, FontStyle.Italic);
                            break;
                        case "AKUZ.EXAM_TICKET":
                            item.ForeColor = Color.Green;
                            break;
                        case "AKUZ.CALL_DOCTOR_TICKET":
                            item.ForeColor = Color.Salmon;
                            break;
                        case "AKUZ.TELECONSULTATION_TICKET":
                            item.ForeColor = Color.LightCoral;
                            item.Font = new Font(item.Font, FontStyle.Italic);
                            break;
                        case "AKUZ.DISPANSERISATION_TICKET":
                            item.ForeColor = Color.Firebrick;
                            break;
                    }

                    // Reserved pre-entries are italicised on top of any type styling. Both keys
                    // must be present, because the entry type is resolved to a description whose
                    // Name is read.
                    if (ticket.Contains("EntryType") && ticket.Contains("IsReserve"))
                    {
                        bool isReserve = (ticket.GetInt("IsReserve") == 1);
                        int entryType = ticket.GetInt("EntryType");
                        IObjectDescription entryEntity = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(entryType);

                        if (entryEntity.Name == "AKUZ.ENTRY_PRE" & isReserve)
                            item.Font = new Font(item.Font, FontStyle.Italic);
                    }

                    // Only the presence of WaitingList matters, not its value.
                    if (ticket.Contains("WaitingList"))
                    {
                        item.BackColor = System.Drawing.Color.LightBlue;
                    }

                    // Second column is the ticket time in 24-hour HH:mm.
                    item.SubItems.Add(ticket.GetDateTime("TicketTime").ToString("HH:mm"));

                    // Break, quartz and other free-time tickets show their type's display name
                    // instead of an entry.
                    if (ticketTypeEntity == "AKUZ.QUARTZ_TICKET" || ticketTypeEntity == "AKUZ.WORKBREAK_TICKET" || ticketTypeEntity == "AKUZ.OTHER_FREETIME_TICKET")
                        item.SubItems.Add(attr.GetString(ticketType));
                    else
                    {
                        string viewStr = string.Empty;
                        // Without EntryID the third column is an empty string.
                        if (ticket.Contains("EntryID"))
                            if (viewType == 1)
                            {
                                int entryType = ticket.GetInt("EntryType");
                                IObjectDescription obj = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(entryType);
                                // In the services view, entries derived from AKUZ.ENTRY_AMBULANCE
                                // show the medical service name, or "Занято" when no service is
                                // attached. Other entries, and every entry in the patient view,
                                // show EntryDN.
                                if (BaseObject.IsInheritedFrom("AKUZ.ENTRY_AMBULANCE", obj.Name, true))
                                {
                                    if (ticket.Contains("MedServID"))
                                        viewStr = ticket.GetString("MedServDN", true);
                                    else
                                        viewStr = "Занято";
                                }
                                else
                                    viewStr = ticket.GetString("EntryDN", true);
                            }
                            else
                                viewStr = ticket.GetString("EntryDN", true);

                        item.SubItems.Add(viewStr);
                    }

                    TicketsListView.Items.Add(item);
                }
            }
        }

        #endregion ListView

        #region LPU Main

        /// <summary>
        /// Запрос на получение списка всех  типов 'AKUZ.LPU_MAIN'
        /// </summary>
        /// <returns></returns>
        /// <value></value>
        internal static PriteTra.Common.QueryResult LpuMains
        {
            get
            {
                // Static lazy cache: the query runs on first access and every later call returns
                // the same result, with the date filter fixed at that first access.
                if (_lpuMains == null)
                {
                    DateTime today = LocalConfiguration.GetDateTime().Date;
                    // Selects records tested on their LpuSettings link against null, added on or
                    // before today and not removed, meaning DateRemove is null or later than
                    // today. A record whose DateRemove equals today is excluded.
                    Query query = new Query
                    {
                        EntityName = "AKUZ.LPU_MAIN",
                        Condition = new Criteria
                        {
                            new Criterion(new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings), new ConstOperand(null), true),
                            new Criterion(AKUZ.Entities.LPU_MAIN.siaDateAdd, new ConstOperand(today),
                                CriterionOperator.LessOrEqual),
                            new Criteria(ConditionType.Or) {
                                new Criterion(AKUZ.Entities.LPU_MAIN.siaDateRemove, new ConstOperand(null)),
                                new Criterion(AKUZ.Entities.LPU_MAIN.siaDateRemove, new ConstOperand(today),
                                    CriterionOperator.Greater) }
                        },
                        ReturnAttributes = new PathsCollection
                        {
                            new Path(AKUZ.Entities.LPU_MAIN.siaAddressString),
                            new Path(AKUZ.Entities.LPU_MAIN.siaCode),
                            new Path(AKUZ.Entities.LPU_MAIN.siaLpuCode),
                            new Path(AKUZ.Entities.LPU_MAIN.siaName),
                            new Path(AKUZ.Entities.LPU_MAIN.siaNameFull),
                            new Path(AKUZ.Entities.LPU_MAIN.siaPhone),
                            new Path(AKUZ.Entities.LPU_MAIN.siaTFomsCode),
                            new Path(AKUZ.Entities.LPU_MAIN.sichProfile),
                            new Path(AKUZ.Entities.LPU_MAIN.sichLpuType),
                            new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaCardNumberEdit),
                            new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaCardNumberNameFormat),
                            new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaCardNumberDisplayFormat),
                            new Path(AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.sichRegion),
                            new Path(AKUZ.Entities.LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid)
                        }
                    };

                    // Sorted by Name, which sets the iteration order LpuMainsDictionary sees.
                    _lpuMains = query.Run();

                    _lpuMains.Sort(new LexemList { AKUZ.Entities.LPU_MAIN.siaName });
                }

                return _lpuMains;
            }
        }

        private static Dictionary<string, AKUZ.Entities.LPU_MAIN> LpuMainsDictionary
        {
            get
            {
                if (_LpuMainsDictionary == null)
                {
                    // Built once from the cached query result. When codes repeat, the first record
                    // in name order wins and later ones are skipped.
                    _LpuMainsDictionary = new Dictionary<string, AKUZ.Entities.LPU_MAIN>();
                    foreach (AKUZ.Entities.LPU_MAIN lpu in DoRegistryForm.LpuMains)
                    {
                        if (!_LpuMainsDictionary.ContainsKey(lpu.Code.Value))
                        {
                            _LpuMainsDictionary.Add(lpu.Code.Value, lpu);
                        }
                    }
                }
                return _LpuMainsDictionary;
            }
        }

        #endregion LPU Main  


        private void OpenFormFindAndCreatePatient(ENTRY_BASE entry)
        {
            // выбираем МО для создания выбранному пациенту
            if (CallCenterClientModule.AnyMO)
            {
                // The indexer throws KeyNotFoundException if the registry's LPU code is not among
                // the cached active LPU_MAIN codes.
                CallCenterClientModule.CurrentLpuMain = LpuMainsDictionary[registryData.LpuCode];
            }
            // открываем форму создания нового пациента и прикрепления его в МО
            Process openProcess = new Process("OpenRegistryFormProcess", entry);               
            // After the process finishes, the current entry is cleared and the current schedule
            // item is reloaded so the list reflects any new patient.
            openProcess.Run();

            Entry = null;
            UpdateWorkScheluleItem(CurrentRR, false);
        }
    }
}
