namespace AKUZ.Client
{
    partial class DivisionDayOperationPlanForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DivisionDayOperationPlanForm));
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange1 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange2 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange3 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange4 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange5 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            this.Mainpanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.trackBar = new System.Windows.Forms.TrackBar();
            this.WarningPanel = new System.Windows.Forms.Panel();
            this.calendar2 = new System.Windows.Forms.Calendar.Calendar();
            this.CalendarContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ChangeContinueTimeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SurgeonSelectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RoadMapMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteOperationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ListViewpanel = new System.Windows.Forms.Panel();
            this.ListViewSplitContainer = new System.Windows.Forms.SplitContainer();
            this.Referralpanel = new System.Windows.Forms.Panel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.RefferallistView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.RefferalCancelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeOperationDateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InPlaceRefferalMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReffralInformationlistBox = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Routepanel = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.RoutelistView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.RouteCancelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeDateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InPlaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RouteInformationlistBox = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.InsertOperationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CancelOperationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InsertOverDivisionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.направленияОтделенияToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.направленияПоликлиникиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.общаяИнформацияToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.InfoLabel = new System.Windows.Forms.ToolStripLabel();
            this.AdminButton = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.InsertMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.Mainpanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
            this.CalendarContextMenu.SuspendLayout();
            this.ListViewpanel.SuspendLayout();
            this.ListViewSplitContainer.Panel1.SuspendLayout();
            this.ListViewSplitContainer.Panel2.SuspendLayout();
            this.ListViewSplitContainer.SuspendLayout();
            this.Referralpanel.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.Routepanel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Mainpanel
            // 
            this.Mainpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Mainpanel.Controls.Add(this.splitContainer3);
            this.Mainpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mainpanel.Location = new System.Drawing.Point(0, 25);
            this.Mainpanel.Name = "Mainpanel";
            this.Mainpanel.Size = new System.Drawing.Size(921, 595);
            this.Mainpanel.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.calendar2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(689, 593);
            this.panel1.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel2.Controls.Add(this.trackBar);
            this.panel2.Controls.Add(this.WarningPanel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(689, 43);
            this.panel2.TabIndex = 0;
            // 
            // trackBar
            // 
            this.trackBar.AutoSize = false;
            this.trackBar.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.trackBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBar.Location = new System.Drawing.Point(0, 0);
            this.trackBar.Maximum = 6;
            this.trackBar.Minimum = 1;
            this.trackBar.Name = "trackBar";
            this.trackBar.Size = new System.Drawing.Size(689, 19);
            this.trackBar.TabIndex = 0;
            this.trackBar.Value = 1;
            this.trackBar.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // WarningPanel
            // 
            this.WarningPanel.BackColor = System.Drawing.Color.Red;
            this.WarningPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.WarningPanel.Location = new System.Drawing.Point(0, 19);
            this.WarningPanel.Name = "WarningPanel";
            this.WarningPanel.Size = new System.Drawing.Size(689, 24);
            this.WarningPanel.TabIndex = 3;
            // 
            // calendar2
            // 
            this.calendar2.AllowDrop = true;
            this.calendar2.AllowItemResize = false;
            this.calendar2.AllowNew = false;
            this.calendar2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.calendar2.ContextMenuStrip = this.CalendarContextMenu;
            this.calendar2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.calendar2.HeadersText = ((System.Collections.Generic.List<string>)(resources.GetObject("calendar2.HeadersText")));
            calendarHighlightRange1.DayOfWeek = System.DayOfWeek.Monday;
            calendarHighlightRange1.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange1.StartTime = System.TimeSpan.Parse("08:00:00");
            calendarHighlightRange2.DayOfWeek = System.DayOfWeek.Tuesday;
            calendarHighlightRange2.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange2.StartTime = System.TimeSpan.Parse("08:00:00");
            calendarHighlightRange3.DayOfWeek = System.DayOfWeek.Wednesday;
            calendarHighlightRange3.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange3.StartTime = System.TimeSpan.Parse("08:00:00");
            calendarHighlightRange4.DayOfWeek = System.DayOfWeek.Thursday;
            calendarHighlightRange4.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange4.StartTime = System.TimeSpan.Parse("08:00:00");
            calendarHighlightRange5.DayOfWeek = System.DayOfWeek.Friday;
            calendarHighlightRange5.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange5.StartTime = System.TimeSpan.Parse("08:00:00");
            this.calendar2.HighlightRanges = new System.Windows.Forms.Calendar.CalendarHighlightRange[] {
        calendarHighlightRange1,
        calendarHighlightRange2,
        calendarHighlightRange3,
        calendarHighlightRange4,
        calendarHighlightRange5};
            this.calendar2.Location = new System.Drawing.Point(0, 25);
            this.calendar2.Name = "calendar2";
            this.calendar2.ShowTimeScale = true;
            this.calendar2.Size = new System.Drawing.Size(689, 568);
            this.calendar2.TabIndex = 4;
            this.calendar2.Text = "calendar2";
            this.calendar2.ItemDeleting += new System.Windows.Forms.Calendar.Calendar.CalendarItemCancelEventHandler(this.calendar2_ItemDeleting);
            this.calendar2.ItemDeleted += new System.Windows.Forms.Calendar.Calendar.CalendarItemEventHandler(this.calendar2_ItemDeleted);
            this.calendar2.ItemDatesChanged += new System.Windows.Forms.Calendar.Calendar.CalendarItemEventHandler(this.calendar2_ItemDatesChanged);
            // 
            // CalendarContextMenu
            // 
            this.CalendarContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChangeContinueTimeMenuItem,
            this.SurgeonSelectMenuItem,
            this.RoadMapMenuItem,
            this.DeleteOperationToolStripMenuItem});
            this.CalendarContextMenu.Name = "CalendarContextMenu";
            this.CalendarContextMenu.Size = new System.Drawing.Size(264, 92);
            this.CalendarContextMenu.Opened += new System.EventHandler(this.CalendarContextMenu_Opened);
            // 
            // ChangeContinueTimeMenuItem
            // 
            this.ChangeContinueTimeMenuItem.Name = "ChangeContinueTimeMenuItem";
            this.ChangeContinueTimeMenuItem.Size = new System.Drawing.Size(263, 22);
            this.ChangeContinueTimeMenuItem.Text = "Изменить длительность операции";
            this.ChangeContinueTimeMenuItem.Click += new System.EventHandler(this.ChangeContinueTimeMenuItem_Click);
            // 
            // SurgeonSelectMenuItem
            // 
            this.SurgeonSelectMenuItem.Name = "SurgeonSelectMenuItem";
            this.SurgeonSelectMenuItem.Size = new System.Drawing.Size(263, 22);
            this.SurgeonSelectMenuItem.Text = "Оперирующая бригада";
            this.SurgeonSelectMenuItem.Click += new System.EventHandler(this.SurgeonSelectMenuItem_Click);
            // 
            // RoadMapMenuItem
            // 
            this.RoadMapMenuItem.Name = "RoadMapMenuItem";
            this.RoadMapMenuItem.Size = new System.Drawing.Size(263, 22);
            this.RoadMapMenuItem.Text = "Протокол ведения больного";
            this.RoadMapMenuItem.Click += new System.EventHandler(this.RoadMapMenuItem_Click);
            // 
            // DeleteOperationToolStripMenuItem
            // 
            this.DeleteOperationToolStripMenuItem.Name = "DeleteOperationToolStripMenuItem";
            this.DeleteOperationToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.DeleteOperationToolStripMenuItem.Text = "Удалить операцию из плана";
            this.DeleteOperationToolStripMenuItem.Click += new System.EventHandler(this.DeleteOperationToolStripMenuItem_Click);
            // 
            // ListViewpanel
            // 
            this.ListViewpanel.Controls.Add(this.ListViewSplitContainer);
            this.ListViewpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListViewpanel.Location = new System.Drawing.Point(0, 0);
            this.ListViewpanel.Name = "ListViewpanel";
            this.ListViewpanel.Size = new System.Drawing.Size(226, 593);
            this.ListViewpanel.TabIndex = 3;
            // 
            // ListViewSplitContainer
            // 
            this.ListViewSplitContainer.BackColor = System.Drawing.Color.Beige;
            this.ListViewSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListViewSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.ListViewSplitContainer.Name = "ListViewSplitContainer";
            this.ListViewSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ListViewSplitContainer.Panel1
            // 
            this.ListViewSplitContainer.Panel1.Controls.Add(this.Routepanel);
            // 
            // ListViewSplitContainer.Panel2
            // 
            this.ListViewSplitContainer.Panel2.Controls.Add(this.Referralpanel);
            this.ListViewSplitContainer.Size = new System.Drawing.Size(226, 593);
            this.ListViewSplitContainer.SplitterDistance = 296;
            this.ListViewSplitContainer.SplitterWidth = 10;
            this.ListViewSplitContainer.TabIndex = 2;
            // 
            // Referralpanel
            // 
            this.Referralpanel.Controls.Add(this.splitContainer2);
            this.Referralpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Referralpanel.Location = new System.Drawing.Point(0, 0);
            this.Referralpanel.Name = "Referralpanel";
            this.Referralpanel.Size = new System.Drawing.Size(226, 287);
            this.Referralpanel.TabIndex = 1;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.Beige;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.SystemColors.HighlightText;
            this.splitContainer2.Panel1.Controls.Add(this.RefferallistView);
            this.splitContainer2.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.HighlightText;
            this.splitContainer2.Panel2.Controls.Add(this.ReffralInformationlistBox);
            this.splitContainer2.Panel2.Controls.Add(this.label4);
            this.splitContainer2.Size = new System.Drawing.Size(226, 287);
            this.splitContainer2.SplitterDistance = 171;
            this.splitContainer2.SplitterWidth = 10;
            this.splitContainer2.TabIndex = 0;
            // 
            // RefferallistView
            // 
            this.RefferallistView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RefferallistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader9,
            this.columnHeader10});
            this.RefferallistView.ContextMenuStrip = this.contextMenuStrip2;
            this.RefferallistView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RefferallistView.FullRowSelect = true;
            this.RefferallistView.GridLines = true;
            this.RefferallistView.HeaderImages = null;
            this.RefferallistView.HideSelection = false;
            this.RefferallistView.Location = new System.Drawing.Point(0, 19);
            this.RefferallistView.MultiSelect = false;
            this.RefferallistView.Name = "RefferallistView";
            this.RefferallistView.ShowItemToolTips = true;
            this.RefferallistView.Size = new System.Drawing.Size(226, 152);
            this.RefferallistView.TabIndex = 3;
            this.RefferallistView.UseCompatibleStateImageBehavior = false;
            this.RefferallistView.View = System.Windows.Forms.View.Details;
            this.RefferallistView.SelectedIndexChanged += new System.EventHandler(this.RefferallistView_SelectedIndexChanged);
            this.RefferallistView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.RefferallistView_MouseDoubleClick);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Н.дата";
            this.columnHeader5.Width = 86;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Длит.";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Операция";
            this.columnHeader3.Width = 297;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Возраст";
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "ФИО";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RefferalCancelMenuItem,
            this.ChangeOperationDateMenuItem,
            this.InPlaceRefferalMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(316, 70);
            this.contextMenuStrip2.Opened += new System.EventHandler(this.contextMenuStrip2_Opened);
            // 
            // RefferalCancelMenuItem
            // 
            this.RefferalCancelMenuItem.Name = "RefferalCancelMenuItem";
            this.RefferalCancelMenuItem.Size = new System.Drawing.Size(315, 22);
            this.RefferalCancelMenuItem.Text = "Отменить";
            this.RefferalCancelMenuItem.Click += new System.EventHandler(this.RefferalCancelMenuItem_Click);
            // 
            // ChangeOperationDateMenuItem
            // 
            this.ChangeOperationDateMenuItem.Name = "ChangeOperationDateMenuItem";
            this.ChangeOperationDateMenuItem.Size = new System.Drawing.Size(315, 22);
            this.ChangeOperationDateMenuItem.Text = "Изменить запланированную дату операции";
            this.ChangeOperationDateMenuItem.Click += new System.EventHandler(this.ChangeOperationDateMenuItem_Click);
            // 
            // InPlaceRefferalMenuItem
            // 
            this.InPlaceRefferalMenuItem.Name = "InPlaceRefferalMenuItem";
            this.InPlaceRefferalMenuItem.Size = new System.Drawing.Size(315, 22);
            this.InPlaceRefferalMenuItem.Text = "Разместить назначение на плане";
            this.InPlaceRefferalMenuItem.Click += new System.EventHandler(this.InPlaceRefferalMenuItem_Click);
            // 
            // ReffralInformationlistBox
            // 
            this.ReffralInformationlistBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReffralInformationlistBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReffralInformationlistBox.FormattingEnabled = true;
            this.ReffralInformationlistBox.Items.AddRange(new object[] {
            "№ амб.карты:",
            "Направившее ЛПУ:",
            "Направивший врач:",
            "Диагноз направления:"});
            this.ReffralInformationlistBox.Location = new System.Drawing.Point(0, 18);
            this.ReffralInformationlistBox.Name = "ReffralInformationlistBox";
            this.ReffralInformationlistBox.Size = new System.Drawing.Size(226, 88);
            this.ReffralInformationlistBox.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(226, 18);
            this.label4.TabIndex = 1;
            this.label4.Text = "Информация";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Routepanel
            // 
            this.Routepanel.BackColor = System.Drawing.SystemColors.HighlightText;
            this.Routepanel.Controls.Add(this.splitContainer1);
            this.Routepanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Routepanel.Location = new System.Drawing.Point(0, 0);
            this.Routepanel.Name = "Routepanel";
            this.Routepanel.Size = new System.Drawing.Size(226, 296);
            this.Routepanel.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Beige;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.HighlightText;
            this.splitContainer1.Panel1.Controls.Add(this.RoutelistView);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.HighlightText;
            this.splitContainer1.Panel2.Controls.Add(this.RouteInformationlistBox);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Size = new System.Drawing.Size(226, 296);
            this.splitContainer1.SplitterDistance = 162;
            this.splitContainer1.SplitterWidth = 10;
            this.splitContainer1.TabIndex = 0;
            // 
            // RoutelistView
            // 
            this.RoutelistView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RoutelistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader6,
            this.columnHeader2,
            this.columnHeader7,
            this.columnHeader8});
            this.RoutelistView.ContextMenuStrip = this.contextMenuStrip1;
            this.RoutelistView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RoutelistView.FullRowSelect = true;
            this.RoutelistView.GridLines = true;
            this.RoutelistView.HeaderImages = null;
            this.RoutelistView.HideSelection = false;
            this.RoutelistView.Location = new System.Drawing.Point(0, 18);
            this.RoutelistView.MultiSelect = false;
            this.RoutelistView.Name = "RoutelistView";
            this.RoutelistView.ShowItemToolTips = true;
            this.RoutelistView.Size = new System.Drawing.Size(226, 144);
            this.RoutelistView.TabIndex = 2;
            this.RoutelistView.UseCompatibleStateImageBehavior = false;
            this.RoutelistView.View = System.Windows.Forms.View.Details;
            this.RoutelistView.SelectedIndexChanged += new System.EventHandler(this.RoutelistView_SelectedIndexChanged);
            this.RoutelistView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.RoutelistView_MouseDoubleClick);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Н.дата";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Длит.";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Операция";
            this.columnHeader2.Width = 160;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Возраст";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "ФИО";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RouteCancelMenuItem,
            this.ChangeDateMenuItem,
            this.InPlaceMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(316, 70);
            this.contextMenuStrip1.Opened += new System.EventHandler(this.contextMenuStrip1_Opened);
            // 
            // RouteCancelMenuItem
            // 
            this.RouteCancelMenuItem.Name = "RouteCancelMenuItem";
            this.RouteCancelMenuItem.Size = new System.Drawing.Size(315, 22);
            this.RouteCancelMenuItem.Text = "Отменить";
            this.RouteCancelMenuItem.Click += new System.EventHandler(this.RouteCancelMenuItem_Click);
            // 
            // ChangeDateMenuItem
            // 
            this.ChangeDateMenuItem.Name = "ChangeDateMenuItem";
            this.ChangeDateMenuItem.Size = new System.Drawing.Size(315, 22);
            this.ChangeDateMenuItem.Text = "Изменить запланированную дату операции";
            this.ChangeDateMenuItem.Click += new System.EventHandler(this.ChangeDateMenuItem_Click);
            // 
            // InPlaceMenuItem
            // 
            this.InPlaceMenuItem.Name = "InPlaceMenuItem";
            this.InPlaceMenuItem.Size = new System.Drawing.Size(315, 22);
            this.InPlaceMenuItem.Text = "Разместить операцию на плане";
            this.InPlaceMenuItem.Click += new System.EventHandler(this.InPlaceMenuItem_Click);
            // 
            // RouteInformationlistBox
            // 
            this.RouteInformationlistBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RouteInformationlistBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RouteInformationlistBox.FormattingEnabled = true;
            this.RouteInformationlistBox.Items.AddRange(new object[] {
            "Номер истории:",
            "Ф.И.О. больного:",
            "Диагноз при поступлении:",
            "Диагноз отделения:"});
            this.RouteInformationlistBox.Location = new System.Drawing.Point(0, 18);
            this.RouteInformationlistBox.Name = "RouteInformationlistBox";
            this.RouteInformationlistBox.Size = new System.Drawing.Size(226, 106);
            this.RouteInformationlistBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(226, 18);
            this.label2.TabIndex = 0;
            this.label2.Text = "Информация";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton3,
            this.toolStripDropDownButton1,
            this.toolStripSeparator1,
            this.InfoLabel,
            this.AdminButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(921, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InsertOperationMenuItem,
            this.CancelOperationMenuItem,
            this.PrintMenuItem,
            this.InsertOverDivisionToolStripMenuItem});
            this.toolStripDropDownButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton3.Image")));
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(71, 22);
            this.toolStripDropDownButton3.Text = "Действия";
            // 
            // InsertOperationMenuItem
            // 
            this.InsertOperationMenuItem.Name = "InsertOperationMenuItem";
            this.InsertOperationMenuItem.Size = new System.Drawing.Size(367, 22);
            this.InsertOperationMenuItem.Text = "Назначить операции";
            this.InsertOperationMenuItem.Click += new System.EventHandler(this.InsertOperationMenuItem_Click);
            // 
            // CancelOperationMenuItem
            // 
            this.CancelOperationMenuItem.Name = "CancelOperationMenuItem";
            this.CancelOperationMenuItem.Size = new System.Drawing.Size(367, 22);
            this.CancelOperationMenuItem.Text = "Отменить назначение операций";
            this.CancelOperationMenuItem.Click += new System.EventHandler(this.CancelOperationMenuItem_Click);
            // 
            // PrintMenuItem
            // 
            this.PrintMenuItem.Name = "PrintMenuItem";
            this.PrintMenuItem.Size = new System.Drawing.Size(367, 22);
            this.PrintMenuItem.Text = "Печать операционного плана";
            this.PrintMenuItem.Click += new System.EventHandler(this.PrintMenuItem_Click);
            // 
            // InsertOverDivisionToolStripMenuItem
            // 
            this.InsertOverDivisionToolStripMenuItem.Name = "InsertOverDivisionToolStripMenuItem";
            this.InsertOverDivisionToolStripMenuItem.Size = new System.Drawing.Size(367, 22);
            this.InsertOverDivisionToolStripMenuItem.Text = "Назначить операцию пациенту из другого отделения";
            this.InsertOverDivisionToolStripMenuItem.Click += new System.EventHandler(this.InsertOverDivisionToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.направленияОтделенияToolStripMenuItem,
            this.направленияПоликлиникиToolStripMenuItem,
            this.общаяИнформацияToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(48, 22);
            this.toolStripDropDownButton1.Text = "Окна";
            // 
            // направленияОтделенияToolStripMenuItem
            // 
            this.направленияОтделенияToolStripMenuItem.Checked = true;
            this.направленияОтделенияToolStripMenuItem.CheckOnClick = true;
            this.направленияОтделенияToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.направленияОтделенияToolStripMenuItem.Name = "направленияОтделенияToolStripMenuItem";
            this.направленияОтделенияToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.направленияОтделенияToolStripMenuItem.Text = "Направления отделения";
            // 
            // направленияПоликлиникиToolStripMenuItem
            // 
            this.направленияПоликлиникиToolStripMenuItem.Checked = true;
            this.направленияПоликлиникиToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.направленияПоликлиникиToolStripMenuItem.Name = "направленияПоликлиникиToolStripMenuItem";
            this.направленияПоликлиникиToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.направленияПоликлиникиToolStripMenuItem.Text = "Направления поликлиники";
            // 
            // общаяИнформацияToolStripMenuItem
            // 
            this.общаяИнформацияToolStripMenuItem.Checked = true;
            this.общаяИнформацияToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.общаяИнформацияToolStripMenuItem.Name = "общаяИнформацияToolStripMenuItem";
            this.общаяИнформацияToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.общаяИнформацияToolStripMenuItem.Text = "Общая информация";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // InfoLabel
            // 
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new System.Drawing.Size(130, 22);
            this.InfoLabel.Text = "          Дата: Отделение:";
            // 
            // AdminButton
            // 
            this.AdminButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AdminButton.CheckOnClick = true;
            this.AdminButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AdminButton.Enabled = false;
            this.AdminButton.Image = ((System.Drawing.Image)(resources.GetObject("AdminButton.Image")));
            this.AdminButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AdminButton.Name = "AdminButton";
            this.AdminButton.Size = new System.Drawing.Size(143, 22);
            this.AdminButton.Text = "Режим администратора";
            this.AdminButton.CheckedChanged += new System.EventHandler(this.AdminButton_CheckedChanged);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InsertMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(123, 26);
            // 
            // InsertMenuItem
            // 
            this.InsertMenuItem.Name = "InsertMenuItem";
            this.InsertMenuItem.Size = new System.Drawing.Size(122, 22);
            this.InsertMenuItem.Text = "Вставить";
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.ListViewpanel);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.panel1);
            this.splitContainer3.Size = new System.Drawing.Size(919, 593);
            this.splitContainer3.SplitterDistance = 226;
            this.splitContainer3.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(226, 19);
            this.label1.TabIndex = 4;
            this.label1.Text = "Ожидание госпитализации";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(226, 18);
            this.label3.TabIndex = 3;
            this.label3.Text = "Ожидание операции";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DivisionDayOperationPlanForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Mainpanel);
            this.Controls.Add(this.toolStrip1);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Name = "DivisionDayOperationPlanForm";
            this.Size = new System.Drawing.Size(921, 620);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.Mainpanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
            this.CalendarContextMenu.ResumeLayout(false);
            this.ListViewpanel.ResumeLayout(false);
            this.ListViewSplitContainer.Panel1.ResumeLayout(false);
            this.ListViewSplitContainer.Panel2.ResumeLayout(false);
            this.ListViewSplitContainer.ResumeLayout(false);
            this.Referralpanel.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.Routepanel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip3.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel Routepanel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private PriteTra.Controls.SimpleControls.SmartListView RoutelistView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private PriteTra.Controls.SimpleControls.SmartListView RefferallistView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem RouteCancelMenuItem;
        private System.Windows.Forms.Panel Referralpanel;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ListBox ReffralInformationlistBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox RouteInformationlistBox;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem направленияОтделенияToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem направленияПоликлиникиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem общаяИнформацияToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel InfoLabel;
        private System.Windows.Forms.Calendar.Calendar calendar2;
        private System.Windows.Forms.Panel Mainpanel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem RefferalCancelMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
        private System.Windows.Forms.ToolStripMenuItem InsertOperationMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CancelOperationMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TrackBar trackBar;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem InsertMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ChangeOperationDateMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ChangeDateMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PrintMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InPlaceMenuItem;
        private System.Windows.Forms.ToolStripButton AdminButton;
        private System.Windows.Forms.ToolStripMenuItem InPlaceRefferalMenuItem;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ContextMenuStrip CalendarContextMenu;
        private System.Windows.Forms.ToolStripMenuItem ChangeContinueTimeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SurgeonSelectMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RoadMapMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InsertOverDivisionToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Panel WarningPanel;
        private System.Windows.Forms.ToolStripMenuItem DeleteOperationToolStripMenuItem;
        private System.Windows.Forms.SplitContainer ListViewSplitContainer;
        private System.Windows.Forms.Panel ListViewpanel;
		private System.Windows.Forms.SplitContainer splitContainer3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
    }
}
