namespace AKUZ.Client
{
    partial class ERPreliminaryMainForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.NameTextBox = new PriteTra.UI.DbcTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.CreateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label13 = new System.Windows.Forms.Label();
            this.DescriptionTextBox = new PriteTra.UI.DbcTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.GroupGroupBox = new System.Windows.Forms.GroupBox();
            this.RegistrationInBaseLabel = new System.Windows.Forms.LinkLabel();
            this.AddWorkerbutton = new System.Windows.Forms.Button();
            this.PatientHazardtextBox = new System.Windows.Forms.TextBox();
            this.PatientOccupationtextBox = new System.Windows.Forms.TextBox();
            this.PatientSextextBox = new System.Windows.Forms.TextBox();
            this.PatientBirthDaytextBox = new System.Windows.Forms.TextBox();
            this.PatientFIOtextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ServiceChangelinkLabel = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.ERContractCostNumBox = new PriteTra.UI.DbcNumBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.PrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OrganisationLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.MaingroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.OrgradioButton = new System.Windows.Forms.RadioButton();
            this.PhysradioButton = new System.Windows.Forms.RadioButton();
            this.ORGLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ExamComissionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CalcStatusComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label17 = new System.Windows.Forms.Label();
            this.CostCategoryLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label15 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.GroupGroupBox.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.MaingroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Наименование";
            // 
            // NameTextBox
            // 
            this.NameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.NameTextBox.Location = new System.Drawing.Point(127, 13);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.ReadOnly = true;
            this.NameTextBox.Size = new System.Drawing.Size(700, 21);
            this.NameTextBox.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, -28);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0, 13);
            this.label10.TabIndex = 0;
            // 
            // CreateDateBox
            // 
            this.CreateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CreateDateBox.EditTextInShortDateFromat = true;
            this.CreateDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CreateDateBox.Location = new System.Drawing.Point(127, 211);
            this.CreateDateBox.Name = "CreateDateBox";
            this.CreateDateBox.Size = new System.Drawing.Size(167, 20);
            this.CreateDateBox.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 214);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(84, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Дата создания";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DescriptionTextBox
            // 
            this.DescriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DescriptionTextBox.Location = new System.Drawing.Point(127, 132);
            this.DescriptionTextBox.Multiline = true;
            this.DescriptionTextBox.Name = "DescriptionTextBox";
            this.DescriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DescriptionTextBox.Size = new System.Drawing.Size(347, 73);
            this.DescriptionTextBox.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(9, 132);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(112, 32);
            this.label14.TabIndex = 0;
            this.label14.Text = "Дополнительное описание";
            // 
            // GroupGroupBox
            // 
            this.GroupGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupGroupBox.Controls.Add(this.RegistrationInBaseLabel);
            this.GroupGroupBox.Controls.Add(this.AddWorkerbutton);
            this.GroupGroupBox.Controls.Add(this.PatientHazardtextBox);
            this.GroupGroupBox.Controls.Add(this.PatientOccupationtextBox);
            this.GroupGroupBox.Controls.Add(this.PatientSextextBox);
            this.GroupGroupBox.Controls.Add(this.PatientBirthDaytextBox);
            this.GroupGroupBox.Controls.Add(this.PatientFIOtextBox);
            this.GroupGroupBox.Controls.Add(this.label3);
            this.GroupGroupBox.Controls.Add(this.label12);
            this.GroupGroupBox.Controls.Add(this.label11);
            this.GroupGroupBox.Controls.Add(this.label8);
            this.GroupGroupBox.Controls.Add(this.label7);
            this.GroupGroupBox.Controls.Add(this.label6);
            this.GroupGroupBox.Controls.Add(this.ServiceChangelinkLabel);
            this.GroupGroupBox.Controls.Add(this.label4);
            this.GroupGroupBox.Controls.Add(this.ERContractCostNumBox);
            this.GroupGroupBox.Location = new System.Drawing.Point(9, 268);
            this.GroupGroupBox.Name = "GroupGroupBox";
            this.GroupGroupBox.Size = new System.Drawing.Size(833, 192);
            this.GroupGroupBox.TabIndex = 72;
            this.GroupGroupBox.TabStop = false;
            // 
            // RegistrationInBaseLabel
            // 
            this.RegistrationInBaseLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RegistrationInBaseLabel.AutoSize = true;
            this.RegistrationInBaseLabel.Location = new System.Drawing.Point(550, 167);
            this.RegistrationInBaseLabel.Name = "RegistrationInBaseLabel";
            this.RegistrationInBaseLabel.Size = new System.Drawing.Size(167, 13);
            this.RegistrationInBaseLabel.TabIndex = 85;
            this.RegistrationInBaseLabel.TabStop = true;
            this.RegistrationInBaseLabel.Text = "Регистрация заявки в базе МО";
            this.RegistrationInBaseLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RegistrationInBaseLabel_LinkClicked);
            // 
            // AddWorkerbutton
            // 
            this.AddWorkerbutton.Location = new System.Drawing.Point(606, 15);
            this.AddWorkerbutton.Name = "AddWorkerbutton";
            this.AddWorkerbutton.Size = new System.Drawing.Size(218, 140);
            this.AddWorkerbutton.TabIndex = 0;
            this.AddWorkerbutton.Text = "Добавить данные";
            this.AddWorkerbutton.UseVisualStyleBackColor = true;
            this.AddWorkerbutton.Click += new System.EventHandler(this.AddWorkerbutton_Click);
            // 
            // PatientHazardtextBox
            // 
            this.PatientHazardtextBox.Location = new System.Drawing.Point(127, 135);
            this.PatientHazardtextBox.Name = "PatientHazardtextBox";
            this.PatientHazardtextBox.ReadOnly = true;
            this.PatientHazardtextBox.Size = new System.Drawing.Size(472, 20);
            this.PatientHazardtextBox.TabIndex = 84;
            // 
            // PatientOccupationtextBox
            // 
            this.PatientOccupationtextBox.Location = new System.Drawing.Point(127, 105);
            this.PatientOccupationtextBox.Name = "PatientOccupationtextBox";
            this.PatientOccupationtextBox.ReadOnly = true;
            this.PatientOccupationtextBox.Size = new System.Drawing.Size(472, 20);
            this.PatientOccupationtextBox.TabIndex = 84;
            // 
            // PatientSextextBox
            // 
            this.PatientSextextBox.Location = new System.Drawing.Point(127, 75);
            this.PatientSextextBox.Name = "PatientSextextBox";
            this.PatientSextextBox.ReadOnly = true;
            this.PatientSextextBox.Size = new System.Drawing.Size(472, 20);
            this.PatientSextextBox.TabIndex = 84;
            // 
            // PatientBirthDaytextBox
            // 
            this.PatientBirthDaytextBox.Location = new System.Drawing.Point(127, 45);
            this.PatientBirthDaytextBox.Name = "PatientBirthDaytextBox";
            this.PatientBirthDaytextBox.ReadOnly = true;
            this.PatientBirthDaytextBox.Size = new System.Drawing.Size(472, 20);
            this.PatientBirthDaytextBox.TabIndex = 84;
            // 
            // PatientFIOtextBox
            // 
            this.PatientFIOtextBox.Location = new System.Drawing.Point(127, 15);
            this.PatientFIOtextBox.Name = "PatientFIOtextBox";
            this.PatientFIOtextBox.ReadOnly = true;
            this.PatientFIOtextBox.Size = new System.Drawing.Size(472, 20);
            this.PatientFIOtextBox.TabIndex = 84;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 138);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 83;
            this.label3.Text = "Вредные факторы";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 167);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(108, 13);
            this.label12.TabIndex = 82;
            this.label12.Text = "Стоимость осмотра";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 108);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 13);
            this.label11.TabIndex = 82;
            this.label11.Text = "Профессия";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 13);
            this.label8.TabIndex = 82;
            this.label8.Text = "Пол";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 82;
            this.label7.Text = "Дата рождения";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 82;
            this.label6.Text = "ФИО";
            // 
            // ServiceChangelinkLabel
            // 
            this.ServiceChangelinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ServiceChangelinkLabel.AutoSize = true;
            this.ServiceChangelinkLabel.Location = new System.Drawing.Point(730, 167);
            this.ServiceChangelinkLabel.Name = "ServiceChangelinkLabel";
            this.ServiceChangelinkLabel.Size = new System.Drawing.Size(94, 13);
            this.ServiceChangelinkLabel.TabIndex = 1;
            this.ServiceChangelinkLabel.TabStop = true;
            this.ServiceChangelinkLabel.Text = "Изменить услуги";
            this.ServiceChangelinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ServiceChangelinkLabel_LinkClicked);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(264, 167);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 76;
            this.label4.Text = "рублей";
            // 
            // ERContractCostNumBox
            // 
            this.ERContractCostNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ERContractCostNumBox.ForceReadOnly = true;
            this.ERContractCostNumBox.Location = new System.Drawing.Point(127, 163);
            this.ERContractCostNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ERContractCostNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ERContractCostNumBox.Name = "ERContractCostNumBox";
            this.ERContractCostNumBox.Size = new System.Drawing.Size(131, 20);
            this.ERContractCostNumBox.TabIndex = 78;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(846, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // PrintToolStripMenuItem
            // 
            this.PrintToolStripMenuItem.Name = "PrintToolStripMenuItem";
            this.PrintToolStripMenuItem.Size = new System.Drawing.Size(99, 20);
            this.PrintToolStripMenuItem.Text = "Документация";
            this.PrintToolStripMenuItem.Click += new System.EventHandler(this.PrintToolStripMenuItem_Click);
            // 
            // OrganisationLinkBox
            // 
            this.OrganisationLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OrganisationLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OrganisationLinkBox.EnteredText = "";
            this.OrganisationLinkBox.Location = new System.Drawing.Point(127, 40);
            this.OrganisationLinkBox.Name = "OrganisationLinkBox";
            this.OrganisationLinkBox.Size = new System.Drawing.Size(700, 20);
            this.OrganisationLinkBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Организация";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(482, 190);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 13);
            this.label5.TabIndex = 77;
            this.label5.Text = "Статус калькуляции";
            // 
            // MaingroupBox
            // 
            this.MaingroupBox.Controls.Add(this.groupBox1);
            this.MaingroupBox.Controls.Add(this.label16);
            this.MaingroupBox.Controls.Add(this.ExamComissionLinkBox);
            this.MaingroupBox.Controls.Add(this.CalcStatusComboBox);
            this.MaingroupBox.Controls.Add(this.NameTextBox);
            this.MaingroupBox.Controls.Add(this.label1);
            this.MaingroupBox.Controls.Add(this.label5);
            this.MaingroupBox.Controls.Add(this.label17);
            this.MaingroupBox.Controls.Add(this.label2);
            this.MaingroupBox.Controls.Add(this.CostCategoryLibLinkBox);
            this.MaingroupBox.Controls.Add(this.OrganisationLinkBox);
            this.MaingroupBox.Controls.Add(this.label14);
            this.MaingroupBox.Controls.Add(this.label13);
            this.MaingroupBox.Controls.Add(this.DescriptionTextBox);
            this.MaingroupBox.Controls.Add(this.CreateDateBox);
            this.MaingroupBox.Controls.Add(this.label15);
            this.MaingroupBox.Location = new System.Drawing.Point(9, 28);
            this.MaingroupBox.Name = "MaingroupBox";
            this.MaingroupBox.Size = new System.Drawing.Size(833, 239);
            this.MaingroupBox.TabIndex = 79;
            this.MaingroupBox.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.OrgradioButton);
            this.groupBox1.Controls.Add(this.PhysradioButton);
            this.groupBox1.Controls.Add(this.ORGLinkBox);
            this.groupBox1.Location = new System.Drawing.Point(127, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 62);
            this.groupBox1.TabIndex = 79;
            this.groupBox1.TabStop = false;
            // 
            // OrgradioButton
            // 
            this.OrgradioButton.AutoSize = true;
            this.OrgradioButton.Location = new System.Drawing.Point(7, 37);
            this.OrgradioButton.Name = "OrgradioButton";
            this.OrgradioButton.Size = new System.Drawing.Size(90, 17);
            this.OrgradioButton.TabIndex = 0;
            this.OrgradioButton.Text = "предприятие";
            this.OrgradioButton.UseVisualStyleBackColor = true;
            this.OrgradioButton.Click += new System.EventHandler(this.PhysradioButton_Click);
            // 
            // PhysradioButton
            // 
            this.PhysradioButton.AutoSize = true;
            this.PhysradioButton.Checked = true;
            this.PhysradioButton.Location = new System.Drawing.Point(7, 14);
            this.PhysradioButton.Name = "PhysradioButton";
            this.PhysradioButton.Size = new System.Drawing.Size(72, 17);
            this.PhysradioButton.TabIndex = 0;
            this.PhysradioButton.TabStop = true;
            this.PhysradioButton.Text = "физ.лицо";
            this.PhysradioButton.UseVisualStyleBackColor = true;
            this.PhysradioButton.Click += new System.EventHandler(this.PhysradioButton_Click);
            // 
            // ORGLinkBox
            // 
            this.ORGLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ORGLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ORGLinkBox.EnteredText = "";
            this.ORGLinkBox.Location = new System.Drawing.Point(103, 36);
            this.ORGLinkBox.Name = "ORGLinkBox";
            this.ORGLinkBox.Size = new System.Drawing.Size(591, 20);
            this.ORGLinkBox.TabIndex = 1;
            this.ORGLinkBox.OnEdited += new System.EventHandler(this.ORGLinkBox_OnEdited);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(483, 162);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(81, 13);
            this.label16.TabIndex = 78;
            this.label16.Text = "Категория цен";
            // 
            // ExamComissionLinkBox
            // 
            this.ExamComissionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExamComissionLinkBox.EnteredText = "";
            this.ExamComissionLinkBox.Location = new System.Drawing.Point(597, 133);
            this.ExamComissionLinkBox.Name = "ExamComissionLinkBox";
            this.ExamComissionLinkBox.Size = new System.Drawing.Size(230, 20);
            this.ExamComissionLinkBox.TabIndex = 4;
            this.ExamComissionLinkBox.OnEdited += new System.EventHandler(this.ExamComissionLinkBox_OnEdited);
            this.ExamComissionLinkBox.OnSelecting += new System.EventHandler(this.ExamComissionLinkBox_OnSelecting);
            // 
            // CalcStatusComboBox
            // 
            this.CalcStatusComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CalcStatusComboBox.ChoiceAttributeMode = true;
            this.CalcStatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CalcStatusComboBox.FormattingEnabled = true;
            this.CalcStatusComboBox.Location = new System.Drawing.Point(597, 186);
            this.CalcStatusComboBox.Name = "CalcStatusComboBox";
            this.CalcStatusComboBox.Size = new System.Drawing.Size(230, 21);
            this.CalcStatusComboBox.TabIndex = 6;
            this.CalcStatusComboBox.SelectedIndexChanged += new System.EventHandler(this.CalcStatusComboBox_SelectedIndexChanged_1);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 65);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(71, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Плательщик";
            // 
            // CostCategoryLibLinkBox
            // 
            this.CostCategoryLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CostCategoryLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CostCategoryLibLinkBox.EnteredText = "";
            this.CostCategoryLibLinkBox.Location = new System.Drawing.Point(597, 159);
            this.CostCategoryLibLinkBox.Name = "CostCategoryLibLinkBox";
            this.CostCategoryLibLinkBox.Size = new System.Drawing.Size(230, 20);
            this.CostCategoryLibLinkBox.TabIndex = 5;
            this.CostCategoryLibLinkBox.OnEdited += new System.EventHandler(this.CostCategoryLibLinkBox_OnEdited);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(483, 136);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 13);
            this.label15.TabIndex = 74;
            this.label15.Text = "Мед.комиссия";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // ERPreliminaryMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MaingroupBox);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.GroupGroupBox);
            this.Controls.Add(this.label10);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(846, 464);
            this.MinimumSize = new System.Drawing.Size(846, 464);
            this.Name = "ERPreliminaryMainForm";
            this.Size = new System.Drawing.Size(846, 464);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.GroupGroupBox.ResumeLayout(false);
            this.GroupGroupBox.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.MaingroupBox.ResumeLayout(false);
            this.MaingroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox NameTextBox;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.VCLibDateBox CreateDateBox;
        private System.Windows.Forms.Label label13;
        private PriteTra.UI.DbcTextBox DescriptionTextBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox GroupGroupBox;
        private PriteTra.UI.DbcNumBox ERContractCostNumBox;
        private System.Windows.Forms.LinkLabel ServiceChangelinkLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem PrintToolStripMenuItem;
        private PriteTra.UI.VCLibLinkBox OrganisationLinkBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox MaingroupBox;
        private PriteTra.UI.DbcComboBoxTbl CalcStatusComboBox;
        private System.Windows.Forms.Button AddWorkerbutton;
        private System.Windows.Forms.TextBox PatientHazardtextBox;
        private System.Windows.Forms.TextBox PatientOccupationtextBox;
        private System.Windows.Forms.TextBox PatientSextextBox;
        private System.Windows.Forms.TextBox PatientBirthDaytextBox;
        private System.Windows.Forms.TextBox PatientFIOtextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private PriteTra.UI.VCLibLinkBox ExamComissionLinkBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private PriteTra.UI.VCLibLinkBox CostCategoryLibLinkBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton OrgradioButton;
        private System.Windows.Forms.RadioButton PhysradioButton;
        private PriteTra.UI.VCLibLinkBox ORGLinkBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.LinkLabel RegistrationInBaseLabel;

    }
}
