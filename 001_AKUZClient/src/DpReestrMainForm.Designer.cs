namespace AKUZ.Client
{
    partial class DpReestrMainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DpReestrMainForm));
            this.ContractLabel = new System.Windows.Forms.Label();
            this.CostLabel = new System.Windows.Forms.Label();
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.DateEndLabel = new System.Windows.Forms.Label();
            this.MakeDateLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.TotalCostLabel = new System.Windows.Forms.Label();
            this.ContractAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CostAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DateBeginAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DateEndAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.MakeDateAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.NumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.TotalCostAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.saveFileButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.PrintListBox = new System.Windows.Forms.ListBox();
            this.ItemsButton = new System.Windows.Forms.Button();
            this.makeButton = new System.Windows.Forms.Button();
            this.IsTakedCheckBox = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.makeCorrButton = new System.Windows.Forms.Button();
            this.loadErrorsButton = new System.Windows.Forms.Button();
            this.CorrListButton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.FreeItemCountTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ReCaclCorrLinkLabel = new System.Windows.Forms.LinkLabel();
            this.CorrListView = new PriteTra.UI.DbcListView2();
            this.corrPrintButton = new System.Windows.Forms.LinkLabel();
            this.corrDelButton = new System.Windows.Forms.LinkLabel();
            this.corrSaveFileButton = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContractLabel
            // 
            this.ContractLabel.AutoSize = true;
            this.ContractLabel.Location = new System.Drawing.Point(5, 61);
            this.ContractLabel.Name = "ContractLabel";
            this.ContractLabel.Size = new System.Drawing.Size(51, 13);
            this.ContractLabel.TabIndex = 8;
            this.ContractLabel.Text = "Договор";
            // 
            // CostLabel
            // 
            this.CostLabel.AutoSize = true;
            this.CostLabel.Location = new System.Drawing.Point(231, 87);
            this.CostLabel.Name = "CostLabel";
            this.CostLabel.Size = new System.Drawing.Size(41, 13);
            this.CostLabel.TabIndex = 12;
            this.CostLabel.Text = "Сумма";
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.Location = new System.Drawing.Point(5, 35);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(54, 13);
            this.DateBeginLabel.TabIndex = 4;
            this.DateBeginLabel.Text = "Период с";
            // 
            // DateEndLabel
            // 
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.Location = new System.Drawing.Point(231, 35);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new System.Drawing.Size(21, 13);
            this.DateEndLabel.TabIndex = 6;
            this.DateEndLabel.Text = "По";
            // 
            // MakeDateLabel
            // 
            this.MakeDateLabel.AutoSize = true;
            this.MakeDateLabel.Location = new System.Drawing.Point(231, 9);
            this.MakeDateLabel.Name = "MakeDateLabel";
            this.MakeDateLabel.Size = new System.Drawing.Size(33, 13);
            this.MakeDateLabel.TabIndex = 2;
            this.MakeDateLabel.Text = "Дата";
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(5, 9);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(41, 13);
            this.NumberLabel.TabIndex = 0;
            this.NumberLabel.Text = "Номер";
            // 
            // TotalCostLabel
            // 
            this.TotalCostLabel.AutoSize = true;
            this.TotalCostLabel.Location = new System.Drawing.Point(5, 87);
            this.TotalCostLabel.Name = "TotalCostLabel";
            this.TotalCostLabel.Size = new System.Drawing.Size(78, 13);
            this.TotalCostLabel.TabIndex = 10;
            this.TotalCostLabel.Text = "Общая сумма";
            // 
            // ContractAKUZLinkBox
            // 
            this.ContractAKUZLinkBox.EnteredText = "";
            this.ContractAKUZLinkBox.Location = new System.Drawing.Point(82, 57);
            this.ContractAKUZLinkBox.Name = "ContractAKUZLinkBox";
            this.ContractAKUZLinkBox.Size = new System.Drawing.Size(340, 20);
            this.ContractAKUZLinkBox.TabIndex = 9;
            // 
            // CostAKUZNumBox
            // 
            this.CostAKUZNumBox.Editing = false;
            this.CostAKUZNumBox.ForceReadOnly = true;
            this.CostAKUZNumBox.Location = new System.Drawing.Point(281, 84);
            this.CostAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CostAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CostAKUZNumBox.Name = "CostAKUZNumBox";
            this.CostAKUZNumBox.ParentControl = null;
            this.CostAKUZNumBox.Size = new System.Drawing.Size(141, 20);
            this.CostAKUZNumBox.TabIndex = 13;
            this.CostAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DateBeginAKUZDateBox3
            // 
            this.DateBeginAKUZDateBox3.DataObject = null;
            this.DateBeginAKUZDateBox3.Editing = false;
            this.DateBeginAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DateBeginAKUZDateBox3.Location = new System.Drawing.Point(82, 31);
            this.DateBeginAKUZDateBox3.Name = "DateBeginAKUZDateBox3";
            this.DateBeginAKUZDateBox3.ParentControl = null;
            this.DateBeginAKUZDateBox3.Size = new System.Drawing.Size(141, 20);
            this.DateBeginAKUZDateBox3.TabIndex = 5;
            // 
            // DateEndAKUZDateBox3
            // 
            this.DateEndAKUZDateBox3.DataObject = null;
            this.DateEndAKUZDateBox3.Editing = false;
            this.DateEndAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DateEndAKUZDateBox3.Location = new System.Drawing.Point(281, 31);
            this.DateEndAKUZDateBox3.Name = "DateEndAKUZDateBox3";
            this.DateEndAKUZDateBox3.ParentControl = null;
            this.DateEndAKUZDateBox3.Size = new System.Drawing.Size(141, 20);
            this.DateEndAKUZDateBox3.TabIndex = 7;
            // 
            // MakeDateAKUZDateBox3
            // 
            this.MakeDateAKUZDateBox3.DataObject = null;
            this.MakeDateAKUZDateBox3.Editing = false;
            this.MakeDateAKUZDateBox3.EditTextInShortDateFromat = true;
            this.MakeDateAKUZDateBox3.Location = new System.Drawing.Point(281, 6);
            this.MakeDateAKUZDateBox3.Name = "MakeDateAKUZDateBox3";
            this.MakeDateAKUZDateBox3.ParentControl = null;
            this.MakeDateAKUZDateBox3.Size = new System.Drawing.Size(141, 20);
            this.MakeDateAKUZDateBox3.TabIndex = 3;
            // 
            // NumberAKUZNumBox
            // 
            this.NumberAKUZNumBox.Editing = false;
            this.NumberAKUZNumBox.Location = new System.Drawing.Point(82, 6);
            this.NumberAKUZNumBox.MaxLength = 3;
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
            this.NumberAKUZNumBox.ParentControl = null;
            this.NumberAKUZNumBox.Size = new System.Drawing.Size(141, 20);
            this.NumberAKUZNumBox.TabIndex = 1;
            this.NumberAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TotalCostAKUZNumBox
            // 
            this.TotalCostAKUZNumBox.Editing = false;
            this.TotalCostAKUZNumBox.ForceReadOnly = true;
            this.TotalCostAKUZNumBox.Location = new System.Drawing.Point(82, 84);
            this.TotalCostAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TotalCostAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TotalCostAKUZNumBox.Name = "TotalCostAKUZNumBox";
            this.TotalCostAKUZNumBox.ParentControl = null;
            this.TotalCostAKUZNumBox.Size = new System.Drawing.Size(141, 20);
            this.TotalCostAKUZNumBox.TabIndex = 11;
            this.TotalCostAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.IsTakedCheckBox);
            this.panel1.Controls.Add(this.ItemsButton);
            this.panel1.Controls.Add(this.makeButton);
            this.panel1.Controls.Add(this.saveFileButton);
            this.panel1.Controls.Add(this.DateBeginLabel);
            this.panel1.Controls.Add(this.CostAKUZNumBox);
            this.panel1.Controls.Add(this.CostLabel);
            this.panel1.Controls.Add(this.ContractLabel);
            this.panel1.Controls.Add(this.DateEndAKUZDateBox3);
            this.panel1.Controls.Add(this.ContractAKUZLinkBox);
            this.panel1.Controls.Add(this.DateEndLabel);
            this.panel1.Controls.Add(this.DateBeginAKUZDateBox3);
            this.panel1.Controls.Add(this.NumberLabel);
            this.panel1.Controls.Add(this.TotalCostLabel);
            this.panel1.Controls.Add(this.TotalCostAKUZNumBox);
            this.panel1.Controls.Add(this.NumberAKUZNumBox);
            this.panel1.Controls.Add(this.MakeDateAKUZDateBox3);
            this.panel1.Controls.Add(this.MakeDateLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(529, 141);
            this.panel1.TabIndex = 0;
            // 
            // saveFileButton
            // 
            this.saveFileButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.saveFileButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveFileButton.Location = new System.Drawing.Point(82, 110);
            this.saveFileButton.Name = "saveFileButton";
            this.saveFileButton.Size = new System.Drawing.Size(340, 23);
            this.saveFileButton.TabIndex = 14;
            this.saveFileButton.Text = "Сохранить файл экспертизы";
            this.saveFileButton.UseVisualStyleBackColor = true;
            this.saveFileButton.Click += new System.EventHandler(this.saveFileButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.PrintListBox);
            this.groupBox2.Location = new System.Drawing.Point(429, 72);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(96, 62);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Печать";
            // 
            // PrintListBox
            // 
            this.PrintListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PrintListBox.FormattingEnabled = true;
            this.PrintListBox.Items.AddRange(new object[] {
            "Приложение 1",
            "Приложение 2",
            "Сводный"});
            this.PrintListBox.Location = new System.Drawing.Point(3, 16);
            this.PrintListBox.Name = "PrintListBox";
            this.PrintListBox.Size = new System.Drawing.Size(90, 43);
            this.PrintListBox.TabIndex = 0;
            this.PrintListBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseDoubleClick);
            // 
            // ItemsButton
            // 
            this.ItemsButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ItemsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ItemsButton.Location = new System.Drawing.Point(428, 48);
            this.ItemsButton.Name = "ItemsButton";
            this.ItemsButton.Size = new System.Drawing.Size(99, 23);
            this.ItemsButton.TabIndex = 18;
            this.ItemsButton.Text = "Элементы";
            this.ItemsButton.UseVisualStyleBackColor = true;
            this.ItemsButton.Visible = false;
            this.ItemsButton.Click += new System.EventHandler(this.ItemsButton_Click);
            // 
            // makeButton
            // 
            this.makeButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.makeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.makeButton.Location = new System.Drawing.Point(428, 27);
            this.makeButton.Name = "makeButton";
            this.makeButton.Size = new System.Drawing.Size(98, 23);
            this.makeButton.TabIndex = 16;
            this.makeButton.Text = "Сформировать";
            this.makeButton.UseVisualStyleBackColor = true;
            this.makeButton.Click += new System.EventHandler(this.makeButton_Click);
            // 
            // IsTakedCheckBox
            // 
            this.IsTakedCheckBox.AutoSize = true;
            this.IsTakedCheckBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IsTakedCheckBox.Location = new System.Drawing.Point(428, 8);
            this.IsTakedCheckBox.Name = "IsTakedCheckBox";
            this.IsTakedCheckBox.Size = new System.Drawing.Size(63, 17);
            this.IsTakedCheckBox.TabIndex = 15;
            this.IsTakedCheckBox.TabStop = false;
            this.IsTakedCheckBox.Text = "Принят";
            this.IsTakedCheckBox.UseVisualStyleBackColor = true;
            this.IsTakedCheckBox.Visible = false;
            this.IsTakedCheckBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.IsTakedCheckBox_MouseClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.makeCorrButton);
            this.panel2.Controls.Add(this.loadErrorsButton);
            this.panel2.Controls.Add(this.CorrListButton);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.FreeItemCountTextBox);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 278);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(529, 78);
            this.panel2.TabIndex = 0;
            // 
            // makeCorrButton
            // 
            this.makeCorrButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.makeCorrButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.makeCorrButton.Enabled = false;
            this.makeCorrButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.makeCorrButton.Location = new System.Drawing.Point(323, 52);
            this.makeCorrButton.Name = "makeCorrButton";
            this.makeCorrButton.Size = new System.Drawing.Size(203, 23);
            this.makeCorrButton.TabIndex = 4;
            this.makeCorrButton.Text = "Сформировать исправительный";
            this.makeCorrButton.UseVisualStyleBackColor = true;
            this.makeCorrButton.Visible = false;
            // 
            // loadErrorsButton
            // 
            this.loadErrorsButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.loadErrorsButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.loadErrorsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.loadErrorsButton.Location = new System.Drawing.Point(323, 4);
            this.loadErrorsButton.Name = "loadErrorsButton";
            this.loadErrorsButton.Size = new System.Drawing.Size(203, 23);
            this.loadErrorsButton.TabIndex = 2;
            this.loadErrorsButton.Text = "Загрузить файл с ошибками";
            this.loadErrorsButton.UseVisualStyleBackColor = true;
            this.loadErrorsButton.Click += new System.EventHandler(this.loadErrorsButton_Click);
            // 
            // CorrListButton
            // 
            this.CorrListButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CorrListButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CorrListButton.Enabled = false;
            this.CorrListButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CorrListButton.Image = ((System.Drawing.Image)(resources.GetObject("CorrListButton.Image")));
            this.CorrListButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CorrListButton.Location = new System.Drawing.Point(323, 28);
            this.CorrListButton.Name = "CorrListButton";
            this.CorrListButton.Size = new System.Drawing.Size(203, 23);
            this.CorrListButton.TabIndex = 3;
            this.CorrListButton.Text = "Исправлять по непринятым ->";
            this.CorrListButton.UseVisualStyleBackColor = true;
            this.CorrListButton.Click += new System.EventHandler(this.CorrListButton_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(127, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Непринятых элементов";
            // 
            // FreeItemCountTextBox
            // 
            this.FreeItemCountTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.FreeItemCountTextBox.ForceReadOnly = true;
            this.FreeItemCountTextBox.Location = new System.Drawing.Point(139, 31);
            this.FreeItemCountTextBox.Name = "FreeItemCountTextBox";
            this.FreeItemCountTextBox.ParentControl = null;
            this.FreeItemCountTextBox.Size = new System.Drawing.Size(113, 20);
            this.FreeItemCountTextBox.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ReCaclCorrLinkLabel);
            this.groupBox1.Controls.Add(this.CorrListView);
            this.groupBox1.Controls.Add(this.corrPrintButton);
            this.groupBox1.Controls.Add(this.corrDelButton);
            this.groupBox1.Controls.Add(this.corrSaveFileButton);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 141);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(529, 137);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Исправительные";
            // 
            // ReCaclCorrLinkLabel
            // 
            this.ReCaclCorrLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ReCaclCorrLinkLabel.AutoSize = true;
            this.ReCaclCorrLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ReCaclCorrLinkLabel.Location = new System.Drawing.Point(189, -2);
            this.ReCaclCorrLinkLabel.Name = "ReCaclCorrLinkLabel";
            this.ReCaclCorrLinkLabel.Size = new System.Drawing.Size(72, 13);
            this.ReCaclCorrLinkLabel.TabIndex = 1;
            this.ReCaclCorrLinkLabel.TabStop = true;
            this.ReCaclCorrLinkLabel.Text = "Пересчитать";
            // 
            // CorrListView
            // 
            this.CorrListView.CanAddObjects = false;
            this.CorrListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CorrListView.FetchConnected = PriteTra.UI.FetchConnectedBehaviour.Never;
            this.CorrListView.ForceEditable = true;
            this.CorrListView.ForceReadOnly = false;
            this.CorrListView.FullRowSelect = true;
            this.CorrListView.GridLines = true;
            this.CorrListView.HideSelection = false;
            this.CorrListView.ListContext = "ChildList";
            this.CorrListView.Location = new System.Drawing.Point(3, 16);
            this.CorrListView.Name = "CorrListView";
            this.CorrListView.ParentControl = null;
            this.CorrListView.SelectedObject = null;
            this.CorrListView.Size = new System.Drawing.Size(523, 118);
            this.CorrListView.StyleType = null;
            this.CorrListView.TabIndex = 0;
            this.CorrListView.UseCompatibleStateImageBehavior = false;
            this.CorrListView.View = System.Windows.Forms.View.Details;
            this.CorrListView.SelectedIndexChanged += new System.EventHandler(this.CorrListView_SelectedIndexChanged);
            this.CorrListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.CorrListView_OnDeleted);
            // 
            // corrPrintButton
            // 
            this.corrPrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.corrPrintButton.AutoSize = true;
            this.corrPrintButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.corrPrintButton.Location = new System.Drawing.Point(426, -2);
            this.corrPrintButton.Name = "corrPrintButton";
            this.corrPrintButton.Size = new System.Drawing.Size(43, 13);
            this.corrPrintButton.TabIndex = 3;
            this.corrPrintButton.TabStop = true;
            this.corrPrintButton.Text = "Печать";
            // 
            // corrDelButton
            // 
            this.corrDelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.corrDelButton.AutoSize = true;
            this.corrDelButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.corrDelButton.Location = new System.Drawing.Point(475, -2);
            this.corrDelButton.Name = "corrDelButton";
            this.corrDelButton.Size = new System.Drawing.Size(50, 13);
            this.corrDelButton.TabIndex = 4;
            this.corrDelButton.TabStop = true;
            this.corrDelButton.Text = "Удалить";
            // 
            // corrSaveFileButton
            // 
            this.corrSaveFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.corrSaveFileButton.AutoSize = true;
            this.corrSaveFileButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.corrSaveFileButton.Location = new System.Drawing.Point(267, -2);
            this.corrSaveFileButton.Name = "corrSaveFileButton";
            this.corrSaveFileButton.Size = new System.Drawing.Size(153, 13);
            this.corrSaveFileButton.TabIndex = 2;
            this.corrSaveFileButton.TabStop = true;
            this.corrSaveFileButton.Text = "Сохранить файл экспертизы";
            this.corrSaveFileButton.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.corrSaveFileButton_LinkClicked);
            // 
            // DpReestrMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(529, 356);
            this.MinimumSize = new System.Drawing.Size(529, 356);
            this.Name = "DpReestrMainForm";
            this.Size = new System.Drawing.Size(529, 356);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox ContractAKUZLinkBox;
        private PriteTra.UI.AKUZNumBox CostAKUZNumBox;
        private PriteTra.UI.VCLibDateBox DateBeginAKUZDateBox3;
        private PriteTra.UI.VCLibDateBox DateEndAKUZDateBox3;
        private PriteTra.UI.VCLibDateBox MakeDateAKUZDateBox3;
        private PriteTra.UI.AKUZNumBox NumberAKUZNumBox;
        private PriteTra.UI.AKUZNumBox TotalCostAKUZNumBox;
        private System.Windows.Forms.Label ContractLabel;
        private System.Windows.Forms.Label CostLabel;
        private System.Windows.Forms.Label DateBeginLabel;
        private System.Windows.Forms.Label DateEndLabel;
        private System.Windows.Forms.Label MakeDateLabel;
        private System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.Label TotalCostLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button saveFileButton;
        private System.Windows.Forms.Button ItemsButton;
        private System.Windows.Forms.Button makeButton;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcListView2 CorrListView;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcTextBox FreeItemCountTextBox;
        private System.Windows.Forms.Button makeCorrButton;
        private System.Windows.Forms.Button loadErrorsButton;
        private System.Windows.Forms.Button CorrListButton;
        private System.Windows.Forms.LinkLabel ReCaclCorrLinkLabel;
        private System.Windows.Forms.LinkLabel corrPrintButton;
        private System.Windows.Forms.LinkLabel corrSaveFileButton;
        private System.Windows.Forms.LinkLabel corrDelButton;
        private System.Windows.Forms.CheckBox IsTakedCheckBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox PrintListBox;

    }
}
