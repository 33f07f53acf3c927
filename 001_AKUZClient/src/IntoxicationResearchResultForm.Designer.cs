namespace AKUZ.Client
{
    partial class IntoxicationResearchResultForm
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ResultDescriptionLabel = new System.Windows.Forms.Label();
            this.ResearchLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.PostingDateLabel = new System.Windows.Forms.Label();
            this.ResultDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ResearchVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PostingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.PatientLabel = new PriteTra.UI.DbcLabel();
            this.label10 = new System.Windows.Forms.Label();
            this.SexLabel = new PriteTra.UI.DbcLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.AmbCardNumberLabel = new PriteTra.UI.DbcLabel();
            this.birthdayLabel = new System.Windows.Forms.Label();
            this.AgeLabel = new PriteTra.UI.DbcLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.parmsDataGridView = new PriteTra.Controls.SimpleControls.SmartDataGridView();
            this.ParamNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParamMeasureColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParamNormColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParamValueColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.BiologicalObjectsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ConfirmingMethodsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.secondDelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.secondAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.firstDelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.InitialMethodsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.firstAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.MethodsTabControl = new System.Windows.Forms.TabControl();
            this.IsSampleFalsification = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parmsDataGridView)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.MethodsTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // ResultDescriptionLabel
            // 
            this.ResultDescriptionLabel.AutoSize = true;
            this.ResultDescriptionLabel.Location = new System.Drawing.Point(13, 667);
            this.ResultDescriptionLabel.Name = "ResultDescriptionLabel";
            this.ResultDescriptionLabel.Size = new System.Drawing.Size(199, 13);
            this.ResultDescriptionLabel.TabIndex = 20;
            this.ResultDescriptionLabel.Text = "Результат (обнаруженные вещества):";
            // 
            // ResearchLabel
            // 
            this.ResearchLabel.AutoSize = true;
            this.ResearchLabel.Location = new System.Drawing.Point(14, 136);
            this.ResearchLabel.Name = "ResearchLabel";
            this.ResearchLabel.Size = new System.Drawing.Size(84, 13);
            this.ResearchLabel.TabIndex = 22;
            this.ResearchLabel.Text = "Исследование:";
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(13, 14);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(116, 13);
            this.NumberLabel.TabIndex = 36;
            this.NumberLabel.Text = "Номер исследования";
            // 
            // PostingDateLabel
            // 
            this.PostingDateLabel.AutoSize = true;
            this.PostingDateLabel.Location = new System.Drawing.Point(16, 775);
            this.PostingDateLabel.Name = "PostingDateLabel";
            this.PostingDateLabel.Size = new System.Drawing.Size(82, 13);
            this.PostingDateLabel.TabIndex = 56;
            this.PostingDateLabel.Text = "Дата события:";
            // 
            // ResultDescriptionDbcTextBox
            // 
            this.ResultDescriptionDbcTextBox.Location = new System.Drawing.Point(13, 686);
            this.ResultDescriptionDbcTextBox.Multiline = true;
            this.ResultDescriptionDbcTextBox.Name = "ResultDescriptionDbcTextBox";
            this.ResultDescriptionDbcTextBox.Size = new System.Drawing.Size(672, 68);
            this.ResultDescriptionDbcTextBox.TabIndex = 16;
            // 
            // ResearchVCLibLinkBox
            // 
            this.ResearchVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResearchVCLibLinkBox.EnteredText = "";
            this.ResearchVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ResearchVCLibLinkBox.Location = new System.Drawing.Point(136, 133);
            this.ResearchVCLibLinkBox.Name = "ResearchVCLibLinkBox";
            this.ResearchVCLibLinkBox.Size = new System.Drawing.Size(556, 20);
            this.ResearchVCLibLinkBox.TabIndex = 4;
            // 
            // NumberAKUZNumBox
            // 
            this.NumberAKUZNumBox.Editing = false;
            this.NumberAKUZNumBox.Location = new System.Drawing.Point(160, 11);
            this.NumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumberAKUZNumBox.Name = "NumberAKUZNumBox";
            this.NumberAKUZNumBox.Size = new System.Drawing.Size(137, 20);
            this.NumberAKUZNumBox.TabIndex = 1;
            this.NumberAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // PostingDateVCLibDateBox
            // 
            this.PostingDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostingDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PostingDateVCLibDateBox.Location = new System.Drawing.Point(107, 772);
            this.PostingDateVCLibDateBox.Name = "PostingDateVCLibDateBox";
            this.PostingDateVCLibDateBox.Size = new System.Drawing.Size(129, 20);
            this.PostingDateVCLibDateBox.TabIndex = 18;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.PatientLabel);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.SexLabel);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.AmbCardNumberLabel);
            this.groupBox1.Controls.Add(this.birthdayLabel);
            this.groupBox1.Controls.Add(this.AgeLabel);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(13, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(679, 89);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Освидетельствуемый";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(530, 13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(143, 32);
            this.button1.TabIndex = 3;
            this.button1.TabStop = false;
            this.button1.Text = "Направление";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLabel.Location = new System.Drawing.Point(83, 15);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(82, 16);
            this.PatientLabel.TabIndex = 71;
            this.PatientLabel.Text = "dbcLabel1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(214, 39);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 16);
            this.label10.TabIndex = 70;
            this.label10.Text = "Пол:";
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SexLabel.Location = new System.Drawing.Point(272, 39);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(82, 16);
            this.SexLabel.TabIndex = 69;
            this.SexLabel.Text = "dbcLabel1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(9, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 16);
            this.label1.TabIndex = 67;
            this.label1.Text = "Амбулаторная карта №";
            // 
            // AmbCardNumberLabel
            // 
            this.AmbCardNumberLabel.AutoSize = true;
            this.AmbCardNumberLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AmbCardNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AmbCardNumberLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AmbCardNumberLabel.Location = new System.Drawing.Point(177, 61);
            this.AmbCardNumberLabel.Name = "AmbCardNumberLabel";
            this.AmbCardNumberLabel.Size = new System.Drawing.Size(82, 16);
            this.AmbCardNumberLabel.TabIndex = 65;
            this.AmbCardNumberLabel.Text = "dbcLabel1";
            // 
            // birthdayLabel
            // 
            this.birthdayLabel.AutoSize = true;
            this.birthdayLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.birthdayLabel.Location = new System.Drawing.Point(9, 39);
            this.birthdayLabel.Name = "birthdayLabel";
            this.birthdayLabel.Size = new System.Drawing.Size(99, 16);
            this.birthdayLabel.TabIndex = 68;
            this.birthdayLabel.Text = "Возраст (лет):";
            // 
            // AgeLabel
            // 
            this.AgeLabel.AutoSize = true;
            this.AgeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AgeLabel.Location = new System.Drawing.Point(115, 39);
            this.AgeLabel.Name = "AgeLabel";
            this.AgeLabel.Size = new System.Drawing.Size(82, 16);
            this.AgeLabel.TabIndex = 66;
            this.AgeLabel.Text = "dbcLabel1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(9, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 16);
            this.label2.TabIndex = 64;
            this.label2.Text = "Пациент:";
            // 
            // parmsDataGridView
            // 
            this.parmsDataGridView.AllowUserToAddRows = false;
            this.parmsDataGridView.AllowUserToDeleteRows = false;
            this.parmsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.parmsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ParamNameColumn,
            this.ParamMeasureColumn,
            this.ParamNormColumn,
            this.ParamValueColumn});
            this.parmsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parmsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.parmsDataGridView.Location = new System.Drawing.Point(3, 16);
            this.parmsDataGridView.MultiSelect = false;
            this.parmsDataGridView.Name = "parmsDataGridView";
            this.parmsDataGridView.Size = new System.Drawing.Size(673, 164);
            this.parmsDataGridView.TabIndex = 6;
            this.parmsDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.parmsDataGridView_CellEndEdit);
            // 
            // ParamNameColumn
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ParamNameColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.ParamNameColumn.HeaderText = "Параметр";
            this.ParamNameColumn.Name = "ParamNameColumn";
            this.ParamNameColumn.ReadOnly = true;
            this.ParamNameColumn.Width = 400;
            // 
            // ParamMeasureColumn
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ParamMeasureColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.ParamMeasureColumn.HeaderText = "Ед.изм.";
            this.ParamMeasureColumn.Name = "ParamMeasureColumn";
            this.ParamMeasureColumn.ReadOnly = true;
            // 
            // ParamNormColumn
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ParamNormColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.ParamNormColumn.HeaderText = "Допустимо";
            this.ParamNormColumn.Name = "ParamNormColumn";
            this.ParamNormColumn.ReadOnly = true;
            this.ParamNormColumn.Width = 150;
            // 
            // ParamValueColumn
            // 
            this.ParamValueColumn.HeaderText = "Значение";
            this.ParamValueColumn.Name = "ParamValueColumn";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.parmsDataGridView);
            this.groupBox2.Location = new System.Drawing.Point(13, 162);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(679, 183);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Параметры исследования";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.BiologicalObjectsListView);
            this.groupBox3.Location = new System.Drawing.Point(13, 351);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(679, 134);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Биологические образцы";
            // 
            // BiologicalObjectsListView
            // 
            this.BiologicalObjectsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12});
            this.BiologicalObjectsListView.FullRowSelect = true;
            this.BiologicalObjectsListView.GridLines = true;
            this.BiologicalObjectsListView.HeaderImages = null;
            this.BiologicalObjectsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.BiologicalObjectsListView.HideSelection = false;
            this.BiologicalObjectsListView.Location = new System.Drawing.Point(6, 19);
            this.BiologicalObjectsListView.MultiSelect = false;
            this.BiologicalObjectsListView.Name = "BiologicalObjectsListView";
            this.BiologicalObjectsListView.OwnerDraw = true;
            this.BiologicalObjectsListView.SelectedObject = null;
            this.BiologicalObjectsListView.ShowItemToolTips = true;
            this.BiologicalObjectsListView.Size = new System.Drawing.Size(668, 109);
            this.BiologicalObjectsListView.StyleType = null;
            this.BiologicalObjectsListView.TabIndex = 8;
            this.BiologicalObjectsListView.UseCompatibleStateImageBehavior = false;
            this.BiologicalObjectsListView.View = System.Windows.Forms.View.Details;
            this.BiologicalObjectsListView.ViewFilter = null;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Номер";
            this.columnHeader3.Width = 70;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Наименование";
            this.columnHeader4.Width = 99;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Взявший анализ";
            this.columnHeader9.Width = 150;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Дата и время взятия";
            this.columnHeader10.Width = 121;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Показатели";
            this.columnHeader11.Width = 128;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Количество";
            this.columnHeader12.Width = 83;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ConfirmingMethodsListView);
            this.tabPage2.Controls.Add(this.secondDelLinkLabel);
            this.tabPage2.Controls.Add(this.secondAddLinkLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(668, 119);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Подтверждающие методы исследования";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ConfirmingMethodsListView
            // 
            this.ConfirmingMethodsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.ConfirmingMethodsListView.FullRowSelect = true;
            this.ConfirmingMethodsListView.GridLines = true;
            this.ConfirmingMethodsListView.HeaderImages = null;
            this.ConfirmingMethodsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ConfirmingMethodsListView.HideSelection = false;
            this.ConfirmingMethodsListView.Location = new System.Drawing.Point(7, 19);
            this.ConfirmingMethodsListView.MultiSelect = false;
            this.ConfirmingMethodsListView.Name = "ConfirmingMethodsListView";
            this.ConfirmingMethodsListView.OwnerDraw = true;
            this.ConfirmingMethodsListView.SelectedObject = null;
            this.ConfirmingMethodsListView.ShowItemToolTips = true;
            this.ConfirmingMethodsListView.Size = new System.Drawing.Size(654, 94);
            this.ConfirmingMethodsListView.StyleType = null;
            this.ConfirmingMethodsListView.TabIndex = 15;
            this.ConfirmingMethodsListView.TabStop = false;
            this.ConfirmingMethodsListView.UseCompatibleStateImageBehavior = false;
            this.ConfirmingMethodsListView.View = System.Windows.Forms.View.Details;
            this.ConfirmingMethodsListView.ViewFilter = null;
            this.ConfirmingMethodsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ConfirmingMethodsListView_OnAdd);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Код";
            this.columnHeader5.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Название";
            this.columnHeader6.Width = 142;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Описание";
            this.columnHeader7.Width = 355;
            // 
            // secondDelLinkLabel
            // 
            this.secondDelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.secondDelLinkLabel.AutoSize = true;
            this.secondDelLinkLabel.Location = new System.Drawing.Point(612, 2);
            this.secondDelLinkLabel.Name = "secondDelLinkLabel";
            this.secondDelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.secondDelLinkLabel.TabIndex = 14;
            this.secondDelLinkLabel.TabStop = true;
            this.secondDelLinkLabel.Text = "Удалить";
            // 
            // secondAddLinkLabel
            // 
            this.secondAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.secondAddLinkLabel.AutoSize = true;
            this.secondAddLinkLabel.Location = new System.Drawing.Point(549, 2);
            this.secondAddLinkLabel.Name = "secondAddLinkLabel";
            this.secondAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.secondAddLinkLabel.TabIndex = 13;
            this.secondAddLinkLabel.TabStop = true;
            this.secondAddLinkLabel.Text = "Добавить";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.firstDelLinkLabel);
            this.tabPage1.Controls.Add(this.InitialMethodsListView);
            this.tabPage1.Controls.Add(this.firstAddLinkLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(668, 119);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Предварительные методы исследования";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // firstDelLinkLabel
            // 
            this.firstDelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.firstDelLinkLabel.AutoSize = true;
            this.firstDelLinkLabel.Location = new System.Drawing.Point(612, 2);
            this.firstDelLinkLabel.Name = "firstDelLinkLabel";
            this.firstDelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.firstDelLinkLabel.TabIndex = 11;
            this.firstDelLinkLabel.TabStop = true;
            this.firstDelLinkLabel.Text = "Удалить";
            // 
            // InitialMethodsListView
            // 
            this.InitialMethodsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader8});
            this.InitialMethodsListView.FullRowSelect = true;
            this.InitialMethodsListView.GridLines = true;
            this.InitialMethodsListView.HeaderImages = null;
            this.InitialMethodsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.InitialMethodsListView.HideSelection = false;
            this.InitialMethodsListView.Location = new System.Drawing.Point(7, 19);
            this.InitialMethodsListView.MultiSelect = false;
            this.InitialMethodsListView.Name = "InitialMethodsListView";
            this.InitialMethodsListView.OwnerDraw = true;
            this.InitialMethodsListView.SelectedObject = null;
            this.InitialMethodsListView.ShowItemToolTips = true;
            this.InitialMethodsListView.Size = new System.Drawing.Size(654, 94);
            this.InitialMethodsListView.StyleType = null;
            this.InitialMethodsListView.TabIndex = 12;
            this.InitialMethodsListView.TabStop = false;
            this.InitialMethodsListView.UseCompatibleStateImageBehavior = false;
            this.InitialMethodsListView.View = System.Windows.Forms.View.Details;
            this.InitialMethodsListView.ViewFilter = null;
            this.InitialMethodsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.InitialMethodsListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Код";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Название";
            this.columnHeader2.Width = 142;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Описание";
            this.columnHeader8.Width = 355;
            // 
            // firstAddLinkLabel
            // 
            this.firstAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.firstAddLinkLabel.AutoSize = true;
            this.firstAddLinkLabel.Location = new System.Drawing.Point(549, 2);
            this.firstAddLinkLabel.Name = "firstAddLinkLabel";
            this.firstAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.firstAddLinkLabel.TabIndex = 10;
            this.firstAddLinkLabel.TabStop = true;
            this.firstAddLinkLabel.Text = "Добавить";
            // 
            // MethodsTabControl
            // 
            this.MethodsTabControl.Controls.Add(this.tabPage1);
            this.MethodsTabControl.Controls.Add(this.tabPage2);
            this.MethodsTabControl.Location = new System.Drawing.Point(13, 519);
            this.MethodsTabControl.Name = "MethodsTabControl";
            this.MethodsTabControl.SelectedIndex = 0;
            this.MethodsTabControl.Size = new System.Drawing.Size(676, 145);
            this.MethodsTabControl.TabIndex = 9;
            // 
            // IsSampleFalsification
            // 
            this.IsSampleFalsification.AutoSize = true;
            this.IsSampleFalsification.BackColor = System.Drawing.Color.Transparent;
            this.IsSampleFalsification.Location = new System.Drawing.Point(13, 493);
            this.IsSampleFalsification.Name = "IsSampleFalsification";
            this.IsSampleFalsification.Size = new System.Drawing.Size(275, 17);
            this.IsSampleFalsification.TabIndex = 72;
            this.IsSampleFalsification.Text = "Фальсификация пробы биологического объекта";
            this.IsSampleFalsification.UseVisualStyleBackColor = false;
            // 
            // IntoxicationResearchResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.IsSampleFalsification);
            this.Controls.Add(this.MethodsTabControl);
            this.Controls.Add(this.PostingDateVCLibDateBox);
            this.Controls.Add(this.PostingDateLabel);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ResultDescriptionLabel);
            this.Controls.Add(this.ResultDescriptionDbcTextBox);
            this.Controls.Add(this.ResearchLabel);
            this.Controls.Add(this.ResearchVCLibLinkBox);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.NumberAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(700, 800);
            this.MinimumSize = new System.Drawing.Size(700, 800);
            this.Name = "IntoxicationResearchResultForm";
            this.Size = new System.Drawing.Size(700, 800);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parmsDataGridView)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.MethodsTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox ResultDescriptionDbcTextBox;
        private PriteTra.UI.VCLibLinkBox ResearchVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox NumberAKUZNumBox;
        private PriteTra.UI.VCLibDateBox PostingDateVCLibDateBox;
        private System.Windows.Forms.Label ResultDescriptionLabel;
        private System.Windows.Forms.Label ResearchLabel;
        private System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.Label PostingDateLabel;
        private PriteTra.Controls.SimpleControls.SmartDataGridView parmsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParamNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParamMeasureColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParamNormColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn ParamValueColumn;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcLabel PatientLabel;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcLabel SexLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcLabel AmbCardNumberLabel;
        private System.Windows.Forms.Label birthdayLabel;
        private PriteTra.UI.DbcLabel AgeLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private PriteTra.UI.VCLibListView BiologicalObjectsListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.LinkLabel secondDelLinkLabel;
        private System.Windows.Forms.LinkLabel secondAddLinkLabel;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.LinkLabel firstDelLinkLabel;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.LinkLabel firstAddLinkLabel;
        private System.Windows.Forms.TabControl MethodsTabControl;
        private PriteTra.UI.VCLibListView ConfirmingMethodsListView;
        private PriteTra.UI.VCLibListView InitialMethodsListView;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private PriteTra.UI.DbcCheckBox IsSampleFalsification;
    }
}
