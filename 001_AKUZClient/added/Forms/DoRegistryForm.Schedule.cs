// Added: the part of DoRegistryForm that was not shipped (the shipped halves call it and the designer half wires its
// handlers); written from its callers, the server's registry answers (GetRegistryHandler, RemoteLPUProcessHandler)
// and the shipped forms beside it (EntryToDoctorInspectionReForm lists schedule days the same way, LpuWorkScheduleForm
// builds its week list the same way, MainOMSRegistryForm2 its branch list).
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.Expression;
using VCLib.SDProcessing;

using AKUZ.Entities;
using AKUZ.Processes;

using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
	/// <summary>
	/// The schedule part of the registry form: the week list (from the registry's start date, DefaultScheduleWeeksCount
	/// weeks or the clinic's setting "ScheduleWeeksCount"), the clinic's name and branch list, the resources of the
	/// chosen week (GetRegistryHandler gives one REGISTRY_RESOURCE per resource and week, dated by the week), the
	/// schedule days of the chosen resource (GetWorkScheduleItemsProcess) and the entry by call switch.
	/// </summary>
	public partial class DoRegistryForm
	{
		public override void RefreshData()
		{
			if (comboBox1.Items.Count == 0)
				FillWeeks();

			LpuMainStripTextBox.Text = RegistryData.LpuName;
			if (BranchStripComboBox.Items.Count == 0)
				FillBranches();

			base.RefreshData();

			ShowWeek();
		}

		/// <summary>
		/// Fills the week list from the week of the registry's start date and chooses the week of today (the first one
		/// when today is not listed). The change handler is kept from loading while the list is filled.
		/// </summary>
		private void FillWeeks()
		{
			int weekCount = DefaultScheduleWeeksCount;
			string setting;
			if (LocalConfiguration.LpuSettings.GetSettingsParameter("ScheduleWeeksCount", out setting))
			{
				if (!Int32.TryParse(setting, out weekCount) || weekCount < 1)
					weekCount = DefaultScheduleWeeksCount;
			}

			DateTime today = LocalConfiguration.GetDateTime().Date;
			DateTime firstDay = RegistryData.SelectDate == default(DateTime) ? today : RegistryData.SelectDate.Date;
			int selectedIndex = 0;
			for (int i = 0; i < weekCount; i++)
			{
				WeekItem week = new WeekItem(firstDay, i);
				comboBox1.Items.Add(week);
				if (week.WeekBeginDate <= today && today <= week.WeekEndDate)
					selectedIndex = i;
			}

			bool oldInternalRefresh = internalRefresh;
			try
			{
				internalRefresh = true;
				comboBox1.SelectedIndex = selectedIndex;
			}
			finally
			{
				internalRefresh = oldInternalRefresh;
			}
		}

		/// <summary>
		/// Fills the branch list of the registry's clinic from the clinics of the registry module (RemoteLpus): "Все
		/// филиалы" first, then the branches by name, without those of category 5, choosing the registry's branch. The
		/// list stays empty when the clinic is not among them.
		/// </summary>
		private void FillBranches()
		{
			if (lpuList == null)
				return;

			bool oldInternalRefresh = internalRefresh;
			try
			{
				internalRefresh = true;
				BranchStripComboBox.Items.Clear();
				foreach (DataObject lpu in lpuList)
				{
					if (lpu.GetString("Code") != RegistryData.LpuCode)
						continue;

					int selectedIndex = BranchStripComboBox.Items.Add(new LpuBranchComboItem("Все филиалы", null));
					DataObjectList branches;
					if (lpu.TryGetList("Branches", out branches))
					{
						branches.Sort(new LexemList(new Path(new StepString("Name"))));
						foreach (DataObject branch in branches)
						{
							if (branch.GetInt("Category") == 5)
								continue;
							string branchCode = branch.GetString("Code");
							int index = BranchStripComboBox.Items.Add(new LpuBranchComboItem(branch.GetString("Name"), branchCode));
							if (RegistryData.BranchCode != null && RegistryData.BranchCode == branchCode)
								selectedIndex = index;
						}
					}
					BranchStripComboBox.SelectedIndex = selectedIndex;
					break;
				}
			}
			finally
			{
				internalRefresh = oldInternalRefresh;
			}
		}

		/// <summary>The resources of the chosen week and the schedule days of the chosen resource.</summary>
		private void ShowWeek()
		{
			item = comboBox1.SelectedItem as WeekItem;
			SetResourceListFilter();
			CurrentRR = postsListView.SelectedObject as REGISTRY_RESOURCE;
			UpdateWorkScheluleItem(CurrentRR, false);
		}

		/// <summary>
		/// Shows in the resource list the resources of the chosen week (their DateBegin within the week). The resource
		/// chosen before stays chosen when it works that week.
		/// </summary>
		private void SetResourceListFilter()
		{
			REGISTRY_RESOURCE selected = postsListView.SelectedObject as REGISTRY_RESOURCE;

			if (item == null)
				postsListView.ViewFilter = null;
			else
				postsListView.ViewFilter = new Criteria
				{
					new Criterion(REGISTRY_RESOURCE.siaDateBegin, new ConstOperand(item.WeekBeginDate), CriterionOperator.GreaterOrEqual),
					new Criterion(REGISTRY_RESOURCE.siaDateBegin, new ConstOperand(item.WeekBeginDate.AddDays(7)), CriterionOperator.Less)
				};

			bool oldInternalRefresh = internalRefresh;
			try
			{
				internalRefresh = true;
				postsListView.RefreshData();
				if (selected != null)
				{
					foreach (ListViewItem lvItem in postsListView.Items)
					{
						REGISTRY_RESOURCE rr = lvItem.Tag as REGISTRY_RESOURCE;
						if (rr != null && rr.ResourceID.Value == selected.ResourceID.Value)
						{
							lvItem.Selected = true;
							lvItem.EnsureVisible();
							break;
						}
					}
				}
			}
			finally
			{
				internalRefresh = oldInternalRefresh;
			}
		}

		/// <summary>
		/// Reloads the schedule days of the resource for its week from the server (isNewPolyclinic: the new polyclinic
		/// registry's answer; this form asks for the old one) and chooses the day of the week that was chosen.
		/// </summary>
		private void UpdateWorkScheluleItem(REGISTRY_RESOURCE rr, bool isNewPolyclinic)
		{
			if (!lockDayOfWeek && WorkScheluleItemListView.SelectedItems.Count > 0)
			{
				DataObject selectedItem = WorkScheluleItemListView.SelectedItems[0].Tag as DataObject;
				if (selectedItem != null)
					dayOfWeek = selectedItem.GetDateTime("WorkDate").DayOfWeek;
			}

			TicketsListView.Items.Clear();
			WorkScheluleItemListView.Items.Clear();
			QuotaDataLabel.Text = string.Empty;

			if (rr == null)
				return;

			DataObject wsiData = GetWorkScheduleItemsProcess.Run(RegistryData,
				rr.WorkScheduleID.Value, rr.RegistryResourceGroup.RegistryResourceGroupID.Value, rr.ResourceID.Value, isNewPolyclinic, null);
			if (wsiData == null)
				return;

			// The process reports failure by an object named "error" with a Description.
			if (wsiData.Name == "error")
			{
				ExceptionHandler.Catch(new Exception(wsiData.GetString("Description")), this);
				return;
			}

			FillItemsListView(wsiData, dayOfWeek);
		}

		/// <summary>
		/// Lists the schedule days of the answer (WSItems: day, date, hours, tickets, issued, room), each row's Tag the
		/// day, and chooses the day of the given day of the week.
		/// </summary>
		private void FillItemsListView(DataObject wsiData, DayOfWeek day)
		{
			ListViewItem dayItem = null;
			DataObjectList wsItems;
			if (wsiData.TryGetList("WSItems", out wsItems))
			{
				foreach (DataObject wsItem in wsItems)
				{
					DateTime workDate = wsItem.GetDateTime("WorkDate");
					ListViewItem lvItem = new ListViewItem(CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames[(int)workDate.DayOfWeek]);
					lvItem.Tag = wsItem;
					lvItem.SubItems.Add(workDate.ToString("dd MMM yy"));
					lvItem.SubItems.Add(wsItem.GetString("Surgery"));
					lvItem.SubItems.Add(wsItem.GetString("TalonTotal"));
					lvItem.SubItems.Add(wsItem.GetString("TalonIssue"));
					lvItem.SubItems.Add(wsItem.GetString("Place"));
					WorkScheluleItemListView.Items.Add(lvItem);

					if (workDate.DayOfWeek == day)
						dayItem = lvItem;
				}
			}

			if (dayItem != null)
			{
				dayItem.Selected = true;
				dayItem.Focused = true;
				dayItem.EnsureVisible();
			}
		}

		/// <summary>
		/// The length in minutes of a ticket put at ticketTime in the schedule day (an extra ticket at the time of the
		/// chosen ticket currentTicket, or an urgent one): up to the next ticket of the day, or to the end of the day's
		/// hours timeEnd when none follows (as WorkScheduleItemTicketsForm counts ticket lengths).
		/// </summary>
		public static int GetTicketTimeLength(DataObject workScheduleItem, DataObject currentTicket, DateTime timeEnd, DateTime ticketTime)
		{
			TimeSpan end = timeEnd.TimeOfDay;
			DataObjectList tickets;
			if (workScheduleItem.TryGetList("Tickets", out tickets))
			{
				foreach (DataObject ticket in tickets)
				{
					TimeSpan time = ticket.GetDateTime("TicketTime").TimeOfDay;
					if (time > ticketTime.TimeOfDay && time < end)
						end = time;
				}
			}
			return (int)(end - ticketTime.TimeOfDay).TotalMinutes;
		}

		/// <summary>Switches the entry by call on or off: the entry's place (call or registry), the list colours.</summary>
		private void UpdateEntryPlace()
		{
			EntryByCall = !EntryByCall;
			EntryByCallToolStripMenuItem.Checked = EntryByCall;

			Color color = EntryByCall ? Color.Azure : SystemColors.Info;
			divisionListView.FocusColor = color;
			postsListView.FocusColor = color;
			RemoteEntriesListView.FocusColor = color;
			LpuMainStripTextBox.BackColor = color;
			BranchStripComboBox.BackColor = color;

			if (Entry != null)
			{
				Entry.EntryPlace.Value = GetEntryPlace();
				RegistryData.EntryPlace = Entry.EntryPlace.Value;
			}
		}

		/// <summary>The resource list's choice (the designer half's name): the schedule days of the chosen resource.</summary>
		private void workScheduleListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (internalRefresh)
				return;

			REGISTRY_RESOURCE rr = postsListView.SelectedObject as REGISTRY_RESOURCE;
			if (rr == CurrentRR)
				return;

			CurrentRR = rr;
			UpdateWorkScheluleItem(CurrentRR, false);
		}

		/// <summary>The week list's choice: the resources and schedule days of the chosen week.</summary>
		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (internalRefresh)
				return;

			ShowWeek();
		}

		/// <summary>
		/// The clinic button (the designer half's name): chooses another clinic of the registry module's clinics
		/// (RemoteLpus) from a menu under the button and loads its registry, all branches.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			if (lpuList == null || lpuList.Count == 0)
				return;

			ContextMenuStrip menu = new ContextMenuStrip();
			foreach (DataObject lpu in lpuList)
			{
				string code = lpu.GetString("Code");
				string name = lpu.GetString("Name");
				ToolStripMenuItem menuItem = new ToolStripMenuItem(name);
				menuItem.Checked = code == RegistryData.LpuCode;
				menuItem.Click += delegate { ChooseLpu(code, name); };
				menu.Items.Add(menuItem);
			}
			menu.Show(toolStrip1, new Point(ChooseMOToolStripButton.Bounds.Left, ChooseMOToolStripButton.Bounds.Bottom));
		}

		private void ChooseLpu(string code, string name)
		{
			if (code == RegistryData.LpuCode)
				return;

			RegistryData.LpuCode = code;
			RegistryData.LpuName = name;
			RegistryData.BranchCode = null;
			RegistryData.BranchName = null;

			BranchStripComboBox.Items.Clear();
			CurrentRR = null;
			this.DataObject = GetRegistryProcess.Run(RegistryData);
			DoRefresh();
		}
	}
}
