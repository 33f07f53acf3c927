namespace AKUZ.Client
{
  partial class DoRegistryForm
  {
    // <summary>
    // Required designer variable.
    // </summary>
    private System.ComponentModel.IContainer components = null;

    // <summary>
    // Clean up any resources being used.
    // </summary>
    // <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    // <summary>
    // Required method for Designer support - do not modify
    // the contents of this method with the code editor.
    // </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DoRegistryForm));
      this.divisionListView = new PriteTra.UI.VCLibListView();
      this.SpecColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.SpecialityContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.SpecialityEntryToWaitingListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.postsListView = new PriteTra.UI.VCLibListView();
      this.SpecialistColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.ProfileColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.DivisionColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.BranchColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.ResourceContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.ResourceEntryToWaitingListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.comboBox1 = new System.Windows.Forms.ComboBox();
      this.MomentLabel = new System.Windows.Forms.Label();
      this.ResourceLabel = new PriteTra.UI.DbcTextBox();
      this.DivisionLabel = new PriteTra.UI.DbcTextBox();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
      this.LpuMainStripTextBox = new System.Windows.Forms.ToolStripTextBox();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
      this.BranchStripComboBox = new System.Windows.Forms.ToolStripComboBox();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.ChooseMOToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
      this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.ViewStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
      this.ServicesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.PatientMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.SpecMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.StateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
      this.SecondaryTicketMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.EntryByCallToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
      this.EntryByCallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.WorkScheluleItemListView = new PriteTra.Controls.SimpleControls.SmartListView();
      this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
      this.TicketsListView = new PriteTra.Controls.SimpleControls.SmartListView();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
      this.EntryContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.EntryPreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.OpenCardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.RewriteEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.PrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.DeleteEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
      this.viewHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.MedServiceLabel = new System.Windows.Forms.Label();
      this.MedServiceLinkBox = new PriteTra.UI.LinkBox();
      this.QuotaLabel = new System.Windows.Forms.Label();
      this.QuotaDataLabel = new System.Windows.Forms.Label();
      this.ProfileDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.RemoteEntriesGroupBox = new System.Windows.Forms.GroupBox();
      this.RemoteEntriesListView = new PriteTra.UI.VCLibListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
      this.InfoTextBox = new System.Windows.Forms.TextBox();
      this.NextWeekButton = new System.Windows.Forms.Button();
      this.MainImageList = new System.Windows.Forms.ImageList(this.components);
      this.DayToolStrip = new System.Windows.Forms.ToolStrip();
      this.PrevWeekToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.PrevDayToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.WorkDayToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.NextDayToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.NextWeekToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.WorkDayCalendar = new System.Windows.Forms.MonthCalendar();
      this.PointLabel = new System.Windows.Forms.Label();
      this.PointTextBox = new System.Windows.Forms.TextBox();
      this.MainSplitContainer = new System.Windows.Forms.SplitContainer();
      this.M2SplitContainer = new System.Windows.Forms.SplitContainer();
      this.M3SplitContainer = new System.Windows.Forms.SplitContainer();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.BranchToolTip = new System.Windows.Forms.ToolTip(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
      this.SpecialityContextMenuStrip.SuspendLayout();
      this.ResourceContextMenuStrip.SuspendLayout();
      this.toolStrip1.SuspendLayout();
      this.EntryContextMenuStrip.SuspendLayout();
      this.RemoteEntriesGroupBox.SuspendLayout();
      this.DayToolStrip.SuspendLayout();
      this.MainSplitContainer.Panel1.SuspendLayout();
      this.MainSplitContainer.Panel2.SuspendLayout();
      this.MainSplitContainer.SuspendLayout();
      this.M2SplitContainer.Panel1.SuspendLayout();
      this.M2SplitContainer.Panel2.SuspendLayout();
      this.M2SplitContainer.SuspendLayout();
      this.M3SplitContainer.Panel1.SuspendLayout();
      this.M3SplitContainer.Panel2.SuspendLayout();
      this.M3SplitContainer.SuspendLayout();
      this.SuspendLayout();
      // 
      // divisionListView
      // 
      this.divisionListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.divisionListView.CanAddObjects = false;
      this.divisionListView.CanDeleteObjects = false;
      this.divisionListView.CanOpenObjects = false;
      this.divisionListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.SpecColumnHeader});
      this.divisionListView.ContextMenuStrip = this.SpecialityContextMenuStrip;
      this.divisionListView.FocusColor = System.Drawing.SystemColors.Info;
      this.divisionListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.divisionListView.FullRowSelect = true;
      this.divisionListView.GridLines = true;
      this.divisionListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.divisionListView.HideSelection = false;
      this.divisionListView.Location = new System.Drawing.Point(4, 2);
      this.divisionListView.MultiSelect = false;
      this.divisionListView.Name = "divisionListView";
      this.divisionListView.SelectedObject = null;
      this.divisionListView.ShowItemToolTips = true;
      this.divisionListView.Size = new System.Drawing.Size(229, 462);
      this.divisionListView.StyleType = null;
      this.divisionListView.TabIndex = 1;
      this.divisionListView.UseCompatibleStateImageBehavior = false;
      this.divisionListView.View = System.Windows.Forms.View.Details;
      this.divisionListView.ViewFilter = null;
      // 
      // SpecColumnHeader
      // 
      this.SpecColumnHeader.Text = "Специальность (Ctrl+Tab)";
      this.SpecColumnHeader.Width = 204;
      // 
      // SpecialityContextMenuStrip
      // 
      this.SpecialityContextMenuStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
      this.SpecialityContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SpecialityEntryToWaitingListToolStripMenuItem});
      this.SpecialityContextMenuStrip.Name = "SpecialityContextMenuStrip";
      this.SpecialityContextMenuStrip.Size = new System.Drawing.Size(209, 26);
      this.SpecialityContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.SpecialityContextMenuStrip_Opening);
      this.SpecialityContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.SpecialityContextMenuStrip_ItemClicked);
      // 
      // SpecialityEntryToWaitingListToolStripMenuItem
      // 
      this.SpecialityEntryToWaitingListToolStripMenuItem.Name = "SpecialityEntryToWaitingListToolStripMenuItem";
      this.SpecialityEntryToWaitingListToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
      this.SpecialityEntryToWaitingListToolStripMenuItem.Text = "Запись в лист ожидания";
      // 
      // postsListView
      // 
      this.postsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.postsListView.CanAddObjects = false;
      this.postsListView.CanDeleteObjects = false;
      this.postsListView.CanOpenObjects = false;
      this.postsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.SpecialistColumnHeader,
            this.ProfileColumnHeader,
            this.DivisionColumnHeader,
            this.BranchColumnHeader});
      this.postsListView.ContextMenuStrip = this.ResourceContextMenuStrip;
      this.postsListView.FocusColor = System.Drawing.SystemColors.Info;
      this.postsListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.postsListView.FullRowSelect = true;
      this.postsListView.GridLines = true;
      this.postsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.postsListView.HideSelection = false;
      this.postsListView.Location = new System.Drawing.Point(4, 3);
      this.postsListView.MultiSelect = false;
      this.postsListView.Name = "postsListView";
      this.postsListView.SelectedObject = null;
      this.postsListView.ShowItemToolTips = true;
      this.postsListView.Size = new System.Drawing.Size(445, 240);
      this.postsListView.StyleType = null;
      this.postsListView.TabIndex = 2;
      this.postsListView.UseCompatibleStateImageBehavior = false;
      this.postsListView.View = System.Windows.Forms.View.Details;
      this.postsListView.ViewFilter = null;
      this.postsListView.SelectedIndexChanged += new System.EventHandler(this.workScheduleListView_SelectedIndexChanged);
      this.postsListView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.postsList_OnMouseMove);
      // 
      // SpecialistColumnHeader
      // 
      this.SpecialistColumnHeader.Text = "Специалист";
      this.SpecialistColumnHeader.Width = 194;
      // 
      // ProfileColumnHeader
      // 
      this.ProfileColumnHeader.Text = "Профиль";
      this.ProfileColumnHeader.Width = 120;
      // 
      // DivisionColumnHeader
      // 
      this.DivisionColumnHeader.Text = "Отделение";
      this.DivisionColumnHeader.Width = 170;
      // 
      // BranchColumnHeader
      // 
      this.BranchColumnHeader.Text = "Филиал";
      this.BranchColumnHeader.Width = 100;
      // 
      // ResourceContextMenuStrip
      // 
      this.ResourceContextMenuStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
      this.ResourceContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ResourceEntryToWaitingListToolStripMenuItem});
      this.ResourceContextMenuStrip.Name = "ResourceContextMenuStrip";
      this.ResourceContextMenuStrip.Size = new System.Drawing.Size(209, 26);
      this.ResourceContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.ResourceContextMenuStrip_Opening);
      this.ResourceContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ResourceContextMenuStrip_ItemClicked);
      // 
      // ResourceEntryToWaitingListToolStripMenuItem
      // 
      this.ResourceEntryToWaitingListToolStripMenuItem.Name = "ResourceEntryToWaitingListToolStripMenuItem";
      this.ResourceEntryToWaitingListToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
      this.ResourceEntryToWaitingListToolStripMenuItem.Text = "Запись в лист ожидания";
      // 
      // comboBox1
      // 
      this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox1.FormattingEnabled = true;
      this.comboBox1.Location = new System.Drawing.Point(303, 19);
      this.comboBox1.Name = "comboBox1";
      this.comboBox1.Size = new System.Drawing.Size(147, 21);
      this.comboBox1.TabIndex = 3;
      this.comboBox1.TabStop = false;
      this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
      // 
      // MomentLabel
      // 
      this.MomentLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.MomentLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.MomentLabel.Location = new System.Drawing.Point(396, 44);
      this.MomentLabel.Name = "MomentLabel";
      this.MomentLabel.Size = new System.Drawing.Size(49, 13);
      this.MomentLabel.TabIndex = 10;
      this.MomentLabel.Text = "15 мин";
      this.MomentLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // ResourceLabel
      // 
      this.ResourceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ResourceLabel.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ResourceLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.ResourceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.ResourceLabel.ForceReadOnly = true;
      this.ResourceLabel.ForeColor = System.Drawing.Color.Green;
      this.ResourceLabel.Location = new System.Drawing.Point(5, 42);
      this.ResourceLabel.Name = "ResourceLabel";
      this.ResourceLabel.Size = new System.Drawing.Size(385, 15);
      this.ResourceLabel.TabIndex = 12;
      this.ResourceLabel.TabStop = false;
      this.ResourceLabel.Text = "Спец";
      // 
      // DivisionLabel
      // 
      this.DivisionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.DivisionLabel.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.DivisionLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.DivisionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.DivisionLabel.ForceReadOnly = true;
      this.DivisionLabel.ForeColor = System.Drawing.Color.Green;
      this.DivisionLabel.Location = new System.Drawing.Point(5, 23);
      this.DivisionLabel.Name = "DivisionLabel";
      this.DivisionLabel.Size = new System.Drawing.Size(272, 15);
      this.DivisionLabel.TabIndex = 12;
      this.DivisionLabel.TabStop = false;
      this.DivisionLabel.Text = "Отд";
      // 
      // toolStrip1
      // 
      this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.LpuMainStripTextBox,
            this.toolStripSeparator1,
            this.toolStripLabel2,
            this.BranchStripComboBox,
            this.toolStripSeparator2,
            this.ChooseMOToolStripButton,
            this.toolStripSeparator3,
            this.printToolStripButton,
            this.toolStripSeparator,
            this.helpToolStripButton,
            this.ViewStripDropDownButton});
      this.toolStrip1.Location = new System.Drawing.Point(0, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new System.Drawing.Size(971, 31);
      this.toolStrip1.TabIndex = 13;
      this.toolStrip1.Text = "toolStrip1";
      // 
      // toolStripLabel1
      // 
      this.toolStripLabel1.Name = "toolStripLabel1";
      this.toolStripLabel1.Size = new System.Drawing.Size(27, 28);
      this.toolStripLabel1.Text = "МО";
      // 
      // LpuMainStripTextBox
      // 
      this.LpuMainStripTextBox.BackColor = System.Drawing.SystemColors.Info;
      this.LpuMainStripTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.LpuMainStripTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.LpuMainStripTextBox.Name = "LpuMainStripTextBox";
      this.LpuMainStripTextBox.ReadOnly = true;
      this.LpuMainStripTextBox.Size = new System.Drawing.Size(320, 31);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
      // 
      // toolStripLabel2
      // 
      this.toolStripLabel2.Name = "toolStripLabel2";
      this.toolStripLabel2.Size = new System.Drawing.Size(92, 28);
      this.toolStripLabel2.Text = "Подразделение";
      // 
      // BranchStripComboBox
      // 
      this.BranchStripComboBox.BackColor = System.Drawing.SystemColors.Info;
      this.BranchStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.BranchStripComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.BranchStripComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.BranchStripComboBox.Name = "BranchStripComboBox";
      this.BranchStripComboBox.Size = new System.Drawing.Size(239, 31);
      this.BranchStripComboBox.SelectedIndexChanged += new System.EventHandler(this.BranchStripComboBox_SelectedIndexChanged);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
      // 
      // ChooseMOToolStripButton
      // 
      this.ChooseMOToolStripButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.ChooseMOToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ChooseMOToolStripButton.Image")));
      this.ChooseMOToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.ChooseMOToolStripButton.Name = "ChooseMOToolStripButton";
      this.ChooseMOToolStripButton.Size = new System.Drawing.Size(134, 28);
      this.ChooseMOToolStripButton.Text = "Выбрать МО (F9)";
      this.ChooseMOToolStripButton.Click += new System.EventHandler(this.toolStripButton1_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
      // 
      // printToolStripButton
      // 
      this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
      this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.printToolStripButton.Name = "printToolStripButton";
      this.printToolStripButton.Size = new System.Drawing.Size(28, 28);
      this.printToolStripButton.Text = "&Print";
      this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
      // 
      // toolStripSeparator
      // 
      this.toolStripSeparator.Name = "toolStripSeparator";
      this.toolStripSeparator.Size = new System.Drawing.Size(6, 31);
      // 
      // helpToolStripButton
      // 
      this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
      this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.helpToolStripButton.Name = "helpToolStripButton";
      this.helpToolStripButton.Size = new System.Drawing.Size(28, 28);
      this.helpToolStripButton.Text = "He&lp";
      // 
      // ViewStripDropDownButton
      // 
      this.ViewStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.ViewStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ServicesMenuItem,
            this.PatientMenuItem,
            this.toolStripSeparator4,
            this.SpecMenuItem,
            this.StateMenuItem,
            this.toolStripSeparator5,
            this.SecondaryTicketMenuItem,
            this.EntryByCallToolStripSeparator,
            this.EntryByCallToolStripMenuItem});
      this.ViewStripDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("ViewStripDropDownButton.Image")));
      this.ViewStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.ViewStripDropDownButton.Name = "ViewStripDropDownButton";
      this.ViewStripDropDownButton.Size = new System.Drawing.Size(40, 28);
      this.ViewStripDropDownButton.Text = "Вид";
      this.ViewStripDropDownButton.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ViewStripDropDownButton_DropDownItemClicked);
      // 
      // ServicesMenuItem
      // 
      this.ServicesMenuItem.Name = "ServicesMenuItem";
      this.ServicesMenuItem.Size = new System.Drawing.Size(177, 22);
      this.ServicesMenuItem.Text = "По услугам";
      // 
      // PatientMenuItem
      // 
      this.PatientMenuItem.Checked = true;
      this.PatientMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      this.PatientMenuItem.Name = "PatientMenuItem";
      this.PatientMenuItem.Size = new System.Drawing.Size(177, 22);
      this.PatientMenuItem.Text = "По пациентам";
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new System.Drawing.Size(174, 6);
      // 
      // SpecMenuItem
      // 
      this.SpecMenuItem.Checked = true;
      this.SpecMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      this.SpecMenuItem.Name = "SpecMenuItem";
      this.SpecMenuItem.Size = new System.Drawing.Size(177, 22);
      this.SpecMenuItem.Text = "По специальности";
      // 
      // StateMenuItem
      // 
      this.StateMenuItem.Name = "StateMenuItem";
      this.StateMenuItem.Size = new System.Drawing.Size(177, 22);
      this.StateMenuItem.Text = "По участку";
      // 
      // toolStripSeparator5
      // 
      this.toolStripSeparator5.Name = "toolStripSeparator5";
      this.toolStripSeparator5.Size = new System.Drawing.Size(174, 6);
      // 
      // SecondaryTicketMenuItem
      // 
      this.SecondaryTicketMenuItem.Name = "SecondaryTicketMenuItem";
      this.SecondaryTicketMenuItem.Size = new System.Drawing.Size(177, 22);
      this.SecondaryTicketMenuItem.Text = "Повт.прием";
      // 
      // EntryByCallToolStripSeparator
      // 
      this.EntryByCallToolStripSeparator.Name = "EntryByCallToolStripSeparator";
      this.EntryByCallToolStripSeparator.Size = new System.Drawing.Size(174, 6);
      // 
      // EntryByCallToolStripMenuItem
      // 
      this.EntryByCallToolStripMenuItem.Name = "EntryByCallToolStripMenuItem";
      this.EntryByCallToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
      this.EntryByCallToolStripMenuItem.Text = "Запись по звонку";
      this.EntryByCallToolStripMenuItem.ToolTipText = "Запись по звонку (call center)";
      // 
      // WorkScheluleItemListView
      // 
      this.WorkScheluleItemListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.WorkScheluleItemListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20});
      this.WorkScheluleItemListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.WorkScheluleItemListView.ForeColor = System.Drawing.SystemColors.WindowText;
      this.WorkScheluleItemListView.FullRowSelect = true;
      this.WorkScheluleItemListView.GridLines = true;
      this.WorkScheluleItemListView.HeaderImages = null;
      this.WorkScheluleItemListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.WorkScheluleItemListView.HideSelection = false;
      this.WorkScheluleItemListView.Location = new System.Drawing.Point(5, 59);
      this.WorkScheluleItemListView.MultiSelect = false;
      this.WorkScheluleItemListView.Name = "WorkScheluleItemListView";
      this.WorkScheluleItemListView.OwnerDraw = true;
      this.WorkScheluleItemListView.ShowItemToolTips = true;
      this.WorkScheluleItemListView.Size = new System.Drawing.Size(445, 154);
      this.WorkScheluleItemListView.TabIndex = 4;
      this.WorkScheluleItemListView.UseCompatibleStateImageBehavior = false;
      this.WorkScheluleItemListView.View = System.Windows.Forms.View.Details;
      this.WorkScheluleItemListView.ItemActivate += new System.EventHandler(this.WorkScheluleItemListView_ItemActivate);
      this.WorkScheluleItemListView.SelectedIndexChanged += new System.EventHandler(this.WorkScheluleItemListView_SelectedIndexChanged);
      this.WorkScheluleItemListView.Enter += new System.EventHandler(this.ListView_Enter);
      this.WorkScheluleItemListView.Leave += new System.EventHandler(this.ListView_Leave);
      // 
      // columnHeader15
      // 
      this.columnHeader15.Text = "День";
      this.columnHeader15.Width = 50;
      // 
      // columnHeader16
      // 
      this.columnHeader16.Text = "Дата";
      this.columnHeader16.Width = 90;
      // 
      // columnHeader17
      // 
      this.columnHeader17.Text = "Часы приема";
      this.columnHeader17.Width = 98;
      // 
      // columnHeader18
      // 
      this.columnHeader18.Text = "Талоны";
      this.columnHeader18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.columnHeader18.Width = 70;
      // 
      // columnHeader19
      // 
      this.columnHeader19.Text = "Выдано";
      this.columnHeader19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.columnHeader19.Width = 80;
      // 
      // columnHeader20
      // 
      this.columnHeader20.Text = "Каб.";
      this.columnHeader20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.columnHeader20.Width = 44;
      // 
      // TicketsListView
      // 
      this.TicketsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.TicketsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
      this.TicketsListView.ContextMenuStrip = this.EntryContextMenuStrip;
      this.TicketsListView.FullRowSelect = true;
      this.TicketsListView.GridLines = true;
      this.TicketsListView.HeaderImages = null;
      this.TicketsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.TicketsListView.HideSelection = false;
      this.TicketsListView.Location = new System.Drawing.Point(3, 0);
      this.TicketsListView.MultiSelect = false;
      this.TicketsListView.Name = "TicketsListView";
      this.TicketsListView.OwnerDraw = true;
      this.TicketsListView.ShowItemToolTips = true;
      this.TicketsListView.Size = new System.Drawing.Size(259, 432);
      this.TicketsListView.TabIndex = 6;
      this.TicketsListView.UseCompatibleStateImageBehavior = false;
      this.TicketsListView.View = System.Windows.Forms.View.Details;
      this.TicketsListView.ItemActivate += new System.EventHandler(this.TicketsListView_ItemActivate);
      this.TicketsListView.Enter += new System.EventHandler(this.ListView_Enter);
      this.TicketsListView.Leave += new System.EventHandler(this.ListView_Leave);
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = "№";
      this.columnHeader2.Width = 25;
      // 
      // columnHeader3
      // 
      this.columnHeader3.Text = "Время";
      this.columnHeader3.Width = 40;
      // 
      // columnHeader4
      // 
      this.columnHeader4.Text = "Пациент/Услуга";
      this.columnHeader4.Width = 165;
      // 
      // EntryContextMenuStrip
      // 
      this.EntryContextMenuStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
      this.EntryContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EntryPreToolStripMenuItem,
            this.OpenCardToolStripMenuItem,
            this.RewriteEntryToolStripMenuItem,
            this.PrintToolStripMenuItem,
            this.DeleteEntryToolStripMenuItem,
            this.toolStripSeparator6,
            this.viewHistoryToolStripMenuItem});
      this.EntryContextMenuStrip.Name = "EntryContextMenuStrip";
      this.EntryContextMenuStrip.Size = new System.Drawing.Size(252, 190);
      this.EntryContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.EntryContextMenuStrip_Opening);
      this.EntryContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.EntryContextMenuStrip_ItemClicked);
      // 
      // EntryPreToolStripMenuItem
      // 
      this.EntryPreToolStripMenuItem.Name = "EntryPreToolStripMenuItem";
      this.EntryPreToolStripMenuItem.Size = new System.Drawing.Size(251, 30);
      this.EntryPreToolStripMenuItem.Text = "Записать пациента";
      // 
      // OpenCardToolStripMenuItem
      // 
      this.OpenCardToolStripMenuItem.Name = "OpenCardToolStripMenuItem";
      this.OpenCardToolStripMenuItem.Size = new System.Drawing.Size(251, 30);
      this.OpenCardToolStripMenuItem.Text = "Открыть карту пациента";
      // 
      // RewriteEntryToolStripMenuItem
      // 
      this.RewriteEntryToolStripMenuItem.Name = "RewriteEntryToolStripMenuItem";
      this.RewriteEntryToolStripMenuItem.Size = new System.Drawing.Size(251, 30);
      this.RewriteEntryToolStripMenuItem.Text = "Перезаписать на другое время";
      this.RewriteEntryToolStripMenuItem.Visible = false;
      // 
      // PrintToolStripMenuItem
      // 
      this.PrintToolStripMenuItem.Image = global::AKUZ.Client.Properties.Resources.PrintHS;
      this.PrintToolStripMenuItem.Name = "PrintToolStripMenuItem";
      this.PrintToolStripMenuItem.Size = new System.Drawing.Size(251, 30);
      this.PrintToolStripMenuItem.Text = "Печать";
      // 
      // DeleteEntryToolStripMenuItem
      // 
      this.DeleteEntryToolStripMenuItem.Name = "DeleteEntryToolStripMenuItem";
      this.DeleteEntryToolStripMenuItem.Size = new System.Drawing.Size(251, 30);
      this.DeleteEntryToolStripMenuItem.Text = "Удалить запись";
      // 
      // toolStripSeparator6
      // 
      this.toolStripSeparator6.Name = "toolStripSeparator6";
      this.toolStripSeparator6.Size = new System.Drawing.Size(248, 6);
      // 
      // viewHistoryToolStripMenuItem
      // 
      this.viewHistoryToolStripMenuItem.Name = "viewHistoryToolStripMenuItem";
      this.viewHistoryToolStripMenuItem.Size = new System.Drawing.Size(251, 30);
      this.viewHistoryToolStripMenuItem.Text = "Просмотр истории";
      // 
      // MedServiceLabel
      // 
      this.MedServiceLabel.AutoSize = true;
      this.MedServiceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.MedServiceLabel.Location = new System.Drawing.Point(2, 34);
      this.MedServiceLabel.Name = "MedServiceLabel";
      this.MedServiceLabel.Size = new System.Drawing.Size(56, 16);
      this.MedServiceLabel.TabIndex = 15;
      this.MedServiceLabel.Text = "Услуга:";
      // 
      // MedServiceLinkBox
      // 
      this.MedServiceLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.MedServiceLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.MedServiceLinkBox.Location = new System.Drawing.Point(65, 34);
      this.MedServiceLinkBox.Name = "MedServiceLinkBox";
      this.MedServiceLinkBox.Size = new System.Drawing.Size(313, 20);
      this.MedServiceLinkBox.TabIndex = 16;
      // 
      // QuotaLabel
      // 
      this.QuotaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.QuotaLabel.AutoSize = true;
      this.QuotaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
      this.QuotaLabel.ForeColor = System.Drawing.Color.Green;
      this.QuotaLabel.Location = new System.Drawing.Point(6, 438);
      this.QuotaLabel.Name = "QuotaLabel";
      this.QuotaLabel.Size = new System.Drawing.Size(55, 16);
      this.QuotaLabel.TabIndex = 17;
      this.QuotaLabel.Text = "Квота:";
      // 
      // QuotaDataLabel
      // 
      this.QuotaDataLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.QuotaDataLabel.AutoSize = true;
      this.QuotaDataLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.QuotaDataLabel.ForeColor = System.Drawing.Color.Green;
      this.QuotaDataLabel.Location = new System.Drawing.Point(68, 438);
      this.QuotaDataLabel.Name = "QuotaDataLabel";
      this.QuotaDataLabel.Size = new System.Drawing.Size(37, 16);
      this.QuotaDataLabel.TabIndex = 17;
      this.QuotaDataLabel.Text = "0 (0)";
      // 
      // ProfileDbcTextBox
      // 
      this.ProfileDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ProfileDbcTextBox.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ProfileDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.ProfileDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.ProfileDbcTextBox.ForceReadOnly = true;
      this.ProfileDbcTextBox.ForeColor = System.Drawing.Color.OrangeRed;
      this.ProfileDbcTextBox.Location = new System.Drawing.Point(5, 4);
      this.ProfileDbcTextBox.Name = "ProfileDbcTextBox";
      this.ProfileDbcTextBox.Size = new System.Drawing.Size(445, 13);
      this.ProfileDbcTextBox.TabIndex = 12;
      this.ProfileDbcTextBox.TabStop = false;
      this.ProfileDbcTextBox.Text = "Проф";
      // 
      // RemoteEntriesGroupBox
      // 
      this.RemoteEntriesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.RemoteEntriesGroupBox.Controls.Add(this.RemoteEntriesListView);
      this.RemoteEntriesGroupBox.Location = new System.Drawing.Point(3, 473);
      this.RemoteEntriesGroupBox.Name = "RemoteEntriesGroupBox";
      this.RemoteEntriesGroupBox.Size = new System.Drawing.Size(717, 101);
      this.RemoteEntriesGroupBox.TabIndex = 18;
      this.RemoteEntriesGroupBox.TabStop = false;
      this.RemoteEntriesGroupBox.Text = "Выбранные записи";
      // 
      // RemoteEntriesListView
      // 
      this.RemoteEntriesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.RemoteEntriesListView.BackColor = System.Drawing.SystemColors.Window;
      this.RemoteEntriesListView.CanAddObjects = false;
      this.RemoteEntriesListView.CanDeleteObjects = false;
      this.RemoteEntriesListView.CanOpenObjects = false;
      this.RemoteEntriesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
      this.RemoteEntriesListView.FocusColor = System.Drawing.SystemColors.Info;
      this.RemoteEntriesListView.ForeColor = System.Drawing.SystemColors.WindowText;
      this.RemoteEntriesListView.FullRowSelect = true;
      this.RemoteEntriesListView.GridLines = true;
      this.RemoteEntriesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.RemoteEntriesListView.HideSelection = false;
      this.RemoteEntriesListView.Location = new System.Drawing.Point(6, 19);
      this.RemoteEntriesListView.MultiSelect = false;
      this.RemoteEntriesListView.Name = "RemoteEntriesListView";
      this.RemoteEntriesListView.SelectedObject = null;
      this.RemoteEntriesListView.ShowItemToolTips = true;
      this.RemoteEntriesListView.Size = new System.Drawing.Size(705, 76);
      this.RemoteEntriesListView.StyleType = null;
      this.RemoteEntriesListView.TabIndex = 0;
      this.RemoteEntriesListView.UseCompatibleStateImageBehavior = false;
      this.RemoteEntriesListView.View = System.Windows.Forms.View.Details;
      this.RemoteEntriesListView.ViewFilter = null;
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "Специальность/услуга";
      this.columnHeader1.Width = 180;
      // 
      // columnHeader5
      // 
      this.columnHeader5.Text = "Специалист/Кабинет";
      this.columnHeader5.Width = 200;
      // 
      // columnHeader6
      // 
      this.columnHeader6.Text = "Дата и время";
      this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.columnHeader6.Width = 100;
      // 
      // columnHeader7
      // 
      this.columnHeader7.Text = "Профиль";
      this.columnHeader7.Width = 190;
      // 
      // InfoTextBox
      // 
      this.InfoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.InfoTextBox.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.InfoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.InfoTextBox.ForeColor = System.Drawing.Color.Blue;
      this.InfoTextBox.Location = new System.Drawing.Point(5, 477);
      this.InfoTextBox.Multiline = true;
      this.InfoTextBox.Name = "InfoTextBox";
      this.InfoTextBox.Size = new System.Drawing.Size(211, 56);
      this.InfoTextBox.TabIndex = 19;
      this.InfoTextBox.TabStop = false;
      this.InfoTextBox.Text = "Выберите время приема специалиста или кабинета по каждой специальности и для зап" +
"иси нажмите кнопку Ok.";
      // 
      // NextWeekButton
      // 
      this.NextWeekButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.NextWeekButton.FlatAppearance.BorderSize = 0;
      this.NextWeekButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.NextWeekButton.ImageKey = "NavigateForward_6271_32.bmp";
      this.NextWeekButton.ImageList = this.MainImageList;
      this.NextWeekButton.Location = new System.Drawing.Point(278, 17);
      this.NextWeekButton.Name = "NextWeekButton";
      this.NextWeekButton.Size = new System.Drawing.Size(24, 23);
      this.NextWeekButton.TabIndex = 22;
      this.NextWeekButton.TabStop = false;
      this.toolTip1.SetToolTip(this.NextWeekButton, "Вперед");
      this.NextWeekButton.UseVisualStyleBackColor = true;
      this.NextWeekButton.Click += new System.EventHandler(this.NextWeekButton_Click);
      // 
      // MainImageList
      // 
      this.MainImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("MainImageList.ImageStream")));
      this.MainImageList.TransparentColor = System.Drawing.Color.White;
      this.MainImageList.Images.SetKeyName(0, "NavigateForward_6271_32.bmp");
      // 
      // DayToolStrip
      // 
      this.DayToolStrip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.DayToolStrip.AutoSize = false;
      this.DayToolStrip.Dock = System.Windows.Forms.DockStyle.None;
      this.DayToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.DayToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
      this.DayToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrevWeekToolStripButton,
            this.PrevDayToolStripButton,
            this.WorkDayToolStripButton,
            this.NextDayToolStripButton,
            this.NextWeekToolStripButton});
      this.DayToolStrip.Location = new System.Drawing.Point(687, 34);
      this.DayToolStrip.Name = "DayToolStrip";
      this.DayToolStrip.Size = new System.Drawing.Size(280, 25);
      this.DayToolStrip.TabIndex = 23;
      this.DayToolStrip.Text = "Дата расписания";
      this.DayToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DayToolStrip_ItemClicked);
      // 
      // PrevWeekToolStripButton
      // 
      this.PrevWeekToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.PrevWeekToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PrevWeekToolStripButton.Image")));
      this.PrevWeekToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.PrevWeekToolStripButton.Name = "PrevWeekToolStripButton";
      this.PrevWeekToolStripButton.Size = new System.Drawing.Size(28, 22);
      this.PrevWeekToolStripButton.ToolTipText = "Пред. неделя";
      // 
      // PrevDayToolStripButton
      // 
      this.PrevDayToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.PrevDayToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PrevDayToolStripButton.Image")));
      this.PrevDayToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.PrevDayToolStripButton.Name = "PrevDayToolStripButton";
      this.PrevDayToolStripButton.Size = new System.Drawing.Size(28, 22);
      this.PrevDayToolStripButton.ToolTipText = "Предыдущий";
      // 
      // WorkDayToolStripButton
      // 
      this.WorkDayToolStripButton.AutoSize = false;
      this.WorkDayToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.WorkDayToolStripButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
      this.WorkDayToolStripButton.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.WorkDayToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("WorkDayToolStripButton.Image")));
      this.WorkDayToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.WorkDayToolStripButton.Name = "WorkDayToolStripButton";
      this.WorkDayToolStripButton.Size = new System.Drawing.Size(155, 22);
      this.WorkDayToolStripButton.Text = "вс 30 сентября 2015";
      this.WorkDayToolStripButton.ToolTipText = "Выберите день";
      // 
      // NextDayToolStripButton
      // 
      this.NextDayToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.NextDayToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("NextDayToolStripButton.Image")));
      this.NextDayToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.NextDayToolStripButton.Name = "NextDayToolStripButton";
      this.NextDayToolStripButton.Size = new System.Drawing.Size(28, 22);
      this.NextDayToolStripButton.ToolTipText = "Следующий";
      // 
      // NextWeekToolStripButton
      // 
      this.NextWeekToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.NextWeekToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("NextWeekToolStripButton.Image")));
      this.NextWeekToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.NextWeekToolStripButton.Name = "NextWeekToolStripButton";
      this.NextWeekToolStripButton.Size = new System.Drawing.Size(28, 22);
      this.NextWeekToolStripButton.ToolTipText = "След. неделя";
      // 
      // WorkDayCalendar
      // 
      this.WorkDayCalendar.Location = new System.Drawing.Point(733, 55);
      this.WorkDayCalendar.Name = "WorkDayCalendar";
      this.WorkDayCalendar.TabIndex = 24;
      this.WorkDayCalendar.Visible = false;
      this.WorkDayCalendar.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.WorkDayCalendar_DateSelected);
      // 
      // PointLabel
      // 
      this.PointLabel.AutoSize = true;
      this.PointLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.PointLabel.Location = new System.Drawing.Point(384, 34);
      this.PointLabel.Name = "PointLabel";
      this.PointLabel.Size = new System.Drawing.Size(102, 16);
      this.PointLabel.TabIndex = 25;
      this.PointLabel.Text = "Точка обмена:";
      // 
      // PointTextBox
      // 
      this.PointTextBox.Enabled = false;
      this.PointTextBox.Location = new System.Drawing.Point(493, 34);
      this.PointTextBox.Name = "PointTextBox";
      this.PointTextBox.Size = new System.Drawing.Size(191, 20);
      this.PointTextBox.TabIndex = 26;
      // 
      // MainSplitContainer
      // 
      this.MainSplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.MainSplitContainer.Location = new System.Drawing.Point(3, 60);
      this.MainSplitContainer.Name = "MainSplitContainer";
      // 
      // MainSplitContainer.Panel1
      // 
      this.MainSplitContainer.Panel1.Controls.Add(this.divisionListView);
      this.MainSplitContainer.Panel1.Controls.Add(this.InfoTextBox);
      // 
      // MainSplitContainer.Panel2
      // 
      this.MainSplitContainer.Panel2.Controls.Add(this.M2SplitContainer);
      this.MainSplitContainer.Panel2.Controls.Add(this.RemoteEntriesGroupBox);
      this.MainSplitContainer.Size = new System.Drawing.Size(964, 580);
      this.MainSplitContainer.SplitterDistance = 237;
      this.MainSplitContainer.TabIndex = 27;
      // 
      // M2SplitContainer
      // 
      this.M2SplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.M2SplitContainer.Location = new System.Drawing.Point(3, 3);
      this.M2SplitContainer.Name = "M2SplitContainer";
      // 
      // M2SplitContainer.Panel1
      // 
      this.M2SplitContainer.Panel1.Controls.Add(this.M3SplitContainer);
      // 
      // M2SplitContainer.Panel2
      // 
      this.M2SplitContainer.Panel2.Controls.Add(this.TicketsListView);
      this.M2SplitContainer.Panel2.Controls.Add(this.QuotaDataLabel);
      this.M2SplitContainer.Panel2.Controls.Add(this.QuotaLabel);
      this.M2SplitContainer.Size = new System.Drawing.Size(717, 464);
      this.M2SplitContainer.SplitterDistance = 452;
      this.M2SplitContainer.TabIndex = 0;
      // 
      // M3SplitContainer
      // 
      this.M3SplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.M3SplitContainer.Location = new System.Drawing.Point(0, 0);
      this.M3SplitContainer.Name = "M3SplitContainer";
      this.M3SplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
      // 
      // M3SplitContainer.Panel1
      // 
      this.M3SplitContainer.Panel1.Controls.Add(this.postsListView);
      // 
      // M3SplitContainer.Panel2
      // 
      this.M3SplitContainer.Panel2.Controls.Add(this.WorkScheluleItemListView);
      this.M3SplitContainer.Panel2.Controls.Add(this.ProfileDbcTextBox);
      this.M3SplitContainer.Panel2.Controls.Add(this.DivisionLabel);
      this.M3SplitContainer.Panel2.Controls.Add(this.ResourceLabel);
      this.M3SplitContainer.Panel2.Controls.Add(this.NextWeekButton);
      this.M3SplitContainer.Panel2.Controls.Add(this.comboBox1);
      this.M3SplitContainer.Panel2.Controls.Add(this.MomentLabel);
      this.M3SplitContainer.Size = new System.Drawing.Size(452, 464);
      this.M3SplitContainer.SplitterDistance = 244;
      this.M3SplitContainer.TabIndex = 0;
      // 
      // DoRegistryForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.PointTextBox);
      this.Controls.Add(this.PointLabel);
      this.Controls.Add(this.WorkDayCalendar);
      this.Controls.Add(this.DayToolStrip);
      this.Controls.Add(this.MedServiceLinkBox);
      this.Controls.Add(this.MedServiceLabel);
      this.Controls.Add(this.toolStrip1);
      this.Controls.Add(this.MainSplitContainer);
      this.FetchMode = PriteTra.UI.FetchMode.None;
      this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
      this.MinimumSize = new System.Drawing.Size(971, 644);
      this.Name = "DoRegistryForm";
      this.Size = new System.Drawing.Size(971, 644);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
      this.SpecialityContextMenuStrip.ResumeLayout(false);
      this.ResourceContextMenuStrip.ResumeLayout(false);
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.EntryContextMenuStrip.ResumeLayout(false);
      this.RemoteEntriesGroupBox.ResumeLayout(false);
      this.DayToolStrip.ResumeLayout(false);
      this.DayToolStrip.PerformLayout();
      this.MainSplitContainer.Panel1.ResumeLayout(false);
      this.MainSplitContainer.Panel1.PerformLayout();
      this.MainSplitContainer.Panel2.ResumeLayout(false);
      this.MainSplitContainer.ResumeLayout(false);
      this.M2SplitContainer.Panel1.ResumeLayout(false);
      this.M2SplitContainer.Panel2.ResumeLayout(false);
      this.M2SplitContainer.Panel2.PerformLayout();
      this.M2SplitContainer.ResumeLayout(false);
      this.M3SplitContainer.Panel1.ResumeLayout(false);
      this.M3SplitContainer.Panel2.ResumeLayout(false);
      this.M3SplitContainer.Panel2.PerformLayout();
      this.M3SplitContainer.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
