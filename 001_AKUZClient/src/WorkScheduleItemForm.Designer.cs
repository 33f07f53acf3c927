namespace AKUZ.Client
{
    partial class WorkScheduleItemForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkScheduleItemForm));
            this.ticketListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.EntryContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.RewriteEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RewriteEntryDelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TimeBeginDateBox = new PriteTra.UI.VCLibDateBox();
            this.TimeEndDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.WorkDateLabel = new PriteTra.UI.DbcLabel();
            this.DaysOfWeekLabel = new PriteTra.UI.DbcLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.PostFIOLabel = new PriteTra.UI.DbcLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.addTicketLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.cTalonTotalLabel = new PriteTra.UI.DbcLabel();
            this.cTalonIssueLabel = new PriteTra.UI.DbcLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.PrimaryCount = new System.Windows.Forms.NumericUpDown();
            this.CardNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.SecondaryCount = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.FreeTimesDbcDataGrid = new PriteTra.UI.DbcDataGridView();
            this.FreeTimeLabel = new System.Windows.Forms.Label();
            this.downButton = new System.Windows.Forms.Button();
            this.upButton = new System.Windows.Forms.Button();
            this.DistributionDbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label11 = new System.Windows.Forms.Label();
            this.PlaceLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EPGULabel = new System.Windows.Forms.Label();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.EntryContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrimaryCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FreeTimesDbcDataGrid)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ticketListView
            // 
            this.ticketListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ticketListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader2,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader4,
            this.columnHeader5});
            this.ticketListView.ContextMenuStrip = this.EntryContextMenuStrip;
            this.ticketListView.FocusColor = System.Drawing.SystemColors.Info;
            this.ticketListView.FullRowSelect = true;
            this.ticketListView.GridLines = true;
            this.ticketListView.HeaderImages = null;
            this.ticketListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ticketListView.HideSelection = false;
            this.ticketListView.Location = new System.Drawing.Point(13, 30);
            this.ticketListView.MultiSelect = false;
            this.ticketListView.Name = "ticketListView";
            this.ticketListView.OwnerDraw = true;
            this.ticketListView.SelectedObject = null;
            this.ticketListView.ShowItemToolTips = true;
            this.ticketListView.Size = new System.Drawing.Size(502, 377);
            this.ticketListView.StyleType = null;
            this.ticketListView.TabIndex = 7;
            this.ticketListView.UseCompatibleStateImageBehavior = false;
            this.ticketListView.View = System.Windows.Forms.View.Details;
            this.ticketListView.ViewFilter = null;
            this.ticketListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ticketListView_OnAdd);
            this.ticketListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ticketListView_OnOpen);
            this.ticketListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.ticketListView_OnDel);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "N";
            this.columnHeader1.Width = 44;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Время";
            this.columnHeader3.Width = 74;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Тип талона";
            this.columnHeader2.Width = 109;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Тип ЕПГУ";
            this.columnHeader6.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Пациент";
            this.columnHeader4.Width = 202;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Длительность (мин)";
            // 
            // EntryContextMenuStrip
            // 
            this.EntryContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RewriteEntryToolStripMenuItem,
            this.RewriteEntryDelToolStripMenuItem});
            this.EntryContextMenuStrip.Name = "EntryContextMenuStrip";
            this.EntryContextMenuStrip.Size = new System.Drawing.Size(264, 48);
            this.EntryContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.EntryContextMenuStrip_Opening);
            this.EntryContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.EntryContextMenuStrip_ItemClicked);
            // 
            // RewriteEntryToolStripMenuItem
            // 
            this.RewriteEntryToolStripMenuItem.Name = "RewriteEntryToolStripMenuItem";
            this.RewriteEntryToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.RewriteEntryToolStripMenuItem.Text = "Перезаписать";
            // 
            // RewriteEntryDelToolStripMenuItem
            // 
            this.RewriteEntryDelToolStripMenuItem.Name = "RewriteEntryDelToolStripMenuItem";
            this.RewriteEntryDelToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.RewriteEntryDelToolStripMenuItem.Text = "Перезаписать с удалением талона";
            // 
            // TimeBeginDateBox
            // 
            this.TimeBeginDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TimeBeginDateBox.ButtonVisible = false;
            this.TimeBeginDateBox.EditTextInShortDateFromat = true;
            this.TimeBeginDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.TimeBeginDateBox.Location = new System.Drawing.Point(99, 37);
            this.TimeBeginDateBox.Name = "TimeBeginDateBox";
            this.TimeBeginDateBox.Size = new System.Drawing.Size(61, 20);
            this.TimeBeginDateBox.TabIndex = 0;
            this.TimeBeginDateBox.OnEdited += new System.EventHandler(this.ImpControls_OnEdited);
            // 
            // TimeEndDateBox
            // 
            this.TimeEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TimeEndDateBox.ButtonVisible = false;
            this.TimeEndDateBox.EditTextInShortDateFromat = true;
            this.TimeEndDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.TimeEndDateBox.Location = new System.Drawing.Point(175, 37);
            this.TimeEndDateBox.Name = "TimeEndDateBox";
            this.TimeEndDateBox.Size = new System.Drawing.Size(63, 20);
            this.TimeEndDateBox.TabIndex = 1;
            this.TimeEndDateBox.OnEdited += new System.EventHandler(this.ImpControls_OnEdited);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Дата приема:";
            // 
            // WorkDateLabel
            // 
            this.WorkDateLabel.AutoSize = true;
            this.WorkDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.WorkDateLabel.ForeColor = System.Drawing.SystemColors.Desktop;
            this.WorkDateLabel.Location = new System.Drawing.Point(115, 12);
            this.WorkDateLabel.Name = "WorkDateLabel";
            this.WorkDateLabel.Size = new System.Drawing.Size(73, 16);
            this.WorkDateLabel.TabIndex = 13;
            this.WorkDateLabel.Text = "10 дек 00";
            // 
            // DaysOfWeekLabel
            // 
            this.DaysOfWeekLabel.AutoSize = true;
            this.DaysOfWeekLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DaysOfWeekLabel.ForeColor = System.Drawing.SystemColors.Desktop;
            this.DaysOfWeekLabel.Location = new System.Drawing.Point(87, 12);
            this.DaysOfWeekLabel.Name = "DaysOfWeekLabel";
            this.DaysOfWeekLabel.Size = new System.Drawing.Size(29, 16);
            this.DaysOfWeekLabel.TabIndex = 13;
            this.DaysOfWeekLabel.Text = "ПН";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(204, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Врач:";
            // 
            // PostFIOLabel
            // 
            this.PostFIOLabel.AutoSize = true;
            this.PostFIOLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostFIOLabel.ForeColor = System.Drawing.SystemColors.Desktop;
            this.PostFIOLabel.Location = new System.Drawing.Point(241, 12);
            this.PostFIOLabel.Name = "PostFIOLabel";
            this.PostFIOLabel.Size = new System.Drawing.Size(107, 16);
            this.PostFIOLabel.TabIndex = 13;
            this.PostFIOLabel.Text = "Петров П.П.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(163, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Место приема:";
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(424, 36);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(91, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "Пересчитать";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Талоны:";
            // 
            // addTicketLinkLabel
            // 
            this.addTicketLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addTicketLinkLabel.AutoSize = true;
            this.addTicketLinkLabel.Location = new System.Drawing.Point(406, 8);
            this.addTicketLinkLabel.Name = "addTicketLinkLabel";
            this.addTicketLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.addTicketLinkLabel.TabIndex = 4;
            this.addTicketLinkLabel.TabStop = true;
            this.addTicketLinkLabel.Text = "Добавить";
            this.addTicketLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.addTicketLinkLabel_LinkClicked);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(128, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Выдано:";
            // 
            // cTalonTotalLabel
            // 
            this.cTalonTotalLabel.AutoSize = true;
            this.cTalonTotalLabel.Location = new System.Drawing.Point(65, 8);
            this.cTalonTotalLabel.Name = "cTalonTotalLabel";
            this.cTalonTotalLabel.Size = new System.Drawing.Size(24, 13);
            this.cTalonTotalLabel.TabIndex = 1;
            this.cTalonTotalLabel.Text = "0/0";
            // 
            // cTalonIssueLabel
            // 
            this.cTalonIssueLabel.AutoSize = true;
            this.cTalonIssueLabel.Location = new System.Drawing.Point(183, 8);
            this.cTalonIssueLabel.Name = "cTalonIssueLabel";
            this.cTalonIssueLabel.Size = new System.Drawing.Size(24, 13);
            this.cTalonIssueLabel.TabIndex = 3;
            this.cTalonIssueLabel.Text = "0/0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(254, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Перв. талоны:";
            // 
            // PrimaryCount
            // 
            this.PrimaryCount.Location = new System.Drawing.Point(344, 37);
            this.PrimaryCount.Name = "PrimaryCount";
            this.PrimaryCount.Size = new System.Drawing.Size(61, 20);
            this.PrimaryCount.TabIndex = 2;
            this.PrimaryCount.Enter += new System.EventHandler(this.PrimaryCount_Enter);
            // 
            // CardNumberTextBox
            // 
            this.CardNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CardNumberTextBox.ForceReadOnly = true;
            this.CardNumberTextBox.Location = new System.Drawing.Point(99, 613);
            this.CardNumberTextBox.Name = "CardNumberTextBox";
            this.CardNumberTextBox.Size = new System.Drawing.Size(107, 20);
            this.CardNumberTextBox.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 616);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "Номер карты";
            // 
            // SecondaryCount
            // 
            this.SecondaryCount.Location = new System.Drawing.Point(344, 66);
            this.SecondaryCount.Name = "SecondaryCount";
            this.SecondaryCount.Size = new System.Drawing.Size(61, 20);
            this.SecondaryCount.TabIndex = 5;
            this.SecondaryCount.Enter += new System.EventHandler(this.SecondaryCount_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(255, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Повт. талоны:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "Время приема:";
            // 
            // FreeTimesDbcDataGrid
            // 
            this.FreeTimesDbcDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FreeTimesDbcDataGrid.Context = null;
            this.FreeTimesDbcDataGrid.DataObject = null;
            this.FreeTimesDbcDataGrid.ForceEditable = false;
            this.FreeTimesDbcDataGrid.ForceReadOnly = false;
            this.FreeTimesDbcDataGrid.Location = new System.Drawing.Point(12, 16);
            this.FreeTimesDbcDataGrid.Name = "FreeTimesDbcDataGrid";
            this.FreeTimesDbcDataGrid.ParentControl = null;
            this.FreeTimesDbcDataGrid.Size = new System.Drawing.Size(503, 58);
            this.FreeTimesDbcDataGrid.StyleType = null;
            this.FreeTimesDbcDataGrid.TabIndex = 0;
            // 
            // FreeTimeLabel
            // 
            this.FreeTimeLabel.AutoSize = true;
            this.FreeTimeLabel.Location = new System.Drawing.Point(9, 0);
            this.FreeTimeLabel.Name = "FreeTimeLabel";
            this.FreeTimeLabel.Size = new System.Drawing.Size(64, 13);
            this.FreeTimeLabel.TabIndex = 15;
            this.FreeTimeLabel.Text = "Перерывы:";
            // 
            // downButton
            // 
            this.downButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.downButton.BackColor = System.Drawing.SystemColors.Control;
            this.downButton.Image = ((System.Drawing.Image)(resources.GetObject("downButton.Image")));
            this.downButton.Location = new System.Drawing.Point(492, 3);
            this.downButton.Name = "downButton";
            this.downButton.Size = new System.Drawing.Size(24, 23);
            this.downButton.TabIndex = 6;
            this.downButton.Tag = "";
            this.downButton.UseVisualStyleBackColor = false;
            this.downButton.Click += new System.EventHandler(this.downButton_Click);
            // 
            // upButton
            // 
            this.upButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.upButton.BackColor = System.Drawing.SystemColors.Control;
            this.upButton.Image = ((System.Drawing.Image)(resources.GetObject("upButton.Image")));
            this.upButton.Location = new System.Drawing.Point(466, 3);
            this.upButton.Name = "upButton";
            this.upButton.Size = new System.Drawing.Size(24, 23);
            this.upButton.TabIndex = 5;
            this.upButton.Tag = "";
            this.upButton.UseVisualStyleBackColor = false;
            this.upButton.Click += new System.EventHandler(this.upButton_Click);
            // 
            // DistributionDbcComboBox
            // 
            this.DistributionDbcComboBox.ChoiceAttributeMode = true;
            this.DistributionDbcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DistributionDbcComboBox.FormattingEnabled = true;
            this.DistributionDbcComboBox.Location = new System.Drawing.Point(344, 91);
            this.DistributionDbcComboBox.Name = "DistributionDbcComboBox";
            this.DistributionDbcComboBox.Size = new System.Drawing.Size(167, 21);
            this.DistributionDbcComboBox.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(200, 93);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(133, 13);
            this.label11.TabIndex = 16;
            this.label11.Text = "Распределение талонов:";
            // 
            // PlaceLinkBox
            // 
            this.PlaceLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PlaceLinkBox.EnteredText = "";
            this.PlaceLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PlaceLinkBox.Location = new System.Drawing.Point(99, 66);
            this.PlaceLinkBox.Name = "PlaceLinkBox";
            this.PlaceLinkBox.Size = new System.Drawing.Size(139, 20);
            this.PlaceLinkBox.TabIndex = 4;
            this.PlaceLinkBox.OnEdited += new System.EventHandler(this.ImpControls_OnEdited);
            this.PlaceLinkBox.OnSelecting += new System.EventHandler(this.PlaceLinkBox_OnSelecting);
            // 
            // EPGULabel
            // 
            this.EPGULabel.AutoSize = true;
            this.EPGULabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EPGULabel.ForeColor = System.Drawing.Color.Red;
            this.EPGULabel.Location = new System.Drawing.Point(9, -2);
            this.EPGULabel.Name = "EPGULabel";
            this.EPGULabel.Size = new System.Drawing.Size(314, 13);
            this.EPGULabel.TabIndex = 17;
            this.EPGULabel.Text = "ВНИМАНИЕ! Специалист ведет расписание в ФЭР.";
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.Location = new System.Drawing.Point(0, 116);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.FreeTimesDbcDataGrid);
            this.splitContainer.Panel1.Controls.Add(this.FreeTimeLabel);
            this.splitContainer.Panel1MinSize = 80;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.ticketListView);
            this.splitContainer.Panel2.Controls.Add(this.upButton);
            this.splitContainer.Panel2.Controls.Add(this.downButton);
            this.splitContainer.Panel2.Controls.Add(this.addTicketLinkLabel);
            this.splitContainer.Panel2.Controls.Add(this.label6);
            this.splitContainer.Panel2.Controls.Add(this.label7);
            this.splitContainer.Panel2.Controls.Add(this.cTalonTotalLabel);
            this.splitContainer.Panel2.Controls.Add(this.cTalonIssueLabel);
            this.splitContainer.Panel2MinSize = 100;
            this.splitContainer.Size = new System.Drawing.Size(527, 491);
            this.splitContainer.SplitterDistance = 80;
            this.splitContainer.TabIndex = 18;
            this.splitContainer.TabStop = false;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Возраст ЕПГУ";
            this.columnHeader7.Width = 156;
            // 
            // WorkScheduleItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.PlaceLinkBox);
            this.Controls.Add(this.DistributionDbcComboBox);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.TimeEndDateBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TimeBeginDateBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.SecondaryCount);
            this.Controls.Add(this.PrimaryCount);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.CardNumberTextBox);
            this.Controls.Add(this.DaysOfWeekLabel);
            this.Controls.Add(this.PostFIOLabel);
            this.Controls.Add(this.WorkDateLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EPGULabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(530, 510);
            this.Name = "WorkScheduleItemForm";
            this.Size = new System.Drawing.Size(530, 636);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.EntryContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PrimaryCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FreeTimesDbcDataGrid)).EndInit();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.VCLibListView ticketListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private PriteTra.UI.VCLibDateBox TimeBeginDateBox;
        private PriteTra.UI.VCLibDateBox TimeEndDateBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcLabel WorkDateLabel;
        private PriteTra.UI.DbcLabel DaysOfWeekLabel;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcLabel PostFIOLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.LinkLabel addTicketLinkLabel;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcLabel cTalonTotalLabel;
        private PriteTra.UI.DbcLabel cTalonIssueLabel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown PrimaryCount;
        private PriteTra.UI.DbcTextBox CardNumberTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.NumericUpDown SecondaryCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcDataGridView FreeTimesDbcDataGrid;
        private System.Windows.Forms.Label FreeTimeLabel;
        private System.Windows.Forms.Button downButton;
        private System.Windows.Forms.Button upButton;
        private PriteTra.UI.DbcComboBoxTbl DistributionDbcComboBox;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.VCLibLinkBox PlaceLinkBox;
        private System.Windows.Forms.Label EPGULabel;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ContextMenuStrip EntryContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem RewriteEntryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RewriteEntryDelToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
    }
}
