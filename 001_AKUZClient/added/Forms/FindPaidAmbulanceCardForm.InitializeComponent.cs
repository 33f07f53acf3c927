// Added: the designer half of FindPaidAmbulanceCardForm, which no shipped piece holds (the form's constructor calls
// InitializeComponent; its fields are declared in FindPaidAmbulanceCardForm.cs). A plain layout written from the other
// halves, the patient search and card block laid out as its sibling FindAmbulanceCardForm2 lays them out: the search tabs
// (text, address, phone, contract number), the patient, then the contracts (with their services and guarantee letters),
// the entries and the care cases (a page CustomInitControls takes out), each wired to the handlers the other halves hold.
namespace AKUZ.Client
{
	partial class FindPaidAmbulanceCardForm
	{
		#region Component Designer generated code

		/// <summary>
		/// Creates the controls of the form (the data paths are set in CustomInitControls).
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label5 = new System.Windows.Forms.Label();
			this.SearchTextBox = new System.Windows.Forms.TextBox();
			this.lbAtHospital = new System.Windows.Forms.Label();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.SickAddressControl = new AKUZ.Client.SickAddressControl();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.label9 = new System.Windows.Forms.Label();
			this.TeltextBox = new System.Windows.Forms.MaskedTextBox();
			this.NewAmonimbutton = new System.Windows.Forms.Button();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.label10 = new System.Windows.Forms.Label();
			this.DogovortextBox = new System.Windows.Forms.TextBox();
			this.tabPage9 = new System.Windows.Forms.TabPage();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.ScanerActivityLabel = new System.Windows.Forms.Label();
			this.NewPatientButton = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.CardNumberTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.FIOTextBox = new PriteTra.UI.DbcTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.BirthdayTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.AdressTextBox = new PriteTra.UI.DbcTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.OMCPolisyTextBox = new PriteTra.UI.DbcTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.DMCPolisyTextBox = new PriteTra.UI.DbcTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.WorkPlaceTextBox = new PriteTra.UI.DbcTextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.HearingAidStatusLabel = new System.Windows.Forms.Label();
			this.HearingAidStatusPanel = new System.Windows.Forms.Panel();
			this.PatientGroupBox = new System.Windows.Forms.GroupBox();
			this.NewDogovorbutton = new System.Windows.Forms.Button();
			this.DeleteDogovorButton = new System.Windows.Forms.Button();
			this.PrintDocumentButton = new System.Windows.Forms.Button();
			this.Discontbutton = new System.Windows.Forms.Button();
			this.ViewFilterComboBoxItem = new System.Windows.Forms.ComboBox();
			this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.ChangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.DogovorListView = new PriteTra.UI.VCLibListView();
			this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.ServicesListView = new PriteTra.UI.VCLibListView();
			this.ViewOnlyBaseServiceCheckBox = new System.Windows.Forms.CheckBox();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
			this.GaranteeLetterLibListView = new PriteTra.UI.VCLibListView();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.tabControl3 = new System.Windows.Forms.TabControl();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.ViewOnlyOpenDogovorEntryBox = new System.Windows.Forms.CheckBox();
			this.ViewOnlyPaidEntry = new System.Windows.Forms.CheckBox();
			this.TicketPanel = new System.Windows.Forms.TableLayoutPanel();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.TypeEventMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.RegisterItemMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.RecordToStateMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.RemoteEntryLabelMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.EntryAddMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.NewEventbutton = new System.Windows.Forms.Button();
			this.DeleteEventbutton = new System.Windows.Forms.Button();
			this.PrintEventbutton = new System.Windows.Forms.Button();
			this.OnlyOpencomboBox = new System.Windows.Forms.ComboBox();
			this.EventsListView = new PriteTra.UI.DbcListView2();
			this.EntryAddButton = new System.Windows.Forms.Button();
			this.EntryListView = new PriteTra.UI.DbcListView2();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.groupBox2.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.tabPage9.SuspendLayout();
			this.PatientGroupBox.SuspendLayout();
			this.HearingAidStatusPanel.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabControl3.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.TypeEventMenuStrip.SuspendLayout();
			this.EntryAddMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label5.Location = new System.Drawing.Point(6, 9);
			this.label5.Name = "label5";
			this.label5.TabIndex = 1;
			this.label5.Text = "Поиск";
			// 
			// SearchTextBox
			// 
			this.SearchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.SearchTextBox.Location = new System.Drawing.Point(60, 6);
			this.SearchTextBox.Name = "SearchTextBox";
			this.SearchTextBox.Size = new System.Drawing.Size(560, 22);
			this.SearchTextBox.TabIndex = 2;
			this.SearchTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.SearchTextBox.TextChanged += new System.EventHandler(this.SearchTextBox_TextChanged);
			this.SearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
			// 
			// lbAtHospital
			// 
			this.lbAtHospital.AutoSize = true;
			this.lbAtHospital.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lbAtHospital.ForeColor = System.Drawing.Color.Red;
			this.lbAtHospital.Location = new System.Drawing.Point(6, 32);
			this.lbAtHospital.Name = "lbAtHospital";
			this.lbAtHospital.TabIndex = 3;
			this.lbAtHospital.Text = " ";
			this.lbAtHospital.Visible = false;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.lbAtHospital);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.SearchTextBox);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.TabIndex = 4;
			this.tabPage1.Text = "По № карты, ФИО, году рождения, № полиса, СНИЛС";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// SickAddressControl
			// 
			this.SickAddressControl.Location = new System.Drawing.Point(3, 3);
			this.SickAddressControl.Name = "SickAddressControl";
			this.SickAddressControl.Size = new System.Drawing.Size(626, 52);
			this.SickAddressControl.TabIndex = 5;
			this.SickAddressControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SickAddressControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.SickAddressControl.MinimumSize = new System.Drawing.Size(324, 52);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.SickAddressControl);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.TabIndex = 6;
			this.tabPage2.Text = "По адресу";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label9.Location = new System.Drawing.Point(6, 9);
			this.label9.Name = "label9";
			this.label9.TabIndex = 7;
			this.label9.Text = "Телефон";
			// 
			// TeltextBox
			// 
			this.TeltextBox.Location = new System.Drawing.Point(80, 6);
			this.TeltextBox.Name = "TeltextBox";
			this.TeltextBox.Size = new System.Drawing.Size(160, 22);
			this.TeltextBox.TabIndex = 8;
			this.TeltextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			// 
			// NewAmonimbutton
			// 
			this.NewAmonimbutton.Location = new System.Drawing.Point(250, 5);
			this.NewAmonimbutton.Name = "NewAmonimbutton";
			this.NewAmonimbutton.Size = new System.Drawing.Size(200, 23);
			this.NewAmonimbutton.TabIndex = 9;
			this.NewAmonimbutton.Text = "Новый анонимный пациент";
			this.NewAmonimbutton.UseVisualStyleBackColor = true;
			this.NewAmonimbutton.Click += new System.EventHandler(this.NewAmonimbutton_Click);
			// 
			// tabPage8
			// 
			this.tabPage8.Controls.Add(this.label9);
			this.tabPage8.Controls.Add(this.TeltextBox);
			this.tabPage8.Controls.Add(this.NewAmonimbutton);
			this.tabPage8.Location = new System.Drawing.Point(4, 22);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage8.TabIndex = 10;
			this.tabPage8.Text = "По телефону";
			this.tabPage8.UseVisualStyleBackColor = true;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label10.Location = new System.Drawing.Point(6, 9);
			this.label10.Name = "label10";
			this.label10.TabIndex = 11;
			this.label10.Text = "№ договора";
			// 
			// DogovortextBox
			// 
			this.DogovortextBox.Location = new System.Drawing.Point(90, 6);
			this.DogovortextBox.Name = "DogovortextBox";
			this.DogovortextBox.Size = new System.Drawing.Size(300, 22);
			this.DogovortextBox.TabIndex = 12;
			this.DogovortextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.DogovortextBox.TextChanged += new System.EventHandler(this.DogovortextBox_TextChanged);
			this.DogovortextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DogovortextBox_KeyDown);
			// 
			// tabPage9
			// 
			this.tabPage9.Controls.Add(this.label10);
			this.tabPage9.Controls.Add(this.DogovortextBox);
			this.tabPage9.Location = new System.Drawing.Point(4, 22);
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage9.TabIndex = 13;
			this.tabPage9.Text = "По № договора";
			this.tabPage9.UseVisualStyleBackColor = true;
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage8);
			this.tabControl1.Controls.Add(this.tabPage9);
			this.tabControl1.Location = new System.Drawing.Point(3, 18);
			this.tabControl1.Multiline = true;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(640, 87);
			this.tabControl1.TabIndex = 14;
			this.tabControl1.TabStop = false;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			this.tabControl1.Leave += new System.EventHandler(this.tabControl1_Leave);
			// 
			// ScanerActivityLabel
			// 
			this.ScanerActivityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ScanerActivityLabel.AutoSize = true;
			this.ScanerActivityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ScanerActivityLabel.Location = new System.Drawing.Point(650, 1);
			this.ScanerActivityLabel.Name = "ScanerActivityLabel";
			this.ScanerActivityLabel.TabIndex = 15;
			this.ScanerActivityLabel.Text = "Сканер активен";
			this.ScanerActivityLabel.Visible = false;
			// 
			// NewPatientButton
			// 
			this.NewPatientButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.NewPatientButton.Location = new System.Drawing.Point(650, 40);
			this.NewPatientButton.Name = "NewPatientButton";
			this.NewPatientButton.Size = new System.Drawing.Size(80, 23);
			this.NewPatientButton.TabIndex = 16;
			this.NewPatientButton.Text = "Новый";
			this.NewPatientButton.UseVisualStyleBackColor = true;
			this.NewPatientButton.Click += new System.EventHandler(this.NewPatientButton_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.ScanerActivityLabel);
			this.groupBox2.Controls.Add(this.tabControl1);
			this.groupBox2.Controls.Add(this.NewPatientButton);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox2.Location = new System.Drawing.Point(0, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(900, 108);
			this.groupBox2.TabIndex = 17;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Поиск пациента";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label6.Location = new System.Drawing.Point(7, 24);
			this.label6.Name = "label6";
			this.label6.TabIndex = 18;
			this.label6.Text = "Номер карты";
			// 
			// CardNumberTextBox
			// 
			this.CardNumberTextBox.Location = new System.Drawing.Point(115, 21);
			this.CardNumberTextBox.Name = "CardNumberTextBox";
			this.CardNumberTextBox.Size = new System.Drawing.Size(120, 22);
			this.CardNumberTextBox.TabIndex = 19;
			this.CardNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.CardNumberTextBox.ForceReadOnly = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label1.Location = new System.Drawing.Point(245, 24);
			this.label1.Name = "label1";
			this.label1.TabIndex = 20;
			this.label1.Text = "ФИО";
			// 
			// FIOTextBox
			// 
			this.FIOTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.FIOTextBox.Location = new System.Drawing.Point(290, 21);
			this.FIOTextBox.Name = "FIOTextBox";
			this.FIOTextBox.Size = new System.Drawing.Size(400, 22);
			this.FIOTextBox.TabIndex = 21;
			this.FIOTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.FIOTextBox.ForceReadOnly = true;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label8.Location = new System.Drawing.Point(700, 24);
			this.label8.Name = "label8";
			this.label8.TabIndex = 22;
			this.label8.Text = "Дата рожд.";
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			// 
			// BirthdayTextBox
			// 
			this.BirthdayTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BirthdayTextBox.Location = new System.Drawing.Point(780, 21);
			this.BirthdayTextBox.Name = "BirthdayTextBox";
			this.BirthdayTextBox.Size = new System.Drawing.Size(100, 22);
			this.BirthdayTextBox.TabIndex = 23;
			this.BirthdayTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.BirthdayTextBox.ForceReadOnly = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label2.Location = new System.Drawing.Point(7, 50);
			this.label2.Name = "label2";
			this.label2.TabIndex = 24;
			this.label2.Text = "Адрес";
			// 
			// AdressTextBox
			// 
			this.AdressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.AdressTextBox.Location = new System.Drawing.Point(115, 47);
			this.AdressTextBox.Name = "AdressTextBox";
			this.AdressTextBox.Size = new System.Drawing.Size(765, 22);
			this.AdressTextBox.TabIndex = 25;
			this.AdressTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.AdressTextBox.ForceReadOnly = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label4.Location = new System.Drawing.Point(7, 76);
			this.label4.Name = "label4";
			this.label4.TabIndex = 26;
			this.label4.Text = "Полис ОМС";
			// 
			// OMCPolisyTextBox
			// 
			this.OMCPolisyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.OMCPolisyTextBox.Location = new System.Drawing.Point(115, 73);
			this.OMCPolisyTextBox.Name = "OMCPolisyTextBox";
			this.OMCPolisyTextBox.Size = new System.Drawing.Size(330, 22);
			this.OMCPolisyTextBox.TabIndex = 27;
			this.OMCPolisyTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.OMCPolisyTextBox.ForceReadOnly = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label3.Location = new System.Drawing.Point(455, 76);
			this.label3.Name = "label3";
			this.label3.TabIndex = 28;
			this.label3.Text = "Полис ДМС";
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			// 
			// DMCPolisyTextBox
			// 
			this.DMCPolisyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DMCPolisyTextBox.Location = new System.Drawing.Point(550, 73);
			this.DMCPolisyTextBox.Name = "DMCPolisyTextBox";
			this.DMCPolisyTextBox.Size = new System.Drawing.Size(330, 22);
			this.DMCPolisyTextBox.TabIndex = 29;
			this.DMCPolisyTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.DMCPolisyTextBox.ForceReadOnly = true;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label7.Location = new System.Drawing.Point(7, 102);
			this.label7.Name = "label7";
			this.label7.TabIndex = 30;
			this.label7.Text = "Место уч/раб";
			// 
			// WorkPlaceTextBox
			// 
			this.WorkPlaceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.WorkPlaceTextBox.Location = new System.Drawing.Point(115, 99);
			this.WorkPlaceTextBox.Name = "WorkPlaceTextBox";
			this.WorkPlaceTextBox.Size = new System.Drawing.Size(765, 22);
			this.WorkPlaceTextBox.TabIndex = 31;
			this.WorkPlaceTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.WorkPlaceTextBox.ForceReadOnly = true;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(7, 127);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(100, 23);
			this.button1.TabIndex = 32;
			this.button1.Text = "Изменить";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// HearingAidStatusLabel
			// 
			this.HearingAidStatusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HearingAidStatusLabel.Location = new System.Drawing.Point(0, 0);
			this.HearingAidStatusLabel.Name = "HearingAidStatusLabel";
			this.HearingAidStatusLabel.Size = new System.Drawing.Size(415, 25);
			this.HearingAidStatusLabel.TabIndex = 33;
			this.HearingAidStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// HearingAidStatusPanel
			// 
			this.HearingAidStatusPanel.Controls.Add(this.HearingAidStatusLabel);
			this.HearingAidStatusPanel.Location = new System.Drawing.Point(465, 126);
			this.HearingAidStatusPanel.Name = "HearingAidStatusPanel";
			this.HearingAidStatusPanel.Size = new System.Drawing.Size(415, 25);
			this.HearingAidStatusPanel.TabIndex = 34;
			this.HearingAidStatusPanel.Visible = false;
			// 
			// PatientGroupBox
			// 
			this.PatientGroupBox.Controls.Add(this.label6);
			this.PatientGroupBox.Controls.Add(this.CardNumberTextBox);
			this.PatientGroupBox.Controls.Add(this.label1);
			this.PatientGroupBox.Controls.Add(this.FIOTextBox);
			this.PatientGroupBox.Controls.Add(this.label8);
			this.PatientGroupBox.Controls.Add(this.BirthdayTextBox);
			this.PatientGroupBox.Controls.Add(this.label2);
			this.PatientGroupBox.Controls.Add(this.AdressTextBox);
			this.PatientGroupBox.Controls.Add(this.label4);
			this.PatientGroupBox.Controls.Add(this.OMCPolisyTextBox);
			this.PatientGroupBox.Controls.Add(this.label3);
			this.PatientGroupBox.Controls.Add(this.DMCPolisyTextBox);
			this.PatientGroupBox.Controls.Add(this.label7);
			this.PatientGroupBox.Controls.Add(this.WorkPlaceTextBox);
			this.PatientGroupBox.Controls.Add(this.button1);
			this.PatientGroupBox.Controls.Add(this.HearingAidStatusPanel);
			this.PatientGroupBox.BackColor = System.Drawing.Color.Transparent;
			this.PatientGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.PatientGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.PatientGroupBox.Location = new System.Drawing.Point(0, 108);
			this.PatientGroupBox.Name = "PatientGroupBox";
			this.PatientGroupBox.Size = new System.Drawing.Size(900, 158);
			this.PatientGroupBox.TabIndex = 35;
			this.PatientGroupBox.TabStop = false;
			this.PatientGroupBox.Text = "Пациент";
			// 
			// NewDogovorbutton
			// 
			this.NewDogovorbutton.Location = new System.Drawing.Point(6, 6);
			this.NewDogovorbutton.Name = "NewDogovorbutton";
			this.NewDogovorbutton.Size = new System.Drawing.Size(110, 23);
			this.NewDogovorbutton.TabIndex = 36;
			this.NewDogovorbutton.Text = "Новый договор";
			this.NewDogovorbutton.UseVisualStyleBackColor = true;
			this.NewDogovorbutton.Click += new System.EventHandler(this.NewDogovorbutton_Click);
			// 
			// DeleteDogovorButton
			// 
			this.DeleteDogovorButton.Location = new System.Drawing.Point(122, 6);
			this.DeleteDogovorButton.Name = "DeleteDogovorButton";
			this.DeleteDogovorButton.Size = new System.Drawing.Size(110, 23);
			this.DeleteDogovorButton.TabIndex = 37;
			this.DeleteDogovorButton.Text = "Удалить договор";
			this.DeleteDogovorButton.UseVisualStyleBackColor = true;
			this.DeleteDogovorButton.Click += new System.EventHandler(this.DeleteDogovorButton_Click);
			// 
			// PrintDocumentButton
			// 
			this.PrintDocumentButton.Location = new System.Drawing.Point(238, 6);
			this.PrintDocumentButton.Name = "PrintDocumentButton";
			this.PrintDocumentButton.Size = new System.Drawing.Size(80, 23);
			this.PrintDocumentButton.TabIndex = 38;
			this.PrintDocumentButton.Text = "Печать";
			this.PrintDocumentButton.UseVisualStyleBackColor = true;
			this.PrintDocumentButton.Click += new System.EventHandler(this.PrintDocumentButton_Click);
			// 
			// Discontbutton
			// 
			this.Discontbutton.Location = new System.Drawing.Point(324, 6);
			this.Discontbutton.Name = "Discontbutton";
			this.Discontbutton.Size = new System.Drawing.Size(80, 23);
			this.Discontbutton.TabIndex = 39;
			this.Discontbutton.Text = "Скидка";
			this.Discontbutton.UseVisualStyleBackColor = true;
			this.Discontbutton.Click += new System.EventHandler(this.Discontbutton_Click);
			// 
			// ViewFilterComboBoxItem
			// 
			this.ViewFilterComboBoxItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ViewFilterComboBoxItem.FormattingEnabled = true;
			this.ViewFilterComboBoxItem.Items.AddRange(new object[] {"Открытые договоры", "Все договоры"});
			this.ViewFilterComboBoxItem.Location = new System.Drawing.Point(700, 7);
			this.ViewFilterComboBoxItem.Name = "ViewFilterComboBoxItem";
			this.ViewFilterComboBoxItem.Size = new System.Drawing.Size(180, 21);
			this.ViewFilterComboBoxItem.TabIndex = 40;
			this.ViewFilterComboBoxItem.SelectedIndexChanged += new System.EventHandler(this.ViewFilterComboBoxItem_SelectedIndexChanged);
			// 
			// columnHeader19
			// 
			this.columnHeader19.Text = "Номер";
			this.columnHeader19.Width = 90;
			// 
			// columnHeader20
			// 
			this.columnHeader20.Text = "Дата";
			this.columnHeader20.Width = 80;
			// 
			// columnHeader21
			// 
			this.columnHeader21.Text = "Стоимость";
			this.columnHeader21.Width = 100;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Плательщик";
			this.columnHeader1.Width = 150;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Категория стоимости";
			this.columnHeader2.Width = 200;
			// 
			// ChangeToolStripMenuItem
			// 
			this.ChangeToolStripMenuItem.Name = "ChangeToolStripMenuItem";
			this.ChangeToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.ChangeToolStripMenuItem.Text = "Закрыть договор";
			this.ChangeToolStripMenuItem.Click += new System.EventHandler(this.ChangeToolStripMenuItem_Click);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ChangeToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(261, 26);
			// 
			// DogovorListView
			// 
			this.DogovorListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.DogovorListView.Location = new System.Drawing.Point(6, 36);
			this.DogovorListView.Size = new System.Drawing.Size(874, 150);
			this.DogovorListView.FullRowSelect = true;
			this.DogovorListView.GridLines = true;
			this.DogovorListView.HideSelection = false;
			this.DogovorListView.MultiSelect = false;
			this.DogovorListView.Name = "DogovorListView";
			this.DogovorListView.TabIndex = 41;
			this.DogovorListView.UseCompatibleStateImageBehavior = false;
			this.DogovorListView.View = System.Windows.Forms.View.Details;
			this.DogovorListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader19,
				this.columnHeader20,
				this.columnHeader21,
				this.columnHeader1,
				this.columnHeader2});
			this.DogovorListView.SelectedIndexChanged += new System.EventHandler(this.DogovorListView_SelectedIndexChanged);
			this.DogovorListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DogovorListView_KeyDown);
			this.DogovorListView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DogovorListView_MouseDown);
			this.DogovorListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DogovorListView_OnOpen);
			this.DogovorListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DogovorListView_OnDel);
			this.DogovorListView.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.ListView_AnythingDo);
			this.DogovorListView.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.ListView_AnythingDo);
			this.DogovorListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.ListView_AnythingDo);
			// 
			// columnHeader15
			// 
			this.columnHeader15.Text = "Услуга";
			this.columnHeader15.Width = 350;
			// 
			// columnHeader16
			// 
			this.columnHeader16.Text = "Кол-во";
			this.columnHeader16.Width = 60;
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "Основная";
			this.columnHeader11.Width = 70;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Запись";
			this.columnHeader3.Width = 250;
			// 
			// ServicesListView
			// 
			this.ServicesListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ServicesListView.FullRowSelect = true;
			this.ServicesListView.GridLines = true;
			this.ServicesListView.HideSelection = false;
			this.ServicesListView.MultiSelect = false;
			this.ServicesListView.Name = "ServicesListView";
			this.ServicesListView.TabIndex = 42;
			this.ServicesListView.UseCompatibleStateImageBehavior = false;
			this.ServicesListView.View = System.Windows.Forms.View.Details;
			this.ServicesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader15,
				this.columnHeader16,
				this.columnHeader11,
				this.columnHeader3});
			this.ServicesListView.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.ListView_AnythingDo);
			this.ServicesListView.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.ListView_AnythingDo);
			this.ServicesListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.ListView_AnythingDo);
			// 
			// ViewOnlyBaseServiceCheckBox
			// 
			this.ViewOnlyBaseServiceCheckBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.ViewOnlyBaseServiceCheckBox.AutoSize = true;
			this.ViewOnlyBaseServiceCheckBox.Location = new System.Drawing.Point(3, 3);
			this.ViewOnlyBaseServiceCheckBox.Name = "ViewOnlyBaseServiceCheckBox";
			this.ViewOnlyBaseServiceCheckBox.TabIndex = 43;
			this.ViewOnlyBaseServiceCheckBox.Text = "Только основные услуги";
			this.ViewOnlyBaseServiceCheckBox.UseVisualStyleBackColor = true;
			this.ViewOnlyBaseServiceCheckBox.CheckedChanged += new System.EventHandler(this.ViewOnlyBaseServiceCheckBox_CheckedChanged);
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.ServicesListView);
			this.tabPage6.Controls.Add(this.ViewOnlyBaseServiceCheckBox);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage6.TabIndex = 44;
			this.tabPage6.Text = "Услуги";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// columnHeader28
			// 
			this.columnHeader28.Text = "Доп.";
			this.columnHeader28.Width = 50;
			// 
			// columnHeader24
			// 
			this.columnHeader24.Text = "Номер";
			this.columnHeader24.Width = 90;
			// 
			// columnHeader25
			// 
			this.columnHeader25.Text = "Дата";
			this.columnHeader25.Width = 80;
			// 
			// columnHeader23
			// 
			this.columnHeader23.Text = "Действует до";
			this.columnHeader23.Width = 90;
			// 
			// columnHeader26
			// 
			this.columnHeader26.Text = "Лимит";
			this.columnHeader26.Width = 100;
			// 
			// columnHeader27
			// 
			this.columnHeader27.Text = "Внешний лимит";
			this.columnHeader27.Width = 100;
			// 
			// GaranteeLetterLibListView
			// 
			this.GaranteeLetterLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GaranteeLetterLibListView.FullRowSelect = true;
			this.GaranteeLetterLibListView.GridLines = true;
			this.GaranteeLetterLibListView.HideSelection = false;
			this.GaranteeLetterLibListView.MultiSelect = false;
			this.GaranteeLetterLibListView.Name = "GaranteeLetterLibListView";
			this.GaranteeLetterLibListView.TabIndex = 45;
			this.GaranteeLetterLibListView.UseCompatibleStateImageBehavior = false;
			this.GaranteeLetterLibListView.View = System.Windows.Forms.View.Details;
			this.GaranteeLetterLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader28,
				this.columnHeader24,
				this.columnHeader25,
				this.columnHeader23,
				this.columnHeader26,
				this.columnHeader27});
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.GaranteeLetterLibListView);
			this.tabPage7.Location = new System.Drawing.Point(4, 22);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage7.TabIndex = 46;
			this.tabPage7.Text = "Гарантийные письма";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// tabControl3
			// 
			this.tabControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl3.Controls.Add(this.tabPage6);
			this.tabControl3.Controls.Add(this.tabPage7);
			this.tabControl3.Location = new System.Drawing.Point(6, 192);
			this.tabControl3.Name = "tabControl3";
			this.tabControl3.SelectedIndex = 0;
			this.tabControl3.Size = new System.Drawing.Size(874, 150);
			this.tabControl3.TabIndex = 47;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.NewDogovorbutton);
			this.tabPage3.Controls.Add(this.DeleteDogovorButton);
			this.tabPage3.Controls.Add(this.PrintDocumentButton);
			this.tabPage3.Controls.Add(this.Discontbutton);
			this.tabPage3.Controls.Add(this.ViewFilterComboBoxItem);
			this.tabPage3.Controls.Add(this.DogovorListView);
			this.tabPage3.Controls.Add(this.tabControl3);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.TabIndex = 48;
			this.tabPage3.Text = "Договоры";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// ViewOnlyOpenDogovorEntryBox
			// 
			this.ViewOnlyOpenDogovorEntryBox.AutoSize = true;
			this.ViewOnlyOpenDogovorEntryBox.Location = new System.Drawing.Point(6, 6);
			this.ViewOnlyOpenDogovorEntryBox.Name = "ViewOnlyOpenDogovorEntryBox";
			this.ViewOnlyOpenDogovorEntryBox.TabIndex = 49;
			this.ViewOnlyOpenDogovorEntryBox.Text = "Только по открытым договорам";
			this.ViewOnlyOpenDogovorEntryBox.UseVisualStyleBackColor = true;
			this.ViewOnlyOpenDogovorEntryBox.CheckedChanged += new System.EventHandler(this.ViewOnlyOpenDogovorEntryBox_CheckedChanged);
			// 
			// ViewOnlyPaidEntry
			// 
			this.ViewOnlyPaidEntry.AutoSize = true;
			this.ViewOnlyPaidEntry.Location = new System.Drawing.Point(250, 6);
			this.ViewOnlyPaidEntry.Name = "ViewOnlyPaidEntry";
			this.ViewOnlyPaidEntry.TabIndex = 50;
			this.ViewOnlyPaidEntry.Text = "Только записи на платные услуги";
			this.ViewOnlyPaidEntry.UseVisualStyleBackColor = true;
			this.ViewOnlyPaidEntry.CheckedChanged += new System.EventHandler(this.ViewOnlyOpenDogovorEntryBox_CheckedChanged);
			// 
			// TicketPanel
			// 
			this.TicketPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.TicketPanel.AutoScroll = true;
			this.TicketPanel.ColumnCount = 1;
			this.TicketPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TicketPanel.Location = new System.Drawing.Point(6, 30);
			this.TicketPanel.Name = "TicketPanel";
			this.TicketPanel.Size = new System.Drawing.Size(874, 312);
			this.TicketPanel.TabIndex = 51;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.ViewOnlyOpenDogovorEntryBox);
			this.tabPage4.Controls.Add(this.ViewOnlyPaidEntry);
			this.tabPage4.Controls.Add(this.TicketPanel);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.TabIndex = 52;
			this.tabPage4.Text = "Записи";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(260, 22);
			this.toolStripMenuItem1.Text = "Случай обслуживания";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(260, 22);
			this.toolStripMenuItem2.Text = "Случай призывника";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(260, 22);
			this.toolStripMenuItem3.Text = "Медицинский осмотр";
			this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(260, 22);
			this.toolStripMenuItem4.Text = "Травматологический случай";
			this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(260, 22);
			this.toolStripMenuItem5.Text = "Случай беременности";
			this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
			// 
			// TypeEventMenuStrip
			// 
			this.TypeEventMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripMenuItem1,
				this.toolStripMenuItem2,
				this.toolStripMenuItem3,
				this.toolStripMenuItem4,
				this.toolStripMenuItem5});
			this.TypeEventMenuStrip.Name = "TypeEventMenuStrip";
			this.TypeEventMenuStrip.Size = new System.Drawing.Size(261, 114);
			// 
			// RegisterItemMenu
			// 
			this.RegisterItemMenu.Name = "RegisterItemMenu";
			this.RegisterItemMenu.Size = new System.Drawing.Size(260, 22);
			this.RegisterItemMenu.Text = "Записать на прием";
			this.RegisterItemMenu.Click += new System.EventHandler(this.RegisterItemMenu_Click);
			// 
			// RecordToStateMenu
			// 
			this.RecordToStateMenu.Name = "RecordToStateMenu";
			this.RecordToStateMenu.Size = new System.Drawing.Size(260, 22);
			this.RecordToStateMenu.Text = "Записать к участковому врачу";
			this.RecordToStateMenu.Click += new System.EventHandler(this.RecordToStateMenu_Click);
			// 
			// RemoteEntryLabelMenu
			// 
			this.RemoteEntryLabelMenu.Name = "RemoteEntryLabelMenu";
			this.RemoteEntryLabelMenu.Size = new System.Drawing.Size(260, 22);
			this.RemoteEntryLabelMenu.Text = "Удаленная запись";
			this.RemoteEntryLabelMenu.Click += new System.EventHandler(this.RemoteEntryLabelMenu_Click);
			// 
			// EntryAddMenuStrip
			// 
			this.EntryAddMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.RegisterItemMenu,
				this.RecordToStateMenu,
				this.RemoteEntryLabelMenu});
			this.EntryAddMenuStrip.Name = "EntryAddMenuStrip";
			this.EntryAddMenuStrip.Size = new System.Drawing.Size(261, 70);
			// 
			// NewEventbutton
			// 
			this.NewEventbutton.Location = new System.Drawing.Point(6, 6);
			this.NewEventbutton.Name = "NewEventbutton";
			this.NewEventbutton.Size = new System.Drawing.Size(110, 23);
			this.NewEventbutton.TabIndex = 53;
			this.NewEventbutton.Text = "Новый случай";
			this.NewEventbutton.UseVisualStyleBackColor = true;
			this.NewEventbutton.Click += new System.EventHandler(this.NewEventbutton_Click);
			// 
			// DeleteEventbutton
			// 
			this.DeleteEventbutton.Location = new System.Drawing.Point(122, 6);
			this.DeleteEventbutton.Name = "DeleteEventbutton";
			this.DeleteEventbutton.Size = new System.Drawing.Size(110, 23);
			this.DeleteEventbutton.TabIndex = 54;
			this.DeleteEventbutton.Text = "Удалить случай";
			this.DeleteEventbutton.UseVisualStyleBackColor = true;
			this.DeleteEventbutton.Click += new System.EventHandler(this.DeleteEventbutton_Click);
			// 
			// PrintEventbutton
			// 
			this.PrintEventbutton.Location = new System.Drawing.Point(238, 6);
			this.PrintEventbutton.Name = "PrintEventbutton";
			this.PrintEventbutton.Size = new System.Drawing.Size(80, 23);
			this.PrintEventbutton.TabIndex = 55;
			this.PrintEventbutton.Text = "Печать";
			this.PrintEventbutton.UseVisualStyleBackColor = true;
			// 
			// OnlyOpencomboBox
			// 
			this.OnlyOpencomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.OnlyOpencomboBox.FormattingEnabled = true;
			this.OnlyOpencomboBox.Items.AddRange(new object[] {"Открытые случаи", "Все случаи"});
			this.OnlyOpencomboBox.Location = new System.Drawing.Point(700, 7);
			this.OnlyOpencomboBox.Name = "OnlyOpencomboBox";
			this.OnlyOpencomboBox.Size = new System.Drawing.Size(180, 21);
			this.OnlyOpencomboBox.TabIndex = 56;
			this.OnlyOpencomboBox.SelectedIndexChanged += new System.EventHandler(this.OnlyOpencomboBox_SelectedIndexChanged);
			// 
			// EventsListView
			// 
			this.EventsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EventsListView.Location = new System.Drawing.Point(6, 36);
			this.EventsListView.Size = new System.Drawing.Size(874, 150);
			this.EventsListView.FullRowSelect = true;
			this.EventsListView.GridLines = true;
			this.EventsListView.HideSelection = false;
			this.EventsListView.MultiSelect = false;
			this.EventsListView.Name = "EventsListView";
			this.EventsListView.TabIndex = 57;
			this.EventsListView.UseCompatibleStateImageBehavior = false;
			this.EventsListView.View = System.Windows.Forms.View.Details;
			this.EventsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.EventsListView_OnAdd);
			this.EventsListView.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.EventsListView_OnAdded);
			this.EventsListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.EventsListView_OnDel);
			this.EventsListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.EventsListView_OnDeleted);
			this.EventsListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.EventsListView_OnOpen);
			this.EventsListView.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.EventsListView_OnOpened);
			// 
			// EntryAddButton
			// 
			this.EntryAddButton.Location = new System.Drawing.Point(6, 192);
			this.EntryAddButton.Name = "EntryAddButton";
			this.EntryAddButton.Size = new System.Drawing.Size(110, 23);
			this.EntryAddButton.TabIndex = 58;
			this.EntryAddButton.Text = "Записать";
			this.EntryAddButton.UseVisualStyleBackColor = true;
			this.EntryAddButton.Click += new System.EventHandler(this.EntryAddButton_Click);
			// 
			// EntryListView
			// 
			this.EntryListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EntryListView.Location = new System.Drawing.Point(6, 222);
			this.EntryListView.Size = new System.Drawing.Size(874, 120);
			this.EntryListView.FullRowSelect = true;
			this.EntryListView.GridLines = true;
			this.EntryListView.HideSelection = false;
			this.EntryListView.MultiSelect = false;
			this.EntryListView.Name = "EntryListView";
			this.EntryListView.TabIndex = 59;
			this.EntryListView.UseCompatibleStateImageBehavior = false;
			this.EntryListView.View = System.Windows.Forms.View.Details;
			this.EntryListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.EntryListView_OnDel);
			this.EntryListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.EntryListView_OnDeleted);
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.NewEventbutton);
			this.tabPage5.Controls.Add(this.DeleteEventbutton);
			this.tabPage5.Controls.Add(this.PrintEventbutton);
			this.tabPage5.Controls.Add(this.OnlyOpencomboBox);
			this.tabPage5.Controls.Add(this.EventsListView);
			this.tabPage5.Controls.Add(this.EntryAddButton);
			this.tabPage5.Controls.Add(this.EntryListView);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.TabIndex = 60;
			this.tabPage5.Text = "Случаи";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabPage3);
			this.tabControl2.Controls.Add(this.tabPage4);
			this.tabControl2.Controls.Add(this.tabPage5);
			this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl2.Location = new System.Drawing.Point(0, 266);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(900, 374);
			this.tabControl2.TabIndex = 61;
			this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
			// 
			// timer1
			// 
			this.timer1.Interval = 600;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// timer2
			// 
			this.timer2.Interval = 500;
			this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
			// 
			// FindPaidAmbulanceCardForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl2);
			this.Controls.Add(this.PatientGroupBox);
			this.Controls.Add(this.groupBox2);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.Name = "FindPaidAmbulanceCardForm";
			this.Size = new System.Drawing.Size(900, 640);
			this.Load += new System.EventHandler(this.FindAmbulanceCardForm_Load);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage8.ResumeLayout(false);
			this.tabPage8.PerformLayout();
			this.tabPage9.ResumeLayout(false);
			this.tabPage9.PerformLayout();
			this.PatientGroupBox.ResumeLayout(false);
			this.PatientGroupBox.PerformLayout();
			this.HearingAidStatusPanel.ResumeLayout(false);
			this.tabControl2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabControl3.ResumeLayout(false);
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			this.tabPage7.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			this.TypeEventMenuStrip.ResumeLayout(false);
			this.EntryAddMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
