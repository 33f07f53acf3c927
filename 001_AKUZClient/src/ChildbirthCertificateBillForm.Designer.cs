namespace AKUZ.Client
{
    partial class ChildbirthCertificateBillForm
    {
        private System.ComponentModel.IContainer components;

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
            this.ContractNumberLabel = new System.Windows.Forms.Label();
            this.ContractDateLabel = new System.Windows.Forms.Label();
            this.BillDateLabel = new System.Windows.Forms.Label();
            this.BankCheckingAccLabel = new System.Windows.Forms.Label();
            this.BankBIKLabel = new System.Windows.Forms.Label();
            this.BillNumberLabel = new System.Windows.Forms.Label();
            this.RegisterNumberLabel = new System.Windows.Forms.Label();
            this.MonthLabel = new System.Windows.Forms.Label();
            this.YearLabel = new System.Windows.Forms.Label();
            this.ContractNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ContractDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.BillDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.BankCheckingAccDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BankBIKDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BillNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MonthDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.StatusComboBox = new System.Windows.Forms.ComboBox();
            this.BillAmountTextBox = new PriteTra.UI.DbcTextBox();
            this.BillPricesLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.SignGbButton = new System.Windows.Forms.Button();
            this.SignLpuButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.SignHeadButton = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.FSSBIKDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.FSSRSDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FSSKSDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FSSKPPDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FSSINNDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FSSAddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.FSSNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.PaymentInvoicePrintButton = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.YearDbcNumericUpDown = new PriteTra.UI.DbcNumericUpDown();
            this.GetNumberButton = new PriteTra.UI.GlassButton();
            this.BillNumberAKUZNumBox = new PriteTra.UI.DbcTextBox();
            this.RegisterDateBox = new PriteTra.UI.VCLibDateBox();
            this.label15 = new System.Windows.Forms.Label();
            this.RegisterNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.INNTextBox = new PriteTra.UI.DbcTextBox();
            this.OGRNTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.OrgNameTextBox = new PriteTra.UI.DbcTextBox();
            this.BankNameTextBox = new PriteTra.UI.DbcTextBox();
            this.BankCorrAccDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.KPPTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.FillTalonListButton = new System.Windows.Forms.Button();
            this.EndDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.BeginDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.ChildbirthCertificateBillTalonsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.fssInfoListView = new PriteTra.UI.DbcListView2();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.LpuMainLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.BillStatusComboBox = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YearDbcNumericUpDown)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContractNumberLabel
            // 
            this.ContractNumberLabel.AutoSize = true;
            this.ContractNumberLabel.Location = new System.Drawing.Point(13, 19);
            this.ContractNumberLabel.Name = "ContractNumberLabel";
            this.ContractNumberLabel.Size = new System.Drawing.Size(94, 13);
            this.ContractNumberLabel.TabIndex = 0;
            this.ContractNumberLabel.Text = "Номер договора:";
            // 
            // ContractDateLabel
            // 
            this.ContractDateLabel.AutoSize = true;
            this.ContractDateLabel.Location = new System.Drawing.Point(278, 19);
            this.ContractDateLabel.Name = "ContractDateLabel";
            this.ContractDateLabel.Size = new System.Drawing.Size(86, 13);
            this.ContractDateLabel.TabIndex = 2;
            this.ContractDateLabel.Text = "Дата договора:";
            // 
            // BillDateLabel
            // 
            this.BillDateLabel.AutoSize = true;
            this.BillDateLabel.Location = new System.Drawing.Point(18, 18);
            this.BillDateLabel.Name = "BillDateLabel";
            this.BillDateLabel.Size = new System.Drawing.Size(181, 13);
            this.BillDateLabel.TabIndex = 4;
            this.BillDateLabel.Text = "Дата счета, предостав. на оплату:";
            // 
            // BankCheckingAccLabel
            // 
            this.BankCheckingAccLabel.AutoSize = true;
            this.BankCheckingAccLabel.Location = new System.Drawing.Point(13, 123);
            this.BankCheckingAccLabel.Name = "BankCheckingAccLabel";
            this.BankCheckingAccLabel.Size = new System.Drawing.Size(110, 13);
            this.BankCheckingAccLabel.TabIndex = 6;
            this.BankCheckingAccLabel.Text = "Банков. (расч.) счет:";
            // 
            // BankBIKLabel
            // 
            this.BankBIKLabel.AutoSize = true;
            this.BankBIKLabel.Location = new System.Drawing.Point(13, 176);
            this.BankBIKLabel.Name = "BankBIKLabel";
            this.BankBIKLabel.Size = new System.Drawing.Size(65, 13);
            this.BankBIKLabel.TabIndex = 8;
            this.BankBIKLabel.Text = "БИК банка:";
            // 
            // BillNumberLabel
            // 
            this.BillNumberLabel.AutoSize = true;
            this.BillNumberLabel.Location = new System.Drawing.Point(18, 42);
            this.BillNumberLabel.Name = "BillNumberLabel";
            this.BillNumberLabel.Size = new System.Drawing.Size(75, 13);
            this.BillNumberLabel.TabIndex = 10;
            this.BillNumberLabel.Text = "Номер счета:";
            // 
            // RegisterNumberLabel
            // 
            this.RegisterNumberLabel.AutoSize = true;
            this.RegisterNumberLabel.Location = new System.Drawing.Point(18, 67);
            this.RegisterNumberLabel.Name = "RegisterNumberLabel";
            this.RegisterNumberLabel.Size = new System.Drawing.Size(143, 13);
            this.RegisterNumberLabel.TabIndex = 12;
            this.RegisterNumberLabel.Text = "Наименование документа:";
            // 
            // MonthLabel
            // 
            this.MonthLabel.AutoSize = true;
            this.MonthLabel.Location = new System.Drawing.Point(18, 145);
            this.MonthLabel.Name = "MonthLabel";
            this.MonthLabel.Size = new System.Drawing.Size(141, 13);
            this.MonthLabel.TabIndex = 14;
            this.MonthLabel.Text = "Месяц отчетного периода:";
            // 
            // YearLabel
            // 
            this.YearLabel.AutoSize = true;
            this.YearLabel.Location = new System.Drawing.Point(18, 172);
            this.YearLabel.Name = "YearLabel";
            this.YearLabel.Size = new System.Drawing.Size(126, 13);
            this.YearLabel.TabIndex = 16;
            this.YearLabel.Text = "Год отчетного периода:";
            // 
            // ContractNumberDbcTextBox
            // 
            this.ContractNumberDbcTextBox.ForceReadOnly = true;
            this.ContractNumberDbcTextBox.Location = new System.Drawing.Point(137, 16);
            this.ContractNumberDbcTextBox.Name = "ContractNumberDbcTextBox";
            this.ContractNumberDbcTextBox.Size = new System.Drawing.Size(127, 20);
            this.ContractNumberDbcTextBox.TabIndex = 4;
            // 
            // ContractDateVCLibDateBox
            // 
            this.ContractDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ContractDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ContractDateVCLibDateBox.ForceReadOnly = true;
            this.ContractDateVCLibDateBox.Location = new System.Drawing.Point(368, 16);
            this.ContractDateVCLibDateBox.Name = "ContractDateVCLibDateBox";
            this.ContractDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ContractDateVCLibDateBox.TabIndex = 5;
            // 
            // BillDateVCLibDateBox
            // 
            this.BillDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BillDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BillDateVCLibDateBox.Location = new System.Drawing.Point(204, 16);
            this.BillDateVCLibDateBox.Name = "BillDateVCLibDateBox";
            this.BillDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BillDateVCLibDateBox.TabIndex = 0;
            // 
            // BankCheckingAccDbcTextBox
            // 
            this.BankCheckingAccDbcTextBox.ForceReadOnly = true;
            this.BankCheckingAccDbcTextBox.Location = new System.Drawing.Point(137, 120);
            this.BankCheckingAccDbcTextBox.Name = "BankCheckingAccDbcTextBox";
            this.BankCheckingAccDbcTextBox.Size = new System.Drawing.Size(351, 20);
            this.BankCheckingAccDbcTextBox.TabIndex = 1;
            // 
            // BankBIKDbcTextBox
            // 
            this.BankBIKDbcTextBox.ForceReadOnly = true;
            this.BankBIKDbcTextBox.Location = new System.Drawing.Point(137, 172);
            this.BankBIKDbcTextBox.Name = "BankBIKDbcTextBox";
            this.BankBIKDbcTextBox.Size = new System.Drawing.Size(351, 20);
            this.BankBIKDbcTextBox.TabIndex = 3;
            // 
            // BillNameDbcTextBox
            // 
            this.BillNameDbcTextBox.Location = new System.Drawing.Point(204, 65);
            this.BillNameDbcTextBox.Name = "BillNameDbcTextBox";
            this.BillNameDbcTextBox.Size = new System.Drawing.Size(274, 20);
            this.BillNameDbcTextBox.TabIndex = 2;
            // 
            // MonthDbcComboBoxTbl
            // 
            this.MonthDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MonthDbcComboBoxTbl.EnumAutoFillMode = true;
            this.MonthDbcComboBoxTbl.FormattingEnabled = true;
            this.MonthDbcComboBoxTbl.Location = new System.Drawing.Point(204, 143);
            this.MonthDbcComboBoxTbl.Name = "MonthDbcComboBoxTbl";
            this.MonthDbcComboBoxTbl.Size = new System.Drawing.Size(274, 21);
            this.MonthDbcComboBoxTbl.TabIndex = 6;
            this.MonthDbcComboBoxTbl.OnEdited += new System.EventHandler(this.MonthDbcComboBoxTbl_OnEdited);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(132, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Общая стоимость услуг:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.StatusComboBox);
            this.groupBox1.Controls.Add(this.BillAmountTextBox);
            this.groupBox1.Controls.Add(this.BillPricesLinkBox);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(9, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(993, 84);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Стоимость услуг";
            // 
            // StatusComboBox
            // 
            this.StatusComboBox.FormattingEnabled = true;
            this.StatusComboBox.Items.AddRange(new object[] {
            "Талон-1",
            "Талон-2",
            "Талон-3-1",
            "Талон-3-2"});
            this.StatusComboBox.Location = new System.Drawing.Point(457, 45);
            this.StatusComboBox.Name = "StatusComboBox";
            this.StatusComboBox.Size = new System.Drawing.Size(173, 21);
            this.StatusComboBox.TabIndex = 2;
            // 
            // BillAmountTextBox
            // 
            this.BillAmountTextBox.ForceReadOnly = true;
            this.BillAmountTextBox.Location = new System.Drawing.Point(144, 45);
            this.BillAmountTextBox.Name = "BillAmountTextBox";
            this.BillAmountTextBox.Size = new System.Drawing.Size(197, 20);
            this.BillAmountTextBox.TabIndex = 23;
            // 
            // BillPricesLinkBox
            // 
            this.BillPricesLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BillPricesLinkBox.EnteredText = "";
            this.BillPricesLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BillPricesLinkBox.Location = new System.Drawing.Point(9, 19);
            this.BillPricesLinkBox.Name = "BillPricesLinkBox";
            this.BillPricesLinkBox.Size = new System.Drawing.Size(332, 20);
            this.BillPricesLinkBox.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button1.Location = new System.Drawing.Point(350, 17);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(280, 24);
            this.button1.TabIndex = 1;
            this.button1.Text = "Просмотр данных по реестру талонов";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(347, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Тип талонов счета:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.SignGbButton);
            this.groupBox5.Controls.Add(this.SignLpuButton);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.SignHeadButton);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Location = new System.Drawing.Point(513, 220);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(492, 172);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Подписи";
            // 
            // SignGbButton
            // 
            this.SignGbButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SignGbButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.SignGbButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SignGbButton.Location = new System.Drawing.Point(451, 103);
            this.SignGbButton.Name = "SignGbButton";
            this.SignGbButton.Size = new System.Drawing.Size(27, 24);
            this.SignGbButton.TabIndex = 2;
            this.SignGbButton.UseVisualStyleBackColor = true;
            this.SignGbButton.Click += new System.EventHandler(this.SignGbButton_Click);
            // 
            // SignLpuButton
            // 
            this.SignLpuButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SignLpuButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.SignLpuButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SignLpuButton.Location = new System.Drawing.Point(451, 76);
            this.SignLpuButton.Name = "SignLpuButton";
            this.SignLpuButton.Size = new System.Drawing.Size(27, 24);
            this.SignLpuButton.TabIndex = 1;
            this.SignLpuButton.UseVisualStyleBackColor = true;
            this.SignLpuButton.Click += new System.EventHandler(this.SignLpuButton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 109);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(159, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Подпись главного бухгалтера";
            // 
            // SignHeadButton
            // 
            this.SignHeadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SignHeadButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.SignHeadButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SignHeadButton.Location = new System.Drawing.Point(451, 49);
            this.SignHeadButton.Name = "SignHeadButton";
            this.SignHeadButton.Size = new System.Drawing.Size(27, 24);
            this.SignHeadButton.TabIndex = 0;
            this.SignHeadButton.UseVisualStyleBackColor = true;
            this.SignHeadButton.Click += new System.EventHandler(this.SignHeadButton_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 82);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(145, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "Подпись мед. организации";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 55);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(144, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Подпись руководителя МО";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(5, 55);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1019, 461);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.PaymentInvoicePrintButton);
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1011, 435);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Счет";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.FSSBIKDbcTextBox);
            this.groupBox8.Controls.Add(this.label21);
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Controls.Add(this.label20);
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Controls.Add(this.label17);
            this.groupBox8.Controls.Add(this.ContractNumberLabel);
            this.groupBox8.Controls.Add(this.FSSRSDbcTextBox);
            this.groupBox8.Controls.Add(this.ContractDateVCLibDateBox);
            this.groupBox8.Controls.Add(this.FSSKSDbcTextBox);
            this.groupBox8.Controls.Add(this.ContractDateLabel);
            this.groupBox8.Controls.Add(this.FSSKPPDbcTextBox);
            this.groupBox8.Controls.Add(this.FSSINNDbcTextBox);
            this.groupBox8.Controls.Add(this.FSSAddressDbcTextBox);
            this.groupBox8.Controls.Add(this.label4);
            this.groupBox8.Controls.Add(this.FSSNameDbcTextBox);
            this.groupBox8.Controls.Add(this.label23);
            this.groupBox8.Controls.Add(this.ContractNumberDbcTextBox);
            this.groupBox8.Location = new System.Drawing.Point(10, 220);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(496, 206);
            this.groupBox8.TabIndex = 6;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "ФСС";
            // 
            // FSSBIKDbcTextBox
            // 
            this.FSSBIKDbcTextBox.ForceReadOnly = true;
            this.FSSBIKDbcTextBox.Location = new System.Drawing.Point(137, 147);
            this.FSSBIKDbcTextBox.Name = "FSSBIKDbcTextBox";
            this.FSSBIKDbcTextBox.Size = new System.Drawing.Size(351, 20);
            this.FSSBIKDbcTextBox.TabIndex = 3;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(278, 97);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(33, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "КПП:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(13, 151);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 13);
            this.label24.TabIndex = 8;
            this.label24.Text = "БИК банка:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 95);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(34, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "ИНН:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(13, 71);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "Адрес:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(13, 45);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(86, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Наименование:";
            // 
            // FSSRSDbcTextBox
            // 
            this.FSSRSDbcTextBox.ForceReadOnly = true;
            this.FSSRSDbcTextBox.Location = new System.Drawing.Point(137, 122);
            this.FSSRSDbcTextBox.Name = "FSSRSDbcTextBox";
            this.FSSRSDbcTextBox.Size = new System.Drawing.Size(351, 20);
            this.FSSRSDbcTextBox.TabIndex = 1;
            // 
            // FSSKSDbcTextBox
            // 
            this.FSSKSDbcTextBox.ForceReadOnly = true;
            this.FSSKSDbcTextBox.Location = new System.Drawing.Point(137, 173);
            this.FSSKSDbcTextBox.Name = "FSSKSDbcTextBox";
            this.FSSKSDbcTextBox.Size = new System.Drawing.Size(351, 20);
            this.FSSKSDbcTextBox.TabIndex = 2;
            // 
            // FSSKPPDbcTextBox
            // 
            this.FSSKPPDbcTextBox.ForceReadOnly = true;
            this.FSSKPPDbcTextBox.Location = new System.Drawing.Point(318, 94);
            this.FSSKPPDbcTextBox.Name = "FSSKPPDbcTextBox";
            this.FSSKPPDbcTextBox.Size = new System.Drawing.Size(170, 20);
            this.FSSKPPDbcTextBox.TabIndex = 4;
            // 
            // FSSINNDbcTextBox
            // 
            this.FSSINNDbcTextBox.ForceReadOnly = true;
            this.FSSINNDbcTextBox.Location = new System.Drawing.Point(137, 94);
            this.FSSINNDbcTextBox.Name = "FSSINNDbcTextBox";
            this.FSSINNDbcTextBox.Size = new System.Drawing.Size(127, 20);
            this.FSSINNDbcTextBox.TabIndex = 4;
            // 
            // FSSAddressDbcTextBox
            // 
            this.FSSAddressDbcTextBox.ForceReadOnly = true;
            this.FSSAddressDbcTextBox.Location = new System.Drawing.Point(137, 68);
            this.FSSAddressDbcTextBox.Name = "FSSAddressDbcTextBox";
            this.FSSAddressDbcTextBox.Size = new System.Drawing.Size(351, 20);
            this.FSSAddressDbcTextBox.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 176);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Корресп. счет:";
            // 
            // FSSNameDbcTextBox
            // 
            this.FSSNameDbcTextBox.ForceReadOnly = true;
            this.FSSNameDbcTextBox.Location = new System.Drawing.Point(137, 42);
            this.FSSNameDbcTextBox.Name = "FSSNameDbcTextBox";
            this.FSSNameDbcTextBox.Size = new System.Drawing.Size(351, 20);
            this.FSSNameDbcTextBox.TabIndex = 4;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(13, 125);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(110, 13);
            this.label23.TabIndex = 6;
            this.label23.Text = "Банков. (расч.) счет:";
            // 
            // PaymentInvoicePrintButton
            // 
            this.PaymentInvoicePrintButton.Location = new System.Drawing.Point(513, 402);
            this.PaymentInvoicePrintButton.Name = "PaymentInvoicePrintButton";
            this.PaymentInvoicePrintButton.Size = new System.Drawing.Size(492, 23);
            this.PaymentInvoicePrintButton.TabIndex = 4;
            this.PaymentInvoicePrintButton.Text = "Распечатать счёт на оплату";
            this.PaymentInvoicePrintButton.UseVisualStyleBackColor = true;
            this.PaymentInvoicePrintButton.Click += new System.EventHandler(this.PaymentInvoicePrintButton_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.YearDbcNumericUpDown);
            this.groupBox7.Controls.Add(this.GetNumberButton);
            this.groupBox7.Controls.Add(this.BillDateLabel);
            this.groupBox7.Controls.Add(this.BillNumberAKUZNumBox);
            this.groupBox7.Controls.Add(this.BillNumberLabel);
            this.groupBox7.Controls.Add(this.BillDateVCLibDateBox);
            this.groupBox7.Controls.Add(this.YearLabel);
            this.groupBox7.Controls.Add(this.RegisterDateBox);
            this.groupBox7.Controls.Add(this.MonthDbcComboBoxTbl);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.MonthLabel);
            this.groupBox7.Controls.Add(this.RegisterNumberLabel);
            this.groupBox7.Controls.Add(this.RegisterNumberDbcTextBox);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.BillNameDbcTextBox);
            this.groupBox7.Location = new System.Drawing.Point(513, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(492, 205);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Расчетные данные";
            // 
            // YearDbcNumericUpDown
            // 
            this.YearDbcNumericUpDown.Location = new System.Drawing.Point(204, 170);
            this.YearDbcNumericUpDown.Maximum = new decimal(new int[] {
            2050,
            0,
            0,
            0});
            this.YearDbcNumericUpDown.Name = "YearDbcNumericUpDown";
            this.YearDbcNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.YearDbcNumericUpDown.TabIndex = 17;
            this.YearDbcNumericUpDown.OnEdited += new System.EventHandler(this.YearDbcNumericUpDown_OnEdited);
            // 
            // GetNumberButton
            // 
            this.GetNumberButton.BackColor = System.Drawing.Color.Transparent;
            this.GetNumberButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GetNumberButton.ForeColor = System.Drawing.Color.Black;
            this.GetNumberButton.GlowColor = System.Drawing.Color.Teal;
            this.GetNumberButton.Location = new System.Drawing.Point(204, 89);
            this.GetNumberButton.Name = "GetNumberButton";
            this.GetNumberButton.Size = new System.Drawing.Size(98, 25);
            this.GetNumberButton.TabIndex = 3;
            this.GetNumberButton.Text = "Получить";
            this.GetNumberButton.Click += new System.EventHandler(this.GetNumberButton_Click);
            // 
            // BillNumberAKUZNumBox
            // 
            this.BillNumberAKUZNumBox.Location = new System.Drawing.Point(204, 40);
            this.BillNumberAKUZNumBox.Name = "BillNumberAKUZNumBox";
            this.BillNumberAKUZNumBox.Size = new System.Drawing.Size(274, 20);
            this.BillNumberAKUZNumBox.TabIndex = 1;
            // 
            // RegisterDateBox
            // 
            this.RegisterDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RegisterDateBox.EditTextInShortDateFromat = true;
            this.RegisterDateBox.Location = new System.Drawing.Point(204, 117);
            this.RegisterDateBox.Name = "RegisterDateBox";
            this.RegisterDateBox.Size = new System.Drawing.Size(120, 20);
            this.RegisterDateBox.TabIndex = 5;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(18, 119);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 13);
            this.label15.TabIndex = 4;
            this.label15.Text = "Дата реестра:";
            // 
            // RegisterNumberDbcTextBox
            // 
            this.RegisterNumberDbcTextBox.Location = new System.Drawing.Point(308, 91);
            this.RegisterNumberDbcTextBox.Name = "RegisterNumberDbcTextBox";
            this.RegisterNumberDbcTextBox.Size = new System.Drawing.Size(170, 20);
            this.RegisterNumberDbcTextBox.TabIndex = 4;
            this.RegisterNumberDbcTextBox.OnEdited += new System.EventHandler(this.RegisterNumberDbcTextBox_OnEdited);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(18, 93);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 13);
            this.label14.TabIndex = 12;
            this.label14.Text = "Номер реестра:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.BankBIKDbcTextBox);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.BankBIKLabel);
            this.groupBox4.Controls.Add(this.INNTextBox);
            this.groupBox4.Controls.Add(this.OGRNTextBox);
            this.groupBox4.Controls.Add(this.BankCheckingAccDbcTextBox);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.OrgNameTextBox);
            this.groupBox4.Controls.Add(this.BankNameTextBox);
            this.groupBox4.Controls.Add(this.BankCorrAccDbcTextBox);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.KPPTextBox);
            this.groupBox4.Controls.Add(this.BankCheckingAccLabel);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Location = new System.Drawing.Point(10, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(496, 205);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Медицинская организация";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "КПП:";
            // 
            // INNTextBox
            // 
            this.INNTextBox.ForceReadOnly = true;
            this.INNTextBox.Location = new System.Drawing.Point(318, 43);
            this.INNTextBox.Name = "INNTextBox";
            this.INNTextBox.Size = new System.Drawing.Size(170, 20);
            this.INNTextBox.TabIndex = 2;
            this.INNTextBox.Text = " ";
            // 
            // OGRNTextBox
            // 
            this.OGRNTextBox.ForceReadOnly = true;
            this.OGRNTextBox.Location = new System.Drawing.Point(137, 43);
            this.OGRNTextBox.Name = "OGRNTextBox";
            this.OGRNTextBox.Size = new System.Drawing.Size(127, 20);
            this.OGRNTextBox.TabIndex = 1;
            this.OGRNTextBox.Text = " ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(278, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "ИНН:";
            // 
            // OrgNameTextBox
            // 
            this.OrgNameTextBox.ForceReadOnly = true;
            this.OrgNameTextBox.Location = new System.Drawing.Point(137, 17);
            this.OrgNameTextBox.Multiline = true;
            this.OrgNameTextBox.Name = "OrgNameTextBox";
            this.OrgNameTextBox.Size = new System.Drawing.Size(351, 20);
            this.OrgNameTextBox.TabIndex = 0;
            this.OrgNameTextBox.Text = " ";
            // 
            // BankNameTextBox
            // 
            this.BankNameTextBox.ForceReadOnly = true;
            this.BankNameTextBox.Location = new System.Drawing.Point(137, 94);
            this.BankNameTextBox.Name = "BankNameTextBox";
            this.BankNameTextBox.Size = new System.Drawing.Size(351, 20);
            this.BankNameTextBox.TabIndex = 0;
            // 
            // BankCorrAccDbcTextBox
            // 
            this.BankCorrAccDbcTextBox.ForceReadOnly = true;
            this.BankCorrAccDbcTextBox.Location = new System.Drawing.Point(137, 146);
            this.BankCorrAccDbcTextBox.Name = "BankCorrAccDbcTextBox";
            this.BankCorrAccDbcTextBox.Size = new System.Drawing.Size(351, 20);
            this.BankCorrAccDbcTextBox.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(13, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(86, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Наименование:";
            // 
            // KPPTextBox
            // 
            this.KPPTextBox.ForceReadOnly = true;
            this.KPPTextBox.Location = new System.Drawing.Point(137, 69);
            this.KPPTextBox.Name = "KPPTextBox";
            this.KPPTextBox.Size = new System.Drawing.Size(127, 20);
            this.KPPTextBox.TabIndex = 3;
            this.KPPTextBox.Text = " ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "ОГРН:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 149);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(81, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "Корресп. счет:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(13, 97);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(119, 13);
            this.label13.TabIndex = 6;
            this.label13.Text = "Наименование банка:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1011, 435);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Включенные талоны";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.FillTalonListButton);
            this.groupBox2.Controls.Add(this.EndDateDateTimePicker);
            this.groupBox2.Controls.Add(this.BeginDateDateTimePicker);
            this.groupBox2.Controls.Add(this.ChildbirthCertificateBillTalonsDbcListView2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(9, 96);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(996, 314);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Талоны";
            // 
            // FillTalonListButton
            // 
            this.FillTalonListButton.Location = new System.Drawing.Point(268, 17);
            this.FillTalonListButton.Name = "FillTalonListButton";
            this.FillTalonListButton.Size = new System.Drawing.Size(122, 23);
            this.FillTalonListButton.TabIndex = 17;
            this.FillTalonListButton.Text = "Заполнить список";
            this.FillTalonListButton.UseVisualStyleBackColor = true;
            this.FillTalonListButton.Click += new System.EventHandler(this.FillTalonListButton_Click);
            // 
            // EndDateDateTimePicker
            // 
            this.EndDateDateTimePicker.CustomFormat = "dd.MM.yyyy";
            this.EndDateDateTimePicker.Enabled = false;
            this.EndDateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.EndDateDateTimePicker.Location = new System.Drawing.Point(141, 18);
            this.EndDateDateTimePicker.Name = "EndDateDateTimePicker";
            this.EndDateDateTimePicker.Size = new System.Drawing.Size(113, 20);
            this.EndDateDateTimePicker.TabIndex = 2;
            // 
            // BeginDateDateTimePicker
            // 
            this.BeginDateDateTimePicker.CustomFormat = "dd.MM.yyyy";
            this.BeginDateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.BeginDateDateTimePicker.Location = new System.Drawing.Point(6, 18);
            this.BeginDateDateTimePicker.Name = "BeginDateDateTimePicker";
            this.BeginDateDateTimePicker.Size = new System.Drawing.Size(113, 20);
            this.BeginDateDateTimePicker.TabIndex = 2;
            // 
            // ChildbirthCertificateBillTalonsDbcListView2
            // 
            this.ChildbirthCertificateBillTalonsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChildbirthCertificateBillTalonsDbcListView2.CanOpenObjects = true;
            this.ChildbirthCertificateBillTalonsDbcListView2.ForceReadOnly = false;
            this.ChildbirthCertificateBillTalonsDbcListView2.FullRowSelect = true;
            this.ChildbirthCertificateBillTalonsDbcListView2.GridLines = true;
            this.ChildbirthCertificateBillTalonsDbcListView2.HideSelection = false;
            this.ChildbirthCertificateBillTalonsDbcListView2.Location = new System.Drawing.Point(3, 44);
            this.ChildbirthCertificateBillTalonsDbcListView2.Name = "ChildbirthCertificateBillTalonsDbcListView2";
            this.ChildbirthCertificateBillTalonsDbcListView2.OwnerDraw = true;
            this.ChildbirthCertificateBillTalonsDbcListView2.SelectedObject = null;
            this.ChildbirthCertificateBillTalonsDbcListView2.ShowItemToolTips = true;
            this.ChildbirthCertificateBillTalonsDbcListView2.Size = new System.Drawing.Size(990, 268);
            this.ChildbirthCertificateBillTalonsDbcListView2.StyleType = null;
            this.ChildbirthCertificateBillTalonsDbcListView2.TabIndex = 1;
            this.ChildbirthCertificateBillTalonsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ChildbirthCertificateBillTalonsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(125, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "-";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.fssInfoListView);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1011, 435);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Информация по отправке в ФСС";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // fssInfoListView
            // 
            this.fssInfoListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fssInfoListView.CanAddObjects = false;
            this.fssInfoListView.CanDeleteObjects = false;
            this.fssInfoListView.CanOpenObjects = true;
            this.fssInfoListView.ForceReadOnly = false;
            this.fssInfoListView.FullRowSelect = true;
            this.fssInfoListView.GridLines = true;
            this.fssInfoListView.HideSelection = false;
            this.fssInfoListView.Location = new System.Drawing.Point(3, 6);
            this.fssInfoListView.Name = "fssInfoListView";
            this.fssInfoListView.OwnerDraw = true;
            this.fssInfoListView.SelectedObject = null;
            this.fssInfoListView.ShowItemToolTips = true;
            this.fssInfoListView.Size = new System.Drawing.Size(1002, 404);
            this.fssInfoListView.StyleType = null;
            this.fssInfoListView.TabIndex = 3;
            this.fssInfoListView.UseCompatibleStateImageBehavior = false;
            this.fssInfoListView.View = System.Windows.Forms.View.Details;
            this.fssInfoListView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.fssInfoListView_MouseClick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.LpuMainLinkBox);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.BillStatusComboBox);
            this.groupBox3.Location = new System.Drawing.Point(5, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1017, 46);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Состояние в ФСС";
            // 
            // LpuMainLinkBox
            // 
            this.LpuMainLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainLinkBox.EnteredText = "";
            this.LpuMainLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuMainLinkBox.ForceReadOnly = true;
            this.LpuMainLinkBox.Location = new System.Drawing.Point(458, 15);
            this.LpuMainLinkBox.Name = "LpuMainLinkBox";
            this.LpuMainLinkBox.Size = new System.Drawing.Size(551, 20);
            this.LpuMainLinkBox.TabIndex = 21;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(11, 18);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(109, 13);
            this.label18.TabIndex = 20;
            this.label18.Text = "Статус счета в ФСС";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(377, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 13);
            this.label16.TabIndex = 10;
            this.label16.Text = "МО-издатель:";
            // 
            // BillStatusComboBox
            // 
            this.BillStatusComboBox.ChoiceAttributeMode = true;
            this.BillStatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BillStatusComboBox.ForceReadOnly = true;
            this.BillStatusComboBox.FormattingEnabled = true;
            this.BillStatusComboBox.Location = new System.Drawing.Point(124, 14);
            this.BillStatusComboBox.Name = "BillStatusComboBox";
            this.BillStatusComboBox.Size = new System.Drawing.Size(198, 21);
            this.BillStatusComboBox.TabIndex = 9;
            // 
            // ChildbirthCertificateBillForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox3);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(1027, 522);
            this.MinimumSize = new System.Drawing.Size(1027, 522);
            this.Name = "ChildbirthCertificateBillForm";
            this.Size = new System.Drawing.Size(1027, 522);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YearDbcNumericUpDown)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        private PriteTra.UI.DbcTextBox ContractNumberDbcTextBox;
        private PriteTra.UI.VCLibDateBox ContractDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox BillDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox BankCheckingAccDbcTextBox;
        private PriteTra.UI.DbcTextBox BankBIKDbcTextBox;
        private PriteTra.UI.DbcTextBox BillNameDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl MonthDbcComboBoxTbl;
        private System.Windows.Forms.Label ContractNumberLabel;
        private System.Windows.Forms.Label ContractDateLabel;
        private System.Windows.Forms.Label BillDateLabel;
        private System.Windows.Forms.Label BankCheckingAccLabel;
        private System.Windows.Forms.Label BankBIKLabel;
        private System.Windows.Forms.Label BillNumberLabel;
        private System.Windows.Forms.Label RegisterNumberLabel;
        private System.Windows.Forms.Label MonthLabel;
        private System.Windows.Forms.Label YearLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button SignGbButton;
        private System.Windows.Forms.Button SignLpuButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button SignHeadButton;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.DbcListView2 ChildbirthCertificateBillTalonsDbcListView2;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcTextBox OGRNTextBox;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcTextBox INNTextBox;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.DbcTextBox KPPTextBox;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.DbcTextBox OrgNameTextBox;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.DbcTextBox BankCorrAccDbcTextBox;
        private System.Windows.Forms.Label label13;
        private PriteTra.UI.DbcTextBox BankNameTextBox;
        private PriteTra.UI.DbcTextBox RegisterNumberDbcTextBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private PriteTra.UI.VCLibDateBox RegisterDateBox;
        private System.Windows.Forms.TabPage tabPage3;
        private PriteTra.UI.DbcListView2 fssInfoListView;
        private PriteTra.UI.DbcTextBox BillNumberAKUZNumBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label18;
        private PriteTra.UI.DbcComboBoxTbl BillStatusComboBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox7;
        private PriteTra.UI.VCLibLinkBox LpuMainLinkBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button button1;
        private PriteTra.UI.GlassButton GetNumberButton;
        private PriteTra.UI.VCLibLinkBox BillPricesLinkBox;
        private PriteTra.UI.DbcTextBox BillAmountTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox StatusComboBox;
        private System.Windows.Forms.Button PaymentInvoicePrintButton;
        private System.Windows.Forms.Button FillTalonListButton;
        private System.Windows.Forms.DateTimePicker EndDateDateTimePicker;
        private System.Windows.Forms.DateTimePicker BeginDateDateTimePicker;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcNumericUpDown YearDbcNumericUpDown;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private PriteTra.UI.DbcTextBox FSSKPPDbcTextBox;
        private PriteTra.UI.DbcTextBox FSSINNDbcTextBox;
        private PriteTra.UI.DbcTextBox FSSAddressDbcTextBox;
        private PriteTra.UI.DbcTextBox FSSNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FSSRSDbcTextBox;
        private System.Windows.Forms.Label label23;
        private PriteTra.UI.DbcTextBox FSSBIKDbcTextBox;
        private System.Windows.Forms.Label label24;
        private PriteTra.UI.DbcTextBox FSSKSDbcTextBox;
        private System.Windows.Forms.Label label4;
    }
}
