namespace AKUZ.Client
{
    partial class FastPrepareDataHospitalisationForm
    {
        private void InitializeComponent()
        {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.patientInfoForm1 = new AKUZ.Client.PatientHospitalInfoForm();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.KellComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label105 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.AdvancedBloodInfoTextBox = new PriteTra.UI.DbcTextBox();
            this.BloodGroupComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label29 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.BloodGroupMakerTextBox = new PriteTra.UI.DbcTextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.RhesusfactorComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.BloodDateBox = new PriteTra.UI.VCLibDateBox();
            this.PulseTextBox = new PriteTra.UI.DbcTextBox();
            this.ArterialPressureTextBox = new PriteTra.UI.DbcTextBox();
            this.FluorografyLinkLabel = new System.Windows.Forms.LinkLabel();
            this.MedicalSertificateDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.StayBorderDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.BiteTickDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.HivDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.HepatitisDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.GonorrhoeaTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.SyffilisDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.PouringBloodDateBox = new PriteTra.UI.VCLibDateBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.HeightNumBox = new PriteTra.UI.DbcNumBox();
            this.SanitaryHandlingComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label6 = new System.Windows.Forms.Label();
            this.HivComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.HepatitisComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.PediculosisComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.InabilityViewsComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.DisabilityGroupComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.StayBorderComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.BiteTickComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.RashComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.GonorrhoeaComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.SyffilisComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.PouringBloodComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label1 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.BreathFrequenceTextBox = new PriteTra.UI.DbcNumBox();
            this.SaturationNumBox = new PriteTra.UI.DbcNumBox();
            this.DestroyAluNumBox = new PriteTra.UI.DbcNumBox();
            this.NoSosnCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.WeightTextBox = new PriteTra.UI.DbcNumBox();
            this.label38 = new System.Windows.Forms.Label();
            this.BMITextBox = new PriteTra.UI.DbcTextBox();
            this.DelFluorografyLinkLabel = new System.Windows.Forms.LinkLabel();
            this.TemperatureTextBox = new PriteTra.UI.DbcTextBox();
            this.MedicalSertificateTextBox = new PriteTra.UI.DbcTextBox();
            this.ArterialPressurуLeftTextBox = new PriteTra.UI.DbcTextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.MaritalstatusComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.MaterinityLeaveBeginDateBox = new PriteTra.UI.VCLibDateBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.TraumaTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.TraumaTypeLabel = new System.Windows.Forms.Label();
            this.CircumstancesComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.Circumstanceslabel = new System.Windows.Forms.Label();
            this.EmergencyIndicationsCheckBox = new PriteTra.UI.DbcCheckBox();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label80 = new System.Windows.Forms.Label();
            this.RajonUVDLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SenderDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SenderLabel = new System.Windows.Forms.Label();
            this.RecipientLabel = new System.Windows.Forms.Label();
            this.RecipientDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.InjuredDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.InjuredLabel = new System.Windows.Forms.Label();
            this.OperationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PlaceDtpLabel = new System.Windows.Forms.Label();
            this.PlaceDtpDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.AddressIncidentLabel = new System.Windows.Forms.Label();
            this.AddressIncidentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CircumstanceIncidentLabel = new System.Windows.Forms.Label();
            this.CircumstanceIncidentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TravmaTimeBox = new PriteTra.UI.VCLibDateBox();
            this.TravmaDateBox = new PriteTra.UI.VCLibDateBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.MoreAccidentsTextBox = new PriteTra.UI.DbcTextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.MaterialProbeGroupBox = new System.Windows.Forms.GroupBox();
            this.MaterialProbeDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.StatusComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label81 = new System.Windows.Forms.Label();
            this.ResultComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.SisterProbeTextBox = new PriteTra.UI.DbcTextBox();
            this.DoctorProbeTextBox = new PriteTra.UI.DbcTextBox();
            this.ContentProbeTextBox = new PriteTra.UI.DbcTextBox();
            this.NumberTextBox = new PriteTra.UI.DbcTextBox();
            this.MakeProbeDateBox = new PriteTra.UI.VCLibDateBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.PCCResultComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.ACHistoryAddonTextBox = new PriteTra.UI.DbcTextBox();
            this.ACHistoryComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label72 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.ACControlTextBox = new PriteTra.UI.DbcTextBox();
            this.ACDosaTextBox = new PriteTra.UI.DbcTextBox();
            this.PCHIControlTextBox = new PriteTra.UI.DbcTextBox();
            this.PCCControlTextBox = new PriteTra.UI.DbcTextBox();
            this.PCHIDosaTextBox = new PriteTra.UI.DbcTextBox();
            this.PCCDosaTextBox = new PriteTra.UI.DbcTextBox();
            this.PCHISeriaTextBox = new PriteTra.UI.DbcTextBox();
            this.PCCSeriaTextBox = new PriteTra.UI.DbcTextBox();
            this.ACSeriaTextBox = new PriteTra.UI.DbcTextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.dbcRadioPanel1 = new PriteTra.UI.DbcRadioPanel();
            this.dbcRadioPanelButton2 = new PriteTra.UI.DbcRadioPanelButton();
            this.dbcRadioPanelButton1 = new PriteTra.UI.DbcRadioPanelButton();
            this.dbcRadioPanel2 = new PriteTra.UI.DbcRadioPanel();
            this.dbcRadioPanelButton4 = new PriteTra.UI.DbcRadioPanelButton();
            this.dbcRadioPanelButton3 = new PriteTra.UI.DbcRadioPanelButton();
            this.dbcRadioPanel3 = new PriteTra.UI.DbcRadioPanel();
            this.dbcRadioPanelButton6 = new PriteTra.UI.DbcRadioPanelButton();
            this.dbcRadioPanelButton5 = new PriteTra.UI.DbcRadioPanelButton();
            this.dbcRadioPanel4 = new PriteTra.UI.DbcRadioPanel();
            this.dbcRadioPanelButton8 = new PriteTra.UI.DbcRadioPanelButton();
            this.dbcRadioPanelButton7 = new PriteTra.UI.DbcRadioPanelButton();
            this.dbcRadioPanel5 = new PriteTra.UI.DbcRadioPanel();
            this.dbcRadioPanelButton10 = new PriteTra.UI.DbcRadioPanelButton();
            this.dbcRadioPanelButton9 = new PriteTra.UI.DbcRadioPanelButton();
            this.dbcRadioPanel6 = new PriteTra.UI.DbcRadioPanel();
            this.dbcRadioPanelButton12 = new PriteTra.UI.DbcRadioPanelButton();
            this.dbcRadioPanelButton11 = new PriteTra.UI.DbcRadioPanelButton();
            this.dbcRadioPanel7 = new PriteTra.UI.DbcRadioPanel();
            this.dbcRadioPanelButton14 = new PriteTra.UI.DbcRadioPanelButton();
            this.dbcRadioPanelButton13 = new PriteTra.UI.DbcRadioPanelButton();
            this.EducationComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.NationalityTextBox = new PriteTra.UI.DbcTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.MaterinityLeaveEndDateBox = new PriteTra.UI.VCLibDateBox();
            this.label40 = new System.Windows.Forms.Label();
            this.SertificateTextBox = new PriteTra.UI.DbcTextBox();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.SocialDangerDescriptionControl = new PriteTra.UI.DbcTextBoxWaterMark();
            this.MilitaryOfficeControl = new PriteTra.UI.DbcTextBoxWaterMark();
            this.JudgeDecisionDescriptionControl = new PriteTra.UI.DbcTextBoxWaterMark();
            this.LastDateOODControl = new PriteTra.UI.VCLibDateBox();
            this.LastOODControl = new PriteTra.UI.VCLibDateBox();
            this.JudgeDecisionDateControl = new PriteTra.UI.VCLibDateBox();
            this.SentbyWhomControl = new PriteTra.UI.DbcComboBoxTbl();
            this.PurposeofDirectionControl = new PriteTra.UI.DbcComboBoxTbl();
            this.JudgeDecisionControl = new PriteTra.UI.DbcComboBoxTbl();
            this.ApprovalIncomingControl = new PriteTra.UI.DbcComboBoxTbl();
            this.OrderIncomingControl = new PriteTra.UI.DbcComboBoxTbl();
            this.CountIncomingControl = new PriteTra.UI.DbcComboBoxTbl();
            this.ReceivesTreatmentControl = new PriteTra.UI.DbcCheckBox();
            this.ObservPsychiatristControl = new PriteTra.UI.DbcCheckBox();
            this.SocialDangerControl = new PriteTra.UI.DbcCheckBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.TracheostomyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.GastrostomyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.KIMScaleDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.SOFAScaleDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.label99 = new System.Windows.Forms.Label();
            this.PITDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.label100 = new System.Windows.Forms.Label();
            this.BarthelDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.RankinDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.NIHSSdbcNumBox = new PriteTra.UI.DbcNumBox();
            this.IntraCerDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.HuntHessDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.label101 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.MaterialProbeGroupBox.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.dbcRadioPanel1.SuspendLayout();
            this.dbcRadioPanel2.SuspendLayout();
            this.dbcRadioPanel3.SuspendLayout();
            this.dbcRadioPanel4.SuspendLayout();
            this.dbcRadioPanel5.SuspendLayout();
            this.dbcRadioPanel6.SuspendLayout();
            this.dbcRadioPanel7.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.patientInfoForm1);
            this.groupBox3.Location = new System.Drawing.Point(5, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(601, 88);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Сведения о пациенте";
            // 
            // patientInfoForm1
            // 
            this.patientInfoForm1.BackColor = System.Drawing.SystemColors.Control;
            this.patientInfoForm1.DisplayAttributes = null;
            this.patientInfoForm1.DisplayFormat = null;
            this.patientInfoForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.patientInfoForm1.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.patientInfoForm1.InModalState = false;
            this.patientInfoForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.patientInfoForm1.Location = new System.Drawing.Point(3, 16);
            this.patientInfoForm1.MinimumSize = new System.Drawing.Size(414, 61);
            this.patientInfoForm1.Name = "patientInfoForm1";
            this.patientInfoForm1.ShowErrorsForm = true;
            this.patientInfoForm1.Size = new System.Drawing.Size(595, 69);
            this.patientInfoForm1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.KellComboBox);
            this.groupBox1.Controls.Add(this.label105);
            this.groupBox1.Controls.Add(this.label106);
            this.groupBox1.Controls.Add(this.AdvancedBloodInfoTextBox);
            this.groupBox1.Controls.Add(this.BloodGroupComboBox);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.BloodGroupMakerTextBox);
            this.groupBox1.Controls.Add(this.label107);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.RhesusfactorComboBox);
            this.groupBox1.Controls.Add(this.BloodDateBox);
            this.groupBox1.Location = new System.Drawing.Point(6, 373);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(579, 154);
            this.groupBox1.TabIndex = 75;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Исследование группы крови";
            // 
            // KellComboBox
            // 
            this.KellComboBox.ChoiceAttributeMode = true;
            this.KellComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KellComboBox.FormattingEnabled = true;
            this.KellComboBox.Location = new System.Drawing.Point(153, 73);
            this.KellComboBox.Name = "KellComboBox";
            this.KellComboBox.Size = new System.Drawing.Size(125, 21);
            this.KellComboBox.TabIndex = 75;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(3, 97);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(144, 39);
            this.label105.TabIndex = 77;
            this.label105.Text = "Иные сведения групповой \r\nпринадлежности крови \r\n(при наличии)";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(3, 76);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(109, 13);
            this.label106.TabIndex = 78;
            this.label106.Text = "Система Kell-Cellano";
            // 
            // AdvancedBloodInfoTextBox
            // 
            this.AdvancedBloodInfoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AdvancedBloodInfoTextBox.Location = new System.Drawing.Point(153, 99);
            this.AdvancedBloodInfoTextBox.Name = "AdvancedBloodInfoTextBox";
            this.AdvancedBloodInfoTextBox.Size = new System.Drawing.Size(420, 20);
            this.AdvancedBloodInfoTextBox.TabIndex = 76;
            // 
            // BloodGroupComboBox
            // 
            this.BloodGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BloodGroupComboBox.EnumAutoFillMode = true;
            this.BloodGroupComboBox.FormattingEnabled = true;
            this.BloodGroupComboBox.Location = new System.Drawing.Point(154, 19);
            this.BloodGroupComboBox.Name = "BloodGroupComboBox";
            this.BloodGroupComboBox.Size = new System.Drawing.Size(125, 21);
            this.BloodGroupComboBox.TabIndex = 0;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(282, 49);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(31, 13);
            this.label29.TabIndex = 74;
            this.label29.Text = "Врач";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(3, 25);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(75, 13);
            this.label31.TabIndex = 71;
            this.label31.Text = "Группа крови";
            // 
            // BloodGroupMakerTextBox
            // 
            this.BloodGroupMakerTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BloodGroupMakerTextBox.Location = new System.Drawing.Point(358, 47);
            this.BloodGroupMakerTextBox.Name = "BloodGroupMakerTextBox";
            this.BloodGroupMakerTextBox.Size = new System.Drawing.Size(215, 20);
            this.BloodGroupMakerTextBox.TabIndex = 3;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label107.ForeColor = System.Drawing.Color.Red;
            this.label107.Location = new System.Drawing.Point(153, 123);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(400, 24);
            this.label107.TabIndex = 72;
            this.label107.Text = "* если данные о группе крови пациента вносятся впервые либо Вы вносите изменения, " +
                "\r\nне забудьте занести их в карточку пациента это поможет другим медицинским работ" +
                "никам!!!\r\n";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(2, 52);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(55, 13);
            this.label30.TabIndex = 72;
            this.label30.Text = "R-фактор";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(282, 24);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(106, 13);
            this.label32.TabIndex = 73;
            this.label32.Text = "Дата установления";
            // 
            // RhesusfactorComboBox
            // 
            this.RhesusfactorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RhesusfactorComboBox.EnumAutoFillMode = true;
            this.RhesusfactorComboBox.FormattingEnabled = true;
            this.RhesusfactorComboBox.Location = new System.Drawing.Point(153, 46);
            this.RhesusfactorComboBox.Name = "RhesusfactorComboBox";
            this.RhesusfactorComboBox.Size = new System.Drawing.Size(126, 21);
            this.RhesusfactorComboBox.TabIndex = 2;
            // 
            // BloodDateBox
            // 
            this.BloodDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BloodDateBox.EditTextInShortDateFromat = true;
            this.BloodDateBox.Location = new System.Drawing.Point(423, 21);
            this.BloodDateBox.Name = "BloodDateBox";
            this.BloodDateBox.Size = new System.Drawing.Size(150, 20);
            this.BloodDateBox.TabIndex = 1;
            // 
            // PulseTextBox
            // 
            this.PulseTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PulseTextBox.Location = new System.Drawing.Point(431, 35);
            this.PulseTextBox.Name = "PulseTextBox";
            this.PulseTextBox.Size = new System.Drawing.Size(88, 20);
            this.PulseTextBox.TabIndex = 4;
            // 
            // ArterialPressureTextBox
            // 
            this.ArterialPressureTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ArterialPressureTextBox.Location = new System.Drawing.Point(413, 10);
            this.ArterialPressureTextBox.Name = "ArterialPressureTextBox";
            this.ArterialPressureTextBox.Size = new System.Drawing.Size(51, 20);
            this.ArterialPressureTextBox.TabIndex = 1;
            // 
            // FluorografyLinkLabel
            // 
            this.FluorografyLinkLabel.AutoSize = true;
            this.FluorografyLinkLabel.Location = new System.Drawing.Point(177, 530);
            this.FluorografyLinkLabel.Name = "FluorografyLinkLabel";
            this.FluorografyLinkLabel.Size = new System.Drawing.Size(67, 13);
            this.FluorografyLinkLabel.TabIndex = 31;
            this.FluorografyLinkLabel.TabStop = true;
            this.FluorografyLinkLabel.Text = "Данных нет";
            this.FluorografyLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FluorografyLinkLabel_LinkClicked);
            // 
            // MedicalSertificateDateDateBox
            // 
            this.MedicalSertificateDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MedicalSertificateDateDateBox.EditTextInShortDateFromat = true;
            this.MedicalSertificateDateDateBox.Location = new System.Drawing.Point(431, 326);
            this.MedicalSertificateDateDateBox.Name = "MedicalSertificateDateDateBox";
            this.MedicalSertificateDateDateBox.Size = new System.Drawing.Size(149, 20);
            this.MedicalSertificateDateDateBox.TabIndex = 28;
            // 
            // StayBorderDateDateBox
            // 
            this.StayBorderDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StayBorderDateDateBox.EditTextInShortDateFromat = true;
            this.StayBorderDateDateBox.Location = new System.Drawing.Point(431, 302);
            this.StayBorderDateDateBox.Name = "StayBorderDateDateBox";
            this.StayBorderDateDateBox.Size = new System.Drawing.Size(149, 20);
            this.StayBorderDateDateBox.TabIndex = 26;
            // 
            // BiteTickDateDateBox
            // 
            this.BiteTickDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BiteTickDateDateBox.EditTextInShortDateFromat = true;
            this.BiteTickDateDateBox.Location = new System.Drawing.Point(431, 279);
            this.BiteTickDateDateBox.Name = "BiteTickDateDateBox";
            this.BiteTickDateDateBox.Size = new System.Drawing.Size(149, 20);
            this.BiteTickDateDateBox.TabIndex = 24;
            // 
            // HivDateDateBox
            // 
            this.HivDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HivDateDateBox.EditTextInShortDateFromat = true;
            this.HivDateDateBox.Location = new System.Drawing.Point(431, 255);
            this.HivDateDateBox.Name = "HivDateDateBox";
            this.HivDateDateBox.Size = new System.Drawing.Size(149, 20);
            this.HivDateDateBox.TabIndex = 22;
            // 
            // HepatitisDateDateBox
            // 
            this.HepatitisDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HepatitisDateDateBox.EditTextInShortDateFromat = true;
            this.HepatitisDateDateBox.Location = new System.Drawing.Point(431, 231);
            this.HepatitisDateDateBox.Name = "HepatitisDateDateBox";
            this.HepatitisDateDateBox.Size = new System.Drawing.Size(149, 20);
            this.HepatitisDateDateBox.TabIndex = 20;
            // 
            // GonorrhoeaTimeDateBox
            // 
            this.GonorrhoeaTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GonorrhoeaTimeDateBox.EditTextInShortDateFromat = true;
            this.GonorrhoeaTimeDateBox.Location = new System.Drawing.Point(431, 184);
            this.GonorrhoeaTimeDateBox.Name = "GonorrhoeaTimeDateBox";
            this.GonorrhoeaTimeDateBox.Size = new System.Drawing.Size(149, 20);
            this.GonorrhoeaTimeDateBox.TabIndex = 16;
            // 
            // SyffilisDateDateBox
            // 
            this.SyffilisDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SyffilisDateDateBox.EditTextInShortDateFromat = true;
            this.SyffilisDateDateBox.Location = new System.Drawing.Point(431, 161);
            this.SyffilisDateDateBox.Name = "SyffilisDateDateBox";
            this.SyffilisDateDateBox.Size = new System.Drawing.Size(149, 20);
            this.SyffilisDateDateBox.TabIndex = 14;
            // 
            // PouringBloodDateBox
            // 
            this.PouringBloodDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PouringBloodDateBox.EditTextInShortDateFromat = true;
            this.PouringBloodDateBox.Location = new System.Drawing.Point(431, 138);
            this.PouringBloodDateBox.Name = "PouringBloodDateBox";
            this.PouringBloodDateBox.Size = new System.Drawing.Size(149, 20);
            this.PouringBloodDateBox.TabIndex = 12;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(223, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 13);
            this.label11.TabIndex = 30;
            this.label11.Text = "см";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(223, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 13);
            this.label8.TabIndex = 29;
            this.label8.Text = "кг";
            // 
            // HeightNumBox
            // 
            this.HeightNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeightNumBox.Location = new System.Drawing.Point(153, 10);
            this.HeightNumBox.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.HeightNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HeightNumBox.Name = "HeightNumBox";
            this.HeightNumBox.Size = new System.Drawing.Size(59, 20);
            this.HeightNumBox.TabIndex = 0;
            this.HeightNumBox.OnEdited += new System.EventHandler(this.HeightNumBox_OnEdited);
            // 
            // SanitaryHandlingComboBox
            // 
            this.SanitaryHandlingComboBox.ChoiceAttributeMode = true;
            this.SanitaryHandlingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SanitaryHandlingComboBox.FormattingEnabled = true;
            this.SanitaryHandlingComboBox.Location = new System.Drawing.Point(431, 206);
            this.SanitaryHandlingComboBox.Name = "SanitaryHandlingComboBox";
            this.SanitaryHandlingComboBox.Size = new System.Drawing.Size(149, 21);
            this.SanitaryHandlingComboBox.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(290, 258);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(138, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "дата проведения анализа";
            // 
            // HivComboBox
            // 
            this.HivComboBox.ChoiceAttributeMode = true;
            this.HivComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HivComboBox.FormattingEnabled = true;
            this.HivComboBox.Location = new System.Drawing.Point(153, 256);
            this.HivComboBox.Name = "HivComboBox";
            this.HivComboBox.Size = new System.Drawing.Size(134, 21);
            this.HivComboBox.TabIndex = 21;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(290, 234);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(138, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "дата проведения анализа";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(290, 210);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "сан.обработка";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(290, 187);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(138, 13);
            this.label28.TabIndex = 14;
            this.label28.Text = "дата проведения анализа";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(290, 164);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(138, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "дата проведения анализа";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(290, 354);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(100, 13);
            this.label33.TabIndex = 13;
            this.label33.Text = "Вид инвалидности";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(290, 330);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(52, 13);
            this.label22.TabIndex = 13;
            this.label22.Text = "открыт с";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(290, 306);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(73, 13);
            this.label15.TabIndex = 13;
            this.label15.Text = "в каком году";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(290, 282);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 13);
            this.label14.TabIndex = 13;
            this.label14.Text = "в каком году";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(290, 140);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "в каком году";
            // 
            // HepatitisComboBox
            // 
            this.HepatitisComboBox.ChoiceAttributeMode = true;
            this.HepatitisComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HepatitisComboBox.FormattingEnabled = true;
            this.HepatitisComboBox.Location = new System.Drawing.Point(153, 232);
            this.HepatitisComboBox.Name = "HepatitisComboBox";
            this.HepatitisComboBox.Size = new System.Drawing.Size(134, 21);
            this.HepatitisComboBox.TabIndex = 19;
            // 
            // PediculosisComboBox
            // 
            this.PediculosisComboBox.ChoiceAttributeMode = true;
            this.PediculosisComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PediculosisComboBox.FormattingEnabled = true;
            this.PediculosisComboBox.Location = new System.Drawing.Point(153, 208);
            this.PediculosisComboBox.Name = "PediculosisComboBox";
            this.PediculosisComboBox.Size = new System.Drawing.Size(134, 21);
            this.PediculosisComboBox.TabIndex = 17;
            // 
            // InabilityViewsComboBox
            // 
            this.InabilityViewsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InabilityViewsComboBox.EnumAutoFillMode = true;
            this.InabilityViewsComboBox.FormattingEnabled = true;
            this.InabilityViewsComboBox.Location = new System.Drawing.Point(431, 351);
            this.InabilityViewsComboBox.Name = "InabilityViewsComboBox";
            this.InabilityViewsComboBox.Size = new System.Drawing.Size(149, 21);
            this.InabilityViewsComboBox.TabIndex = 30;
            // 
            // DisabilityGroupComboBox
            // 
            this.DisabilityGroupComboBox.ChoiceAttributeMode = true;
            this.DisabilityGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DisabilityGroupComboBox.FormattingEnabled = true;
            this.DisabilityGroupComboBox.Location = new System.Drawing.Point(153, 352);
            this.DisabilityGroupComboBox.Name = "DisabilityGroupComboBox";
            this.DisabilityGroupComboBox.Size = new System.Drawing.Size(134, 21);
            this.DisabilityGroupComboBox.TabIndex = 29;
            // 
            // StayBorderComboBox
            // 
            this.StayBorderComboBox.ChoiceAttributeMode = true;
            this.StayBorderComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StayBorderComboBox.FormattingEnabled = true;
            this.StayBorderComboBox.Location = new System.Drawing.Point(153, 304);
            this.StayBorderComboBox.Name = "StayBorderComboBox";
            this.StayBorderComboBox.Size = new System.Drawing.Size(134, 21);
            this.StayBorderComboBox.TabIndex = 25;
            // 
            // BiteTickComboBox
            // 
            this.BiteTickComboBox.ChoiceAttributeMode = true;
            this.BiteTickComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BiteTickComboBox.FormattingEnabled = true;
            this.BiteTickComboBox.Location = new System.Drawing.Point(153, 280);
            this.BiteTickComboBox.Name = "BiteTickComboBox";
            this.BiteTickComboBox.Size = new System.Drawing.Size(134, 21);
            this.BiteTickComboBox.TabIndex = 23;
            // 
            // RashComboBox
            // 
            this.RashComboBox.ChoiceAttributeMode = true;
            this.RashComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RashComboBox.FormattingEnabled = true;
            this.RashComboBox.Location = new System.Drawing.Point(153, 87);
            this.RashComboBox.Name = "RashComboBox";
            this.RashComboBox.Size = new System.Drawing.Size(135, 21);
            this.RashComboBox.TabIndex = 7;
            // 
            // GonorrhoeaComboBox
            // 
            this.GonorrhoeaComboBox.ChoiceAttributeMode = true;
            this.GonorrhoeaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GonorrhoeaComboBox.FormattingEnabled = true;
            this.GonorrhoeaComboBox.Location = new System.Drawing.Point(153, 185);
            this.GonorrhoeaComboBox.Name = "GonorrhoeaComboBox";
            this.GonorrhoeaComboBox.Size = new System.Drawing.Size(134, 21);
            this.GonorrhoeaComboBox.TabIndex = 15;
            // 
            // SyffilisComboBox
            // 
            this.SyffilisComboBox.ChoiceAttributeMode = true;
            this.SyffilisComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SyffilisComboBox.FormattingEnabled = true;
            this.SyffilisComboBox.Location = new System.Drawing.Point(153, 161);
            this.SyffilisComboBox.Name = "SyffilisComboBox";
            this.SyffilisComboBox.Size = new System.Drawing.Size(134, 21);
            this.SyffilisComboBox.TabIndex = 13;
            // 
            // PouringBloodComboBox
            // 
            this.PouringBloodComboBox.ChoiceAttributeMode = true;
            this.PouringBloodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PouringBloodComboBox.FormattingEnabled = true;
            this.PouringBloodComboBox.Location = new System.Drawing.Point(153, 137);
            this.PouringBloodComboBox.Name = "PouringBloodComboBox";
            this.PouringBloodComboBox.Size = new System.Drawing.Size(135, 21);
            this.PouringBloodComboBox.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 259);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "ВИЧ-инфекция";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(8, 13);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(31, 13);
            this.label34.TabIndex = 6;
            this.label34.Text = "Рост";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(8, 37);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(26, 13);
            this.label35.TabIndex = 6;
            this.label35.Text = "Вес";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 141);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(108, 13);
            this.label21.TabIndex = 6;
            this.label21.Text = "Переливания крови";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 235);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(47, 13);
            this.label20.TabIndex = 5;
            this.label20.Text = "Гепатит";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 530);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(87, 13);
            this.label24.TabIndex = 4;
            this.label24.Text = "Флюорография";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 355);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(116, 13);
            this.label23.TabIndex = 4;
            this.label23.Text = "Группа инвалидности";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 331);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(109, 13);
            this.label16.TabIndex = 4;
            this.label16.Text = "Больничный лист №";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 307);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "За границей";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 283);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(82, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "Укусы клещей";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(9, 90);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(50, 13);
            this.label19.TabIndex = 4;
            this.label19.Text = "Чесотка";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(351, 65);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(74, 13);
            this.label37.TabIndex = 3;
            this.label37.Text = "Температура";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(351, 40);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(38, 13);
            this.label18.TabIndex = 3;
            this.label18.Text = "Пульс";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(524, 65);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(14, 13);
            this.label36.TabIndex = 2;
            this.label36.Text = "C";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(525, 38);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(56, 13);
            this.label26.TabIndex = 2;
            this.label26.Text = "уд. в мин.";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(542, 13);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(37, 13);
            this.label25.TabIndex = 2;
            this.label25.Text = "м/р/с";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(351, 13);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(23, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "АД";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 188);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(121, 13);
            this.label27.TabIndex = 1;
            this.label27.Text = "Реакция на гонококки";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 165);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(116, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Реакция Вассермана";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 211);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Педикулез";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Location = new System.Drawing.Point(8, 97);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(599, 575);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.BreathFrequenceTextBox);
            this.tabPage1.Controls.Add(this.SaturationNumBox);
            this.tabPage1.Controls.Add(this.DestroyAluNumBox);
            this.tabPage1.Controls.Add(this.NoSosnCheckBox);
            this.tabPage1.Controls.Add(this.label39);
            this.tabPage1.Controls.Add(this.WeightTextBox);
            this.tabPage1.Controls.Add(this.label38);
            this.tabPage1.Controls.Add(this.BMITextBox);
            this.tabPage1.Controls.Add(this.DelFluorografyLinkLabel);
            this.tabPage1.Controls.Add(this.FluorografyLinkLabel);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.label34);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.TemperatureTextBox);
            this.tabPage1.Controls.Add(this.PulseTextBox);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.MedicalSertificateTextBox);
            this.tabPage1.Controls.Add(this.ArterialPressurуLeftTextBox);
            this.tabPage1.Controls.Add(this.ArterialPressureTextBox);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.MedicalSertificateDateDateBox);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.StayBorderDateDateBox);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.BiteTickDateDateBox);
            this.tabPage1.Controls.Add(this.label36);
            this.tabPage1.Controls.Add(this.HivDateDateBox);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.label104);
            this.tabPage1.Controls.Add(this.label103);
            this.tabPage1.Controls.Add(this.label102);
            this.tabPage1.Controls.Add(this.label95);
            this.tabPage1.Controls.Add(this.HepatitisDateDateBox);
            this.tabPage1.Controls.Add(this.label96);
            this.tabPage1.Controls.Add(this.label94);
            this.tabPage1.Controls.Add(this.label37);
            this.tabPage1.Controls.Add(this.GonorrhoeaTimeDateBox);
            this.tabPage1.Controls.Add(this.label97);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.SyffilisDateDateBox);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.PouringBloodDateBox);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.HeightNumBox);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.label35);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.SanitaryHandlingComboBox);
            this.tabPage1.Controls.Add(this.PouringBloodComboBox);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.SyffilisComboBox);
            this.tabPage1.Controls.Add(this.HivComboBox);
            this.tabPage1.Controls.Add(this.GonorrhoeaComboBox);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.RashComboBox);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.BiteTickComboBox);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.StayBorderComboBox);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.DisabilityGroupComboBox);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.InabilityViewsComboBox);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.PediculosisComboBox);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.HepatitisComboBox);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label48);
            this.tabPage1.Controls.Add(this.label49);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(591, 549);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Общие сведения";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // BreathFrequenceTextBox
            // 
            this.BreathFrequenceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BreathFrequenceTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.BreathFrequenceTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BreathFrequenceTextBox.CheckRange = true;
            this.BreathFrequenceTextBox.Location = new System.Drawing.Point(153, 61);
            this.BreathFrequenceTextBox.MaxLength = 3;
            this.BreathFrequenceTextBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BreathFrequenceTextBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BreathFrequenceTextBox.Name = "BreathFrequenceTextBox";
            this.BreathFrequenceTextBox.RequiredIndicate = false;
            this.BreathFrequenceTextBox.Size = new System.Drawing.Size(59, 20);
            this.BreathFrequenceTextBox.TabIndex = 80;
            // 
            // SaturationNumBox
            // 
            this.SaturationNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SaturationNumBox.CheckRange = true;
            this.SaturationNumBox.Location = new System.Drawing.Point(431, 87);
            this.SaturationNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SaturationNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SaturationNumBox.Name = "SaturationNumBox";
            this.SaturationNumBox.Size = new System.Drawing.Size(88, 20);
            this.SaturationNumBox.TabIndex = 8;
            // 
            // DestroyAluNumBox
            // 
            this.DestroyAluNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DestroyAluNumBox.CheckRange = true;
            this.DestroyAluNumBox.Location = new System.Drawing.Point(431, 112);
            this.DestroyAluNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DestroyAluNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DestroyAluNumBox.Name = "DestroyAluNumBox";
            this.DestroyAluNumBox.Size = new System.Drawing.Size(88, 20);
            this.DestroyAluNumBox.TabIndex = 10;
            // 
            // NoSosnCheckBox
            // 
            this.NoSosnCheckBox.AutoSize = true;
            this.NoSosnCheckBox.Location = new System.Drawing.Point(184, 115);
            this.NoSosnCheckBox.Name = "NoSosnCheckBox";
            this.NoSosnCheckBox.Size = new System.Drawing.Size(15, 14);
            this.NoSosnCheckBox.TabIndex = 9;
            this.NoSosnCheckBox.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(294, 38);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(37, 13);
            this.label39.TabIndex = 79;
            this.label39.Text = "кг/м2";
            // 
            // WeightTextBox
            // 
            this.WeightTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WeightTextBox.Location = new System.Drawing.Point(153, 35);
            this.WeightTextBox.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.WeightTextBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightTextBox.Name = "WeightTextBox";
            this.WeightTextBox.Size = new System.Drawing.Size(59, 20);
            this.WeightTextBox.TabIndex = 3;
            this.WeightTextBox.OnEdited += new System.EventHandler(this.HeightNumBox_OnEdited);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(253, 13);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(31, 13);
            this.label38.TabIndex = 78;
            this.label38.Text = "ИМТ";
            // 
            // BMITextBox
            // 
            this.BMITextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BMITextBox.ForceReadOnly = true;
            this.BMITextBox.Location = new System.Drawing.Point(250, 35);
            this.BMITextBox.Name = "BMITextBox";
            this.BMITextBox.ReadOnly = true;
            this.BMITextBox.Size = new System.Drawing.Size(38, 20);
            this.BMITextBox.TabIndex = 0;
            this.BMITextBox.TabStop = false;
            // 
            // DelFluorografyLinkLabel
            // 
            this.DelFluorografyLinkLabel.AutoSize = true;
            this.DelFluorografyLinkLabel.DisabledLinkColor = System.Drawing.Color.White;
            this.DelFluorografyLinkLabel.Location = new System.Drawing.Point(339, 530);
            this.DelFluorografyLinkLabel.Name = "DelFluorografyLinkLabel";
            this.DelFluorografyLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelFluorografyLinkLabel.TabIndex = 76;
            this.DelFluorografyLinkLabel.TabStop = true;
            this.DelFluorografyLinkLabel.Text = "Удалить";
            this.DelFluorografyLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DelFluorografyLinkLabel_LinkClicked);
            // 
            // TemperatureTextBox
            // 
            this.TemperatureTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TemperatureTextBox.Location = new System.Drawing.Point(431, 61);
            this.TemperatureTextBox.Name = "TemperatureTextBox";
            this.TemperatureTextBox.Size = new System.Drawing.Size(88, 20);
            this.TemperatureTextBox.TabIndex = 4;
            // 
            // MedicalSertificateTextBox
            // 
            this.MedicalSertificateTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MedicalSertificateTextBox.Location = new System.Drawing.Point(153, 328);
            this.MedicalSertificateTextBox.Name = "MedicalSertificateTextBox";
            this.MedicalSertificateTextBox.Size = new System.Drawing.Size(134, 20);
            this.MedicalSertificateTextBox.TabIndex = 27;
            // 
            // ArterialPressurуLeftTextBox
            // 
            this.ArterialPressurуLeftTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ArterialPressurуLeftTextBox.Location = new System.Drawing.Point(485, 10);
            this.ArterialPressurуLeftTextBox.Name = "ArterialPressurуLeftTextBox";
            this.ArterialPressurуLeftTextBox.Size = new System.Drawing.Size(51, 20);
            this.ArterialPressurуLeftTextBox.TabIndex = 2;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(525, 116);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(15, 13);
            this.label104.TabIndex = 3;
            this.label104.Text = "%";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(524, 91);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(15, 13);
            this.label103.TabIndex = 3;
            this.label103.Text = "%";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(218, 65);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(36, 13);
            this.label102.TabIndex = 3;
            this.label102.Text = "в мин";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(9, 65);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(33, 13);
            this.label95.TabIndex = 3;
            this.label95.Text = "ЧДД";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(266, 116);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(146, 13);
            this.label96.TabIndex = 3;
            this.label96.Text = "Процент поражения легких";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(352, 91);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(60, 13);
            this.label94.TabIndex = 3;
            this.label94.Text = "Сатурация";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(9, 116);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(160, 13);
            this.label97.TabIndex = 4;
            this.label97.Text = "Признак нарушения сознания";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(387, 13);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(24, 13);
            this.label48.TabIndex = 2;
            this.label48.Text = "Пр.";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(468, 13);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(18, 13);
            this.label49.TabIndex = 2;
            this.label49.Text = "Л.";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.MaritalstatusComboBox);
            this.tabPage2.Controls.Add(this.MaterinityLeaveBeginDateBox);
            this.tabPage2.Controls.Add(this.tabControl2);
            this.tabPage2.Controls.Add(this.EducationComboBox);
            this.tabPage2.Controls.Add(this.NationalityTextBox);
            this.tabPage2.Controls.Add(this.label45);
            this.tabPage2.Controls.Add(this.label41);
            this.tabPage2.Controls.Add(this.label44);
            this.tabPage2.Controls.Add(this.label42);
            this.tabPage2.Controls.Add(this.label43);
            this.tabPage2.Controls.Add(this.MaterinityLeaveEndDateBox);
            this.tabPage2.Controls.Add(this.label40);
            this.tabPage2.Controls.Add(this.SertificateTextBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(591, 549);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Специфические данные";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // MaritalstatusComboBox
            // 
            this.MaritalstatusComboBox.ChoiceAttributeMode = true;
            this.MaritalstatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MaritalstatusComboBox.FormattingEnabled = true;
            this.MaritalstatusComboBox.Location = new System.Drawing.Point(149, 114);
            this.MaritalstatusComboBox.Name = "MaritalstatusComboBox";
            this.MaritalstatusComboBox.Size = new System.Drawing.Size(154, 21);
            this.MaritalstatusComboBox.TabIndex = 11;
            // 
            // MaterinityLeaveBeginDateBox
            // 
            this.MaterinityLeaveBeginDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MaterinityLeaveBeginDateBox.EditTextInShortDateFromat = true;
            this.MaterinityLeaveBeginDateBox.Location = new System.Drawing.Point(149, 35);
            this.MaterinityLeaveBeginDateBox.Name = "MaterinityLeaveBeginDateBox";
            this.MaterinityLeaveBeginDateBox.Size = new System.Drawing.Size(154, 20);
            this.MaterinityLeaveBeginDateBox.TabIndex = 3;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Location = new System.Drawing.Point(6, 141);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(582, 337);
            this.tabControl2.TabIndex = 13;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.TraumaTypeComboBox);
            this.tabPage4.Controls.Add(this.TraumaTypeLabel);
            this.tabPage4.Controls.Add(this.CircumstancesComboBox);
            this.tabPage4.Controls.Add(this.Circumstanceslabel);
            this.tabPage4.Controls.Add(this.EmergencyIndicationsCheckBox);
            this.tabPage4.Controls.Add(this.tabControl3);
            this.tabPage4.Controls.Add(this.TravmaTimeBox);
            this.tabPage4.Controls.Add(this.TravmaDateBox);
            this.tabPage4.Controls.Add(this.label52);
            this.tabPage4.Controls.Add(this.label50);
            this.tabPage4.Controls.Add(this.label51);
            this.tabPage4.Controls.Add(this.MoreAccidentsTextBox);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(574, 311);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Информация о травме";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // TraumaTypeComboBox
            // 
            this.TraumaTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TraumaTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TraumaTypeComboBox.EnumAutoFillMode = true;
            this.TraumaTypeComboBox.FormattingEnabled = true;
            this.TraumaTypeComboBox.Location = new System.Drawing.Point(80, 35);
            this.TraumaTypeComboBox.Name = "TraumaTypeComboBox";
            this.TraumaTypeComboBox.Size = new System.Drawing.Size(263, 21);
            this.TraumaTypeComboBox.TabIndex = 5;
            // 
            // TraumaTypeLabel
            // 
            this.TraumaTypeLabel.AutoSize = true;
            this.TraumaTypeLabel.Location = new System.Drawing.Point(6, 38);
            this.TraumaTypeLabel.Name = "TraumaTypeLabel";
            this.TraumaTypeLabel.Size = new System.Drawing.Size(68, 13);
            this.TraumaTypeLabel.TabIndex = 11;
            this.TraumaTypeLabel.Text = "Вид травмы";
            // 
            // CircumstancesComboBox
            // 
            this.CircumstancesComboBox.ChoiceAttributeMode = true;
            this.CircumstancesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CircumstancesComboBox.FormattingEnabled = true;
            this.CircumstancesComboBox.Location = new System.Drawing.Point(445, 35);
            this.CircumstancesComboBox.Name = "CircumstancesComboBox";
            this.CircumstancesComboBox.Size = new System.Drawing.Size(119, 21);
            this.CircumstancesComboBox.TabIndex = 7;
            // 
            // Circumstanceslabel
            // 
            this.Circumstanceslabel.AutoSize = true;
            this.Circumstanceslabel.Location = new System.Drawing.Point(349, 38);
            this.Circumstanceslabel.Name = "Circumstanceslabel";
            this.Circumstanceslabel.Size = new System.Drawing.Size(90, 13);
            this.Circumstanceslabel.TabIndex = 5;
            this.Circumstanceslabel.Text = "Обстоятельства";
            // 
            // EmergencyIndicationsCheckBox
            // 
            this.EmergencyIndicationsCheckBox.AutoSize = true;
            this.EmergencyIndicationsCheckBox.Location = new System.Drawing.Point(15, 66);
            this.EmergencyIndicationsCheckBox.Name = "EmergencyIndicationsCheckBox";
            this.EmergencyIndicationsCheckBox.Size = new System.Drawing.Size(145, 17);
            this.EmergencyIndicationsCheckBox.TabIndex = 9;
            this.EmergencyIndicationsCheckBox.Text = "Экстренные показания";
            this.EmergencyIndicationsCheckBox.UseVisualStyleBackColor = true;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage7);
            this.tabControl3.Controls.Add(this.tabPage8);
            this.tabControl3.Controls.Add(this.tabPage9);
            this.tabControl3.Location = new System.Drawing.Point(11, 89);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(553, 85);
            this.tabControl3.TabIndex = 11;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label80);
            this.tabPage7.Controls.Add(this.RajonUVDLinkBox);
            this.tabPage7.Controls.Add(this.SenderDbcTextBox);
            this.tabPage7.Controls.Add(this.SenderLabel);
            this.tabPage7.Controls.Add(this.RecipientLabel);
            this.tabPage7.Controls.Add(this.RecipientDbcTextBox);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(545, 59);
            this.tabPage7.TabIndex = 1;
            this.tabPage7.Text = "УВД";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(6, 39);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(68, 13);
            this.label80.TabIndex = 4;
            this.label80.Text = "Район УВД:";
            // 
            // RajonUVDLinkBox
            // 
            this.RajonUVDLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RajonUVDLinkBox.EnteredText = "";
            this.RajonUVDLinkBox.Location = new System.Drawing.Point(88, 32);
            this.RajonUVDLinkBox.Name = "RajonUVDLinkBox";
            this.RajonUVDLinkBox.Size = new System.Drawing.Size(451, 20);
            this.RajonUVDLinkBox.TabIndex = 5;
            // 
            // SenderDbcTextBox
            // 
            this.SenderDbcTextBox.Location = new System.Drawing.Point(88, 6);
            this.SenderDbcTextBox.Name = "SenderDbcTextBox";
            this.SenderDbcTextBox.Size = new System.Drawing.Size(196, 20);
            this.SenderDbcTextBox.TabIndex = 1;
            // 
            // SenderLabel
            // 
            this.SenderLabel.AutoSize = true;
            this.SenderLabel.Location = new System.Drawing.Point(6, 9);
            this.SenderLabel.Name = "SenderLabel";
            this.SenderLabel.Size = new System.Drawing.Size(76, 13);
            this.SenderLabel.TabIndex = 0;
            this.SenderLabel.Text = "Отправитель:";
            // 
            // RecipientLabel
            // 
            this.RecipientLabel.AutoSize = true;
            this.RecipientLabel.Location = new System.Drawing.Point(288, 9);
            this.RecipientLabel.Name = "RecipientLabel";
            this.RecipientLabel.Size = new System.Drawing.Size(69, 13);
            this.RecipientLabel.TabIndex = 2;
            this.RecipientLabel.Text = "Получатель:";
            // 
            // RecipientDbcTextBox
            // 
            this.RecipientDbcTextBox.Location = new System.Drawing.Point(363, 6);
            this.RecipientDbcTextBox.Name = "RecipientDbcTextBox";
            this.RecipientDbcTextBox.Size = new System.Drawing.Size(176, 20);
            this.RecipientDbcTextBox.TabIndex = 3;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.InjuredDbcComboBoxTbl);
            this.tabPage8.Controls.Add(this.InjuredLabel);
            this.tabPage8.Controls.Add(this.OperationDbcCheckBox);
            this.tabPage8.Controls.Add(this.PlaceDtpLabel);
            this.tabPage8.Controls.Add(this.PlaceDtpDbcTextBox);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(545, 59);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "ГИБДД";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // InjuredDbcComboBoxTbl
            // 
            this.InjuredDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.InjuredDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InjuredDbcComboBoxTbl.FormattingEnabled = true;
            this.InjuredDbcComboBoxTbl.Location = new System.Drawing.Point(92, 6);
            this.InjuredDbcComboBoxTbl.Name = "InjuredDbcComboBoxTbl";
            this.InjuredDbcComboBoxTbl.Size = new System.Drawing.Size(332, 21);
            this.InjuredDbcComboBoxTbl.TabIndex = 1;
            // 
            // InjuredLabel
            // 
            this.InjuredLabel.AutoSize = true;
            this.InjuredLabel.Location = new System.Drawing.Point(1, 9);
            this.InjuredLabel.Name = "InjuredLabel";
            this.InjuredLabel.Size = new System.Drawing.Size(85, 13);
            this.InjuredLabel.TabIndex = 41;
            this.InjuredLabel.Text = "Пострадавший:";
            // 
            // OperationDbcCheckBox
            // 
            this.OperationDbcCheckBox.AutoSize = true;
            this.OperationDbcCheckBox.Location = new System.Drawing.Point(430, 8);
            this.OperationDbcCheckBox.Name = "OperationDbcCheckBox";
            this.OperationDbcCheckBox.Size = new System.Drawing.Size(105, 17);
            this.OperationDbcCheckBox.TabIndex = 3;
            this.OperationDbcCheckBox.Text = "Факт операции";
            this.OperationDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // PlaceDtpLabel
            // 
            this.PlaceDtpLabel.AutoSize = true;
            this.PlaceDtpLabel.Location = new System.Drawing.Point(1, 36);
            this.PlaceDtpLabel.Name = "PlaceDtpLabel";
            this.PlaceDtpLabel.Size = new System.Drawing.Size(69, 13);
            this.PlaceDtpLabel.TabIndex = 56;
            this.PlaceDtpLabel.Text = "Место ДТП:";
            // 
            // PlaceDtpDbcTextBox
            // 
            this.PlaceDtpDbcTextBox.Location = new System.Drawing.Point(92, 33);
            this.PlaceDtpDbcTextBox.Name = "PlaceDtpDbcTextBox";
            this.PlaceDtpDbcTextBox.Size = new System.Drawing.Size(443, 20);
            this.PlaceDtpDbcTextBox.TabIndex = 5;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.AddressIncidentLabel);
            this.tabPage9.Controls.Add(this.AddressIncidentDbcTextBox);
            this.tabPage9.Controls.Add(this.CircumstanceIncidentLabel);
            this.tabPage9.Controls.Add(this.CircumstanceIncidentDbcTextBox);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(545, 59);
            this.tabPage9.TabIndex = 2;
            this.tabPage9.Text = "Детский травматизм";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // AddressIncidentLabel
            // 
            this.AddressIncidentLabel.AutoSize = true;
            this.AddressIncidentLabel.Location = new System.Drawing.Point(3, 36);
            this.AddressIncidentLabel.Name = "AddressIncidentLabel";
            this.AddressIncidentLabel.Size = new System.Drawing.Size(41, 13);
            this.AddressIncidentLabel.TabIndex = 0;
            this.AddressIncidentLabel.Text = "Адрес:";
            // 
            // AddressIncidentDbcTextBox
            // 
            this.AddressIncidentDbcTextBox.Location = new System.Drawing.Point(69, 33);
            this.AddressIncidentDbcTextBox.Name = "AddressIncidentDbcTextBox";
            this.AddressIncidentDbcTextBox.Size = new System.Drawing.Size(473, 20);
            this.AddressIncidentDbcTextBox.TabIndex = 3;
            // 
            // CircumstanceIncidentLabel
            // 
            this.CircumstanceIncidentLabel.Location = new System.Drawing.Point(3, 7);
            this.CircumstanceIncidentLabel.Name = "CircumstanceIncidentLabel";
            this.CircumstanceIncidentLabel.Size = new System.Drawing.Size(60, 31);
            this.CircumstanceIncidentLabel.TabIndex = 9;
            this.CircumstanceIncidentLabel.Text = "Обстоятельства:";
            // 
            // CircumstanceIncidentDbcTextBox
            // 
            this.CircumstanceIncidentDbcTextBox.Location = new System.Drawing.Point(69, 7);
            this.CircumstanceIncidentDbcTextBox.Name = "CircumstanceIncidentDbcTextBox";
            this.CircumstanceIncidentDbcTextBox.Size = new System.Drawing.Size(473, 20);
            this.CircumstanceIncidentDbcTextBox.TabIndex = 1;
            // 
            // TravmaTimeBox
            // 
            this.TravmaTimeBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TravmaTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TravmaTimeBox.ButtonVisible = false;
            this.TravmaTimeBox.DateTimeFormat = "HH:mm";
            this.TravmaTimeBox.EditTextInShortDateFromat = true;
            this.TravmaTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.TravmaTimeBox.Location = new System.Drawing.Point(445, 9);
            this.TravmaTimeBox.Name = "TravmaTimeBox";
            this.TravmaTimeBox.Size = new System.Drawing.Size(119, 20);
            this.TravmaTimeBox.TabIndex = 3;
            // 
            // TravmaDateBox
            // 
            this.TravmaDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TravmaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TravmaDateBox.EditTextInShortDateFromat = true;
            this.TravmaDateBox.Location = new System.Drawing.Point(139, 9);
            this.TravmaDateBox.Name = "TravmaDateBox";
            this.TravmaDateBox.Size = new System.Drawing.Size(160, 20);
            this.TravmaDateBox.TabIndex = 1;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(305, 11);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(137, 13);
            this.label52.TabIndex = 2;
            this.label52.Text = "Время получения травмы";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 11);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(130, 13);
            this.label50.TabIndex = 0;
            this.label50.Text = "Дата получения травмы";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(8, 177);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(166, 13);
            this.label51.TabIndex = 8;
            this.label51.Text = "Место происшествия подробно";
            // 
            // MoreAccidentsTextBox
            // 
            this.MoreAccidentsTextBox.Location = new System.Drawing.Point(6, 196);
            this.MoreAccidentsTextBox.Multiline = true;
            this.MoreAccidentsTextBox.Name = "MoreAccidentsTextBox";
            this.MoreAccidentsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MoreAccidentsTextBox.Size = new System.Drawing.Size(561, 109);
            this.MoreAccidentsTextBox.TabIndex = 13;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.MaterialProbeGroupBox);
            this.tabPage5.Controls.Add(this.StatusComboBox);
            this.tabPage5.Controls.Add(this.label81);
            this.tabPage5.Controls.Add(this.ResultComboBox);
            this.tabPage5.Controls.Add(this.SisterProbeTextBox);
            this.tabPage5.Controls.Add(this.DoctorProbeTextBox);
            this.tabPage5.Controls.Add(this.ContentProbeTextBox);
            this.tabPage5.Controls.Add(this.NumberTextBox);
            this.tabPage5.Controls.Add(this.MakeProbeDateBox);
            this.tabPage5.Controls.Add(this.label57);
            this.tabPage5.Controls.Add(this.label58);
            this.tabPage5.Controls.Add(this.label59);
            this.tabPage5.Controls.Add(this.label56);
            this.tabPage5.Controls.Add(this.label54);
            this.tabPage5.Controls.Add(this.label53);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(574, 311);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "Проба на алкоголь";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // MaterialProbeGroupBox
            // 
            this.MaterialProbeGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MaterialProbeGroupBox.Controls.Add(this.MaterialProbeDbcBitCheckedListBox);
            this.MaterialProbeGroupBox.Location = new System.Drawing.Point(370, 32);
            this.MaterialProbeGroupBox.Name = "MaterialProbeGroupBox";
            this.MaterialProbeGroupBox.Size = new System.Drawing.Size(197, 100);
            this.MaterialProbeGroupBox.TabIndex = 121;
            this.MaterialProbeGroupBox.TabStop = false;
            this.MaterialProbeGroupBox.Text = "Биологический обьект ";
            // 
            // MaterialProbeDbcBitCheckedListBox
            // 
            this.MaterialProbeDbcBitCheckedListBox.CheckOnClick = true;
            this.MaterialProbeDbcBitCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MaterialProbeDbcBitCheckedListBox.FormattingEnabled = true;
            this.MaterialProbeDbcBitCheckedListBox.ItemsList = null;
            this.MaterialProbeDbcBitCheckedListBox.Location = new System.Drawing.Point(3, 16);
            this.MaterialProbeDbcBitCheckedListBox.Name = "MaterialProbeDbcBitCheckedListBox";
            this.MaterialProbeDbcBitCheckedListBox.Size = new System.Drawing.Size(191, 81);
            this.MaterialProbeDbcBitCheckedListBox.TabIndex = 0;
            // 
            // StatusComboBox
            // 
            this.StatusComboBox.ChoiceAttributeMode = true;
            this.StatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusComboBox.FormattingEnabled = true;
            this.StatusComboBox.Location = new System.Drawing.Point(146, 111);
            this.StatusComboBox.Name = "StatusComboBox";
            this.StatusComboBox.Size = new System.Drawing.Size(218, 21);
            this.StatusComboBox.TabIndex = 8;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(12, 114);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(61, 13);
            this.label81.TabIndex = 9;
            this.label81.Text = "Состояние";
            // 
            // ResultComboBox
            // 
            this.ResultComboBox.ChoiceAttributeMode = true;
            this.ResultComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResultComboBox.FormattingEnabled = true;
            this.ResultComboBox.Location = new System.Drawing.Point(146, 56);
            this.ResultComboBox.Name = "ResultComboBox";
            this.ResultComboBox.Size = new System.Drawing.Size(218, 21);
            this.ResultComboBox.TabIndex = 3;
            // 
            // SisterProbeTextBox
            // 
            this.SisterProbeTextBox.Location = new System.Drawing.Point(147, 164);
            this.SisterProbeTextBox.Name = "SisterProbeTextBox";
            this.SisterProbeTextBox.Size = new System.Drawing.Size(417, 20);
            this.SisterProbeTextBox.TabIndex = 6;
            // 
            // DoctorProbeTextBox
            // 
            this.DoctorProbeTextBox.Location = new System.Drawing.Point(146, 138);
            this.DoctorProbeTextBox.Name = "DoctorProbeTextBox";
            this.DoctorProbeTextBox.Size = new System.Drawing.Size(418, 20);
            this.DoctorProbeTextBox.TabIndex = 5;
            // 
            // ContentProbeTextBox
            // 
            this.ContentProbeTextBox.Location = new System.Drawing.Point(146, 85);
            this.ContentProbeTextBox.Name = "ContentProbeTextBox";
            this.ContentProbeTextBox.Size = new System.Drawing.Size(218, 20);
            this.ContentProbeTextBox.TabIndex = 4;
            // 
            // NumberTextBox
            // 
            this.NumberTextBox.Location = new System.Drawing.Point(148, 6);
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.Size = new System.Drawing.Size(116, 20);
            this.NumberTextBox.TabIndex = 0;
            // 
            // MakeProbeDateBox
            // 
            this.MakeProbeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MakeProbeDateBox.EditTextInShortDateFromat = true;
            this.MakeProbeDateBox.Location = new System.Drawing.Point(418, 6);
            this.MakeProbeDateBox.Name = "MakeProbeDateBox";
            this.MakeProbeDateBox.Size = new System.Drawing.Size(149, 20);
            this.MakeProbeDateBox.TabIndex = 1;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(12, 61);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(59, 13);
            this.label57.TabIndex = 7;
            this.label57.Text = "Результат";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(13, 142);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(31, 13);
            this.label58.TabIndex = 7;
            this.label58.Text = "Врач";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(13, 168);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(43, 13);
            this.label59.TabIndex = 7;
            this.label59.Text = "Сестра";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(12, 89);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(90, 13);
            this.label56.TabIndex = 7;
            this.label56.Text = "Содержание э/а";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(316, 9);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(96, 13);
            this.label54.TabIndex = 7;
            this.label54.Text = "Дата проведения";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(13, 9);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(95, 13);
            this.label53.TabIndex = 7;
            this.label53.Text = "Исследование №";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.PCCResultComboBox);
            this.tabPage6.Controls.Add(this.ACHistoryAddonTextBox);
            this.tabPage6.Controls.Add(this.ACHistoryComboBox);
            this.tabPage6.Controls.Add(this.label72);
            this.tabPage6.Controls.Add(this.label71);
            this.tabPage6.Controls.Add(this.label68);
            this.tabPage6.Controls.Add(this.label73);
            this.tabPage6.Controls.Add(this.label70);
            this.tabPage6.Controls.Add(this.label67);
            this.tabPage6.Controls.Add(this.label65);
            this.tabPage6.Controls.Add(this.label69);
            this.tabPage6.Controls.Add(this.label64);
            this.tabPage6.Controls.Add(this.label66);
            this.tabPage6.Controls.Add(this.ACControlTextBox);
            this.tabPage6.Controls.Add(this.ACDosaTextBox);
            this.tabPage6.Controls.Add(this.PCHIControlTextBox);
            this.tabPage6.Controls.Add(this.PCCControlTextBox);
            this.tabPage6.Controls.Add(this.PCHIDosaTextBox);
            this.tabPage6.Controls.Add(this.PCCDosaTextBox);
            this.tabPage6.Controls.Add(this.PCHISeriaTextBox);
            this.tabPage6.Controls.Add(this.PCCSeriaTextBox);
            this.tabPage6.Controls.Add(this.ACSeriaTextBox);
            this.tabPage6.Controls.Add(this.label63);
            this.tabPage6.Controls.Add(this.label62);
            this.tabPage6.Controls.Add(this.label61);
            this.tabPage6.Controls.Add(this.groupBox2);
            this.tabPage6.Controls.Add(this.groupBox4);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(574, 311);
            this.tabPage6.TabIndex = 3;
            this.tabPage6.Text = "Профилактика столбняка";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // PCCResultComboBox
            // 
            this.PCCResultComboBox.ChoiceAttributeMode = true;
            this.PCCResultComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PCCResultComboBox.FormattingEnabled = true;
            this.PCCResultComboBox.Location = new System.Drawing.Point(219, 162);
            this.PCCResultComboBox.Name = "PCCResultComboBox";
            this.PCCResultComboBox.Size = new System.Drawing.Size(104, 21);
            this.PCCResultComboBox.TabIndex = 11;
            // 
            // ACHistoryAddonTextBox
            // 
            this.ACHistoryAddonTextBox.Location = new System.Drawing.Point(224, 37);
            this.ACHistoryAddonTextBox.Name = "ACHistoryAddonTextBox";
            this.ACHistoryAddonTextBox.Size = new System.Drawing.Size(335, 20);
            this.ACHistoryAddonTextBox.TabIndex = 1;
            // 
            // ACHistoryComboBox
            // 
            this.ACHistoryComboBox.ChoiceAttributeMode = true;
            this.ACHistoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ACHistoryComboBox.FormattingEnabled = true;
            this.ACHistoryComboBox.Location = new System.Drawing.Point(224, 10);
            this.ACHistoryComboBox.Name = "ACHistoryComboBox";
            this.ACHistoryComboBox.Size = new System.Drawing.Size(335, 21);
            this.ACHistoryComboBox.TabIndex = 0;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(6, 166);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(206, 13);
            this.label72.TabIndex = 8;
            this.label72.Text = "Результат пробы ПСС (размер папулы)";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(371, 126);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(89, 13);
            this.label71.TabIndex = 8;
            this.label71.Text = "Контроль ПСЧИ";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(371, 101);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(80, 13);
            this.label68.TabIndex = 8;
            this.label68.Text = "Контроль ПСС";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(329, 166);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(24, 13);
            this.label73.TabIndex = 8;
            this.label73.Text = "см.";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(6, 126);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(72, 13);
            this.label70.TabIndex = 8;
            this.label70.Text = "Серия ПСЧИ";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(6, 100);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(63, 13);
            this.label67.TabIndex = 8;
            this.label67.Text = "Серия ПСС";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(185, 74);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(51, 13);
            this.label65.TabIndex = 8;
            this.label65.Text = "Доза АС";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(185, 127);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(68, 13);
            this.label69.TabIndex = 8;
            this.label69.Text = "Доза ПСЧИ";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(6, 41);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(160, 13);
            this.label64.TabIndex = 8;
            this.label64.Text = "Дополнительная информация";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(185, 100);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(59, 13);
            this.label66.TabIndex = 8;
            this.label66.Text = "Доза ПСС";
            // 
            // ACControlTextBox
            // 
            this.ACControlTextBox.Location = new System.Drawing.Point(469, 71);
            this.ACControlTextBox.Name = "ACControlTextBox";
            this.ACControlTextBox.Size = new System.Drawing.Size(90, 20);
            this.ACControlTextBox.TabIndex = 4;
            // 
            // ACDosaTextBox
            // 
            this.ACDosaTextBox.Location = new System.Drawing.Point(259, 71);
            this.ACDosaTextBox.Name = "ACDosaTextBox";
            this.ACDosaTextBox.Size = new System.Drawing.Size(104, 20);
            this.ACDosaTextBox.TabIndex = 3;
            // 
            // PCHIControlTextBox
            // 
            this.PCHIControlTextBox.Location = new System.Drawing.Point(469, 123);
            this.PCHIControlTextBox.Name = "PCHIControlTextBox";
            this.PCHIControlTextBox.Size = new System.Drawing.Size(90, 20);
            this.PCHIControlTextBox.TabIndex = 10;
            // 
            // PCCControlTextBox
            // 
            this.PCCControlTextBox.Location = new System.Drawing.Point(469, 97);
            this.PCCControlTextBox.Name = "PCCControlTextBox";
            this.PCCControlTextBox.Size = new System.Drawing.Size(90, 20);
            this.PCCControlTextBox.TabIndex = 7;
            // 
            // PCHIDosaTextBox
            // 
            this.PCHIDosaTextBox.Location = new System.Drawing.Point(259, 123);
            this.PCHIDosaTextBox.Name = "PCHIDosaTextBox";
            this.PCHIDosaTextBox.Size = new System.Drawing.Size(104, 20);
            this.PCHIDosaTextBox.TabIndex = 9;
            // 
            // PCCDosaTextBox
            // 
            this.PCCDosaTextBox.Location = new System.Drawing.Point(259, 97);
            this.PCCDosaTextBox.Name = "PCCDosaTextBox";
            this.PCCDosaTextBox.Size = new System.Drawing.Size(104, 20);
            this.PCCDosaTextBox.TabIndex = 6;
            // 
            // PCHISeriaTextBox
            // 
            this.PCHISeriaTextBox.Location = new System.Drawing.Point(85, 123);
            this.PCHISeriaTextBox.Name = "PCHISeriaTextBox";
            this.PCHISeriaTextBox.Size = new System.Drawing.Size(91, 20);
            this.PCHISeriaTextBox.TabIndex = 8;
            // 
            // PCCSeriaTextBox
            // 
            this.PCCSeriaTextBox.Location = new System.Drawing.Point(85, 97);
            this.PCCSeriaTextBox.Name = "PCCSeriaTextBox";
            this.PCCSeriaTextBox.Size = new System.Drawing.Size(91, 20);
            this.PCCSeriaTextBox.TabIndex = 5;
            // 
            // ACSeriaTextBox
            // 
            this.ACSeriaTextBox.Location = new System.Drawing.Point(85, 71);
            this.ACSeriaTextBox.Name = "ACSeriaTextBox";
            this.ACSeriaTextBox.Size = new System.Drawing.Size(91, 20);
            this.ACSeriaTextBox.TabIndex = 2;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(371, 74);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(72, 13);
            this.label63.TabIndex = 8;
            this.label63.Text = "Контроль АС";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(6, 74);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(55, 13);
            this.label62.TabIndex = 8;
            this.label62.Text = "Серия АС";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(6, 15);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(212, 13);
            this.label61.TabIndex = 8;
            this.label61.Text = "Сведения о предшествующих прививках";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Location = new System.Drawing.Point(7, 57);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(561, 11);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Location = new System.Drawing.Point(7, 145);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(561, 11);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tableLayoutPanel1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(574, 311);
            this.tabPage3.TabIndex = 4;
            this.tabPage3.Text = "Предварительное обследование на СПИД";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.label46, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label47, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label55, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label60, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label74, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label75, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label76, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.dbcRadioPanel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.dbcRadioPanel2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.dbcRadioPanel3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.dbcRadioPanel4, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.dbcRadioPanel5, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.dbcRadioPanel6, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.dbcRadioPanel7, 1, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(568, 305);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label46
            // 
            this.label46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label46.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label46.Location = new System.Drawing.Point(3, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(278, 30);
            this.label46.TabIndex = 0;
            this.label46.Text = "Невыезжал ли за рубеж";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label47
            // 
            this.label47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label47.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label47.Location = new System.Drawing.Point(3, 30);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(278, 30);
            this.label47.TabIndex = 1;
            this.label47.Text = "Не переливал ли кровь";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label55
            // 
            this.label55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label55.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label55.Location = new System.Drawing.Point(3, 60);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(278, 30);
            this.label55.TabIndex = 2;
            this.label55.Text = "Не наркоман ли";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label60
            // 
            this.label60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label60.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label60.Location = new System.Drawing.Point(3, 90);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(278, 30);
            this.label60.TabIndex = 3;
            this.label60.Text = "Контакт с больным ВИЧ";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label74
            // 
            this.label74.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label74.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label74.Location = new System.Drawing.Point(3, 120);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(278, 30);
            this.label74.TabIndex = 4;
            this.label74.Text = "Случайные половые связи\r\n";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label75
            // 
            this.label75.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label75.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label75.Location = new System.Drawing.Point(3, 150);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(278, 30);
            this.label75.TabIndex = 5;
            this.label75.Text = "Часто болеет ОРЗ ОКЗ";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label76
            // 
            this.label76.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label76.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label76.Location = new System.Drawing.Point(3, 180);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(278, 30);
            this.label76.TabIndex = 6;
            this.label76.Text = "Печень и селезенка";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dbcRadioPanel1
            // 
            this.dbcRadioPanel1.Controls.Add(this.dbcRadioPanelButton2);
            this.dbcRadioPanel1.Controls.Add(this.dbcRadioPanelButton1);
            this.dbcRadioPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbcRadioPanel1.Location = new System.Drawing.Point(284, 0);
            this.dbcRadioPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.dbcRadioPanel1.Name = "dbcRadioPanel1";
            this.dbcRadioPanel1.Size = new System.Drawing.Size(284, 30);
            this.dbcRadioPanel1.TabIndex = 7;
            // 
            // dbcRadioPanelButton2
            // 
            this.dbcRadioPanelButton2.AutoSize = true;
            this.dbcRadioPanelButton2.ChoiceIndex = null;
            this.dbcRadioPanelButton2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dbcRadioPanelButton2.Location = new System.Drawing.Point(163, 7);
            this.dbcRadioPanelButton2.Name = "dbcRadioPanelButton2";
            this.dbcRadioPanelButton2.Size = new System.Drawing.Size(45, 19);
            this.dbcRadioPanelButton2.TabIndex = 0;
            this.dbcRadioPanelButton2.TabStop = true;
            this.dbcRadioPanelButton2.Text = "Нет";
            this.dbcRadioPanelButton2.UseVisualStyleBackColor = true;
            // 
            // dbcRadioPanelButton1
            // 
            this.dbcRadioPanelButton1.AutoSize = true;
            this.dbcRadioPanelButton1.ChoiceIndex = null;
            this.dbcRadioPanelButton1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dbcRadioPanelButton1.Location = new System.Drawing.Point(42, 7);
            this.dbcRadioPanelButton1.Name = "dbcRadioPanelButton1";
            this.dbcRadioPanelButton1.Size = new System.Drawing.Size(39, 19);
            this.dbcRadioPanelButton1.TabIndex = 0;
            this.dbcRadioPanelButton1.TabStop = true;
            this.dbcRadioPanelButton1.Text = "Да";
            this.dbcRadioPanelButton1.UseVisualStyleBackColor = true;
            // 
            // dbcRadioPanel2
            // 
            this.dbcRadioPanel2.Controls.Add(this.dbcRadioPanelButton4);
            this.dbcRadioPanel2.Controls.Add(this.dbcRadioPanelButton3);
            this.dbcRadioPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbcRadioPanel2.Location = new System.Drawing.Point(284, 30);
            this.dbcRadioPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.dbcRadioPanel2.Name = "dbcRadioPanel2";
            this.dbcRadioPanel2.Size = new System.Drawing.Size(284, 30);
            this.dbcRadioPanel2.TabIndex = 8;
            // 
            // dbcRadioPanelButton4
            // 
            this.dbcRadioPanelButton4.AutoSize = true;
            this.dbcRadioPanelButton4.ChoiceIndex = null;
            this.dbcRadioPanelButton4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dbcRadioPanelButton4.Location = new System.Drawing.Point(163, 7);
            this.dbcRadioPanelButton4.Name = "dbcRadioPanelButton4";
            this.dbcRadioPanelButton4.Size = new System.Drawing.Size(45, 19);
            this.dbcRadioPanelButton4.TabIndex = 0;
            this.dbcRadioPanelButton4.TabStop = true;
            this.dbcRadioPanelButton4.Text = "Нет";
            this.dbcRadioPanelButton4.UseVisualStyleBackColor = true;
            // 
            // dbcRadioPanelButton3
            // 
            this.dbcRadioPanelButton3.AutoSize = true;
            this.dbcRadioPanelButton3.ChoiceIndex = null;
            this.dbcRadioPanelButton3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dbcRadioPanelButton3.Location = new System.Drawing.Point(42, 7);
            this.dbcRadioPanelButton3.Name = "dbcRadioPanelButton3";
            this.dbcRadioPanelButton3.Size = new System.Drawing.Size(39, 19);
            this.dbcRadioPanelButton3.TabIndex = 0;
            this.dbcRadioPanelButton3.TabStop = true;
            this.dbcRadioPanelButton3.Text = "Да";
            this.dbcRadioPanelButton3.UseVisualStyleBackColor = true;
            // 
            // dbcRadioPanel3
            // 
            this.dbcRadioPanel3.Controls.Add(this.dbcRadioPanelButton6);
            this.dbcRadioPanel3.Controls.Add(this.dbcRadioPanelButton5);
            this.dbcRadioPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbcRadioPanel3.Location = new System.Drawing.Point(284, 60);
            this.dbcRadioPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.dbcRadioPanel3.Name = "dbcRadioPanel3";
            this.dbcRadioPanel3.Size = new System.Drawing.Size(284, 30);
            this.dbcRadioPanel3.TabIndex = 8;
            // 
            // dbcRadioPanelButton6
            // 
            this.dbcRadioPanelButton6.AutoSize = true;
            this.dbcRadioPanelButton6.ChoiceIndex = null;
            this.dbcRadioPanelButton6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dbcRadioPanelButton6.Location = new System.Drawing.Point(163, 7);
            this.dbcRadioPanelButton6.Name = "dbcRadioPanelButton6";
            this.dbcRadioPanelButton6.Size = new System.Drawing.Size(45, 19);
            this.dbcRadioPanelButton6.TabIndex = 0;
            this.dbcRadioPanelButton6.TabStop = true;
            this.dbcRadioPanelButton6.Text = "Нет";
            this.dbcRadioPanelButton6.UseVisualStyleBackColor = true;
            // 
            // dbcRadioPanelButton5
            // 
            this.dbcRadioPanelButton5.AutoSize = true;
            this.dbcRadioPanelButton5.ChoiceIndex = null;
            this.dbcRadioPanelButton5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dbcRadioPanelButton5.Location = new System.Drawing.Point(42, 7);
            this.dbcRadioPanelButton5.Name = "dbcRadioPanelButton5";
            this.dbcRadioPanelButton5.Size = new System.Drawing.Size(39, 19);
            this.dbcRadioPanelButton5.TabIndex = 0;
            this.dbcRadioPanelButton5.TabStop = true;
            this.dbcRadioPanelButton5.Text = "Да";
            this.dbcRadioPanelButton5.UseVisualStyleBackColor = true;
            // 
            // dbcRadioPanel4
            // 
            this.dbcRadioPanel4.Controls.Add(this.dbcRadioPanelButton8);
            this.dbcRadioPanel4.Controls.Add(this.dbcRadioPanelButton7);
            this.dbcRadioPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbcRadioPanel4.Location = new System.Drawing.Point(284, 90);
            this.dbcRadioPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.dbcRadioPanel4.Name = "dbcRadioPanel4";
            this.dbcRadioPanel4.Size = new System.Drawing.Size(284, 30);
            this.dbcRadioPanel4.TabIndex = 8;
            // 
            // dbcRadioPanelButton8
            // 
            this.dbcRadioPanelButton8.AutoSize = true;
            this.dbcRadioPanelButton8.ChoiceIndex = null;
            this.dbcRadioPanelButton8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dbcRadioPanelButton8.Location = new System.Drawing.Point(163, 7);
            this.dbcRadioPanelButton8.Name = "dbcRadioPanelButton8";
            this.dbcRadioPanelButton8.Size = new System.Drawing.Size(45, 19);
            this.dbcRadioPanelButton8.TabIndex = 0;
            this.dbcRadioPanelButton8.TabStop = true;
            this.dbcRadioPanelButton8.Text = "Нет";
            this.dbcRadioPanelButton8.UseVisualStyleBackColor = true;
            // 
            // dbcRadioPanelButton7
            // 
            this.dbcRadioPanelButton7.AutoSize = true;
            this.dbcRadioPanelButton7.ChoiceIndex = null;
            this.dbcRadioPanelButton7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dbcRadioPanelButton7.Location = new System.Drawing.Point(42, 7);
            this.dbcRadioPanelButton7.Name = "dbcRadioPanelButton7";
            this.dbcRadioPanelButton7.Size = new System.Drawing.Size(39, 19);
            this.dbcRadioPanelButton7.TabIndex = 0;
            this.dbcRadioPanelButton7.TabStop = true;
            this.dbcRadioPanelButton7.Text = "Да";
            this.dbcRadioPanelButton7.UseVisualStyleBackColor = true;
            // 
            // dbcRadioPanel5
            // 
            this.dbcRadioPanel5.Controls.Add(this.dbcRadioPanelButton10);
            this.dbcRadioPanel5.Controls.Add(this.dbcRadioPanelButton9);
            this.dbcRadioPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbcRadioPanel5.Location = new System.Drawing.Point(284, 120);
            this.dbcRadioPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.dbcRadioPanel5.Name = "dbcRadioPanel5";
            this.dbcRadioPanel5.Size = new System.Drawing.Size(284, 30);
            this.dbcRadioPanel5.TabIndex = 8;
            // 
            // dbcRadioPanelButton10
            // 
            this.dbcRadioPanelButton10.AutoSize = true;
            this.dbcRadioPanelButton10.ChoiceIndex = null;
            this.dbcRadioPanelButton10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dbcRadioPanelButton10.Location = new System.Drawing.Point(163, 7);
            this.dbcRadioPanelButton10.Name = "dbcRadioPanelButton10";
            this.dbcRadioPanelButton10.Size = new System.Drawing.Size(73, 19);
            this.dbcRadioPanelButton10.TabIndex = 0;
            this.dbcRadioPanelButton10.TabStop = true;
            this.dbcRadioPanelButton10.Text = "Не были";
            this.dbcRadioPanelButton10.UseVisualStyleBackColor = true;
            // 
            // dbcRadioPanelButton9
            // 
            this.dbcRadioPanelButton9.AutoSize = true;
            this.dbcRadioPanelButton9.ChoiceIndex = null;
            this.dbcRadioPanelButton9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dbcRadioPanelButton9.Location = new System.Drawing.Point(42, 7);
            this.dbcRadioPanelButton9.Name = "dbcRadioPanelButton9";
            this.dbcRadioPanelButton9.Size = new System.Drawing.Size(55, 19);
            this.dbcRadioPanelButton9.TabIndex = 0;
            this.dbcRadioPanelButton9.TabStop = true;
            this.dbcRadioPanelButton9.Text = "Были";
            this.dbcRadioPanelButton9.UseVisualStyleBackColor = true;
            // 
            // dbcRadioPanel6
            // 
            this.dbcRadioPanel6.Controls.Add(this.dbcRadioPanelButton12);
            this.dbcRadioPanel6.Controls.Add(this.dbcRadioPanelButton11);
            this.dbcRadioPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbcRadioPanel6.Location = new System.Drawing.Point(284, 150);
            this.dbcRadioPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.dbcRadioPanel6.Name = "dbcRadioPanel6";
            this.dbcRadioPanel6.Size = new System.Drawing.Size(284, 30);
            this.dbcRadioPanel6.TabIndex = 8;
            // 
            // dbcRadioPanelButton12
            // 
            this.dbcRadioPanelButton12.AutoSize = true;
            this.dbcRadioPanelButton12.ChoiceIndex = null;
            this.dbcRadioPanelButton12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dbcRadioPanelButton12.Location = new System.Drawing.Point(163, 7);
            this.dbcRadioPanelButton12.Name = "dbcRadioPanelButton12";
            this.dbcRadioPanelButton12.Size = new System.Drawing.Size(45, 19);
            this.dbcRadioPanelButton12.TabIndex = 0;
            this.dbcRadioPanelButton12.TabStop = true;
            this.dbcRadioPanelButton12.Text = "Нет";
            this.dbcRadioPanelButton12.UseVisualStyleBackColor = true;
            // 
            // dbcRadioPanelButton11
            // 
            this.dbcRadioPanelButton11.AutoSize = true;
            this.dbcRadioPanelButton11.ChoiceIndex = null;
            this.dbcRadioPanelButton11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dbcRadioPanelButton11.Location = new System.Drawing.Point(42, 7);
            this.dbcRadioPanelButton11.Name = "dbcRadioPanelButton11";
            this.dbcRadioPanelButton11.Size = new System.Drawing.Size(39, 19);
            this.dbcRadioPanelButton11.TabIndex = 0;
            this.dbcRadioPanelButton11.TabStop = true;
            this.dbcRadioPanelButton11.Text = "Да";
            this.dbcRadioPanelButton11.UseVisualStyleBackColor = true;
            // 
            // dbcRadioPanel7
            // 
            this.dbcRadioPanel7.Controls.Add(this.dbcRadioPanelButton14);
            this.dbcRadioPanel7.Controls.Add(this.dbcRadioPanelButton13);
            this.dbcRadioPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbcRadioPanel7.Location = new System.Drawing.Point(284, 180);
            this.dbcRadioPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.dbcRadioPanel7.Name = "dbcRadioPanel7";
            this.dbcRadioPanel7.Size = new System.Drawing.Size(284, 30);
            this.dbcRadioPanel7.TabIndex = 8;
            // 
            // dbcRadioPanelButton14
            // 
            this.dbcRadioPanelButton14.AutoSize = true;
            this.dbcRadioPanelButton14.ChoiceIndex = null;
            this.dbcRadioPanelButton14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dbcRadioPanelButton14.Location = new System.Drawing.Point(163, 7);
            this.dbcRadioPanelButton14.Name = "dbcRadioPanelButton14";
            this.dbcRadioPanelButton14.Size = new System.Drawing.Size(104, 19);
            this.dbcRadioPanelButton14.TabIndex = 0;
            this.dbcRadioPanelButton14.TabStop = true;
            this.dbcRadioPanelButton14.Text = "Не увеличены";
            this.dbcRadioPanelButton14.UseVisualStyleBackColor = true;
            // 
            // dbcRadioPanelButton13
            // 
            this.dbcRadioPanelButton13.AutoSize = true;
            this.dbcRadioPanelButton13.ChoiceIndex = null;
            this.dbcRadioPanelButton13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dbcRadioPanelButton13.Location = new System.Drawing.Point(42, 7);
            this.dbcRadioPanelButton13.Name = "dbcRadioPanelButton13";
            this.dbcRadioPanelButton13.Size = new System.Drawing.Size(87, 19);
            this.dbcRadioPanelButton13.TabIndex = 0;
            this.dbcRadioPanelButton13.TabStop = true;
            this.dbcRadioPanelButton13.Text = "Увеличены";
            this.dbcRadioPanelButton13.UseVisualStyleBackColor = true;
            // 
            // EducationComboBox
            // 
            this.EducationComboBox.ChoiceAttributeMode = true;
            this.EducationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EducationComboBox.FormattingEnabled = true;
            this.EducationComboBox.Location = new System.Drawing.Point(149, 87);
            this.EducationComboBox.Name = "EducationComboBox";
            this.EducationComboBox.Size = new System.Drawing.Size(154, 21);
            this.EducationComboBox.TabIndex = 9;
            // 
            // NationalityTextBox
            // 
            this.NationalityTextBox.Location = new System.Drawing.Point(149, 61);
            this.NationalityTextBox.Name = "NationalityTextBox";
            this.NationalityTextBox.Size = new System.Drawing.Size(436, 20);
            this.NationalityTextBox.TabIndex = 7;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 119);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(117, 13);
            this.label45.TabIndex = 10;
            this.label45.Text = "Семейное положение";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(314, 38);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(19, 13);
            this.label41.TabIndex = 4;
            this.label41.Text = "по";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 90);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(75, 13);
            this.label44.TabIndex = 8;
            this.label44.Text = "Образование";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(126, 39);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(13, 13);
            this.label42.TabIndex = 2;
            this.label42.Text = "c";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(6, 64);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(92, 13);
            this.label43.TabIndex = 6;
            this.label43.Text = "Национальность";
            // 
            // MaterinityLeaveEndDateBox
            // 
            this.MaterinityLeaveEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MaterinityLeaveEndDateBox.EditTextInShortDateFromat = true;
            this.MaterinityLeaveEndDateBox.Location = new System.Drawing.Point(339, 35);
            this.MaterinityLeaveEndDateBox.Name = "MaterinityLeaveEndDateBox";
            this.MaterinityLeaveEndDateBox.Size = new System.Drawing.Size(149, 20);
            this.MaterinityLeaveEndDateBox.TabIndex = 5;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 12);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(109, 13);
            this.label40.TabIndex = 0;
            this.label40.Text = "Больничный лист №";
            // 
            // SertificateTextBox
            // 
            this.SertificateTextBox.Location = new System.Drawing.Point(149, 9);
            this.SertificateTextBox.Name = "SertificateTextBox";
            this.SertificateTextBox.Size = new System.Drawing.Size(154, 20);
            this.SertificateTextBox.TabIndex = 1;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.SocialDangerDescriptionControl);
            this.tabPage10.Controls.Add(this.MilitaryOfficeControl);
            this.tabPage10.Controls.Add(this.JudgeDecisionDescriptionControl);
            this.tabPage10.Controls.Add(this.LastDateOODControl);
            this.tabPage10.Controls.Add(this.LastOODControl);
            this.tabPage10.Controls.Add(this.JudgeDecisionDateControl);
            this.tabPage10.Controls.Add(this.SentbyWhomControl);
            this.tabPage10.Controls.Add(this.PurposeofDirectionControl);
            this.tabPage10.Controls.Add(this.JudgeDecisionControl);
            this.tabPage10.Controls.Add(this.ApprovalIncomingControl);
            this.tabPage10.Controls.Add(this.OrderIncomingControl);
            this.tabPage10.Controls.Add(this.CountIncomingControl);
            this.tabPage10.Controls.Add(this.ReceivesTreatmentControl);
            this.tabPage10.Controls.Add(this.ObservPsychiatristControl);
            this.tabPage10.Controls.Add(this.SocialDangerControl);
            this.tabPage10.Controls.Add(this.label90);
            this.tabPage10.Controls.Add(this.label89);
            this.tabPage10.Controls.Add(this.label88);
            this.tabPage10.Controls.Add(this.label87);
            this.tabPage10.Controls.Add(this.label84);
            this.tabPage10.Controls.Add(this.label83);
            this.tabPage10.Controls.Add(this.label82);
            this.tabPage10.Controls.Add(this.label79);
            this.tabPage10.Controls.Add(this.label78);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(591, 549);
            this.tabPage10.TabIndex = 2;
            this.tabPage10.Text = "Психиатрический профиль";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // SocialDangerDescriptionControl
            // 
            this.SocialDangerDescriptionControl.Location = new System.Drawing.Point(256, 220);
            this.SocialDangerDescriptionControl.Multiline = true;
            this.SocialDangerDescriptionControl.Name = "SocialDangerDescriptionControl";
            this.SocialDangerDescriptionControl.Size = new System.Drawing.Size(329, 54);
            this.SocialDangerDescriptionControl.TabIndex = 14;
            this.SocialDangerDescriptionControl.WaterMark = "Описание социальной опасности";
            this.SocialDangerDescriptionControl.WaterMarkActiveForeColor = System.Drawing.Color.Gray;
            this.SocialDangerDescriptionControl.WaterMarkForeColor = System.Drawing.Color.LightGray;
            // 
            // MilitaryOfficeControl
            // 
            this.MilitaryOfficeControl.Location = new System.Drawing.Point(256, 432);
            this.MilitaryOfficeControl.Multiline = true;
            this.MilitaryOfficeControl.Name = "MilitaryOfficeControl";
            this.MilitaryOfficeControl.Size = new System.Drawing.Size(330, 46);
            this.MilitaryOfficeControl.TabIndex = 14;
            this.MilitaryOfficeControl.WaterMark = "Сведения о военкомате";
            this.MilitaryOfficeControl.WaterMarkActiveForeColor = System.Drawing.Color.Gray;
            this.MilitaryOfficeControl.WaterMarkForeColor = System.Drawing.Color.LightGray;
            // 
            // JudgeDecisionDescriptionControl
            // 
            this.JudgeDecisionDescriptionControl.Location = new System.Drawing.Point(256, 143);
            this.JudgeDecisionDescriptionControl.Multiline = true;
            this.JudgeDecisionDescriptionControl.Name = "JudgeDecisionDescriptionControl";
            this.JudgeDecisionDescriptionControl.Size = new System.Drawing.Size(330, 49);
            this.JudgeDecisionDescriptionControl.TabIndex = 6;
            this.JudgeDecisionDescriptionControl.WaterMark = "Описание решения судьи";
            this.JudgeDecisionDescriptionControl.WaterMarkActiveForeColor = System.Drawing.Color.Gray;
            this.JudgeDecisionDescriptionControl.WaterMarkForeColor = System.Drawing.Color.LightGray;
            // 
            // LastDateOODControl
            // 
            this.LastDateOODControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LastDateOODControl.Location = new System.Drawing.Point(256, 306);
            this.LastDateOODControl.Name = "LastDateOODControl";
            this.LastDateOODControl.Size = new System.Drawing.Size(129, 20);
            this.LastDateOODControl.TabIndex = 9;
            // 
            // LastOODControl
            // 
            this.LastOODControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LastOODControl.Location = new System.Drawing.Point(256, 280);
            this.LastOODControl.Name = "LastOODControl";
            this.LastOODControl.Size = new System.Drawing.Size(129, 20);
            this.LastOODControl.TabIndex = 8;
            // 
            // JudgeDecisionDateControl
            // 
            this.JudgeDecisionDateControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.JudgeDecisionDateControl.Location = new System.Drawing.Point(372, 117);
            this.JudgeDecisionDateControl.Name = "JudgeDecisionDateControl";
            this.JudgeDecisionDateControl.Size = new System.Drawing.Size(136, 20);
            this.JudgeDecisionDateControl.TabIndex = 5;
            // 
            // SentbyWhomControl
            // 
            this.SentbyWhomControl.ChoiceAttributeMode = true;
            this.SentbyWhomControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SentbyWhomControl.FormattingEnabled = true;
            this.SentbyWhomControl.Location = new System.Drawing.Point(256, 405);
            this.SentbyWhomControl.Name = "SentbyWhomControl";
            this.SentbyWhomControl.Size = new System.Drawing.Size(329, 21);
            this.SentbyWhomControl.TabIndex = 13;
            // 
            // PurposeofDirectionControl
            // 
            this.PurposeofDirectionControl.ChoiceAttributeMode = true;
            this.PurposeofDirectionControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PurposeofDirectionControl.FormattingEnabled = true;
            this.PurposeofDirectionControl.Location = new System.Drawing.Point(256, 378);
            this.PurposeofDirectionControl.Name = "PurposeofDirectionControl";
            this.PurposeofDirectionControl.Size = new System.Drawing.Size(329, 21);
            this.PurposeofDirectionControl.TabIndex = 12;
            // 
            // JudgeDecisionControl
            // 
            this.JudgeDecisionControl.ChoiceAttributeMode = true;
            this.JudgeDecisionControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.JudgeDecisionControl.FormattingEnabled = true;
            this.JudgeDecisionControl.Location = new System.Drawing.Point(256, 90);
            this.JudgeDecisionControl.Name = "JudgeDecisionControl";
            this.JudgeDecisionControl.Size = new System.Drawing.Size(329, 21);
            this.JudgeDecisionControl.TabIndex = 4;
            // 
            // ApprovalIncomingControl
            // 
            this.ApprovalIncomingControl.ChoiceAttributeMode = true;
            this.ApprovalIncomingControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ApprovalIncomingControl.FormattingEnabled = true;
            this.ApprovalIncomingControl.Location = new System.Drawing.Point(256, 63);
            this.ApprovalIncomingControl.Name = "ApprovalIncomingControl";
            this.ApprovalIncomingControl.Size = new System.Drawing.Size(329, 21);
            this.ApprovalIncomingControl.TabIndex = 3;
            // 
            // OrderIncomingControl
            // 
            this.OrderIncomingControl.ChoiceAttributeMode = true;
            this.OrderIncomingControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OrderIncomingControl.FormattingEnabled = true;
            this.OrderIncomingControl.Location = new System.Drawing.Point(256, 36);
            this.OrderIncomingControl.Name = "OrderIncomingControl";
            this.OrderIncomingControl.Size = new System.Drawing.Size(329, 21);
            this.OrderIncomingControl.TabIndex = 2;
            // 
            // CountIncomingControl
            // 
            this.CountIncomingControl.ChoiceAttributeMode = true;
            this.CountIncomingControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CountIncomingControl.FormattingEnabled = true;
            this.CountIncomingControl.Location = new System.Drawing.Point(256, 9);
            this.CountIncomingControl.Name = "CountIncomingControl";
            this.CountIncomingControl.Size = new System.Drawing.Size(329, 21);
            this.CountIncomingControl.TabIndex = 1;
            // 
            // ReceivesTreatmentControl
            // 
            this.ReceivesTreatmentControl.AutoSize = true;
            this.ReceivesTreatmentControl.Location = new System.Drawing.Point(256, 355);
            this.ReceivesTreatmentControl.Name = "ReceivesTreatmentControl";
            this.ReceivesTreatmentControl.Size = new System.Drawing.Size(199, 17);
            this.ReceivesTreatmentControl.TabIndex = 11;
            this.ReceivesTreatmentControl.Text = "Получал соотвествуещее лечение";
            this.ReceivesTreatmentControl.UseVisualStyleBackColor = true;
            // 
            // ObservPsychiatristControl
            // 
            this.ObservPsychiatristControl.AutoSize = true;
            this.ObservPsychiatristControl.Location = new System.Drawing.Point(256, 332);
            this.ObservPsychiatristControl.Name = "ObservPsychiatristControl";
            this.ObservPsychiatristControl.Size = new System.Drawing.Size(209, 17);
            this.ObservPsychiatristControl.TabIndex = 10;
            this.ObservPsychiatristControl.Text = "Наблюдался у районного психиатра";
            this.ObservPsychiatristControl.UseVisualStyleBackColor = true;
            // 
            // SocialDangerControl
            // 
            this.SocialDangerControl.AutoSize = true;
            this.SocialDangerControl.Location = new System.Drawing.Point(256, 197);
            this.SocialDangerControl.Name = "SocialDangerControl";
            this.SocialDangerControl.Size = new System.Drawing.Size(143, 17);
            this.SocialDangerControl.TabIndex = 7;
            this.SocialDangerControl.Text = "Социальная опасность";
            this.SocialDangerControl.UseVisualStyleBackColor = true;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(6, 408);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(85, 13);
            this.label90.TabIndex = 1;
            this.label90.Text = "Кем направлен";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(6, 381);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(102, 13);
            this.label89.TabIndex = 1;
            this.label89.Text = "Цель направления";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(6, 310);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(243, 13);
            this.label88.TabIndex = 1;
            this.label88.Text = "Дата окончания предыдущего принуд.лечения";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(6, 280);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(126, 13);
            this.label87.TabIndex = 1;
            this.label87.Text = "Дата последнего ООД ";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(253, 121);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(112, 13);
            this.label84.TabIndex = 1;
            this.label84.Text = "Дата решения судьи";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(6, 93);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(128, 13);
            this.label83.TabIndex = 1;
            this.label83.Text = "Решение судьи по ст.35";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(6, 66);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(114, 13);
            this.label82.TabIndex = 1;
            this.label82.Text = "Согласие на лечение";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(6, 39);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(118, 13);
            this.label79.TabIndex = 1;
            this.label79.Text = "Порядок поступления";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(6, 12);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(179, 13);
            this.label78.TabIndex = 1;
            this.label78.Text = "Поступление в данный стационар";
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.TracheostomyDbcCheckBox);
            this.tabPage11.Controls.Add(this.GastrostomyDbcCheckBox);
            this.tabPage11.Controls.Add(this.KIMScaleDbcNumBox);
            this.tabPage11.Controls.Add(this.label91);
            this.tabPage11.Controls.Add(this.label92);
            this.tabPage11.Controls.Add(this.label93);
            this.tabPage11.Controls.Add(this.SOFAScaleDbcNumBox);
            this.tabPage11.Controls.Add(this.label99);
            this.tabPage11.Controls.Add(this.PITDbcNumBox);
            this.tabPage11.Controls.Add(this.label100);
            this.tabPage11.Controls.Add(this.BarthelDbcNumBox);
            this.tabPage11.Controls.Add(this.RankinDbcNumBox);
            this.tabPage11.Controls.Add(this.NIHSSdbcNumBox);
            this.tabPage11.Controls.Add(this.IntraCerDbcNumBox);
            this.tabPage11.Controls.Add(this.HuntHessDbcNumBox);
            this.tabPage11.Controls.Add(this.label101);
            this.tabPage11.Controls.Add(this.label86);
            this.tabPage11.Controls.Add(this.label98);
            this.tabPage11.Controls.Add(this.label85);
            this.tabPage11.Controls.Add(this.label77);
            this.tabPage11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(591, 549);
            this.tabPage11.TabIndex = 3;
            this.tabPage11.Text = "Состояние при поступлении";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // TracheostomyDbcCheckBox
            // 
            this.TracheostomyDbcCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TracheostomyDbcCheckBox.AutoSize = true;
            this.TracheostomyDbcCheckBox.Location = new System.Drawing.Point(370, 278);
            this.TracheostomyDbcCheckBox.Name = "TracheostomyDbcCheckBox";
            this.TracheostomyDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.TracheostomyDbcCheckBox.TabIndex = 7;
            this.TracheostomyDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // GastrostomyDbcCheckBox
            // 
            this.GastrostomyDbcCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.GastrostomyDbcCheckBox.AutoSize = true;
            this.GastrostomyDbcCheckBox.Location = new System.Drawing.Point(370, 246);
            this.GastrostomyDbcCheckBox.Name = "GastrostomyDbcCheckBox";
            this.GastrostomyDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.GastrostomyDbcCheckBox.TabIndex = 6;
            this.GastrostomyDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // KIMScaleDbcNumBox
            // 
            this.KIMScaleDbcNumBox.BackColor = System.Drawing.SystemColors.Window;
            this.KIMScaleDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KIMScaleDbcNumBox.CheckRange = true;
            this.KIMScaleDbcNumBox.Location = new System.Drawing.Point(370, 307);
            this.KIMScaleDbcNumBox.MaxDecimal = 1;
            this.KIMScaleDbcNumBox.MaxValue = new decimal(new int[] {
            43,
            0,
            0,
            0});
            this.KIMScaleDbcNumBox.MinValue = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.KIMScaleDbcNumBox.Name = "KIMScaleDbcNumBox";
            this.KIMScaleDbcNumBox.Size = new System.Drawing.Size(40, 23);
            this.KIMScaleDbcNumBox.TabIndex = 8;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(7, 343);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(201, 15);
            this.label91.TabIndex = 88;
            this.label91.Text = "Оценка органной недостаточности";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(6, 309);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(151, 15);
            this.label92.TabIndex = 87;
            this.label92.Text = "Оценка степени дисфагии";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(7, 277);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(132, 15);
            this.label93.TabIndex = 86;
            this.label93.Text = "Наличие трахеостомы";
            // 
            // SOFAScaleDbcNumBox
            // 
            this.SOFAScaleDbcNumBox.BackColor = System.Drawing.SystemColors.Window;
            this.SOFAScaleDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SOFAScaleDbcNumBox.CheckRange = true;
            this.SOFAScaleDbcNumBox.Location = new System.Drawing.Point(370, 341);
            this.SOFAScaleDbcNumBox.MaxDecimal = 1;
            this.SOFAScaleDbcNumBox.MaxValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.SOFAScaleDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SOFAScaleDbcNumBox.Name = "SOFAScaleDbcNumBox";
            this.SOFAScaleDbcNumBox.Size = new System.Drawing.Size(40, 23);
            this.SOFAScaleDbcNumBox.TabIndex = 9;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(7, 245);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(170, 15);
            this.label99.TabIndex = 84;
            this.label99.Text = "Наличие гастростомы/зонда ";
            // 
            // PITDbcNumBox
            // 
            this.PITDbcNumBox.BackColor = System.Drawing.SystemColors.Window;
            this.PITDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PITDbcNumBox.CheckRange = true;
            this.PITDbcNumBox.Location = new System.Drawing.Point(370, 208);
            this.PITDbcNumBox.MaxDecimal = 1;
            this.PITDbcNumBox.MaxValue = new decimal(new int[] {
            43,
            0,
            0,
            0});
            this.PITDbcNumBox.MinValue = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.PITDbcNumBox.Name = "PITDbcNumBox";
            this.PITDbcNumBox.Size = new System.Drawing.Size(40, 23);
            this.PITDbcNumBox.TabIndex = 5;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(7, 210);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(182, 15);
            this.label100.TabIndex = 82;
            this.label100.Text = "Оценка тяжести ПИТ-синдрома";
            // 
            // BarthelDbcNumBox
            // 
            this.BarthelDbcNumBox.BackColor = System.Drawing.SystemColors.Window;
            this.BarthelDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BarthelDbcNumBox.CheckRange = true;
            this.BarthelDbcNumBox.Location = new System.Drawing.Point(370, 170);
            this.BarthelDbcNumBox.MaxDecimal = 1;
            this.BarthelDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BarthelDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BarthelDbcNumBox.Name = "BarthelDbcNumBox";
            this.BarthelDbcNumBox.Size = new System.Drawing.Size(40, 23);
            this.BarthelDbcNumBox.TabIndex = 4;
            // 
            // RankinDbcNumBox
            // 
            this.RankinDbcNumBox.BackColor = System.Drawing.SystemColors.Window;
            this.RankinDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RankinDbcNumBox.CheckRange = true;
            this.RankinDbcNumBox.Location = new System.Drawing.Point(370, 132);
            this.RankinDbcNumBox.MaxDecimal = 1;
            this.RankinDbcNumBox.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.RankinDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RankinDbcNumBox.Name = "RankinDbcNumBox";
            this.RankinDbcNumBox.Size = new System.Drawing.Size(40, 23);
            this.RankinDbcNumBox.TabIndex = 3;
            // 
            // NIHSSdbcNumBox
            // 
            this.NIHSSdbcNumBox.BackColor = System.Drawing.SystemColors.Window;
            this.NIHSSdbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NIHSSdbcNumBox.CheckRange = true;
            this.NIHSSdbcNumBox.Location = new System.Drawing.Point(370, 94);
            this.NIHSSdbcNumBox.MaxDecimal = 1;
            this.NIHSSdbcNumBox.MaxValue = new decimal(new int[] {
            43,
            0,
            0,
            0});
            this.NIHSSdbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NIHSSdbcNumBox.Name = "NIHSSdbcNumBox";
            this.NIHSSdbcNumBox.Size = new System.Drawing.Size(40, 23);
            this.NIHSSdbcNumBox.TabIndex = 2;
            // 
            // IntraCerDbcNumBox
            // 
            this.IntraCerDbcNumBox.BackColor = System.Drawing.SystemColors.Window;
            this.IntraCerDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IntraCerDbcNumBox.CheckRange = true;
            this.IntraCerDbcNumBox.Location = new System.Drawing.Point(370, 56);
            this.IntraCerDbcNumBox.MaxDecimal = 1;
            this.IntraCerDbcNumBox.MaxValue = new decimal(new int[] {
            43,
            0,
            0,
            0});
            this.IntraCerDbcNumBox.MinValue = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.IntraCerDbcNumBox.Name = "IntraCerDbcNumBox";
            this.IntraCerDbcNumBox.Size = new System.Drawing.Size(40, 23);
            this.IntraCerDbcNumBox.TabIndex = 1;
            // 
            // HuntHessDbcNumBox
            // 
            this.HuntHessDbcNumBox.BackColor = System.Drawing.SystemColors.Window;
            this.HuntHessDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HuntHessDbcNumBox.CheckRange = true;
            this.HuntHessDbcNumBox.Location = new System.Drawing.Point(370, 18);
            this.HuntHessDbcNumBox.MaxDecimal = 1;
            this.HuntHessDbcNumBox.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.HuntHessDbcNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.HuntHessDbcNumBox.Name = "HuntHessDbcNumBox";
            this.HuntHessDbcNumBox.Size = new System.Drawing.Size(40, 23);
            this.HuntHessDbcNumBox.TabIndex = 0;
            // 
            // label101
            // 
            this.label101.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(7, 172);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(295, 15);
            this.label101.TabIndex = 17;
            this.label101.Text = "Уровень повседневной активности (индекс Бартела)";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(7, 58);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(330, 15);
            this.label86.TabIndex = 1;
            this.label86.Text = "Оценка прогноза исхода внутримозгового кровоизлияния";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(6, 134);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(153, 15);
            this.label98.TabIndex = 1;
            this.label98.Text = "Оценка по шкале Рэнкина";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(6, 96);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(196, 15);
            this.label85.TabIndex = 1;
            this.label85.Text = "Оценка инсульта по шкале NIHSS ";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(7, 20);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(279, 15);
            this.label77.TabIndex = 0;
            this.label77.Text = "Оценка степени тяжести состояния по Hunt-Hess";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(5, 680);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Сотрудник";
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Location = new System.Drawing.Point(172, 676);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(434, 20);
            this.PostLinkBox.TabIndex = 0;
            // 
            // FastPrepareDataHospitalisationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.PostLinkBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.groupBox3);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(610, 700);
            this.MinimumSize = new System.Drawing.Size(610, 700);
            this.Name = "FastPrepareDataHospitalisationForm";
            this.Size = new System.Drawing.Size(610, 700);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.MaterialProbeGroupBox.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.dbcRadioPanel1.ResumeLayout(false);
            this.dbcRadioPanel1.PerformLayout();
            this.dbcRadioPanel2.ResumeLayout(false);
            this.dbcRadioPanel2.PerformLayout();
            this.dbcRadioPanel3.ResumeLayout(false);
            this.dbcRadioPanel3.PerformLayout();
            this.dbcRadioPanel4.ResumeLayout(false);
            this.dbcRadioPanel4.PerformLayout();
            this.dbcRadioPanel5.ResumeLayout(false);
            this.dbcRadioPanel5.PerformLayout();
            this.dbcRadioPanel6.ResumeLayout(false);
            this.dbcRadioPanel6.PerformLayout();
            this.dbcRadioPanel7.ResumeLayout(false);
            this.dbcRadioPanel7.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
