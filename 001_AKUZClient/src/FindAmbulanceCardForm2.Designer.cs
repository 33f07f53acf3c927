namespace AKUZ.Client
{
	partial class FindAmbulanceCardForm2
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.SearchTextBox = new System.Windows.Forms.TextBox();
			this.PatientGroupBox = new System.Windows.Forms.GroupBox();
			this.BirthdayTextBox = new PriteTra.UI.DbcTextBox();
			this.RegStatusTextBox = new PriteTra.UI.DbcTextBox();
			this.StateNumberTextBox = new PriteTra.UI.DbcTextBox();
			this.FIOTextBox = new PriteTra.UI.DbcTextBox();
			this.RegistrationCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CardNumberTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.AdressTextBox = new PriteTra.UI.DbcTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.DocTextBox = new PriteTra.UI.DbcTextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.HearingAidStatusPanel = new System.Windows.Forms.Panel();
			this.HearingAidStatusLabel = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.RegistrationDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.WorkPlaceTextBox = new PriteTra.UI.DbcTextBox();
			this.SocialStatusTextBox = new PriteTra.UI.DbcTextBox();
			this.SNILSTextBox = new PriteTra.UI.DbcTextBox();
			this.OMCPolisyTextBox = new PriteTra.UI.DbcTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.NewPatientButton = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.EventsListView = new PriteTra.UI.VCLibListView();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.panel2 = new System.Windows.Forms.Panel();
			this.EventsViewCheckBox = new System.Windows.Forms.CheckBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.lbAtHospital = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.SickAddressControl = new SickAddressControl();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.ScanerActivityLabel = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.PatientRiskPanel = new PriteTra.UI.DbcRiskIndicatorPanel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.PatientGroupBox.SuspendLayout();
			this.HearingAidStatusPanel.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// SearchTextBox
			// 
			this.SearchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.SearchTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.SearchTextBox.Location = new System.Drawing.Point(98, 6);
			this.SearchTextBox.Name = "SearchTextBox";
			this.SearchTextBox.Size = new System.Drawing.Size(419, 22);
			this.SearchTextBox.TabIndex = 1;
			this.SearchTextBox.TextChanged += new System.EventHandler(this.SearchTextBox_TextChanged);
			this.SearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
			// 
			// PatientGroupBox
			// 
			this.PatientGroupBox.BackColor = System.Drawing.Color.Transparent;
			this.PatientGroupBox.Controls.Add(this.BirthdayTextBox);
			this.PatientGroupBox.Controls.Add(this.RegStatusTextBox);
			this.PatientGroupBox.Controls.Add(this.StateNumberTextBox);
			this.PatientGroupBox.Controls.Add(this.FIOTextBox);
			this.PatientGroupBox.Controls.Add(this.RegistrationCodeDbcTextBox);
			this.PatientGroupBox.Controls.Add(this.CardNumberTextBox);
			this.PatientGroupBox.Controls.Add(this.label1);
			this.PatientGroupBox.Controls.Add(this.label2);
			this.PatientGroupBox.Controls.Add(this.AdressTextBox);
			this.PatientGroupBox.Controls.Add(this.label3);
			this.PatientGroupBox.Controls.Add(this.DocTextBox);
			this.PatientGroupBox.Controls.Add(this.label10);
			this.PatientGroupBox.Controls.Add(this.label9);
			this.PatientGroupBox.Controls.Add(this.HearingAidStatusPanel);
			this.PatientGroupBox.Controls.Add(this.label6);
			this.PatientGroupBox.Controls.Add(this.RegistrationDbcTextBox);
			this.PatientGroupBox.Controls.Add(this.WorkPlaceTextBox);
			this.PatientGroupBox.Controls.Add(this.SocialStatusTextBox);
			this.PatientGroupBox.Controls.Add(this.SNILSTextBox);
			this.PatientGroupBox.Controls.Add(this.OMCPolisyTextBox);
			this.PatientGroupBox.Controls.Add(this.label7);
			this.PatientGroupBox.Controls.Add(this.label8);
			this.PatientGroupBox.Controls.Add(this.label4);
			this.PatientGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.PatientGroupBox.Location = new System.Drawing.Point(3, 111);
			this.PatientGroupBox.Name = "PatientGroupBox";
			this.PatientGroupBox.Size = new System.Drawing.Size(634, 235);
			this.PatientGroupBox.TabIndex = 1;
			this.PatientGroupBox.TabStop = false;
			this.PatientGroupBox.Text = "Пациент";
			// 
			// BirthdayTextBox
			// 
			this.BirthdayTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BirthdayTextBox.ForceReadOnly = true;
			this.BirthdayTextBox.Location = new System.Drawing.Point(534, 20);
			this.BirthdayTextBox.Name = "BirthdayTextBox";
			this.BirthdayTextBox.Size = new System.Drawing.Size(94, 22);
			this.BirthdayTextBox.TabIndex = 1;
			// 
			// RegStatusTextBox
			// 
			this.RegStatusTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.RegStatusTextBox.ForceReadOnly = true;
			this.RegStatusTextBox.Location = new System.Drawing.Point(511, 203);
			this.RegStatusTextBox.Name = "RegStatusTextBox";
			this.RegStatusTextBox.Size = new System.Drawing.Size(117, 22);
			this.RegStatusTextBox.TabIndex = 2;
			// 
			// StateNumberTextBox
			// 
			this.StateNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.StateNumberTextBox.ForceReadOnly = true;
			this.StateNumberTextBox.Location = new System.Drawing.Point(448, 203);
			this.StateNumberTextBox.Name = "StateNumberTextBox";
			this.StateNumberTextBox.Size = new System.Drawing.Size(57, 22);
			this.StateNumberTextBox.TabIndex = 2;
			// 
			// FIOTextBox
			// 
			this.FIOTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.FIOTextBox.ForceReadOnly = true;
			this.FIOTextBox.Location = new System.Drawing.Point(103, 20);
			this.FIOTextBox.Name = "FIOTextBox";
			this.FIOTextBox.Size = new System.Drawing.Size(425, 22);
			this.FIOTextBox.TabIndex = 1;
			// 
			// RegistrationCodeDbcTextBox
			// 
			this.RegistrationCodeDbcTextBox.ForceReadOnly = true;
			this.RegistrationCodeDbcTextBox.Location = new System.Drawing.Point(103, 176);
			this.RegistrationCodeDbcTextBox.Name = "RegistrationCodeDbcTextBox";
			this.RegistrationCodeDbcTextBox.Size = new System.Drawing.Size(81, 22);
			this.RegistrationCodeDbcTextBox.TabIndex = 2;
			// 
			// CardNumberTextBox
			// 
			this.CardNumberTextBox.ForceReadOnly = true;
			this.CardNumberTextBox.Location = new System.Drawing.Point(103, 203);
			this.CardNumberTextBox.Name = "CardNumberTextBox";
			this.CardNumberTextBox.Size = new System.Drawing.Size(81, 22);
			this.CardNumberTextBox.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(5, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(38, 16);
			this.label1.TabIndex = 10;
			this.label1.Text = "ФИО";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(5, 49);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(47, 16);
			this.label2.TabIndex = 12;
			this.label2.Text = "Адрес";
			// 
			// AdressTextBox
			// 
			this.AdressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.AdressTextBox.ForceReadOnly = true;
			this.AdressTextBox.Location = new System.Drawing.Point(103, 46);
			this.AdressTextBox.Name = "AdressTextBox";
			this.AdressTextBox.Size = new System.Drawing.Size(525, 22);
			this.AdressTextBox.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(5, 75);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(71, 16);
			this.label3.TabIndex = 14;
			this.label3.Text = "Документ";
			// 
			// DocTextBox
			// 
			this.DocTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.DocTextBox.ForceReadOnly = true;
			this.DocTextBox.Location = new System.Drawing.Point(103, 72);
			this.DocTextBox.Name = "DocTextBox";
			this.DocTextBox.Size = new System.Drawing.Size(525, 22);
			this.DocTextBox.TabIndex = 3;
			// 
			// label10
			// 
			this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(380, 206);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(61, 16);
			this.label10.TabIndex = 8;
			this.label10.Text = "Участок";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(4, 179);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(75, 16);
			this.label9.TabIndex = 8;
			this.label9.Text = "Прикрепл.";
			// 
			// HearingAidStatusPanel
			// 
			this.HearingAidStatusPanel.Controls.Add(this.HearingAidStatusLabel);
			this.HearingAidStatusPanel.Location = new System.Drawing.Point(199, 201);
			this.HearingAidStatusPanel.Name = "HearingAidStatusPanel";
			this.HearingAidStatusPanel.Size = new System.Drawing.Size(415, 25);
			this.HearingAidStatusPanel.TabIndex = 0;
			this.HearingAidStatusPanel.Visible = false;
			// 
			// HearingAidStatusLabel
			// 
			this.HearingAidStatusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HearingAidStatusLabel.Location = new System.Drawing.Point(0, 0);
			this.HearingAidStatusLabel.Name = "HearingAidStatusLabel";
			this.HearingAidStatusLabel.Size = new System.Drawing.Size(415, 25);
			this.HearingAidStatusLabel.TabIndex = 0;
			this.HearingAidStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(5, 206);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(92, 16);
			this.label6.TabIndex = 8;
			this.label6.Text = "Номер карты";
			// 
			// RegistrationDbcTextBox
			// 
			this.RegistrationDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.RegistrationDbcTextBox.ForceReadOnly = true;
			this.RegistrationDbcTextBox.Location = new System.Drawing.Point(190, 176);
			this.RegistrationDbcTextBox.Name = "RegistrationDbcTextBox";
			this.RegistrationDbcTextBox.Size = new System.Drawing.Size(438, 22);
			this.RegistrationDbcTextBox.TabIndex = 5;
			// 
			// WorkPlaceTextBox
			// 
			this.WorkPlaceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.WorkPlaceTextBox.ForceReadOnly = true;
			this.WorkPlaceTextBox.Location = new System.Drawing.Point(103, 150);
			this.WorkPlaceTextBox.Name = "WorkPlaceTextBox";
			this.WorkPlaceTextBox.Size = new System.Drawing.Size(525, 22);
			this.WorkPlaceTextBox.TabIndex = 5;
			// 
			// SocialStatusTextBox
			// 
			this.SocialStatusTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.SocialStatusTextBox.ForceReadOnly = true;
			this.SocialStatusTextBox.Location = new System.Drawing.Point(103, 124);
			this.SocialStatusTextBox.Name = "SocialStatusTextBox";
			this.SocialStatusTextBox.Size = new System.Drawing.Size(525, 22);
			this.SocialStatusTextBox.TabIndex = 5;
			// 
			// SNILSTextBox
			// 
			this.SNILSTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.SNILSTextBox.ForceReadOnly = true;
			this.SNILSTextBox.Location = new System.Drawing.Point(459, 98);
			this.SNILSTextBox.Name = "SNILSTextBox";
			this.SNILSTextBox.Size = new System.Drawing.Size(169, 22);
			this.SNILSTextBox.TabIndex = 4;
			// 
			// OMCPolisyTextBox
			// 
			this.OMCPolisyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.OMCPolisyTextBox.ForceReadOnly = true;
			this.OMCPolisyTextBox.Location = new System.Drawing.Point(103, 98);
			this.OMCPolisyTextBox.Name = "OMCPolisyTextBox";
			this.OMCPolisyTextBox.Size = new System.Drawing.Size(350, 22);
			this.OMCPolisyTextBox.TabIndex = 4;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(4, 153);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(95, 16);
			this.label7.TabIndex = 16;
			this.label7.Text = "Место уч/раб";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(5, 127);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(82, 16);
			this.label8.TabIndex = 16;
			this.label8.Text = "Соц. статус";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(5, 101);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(81, 16);
			this.label4.TabIndex = 16;
			this.label4.Text = "Полис ОМС";
			// 
			// NewPatientButton
			// 
			this.NewPatientButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.NewPatientButton.Enabled = false;
			this.NewPatientButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.NewPatientButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.NewPatientButton.Location = new System.Drawing.Point(541, 45);
			this.NewPatientButton.Name = "NewPatientButton";
			this.NewPatientButton.Size = new System.Drawing.Size(89, 56);
			this.NewPatientButton.TabIndex = 2;
			this.NewPatientButton.Text = "Новый пациент";
			this.NewPatientButton.UseVisualStyleBackColor = true;
			this.NewPatientButton.Click += new System.EventHandler(this.NewPatientButton_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.AutoSize = true;
			this.groupBox1.Controls.Add(this.panel3);
			this.groupBox1.Controls.Add(this.panel2);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(3, 346);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(634, 135);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Обращения пациента";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.EventsListView);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(3, 39);
			this.panel3.Name = "panel3";
			this.panel3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
			this.panel3.Size = new System.Drawing.Size(628, 93);
			this.panel3.TabIndex = 1;
			// 
			// EventsListView
			// 
			this.EventsListView.BackColor = System.Drawing.SystemColors.Window;
			this.EventsListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EventsListView.CanAddObjects = false;
			this.EventsListView.CanDeleteObjects = false;
			this.EventsListView.CanOpenObjects = false;
			this.EventsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader8,
			this.columnHeader5,
			this.columnHeader1,
			this.columnHeader2});
			this.EventsListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EventsListView.FocusColor = System.Drawing.SystemColors.Info;
			this.EventsListView.ForceReadOnly = true;
			this.EventsListView.FullRowSelect = true;
			this.EventsListView.GridLines = true;
			this.EventsListView.HeaderImages = null;
			this.EventsListView.HideSelection = false;
			this.EventsListView.Location = new System.Drawing.Point(0, 2);
			this.EventsListView.MultiSelect = false;
			this.EventsListView.Name = "EventsListView";
			this.EventsListView.OwnerDraw = true;
			this.EventsListView.SelectedObject = null;
			this.EventsListView.ShowItemToolTips = true;
			this.EventsListView.Size = new System.Drawing.Size(628, 91);
			this.EventsListView.StyleType = null;
			this.EventsListView.TabIndex = 0;
			this.EventsListView.TabStop = false;
			this.EventsListView.UseCompatibleStateImageBehavior = false;
			this.EventsListView.View = System.Windows.Forms.View.Details;
			this.EventsListView.ViewFilter = null;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "Дата обращения";
			this.columnHeader8.Width = 100;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Направление";
			this.columnHeader5.Width = 200;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Цель обращения";
			this.columnHeader1.Width = 200;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Дата закрытия";
			this.columnHeader2.Width = 80;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.EventsViewCheckBox);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(3, 18);
			this.panel2.Margin = new System.Windows.Forms.Padding(0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(628, 21);
			this.panel2.TabIndex = 0;
			// 
			// EventsViewCheckBox
			// 
			this.EventsViewCheckBox.AutoSize = true;
			this.EventsViewCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.EventsViewCheckBox.Location = new System.Drawing.Point(153, 0);
			this.EventsViewCheckBox.Name = "EventsViewCheckBox";
			this.EventsViewCheckBox.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
			this.EventsViewCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.EventsViewCheckBox.Size = new System.Drawing.Size(184, 19);
			this.EventsViewCheckBox.TabIndex = 0;
			this.EventsViewCheckBox.TabStop = false;
			this.EventsViewCheckBox.Text = "Отображать все случаи";
			this.EventsViewCheckBox.UseVisualStyleBackColor = true;
			this.EventsViewCheckBox.CheckedChanged += new System.EventHandler(this.EventsViewCheckBox_CheckedChanged);
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(3, 18);
			this.tabControl1.Multiline = true;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(532, 87);
			this.tabControl1.TabIndex = 1;
			this.tabControl1.TabStop = false;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			this.tabControl1.Leave += new System.EventHandler(this.tabControl1_Leave);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.lbAtHospital);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.SearchTextBox);
			this.tabPage1.Location = new System.Drawing.Point(4, 28);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(524, 55);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "По № карты, ФИО, году рождения, № полиса, СНИЛС";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// lbAtHospital
			// 
			this.lbAtHospital.AutoSize = true;
			this.lbAtHospital.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lbAtHospital.ForeColor = System.Drawing.Color.Red;
			this.lbAtHospital.Location = new System.Drawing.Point(6, 32);
			this.lbAtHospital.Name = "lbAtHospital";
			this.lbAtHospital.Size = new System.Drawing.Size(11, 16);
			this.lbAtHospital.TabIndex = 2;
			this.lbAtHospital.Text = " ";
			this.lbAtHospital.Visible = false;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label5.Location = new System.Drawing.Point(6, 9);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(47, 16);
			this.label5.TabIndex = 0;
			this.label5.Text = "Поиск";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.SickAddressControl);
			this.tabPage2.Location = new System.Drawing.Point(4, 28);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(524, 55);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "По адресу";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// SickAddressControl
			// 
			this.SickAddressControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SickAddressControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.SickAddressControl.Location = new System.Drawing.Point(3, 3);
			this.SickAddressControl.Margin = new System.Windows.Forms.Padding(4);
			this.SickAddressControl.MinimumSize = new System.Drawing.Size(324, 52);
			this.SickAddressControl.Name = "SickAddressControl";
			this.SickAddressControl.Size = new System.Drawing.Size(518, 52);
			this.SickAddressControl.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.ScanerActivityLabel);
			this.groupBox2.Controls.Add(this.tabControl1);
			this.groupBox2.Controls.Add(this.NewPatientButton);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox2.Location = new System.Drawing.Point(3, 3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(634, 108);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Поиск пациента";
			// 
			// ScanerActivityLabel
			// 
			this.ScanerActivityLabel.AutoSize = true;
			this.ScanerActivityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ScanerActivityLabel.Location = new System.Drawing.Point(454, 1);
			this.ScanerActivityLabel.Name = "ScanerActivityLabel";
			this.ScanerActivityLabel.Size = new System.Drawing.Size(88, 13);
			this.ScanerActivityLabel.TabIndex = 4;
			this.ScanerActivityLabel.Text = "Сканер активен";
			this.ScanerActivityLabel.Visible = false;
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
			// PatientRiskPanel
			// 
			this.PatientRiskPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.PatientRiskPanel.InternalDockStyle = System.Windows.Forms.DockStyle.None;
			this.PatientRiskPanel.Location = new System.Drawing.Point(3, 111);
			this.PatientRiskPanel.Margin = new System.Windows.Forms.Padding(2);
			this.PatientRiskPanel.Name = "PatientRiskPanel";
			this.PatientRiskPanel.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
			this.PatientRiskPanel.Size = new System.Drawing.Size(634, 0);
			this.PatientRiskPanel.TabIndex = 0;
			// 
			// FindAmbulanceCardForm2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.PatientGroupBox);
			this.Controls.Add(this.PatientRiskPanel);
			this.Controls.Add(this.groupBox2);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.MinimumSize = new System.Drawing.Size(640, 442);
			this.Name = "FindAmbulanceCardForm2";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.Size = new System.Drawing.Size(640, 484);
			this.Load += new System.EventHandler(this.FindAmbulanceCardForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.PatientGroupBox.ResumeLayout(false);
			this.PatientGroupBox.PerformLayout();
			this.HearingAidStatusPanel.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TextBox SearchTextBox;
		private System.Windows.Forms.GroupBox PatientGroupBox;
		private PriteTra.UI.DbcTextBox FIOTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcTextBox AdressTextBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcTextBox DocTextBox;
		private PriteTra.UI.DbcTextBox SocialStatusTextBox;
		private PriteTra.UI.DbcTextBox OMCPolisyTextBox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button NewPatientButton;
		private PriteTra.UI.DbcTextBox CardNumberTextBox;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcTextBox BirthdayTextBox;
		private PriteTra.UI.DbcTextBox SNILSTextBox;
		private System.Windows.Forms.CheckBox EventsViewCheckBox;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label5;
		private SickAddressControl SickAddressControl;
		private PriteTra.UI.DbcTextBox WorkPlaceTextBox;
		private System.Windows.Forms.Label label7;
		protected System.Windows.Forms.GroupBox groupBox1;
		protected PriteTra.UI.VCLibListView EventsListView;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Timer timer2;
		private System.Windows.Forms.Label lbAtHospital;
		private System.Windows.Forms.Label ScanerActivityLabel;
		private PriteTra.UI.DbcRiskIndicatorPanel PatientRiskPanel;
		private System.Windows.Forms.Panel panel3;
		protected System.Windows.Forms.Panel panel2;
		private PriteTra.UI.DbcTextBox RegStatusTextBox;
		private PriteTra.UI.DbcTextBox StateNumberTextBox;
		private PriteTra.UI.DbcTextBox RegistrationCodeDbcTextBox;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Panel HearingAidStatusPanel;
		private System.Windows.Forms.Label HearingAidStatusLabel;
		private PriteTra.UI.DbcTextBox RegistrationDbcTextBox;
	}
}
