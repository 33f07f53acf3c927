namespace AKUZ.Client
{
	partial class CdaSectionDeadpatinfoPerinatalForm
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
			this.LastNameLabel = new System.Windows.Forms.Label();
			this.SexLabel = new System.Windows.Forms.Label();
			this.DateOfBirthLabel = new System.Windows.Forms.Label();
			this.EhrRus2pgin0j8k4Label = new System.Windows.Forms.Label();
			this.EhrRusEl0ta37738Label = new System.Windows.Forms.Label();
			this.EhrRusL0T0ENKF8HLabel = new System.Windows.Forms.Label();
			this.EhrRusPrk438Label = new System.Windows.Forms.Label();
			this.EhrRusSag7k9kve0Label = new System.Windows.Forms.Label();
			this.ChildMassLabel = new System.Windows.Forms.Label();
			this.ChildLengthLabel = new System.Windows.Forms.Label();
			this.ChildInQueueLabel = new System.Windows.Forms.Label();
			this.ChildInCurrentQueueLabel = new System.Windows.Forms.Label();
			this.DeathDateLabel = new System.Windows.Forms.Label();
			this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.DateOfBirthVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRus2pgin0j8k4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusEl0ta37738VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusL0T0ENKF8HVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusPrk438VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusSag7k9kve0VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ChildMassAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.ChildLengthAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.ChildInQueueAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.ChildInCurrentQueueAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.DeathDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.BirthPlaceLinkLabel = new System.Windows.Forms.LinkLabel();
			this.BirthPlaceAddressForm = new AKUZ.Client.OrgAddressForm();
			this.TimeDateBox = new PriteTra.UI.VCLibDateBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.DeathPlaceLinkLabel = new System.Windows.Forms.LinkLabel();
			this.DeathPlaceAddressForm = new AKUZ.Client.OrgAddressForm();
			this.DeathTimeBox = new PriteTra.UI.VCLibDateBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// LastNameLabel
			// 
			this.LastNameLabel.AutoSize = true;
			this.LastNameLabel.BackColor = System.Drawing.Color.Transparent;
			this.LastNameLabel.Location = new System.Drawing.Point(9, 18);
			this.LastNameLabel.Name = "LastNameLabel";
			this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
			this.LastNameLabel.TabIndex = 0;
			this.LastNameLabel.Text = "Фамилия:";
			// 
			// SexLabel
			// 
			this.SexLabel.AutoSize = true;
			this.SexLabel.BackColor = System.Drawing.Color.Transparent;
			this.SexLabel.Location = new System.Drawing.Point(9, 46);
			this.SexLabel.Name = "SexLabel";
			this.SexLabel.Size = new System.Drawing.Size(30, 13);
			this.SexLabel.TabIndex = 2;
			this.SexLabel.Text = "Пол:";
			// 
			// DateOfBirthLabel
			// 
			this.DateOfBirthLabel.AutoSize = true;
			this.DateOfBirthLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateOfBirthLabel.Location = new System.Drawing.Point(8, 71);
			this.DateOfBirthLabel.Name = "DateOfBirthLabel";
			this.DateOfBirthLabel.Size = new System.Drawing.Size(133, 13);
			this.DateOfBirthLabel.TabIndex = 4;
			this.DateOfBirthLabel.Text = "Дата и время рождения:";
			// 
			// EhrRus2pgin0j8k4Label
			// 
			this.EhrRus2pgin0j8k4Label.AutoSize = true;
			this.EhrRus2pgin0j8k4Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus2pgin0j8k4Label.Location = new System.Drawing.Point(9, 20);
			this.EhrRus2pgin0j8k4Label.Name = "EhrRus2pgin0j8k4Label";
			this.EhrRus2pgin0j8k4Label.Size = new System.Drawing.Size(116, 13);
			this.EhrRus2pgin0j8k4Label.TabIndex = 8;
			this.EhrRus2pgin0j8k4Label.Text = "Тип места рождения:";
			// 
			// EhrRusEl0ta37738Label
			// 
			this.EhrRusEl0ta37738Label.AutoSize = true;
			this.EhrRusEl0ta37738Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusEl0ta37738Label.Location = new System.Drawing.Point(332, 20);
			this.EhrRusEl0ta37738Label.Name = "EhrRusEl0ta37738Label";
			this.EhrRusEl0ta37738Label.Size = new System.Drawing.Size(74, 13);
			this.EhrRusEl0ta37738Label.TabIndex = 10;
			this.EhrRusEl0ta37738Label.Text = "Исход родов:";
			// 
			// EhrRusL0T0ENKF8HLabel
			// 
			this.EhrRusL0T0ENKF8HLabel.AutoSize = true;
			this.EhrRusL0T0ENKF8HLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusL0T0ENKF8HLabel.Location = new System.Drawing.Point(11, 44);
			this.EhrRusL0T0ENKF8HLabel.Name = "EhrRusL0T0ENKF8HLabel";
			this.EhrRusL0T0ENKF8HLabel.Size = new System.Drawing.Size(103, 13);
			this.EhrRusL0T0ENKF8HLabel.TabIndex = 4;
			this.EhrRusL0T0ENKF8HLabel.Text = "Смерть наступила:";
			// 
			// EhrRusPrk438Label
			// 
			this.EhrRusPrk438Label.AutoSize = true;
			this.EhrRusPrk438Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusPrk438Label.Location = new System.Drawing.Point(11, 70);
			this.EhrRusPrk438Label.Name = "EhrRusPrk438Label";
			this.EhrRusPrk438Label.Size = new System.Drawing.Size(105, 13);
			this.EhrRusPrk438Label.TabIndex = 6;
			this.EhrRusPrk438Label.Text = "Местность смерти:";
			// 
			// EhrRusSag7k9kve0Label
			// 
			this.EhrRusSag7k9kve0Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusSag7k9kve0Label.Location = new System.Drawing.Point(11, 90);
			this.EhrRusSag7k9kve0Label.Name = "EhrRusSag7k9kve0Label";
			this.EhrRusSag7k9kve0Label.Size = new System.Drawing.Size(150, 31);
			this.EhrRusSag7k9kve0Label.TabIndex = 8;
			this.EhrRusSag7k9kve0Label.Text = "Уточнение даты смерти относительно родов:";
			// 
			// ChildMassLabel
			// 
			this.ChildMassLabel.AutoSize = true;
			this.ChildMassLabel.BackColor = System.Drawing.Color.Transparent;
			this.ChildMassLabel.Location = new System.Drawing.Point(11, 72);
			this.ChildMassLabel.Name = "ChildMassLabel";
			this.ChildMassLabel.Size = new System.Drawing.Size(114, 13);
			this.ChildMassLabel.TabIndex = 0;
			this.ChildMassLabel.Text = "Масса тела ребенка:";
			// 
			// ChildLengthLabel
			// 
			this.ChildLengthLabel.AutoSize = true;
			this.ChildLengthLabel.BackColor = System.Drawing.Color.Transparent;
			this.ChildLengthLabel.Location = new System.Drawing.Point(281, 72);
			this.ChildLengthLabel.Name = "ChildLengthLabel";
			this.ChildLengthLabel.Size = new System.Drawing.Size(114, 13);
			this.ChildLengthLabel.TabIndex = 2;
			this.ChildLengthLabel.Text = "Длина тела ребенка:";
			// 
			// ChildInQueueLabel
			// 
			this.ChildInQueueLabel.AutoSize = true;
			this.ChildInQueueLabel.BackColor = System.Drawing.Color.Transparent;
			this.ChildInQueueLabel.Location = new System.Drawing.Point(11, 46);
			this.ChildInQueueLabel.Name = "ChildInQueueLabel";
			this.ChildInQueueLabel.Size = new System.Drawing.Size(258, 13);
			this.ChildInQueueLabel.TabIndex = 4;
			this.ChildInQueueLabel.Text = "Которым по счету ребенок был рожден у матери:";
			// 
			// ChildInCurrentQueueLabel
			// 
			this.ChildInCurrentQueueLabel.AutoSize = true;
			this.ChildInCurrentQueueLabel.BackColor = System.Drawing.Color.Transparent;
			this.ChildInCurrentQueueLabel.Location = new System.Drawing.Point(358, 46);
			this.ChildInCurrentQueueLabel.Name = "ChildInCurrentQueueLabel";
			this.ChildInCurrentQueueLabel.Size = new System.Drawing.Size(88, 13);
			this.ChildInCurrentQueueLabel.TabIndex = 6;
			this.ChildInCurrentQueueLabel.Text = "в данных родах:";
			// 
			// DeathDateLabel
			// 
			this.DeathDateLabel.AutoSize = true;
			this.DeathDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DeathDateLabel.Location = new System.Drawing.Point(11, 18);
			this.DeathDateLabel.Name = "DeathDateLabel";
			this.DeathDateLabel.Size = new System.Drawing.Size(120, 13);
			this.DeathDateLabel.TabIndex = 0;
			this.DeathDateLabel.Text = "Дата и время смерти:";
			// 
			// LastNameDbcTextBox
			// 
			this.LastNameDbcTextBox.Location = new System.Drawing.Point(162, 18);
			this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
			this.LastNameDbcTextBox.Size = new System.Drawing.Size(356, 20);
			this.LastNameDbcTextBox.TabIndex = 0;
			// 
			// SexDbcComboBoxTbl
			// 
			this.SexDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SexDbcComboBoxTbl.FormattingEnabled = true;
			this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(162, 43);
			this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
			this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(120, 21);
			this.SexDbcComboBoxTbl.TabIndex = 1;
			// 
			// DateOfBirthVCLibDateBox
			// 
			this.DateOfBirthVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateOfBirthVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateOfBirthVCLibDateBox.Location = new System.Drawing.Point(162, 69);
			this.DateOfBirthVCLibDateBox.Name = "DateOfBirthVCLibDateBox";
			this.DateOfBirthVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateOfBirthVCLibDateBox.TabIndex = 2;
			this.DateOfBirthVCLibDateBox.OnEdited += new System.EventHandler(this.DateOfBirthVCLibDateBox_OnEdited);
			// 
			// EhrRus2pgin0j8k4VCLibLinkBox
			// 
			this.EhrRus2pgin0j8k4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus2pgin0j8k4VCLibLinkBox.EnteredText = "";
			this.EhrRus2pgin0j8k4VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.EhrRus2pgin0j8k4VCLibLinkBox.Location = new System.Drawing.Point(133, 17);
			this.EhrRus2pgin0j8k4VCLibLinkBox.Name = "EhrRus2pgin0j8k4VCLibLinkBox";
			this.EhrRus2pgin0j8k4VCLibLinkBox.Size = new System.Drawing.Size(171, 20);
			this.EhrRus2pgin0j8k4VCLibLinkBox.TabIndex = 0;
			// 
			// EhrRusEl0ta37738VCLibLinkBox
			// 
			this.EhrRusEl0ta37738VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusEl0ta37738VCLibLinkBox.EnteredText = "";
			this.EhrRusEl0ta37738VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.EhrRusEl0ta37738VCLibLinkBox.Location = new System.Drawing.Point(414, 17);
			this.EhrRusEl0ta37738VCLibLinkBox.Name = "EhrRusEl0ta37738VCLibLinkBox";
			this.EhrRusEl0ta37738VCLibLinkBox.Size = new System.Drawing.Size(259, 20);
			this.EhrRusEl0ta37738VCLibLinkBox.TabIndex = 1;
			// 
			// EhrRusL0T0ENKF8HVCLibLinkBox
			// 
			this.EhrRusL0T0ENKF8HVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusL0T0ENKF8HVCLibLinkBox.EnteredText = "";
			this.EhrRusL0T0ENKF8HVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.EhrRusL0T0ENKF8HVCLibLinkBox.Location = new System.Drawing.Point(162, 41);
			this.EhrRusL0T0ENKF8HVCLibLinkBox.Name = "EhrRusL0T0ENKF8HVCLibLinkBox";
			this.EhrRusL0T0ENKF8HVCLibLinkBox.Size = new System.Drawing.Size(356, 20);
			this.EhrRusL0T0ENKF8HVCLibLinkBox.TabIndex = 2;
			// 
			// EhrRusPrk438VCLibLinkBox
			// 
			this.EhrRusPrk438VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusPrk438VCLibLinkBox.EnteredText = "";
			this.EhrRusPrk438VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.EhrRusPrk438VCLibLinkBox.Location = new System.Drawing.Point(162, 67);
			this.EhrRusPrk438VCLibLinkBox.Name = "EhrRusPrk438VCLibLinkBox";
			this.EhrRusPrk438VCLibLinkBox.Size = new System.Drawing.Size(356, 20);
			this.EhrRusPrk438VCLibLinkBox.TabIndex = 3;
			// 
			// EhrRusSag7k9kve0VCLibLinkBox
			// 
			this.EhrRusSag7k9kve0VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusSag7k9kve0VCLibLinkBox.EnteredText = "";
			this.EhrRusSag7k9kve0VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.EhrRusSag7k9kve0VCLibLinkBox.Location = new System.Drawing.Point(162, 97);
			this.EhrRusSag7k9kve0VCLibLinkBox.Name = "EhrRusSag7k9kve0VCLibLinkBox";
			this.EhrRusSag7k9kve0VCLibLinkBox.Size = new System.Drawing.Size(356, 20);
			this.EhrRusSag7k9kve0VCLibLinkBox.TabIndex = 4;
			// 
			// ChildMassAKUZNumBox
			// 
			this.ChildMassAKUZNumBox.Editing = false;
			this.ChildMassAKUZNumBox.Location = new System.Drawing.Point(133, 69);
			this.ChildMassAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ChildMassAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ChildMassAKUZNumBox.Name = "ChildMassAKUZNumBox";
			this.ChildMassAKUZNumBox.Size = new System.Drawing.Size(120, 20);
			this.ChildMassAKUZNumBox.TabIndex = 4;
			// 
			// ChildLengthAKUZNumBox
			// 
			this.ChildLengthAKUZNumBox.Editing = false;
			this.ChildLengthAKUZNumBox.Location = new System.Drawing.Point(404, 69);
			this.ChildLengthAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ChildLengthAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ChildLengthAKUZNumBox.Name = "ChildLengthAKUZNumBox";
			this.ChildLengthAKUZNumBox.Size = new System.Drawing.Size(120, 20);
			this.ChildLengthAKUZNumBox.TabIndex = 5;
			// 
			// ChildInQueueAKUZNumBox
			// 
			this.ChildInQueueAKUZNumBox.Editing = false;
			this.ChildInQueueAKUZNumBox.Location = new System.Drawing.Point(278, 43);
			this.ChildInQueueAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ChildInQueueAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ChildInQueueAKUZNumBox.Name = "ChildInQueueAKUZNumBox";
			this.ChildInQueueAKUZNumBox.Size = new System.Drawing.Size(54, 20);
			this.ChildInQueueAKUZNumBox.TabIndex = 2;
			// 
			// ChildInCurrentQueueAKUZNumBox
			// 
			this.ChildInCurrentQueueAKUZNumBox.Editing = false;
			this.ChildInCurrentQueueAKUZNumBox.Location = new System.Drawing.Point(454, 43);
			this.ChildInCurrentQueueAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ChildInCurrentQueueAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ChildInCurrentQueueAKUZNumBox.Name = "ChildInCurrentQueueAKUZNumBox";
			this.ChildInCurrentQueueAKUZNumBox.Size = new System.Drawing.Size(70, 20);
			this.ChildInCurrentQueueAKUZNumBox.TabIndex = 3;
			// 
			// DeathDateVCLibDateBox
			// 
			this.DeathDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DeathDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DeathDateVCLibDateBox.Location = new System.Drawing.Point(162, 15);
			this.DeathDateVCLibDateBox.Name = "DeathDateVCLibDateBox";
			this.DeathDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DeathDateVCLibDateBox.TabIndex = 0;
			this.DeathDateVCLibDateBox.OnEdited += new System.EventHandler(this.DeathDateVCLibDateBox_OnEdited);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.groupBox5);
			this.groupBox1.Controls.Add(this.TimeDateBox);
			this.groupBox1.Controls.Add(this.LastNameLabel);
			this.groupBox1.Controls.Add(this.SexDbcComboBoxTbl);
			this.groupBox1.Controls.Add(this.SexLabel);
			this.groupBox1.Controls.Add(this.DateOfBirthVCLibDateBox);
			this.groupBox1.Controls.Add(this.DateOfBirthLabel);
			this.groupBox1.Controls.Add(this.LastNameDbcTextBox);
			this.groupBox1.Location = new System.Drawing.Point(9, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(689, 237);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Сведения о умершем";
			// 
			// groupBox5
			// 
			this.groupBox5.BackColor = System.Drawing.Color.Transparent;
			this.groupBox5.Controls.Add(this.BirthPlaceLinkLabel);
			this.groupBox5.Controls.Add(this.BirthPlaceAddressForm);
			this.groupBox5.Location = new System.Drawing.Point(11, 95);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(665, 136);
			this.groupBox5.TabIndex = 26;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Место рождения\u3164\u3164\u3164\u3164\u3164";
			// 
			// BirthPlaceLinkLabel
			// 
			this.BirthPlaceLinkLabel.AutoSize = true;
			this.BirthPlaceLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.BirthPlaceLinkLabel.Location = new System.Drawing.Point(101, 0);
			this.BirthPlaceLinkLabel.Name = "BirthPlaceLinkLabel";
			this.BirthPlaceLinkLabel.Size = new System.Drawing.Size(54, 13);
			this.BirthPlaceLinkLabel.TabIndex = 0;
			this.BirthPlaceLinkLabel.TabStop = true;
			this.BirthPlaceLinkLabel.Text = "добавить";
			this.BirthPlaceLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BirthPlaceLinkLabel_LinkClicked);
			// 
			// BirthPlaceAddressForm
			// 
			this.BirthPlaceAddressForm.DisplayAttributes = null;
			this.BirthPlaceAddressForm.DisplayFormat = null;
			this.BirthPlaceAddressForm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BirthPlaceAddressForm.InModalState = false;
			this.BirthPlaceAddressForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.BirthPlaceAddressForm.Location = new System.Drawing.Point(3, 16);
			this.BirthPlaceAddressForm.MinimumSize = new System.Drawing.Size(659, 123);
			this.BirthPlaceAddressForm.Name = "BirthPlaceAddressForm";
			this.BirthPlaceAddressForm.ShowErrorsForm = true;
			this.BirthPlaceAddressForm.Size = new System.Drawing.Size(659, 123);
			this.BirthPlaceAddressForm.TabIndex = 1;
			this.BirthPlaceAddressForm.UseFrontPercent = false;
			// 
			// TimeDateBox
			// 
			this.TimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TimeDateBox.ButtonVisible = false;
			this.TimeDateBox.DateTimeFormat = "HH:mm";
			this.TimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.TimeDateBox.Location = new System.Drawing.Point(288, 69);
			this.TimeDateBox.Name = "TimeDateBox";
			this.TimeDateBox.Size = new System.Drawing.Size(54, 20);
			this.TimeDateBox.TabIndex = 3;
			this.TimeDateBox.OnEdited += new System.EventHandler(this.TimeDateBox_OnEdited);
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.groupBox4);
			this.groupBox2.Controls.Add(this.DeathTimeBox);
			this.groupBox2.Controls.Add(this.DeathDateLabel);
			this.groupBox2.Controls.Add(this.DeathDateVCLibDateBox);
			this.groupBox2.Controls.Add(this.EhrRusL0T0ENKF8HLabel);
			this.groupBox2.Controls.Add(this.EhrRusL0T0ENKF8HVCLibLinkBox);
			this.groupBox2.Controls.Add(this.EhrRusSag7k9kve0VCLibLinkBox);
			this.groupBox2.Controls.Add(this.EhrRusPrk438VCLibLinkBox);
			this.groupBox2.Controls.Add(this.EhrRusPrk438Label);
			this.groupBox2.Controls.Add(this.EhrRusSag7k9kve0Label);
			this.groupBox2.Location = new System.Drawing.Point(9, 351);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(689, 282);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Информация о смерти";
			// 
			// groupBox4
			// 
			this.groupBox4.BackColor = System.Drawing.Color.Transparent;
			this.groupBox4.Controls.Add(this.DeathPlaceLinkLabel);
			this.groupBox4.Controls.Add(this.DeathPlaceAddressForm);
			this.groupBox4.Location = new System.Drawing.Point(11, 124);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(665, 141);
			this.groupBox4.TabIndex = 26;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Место смерти\u3164\u3164\u3164\u3164\u3164";
			// 
			// DeathPlaceLinkLabel
			// 
			this.DeathPlaceLinkLabel.AutoSize = true;
			this.DeathPlaceLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.DeathPlaceLinkLabel.Location = new System.Drawing.Point(86, 0);
			this.DeathPlaceLinkLabel.Name = "DeathPlaceLinkLabel";
			this.DeathPlaceLinkLabel.Size = new System.Drawing.Size(54, 13);
			this.DeathPlaceLinkLabel.TabIndex = 0;
			this.DeathPlaceLinkLabel.TabStop = true;
			this.DeathPlaceLinkLabel.Text = "добавить";
			this.DeathPlaceLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeathPlaceLinkLabel_LinkClicked);
			// 
			// DeathPlaceAddressForm
			// 
			this.DeathPlaceAddressForm.DisplayAttributes = null;
			this.DeathPlaceAddressForm.DisplayFormat = null;
			this.DeathPlaceAddressForm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DeathPlaceAddressForm.InModalState = false;
			this.DeathPlaceAddressForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.DeathPlaceAddressForm.Location = new System.Drawing.Point(3, 16);
			this.DeathPlaceAddressForm.MaximumSize = new System.Drawing.Size(659, 120);
			this.DeathPlaceAddressForm.MinimumSize = new System.Drawing.Size(659, 120);
			this.DeathPlaceAddressForm.Name = "DeathPlaceAddressForm";
			this.DeathPlaceAddressForm.ShowErrorsForm = true;
			this.DeathPlaceAddressForm.Size = new System.Drawing.Size(659, 120);
			this.DeathPlaceAddressForm.TabIndex = 1;
			this.DeathPlaceAddressForm.UseFrontPercent = false;
			// 
			// DeathTimeBox
			// 
			this.DeathTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DeathTimeBox.ButtonVisible = false;
			this.DeathTimeBox.DateTimeFormat = "HH:mm";
			this.DeathTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.DeathTimeBox.Location = new System.Drawing.Point(288, 15);
			this.DeathTimeBox.Name = "DeathTimeBox";
			this.DeathTimeBox.Size = new System.Drawing.Size(54, 20);
			this.DeathTimeBox.TabIndex = 1;
			this.DeathTimeBox.OnEdited += new System.EventHandler(this.DeathTimeBox_OnEdited);
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.Transparent;
			this.groupBox3.Controls.Add(this.EhrRus2pgin0j8k4Label);
			this.groupBox3.Controls.Add(this.EhrRus2pgin0j8k4VCLibLinkBox);
			this.groupBox3.Controls.Add(this.ChildMassLabel);
			this.groupBox3.Controls.Add(this.ChildInCurrentQueueAKUZNumBox);
			this.groupBox3.Controls.Add(this.ChildInCurrentQueueLabel);
			this.groupBox3.Controls.Add(this.ChildInQueueAKUZNumBox);
			this.groupBox3.Controls.Add(this.EhrRusEl0ta37738VCLibLinkBox);
			this.groupBox3.Controls.Add(this.EhrRusEl0ta37738Label);
			this.groupBox3.Controls.Add(this.ChildLengthLabel);
			this.groupBox3.Controls.Add(this.ChildMassAKUZNumBox);
			this.groupBox3.Controls.Add(this.ChildLengthAKUZNumBox);
			this.groupBox3.Controls.Add(this.ChildInQueueLabel);
			this.groupBox3.Location = new System.Drawing.Point(9, 246);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(689, 99);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Сведения о родах";
			// 
			// CdaSectionDeadpatinfoPerinatalForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(708, 636);
			this.MinimumSize = new System.Drawing.Size(708, 636);
			this.Name = "CdaSectionDeadpatinfoPerinatalForm";
			this.Size = new System.Drawing.Size(708, 636);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl SexDbcComboBoxTbl;
		private PriteTra.UI.VCLibDateBox DateOfBirthVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRus2pgin0j8k4VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusEl0ta37738VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusL0T0ENKF8HVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusPrk438VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusSag7k9kve0VCLibLinkBox;
		private PriteTra.UI.AKUZNumBox ChildMassAKUZNumBox;
		private PriteTra.UI.AKUZNumBox ChildLengthAKUZNumBox;
		private PriteTra.UI.AKUZNumBox ChildInQueueAKUZNumBox;
		private PriteTra.UI.AKUZNumBox ChildInCurrentQueueAKUZNumBox;
		private PriteTra.UI.VCLibDateBox DeathDateVCLibDateBox;
		private System.Windows.Forms.Label LastNameLabel;
		private System.Windows.Forms.Label SexLabel;
		private System.Windows.Forms.Label DateOfBirthLabel;
		private System.Windows.Forms.Label EhrRus2pgin0j8k4Label;
		private System.Windows.Forms.Label EhrRusEl0ta37738Label;
		private System.Windows.Forms.Label EhrRusL0T0ENKF8HLabel;
		private System.Windows.Forms.Label EhrRusPrk438Label;
		private System.Windows.Forms.Label EhrRusSag7k9kve0Label;
		private System.Windows.Forms.Label ChildMassLabel;
		private System.Windows.Forms.Label ChildLengthLabel;
		private System.Windows.Forms.Label ChildInQueueLabel;
		private System.Windows.Forms.Label ChildInCurrentQueueLabel;
		private System.Windows.Forms.Label DeathDateLabel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private PriteTra.UI.VCLibDateBox TimeDateBox;
		private PriteTra.UI.VCLibDateBox DeathTimeBox;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.LinkLabel BirthPlaceLinkLabel;
		private OrgAddressForm BirthPlaceAddressForm;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.LinkLabel DeathPlaceLinkLabel;
		private OrgAddressForm DeathPlaceAddressForm;
	}
}
