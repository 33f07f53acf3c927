namespace AKUZ.Client
{
    partial class NarkologyFindPatientForm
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.RecordsGroupBox = new System.Windows.Forms.GroupBox();
            this.RnbRegistersListView = new VCLib.WinForms.Controls.NetGrid.iGrid();
            this.VisitControlGroupBox = new System.Windows.Forms.GroupBox();
            this.RnbRecordVisitsListView = new VCLib.WinForms.Controls.NetGrid.iGrid();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lbAtHospital = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SearchTextBox = new System.Windows.Forms.TextBox();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.BirthdayTextBox = new PriteTra.UI.DbcTextBox();
            this.RegStatusTextBox = new PriteTra.UI.DbcTextBox();
            this.StateNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.FIOTextBox = new PriteTra.UI.DbcTextBox();
            this.RegistrationTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.AdressTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DocTextBox = new PriteTra.UI.DbcTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.HearingAidStatusPanel = new System.Windows.Forms.Panel();
            this.HearingAidStatusLabel = new System.Windows.Forms.Label();
            this.WorkPlaceTextBox = new PriteTra.UI.DbcTextBox();
            this.SocialStatusTextBox = new PriteTra.UI.DbcTextBox();
            this.SNILSTextBox = new PriteTra.UI.DbcTextBox();
            this.OMCPolisyTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.PatientStatusLabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.RecordsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RnbRegistersListView)).BeginInit();
            this.VisitControlGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RnbRecordVisitsListView)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.PatientGroupBox.SuspendLayout();
            this.HearingAidStatusPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // RecordsGroupBox
            // 
            this.RecordsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RecordsGroupBox.Controls.Add(this.RnbRegistersListView);
            this.RecordsGroupBox.Location = new System.Drawing.Point(9, 356);
            this.RecordsGroupBox.Name = "RecordsGroupBox";
            this.RecordsGroupBox.Size = new System.Drawing.Size(619, 123);
            this.RecordsGroupBox.TabIndex = 5;
            this.RecordsGroupBox.TabStop = false;
            this.RecordsGroupBox.Text = "Записи регистра";
            // 
            // RnbRegistersListView
            // 
            this.RnbRegistersListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RnbRegistersListView.IndicatorColumnIndex = -1;
            this.RnbRegistersListView.Location = new System.Drawing.Point(3, 16);
            this.RnbRegistersListView.Name = "RnbRegistersListView";
            this.RnbRegistersListView.ScaleValue = 10;
            this.RnbRegistersListView.Size = new System.Drawing.Size(613, 104);
            this.RnbRegistersListView.TabIndex = 0;
            // 
            // VisitControlGroupBox
            // 
            this.VisitControlGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VisitControlGroupBox.Controls.Add(this.RnbRecordVisitsListView);
            this.VisitControlGroupBox.Location = new System.Drawing.Point(9, 485);
            this.VisitControlGroupBox.Name = "VisitControlGroupBox";
            this.VisitControlGroupBox.Size = new System.Drawing.Size(619, 123);
            this.VisitControlGroupBox.TabIndex = 5;
            this.VisitControlGroupBox.TabStop = false;
            this.VisitControlGroupBox.Text = "Контроль посещений";
            // 
            // RnbRecordVisitsListView
            // 
            this.RnbRecordVisitsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RnbRecordVisitsListView.IndicatorColumnIndex = -1;
            this.RnbRecordVisitsListView.Location = new System.Drawing.Point(3, 16);
            this.RnbRecordVisitsListView.Name = "RnbRecordVisitsListView";
            this.RnbRecordVisitsListView.ScaleValue = 10;
            this.RnbRecordVisitsListView.Size = new System.Drawing.Size(613, 104);
            this.RnbRecordVisitsListView.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox2.Location = new System.Drawing.Point(12, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(616, 108);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Поиск пациента";
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 18);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(610, 87);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lbAtHospital);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.SearchTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 28);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(602, 55);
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
            // SearchTextBox
            // 
            this.SearchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.SearchTextBox.Location = new System.Drawing.Point(98, 6);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(497, 22);
            this.SearchTextBox.TabIndex = 1;
            this.SearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchTextBox_KeyDown);
            // 
            // PatientGroupBox
            // 
            this.PatientGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.PatientGroupBox.Controls.Add(this.BirthdayTextBox);
            this.PatientGroupBox.Controls.Add(this.RegStatusTextBox);
            this.PatientGroupBox.Controls.Add(this.StateNumberTextBox);
            this.PatientGroupBox.Controls.Add(this.FIOTextBox);
            this.PatientGroupBox.Controls.Add(this.RegistrationTextBox);
            this.PatientGroupBox.Controls.Add(this.label1);
            this.PatientGroupBox.Controls.Add(this.label2);
            this.PatientGroupBox.Controls.Add(this.AdressTextBox);
            this.PatientGroupBox.Controls.Add(this.label3);
            this.PatientGroupBox.Controls.Add(this.DocTextBox);
            this.PatientGroupBox.Controls.Add(this.label10);
            this.PatientGroupBox.Controls.Add(this.label4);
            this.PatientGroupBox.Controls.Add(this.HearingAidStatusPanel);
            this.PatientGroupBox.Controls.Add(this.WorkPlaceTextBox);
            this.PatientGroupBox.Controls.Add(this.SocialStatusTextBox);
            this.PatientGroupBox.Controls.Add(this.SNILSTextBox);
            this.PatientGroupBox.Controls.Add(this.OMCPolisyTextBox);
            this.PatientGroupBox.Controls.Add(this.label7);
            this.PatientGroupBox.Controls.Add(this.label8);
            this.PatientGroupBox.Controls.Add(this.label11);
            this.PatientGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientGroupBox.Location = new System.Drawing.Point(9, 117);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(619, 204);
            this.PatientGroupBox.TabIndex = 7;
            this.PatientGroupBox.TabStop = false;
            this.PatientGroupBox.Text = "Пациент";
            // 
            // BirthdayTextBox
            // 
            this.BirthdayTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthdayTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BirthdayTextBox.ForceReadOnly = true;
            this.BirthdayTextBox.Location = new System.Drawing.Point(515, 19);
            this.BirthdayTextBox.Name = "BirthdayTextBox";
            this.BirthdayTextBox.Size = new System.Drawing.Size(94, 22);
            this.BirthdayTextBox.TabIndex = 1;
            // 
            // RegStatusTextBox
            // 
            this.RegStatusTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RegStatusTextBox.ForceReadOnly = true;
            this.RegStatusTextBox.Location = new System.Drawing.Point(319, 177);
            this.RegStatusTextBox.Name = "RegStatusTextBox";
            this.RegStatusTextBox.Size = new System.Drawing.Size(96, 22);
            this.RegStatusTextBox.TabIndex = 2;
            // 
            // StateNumberTextBox
            // 
            this.StateNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.StateNumberTextBox.ForceReadOnly = true;
            this.StateNumberTextBox.Location = new System.Drawing.Point(256, 177);
            this.StateNumberTextBox.Name = "StateNumberTextBox";
            this.StateNumberTextBox.Size = new System.Drawing.Size(57, 22);
            this.StateNumberTextBox.TabIndex = 2;
            // 
            // FIOTextBox
            // 
            this.FIOTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FIOTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FIOTextBox.ForceReadOnly = true;
            this.FIOTextBox.Location = new System.Drawing.Point(118, 19);
            this.FIOTextBox.Name = "FIOTextBox";
            this.FIOTextBox.Size = new System.Drawing.Size(391, 22);
            this.FIOTextBox.TabIndex = 1;
            // 
            // RegistrationTextBox
            // 
            this.RegistrationTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RegistrationTextBox.ForceReadOnly = true;
            this.RegistrationTextBox.Location = new System.Drawing.Point(118, 177);
            this.RegistrationTextBox.Name = "RegistrationTextBox";
            this.RegistrationTextBox.Size = new System.Drawing.Size(64, 22);
            this.RegistrationTextBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(7, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "ФИО";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(7, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 16);
            this.label2.TabIndex = 12;
            this.label2.Text = "Адрес";
            // 
            // AdressTextBox
            // 
            this.AdressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AdressTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AdressTextBox.ForceReadOnly = true;
            this.AdressTextBox.Location = new System.Drawing.Point(118, 45);
            this.AdressTextBox.Name = "AdressTextBox";
            this.AdressTextBox.Size = new System.Drawing.Size(491, 22);
            this.AdressTextBox.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(7, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 16);
            this.label3.TabIndex = 14;
            this.label3.Text = "Документ";
            // 
            // DocTextBox
            // 
            this.DocTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocTextBox.ForceReadOnly = true;
            this.DocTextBox.Location = new System.Drawing.Point(118, 71);
            this.DocTextBox.Name = "DocTextBox";
            this.DocTextBox.Size = new System.Drawing.Size(491, 22);
            this.DocTextBox.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(188, 180);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 16);
            this.label10.TabIndex = 8;
            this.label10.Text = "Участок";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(7, 180);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 16);
            this.label4.TabIndex = 8;
            this.label4.Text = "Прикрепление";
            // 
            // HearingAidStatusPanel
            // 
            this.HearingAidStatusPanel.Controls.Add(this.HearingAidStatusLabel);
            this.HearingAidStatusPanel.Location = new System.Drawing.Point(7, 175);
            this.HearingAidStatusPanel.Name = "HearingAidStatusPanel";
            this.HearingAidStatusPanel.Size = new System.Drawing.Size(415, 25);
            this.HearingAidStatusPanel.TabIndex = 0;
            this.HearingAidStatusPanel.Visible = false;
            // 
            // HearingAidStatusLabel
            // 
            this.HearingAidStatusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HearingAidStatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HearingAidStatusLabel.Location = new System.Drawing.Point(0, 0);
            this.HearingAidStatusLabel.Name = "HearingAidStatusLabel";
            this.HearingAidStatusLabel.Size = new System.Drawing.Size(415, 25);
            this.HearingAidStatusLabel.TabIndex = 0;
            this.HearingAidStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WorkPlaceTextBox
            // 
            this.WorkPlaceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkPlaceTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.WorkPlaceTextBox.ForceReadOnly = true;
            this.WorkPlaceTextBox.Location = new System.Drawing.Point(118, 149);
            this.WorkPlaceTextBox.Name = "WorkPlaceTextBox";
            this.WorkPlaceTextBox.Size = new System.Drawing.Size(491, 22);
            this.WorkPlaceTextBox.TabIndex = 5;
            // 
            // SocialStatusTextBox
            // 
            this.SocialStatusTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SocialStatusTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SocialStatusTextBox.ForceReadOnly = true;
            this.SocialStatusTextBox.Location = new System.Drawing.Point(118, 123);
            this.SocialStatusTextBox.Name = "SocialStatusTextBox";
            this.SocialStatusTextBox.Size = new System.Drawing.Size(491, 22);
            this.SocialStatusTextBox.TabIndex = 5;
            // 
            // SNILSTextBox
            // 
            this.SNILSTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SNILSTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SNILSTextBox.ForceReadOnly = true;
            this.SNILSTextBox.Location = new System.Drawing.Point(453, 97);
            this.SNILSTextBox.Name = "SNILSTextBox";
            this.SNILSTextBox.Size = new System.Drawing.Size(156, 22);
            this.SNILSTextBox.TabIndex = 4;
            // 
            // OMCPolisyTextBox
            // 
            this.OMCPolisyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OMCPolisyTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OMCPolisyTextBox.ForceReadOnly = true;
            this.OMCPolisyTextBox.Location = new System.Drawing.Point(118, 97);
            this.OMCPolisyTextBox.Name = "OMCPolisyTextBox";
            this.OMCPolisyTextBox.Size = new System.Drawing.Size(329, 22);
            this.OMCPolisyTextBox.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(6, 152);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 16);
            this.label7.TabIndex = 16;
            this.label7.Text = "Место уч/раб";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(7, 126);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 16);
            this.label8.TabIndex = 16;
            this.label8.Text = "Соц. статус";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(7, 100);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(81, 16);
            this.label11.TabIndex = 16;
            this.label11.Text = "Полис ОМС";
            // 
            // PatientStatusLabel
            // 
            this.PatientStatusLabel.AutoSize = true;
            this.PatientStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.PatientStatusLabel.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientStatusLabel.ForeColor = System.Drawing.Color.Crimson;
            this.PatientStatusLabel.Location = new System.Drawing.Point(71, 332);
            this.PatientStatusLabel.Name = "PatientStatusLabel";
            this.PatientStatusLabel.Size = new System.Drawing.Size(160, 16);
            this.PatientStatusLabel.TabIndex = 8;
            this.PatientStatusLabel.Text = "Статус в РНБ регистре";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(15, 332);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 15);
            this.label6.TabIndex = 16;
            this.label6.Text = "Статус:";
            // 
            // NarkologyFindPatientForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PatientGroupBox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.VisitControlGroupBox);
            this.Controls.Add(this.RecordsGroupBox);
            this.Controls.Add(this.PatientStatusLabel);
            this.Controls.Add(this.label6);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(636, 614);
            this.MinimumSize = new System.Drawing.Size(636, 614);
            this.Name = "NarkologyFindPatientForm";
            this.Size = new System.Drawing.Size(636, 614);
            this.Load += new System.EventHandler(this.NarkologyFindPatientForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.RecordsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RnbRegistersListView)).EndInit();
            this.VisitControlGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RnbRecordVisitsListView)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.HearingAidStatusPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox RecordsGroupBox;
        private VCLib.WinForms.Controls.NetGrid.iGrid RnbRegistersListView;
        private System.Windows.Forms.GroupBox VisitControlGroupBox;
        private VCLib.WinForms.Controls.NetGrid.iGrid RnbRecordVisitsListView;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label lbAtHospital;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox SearchTextBox;
        private System.Windows.Forms.GroupBox PatientGroupBox;
        private PriteTra.UI.DbcTextBox BirthdayTextBox;
        private PriteTra.UI.DbcTextBox RegStatusTextBox;
        private PriteTra.UI.DbcTextBox StateNumberTextBox;
        private PriteTra.UI.DbcTextBox FIOTextBox;
        private PriteTra.UI.DbcTextBox RegistrationTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox AdressTextBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox DocTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel HearingAidStatusPanel;
        private System.Windows.Forms.Label HearingAidStatusLabel;
        private System.Windows.Forms.Label PatientStatusLabel;
        private PriteTra.UI.DbcTextBox WorkPlaceTextBox;
        private PriteTra.UI.DbcTextBox SocialStatusTextBox;
        private PriteTra.UI.DbcTextBox SNILSTextBox;
        private PriteTra.UI.DbcTextBox OMCPolisyTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
    }
}
