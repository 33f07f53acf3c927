// Added (the constructors call InitializeComponent, which no part of MainOMSRegistryForm2 holds; parts 1-5 are shipped):
// the form's designer half, written from what the parts use: every control they declare is made and placed (the branch
// and service header, the day navigation strip, the schedule grid with its nine day columns, the ticket panel on the
// right, the entry and waiting-list context menus), and the handlers the parts hold for designer controls are wired
// (the grid's cell click, the branch choice). Layout and captions are ours.
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	partial class MainOMSRegistryForm2
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panel1 = new Panel();
			this.label2 = new Label();
			this.BranchStripComboBox = new ComboBox();
			this.ChoiceLPUbutton = new Button();
			this.ServiceNamelabel = new Label();
			this.PatientLabellabel = new Label();
			this.PrintDocumentButton = new Button();
			this.WLbutton = new Button();
			this.DayToolStrip = new ToolStrip();
			this.PrevWeekToolStripButton = new ToolStripButton();
			this.PrevDayToolStripButton = new ToolStripButton();
			this.WorkDayToolStripButton = new ToolStripButton();
			this.NextDayToolStripButton = new ToolStripButton();
			this.NextWeekToolStripButton = new ToolStripButton();
			this.splitContainer1 = new SplitContainer();
			this.DayRegistryGridView = new PriteTra.Controls.SimpleControls.SmartDataGridView();
			this.Column0 = new DataGridViewButtonColumn();
			this.Column1 = new DataGridViewButtonColumn();
			this.Column2 = new DataGridViewButtonColumn();
			this.Column3 = new DataGridViewButtonColumn();
			this.Column4 = new DataGridViewButtonColumn();
			this.Column5 = new DataGridViewButtonColumn();
			this.Column6 = new DataGridViewButtonColumn();
			this.Column7 = new DataGridViewButtonColumn();
			this.Column8 = new DataGridViewButtonColumn();
			this.WorkDayCalendar = new MonthCalendar();
			this.Rightpanel = new Panel();
			this.TicketPanel = new TableLayoutPanel();
			this.EntryContextMenuStrip = new ContextMenuStrip(this.components);
			this.EntryPreToolStripMenuItem = new ToolStripMenuItem();
			this.DeleteEntryToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator6 = new ToolStripSeparator();
			this.viewHistoryToolStripMenuItem = new ToolStripMenuItem();
			this.OpenAmbulanceCardMenuItem = new ToolStripMenuItem();
			this.PrintToolStripMenuItem = new ToolStripMenuItem();
			this.WaitngListConextMenu = new ContextMenuStrip(this.components);
			this.CallStripMenuItem = new ToolStripMenuItem();
			this.CancelStripMenuItem = new ToolStripMenuItem();
			this.WaitingListMenuItem = new ToolStripMenuItem();
			this.MoveTimeStripMenuItem = new ToolStripMenuItem();
			this.WaitngImageList = new ImageList(this.components);
			this.toolTip1 = new ToolTip(this.components);
			this.panel1.SuspendLayout();
			this.DayToolStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.splitContainer1).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.DayRegistryGridView).BeginInit();
			this.Rightpanel.SuspendLayout();
			this.SuspendLayout();
			//
			// panel1: the branch, the MO, the service and the patient
			//
			this.label2.Location = new Point(6, 9);
			this.label2.Size = new Size(60, 16);
			this.label2.Text = "Филиал:";
			this.BranchStripComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.BranchStripComboBox.Location = new Point(70, 6);
			this.BranchStripComboBox.Name = "BranchStripComboBox";
			this.BranchStripComboBox.Size = new Size(320, 21);
			this.BranchStripComboBox.SelectedIndexChanged += new System.EventHandler(this.BranchStripComboBox_SelectedIndexNewChanged);
			this.ChoiceLPUbutton.Location = new Point(396, 5);
			this.ChoiceLPUbutton.Name = "ChoiceLPUbutton";
			this.ChoiceLPUbutton.Size = new Size(90, 23);
			this.ChoiceLPUbutton.Text = "Выбор МО";
			this.ServiceNamelabel.Location = new Point(6, 32);
			this.ServiceNamelabel.Name = "ServiceNamelabel";
			this.ServiceNamelabel.Size = new Size(480, 30);
			this.PatientLabellabel.Location = new Point(492, 9);
			this.PatientLabellabel.Name = "PatientLabellabel";
			this.PatientLabellabel.Size = new Size(300, 16);
			this.PrintDocumentButton.Location = new Point(492, 34);
			this.PrintDocumentButton.Name = "PrintDocumentButton";
			this.PrintDocumentButton.Size = new Size(90, 23);
			this.PrintDocumentButton.Text = "Печать";
			this.WLbutton.Location = new Point(588, 34);
			this.WLbutton.Name = "WLbutton";
			this.WLbutton.Size = new Size(120, 23);
			this.WLbutton.Text = "Лист ожидания";
			this.panel1.Controls.AddRange(new Control[] { this.label2, this.BranchStripComboBox, this.ChoiceLPUbutton, this.ServiceNamelabel, this.PatientLabellabel, this.PrintDocumentButton, this.WLbutton });
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(900, 64);
			//
			// DayToolStrip: week and day back, the day shown, day and week forward
			//
			this.PrevWeekToolStripButton.Name = "PrevWeekToolStripButton";
			this.PrevWeekToolStripButton.Text = "<<";
			this.PrevWeekToolStripButton.ToolTipText = "Предыдущая неделя";
			this.PrevDayToolStripButton.Name = "PrevDayToolStripButton";
			this.PrevDayToolStripButton.Text = "<";
			this.PrevDayToolStripButton.ToolTipText = "Предыдущий день";
			this.WorkDayToolStripButton.Name = "WorkDayToolStripButton";
			this.NextDayToolStripButton.Name = "NextDayToolStripButton";
			this.NextDayToolStripButton.Text = ">";
			this.NextDayToolStripButton.ToolTipText = "Следующий день";
			this.NextWeekToolStripButton.Name = "NextWeekToolStripButton";
			this.NextWeekToolStripButton.Text = ">>";
			this.NextWeekToolStripButton.ToolTipText = "Следующая неделя";
			this.DayToolStrip.GripStyle = ToolStripGripStyle.Hidden;
			this.DayToolStrip.Items.AddRange(new ToolStripItem[] { this.PrevWeekToolStripButton, this.PrevDayToolStripButton, this.WorkDayToolStripButton, this.NextDayToolStripButton, this.NextWeekToolStripButton });
			this.DayToolStrip.Name = "DayToolStrip";
			//
			// DayRegistryGridView: the resources by row, the days by column (buttons)
			//
			DataGridViewButtonColumn[] columns = { this.Column0, this.Column1, this.Column2, this.Column3, this.Column4, this.Column5, this.Column6, this.Column7, this.Column8 };
			for (int i = 0; i < columns.Length; i++)
			{
				columns[i].Name = "Column" + i;
				columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
				columns[i].FlatStyle = FlatStyle.Flat;
			}
			this.Column0.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.Column0.MinimumWidth = 200;
			this.DayRegistryGridView.AllowUserToAddRows = false;
			this.DayRegistryGridView.AllowUserToDeleteRows = false;
			this.DayRegistryGridView.AllowUserToResizeRows = false;
			this.DayRegistryGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DayRegistryGridView.Columns.AddRange(columns);
			this.DayRegistryGridView.Dock = DockStyle.Fill;
			this.DayRegistryGridView.Name = "DayRegistryGridView";
			this.DayRegistryGridView.ReadOnly = true;
			this.DayRegistryGridView.RowHeadersVisible = false;
			this.DayRegistryGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.DayRegistryGridView.CellClick += new DataGridViewCellEventHandler(this.DayRegistryGridView_CellClick);
			this.WorkDayCalendar.Dock = DockStyle.Bottom;
			this.WorkDayCalendar.Name = "WorkDayCalendar";
			this.WorkDayCalendar.Visible = false;
			//
			// Rightpanel: the tickets of the day chosen (and the waiting list the parts add below them)
			//
			this.TicketPanel.AutoScroll = true;
			this.TicketPanel.ColumnCount = 1;
			this.TicketPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.TicketPanel.Location = new Point(4, 4);
			this.TicketPanel.Name = "TicketPanel";
			this.TicketPanel.Size = new Size(292, 500);
			this.TicketPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.Rightpanel.Controls.Add(this.TicketPanel);
			this.Rightpanel.Dock = DockStyle.Fill;
			this.Rightpanel.Name = "Rightpanel";
			this.Rightpanel.Size = new Size(300, 508);
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.DayRegistryGridView);
			this.splitContainer1.Panel1.Controls.Add(this.WorkDayCalendar);
			this.splitContainer1.Panel2.Controls.Add(this.Rightpanel);
			this.splitContainer1.Size = new Size(900, 508);
			this.splitContainer1.SplitterDistance = 596;
			//
			// the context menus of an entry (a ticket) and of a waiting-list call
			//
			this.EntryPreToolStripMenuItem.Name = "EntryPreToolStripMenuItem";
			this.EntryPreToolStripMenuItem.Text = "Предварительная запись";
			this.DeleteEntryToolStripMenuItem.Name = "DeleteEntryToolStripMenuItem";
			this.DeleteEntryToolStripMenuItem.Text = "Удалить запись";
			this.viewHistoryToolStripMenuItem.Name = "viewHistoryToolStripMenuItem";
			this.viewHistoryToolStripMenuItem.Text = "История записи";
			this.OpenAmbulanceCardMenuItem.Name = "OpenAmbulanceCardMenuItem";
			this.OpenAmbulanceCardMenuItem.Text = "Открыть карту";
			this.PrintToolStripMenuItem.Name = "PrintToolStripMenuItem";
			this.PrintToolStripMenuItem.Text = "Печать";
			this.EntryContextMenuStrip.Items.AddRange(new ToolStripItem[] { this.EntryPreToolStripMenuItem, this.DeleteEntryToolStripMenuItem, this.toolStripSeparator6, this.viewHistoryToolStripMenuItem, this.OpenAmbulanceCardMenuItem, this.PrintToolStripMenuItem });
			this.EntryContextMenuStrip.Name = "EntryContextMenuStrip";
			this.CallStripMenuItem.Name = "CallStripMenuItem";
			this.CallStripMenuItem.Text = "Звонок";
			this.CancelStripMenuItem.Name = "CancelStripMenuItem";
			this.CancelStripMenuItem.Text = "Отменить";
			this.WaitingListMenuItem.Name = "WaitingListMenuItem";
			this.WaitingListMenuItem.Text = "Лист ожидания";
			this.MoveTimeStripMenuItem.Name = "MoveTimeStripMenuItem";
			this.MoveTimeStripMenuItem.Text = "Перенести время";
			this.WaitngListConextMenu.Items.AddRange(new ToolStripItem[] { this.CallStripMenuItem, this.CancelStripMenuItem, this.WaitingListMenuItem, this.MoveTimeStripMenuItem });
			this.WaitngListConextMenu.Name = "WaitngListConextMenu";
			this.WaitngImageList.ColorDepth = ColorDepth.Depth32Bit;
			this.WaitngImageList.ImageSize = new Size(16, 16);
			//
			// MainOMSRegistryForm2
			//
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.DayToolStrip);
			this.Controls.Add(this.panel1);
			this.Name = "MainOMSRegistryForm2";
			this.Size = new Size(900, 600);
			this.panel1.ResumeLayout(false);
			this.DayToolStrip.ResumeLayout(false);
			this.DayToolStrip.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.splitContainer1).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.DayRegistryGridView).EndInit();
			this.Rightpanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
