namespace AKUZ.Client
{
    partial class DispanserisationPresenceForm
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
            this.TimeFromDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateFromLabel = new System.Windows.Forms.Label();
            this.DateFromVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateToLabel = new System.Windows.Forms.Label();
            this.DateToVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.HourFromLabel = new System.Windows.Forms.Label();
            this.HourToLabel = new System.Windows.Forms.Label();
            this.EmailLabel = new System.Windows.Forms.Label();
            this.EmailDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PhoneLabel = new System.Windows.Forms.Label();
            this.PhoneDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CallToWaitingListCheckBox = new System.Windows.Forms.CheckBox();
            this.VisitLocationComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.PresenceDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.LPULinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.AppointmentDateDataBox = new PriteTra.UI.VCLibDateBox();
            this.SpecialityLabel = new System.Windows.Forms.Label();
            this.SpecialityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BranchLabel = new System.Windows.Forms.Label();
            this.BranchVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TimeToDateBox = new PriteTra.UI.VCLibDateBox();
            this.label4 = new System.Windows.Forms.Label();
            this.WaitListStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label5 = new System.Windows.Forms.Label();
            this.EntryButton = new System.Windows.Forms.Button();
            this.WaitingListGroupBox = new System.Windows.Forms.GroupBox();
            this.WLEntryLabel = new System.Windows.Forms.Label();
            this.WLEntryDateBox = new PriteTra.UI.VCLibDateBox();
            this.WLEntrytLinkBox = new PriteTra.UI.PostLinkBox();
            this.WLEntryTextBox = new PriteTra.UI.DbcTextBox();
            this.EntryPanel2 = new System.Windows.Forms.Panel();
            this.EntryLabel = new System.Windows.Forms.Label();
            this.EntryDateBox = new PriteTra.UI.VCLibDateBox();
            this.EntryPostLinkBox = new PriteTra.UI.PostLinkBox();
            this.TimeOrTurnDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.WaitingListGroupBox.SuspendLayout();
            this.EntryPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TimeFromDateBox
            // 
            this.TimeFromDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TimeFromDateBox.ButtonVisible = false;
            this.TimeFromDateBox.DateTimeFormat = "HH:mm";
            this.TimeFromDateBox.ForceReadOnly = true;
            this.TimeFromDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.TimeFromDateBox.Location = new System.Drawing.Point(152, 64);
            this.TimeFromDateBox.Name = "TimeFromDateBox";
            this.TimeFromDateBox.Size = new System.Drawing.Size(143, 20);
            this.TimeFromDateBox.TabIndex = 15;
            // 
            // DateFromLabel
            // 
            this.DateFromLabel.AutoSize = true;
            this.DateFromLabel.Location = new System.Drawing.Point(7, 41);
            this.DateFromLabel.Name = "DateFromLabel";
            this.DateFromLabel.Size = new System.Drawing.Size(71, 13);
            this.DateFromLabel.TabIndex = 10;
            this.DateFromLabel.Text = "Дата начала";
            // 
            // DateFromVCLibDateBox
            // 
            this.DateFromVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateFromVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateFromVCLibDateBox.ForceReadOnly = true;
            this.DateFromVCLibDateBox.Location = new System.Drawing.Point(152, 38);
            this.DateFromVCLibDateBox.Name = "DateFromVCLibDateBox";
            this.DateFromVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DateFromVCLibDateBox.TabIndex = 11;
            // 
            // DateToLabel
            // 
            this.DateToLabel.AutoSize = true;
            this.DateToLabel.Location = new System.Drawing.Point(301, 41);
            this.DateToLabel.Name = "DateToLabel";
            this.DateToLabel.Size = new System.Drawing.Size(89, 13);
            this.DateToLabel.TabIndex = 12;
            this.DateToLabel.Text = "Дата окончания";
            // 
            // DateToVCLibDateBox
            // 
            this.DateToVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateToVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateToVCLibDateBox.ForceReadOnly = true;
            this.DateToVCLibDateBox.Location = new System.Drawing.Point(400, 37);
            this.DateToVCLibDateBox.Name = "DateToVCLibDateBox";
            this.DateToVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DateToVCLibDateBox.TabIndex = 13;
            // 
            // HourFromLabel
            // 
            this.HourFromLabel.AutoSize = true;
            this.HourFromLabel.Location = new System.Drawing.Point(7, 65);
            this.HourFromLabel.Name = "HourFromLabel";
            this.HourFromLabel.Size = new System.Drawing.Size(78, 13);
            this.HourFromLabel.TabIndex = 14;
            this.HourFromLabel.Text = "Время начала";
            // 
            // HourToLabel
            // 
            this.HourToLabel.AutoSize = true;
            this.HourToLabel.Location = new System.Drawing.Point(301, 65);
            this.HourToLabel.Name = "HourToLabel";
            this.HourToLabel.Size = new System.Drawing.Size(96, 13);
            this.HourToLabel.TabIndex = 16;
            this.HourToLabel.Text = "Время окончания";
            // 
            // EmailLabel
            // 
            this.EmailLabel.AutoSize = true;
            this.EmailLabel.Location = new System.Drawing.Point(301, 93);
            this.EmailLabel.Name = "EmailLabel";
            this.EmailLabel.Size = new System.Drawing.Size(35, 13);
            this.EmailLabel.TabIndex = 20;
            this.EmailLabel.Text = "E-mail";
            // 
            // EmailDbcTextBox
            // 
            this.EmailDbcTextBox.ForceReadOnly = true;
            this.EmailDbcTextBox.Location = new System.Drawing.Point(400, 89);
            this.EmailDbcTextBox.Name = "EmailDbcTextBox";
            this.EmailDbcTextBox.Size = new System.Drawing.Size(143, 20);
            this.EmailDbcTextBox.TabIndex = 21;
            // 
            // PhoneLabel
            // 
            this.PhoneLabel.AutoSize = true;
            this.PhoneLabel.Location = new System.Drawing.Point(7, 93);
            this.PhoneLabel.Name = "PhoneLabel";
            this.PhoneLabel.Size = new System.Drawing.Size(52, 13);
            this.PhoneLabel.TabIndex = 18;
            this.PhoneLabel.Text = "Телефон";
            // 
            // PhoneDbcTextBox
            // 
            this.PhoneDbcTextBox.ForceReadOnly = true;
            this.PhoneDbcTextBox.Location = new System.Drawing.Point(152, 90);
            this.PhoneDbcTextBox.Name = "PhoneDbcTextBox";
            this.PhoneDbcTextBox.Size = new System.Drawing.Size(143, 20);
            this.PhoneDbcTextBox.TabIndex = 19;
            // 
            // CallToWaitingListCheckBox
            // 
            this.CallToWaitingListCheckBox.AutoSize = true;
            this.CallToWaitingListCheckBox.Location = new System.Drawing.Point(4, 19);
            this.CallToWaitingListCheckBox.Name = "CallToWaitingListCheckBox";
            this.CallToWaitingListCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CallToWaitingListCheckBox.Size = new System.Drawing.Size(162, 17);
            this.CallToWaitingListCheckBox.TabIndex = 9;
            this.CallToWaitingListCheckBox.Text = "Записать в лист ожидания";
            this.CallToWaitingListCheckBox.UseVisualStyleBackColor = true;
            this.CallToWaitingListCheckBox.CheckedChanged += new System.EventHandler(this.CallToWaitingListCheckBox_CheckedChanged);
            // 
            // VisitLocationComboBox
            // 
            this.VisitLocationComboBox.ChoiceAttributeMode = true;
            this.VisitLocationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VisitLocationComboBox.FormattingEnabled = true;
            this.VisitLocationComboBox.Location = new System.Drawing.Point(154, 81);
            this.VisitLocationComboBox.Name = "VisitLocationComboBox";
            this.VisitLocationComboBox.Size = new System.Drawing.Size(296, 21);
            this.VisitLocationComboBox.TabIndex = 7;
            // 
            // PresenceDateDateBox
            // 
            this.PresenceDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PresenceDateDateBox.EditTextInShortDateFromat = true;
            this.PresenceDateDateBox.Location = new System.Drawing.Point(154, 55);
            this.PresenceDateDateBox.Name = "PresenceDateDateBox";
            this.PresenceDateDateBox.Size = new System.Drawing.Size(224, 20);
            this.PresenceDateDateBox.TabIndex = 5;
            // 
            // LPULinkBox
            // 
            this.LPULinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LPULinkBox.EnteredText = "";
            this.LPULinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LPULinkBox.Location = new System.Drawing.Point(154, 29);
            this.LPULinkBox.Name = "LPULinkBox";
            this.LPULinkBox.Size = new System.Drawing.Size(390, 20);
            this.LPULinkBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Место проведения ДО";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Место проведения ДО";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.errorProvider.SetIconAlignment(this.label2, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.label2.Location = new System.Drawing.Point(9, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Явился(лась)";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(9, 6);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(106, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Назначено явиться";
            // 
            // AppointmentDateDataBox
            // 
            this.AppointmentDateDataBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AppointmentDateDataBox.EditTextInShortDateFromat = true;
            this.AppointmentDateDataBox.Location = new System.Drawing.Point(154, 3);
            this.AppointmentDateDataBox.Name = "AppointmentDateDataBox";
            this.AppointmentDateDataBox.Size = new System.Drawing.Size(224, 20);
            this.AppointmentDateDataBox.TabIndex = 1;
            // 
            // SpecialityLabel
            // 
            this.SpecialityLabel.AutoSize = true;
            this.SpecialityLabel.Location = new System.Drawing.Point(7, 146);
            this.SpecialityLabel.Name = "SpecialityLabel";
            this.SpecialityLabel.Size = new System.Drawing.Size(85, 13);
            this.SpecialityLabel.TabIndex = 24;
            this.SpecialityLabel.Text = "Специальность";
            // 
            // SpecialityVCLibLinkBox
            // 
            this.SpecialityVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SpecialityVCLibLinkBox.EnteredText = "";
            this.SpecialityVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SpecialityVCLibLinkBox.ForceReadOnly = true;
            this.SpecialityVCLibLinkBox.Location = new System.Drawing.Point(152, 142);
            this.SpecialityVCLibLinkBox.Name = "SpecialityVCLibLinkBox";
            this.SpecialityVCLibLinkBox.Size = new System.Drawing.Size(390, 20);
            this.SpecialityVCLibLinkBox.TabIndex = 25;
            // 
            // BranchLabel
            // 
            this.BranchLabel.AutoSize = true;
            this.BranchLabel.Location = new System.Drawing.Point(7, 120);
            this.BranchLabel.Name = "BranchLabel";
            this.BranchLabel.Size = new System.Drawing.Size(48, 13);
            this.BranchLabel.TabIndex = 22;
            this.BranchLabel.Text = "Филиал";
            // 
            // BranchVCLibLinkBox
            // 
            this.BranchVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BranchVCLibLinkBox.EnteredText = "";
            this.BranchVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BranchVCLibLinkBox.ForceReadOnly = true;
            this.BranchVCLibLinkBox.Location = new System.Drawing.Point(152, 116);
            this.BranchVCLibLinkBox.Name = "BranchVCLibLinkBox";
            this.BranchVCLibLinkBox.Size = new System.Drawing.Size(390, 20);
            this.BranchVCLibLinkBox.TabIndex = 23;
            // 
            // TimeToDateBox
            // 
            this.TimeToDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TimeToDateBox.ButtonVisible = false;
            this.TimeToDateBox.DateTimeFormat = "HH:mm";
            this.TimeToDateBox.ForceReadOnly = true;
            this.TimeToDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.TimeToDateBox.Location = new System.Drawing.Point(400, 64);
            this.TimeToDateBox.Name = "TimeToDateBox";
            this.TimeToDateBox.Size = new System.Drawing.Size(143, 20);
            this.TimeToDateBox.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 26;
            this.label4.Text = "Специалист";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WaitListStatusDbcComboBoxTbl
            // 
            this.WaitListStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.WaitListStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WaitListStatusDbcComboBoxTbl.ForceReadOnly = true;
            this.WaitListStatusDbcComboBoxTbl.FormattingEnabled = true;
            this.WaitListStatusDbcComboBoxTbl.Location = new System.Drawing.Point(152, 168);
            this.WaitListStatusDbcComboBoxTbl.Name = "WaitListStatusDbcComboBoxTbl";
            this.WaitListStatusDbcComboBoxTbl.Size = new System.Drawing.Size(143, 21);
            this.WaitListStatusDbcComboBoxTbl.TabIndex = 28;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 173);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 27;
            this.label5.Text = "Статус";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EntryButton
            // 
            this.EntryButton.Location = new System.Drawing.Point(439, 8);
            this.EntryButton.Name = "EntryButton";
            this.EntryButton.Size = new System.Drawing.Size(101, 20);
            this.EntryButton.TabIndex = 29;
            this.EntryButton.Text = "<>";
            this.EntryButton.UseVisualStyleBackColor = true;
            this.EntryButton.Click += new System.EventHandler(this.EntryButton_Click);
            // 
            // WaitingListGroupBox
            // 
            this.WaitingListGroupBox.Controls.Add(this.WLEntryLabel);
            this.WaitingListGroupBox.Controls.Add(this.WLEntryDateBox);
            this.WaitingListGroupBox.Controls.Add(this.WLEntrytLinkBox);
            this.WaitingListGroupBox.Controls.Add(this.WLEntryTextBox);
            this.WaitingListGroupBox.Controls.Add(this.CallToWaitingListCheckBox);
            this.WaitingListGroupBox.Controls.Add(this.DateFromLabel);
            this.WaitingListGroupBox.Controls.Add(this.PhoneDbcTextBox);
            this.WaitingListGroupBox.Controls.Add(this.WaitListStatusDbcComboBoxTbl);
            this.WaitingListGroupBox.Controls.Add(this.PhoneLabel);
            this.WaitingListGroupBox.Controls.Add(this.label5);
            this.WaitingListGroupBox.Controls.Add(this.EmailDbcTextBox);
            this.WaitingListGroupBox.Controls.Add(this.EmailLabel);
            this.WaitingListGroupBox.Controls.Add(this.TimeToDateBox);
            this.WaitingListGroupBox.Controls.Add(this.HourToLabel);
            this.WaitingListGroupBox.Controls.Add(this.SpecialityLabel);
            this.WaitingListGroupBox.Controls.Add(this.HourFromLabel);
            this.WaitingListGroupBox.Controls.Add(this.SpecialityVCLibLinkBox);
            this.WaitingListGroupBox.Controls.Add(this.DateToVCLibDateBox);
            this.WaitingListGroupBox.Controls.Add(this.BranchLabel);
            this.WaitingListGroupBox.Controls.Add(this.DateToLabel);
            this.WaitingListGroupBox.Controls.Add(this.BranchVCLibLinkBox);
            this.WaitingListGroupBox.Controls.Add(this.DateFromVCLibDateBox);
            this.WaitingListGroupBox.Controls.Add(this.TimeFromDateBox);
            this.WaitingListGroupBox.Location = new System.Drawing.Point(3, 175);
            this.WaitingListGroupBox.Name = "WaitingListGroupBox";
            this.WaitingListGroupBox.Size = new System.Drawing.Size(544, 229);
            this.WaitingListGroupBox.TabIndex = 33;
            this.WaitingListGroupBox.TabStop = false;
            this.WaitingListGroupBox.Text = "Лист ожидания";
            // 
            // WLEntryLabel
            // 
            this.WLEntryLabel.AutoSize = true;
            this.WLEntryLabel.Location = new System.Drawing.Point(7, 201);
            this.WLEntryLabel.Name = "WLEntryLabel";
            this.WLEntryLabel.Size = new System.Drawing.Size(44, 13);
            this.WLEntryLabel.TabIndex = 33;
            this.WLEntryLabel.Text = "Запись";
            this.WLEntryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WLEntryDateBox
            // 
            this.WLEntryDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.WLEntryDateBox.EditTextInShortDateFromat = true;
            this.WLEntryDateBox.Location = new System.Drawing.Point(152, 197);
            this.WLEntryDateBox.Name = "WLEntryDateBox";
            this.WLEntryDateBox.Size = new System.Drawing.Size(88, 20);
            this.WLEntryDateBox.TabIndex = 30;
            // 
            // WLEntrytLinkBox
            // 
            this.WLEntrytLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WLEntrytLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.WLEntrytLinkBox.EnteredText = "";
            this.WLEntrytLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.WLEntrytLinkBox.ForceReadOnly = true;
            this.WLEntrytLinkBox.Location = new System.Drawing.Point(324, 197);
            this.WLEntrytLinkBox.Name = "WLEntrytLinkBox";
            this.WLEntrytLinkBox.Size = new System.Drawing.Size(217, 20);
            this.WLEntrytLinkBox.TabIndex = 32;
            // 
            // WLEntryTextBox
            // 
            this.WLEntryTextBox.ForceReadOnly = true;
            this.WLEntryTextBox.Location = new System.Drawing.Point(258, 197);
            this.WLEntryTextBox.Name = "WLEntryTextBox";
            this.WLEntryTextBox.Size = new System.Drawing.Size(37, 20);
            this.WLEntryTextBox.TabIndex = 31;
            // 
            // EntryPanel2
            // 
            this.EntryPanel2.Controls.Add(this.EntryLabel);
            this.EntryPanel2.Controls.Add(this.EntryDateBox);
            this.EntryPanel2.Controls.Add(this.EntryButton);
            this.EntryPanel2.Controls.Add(this.EntryPostLinkBox);
            this.EntryPanel2.Controls.Add(this.TimeOrTurnDbcTextBox);
            this.EntryPanel2.Location = new System.Drawing.Point(3, 136);
            this.EntryPanel2.Name = "EntryPanel2";
            this.EntryPanel2.Size = new System.Drawing.Size(544, 36);
            this.EntryPanel2.TabIndex = 34;
            // 
            // EntryLabel
            // 
            this.EntryLabel.AutoSize = true;
            this.EntryLabel.Location = new System.Drawing.Point(6, 12);
            this.EntryLabel.Name = "EntryLabel";
            this.EntryLabel.Size = new System.Drawing.Size(44, 13);
            this.EntryLabel.TabIndex = 30;
            this.EntryLabel.Text = "Запись";
            this.EntryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EntryDateBox
            // 
            this.EntryDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EntryDateBox.EditTextInShortDateFromat = true;
            this.EntryDateBox.Location = new System.Drawing.Point(82, 9);
            this.EntryDateBox.Name = "EntryDateBox";
            this.EntryDateBox.Size = new System.Drawing.Size(88, 20);
            this.EntryDateBox.TabIndex = 1;
            // 
            // EntryPostLinkBox
            // 
            this.EntryPostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EntryPostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EntryPostLinkBox.EnteredText = "";
            this.EntryPostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EntryPostLinkBox.ForceReadOnly = true;
            this.EntryPostLinkBox.Location = new System.Drawing.Point(218, 8);
            this.EntryPostLinkBox.Name = "EntryPostLinkBox";
            this.EntryPostLinkBox.Size = new System.Drawing.Size(214, 20);
            this.EntryPostLinkBox.TabIndex = 3;
            // 
            // TimeOrTurnDbcTextBox
            // 
            this.TimeOrTurnDbcTextBox.ForceReadOnly = true;
            this.TimeOrTurnDbcTextBox.Location = new System.Drawing.Point(178, 8);
            this.TimeOrTurnDbcTextBox.Name = "TimeOrTurnDbcTextBox";
            this.TimeOrTurnDbcTextBox.Size = new System.Drawing.Size(37, 20);
            this.TimeOrTurnDbcTextBox.TabIndex = 2;
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostLinkBox.Location = new System.Drawing.Point(154, 108);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(390, 20);
            this.PostLinkBox.TabIndex = 8;
            // 
            // DispanserisationPresenceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EntryPanel2);
            this.Controls.Add(this.WaitingListGroupBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.VisitLocationComboBox);
            this.Controls.Add(this.PresenceDateDateBox);
            this.Controls.Add(this.LPULinkBox);
            this.Controls.Add(this.PostLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.AppointmentDateDataBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(550, 406);
            this.MinimumSize = new System.Drawing.Size(550, 406);
            this.Name = "DispanserisationPresenceForm";
            this.Size = new System.Drawing.Size(550, 406);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.WaitingListGroupBox.ResumeLayout(false);
            this.WaitingListGroupBox.PerformLayout();
            this.EntryPanel2.ResumeLayout(false);
            this.EntryPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.VCLibDateBox TimeFromDateBox;
        private System.Windows.Forms.Label DateFromLabel;
        private PriteTra.UI.VCLibDateBox DateFromVCLibDateBox;
        private System.Windows.Forms.Label DateToLabel;
        private PriteTra.UI.VCLibDateBox DateToVCLibDateBox;
        private System.Windows.Forms.Label HourFromLabel;
        private System.Windows.Forms.Label HourToLabel;
        private System.Windows.Forms.Label EmailLabel;
        private PriteTra.UI.DbcTextBox EmailDbcTextBox;
        private System.Windows.Forms.Label PhoneLabel;
        private PriteTra.UI.DbcTextBox PhoneDbcTextBox;
        private System.Windows.Forms.CheckBox CallToWaitingListCheckBox;
        private PriteTra.UI.DbcComboBoxTbl VisitLocationComboBox;
        private PriteTra.UI.VCLibDateBox PresenceDateDateBox;
        private PriteTra.UI.VCLibLinkBox LPULinkBox;
        private PriteTra.UI.PostLinkBox PostLinkBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label18;
        private PriteTra.UI.VCLibDateBox AppointmentDateDataBox;
        private System.Windows.Forms.Label SpecialityLabel;
        private PriteTra.UI.VCLibLinkBox SpecialityVCLibLinkBox;
        private System.Windows.Forms.Label BranchLabel;
        private PriteTra.UI.VCLibLinkBox BranchVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox TimeToDateBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcComboBoxTbl WaitListStatusDbcComboBoxTbl;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button EntryButton;
        private System.Windows.Forms.GroupBox WaitingListGroupBox;
        private System.Windows.Forms.Panel EntryPanel2;
        private PriteTra.UI.VCLibDateBox EntryDateBox;
        private PriteTra.UI.PostLinkBox EntryPostLinkBox;
        private PriteTra.UI.DbcTextBox TimeOrTurnDbcTextBox;
        private PriteTra.UI.VCLibDateBox WLEntryDateBox;
        private PriteTra.UI.PostLinkBox WLEntrytLinkBox;
        private PriteTra.UI.DbcTextBox WLEntryTextBox;
        private System.Windows.Forms.Label WLEntryLabel;
        private System.Windows.Forms.Label EntryLabel;
    }
}
