namespace AKUZ.Client
{
    partial class PulmoRegistryForm
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PulmoRegistryForm));
            this.RecordDateLabel = new System.Windows.Forms.Label();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.FatherNameLabel = new System.Windows.Forms.Label();
            this.BirthDayLabel = new System.Windows.Forms.Label();
            this.PhoneNumberLabel = new System.Windows.Forms.Label();
            this.CreatedPostLabel = new System.Windows.Forms.Label();
            this.RecordDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthDayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PulmoComputerTomographysDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CreatedPostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PulmoHospitalMovementCardsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.PhoneNumberDbcTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.PulmoComputerTomographysGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.PulmoAmbulanceMovementCardButton = new PriteTra.UI.GlassButton();
            this.PulmoAmbulanceMovementCardDelButton = new System.Windows.Forms.Button();
            this.PulmoHospitalMovementCardsGroupBox = new System.Windows.Forms.GroupBox();
            this.PulmoOutcomeGlassButton = new PriteTra.UI.GlassButton();
            this.PulmoOutcomeDelButton = new System.Windows.Forms.Button();
            this.NumberAkuzNumBox = new PriteTra.UI.AKUZNumBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.PulmoComputerTomographysGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.PulmoHospitalMovementCardsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // RecordDateLabel
            // 
            this.RecordDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RecordDateLabel.AutoSize = true;
            this.RecordDateLabel.Location = new System.Drawing.Point(376, 6);
            this.RecordDateLabel.Name = "RecordDateLabel";
            this.RecordDateLabel.Size = new System.Drawing.Size(84, 13);
            this.RecordDateLabel.TabIndex = 2;
            this.RecordDateLabel.Text = "Дата внесения";
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(6, 22);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(106, 13);
            this.LastNameLabel.TabIndex = 0;
            this.LastNameLabel.Text = "Фамилия пациента";
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(6, 48);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(79, 13);
            this.FirstNameLabel.TabIndex = 2;
            this.FirstNameLabel.Text = "Имя пациента";
            // 
            // FatherNameLabel
            // 
            this.FatherNameLabel.AutoSize = true;
            this.FatherNameLabel.Location = new System.Drawing.Point(6, 74);
            this.FatherNameLabel.Name = "FatherNameLabel";
            this.FatherNameLabel.Size = new System.Drawing.Size(104, 13);
            this.FatherNameLabel.TabIndex = 4;
            this.FatherNameLabel.Text = "Отчество пациента";
            // 
            // BirthDayLabel
            // 
            this.BirthDayLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthDayLabel.AutoSize = true;
            this.BirthDayLabel.Location = new System.Drawing.Point(373, 22);
            this.BirthDayLabel.Name = "BirthDayLabel";
            this.BirthDayLabel.Size = new System.Drawing.Size(86, 13);
            this.BirthDayLabel.TabIndex = 6;
            this.BirthDayLabel.Text = "Дата рождения";
            // 
            // PhoneNumberLabel
            // 
            this.PhoneNumberLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PhoneNumberLabel.AutoSize = true;
            this.PhoneNumberLabel.Location = new System.Drawing.Point(373, 48);
            this.PhoneNumberLabel.Name = "PhoneNumberLabel";
            this.PhoneNumberLabel.Size = new System.Drawing.Size(93, 13);
            this.PhoneNumberLabel.TabIndex = 8;
            this.PhoneNumberLabel.Text = "Номер телефона";
            // 
            // CreatedPostLabel
            // 
            this.CreatedPostLabel.AutoSize = true;
            this.CreatedPostLabel.Location = new System.Drawing.Point(9, 32);
            this.CreatedPostLabel.Name = "CreatedPostLabel";
            this.CreatedPostLabel.Size = new System.Drawing.Size(104, 13);
            this.CreatedPostLabel.TabIndex = 4;
            this.CreatedPostLabel.Text = "Добавил в регистр";
            // 
            // RecordDateVCLibDateBox
            // 
            this.RecordDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RecordDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecordDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.RecordDateVCLibDateBox.Location = new System.Drawing.Point(486, 3);
            this.RecordDateVCLibDateBox.Name = "RecordDateVCLibDateBox";
            this.RecordDateVCLibDateBox.Size = new System.Drawing.Size(136, 20);
            this.RecordDateVCLibDateBox.TabIndex = 3;
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(134, 19);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.LastNameDbcTextBox.TabIndex = 1;
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(134, 45);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.FirstNameDbcTextBox.TabIndex = 3;
            // 
            // FatherNameDbcTextBox
            // 
            this.FatherNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FatherNameDbcTextBox.Location = new System.Drawing.Point(134, 71);
            this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
            this.FatherNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.FatherNameDbcTextBox.TabIndex = 5;
            // 
            // BirthDayVCLibDateBox
            // 
            this.BirthDayVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthDayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthDayVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthDayVCLibDateBox.Location = new System.Drawing.Point(483, 19);
            this.BirthDayVCLibDateBox.Name = "BirthDayVCLibDateBox";
            this.BirthDayVCLibDateBox.Size = new System.Drawing.Size(136, 20);
            this.BirthDayVCLibDateBox.TabIndex = 7;
            // 
            // PulmoComputerTomographysDbcListView2
            // 
            this.PulmoComputerTomographysDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PulmoComputerTomographysDbcListView2.CanOpenObjects = true;
            this.PulmoComputerTomographysDbcListView2.ForceReadOnly = false;
            this.PulmoComputerTomographysDbcListView2.FullRowSelect = true;
            this.PulmoComputerTomographysDbcListView2.GridLines = true;
            this.PulmoComputerTomographysDbcListView2.HideSelection = false;
            this.PulmoComputerTomographysDbcListView2.Location = new System.Drawing.Point(6, 19);
            this.PulmoComputerTomographysDbcListView2.Name = "PulmoComputerTomographysDbcListView2";
            this.PulmoComputerTomographysDbcListView2.SelectedObject = null;
            this.PulmoComputerTomographysDbcListView2.ShowItemToolTips = true;
            this.PulmoComputerTomographysDbcListView2.Size = new System.Drawing.Size(613, 86);
            this.PulmoComputerTomographysDbcListView2.StyleType = null;
            this.PulmoComputerTomographysDbcListView2.TabIndex = 0;
            this.PulmoComputerTomographysDbcListView2.UseCompatibleStateImageBehavior = false;
            this.PulmoComputerTomographysDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CreatedPostVCLibLinkBox
            // 
            this.CreatedPostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CreatedPostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CreatedPostVCLibLinkBox.EnteredText = "";
            this.CreatedPostVCLibLinkBox.Location = new System.Drawing.Point(137, 29);
            this.CreatedPostVCLibLinkBox.Name = "CreatedPostVCLibLinkBox";
            this.CreatedPostVCLibLinkBox.Size = new System.Drawing.Size(485, 20);
            this.CreatedPostVCLibLinkBox.TabIndex = 5;
            // 
            // PulmoHospitalMovementCardsDbcListView2
            // 
            this.PulmoHospitalMovementCardsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PulmoHospitalMovementCardsDbcListView2.CanOpenObjects = true;
            this.PulmoHospitalMovementCardsDbcListView2.ForceReadOnly = false;
            this.PulmoHospitalMovementCardsDbcListView2.FullRowSelect = true;
            this.PulmoHospitalMovementCardsDbcListView2.GridLines = true;
            this.PulmoHospitalMovementCardsDbcListView2.HideSelection = false;
            this.PulmoHospitalMovementCardsDbcListView2.Location = new System.Drawing.Point(6, 19);
            this.PulmoHospitalMovementCardsDbcListView2.Name = "PulmoHospitalMovementCardsDbcListView2";
            this.PulmoHospitalMovementCardsDbcListView2.SelectedObject = null;
            this.PulmoHospitalMovementCardsDbcListView2.ShowItemToolTips = true;
            this.PulmoHospitalMovementCardsDbcListView2.Size = new System.Drawing.Size(613, 86);
            this.PulmoHospitalMovementCardsDbcListView2.StyleType = null;
            this.PulmoHospitalMovementCardsDbcListView2.TabIndex = 0;
            this.PulmoHospitalMovementCardsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.PulmoHospitalMovementCardsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // PhoneNumberDbcTextBox
            // 
            this.PhoneNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PhoneNumberDbcTextBox.Editing = false;
            this.PhoneNumberDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PhoneNumberDbcTextBox.Location = new System.Drawing.Point(483, 43);
            this.PhoneNumberDbcTextBox.Mask = "+7 (000) 000-00-00";
            this.PhoneNumberDbcTextBox.Name = "PhoneNumberDbcTextBox";
            this.PhoneNumberDbcTextBox.SelectOnFocus = true;
            this.PhoneNumberDbcTextBox.Size = new System.Drawing.Size(136, 21);
            this.PhoneNumberDbcTextBox.TabIndex = 9;
            // 
            // PulmoComputerTomographysGroupBox
            // 
            this.PulmoComputerTomographysGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PulmoComputerTomographysGroupBox.Controls.Add(this.PulmoComputerTomographysDbcListView2);
            this.PulmoComputerTomographysGroupBox.Location = new System.Drawing.Point(3, 157);
            this.PulmoComputerTomographysGroupBox.Name = "PulmoComputerTomographysGroupBox";
            this.PulmoComputerTomographysGroupBox.Size = new System.Drawing.Size(625, 111);
            this.PulmoComputerTomographysGroupBox.TabIndex = 7;
            this.PulmoComputerTomographysGroupBox.TabStop = false;
            this.PulmoComputerTomographysGroupBox.Text = "Исследования КТ";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.LastNameDbcTextBox);
            this.groupBox2.Controls.Add(this.PhoneNumberDbcTextBox);
            this.groupBox2.Controls.Add(this.PhoneNumberLabel);
            this.groupBox2.Controls.Add(this.BirthDayVCLibDateBox);
            this.groupBox2.Controls.Add(this.FirstNameDbcTextBox);
            this.groupBox2.Controls.Add(this.LastNameLabel);
            this.groupBox2.Controls.Add(this.BirthDayLabel);
            this.groupBox2.Controls.Add(this.FatherNameDbcTextBox);
            this.groupBox2.Controls.Add(this.FirstNameLabel);
            this.groupBox2.Controls.Add(this.FatherNameLabel);
            this.groupBox2.Location = new System.Drawing.Point(3, 55);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(625, 96);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Данные о пациенте";
            // 
            // PulmoAmbulanceMovementCardButton
            // 
            this.PulmoAmbulanceMovementCardButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PulmoAmbulanceMovementCardButton.BackColor = System.Drawing.Color.Transparent;
            this.PulmoAmbulanceMovementCardButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PulmoAmbulanceMovementCardButton.ForeColor = System.Drawing.Color.Black;
            this.PulmoAmbulanceMovementCardButton.GlowColor = System.Drawing.Color.Teal;
            this.PulmoAmbulanceMovementCardButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PulmoAmbulanceMovementCardButton.Location = new System.Drawing.Point(3, 274);
            this.PulmoAmbulanceMovementCardButton.Name = "PulmoAmbulanceMovementCardButton";
            this.PulmoAmbulanceMovementCardButton.Size = new System.Drawing.Size(590, 25);
            this.PulmoAmbulanceMovementCardButton.TabIndex = 8;
            this.PulmoAmbulanceMovementCardButton.Text = "Динамическое наблюдение (амбулаторно)";
            this.PulmoAmbulanceMovementCardButton.Click += new System.EventHandler(this.PulmoAmbulanceMovementCardButton_Click);
            // 
            // PulmoAmbulanceMovementCardDelButton
            // 
            this.PulmoAmbulanceMovementCardDelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PulmoAmbulanceMovementCardDelButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PulmoAmbulanceMovementCardDelButton.Image = ((System.Drawing.Image)(resources.GetObject("PulmoAmbulanceMovementCardDelButton.Image")));
            this.PulmoAmbulanceMovementCardDelButton.Location = new System.Drawing.Point(599, 274);
            this.PulmoAmbulanceMovementCardDelButton.Name = "PulmoAmbulanceMovementCardDelButton";
            this.PulmoAmbulanceMovementCardDelButton.Size = new System.Drawing.Size(29, 25);
            this.PulmoAmbulanceMovementCardDelButton.TabIndex = 9;
            this.PulmoAmbulanceMovementCardDelButton.UseVisualStyleBackColor = true;
            this.PulmoAmbulanceMovementCardDelButton.Click += new System.EventHandler(this.PulmoAmbulanceMovementCardDelButton_Click);
            // 
            // PulmoHospitalMovementCardsGroupBox
            // 
            this.PulmoHospitalMovementCardsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PulmoHospitalMovementCardsGroupBox.Controls.Add(this.PulmoHospitalMovementCardsDbcListView2);
            this.PulmoHospitalMovementCardsGroupBox.Location = new System.Drawing.Point(3, 301);
            this.PulmoHospitalMovementCardsGroupBox.Name = "PulmoHospitalMovementCardsGroupBox";
            this.PulmoHospitalMovementCardsGroupBox.Size = new System.Drawing.Size(625, 111);
            this.PulmoHospitalMovementCardsGroupBox.TabIndex = 10;
            this.PulmoHospitalMovementCardsGroupBox.TabStop = false;
            this.PulmoHospitalMovementCardsGroupBox.Text = "Лечение в стационаре";
            // 
            // PulmoOutcomeGlassButton
            // 
            this.PulmoOutcomeGlassButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PulmoOutcomeGlassButton.BackColor = System.Drawing.Color.Transparent;
            this.PulmoOutcomeGlassButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PulmoOutcomeGlassButton.ForeColor = System.Drawing.Color.Black;
            this.PulmoOutcomeGlassButton.GlowColor = System.Drawing.Color.Teal;
            this.PulmoOutcomeGlassButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PulmoOutcomeGlassButton.Location = new System.Drawing.Point(3, 418);
            this.PulmoOutcomeGlassButton.Name = "PulmoOutcomeGlassButton";
            this.PulmoOutcomeGlassButton.Size = new System.Drawing.Size(590, 25);
            this.PulmoOutcomeGlassButton.TabIndex = 11;
            this.PulmoOutcomeGlassButton.Text = "Исход";
            this.PulmoOutcomeGlassButton.Click += new System.EventHandler(this.PulmoOutcomeGlassButton_Click);
            // 
            // PulmoOutcomeDelButton
            // 
            this.PulmoOutcomeDelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PulmoOutcomeDelButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PulmoOutcomeDelButton.Image = ((System.Drawing.Image)(resources.GetObject("PulmoOutcomeDelButton.Image")));
            this.PulmoOutcomeDelButton.Location = new System.Drawing.Point(599, 418);
            this.PulmoOutcomeDelButton.Name = "PulmoOutcomeDelButton";
            this.PulmoOutcomeDelButton.Size = new System.Drawing.Size(29, 25);
            this.PulmoOutcomeDelButton.TabIndex = 12;
            this.PulmoOutcomeDelButton.UseVisualStyleBackColor = true;
            this.PulmoOutcomeDelButton.Click += new System.EventHandler(this.PulmoOutcomeDelButton_Click);
            // 
            // NumberAkuzNumBox
            // 
            this.NumberAkuzNumBox.Editing = false;
            this.NumberAkuzNumBox.Location = new System.Drawing.Point(137, 3);
            this.NumberAkuzNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumberAkuzNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumberAkuzNumBox.Name = "NumberAkuzNumBox";
            this.NumberAkuzNumBox.Size = new System.Drawing.Size(102, 20);
            this.NumberAkuzNumBox.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Номер";
            // 
            // PulmoRegistryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NumberAkuzNumBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.PulmoOutcomeDelButton);
            this.Controls.Add(this.RecordDateLabel);
            this.Controls.Add(this.PulmoOutcomeGlassButton);
            this.Controls.Add(this.PulmoHospitalMovementCardsGroupBox);
            this.Controls.Add(this.RecordDateVCLibDateBox);
            this.Controls.Add(this.PulmoAmbulanceMovementCardButton);
            this.Controls.Add(this.PulmoAmbulanceMovementCardDelButton);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.PulmoComputerTomographysGroupBox);
            this.Controls.Add(this.CreatedPostLabel);
            this.Controls.Add(this.CreatedPostVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(631, 446);
            this.Name = "PulmoRegistryForm";
            this.Size = new System.Drawing.Size(631, 446);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.PulmoComputerTomographysGroupBox.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.PulmoHospitalMovementCardsGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox RecordDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FatherNameDbcTextBox;
        private PriteTra.UI.VCLibDateBox BirthDayVCLibDateBox;
        private PriteTra.UI.DbcListView2 PulmoComputerTomographysDbcListView2;
        private PriteTra.UI.VCLibLinkBox CreatedPostVCLibLinkBox;
        private PriteTra.UI.DbcListView2 PulmoHospitalMovementCardsDbcListView2;
        private System.Windows.Forms.Label RecordDateLabel;
        private System.Windows.Forms.Label LastNameLabel;
        private System.Windows.Forms.Label FirstNameLabel;
        private System.Windows.Forms.Label FatherNameLabel;
        private System.Windows.Forms.Label BirthDayLabel;
        private System.Windows.Forms.Label PhoneNumberLabel;
        private System.Windows.Forms.Label CreatedPostLabel;
        private PriteTra.UI.AKUZMaskedTextBox PhoneNumberDbcTextBox;
        private System.Windows.Forms.GroupBox PulmoComputerTomographysGroupBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.GlassButton PulmoAmbulanceMovementCardButton;
        private System.Windows.Forms.Button PulmoAmbulanceMovementCardDelButton;
        private System.Windows.Forms.GroupBox PulmoHospitalMovementCardsGroupBox;
        private PriteTra.UI.GlassButton PulmoOutcomeGlassButton;
        private System.Windows.Forms.Button PulmoOutcomeDelButton;
        private PriteTra.UI.AKUZNumBox NumberAkuzNumBox;
        private System.Windows.Forms.Label label4;
    }
}
