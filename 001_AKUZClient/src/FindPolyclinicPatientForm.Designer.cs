namespace AKUZ.Client {
	partial class FindPolyclinicPatientForm {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.SearchTextBox = new System.Windows.Forms.TextBox();
			this.PatientGroupBox = new System.Windows.Forms.GroupBox();
			this.archiveWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
			this.RegistrationButton = new VCLib.WinForms.Controls.WinUIButton();
			this.lbAtHospital = new System.Windows.Forms.Label();
			this.RegStatusTextBox = new PriteTra.UI.DbcTextBox();
			this.StateNumberTextBox = new PriteTra.UI.DbcTextBox();
			this.RegistrationTextBox = new PriteTra.UI.DbcTextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.NumberTextBox = new PriteTra.UI.DbcTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.DocTextBox = new PriteTra.UI.DbcTextBox();
			this.WorkPlaceTextBox = new PriteTra.UI.DbcTextBox();
			this.SocialStatusTextBox = new PriteTra.UI.DbcTextBox();
			this.SNILSTextBox = new PriteTra.UI.DbcTextBox();
			this.OMCPolisyTextBox = new PriteTra.UI.DbcTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.ChekPersonalDataButton = new VCLib.WinForms.Controls.WinUIButton();
			this.BirthdayTextBox = new PriteTra.UI.DbcTextBox();
			this.FIOTextBox = new PriteTra.UI.DbcTextBox();
			this.CardNumberTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.AdressTextBox = new PriteTra.UI.DbcTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.label5 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.SickAddressControl = new SickAddressControl();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.TeltextBox = new System.Windows.Forms.MaskedTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.dbcRiskIndicatorPanel1 = new PriteTra.UI.DbcRiskIndicatorPanel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.NewPatientWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.recentOutcomesForm1 = new RecentOutcomesForm();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.OutcomesPanel = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.PatientGroupBox.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.OutcomesPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// SearchTextBox
			// 
			this.SearchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.SearchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SearchTextBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.SearchTextBox.Location = new System.Drawing.Point(76, 6);
			this.SearchTextBox.Name = "SearchTextBox";
			this.SearchTextBox.Size = new System.Drawing.Size(524, 25);
			this.SearchTextBox.TabIndex = 0;
			this.SearchTextBox.TextChanged += new System.EventHandler(this.SearchTextBox_TextChanged);
			this.SearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
			// 
			// PatientGroupBox
			// 
			this.PatientGroupBox.BackColor = System.Drawing.SystemColors.Control;
			this.PatientGroupBox.Controls.Add(this.archiveWinUIButton);
			this.PatientGroupBox.Controls.Add(this.RegistrationButton);
			this.PatientGroupBox.Controls.Add(this.lbAtHospital);
			this.PatientGroupBox.Controls.Add(this.RegStatusTextBox);
			this.PatientGroupBox.Controls.Add(this.StateNumberTextBox);
			this.PatientGroupBox.Controls.Add(this.RegistrationTextBox);
			this.PatientGroupBox.Controls.Add(this.label12);
			this.PatientGroupBox.Controls.Add(this.label13);
			this.PatientGroupBox.Controls.Add(this.label11);
			this.PatientGroupBox.Controls.Add(this.NumberTextBox);
			this.PatientGroupBox.Controls.Add(this.label3);
			this.PatientGroupBox.Controls.Add(this.DocTextBox);
			this.PatientGroupBox.Controls.Add(this.WorkPlaceTextBox);
			this.PatientGroupBox.Controls.Add(this.SocialStatusTextBox);
			this.PatientGroupBox.Controls.Add(this.SNILSTextBox);
			this.PatientGroupBox.Controls.Add(this.OMCPolisyTextBox);
			this.PatientGroupBox.Controls.Add(this.label7);
			this.PatientGroupBox.Controls.Add(this.label8);
			this.PatientGroupBox.Controls.Add(this.label4);
			this.PatientGroupBox.Controls.Add(this.ChekPersonalDataButton);
			this.PatientGroupBox.Controls.Add(this.BirthdayTextBox);
			this.PatientGroupBox.Controls.Add(this.FIOTextBox);
			this.PatientGroupBox.Controls.Add(this.CardNumberTextBox);
			this.PatientGroupBox.Controls.Add(this.label1);
			this.PatientGroupBox.Controls.Add(this.label2);
			this.PatientGroupBox.Controls.Add(this.AdressTextBox);
			this.PatientGroupBox.Controls.Add(this.label6);
			this.PatientGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PatientGroupBox.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.PatientGroupBox.Location = new System.Drawing.Point(0, 124);
			this.PatientGroupBox.Name = "PatientGroupBox";
			this.PatientGroupBox.Size = new System.Drawing.Size(715, 317);
			this.PatientGroupBox.TabIndex = 2;
			this.PatientGroupBox.TabStop = false;
			this.PatientGroupBox.Text = "Пациент";
			// 
			// archiveWinUIButton
			// 
			this.archiveWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
			this.archiveWinUIButton.ActionBorderColor = System.Drawing.Color.Black;
			this.archiveWinUIButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
			this.archiveWinUIButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.archiveWinUIButton.Border = true;
			this.archiveWinUIButton.BorderColor = System.Drawing.Color.Black;
			this.archiveWinUIButton.BorderSize = 1F;
			this.archiveWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.archiveWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.archiveWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.archiveWinUIButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.archiveWinUIButton.FocusedBorder = false;
			this.archiveWinUIButton.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.archiveWinUIButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.archiveWinUIButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.archiveWinUIButton.Location = new System.Drawing.Point(602, 270);
			this.archiveWinUIButton.Name = "archiveWinUIButton";
			this.archiveWinUIButton.Radius = 4;
			this.archiveWinUIButton.Size = new System.Drawing.Size(96, 25);
			this.archiveWinUIButton.TabIndex = 34;
			this.archiveWinUIButton.Text = "Архив";
			this.archiveWinUIButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.archiveWinUIButton.UseVisualStyleBackColor = true;
			this.archiveWinUIButton.Click += new System.EventHandler(this.archiveWinUIButton_Click);
			// 
			// RegistrationButton
			// 
			this.RegistrationButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
			this.RegistrationButton.ActionBorderColor = System.Drawing.Color.Black;
			this.RegistrationButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
			this.RegistrationButton.Border = true;
			this.RegistrationButton.BorderColor = System.Drawing.Color.Black;
			this.RegistrationButton.BorderSize = 1F;
			this.RegistrationButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.RegistrationButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.RegistrationButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.RegistrationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RegistrationButton.FocusedBorder = false;
			this.RegistrationButton.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.RegistrationButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.RegistrationButton.Location = new System.Drawing.Point(371, 270);
			this.RegistrationButton.Name = "RegistrationButton";
			this.RegistrationButton.Radius = 4;
			this.RegistrationButton.Size = new System.Drawing.Size(225, 25);
			this.RegistrationButton.TabIndex = 33;
			this.RegistrationButton.Text = "Прикрепить";
			this.RegistrationButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.RegistrationButton.UseVisualStyleBackColor = true;
			this.RegistrationButton.Click += new System.EventHandler(this.RegistrationButton_Click);
			// 
			// lbAtHospital
			// 
			this.lbAtHospital.AutoSize = true;
			this.lbAtHospital.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lbAtHospital.ForeColor = System.Drawing.Color.Red;
			this.lbAtHospital.Location = new System.Drawing.Point(133, 298);
			this.lbAtHospital.Name = "lbAtHospital";
			this.lbAtHospital.Size = new System.Drawing.Size(194, 16);
			this.lbAtHospital.TabIndex = 2;
			this.lbAtHospital.Text = " Находится в стационаре";
			this.lbAtHospital.Visible = false;
			// 
			// RegStatusTextBox
			// 
			this.RegStatusTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RegStatusTextBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.RegStatusTextBox.ForceReadOnly = true;
			this.RegStatusTextBox.Location = new System.Drawing.Point(602, 236);
			this.RegStatusTextBox.Name = "RegStatusTextBox";
			this.RegStatusTextBox.Size = new System.Drawing.Size(96, 25);
			this.RegStatusTextBox.TabIndex = 28;
			// 
			// StateNumberTextBox
			// 
			this.StateNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.StateNumberTextBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.StateNumberTextBox.ForceReadOnly = true;
			this.StateNumberTextBox.Location = new System.Drawing.Point(539, 236);
			this.StateNumberTextBox.Name = "StateNumberTextBox";
			this.StateNumberTextBox.Size = new System.Drawing.Size(57, 25);
			this.StateNumberTextBox.TabIndex = 29;
			// 
			// RegistrationTextBox
			// 
			this.RegistrationTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RegistrationTextBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.RegistrationTextBox.ForceReadOnly = true;
			this.RegistrationTextBox.Location = new System.Drawing.Point(401, 236);
			this.RegistrationTextBox.Name = "RegistrationTextBox";
			this.RegistrationTextBox.Size = new System.Drawing.Size(64, 25);
			this.RegistrationTextBox.TabIndex = 30;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
			this.label12.Location = new System.Drawing.Point(471, 238);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(58, 17);
			this.label12.TabIndex = 31;
			this.label12.Text = "Участок";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
			this.label13.Location = new System.Drawing.Point(290, 238);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(101, 17);
			this.label13.TabIndex = 32;
			this.label13.Text = "Прикрепление";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
			this.label11.Location = new System.Drawing.Point(7, 84);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(114, 17);
			this.label11.TabIndex = 27;
			this.label11.Text = "Номер телефона";
			// 
			// NumberTextBox
			// 
			this.NumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NumberTextBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.NumberTextBox.ForceReadOnly = true;
			this.NumberTextBox.Location = new System.Drawing.Point(136, 81);
			this.NumberTextBox.Name = "NumberTextBox";
			this.NumberTextBox.Size = new System.Drawing.Size(562, 25);
			this.NumberTextBox.TabIndex = 26;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
			this.label3.Location = new System.Drawing.Point(7, 116);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(70, 17);
			this.label3.TabIndex = 22;
			this.label3.Text = "Документ";
			// 
			// DocTextBox
			// 
			this.DocTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DocTextBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.DocTextBox.ForceReadOnly = true;
			this.DocTextBox.Location = new System.Drawing.Point(136, 112);
			this.DocTextBox.Name = "DocTextBox";
			this.DocTextBox.Size = new System.Drawing.Size(562, 25);
			this.DocTextBox.TabIndex = 17;
			// 
			// WorkPlaceTextBox
			// 
			this.WorkPlaceTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.WorkPlaceTextBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.WorkPlaceTextBox.ForceReadOnly = true;
			this.WorkPlaceTextBox.Location = new System.Drawing.Point(136, 205);
			this.WorkPlaceTextBox.Name = "WorkPlaceTextBox";
			this.WorkPlaceTextBox.Size = new System.Drawing.Size(562, 25);
			this.WorkPlaceTextBox.TabIndex = 20;
			// 
			// SocialStatusTextBox
			// 
			this.SocialStatusTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SocialStatusTextBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.SocialStatusTextBox.ForceReadOnly = true;
			this.SocialStatusTextBox.Location = new System.Drawing.Point(136, 174);
			this.SocialStatusTextBox.Name = "SocialStatusTextBox";
			this.SocialStatusTextBox.Size = new System.Drawing.Size(562, 25);
			this.SocialStatusTextBox.TabIndex = 21;
			// 
			// SNILSTextBox
			// 
			this.SNILSTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SNILSTextBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.SNILSTextBox.ForceReadOnly = true;
			this.SNILSTextBox.Location = new System.Drawing.Point(484, 143);
			this.SNILSTextBox.Name = "SNILSTextBox";
			this.SNILSTextBox.Size = new System.Drawing.Size(214, 25);
			this.SNILSTextBox.TabIndex = 18;
			// 
			// OMCPolisyTextBox
			// 
			this.OMCPolisyTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OMCPolisyTextBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.OMCPolisyTextBox.ForceReadOnly = true;
			this.OMCPolisyTextBox.Location = new System.Drawing.Point(136, 143);
			this.OMCPolisyTextBox.Name = "OMCPolisyTextBox";
			this.OMCPolisyTextBox.Size = new System.Drawing.Size(342, 25);
			this.OMCPolisyTextBox.TabIndex = 19;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
			this.label7.Location = new System.Drawing.Point(7, 209);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(94, 17);
			this.label7.TabIndex = 23;
			this.label7.Text = "Место уч/раб";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
			this.label8.Location = new System.Drawing.Point(7, 178);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(77, 17);
			this.label8.TabIndex = 24;
			this.label8.Text = "Соц. статус";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
			this.label4.Location = new System.Drawing.Point(7, 147);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(81, 17);
			this.label4.TabIndex = 25;
			this.label4.Text = "Полис ОМС";
			// 
			// ChekPersonalDataButton
			// 
			this.ChekPersonalDataButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
			this.ChekPersonalDataButton.ActionBorderColor = System.Drawing.Color.Black;
			this.ChekPersonalDataButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
			this.ChekPersonalDataButton.Border = true;
			this.ChekPersonalDataButton.BorderColor = System.Drawing.Color.Black;
			this.ChekPersonalDataButton.BorderSize = 1F;
			this.ChekPersonalDataButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.ChekPersonalDataButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.ChekPersonalDataButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.ChekPersonalDataButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ChekPersonalDataButton.FocusedBorder = false;
			this.ChekPersonalDataButton.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ChekPersonalDataButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.ChekPersonalDataButton.Location = new System.Drawing.Point(136, 270);
			this.ChekPersonalDataButton.Name = "ChekPersonalDataButton";
			this.ChekPersonalDataButton.Radius = 4;
			this.ChekPersonalDataButton.Size = new System.Drawing.Size(229, 25);
			this.ChekPersonalDataButton.TabIndex = 5;
			this.ChekPersonalDataButton.Text = "Проверить персональные данные\r\n";
			this.ChekPersonalDataButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.ChekPersonalDataButton.UseVisualStyleBackColor = true;
			this.ChekPersonalDataButton.Click += new System.EventHandler(this.ChekPersonalDataButton_Click);
			// 
			// BirthdayTextBox
			// 
			this.BirthdayTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.BirthdayTextBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.BirthdayTextBox.ForceReadOnly = true;
			this.BirthdayTextBox.Location = new System.Drawing.Point(586, 19);
			this.BirthdayTextBox.Name = "BirthdayTextBox";
			this.BirthdayTextBox.Size = new System.Drawing.Size(112, 25);
			this.BirthdayTextBox.TabIndex = 1;
			// 
			// FIOTextBox
			// 
			this.FIOTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FIOTextBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.FIOTextBox.ForceReadOnly = true;
			this.FIOTextBox.Location = new System.Drawing.Point(136, 19);
			this.FIOTextBox.Name = "FIOTextBox";
			this.FIOTextBox.Size = new System.Drawing.Size(444, 25);
			this.FIOTextBox.TabIndex = 0;
			// 
			// CardNumberTextBox
			// 
			this.CardNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CardNumberTextBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.CardNumberTextBox.ForceReadOnly = true;
			this.CardNumberTextBox.Location = new System.Drawing.Point(136, 236);
			this.CardNumberTextBox.Name = "CardNumberTextBox";
			this.CardNumberTextBox.Size = new System.Drawing.Size(148, 25);
			this.CardNumberTextBox.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
			this.label1.Location = new System.Drawing.Point(7, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(38, 17);
			this.label1.TabIndex = 10;
			this.label1.Text = "ФИО";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
			this.label2.Location = new System.Drawing.Point(7, 53);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(46, 17);
			this.label2.TabIndex = 12;
			this.label2.Text = "Адрес";
			// 
			// AdressTextBox
			// 
			this.AdressTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AdressTextBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.AdressTextBox.ForceReadOnly = true;
			this.AdressTextBox.Location = new System.Drawing.Point(136, 50);
			this.AdressTextBox.Name = "AdressTextBox";
			this.AdressTextBox.Size = new System.Drawing.Size(562, 25);
			this.AdressTextBox.TabIndex = 2;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
			this.label6.Location = new System.Drawing.Point(7, 238);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(72, 17);
			this.label6.TabIndex = 8;
			this.label6.Text = "Номер АК";
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage8);
			this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.tabControl1.Location = new System.Drawing.Point(3, 21);
			this.tabControl1.Multiline = true;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(614, 66);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.TabStop = false;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			this.tabControl1.Leave += new System.EventHandler(this.tabControl1_Leave);
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.SearchTextBox);
			this.tabPage1.Location = new System.Drawing.Point(4, 29);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(606, 33);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "По № карты, ФИО, году рождения";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.label5.Location = new System.Drawing.Point(6, 9);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(47, 17);
			this.label5.TabIndex = 0;
			this.label5.Text = "Поиск";
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage2.Controls.Add(this.SickAddressControl);
			this.tabPage2.Location = new System.Drawing.Point(4, 29);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(606, 33);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "По адресу";
			// 
			// SickAddressControl
			// 
			this.SickAddressControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SickAddressControl.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
			this.SickAddressControl.Location = new System.Drawing.Point(3, 3);
			this.SickAddressControl.Margin = new System.Windows.Forms.Padding(4);
			this.SickAddressControl.MinimumSize = new System.Drawing.Size(324, 52);
			this.SickAddressControl.Name = "SickAddressControl";
			this.SickAddressControl.Size = new System.Drawing.Size(600, 52);
			this.SickAddressControl.TabIndex = 0;
			this.SickAddressControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
			// 
			// tabPage8
			// 
			this.tabPage8.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage8.Controls.Add(this.TeltextBox);
			this.tabPage8.Controls.Add(this.label9);
			this.tabPage8.Location = new System.Drawing.Point(4, 29);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage8.Size = new System.Drawing.Size(606, 33);
			this.tabPage8.TabIndex = 2;
			this.tabPage8.Text = "По номеру телефона";
			// 
			// TeltextBox
			// 
			this.TeltextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TeltextBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.TeltextBox.Location = new System.Drawing.Point(76, 6);
			this.TeltextBox.Mask = "+7 (999) 000-00-00";
			this.TeltextBox.Name = "TeltextBox";
			this.TeltextBox.Size = new System.Drawing.Size(162, 25);
			this.TeltextBox.TabIndex = 3;
			this.TeltextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.label9.Location = new System.Drawing.Point(3, 9);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(60, 17);
			this.label9.TabIndex = 1;
			this.label9.Text = "Телефон";
			// 
			// dbcRiskIndicatorPanel1
			// 
			this.dbcRiskIndicatorPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dbcRiskIndicatorPanel1.InternalDockStyle = System.Windows.Forms.DockStyle.None;
			this.dbcRiskIndicatorPanel1.Location = new System.Drawing.Point(83, 85);
			this.dbcRiskIndicatorPanel1.Margin = new System.Windows.Forms.Padding(4);
			this.dbcRiskIndicatorPanel1.Name = "dbcRiskIndicatorPanel1";
			this.dbcRiskIndicatorPanel1.Size = new System.Drawing.Size(530, 35);
			this.dbcRiskIndicatorPanel1.TabIndex = 7;
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox2.Controls.Add(this.NewPatientWinUIButton);
			this.groupBox2.Controls.Add(this.tabControl1);
			this.groupBox2.Controls.Add(this.dbcRiskIndicatorPanel1);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox2.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.groupBox2.Location = new System.Drawing.Point(0, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(715, 124);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Поиск пациента";
			// 
			// NewPatientWinUIButton
			// 
			this.NewPatientWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
			this.NewPatientWinUIButton.ActionBorderColor = System.Drawing.Color.Black;
			this.NewPatientWinUIButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
			this.NewPatientWinUIButton.Border = true;
			this.NewPatientWinUIButton.BorderColor = System.Drawing.Color.Black;
			this.NewPatientWinUIButton.BorderSize = 1F;
			this.NewPatientWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.NewPatientWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.NewPatientWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.NewPatientWinUIButton.Enabled = false;
			this.NewPatientWinUIButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.NewPatientWinUIButton.FocusedBorder = false;
			this.NewPatientWinUIButton.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.NewPatientWinUIButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.NewPatientWinUIButton.Location = new System.Drawing.Point(614, 21);
			this.NewPatientWinUIButton.Name = "NewPatientWinUIButton";
			this.NewPatientWinUIButton.Radius = 4;
			this.NewPatientWinUIButton.Size = new System.Drawing.Size(86, 25);
			this.NewPatientWinUIButton.TabIndex = 6;
			this.NewPatientWinUIButton.Text = "Новый";
			this.NewPatientWinUIButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.NewPatientWinUIButton.UseVisualStyleBackColor = true;
			this.NewPatientWinUIButton.Click += new System.EventHandler(this.CreateNewPatient);
			// 
			// timer1
			// 
			this.timer1.Interval = 600;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// timer2
			// 
			this.timer2.Interval = 600;
			this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
			// 
			// recentOutcomesForm1
			// 
			this.recentOutcomesForm1.BackColor = System.Drawing.SystemColors.Control;
			this.recentOutcomesForm1.DisplayAttributes = null;
			this.recentOutcomesForm1.DisplayFormat = null;
			this.recentOutcomesForm1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.recentOutcomesForm1.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
			this.recentOutcomesForm1.InModalState = false;
			this.recentOutcomesForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.recentOutcomesForm1.Location = new System.Drawing.Point(0, 0);
			this.recentOutcomesForm1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.recentOutcomesForm1.Name = "recentOutcomesForm1";
			this.recentOutcomesForm1.ShowErrorsForm = true;
			this.recentOutcomesForm1.Size = new System.Drawing.Size(715, 133);
			this.recentOutcomesForm1.TabIndex = 0;
			// 
			// toolTip1
			// 
			this.toolTip1.IsBalloon = true;
			this.toolTip1.ToolTipTitle = "Случай обращения";
			// 
			// OutcomesPanel
			// 
			this.OutcomesPanel.Controls.Add(this.recentOutcomesForm1);
			this.OutcomesPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.OutcomesPanel.Location = new System.Drawing.Point(0, 441);
			this.OutcomesPanel.Name = "OutcomesPanel";
			this.OutcomesPanel.Size = new System.Drawing.Size(715, 133);
			this.OutcomesPanel.TabIndex = 0;
			// 
			// FindPolyclinicPatientForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PatientGroupBox);
			this.Controls.Add(this.OutcomesPanel);
			this.Controls.Add(this.groupBox2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximumSize = new System.Drawing.Size(715, 574);
			this.MinimumSize = new System.Drawing.Size(715, 574);
			this.Name = "FindPolyclinicPatientForm";
			this.Size = new System.Drawing.Size(715, 574);
			this.Load += new System.EventHandler(this.FindAmbulanceCardForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.PatientGroupBox.ResumeLayout(false);
			this.PatientGroupBox.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage8.ResumeLayout(false);
			this.tabPage8.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.OutcomesPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TextBox SearchTextBox;
		private System.Windows.Forms.GroupBox PatientGroupBox;
		private PriteTra.UI.DbcTextBox FIOTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcTextBox AdressTextBox;
		private PriteTra.UI.DbcTextBox CardNumberTextBox;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcTextBox BirthdayTextBox;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label5;
		private SickAddressControl SickAddressControl;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Timer timer2;
		private System.Windows.Forms.Label lbAtHospital;
		private VCLib.WinForms.Controls.WinUIButton ChekPersonalDataButton;
		private System.Windows.Forms.TabPage tabPage8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.MaskedTextBox TeltextBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcTextBox DocTextBox;
		private PriteTra.UI.DbcTextBox WorkPlaceTextBox;
		private PriteTra.UI.DbcTextBox SocialStatusTextBox;
		private PriteTra.UI.DbcTextBox SNILSTextBox;
		private PriteTra.UI.DbcTextBox OMCPolisyTextBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label4;
		private VCLib.WinForms.Controls.WinUIButton NewPatientWinUIButton;
		private System.Windows.Forms.Label label11;
		private PriteTra.UI.DbcTextBox NumberTextBox;
		private PriteTra.UI.DbcTextBox RegStatusTextBox;
		private PriteTra.UI.DbcTextBox StateNumberTextBox;
		private PriteTra.UI.DbcTextBox RegistrationTextBox;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private VCLib.WinForms.Controls.WinUIButton RegistrationButton;
		private VCLib.WinForms.Controls.WinUIButton archiveWinUIButton;
		private PriteTra.UI.DbcRiskIndicatorPanel dbcRiskIndicatorPanel1;
		private System.Windows.Forms.ToolTip toolTip1;
		private RecentOutcomesForm recentOutcomesForm1;
		private System.Windows.Forms.Panel OutcomesPanel;
	}
}
