namespace AKUZ.Client {
    partial class RegistryAmbulanceCardForm {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegistryAmbulanceCardForm));
            this.EventsViewCheckBox = new System.Windows.Forms.CheckBox();
            this.EntryListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.EventsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.EventTypeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DoctorVisitListView = new PriteTra.UI.VCLibListView();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.NewEventLabel = new System.Windows.Forms.LinkLabel();
            this.TypeEventMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.EmergencyCallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RegisterLabel = new System.Windows.Forms.LinkLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.RecordToStateDoctor = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RemoteEntryLabel = new System.Windows.Forms.LinkLabel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.EntriesTabControl = new System.Windows.Forms.TabControl();
            this.EntriesTabPage = new System.Windows.Forms.TabPage();
            this.DirectionsTabPage = new System.Windows.Forms.TabPage();
            this.RoutesVCLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.EntryTelemedLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.TypeEventMenuStrip.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.EntriesTabControl.SuspendLayout();
            this.EntriesTabPage.SuspendLayout();
            this.DirectionsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // EventsViewCheckBox
            // 
            this.EventsViewCheckBox.AutoSize = true;
            this.EventsViewCheckBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.EventsViewCheckBox.Location = new System.Drawing.Point(3, 247);
            this.EventsViewCheckBox.Name = "EventsViewCheckBox";
            this.EventsViewCheckBox.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.EventsViewCheckBox.Size = new System.Drawing.Size(316, 23);
            this.EventsViewCheckBox.TabIndex = 5;
            this.EventsViewCheckBox.TabStop = false;
            this.EventsViewCheckBox.Text = "Все случаи обращений";
            this.EventsViewCheckBox.UseVisualStyleBackColor = true;
            this.EventsViewCheckBox.CheckedChanged += new System.EventHandler(this.EventsViewCheckBox_CheckedChanged);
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
            this.EntryListView.FormContext = "registry";
            this.EntryListView.FullRowSelect = true;
            this.EntryListView.GridLines = true;
            this.EntryListView.HeaderImages = null;
            this.EntryListView.HideSelection = false;
            this.EntryListView.Location = new System.Drawing.Point(1, 21);
            this.EntryListView.MultiSelect = false;
            this.EntryListView.Name = "EntryListView";
            this.EntryListView.OwnerDraw = true;
            this.EntryListView.SelectedObject = null;
            this.EntryListView.ShowItemToolTips = true;
            this.EntryListView.Size = new System.Drawing.Size(449, 221);
            this.EntryListView.StyleType = null;
            this.EntryListView.TabIndex = 8;
            this.EntryListView.UseCompatibleStateImageBehavior = false;
            this.EntryListView.View = System.Windows.Forms.View.Details;
            this.EntryListView.ViewFilter = null;
            this.EntryListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.EntryListView_OnAdd);
            this.EntryListView.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.ListView_AfterAnything);
            this.EntryListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.EntryListView_OnOpen);
            this.EntryListView.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.ListView_AfterAnything);
            this.EntryListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.EntryListView_OnDel);
            this.EntryListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.ListView_AfterAnything);
            this.EntryListView.SelectedIndexChanged += new System.EventHandler(this.EntryListView_SelectedIndexChanged);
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
            // EventsListView
            // 
            this.EventsListView.BackColor = System.Drawing.SystemColors.Window;
            this.EventsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader11,
            this.columnHeader2,
            this.EventTypeColumnHeader});
            this.EventsListView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.EventsListView.FormContext = "registry";
            this.EventsListView.FullRowSelect = true;
            this.EventsListView.GridLines = true;
            this.EventsListView.HeaderImages = null;
            this.EventsListView.HideSelection = false;
            this.EventsListView.Location = new System.Drawing.Point(3, 32);
            this.EventsListView.MultiSelect = false;
            this.EventsListView.Name = "EventsListView";
            this.EventsListView.OwnerDraw = true;
            this.EventsListView.SelectedObject = null;
            this.EventsListView.ShowItemToolTips = true;
            this.EventsListView.Size = new System.Drawing.Size(316, 215);
            this.EventsListView.StyleType = null;
            this.EventsListView.TabIndex = 4;
            this.EventsListView.UseCompatibleStateImageBehavior = false;
            this.EventsListView.View = System.Windows.Forms.View.Details;
            this.EventsListView.ViewFilter = null;
            this.EventsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.EventsListView_OnAdd);
            this.EventsListView.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.ListView_AfterAnything);
            this.EventsListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.EventsListView_OnOpen);
            this.EventsListView.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.ListView_AfterAnything);
            this.EventsListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.EventsListView_OnDel);
            this.EventsListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.ListView_AfterAnything);
            this.EventsListView.SelectedIndexChanged += new System.EventHandler(this.EventsListView_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата обращения";
            this.columnHeader1.Width = 72;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Цель";
            this.columnHeader11.Width = 111;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Направление";
            this.columnHeader2.Width = 260;
            // 
            // EventTypeColumnHeader
            // 
            this.EventTypeColumnHeader.Text = "Тип";
            this.EventTypeColumnHeader.Width = 250;
            // 
            // DoctorVisitListView
            // 
            this.DoctorVisitListView.CanAddObjects = false;
            this.DoctorVisitListView.CanDeleteObjects = false;
            this.DoctorVisitListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader3,
            this.columnHeader15,
            this.columnHeader16});
            this.DoctorVisitListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DoctorVisitListView.FocusColor = System.Drawing.SystemColors.Info;
            this.DoctorVisitListView.FullRowSelect = true;
            this.DoctorVisitListView.GridLines = true;
            this.DoctorVisitListView.HeaderImages = null;
            this.DoctorVisitListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.DoctorVisitListView.HideSelection = false;
            this.DoctorVisitListView.Location = new System.Drawing.Point(3, 16);
            this.DoctorVisitListView.MultiSelect = false;
            this.DoctorVisitListView.Name = "DoctorVisitListView";
            this.DoctorVisitListView.OwnerDraw = true;
            this.DoctorVisitListView.SelectedObject = null;
            this.DoctorVisitListView.ShowItemToolTips = true;
            this.DoctorVisitListView.Size = new System.Drawing.Size(786, 198);
            this.DoctorVisitListView.StyleType = null;
            this.DoctorVisitListView.TabIndex = 10;
            this.DoctorVisitListView.TabStop = false;
            this.DoctorVisitListView.UseCompatibleStateImageBehavior = false;
            this.DoctorVisitListView.View = System.Windows.Forms.View.Details;
            this.DoctorVisitListView.ViewFilter = null;
            this.DoctorVisitListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DoctorVisitListView_ItemActivate);
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Дата осмотра";
            this.columnHeader9.Width = 90;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Специалист";
            this.columnHeader10.Width = 207;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Исход";
            this.columnHeader3.Width = 160;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Вид консультации";
            this.columnHeader15.Width = 118;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Кол-во посещений";
            this.columnHeader16.Width = 121;
            // 
            // NewEventLabel
            // 
            this.NewEventLabel.AutoSize = true;
            this.NewEventLabel.ContextMenuStrip = this.TypeEventMenuStrip;
            this.NewEventLabel.Location = new System.Drawing.Point(6, 16);
            this.NewEventLabel.Name = "NewEventLabel";
            this.NewEventLabel.Size = new System.Drawing.Size(146, 13);
            this.NewEventLabel.TabIndex = 0;
            this.NewEventLabel.TabStop = true;
            this.NewEventLabel.Text = "Создать случай обращения";
            this.NewEventLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.NewEventLabel_Click);
            // 
            // TypeEventMenuStrip
            // 
            this.TypeEventMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.EmergencyCallToolStripMenuItem});
            this.TypeEventMenuStrip.Name = "TypeMenuStrip";
            this.TypeEventMenuStrip.Size = new System.Drawing.Size(275, 136);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(274, 22);
            this.toolStripMenuItem1.Text = "Новый случай(Insert) ";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(274, 22);
            this.toolStripMenuItem2.Text = "Призывник(F4)";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(274, 22);
            this.toolStripMenuItem3.Text = "Медосмотр(F6)";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(274, 22);
            this.toolStripMenuItem4.Text = "Травматология(F9)";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(274, 22);
            this.toolStripMenuItem5.Text = "Постановка на учет беременной(F5)";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // EmergencyCallToolStripMenuItem
            // 
            this.EmergencyCallToolStripMenuItem.Name = "EmergencyCallToolStripMenuItem";
            this.EmergencyCallToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            this.EmergencyCallToolStripMenuItem.Text = "Неотложная мед. помощь(F10)";
            this.EmergencyCallToolStripMenuItem.Click += new System.EventHandler(this.EmergencyCallToolStripMenuItem_Click);
            // 
            // RegisterLabel
            // 
            this.RegisterLabel.AutoSize = true;
            this.RegisterLabel.Location = new System.Drawing.Point(369, 3);
            this.RegisterLabel.Name = "RegisterLabel";
            this.RegisterLabel.Size = new System.Drawing.Size(78, 13);
            this.RegisterLabel.TabIndex = 2;
            this.RegisterLabel.TabStop = true;
            this.RegisterLabel.Text = "Записать (Ins)";
            this.RegisterLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RegisterLabel_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "cancel.ico");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            this.imageList1.Images.SetKeyName(7, "");
            this.imageList1.Images.SetKeyName(8, "");
            // 
            // RecordToStateDoctor
            // 
            this.RecordToStateDoctor.AutoSize = true;
            this.RecordToStateDoctor.Location = new System.Drawing.Point(207, 3);
            this.RecordToStateDoctor.Name = "RecordToStateDoctor";
            this.RecordToStateDoctor.Size = new System.Drawing.Size(152, 13);
            this.RecordToStateDoctor.TabIndex = 1;
            this.RecordToStateDoctor.TabStop = true;
            this.RecordToStateDoctor.Text = "Записать к участковому (F8)";
            this.RecordToStateDoctor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RecordToStateDoctor_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.EventsListView);
            this.groupBox1.Controls.Add(this.NewEventLabel);
            this.groupBox1.Controls.Add(this.EventsViewCheckBox);
            this.groupBox1.Location = new System.Drawing.Point(0, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(322, 273);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Случаи обращения";
            // 
            // RemoteEntryLabel
            // 
            this.RemoteEntryLabel.AutoSize = true;
            this.RemoteEntryLabel.Location = new System.Drawing.Point(317, 3);
            this.RemoteEntryLabel.Name = "RemoteEntryLabel";
            this.RemoteEntryLabel.Size = new System.Drawing.Size(129, 13);
            this.RemoteEntryLabel.TabIndex = 0;
            this.RemoteEntryLabel.TabStop = true;
            this.RemoteEntryLabel.Text = "Новое направление (F7)";
            this.RemoteEntryLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RemoteEntryLabel_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.DoctorVisitListView);
            this.groupBox4.Location = new System.Drawing.Point(0, 284);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(792, 217);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Консультации";
            // 
            // EntriesTabControl
            // 
            this.EntriesTabControl.Controls.Add(this.EntriesTabPage);
            this.EntriesTabControl.Controls.Add(this.DirectionsTabPage);
            this.EntriesTabControl.Location = new System.Drawing.Point(328, 5);
            this.EntriesTabControl.Name = "EntriesTabControl";
            this.EntriesTabControl.SelectedIndex = 0;
            this.EntriesTabControl.Size = new System.Drawing.Size(461, 274);
            this.EntriesTabControl.TabIndex = 4;
            // 
            // EntriesTabPage
            // 
            this.EntriesTabPage.Controls.Add(this.EntryTelemedLinkLabel);
            this.EntriesTabPage.Controls.Add(this.RecordToStateDoctor);
            this.EntriesTabPage.Controls.Add(this.EntryListView);
            this.EntriesTabPage.Controls.Add(this.RegisterLabel);
            this.EntriesTabPage.Location = new System.Drawing.Point(4, 22);
            this.EntriesTabPage.Name = "EntriesTabPage";
            this.EntriesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.EntriesTabPage.Size = new System.Drawing.Size(453, 248);
            this.EntriesTabPage.TabIndex = 0;
            this.EntriesTabPage.Text = "Записи на прием";
            this.EntriesTabPage.UseVisualStyleBackColor = true;
            // 
            // DirectionsTabPage
            // 
            this.DirectionsTabPage.Controls.Add(this.RoutesVCLibListView);
            this.DirectionsTabPage.Controls.Add(this.RemoteEntryLabel);
            this.DirectionsTabPage.Location = new System.Drawing.Point(4, 22);
            this.DirectionsTabPage.Name = "DirectionsTabPage";
            this.DirectionsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DirectionsTabPage.Size = new System.Drawing.Size(453, 248);
            this.DirectionsTabPage.TabIndex = 1;
            this.DirectionsTabPage.Text = "Направления в другие МО";
            this.DirectionsTabPage.UseVisualStyleBackColor = true;
            // 
            // RoutesVCLibListView
            // 
            this.RoutesVCLibListView.BackColor = System.Drawing.SystemColors.Window;
            this.RoutesVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20});
            this.RoutesVCLibListView.FormContext = "registry";
            this.RoutesVCLibListView.FullRowSelect = true;
            this.RoutesVCLibListView.GridLines = true;
            this.RoutesVCLibListView.HeaderImages = null;
            this.RoutesVCLibListView.HideSelection = false;
            this.RoutesVCLibListView.Location = new System.Drawing.Point(1, 21);
            this.RoutesVCLibListView.MultiSelect = false;
            this.RoutesVCLibListView.Name = "RoutesVCLibListView";
            this.RoutesVCLibListView.OwnerDraw = true;
            this.RoutesVCLibListView.SelectedObject = null;
            this.RoutesVCLibListView.ShowItemToolTips = true;
            this.RoutesVCLibListView.Size = new System.Drawing.Size(449, 221);
            this.RoutesVCLibListView.StyleType = null;
            this.RoutesVCLibListView.TabIndex = 9;
            this.RoutesVCLibListView.UseCompatibleStateImageBehavior = false;
            this.RoutesVCLibListView.View = System.Windows.Forms.View.Details;
            this.RoutesVCLibListView.ViewFilter = null;
            this.RoutesVCLibListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.RoutesVCLibListView_OnDeleted);
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Дата";
            this.columnHeader18.Width = 74;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Направивший врач";
            this.columnHeader19.Width = 185;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "МО";
            this.columnHeader20.Width = 173;
            // 
            // EntryTelemedLinkLabel
            // 
            this.EntryTelemedLinkLabel.AutoSize = true;
            this.EntryTelemedLinkLabel.Location = new System.Drawing.Point(6, 3);
            this.EntryTelemedLinkLabel.Name = "EntryTelemedLinkLabel";
            this.EntryTelemedLinkLabel.Size = new System.Drawing.Size(168, 13);
            this.EntryTelemedLinkLabel.TabIndex = 1;
            this.EntryTelemedLinkLabel.TabStop = true;
            this.EntryTelemedLinkLabel.Text = "Записать на телеконсультацию";
            this.EntryTelemedLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EntryTelemedLinkLabel_LinkClicked);
            // 
            // RegistryAmbulanceCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EntriesTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "RegistryAmbulanceCardForm";
            this.Size = new System.Drawing.Size(792, 503);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.TypeEventMenuStrip.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.EntriesTabControl.ResumeLayout(false);
            this.EntriesTabPage.ResumeLayout(false);
            this.EntriesTabPage.PerformLayout();
            this.DirectionsTabPage.ResumeLayout(false);
            this.DirectionsTabPage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox EventsViewCheckBox;
        private PriteTra.UI.VCLibListView EntryListView;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private PriteTra.UI.VCLibListView EventsListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private PriteTra.UI.VCLibListView DoctorVisitListView;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.LinkLabel NewEventLabel;
        private System.Windows.Forms.LinkLabel RegisterLabel;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.LinkLabel RecordToStateDoctor;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.LinkLabel RemoteEntryLabel;
        private System.Windows.Forms.ContextMenuStrip TypeEventMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ColumnHeader EventTypeColumnHeader;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.TabControl EntriesTabControl;
        private System.Windows.Forms.TabPage EntriesTabPage;
        private System.Windows.Forms.TabPage DirectionsTabPage;
        private PriteTra.UI.VCLibListView RoutesVCLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ToolStripMenuItem EmergencyCallToolStripMenuItem;
        private System.Windows.Forms.LinkLabel EntryTelemedLinkLabel;


    }
}
