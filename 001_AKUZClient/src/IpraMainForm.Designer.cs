namespace AKUZ.Client
{
    partial class IpraMainForm
    {
        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.RecipientNameLabel = new System.Windows.Forms.Label();
            this.RecipientAddressLabel = new System.Windows.Forms.Label();
            this.RecipientTypeNumberLabel = new System.Windows.Forms.Label();
            this.RecipientTypeNameLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.ProtocolNumLabel = new System.Windows.Forms.Label();
            this.ProtocolDateLabel = new System.Windows.Forms.Label();
            this.IpraPersonLabel = new System.Windows.Forms.Label();
            this.RepPatientLastNameLabel = new System.Windows.Forms.Label();
            this.RepPatientFirstNameLabel = new System.Windows.Forms.Label();
            this.RepPatientSecondNameLabel = new System.Windows.Forms.Label();
            this.AuthorityDocTypeLabel = new System.Windows.Forms.Label();
            this.AuthorityDocSeriesLabel = new System.Windows.Forms.Label();
            this.AuthorityDocNumberLabel = new System.Windows.Forms.Label();
            this.AuthorityDocIssuerLabel = new System.Windows.Forms.Label();
            this.AuthorityDocIssueDateLabel = new System.Windows.Forms.Label();
            this.IdentityDocTypeLabel = new System.Windows.Forms.Label();
            this.IdentityDocSeriesLabel = new System.Windows.Forms.Label();
            this.IdentityDocNumberLabel = new System.Windows.Forms.Label();
            this.IdentityDocIssuerLabel = new System.Windows.Forms.Label();
            this.IdentityDocIssueDateLabel = new System.Windows.Forms.Label();
            this.SelfCareLabel = new System.Windows.Forms.Label();
            this.MovingLabel = new System.Windows.Forms.Label();
            this.OrientationLabel = new System.Windows.Forms.Label();
            this.CommunicationLabel = new System.Windows.Forms.Label();
            this.LearnLabel = new System.Windows.Forms.Label();
            this.WorkLabel = new System.Windows.Forms.Label();
            this.BehaviorControlLabel = new System.Windows.Forms.Label();
            this.EndDateLabel = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.LastNameHeadLabel = new System.Windows.Forms.Label();
            this.FirstNameHeadLabel = new System.Windows.Forms.Label();
            this.SecondNameHeadLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.LoadDateLabel = new System.Windows.Forms.Label();
            this.StateLabel = new System.Windows.Forms.Label();
            this.BUROVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RecipientNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecipientAddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecipientTypeNumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.RecipientTypeNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NumberAKUZNumBox = new PriteTra.UI.DbcTextBox();
            this.ProtocolNumDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ProtocolDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.IsForChildDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IpraPersonVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RepPatientLastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RepPatientFirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RepPatientSecondNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AuthorityDocTypeDbcComboBoxTbl = new PriteTra.UI.DbcTextBox();
            this.AuthorityDocSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AuthorityDocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AuthorityDocIssuerDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AuthorityDocIssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.IdentityDocTypeDbcComboBoxTbl = new PriteTra.UI.DbcTextBox();
            this.IdentityDocSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IdentityDocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IdentityDocIssuerDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IdentityDocIssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.SelfCareDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MovingDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.OrientationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.CommunicationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.LearnDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.WorkDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.BehaviorControlDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.IsFirstDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MedSectionDbcListView2 = new PriteTra.UI.DbcListView2();
            this.RequiredHelpDbcListView2 = new PriteTra.UI.DbcListView2();
            this.IsAgreedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsRepresentativeSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.LastNameHeadDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameHeadDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SecondNameHeadDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LoadDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.StateDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RepCitizenshipDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.RepBirthdayVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label36 = new System.Windows.Forms.Label();
            this.SNILSDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.FuncRecoveryDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.FuncCompensationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ProfSectionsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.PsyhoSectionsForm = new AKUZ.Client.IpraPsychoPedagogSectionsForm();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.SocSectionsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.FizkultSectionsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.ProEduSectionDbcListView2 = new PriteTra.UI.DbcListView2();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.NonRecomLaborKindsDbcCheckedListBox = new PriteTra.UI.DbcCheckedListBox();
            this.NonRecomCommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DecisionDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SentOrgAddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.PalliativeCareNeededDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.DisabilityEndDateClassDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EndDateClassDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.NeedCarConclusionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsIntramuralDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DisabilityGroupDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label8 = new System.Windows.Forms.Label();
            this.IsDisabilityGroupPrimaryDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.RehabPrognozVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label7 = new System.Windows.Forms.Label();
            this.RehabPotentialVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.PhisicalDysfunctionMrdsNumBox = new PriteTra.UI.AKUZNumBox();
            this.SkinMrdsNumBox = new PriteTra.UI.AKUZNumBox();
            this.ExcretoryMrdsNumBox = new PriteTra.UI.AKUZNumBox();
            this.BloodAndImmuneMrdsNumBox = new PriteTra.UI.AKUZNumBox();
            this.MetabolismMrdsNumBox = new PriteTra.UI.AKUZNumBox();
            this.DigestiveMrdsNumBox = new PriteTra.UI.AKUZNumBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.BreathMrdsNumBox = new PriteTra.UI.AKUZNumBox();
            this.BloodCirculationMrdsNumBox = new PriteTra.UI.AKUZNumBox();
            this.LingualMrdsNumBox = new PriteTra.UI.AKUZNumBox();
            this.IntellectMrdsNumBox = new PriteTra.UI.AKUZNumBox();
            this.WheelChairMrdsNumBox = new PriteTra.UI.AKUZNumBox();
            this.BottomLimbsMrdsNumBox = new PriteTra.UI.AKUZNumBox();
            this.UpperLimbsMrdsNumBox = new PriteTra.UI.AKUZNumBox();
            this.VisionAndHearingMrdsNumBox = new PriteTra.UI.AKUZNumBox();
            this.HearingMrdsNumBox = new PriteTra.UI.AKUZNumBox();
            this.VisionMrdsNumBox = new PriteTra.UI.AKUZNumBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.WorkVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LearningVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label32 = new System.Windows.Forms.Label();
            this.BehaviorControlVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CommunicateVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label30 = new System.Windows.Forms.Label();
            this.OrientateVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label29 = new System.Windows.Forms.Label();
            this.MoveIndependentlyVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label22 = new System.Windows.Forms.Label();
            this.SelfServiceVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FuncCompensationVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label20 = new System.Windows.Forms.Label();
            this.FuncRecoveryVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.AdjastableIpraInfoButton = new System.Windows.Forms.Button();
            this.MseIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.OKTMODbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.TypeOfSubmissionRadioPanel = new PriteTra.UI.DbcRadioPanel();
            this.radioButton2 = new PriteTra.UI.DbcRadioPanelButton();
            this.radioButton1 = new PriteTra.UI.DbcRadioPanelButton();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.NeedsExtraBreaksDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.OptimalWorkingConditionsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AnyEnvirButWithDifficultiesDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.WithAssistanceFromOthersDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.TypeOfSubmissionRadioPanel.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.SuspendLayout();
            // 
            // RecipientNameLabel
            // 
            this.RecipientNameLabel.AutoSize = true;
            this.RecipientNameLabel.Location = new System.Drawing.Point(11, 8);
            this.RecipientNameLabel.Name = "RecipientNameLabel";
            this.RecipientNameLabel.Size = new System.Drawing.Size(86, 13);
            this.RecipientNameLabel.TabIndex = 0;
            this.RecipientNameLabel.Text = "Наименование:";
            // 
            // RecipientAddressLabel
            // 
            this.RecipientAddressLabel.AutoSize = true;
            this.RecipientAddressLabel.Location = new System.Drawing.Point(11, 30);
            this.RecipientAddressLabel.Name = "RecipientAddressLabel";
            this.RecipientAddressLabel.Size = new System.Drawing.Size(41, 13);
            this.RecipientAddressLabel.TabIndex = 2;
            this.RecipientAddressLabel.Text = "Адрес:";
            // 
            // RecipientTypeNumberLabel
            // 
            this.RecipientTypeNumberLabel.AutoSize = true;
            this.RecipientTypeNumberLabel.Location = new System.Drawing.Point(11, 52);
            this.RecipientTypeNumberLabel.Name = "RecipientTypeNumberLabel";
            this.RecipientTypeNumberLabel.Size = new System.Drawing.Size(44, 13);
            this.RecipientTypeNumberLabel.TabIndex = 4;
            this.RecipientTypeNumberLabel.Text = "Номер:";
            // 
            // RecipientTypeNameLabel
            // 
            this.RecipientTypeNameLabel.AutoSize = true;
            this.RecipientTypeNameLabel.Location = new System.Drawing.Point(9, 59);
            this.RecipientTypeNameLabel.Name = "RecipientTypeNameLabel";
            this.RecipientTypeNameLabel.Size = new System.Drawing.Size(175, 13);
            this.RecipientTypeNameLabel.TabIndex = 8;
            this.RecipientTypeNameLabel.Text = "Наименование учреждения МСЭ:";
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(483, 6);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(77, 13);
            this.NumberLabel.TabIndex = 10;
            this.NumberLabel.Text = "Номер ИПРА:";
            // 
            // ProtocolNumLabel
            // 
            this.ProtocolNumLabel.AutoSize = true;
            this.ProtocolNumLabel.Location = new System.Drawing.Point(247, 6);
            this.ProtocolNumLabel.Name = "ProtocolNumLabel";
            this.ProtocolNumLabel.Size = new System.Drawing.Size(100, 13);
            this.ProtocolNumLabel.TabIndex = 2;
            this.ProtocolNumLabel.Text = "Номер протокола:";
            // 
            // ProtocolDateLabel
            // 
            this.ProtocolDateLabel.AutoSize = true;
            this.ProtocolDateLabel.Location = new System.Drawing.Point(9, 6);
            this.ProtocolDateLabel.Name = "ProtocolDateLabel";
            this.ProtocolDateLabel.Size = new System.Drawing.Size(92, 13);
            this.ProtocolDateLabel.TabIndex = 0;
            this.ProtocolDateLabel.Text = "Дата протокола:";
            // 
            // IpraPersonLabel
            // 
            this.IpraPersonLabel.AutoSize = true;
            this.IpraPersonLabel.Location = new System.Drawing.Point(2, 8);
            this.IpraPersonLabel.Name = "IpraPersonLabel";
            this.IpraPersonLabel.Size = new System.Drawing.Size(66, 13);
            this.IpraPersonLabel.TabIndex = 0;
            this.IpraPersonLabel.Text = "Гражданин:";
            // 
            // RepPatientLastNameLabel
            // 
            this.RepPatientLastNameLabel.AutoSize = true;
            this.RepPatientLastNameLabel.Location = new System.Drawing.Point(6, 22);
            this.RepPatientLastNameLabel.Name = "RepPatientLastNameLabel";
            this.RepPatientLastNameLabel.Size = new System.Drawing.Size(59, 13);
            this.RepPatientLastNameLabel.TabIndex = 0;
            this.RepPatientLastNameLabel.Text = "Фамилия:";
            // 
            // RepPatientFirstNameLabel
            // 
            this.RepPatientFirstNameLabel.AutoSize = true;
            this.RepPatientFirstNameLabel.Location = new System.Drawing.Point(6, 47);
            this.RepPatientFirstNameLabel.Name = "RepPatientFirstNameLabel";
            this.RepPatientFirstNameLabel.Size = new System.Drawing.Size(32, 13);
            this.RepPatientFirstNameLabel.TabIndex = 2;
            this.RepPatientFirstNameLabel.Text = "Имя:";
            // 
            // RepPatientSecondNameLabel
            // 
            this.RepPatientSecondNameLabel.AutoSize = true;
            this.RepPatientSecondNameLabel.Location = new System.Drawing.Point(6, 72);
            this.RepPatientSecondNameLabel.Name = "RepPatientSecondNameLabel";
            this.RepPatientSecondNameLabel.Size = new System.Drawing.Size(57, 13);
            this.RepPatientSecondNameLabel.TabIndex = 4;
            this.RepPatientSecondNameLabel.Text = "Отчество:";
            // 
            // AuthorityDocTypeLabel
            // 
            this.AuthorityDocTypeLabel.AutoSize = true;
            this.AuthorityDocTypeLabel.Location = new System.Drawing.Point(212, 21);
            this.AuthorityDocTypeLabel.Name = "AuthorityDocTypeLabel";
            this.AuthorityDocTypeLabel.Size = new System.Drawing.Size(29, 13);
            this.AuthorityDocTypeLabel.TabIndex = 2;
            this.AuthorityDocTypeLabel.Text = "Тип:";
            // 
            // AuthorityDocSeriesLabel
            // 
            this.AuthorityDocSeriesLabel.AutoSize = true;
            this.AuthorityDocSeriesLabel.Location = new System.Drawing.Point(7, 47);
            this.AuthorityDocSeriesLabel.Name = "AuthorityDocSeriesLabel";
            this.AuthorityDocSeriesLabel.Size = new System.Drawing.Size(41, 13);
            this.AuthorityDocSeriesLabel.TabIndex = 4;
            this.AuthorityDocSeriesLabel.Text = "Серия:";
            // 
            // AuthorityDocNumberLabel
            // 
            this.AuthorityDocNumberLabel.AutoSize = true;
            this.AuthorityDocNumberLabel.Location = new System.Drawing.Point(212, 47);
            this.AuthorityDocNumberLabel.Name = "AuthorityDocNumberLabel";
            this.AuthorityDocNumberLabel.Size = new System.Drawing.Size(44, 13);
            this.AuthorityDocNumberLabel.TabIndex = 6;
            this.AuthorityDocNumberLabel.Text = "Номер:";
            // 
            // AuthorityDocIssuerLabel
            // 
            this.AuthorityDocIssuerLabel.AutoSize = true;
            this.AuthorityDocIssuerLabel.Location = new System.Drawing.Point(7, 71);
            this.AuthorityDocIssuerLabel.Name = "AuthorityDocIssuerLabel";
            this.AuthorityDocIssuerLabel.Size = new System.Drawing.Size(66, 13);
            this.AuthorityDocIssuerLabel.TabIndex = 8;
            this.AuthorityDocIssuerLabel.Text = "Кем выдан:";
            // 
            // AuthorityDocIssueDateLabel
            // 
            this.AuthorityDocIssueDateLabel.AutoSize = true;
            this.AuthorityDocIssueDateLabel.Location = new System.Drawing.Point(7, 21);
            this.AuthorityDocIssueDateLabel.Name = "AuthorityDocIssueDateLabel";
            this.AuthorityDocIssueDateLabel.Size = new System.Drawing.Size(76, 13);
            this.AuthorityDocIssueDateLabel.TabIndex = 0;
            this.AuthorityDocIssueDateLabel.Text = "Дата выдачи:";
            // 
            // IdentityDocTypeLabel
            // 
            this.IdentityDocTypeLabel.AutoSize = true;
            this.IdentityDocTypeLabel.Location = new System.Drawing.Point(211, 22);
            this.IdentityDocTypeLabel.Name = "IdentityDocTypeLabel";
            this.IdentityDocTypeLabel.Size = new System.Drawing.Size(29, 13);
            this.IdentityDocTypeLabel.TabIndex = 2;
            this.IdentityDocTypeLabel.Text = "Тип:";
            // 
            // IdentityDocSeriesLabel
            // 
            this.IdentityDocSeriesLabel.AutoSize = true;
            this.IdentityDocSeriesLabel.Location = new System.Drawing.Point(6, 49);
            this.IdentityDocSeriesLabel.Name = "IdentityDocSeriesLabel";
            this.IdentityDocSeriesLabel.Size = new System.Drawing.Size(41, 13);
            this.IdentityDocSeriesLabel.TabIndex = 4;
            this.IdentityDocSeriesLabel.Text = "Серия:";
            // 
            // IdentityDocNumberLabel
            // 
            this.IdentityDocNumberLabel.AutoSize = true;
            this.IdentityDocNumberLabel.Location = new System.Drawing.Point(211, 49);
            this.IdentityDocNumberLabel.Name = "IdentityDocNumberLabel";
            this.IdentityDocNumberLabel.Size = new System.Drawing.Size(44, 13);
            this.IdentityDocNumberLabel.TabIndex = 6;
            this.IdentityDocNumberLabel.Text = "Номер:";
            // 
            // IdentityDocIssuerLabel
            // 
            this.IdentityDocIssuerLabel.AutoSize = true;
            this.IdentityDocIssuerLabel.Location = new System.Drawing.Point(6, 74);
            this.IdentityDocIssuerLabel.Name = "IdentityDocIssuerLabel";
            this.IdentityDocIssuerLabel.Size = new System.Drawing.Size(66, 13);
            this.IdentityDocIssuerLabel.TabIndex = 8;
            this.IdentityDocIssuerLabel.Text = "Кем выдан:";
            // 
            // IdentityDocIssueDateLabel
            // 
            this.IdentityDocIssueDateLabel.AutoSize = true;
            this.IdentityDocIssueDateLabel.Location = new System.Drawing.Point(6, 22);
            this.IdentityDocIssueDateLabel.Name = "IdentityDocIssueDateLabel";
            this.IdentityDocIssueDateLabel.Size = new System.Drawing.Size(76, 13);
            this.IdentityDocIssueDateLabel.TabIndex = 0;
            this.IdentityDocIssueDateLabel.Text = "Дата выдачи:";
            // 
            // SelfCareLabel
            // 
            this.SelfCareLabel.AutoSize = true;
            this.SelfCareLabel.Location = new System.Drawing.Point(2, 95);
            this.SelfCareLabel.Name = "SelfCareLabel";
            this.SelfCareLabel.Size = new System.Drawing.Size(189, 13);
            this.SelfCareLabel.TabIndex = 5;
            this.SelfCareLabel.Text = "Способность к самообслуживанию:";
            // 
            // MovingLabel
            // 
            this.MovingLabel.AutoSize = true;
            this.MovingLabel.Location = new System.Drawing.Point(2, 122);
            this.MovingLabel.Name = "MovingLabel";
            this.MovingLabel.Size = new System.Drawing.Size(164, 13);
            this.MovingLabel.TabIndex = 7;
            this.MovingLabel.Text = "Способность к передвижению:";
            // 
            // OrientationLabel
            // 
            this.OrientationLabel.AutoSize = true;
            this.OrientationLabel.Location = new System.Drawing.Point(2, 149);
            this.OrientationLabel.Name = "OrientationLabel";
            this.OrientationLabel.Size = new System.Drawing.Size(147, 13);
            this.OrientationLabel.TabIndex = 9;
            this.OrientationLabel.Text = "Способность к ориентации:";
            // 
            // CommunicationLabel
            // 
            this.CommunicationLabel.AutoSize = true;
            this.CommunicationLabel.Location = new System.Drawing.Point(2, 176);
            this.CommunicationLabel.Name = "CommunicationLabel";
            this.CommunicationLabel.Size = new System.Drawing.Size(135, 13);
            this.CommunicationLabel.TabIndex = 11;
            this.CommunicationLabel.Text = "Способность к общению:";
            // 
            // LearnLabel
            // 
            this.LearnLabel.AutoSize = true;
            this.LearnLabel.Location = new System.Drawing.Point(2, 203);
            this.LearnLabel.Name = "LearnLabel";
            this.LearnLabel.Size = new System.Drawing.Size(136, 13);
            this.LearnLabel.TabIndex = 13;
            this.LearnLabel.Text = "Способность к обучению:";
            // 
            // WorkLabel
            // 
            this.WorkLabel.AutoSize = true;
            this.WorkLabel.Location = new System.Drawing.Point(2, 230);
            this.WorkLabel.Name = "WorkLabel";
            this.WorkLabel.Size = new System.Drawing.Size(207, 13);
            this.WorkLabel.TabIndex = 15;
            this.WorkLabel.Text = "Способность к трудовой деятельности:";
            // 
            // BehaviorControlLabel
            // 
            this.BehaviorControlLabel.AutoSize = true;
            this.BehaviorControlLabel.Location = new System.Drawing.Point(2, 257);
            this.BehaviorControlLabel.Name = "BehaviorControlLabel";
            this.BehaviorControlLabel.Size = new System.Drawing.Size(252, 13);
            this.BehaviorControlLabel.TabIndex = 17;
            this.BehaviorControlLabel.Text = "Способность к контролю за своим поведением:";
            // 
            // EndDateLabel
            // 
            this.EndDateLabel.AutoSize = true;
            this.EndDateLabel.Location = new System.Drawing.Point(688, 32);
            this.EndDateLabel.Name = "EndDateLabel";
            this.EndDateLabel.Size = new System.Drawing.Size(165, 13);
            this.EndDateLabel.TabIndex = 15;
            this.EndDateLabel.Text = "ИПРА разработана на срок до:";
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.AutoSize = true;
            this.IssueDateLabel.Location = new System.Drawing.Point(483, 32);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(76, 13);
            this.IssueDateLabel.TabIndex = 13;
            this.IssueDateLabel.Text = "Дата выдачи:";
            // 
            // LastNameHeadLabel
            // 
            this.LastNameHeadLabel.AutoSize = true;
            this.LastNameHeadLabel.Location = new System.Drawing.Point(6, 42);
            this.LastNameHeadLabel.Name = "LastNameHeadLabel";
            this.LastNameHeadLabel.Size = new System.Drawing.Size(161, 13);
            this.LastNameHeadLabel.TabIndex = 1;
            this.LastNameHeadLabel.Text = "Фамилия руководителя бюро:";
            // 
            // FirstNameHeadLabel
            // 
            this.FirstNameHeadLabel.AutoSize = true;
            this.FirstNameHeadLabel.Location = new System.Drawing.Point(6, 64);
            this.FirstNameHeadLabel.Name = "FirstNameHeadLabel";
            this.FirstNameHeadLabel.Size = new System.Drawing.Size(134, 13);
            this.FirstNameHeadLabel.TabIndex = 3;
            this.FirstNameHeadLabel.Text = "Имя руководителя бюро:";
            // 
            // SecondNameHeadLabel
            // 
            this.SecondNameHeadLabel.AutoSize = true;
            this.SecondNameHeadLabel.Location = new System.Drawing.Point(6, 86);
            this.SecondNameHeadLabel.Name = "SecondNameHeadLabel";
            this.SecondNameHeadLabel.Size = new System.Drawing.Size(159, 13);
            this.SecondNameHeadLabel.TabIndex = 5;
            this.SecondNameHeadLabel.Text = "Отчество руководителя бюро:";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(2, 34);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(102, 13);
            this.LpuMainLabel.TabIndex = 2;
            this.LpuMainLabel.Text = "МО прикрепления:";
            // 
            // LoadDateLabel
            // 
            this.LoadDateLabel.AutoSize = true;
            this.LoadDateLabel.Location = new System.Drawing.Point(9, 32);
            this.LoadDateLabel.Name = "LoadDateLabel";
            this.LoadDateLabel.Size = new System.Drawing.Size(85, 13);
            this.LoadDateLabel.TabIndex = 4;
            this.LoadDateLabel.Text = "Дата загрузки:";
            // 
            // StateLabel
            // 
            this.StateLabel.AutoSize = true;
            this.StateLabel.Location = new System.Drawing.Point(247, 32);
            this.StateLabel.Name = "StateLabel";
            this.StateLabel.Size = new System.Drawing.Size(44, 13);
            this.StateLabel.TabIndex = 6;
            this.StateLabel.Text = "Статус:";
            // 
            // BUROVCLibLinkBox
            // 
            this.BUROVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.BUROVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BUROVCLibLinkBox.EnteredText = "";
            this.BUROVCLibLinkBox.Location = new System.Drawing.Point(9, 17);
            this.BUROVCLibLinkBox.Name = "BUROVCLibLinkBox";
            this.BUROVCLibLinkBox.Size = new System.Drawing.Size(477, 20);
            this.BUROVCLibLinkBox.TabIndex = 0;
            // 
            // RecipientNameDbcTextBox
            // 
            this.RecipientNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RecipientNameDbcTextBox.Location = new System.Drawing.Point(126, 5);
            this.RecipientNameDbcTextBox.Name = "RecipientNameDbcTextBox";
            this.RecipientNameDbcTextBox.Size = new System.Drawing.Size(331, 20);
            this.RecipientNameDbcTextBox.TabIndex = 1;
            // 
            // RecipientAddressDbcTextBox
            // 
            this.RecipientAddressDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RecipientAddressDbcTextBox.Location = new System.Drawing.Point(126, 27);
            this.RecipientAddressDbcTextBox.Name = "RecipientAddressDbcTextBox";
            this.RecipientAddressDbcTextBox.Size = new System.Drawing.Size(331, 20);
            this.RecipientAddressDbcTextBox.TabIndex = 3;
            // 
            // RecipientTypeNumberAKUZNumBox
            // 
            this.RecipientTypeNumberAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RecipientTypeNumberAKUZNumBox.Editing = false;
            this.RecipientTypeNumberAKUZNumBox.Location = new System.Drawing.Point(126, 49);
            this.RecipientTypeNumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RecipientTypeNumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RecipientTypeNumberAKUZNumBox.Name = "RecipientTypeNumberAKUZNumBox";
            this.RecipientTypeNumberAKUZNumBox.Size = new System.Drawing.Size(331, 20);
            this.RecipientTypeNumberAKUZNumBox.TabIndex = 5;
            // 
            // RecipientTypeNameDbcTextBox
            // 
            this.RecipientTypeNameDbcTextBox.Location = new System.Drawing.Point(190, 56);
            this.RecipientTypeNameDbcTextBox.Name = "RecipientTypeNameDbcTextBox";
            this.RecipientTypeNameDbcTextBox.Size = new System.Drawing.Size(274, 20);
            this.RecipientTypeNameDbcTextBox.TabIndex = 9;
            // 
            // NumberAKUZNumBox
            // 
            this.NumberAKUZNumBox.Location = new System.Drawing.Point(565, 3);
            this.NumberAKUZNumBox.Name = "NumberAKUZNumBox";
            this.NumberAKUZNumBox.Size = new System.Drawing.Size(117, 20);
            this.NumberAKUZNumBox.TabIndex = 11;
            // 
            // ProtocolNumDbcTextBox
            // 
            this.ProtocolNumDbcTextBox.Location = new System.Drawing.Point(353, 3);
            this.ProtocolNumDbcTextBox.Name = "ProtocolNumDbcTextBox";
            this.ProtocolNumDbcTextBox.Size = new System.Drawing.Size(111, 20);
            this.ProtocolNumDbcTextBox.TabIndex = 3;
            // 
            // ProtocolDateVCLibDateBox
            // 
            this.ProtocolDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ProtocolDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ProtocolDateVCLibDateBox.Location = new System.Drawing.Point(124, 3);
            this.ProtocolDateVCLibDateBox.Name = "ProtocolDateVCLibDateBox";
            this.ProtocolDateVCLibDateBox.Size = new System.Drawing.Size(117, 20);
            this.ProtocolDateVCLibDateBox.TabIndex = 1;
            // 
            // IsForChildDbcCheckBox
            // 
            this.IsForChildDbcCheckBox.AutoSize = true;
            this.IsForChildDbcCheckBox.Location = new System.Drawing.Point(5, 62);
            this.IsForChildDbcCheckBox.Name = "IsForChildDbcCheckBox";
            this.IsForChildDbcCheckBox.Size = new System.Drawing.Size(114, 17);
            this.IsForChildDbcCheckBox.TabIndex = 4;
            this.IsForChildDbcCheckBox.Text = "Ребёнок-инвалид";
            this.IsForChildDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // IpraPersonVCLibLinkBox
            // 
            this.IpraPersonVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.IpraPersonVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IpraPersonVCLibLinkBox.EnteredText = "";
            this.IpraPersonVCLibLinkBox.Location = new System.Drawing.Point(120, 6);
            this.IpraPersonVCLibLinkBox.Name = "IpraPersonVCLibLinkBox";
            this.IpraPersonVCLibLinkBox.Size = new System.Drawing.Size(334, 20);
            this.IpraPersonVCLibLinkBox.TabIndex = 1;
            // 
            // RepPatientLastNameDbcTextBox
            // 
            this.RepPatientLastNameDbcTextBox.Location = new System.Drawing.Point(88, 19);
            this.RepPatientLastNameDbcTextBox.Name = "RepPatientLastNameDbcTextBox";
            this.RepPatientLastNameDbcTextBox.Size = new System.Drawing.Size(207, 20);
            this.RepPatientLastNameDbcTextBox.TabIndex = 1;
            // 
            // RepPatientFirstNameDbcTextBox
            // 
            this.RepPatientFirstNameDbcTextBox.Location = new System.Drawing.Point(88, 44);
            this.RepPatientFirstNameDbcTextBox.Name = "RepPatientFirstNameDbcTextBox";
            this.RepPatientFirstNameDbcTextBox.Size = new System.Drawing.Size(207, 20);
            this.RepPatientFirstNameDbcTextBox.TabIndex = 3;
            // 
            // RepPatientSecondNameDbcTextBox
            // 
            this.RepPatientSecondNameDbcTextBox.Location = new System.Drawing.Point(88, 69);
            this.RepPatientSecondNameDbcTextBox.Name = "RepPatientSecondNameDbcTextBox";
            this.RepPatientSecondNameDbcTextBox.Size = new System.Drawing.Size(207, 20);
            this.RepPatientSecondNameDbcTextBox.TabIndex = 5;
            // 
            // AuthorityDocTypeDbcComboBoxTbl
            // 
            this.AuthorityDocTypeDbcComboBoxTbl.Location = new System.Drawing.Point(262, 18);
            this.AuthorityDocTypeDbcComboBoxTbl.Name = "AuthorityDocTypeDbcComboBoxTbl";
            this.AuthorityDocTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 20);
            this.AuthorityDocTypeDbcComboBoxTbl.TabIndex = 3;
            // 
            // AuthorityDocSeriesDbcTextBox
            // 
            this.AuthorityDocSeriesDbcTextBox.Location = new System.Drawing.Point(89, 44);
            this.AuthorityDocSeriesDbcTextBox.Name = "AuthorityDocSeriesDbcTextBox";
            this.AuthorityDocSeriesDbcTextBox.Size = new System.Drawing.Size(117, 20);
            this.AuthorityDocSeriesDbcTextBox.TabIndex = 5;
            // 
            // AuthorityDocNumberDbcTextBox
            // 
            this.AuthorityDocNumberDbcTextBox.Location = new System.Drawing.Point(262, 44);
            this.AuthorityDocNumberDbcTextBox.Name = "AuthorityDocNumberDbcTextBox";
            this.AuthorityDocNumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.AuthorityDocNumberDbcTextBox.TabIndex = 7;
            // 
            // AuthorityDocIssuerDbcTextBox
            // 
            this.AuthorityDocIssuerDbcTextBox.Location = new System.Drawing.Point(89, 68);
            this.AuthorityDocIssuerDbcTextBox.Name = "AuthorityDocIssuerDbcTextBox";
            this.AuthorityDocIssuerDbcTextBox.Size = new System.Drawing.Size(397, 20);
            this.AuthorityDocIssuerDbcTextBox.TabIndex = 9;
            // 
            // AuthorityDocIssueDateVCLibDateBox
            // 
            this.AuthorityDocIssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AuthorityDocIssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.AuthorityDocIssueDateVCLibDateBox.Location = new System.Drawing.Point(89, 19);
            this.AuthorityDocIssueDateVCLibDateBox.Name = "AuthorityDocIssueDateVCLibDateBox";
            this.AuthorityDocIssueDateVCLibDateBox.Size = new System.Drawing.Size(117, 20);
            this.AuthorityDocIssueDateVCLibDateBox.TabIndex = 1;
            // 
            // IdentityDocTypeDbcComboBoxTbl
            // 
            this.IdentityDocTypeDbcComboBoxTbl.Location = new System.Drawing.Point(261, 19);
            this.IdentityDocTypeDbcComboBoxTbl.Name = "IdentityDocTypeDbcComboBoxTbl";
            this.IdentityDocTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 20);
            this.IdentityDocTypeDbcComboBoxTbl.TabIndex = 3;
            // 
            // IdentityDocSeriesDbcTextBox
            // 
            this.IdentityDocSeriesDbcTextBox.Location = new System.Drawing.Point(88, 46);
            this.IdentityDocSeriesDbcTextBox.Name = "IdentityDocSeriesDbcTextBox";
            this.IdentityDocSeriesDbcTextBox.Size = new System.Drawing.Size(117, 20);
            this.IdentityDocSeriesDbcTextBox.TabIndex = 5;
            // 
            // IdentityDocNumberDbcTextBox
            // 
            this.IdentityDocNumberDbcTextBox.Location = new System.Drawing.Point(261, 46);
            this.IdentityDocNumberDbcTextBox.Name = "IdentityDocNumberDbcTextBox";
            this.IdentityDocNumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.IdentityDocNumberDbcTextBox.TabIndex = 7;
            // 
            // IdentityDocIssuerDbcTextBox
            // 
            this.IdentityDocIssuerDbcTextBox.Location = new System.Drawing.Point(88, 71);
            this.IdentityDocIssuerDbcTextBox.Name = "IdentityDocIssuerDbcTextBox";
            this.IdentityDocIssuerDbcTextBox.Size = new System.Drawing.Size(397, 20);
            this.IdentityDocIssuerDbcTextBox.TabIndex = 9;
            // 
            // IdentityDocIssueDateVCLibDateBox
            // 
            this.IdentityDocIssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IdentityDocIssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IdentityDocIssueDateVCLibDateBox.Location = new System.Drawing.Point(88, 20);
            this.IdentityDocIssueDateVCLibDateBox.Name = "IdentityDocIssueDateVCLibDateBox";
            this.IdentityDocIssueDateVCLibDateBox.Size = new System.Drawing.Size(117, 20);
            this.IdentityDocIssueDateVCLibDateBox.TabIndex = 1;
            // 
            // SelfCareDbcComboBoxTbl
            // 
            this.SelfCareDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SelfCareDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SelfCareDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SelfCareDbcComboBoxTbl.FormattingEnabled = true;
            this.SelfCareDbcComboBoxTbl.Location = new System.Drawing.Point(260, 92);
            this.SelfCareDbcComboBoxTbl.Name = "SelfCareDbcComboBoxTbl";
            this.SelfCareDbcComboBoxTbl.Size = new System.Drawing.Size(194, 21);
            this.SelfCareDbcComboBoxTbl.TabIndex = 6;
            // 
            // MovingDbcComboBoxTbl
            // 
            this.MovingDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MovingDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.MovingDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MovingDbcComboBoxTbl.FormattingEnabled = true;
            this.MovingDbcComboBoxTbl.Location = new System.Drawing.Point(260, 119);
            this.MovingDbcComboBoxTbl.Name = "MovingDbcComboBoxTbl";
            this.MovingDbcComboBoxTbl.Size = new System.Drawing.Size(194, 21);
            this.MovingDbcComboBoxTbl.TabIndex = 8;
            // 
            // OrientationDbcComboBoxTbl
            // 
            this.OrientationDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.OrientationDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.OrientationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OrientationDbcComboBoxTbl.FormattingEnabled = true;
            this.OrientationDbcComboBoxTbl.Location = new System.Drawing.Point(260, 146);
            this.OrientationDbcComboBoxTbl.Name = "OrientationDbcComboBoxTbl";
            this.OrientationDbcComboBoxTbl.Size = new System.Drawing.Size(194, 21);
            this.OrientationDbcComboBoxTbl.TabIndex = 10;
            // 
            // CommunicationDbcComboBoxTbl
            // 
            this.CommunicationDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CommunicationDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CommunicationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CommunicationDbcComboBoxTbl.FormattingEnabled = true;
            this.CommunicationDbcComboBoxTbl.Location = new System.Drawing.Point(260, 173);
            this.CommunicationDbcComboBoxTbl.Name = "CommunicationDbcComboBoxTbl";
            this.CommunicationDbcComboBoxTbl.Size = new System.Drawing.Size(194, 21);
            this.CommunicationDbcComboBoxTbl.TabIndex = 12;
            // 
            // LearnDbcComboBoxTbl
            // 
            this.LearnDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LearnDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.LearnDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LearnDbcComboBoxTbl.FormattingEnabled = true;
            this.LearnDbcComboBoxTbl.Location = new System.Drawing.Point(260, 200);
            this.LearnDbcComboBoxTbl.Name = "LearnDbcComboBoxTbl";
            this.LearnDbcComboBoxTbl.Size = new System.Drawing.Size(194, 21);
            this.LearnDbcComboBoxTbl.TabIndex = 14;
            // 
            // WorkDbcComboBoxTbl
            // 
            this.WorkDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.WorkDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WorkDbcComboBoxTbl.FormattingEnabled = true;
            this.WorkDbcComboBoxTbl.Location = new System.Drawing.Point(260, 227);
            this.WorkDbcComboBoxTbl.Name = "WorkDbcComboBoxTbl";
            this.WorkDbcComboBoxTbl.Size = new System.Drawing.Size(194, 21);
            this.WorkDbcComboBoxTbl.TabIndex = 16;
            // 
            // BehaviorControlDbcComboBoxTbl
            // 
            this.BehaviorControlDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BehaviorControlDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.BehaviorControlDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BehaviorControlDbcComboBoxTbl.FormattingEnabled = true;
            this.BehaviorControlDbcComboBoxTbl.Location = new System.Drawing.Point(260, 254);
            this.BehaviorControlDbcComboBoxTbl.Name = "BehaviorControlDbcComboBoxTbl";
            this.BehaviorControlDbcComboBoxTbl.Size = new System.Drawing.Size(194, 21);
            this.BehaviorControlDbcComboBoxTbl.TabIndex = 18;
            // 
            // IsFirstDbcCheckBox
            // 
            this.IsFirstDbcCheckBox.AutoSize = true;
            this.IsFirstDbcCheckBox.Location = new System.Drawing.Point(691, 5);
            this.IsFirstDbcCheckBox.Name = "IsFirstDbcCheckBox";
            this.IsFirstDbcCheckBox.Size = new System.Drawing.Size(268, 17);
            this.IsFirstDbcCheckBox.TabIndex = 12;
            this.IsFirstDbcCheckBox.Text = "ИПРА разработана впервые или нет (повторно)";
            this.IsFirstDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // EndDateVCLibDateBox
            // 
            this.EndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.EndDateVCLibDateBox.Location = new System.Drawing.Point(859, 29);
            this.EndDateVCLibDateBox.Name = "EndDateVCLibDateBox";
            this.EndDateVCLibDateBox.Size = new System.Drawing.Size(103, 20);
            this.EndDateVCLibDateBox.TabIndex = 16;
            // 
            // IssueDateVCLibDateBox
            // 
            this.IssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(565, 29);
            this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
            this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(117, 20);
            this.IssueDateVCLibDateBox.TabIndex = 14;
            // 
            // MedSectionDbcListView2
            // 
            this.MedSectionDbcListView2.CanOpenObjects = true;
            this.MedSectionDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MedSectionDbcListView2.ForceReadOnly = false;
            this.MedSectionDbcListView2.FullRowSelect = true;
            this.MedSectionDbcListView2.GridLines = true;
            this.MedSectionDbcListView2.HideSelection = false;
            this.MedSectionDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.MedSectionDbcListView2.Name = "MedSectionDbcListView2";
            this.MedSectionDbcListView2.SelectedObject = null;
            this.MedSectionDbcListView2.ShowItemToolTips = true;
            this.MedSectionDbcListView2.Size = new System.Drawing.Size(952, 85);
            this.MedSectionDbcListView2.StyleType = null;
            this.MedSectionDbcListView2.TabIndex = 0;
            this.MedSectionDbcListView2.UseCompatibleStateImageBehavior = false;
            this.MedSectionDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // RequiredHelpDbcListView2
            // 
            this.RequiredHelpDbcListView2.CanOpenObjects = true;
            this.RequiredHelpDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RequiredHelpDbcListView2.ForceReadOnly = false;
            this.RequiredHelpDbcListView2.FullRowSelect = true;
            this.RequiredHelpDbcListView2.GridLines = true;
            this.RequiredHelpDbcListView2.HideSelection = false;
            this.RequiredHelpDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.RequiredHelpDbcListView2.Name = "RequiredHelpDbcListView2";
            this.RequiredHelpDbcListView2.SelectedObject = null;
            this.RequiredHelpDbcListView2.ShowItemToolTips = true;
            this.RequiredHelpDbcListView2.Size = new System.Drawing.Size(952, 113);
            this.RequiredHelpDbcListView2.StyleType = null;
            this.RequiredHelpDbcListView2.TabIndex = 0;
            this.RequiredHelpDbcListView2.UseCompatibleStateImageBehavior = false;
            this.RequiredHelpDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // IsAgreedDbcCheckBox
            // 
            this.IsAgreedDbcCheckBox.AutoSize = true;
            this.IsAgreedDbcCheckBox.Location = new System.Drawing.Point(486, 78);
            this.IsAgreedDbcCheckBox.Name = "IsAgreedDbcCheckBox";
            this.IsAgreedDbcCheckBox.Size = new System.Drawing.Size(189, 17);
            this.IsAgreedDbcCheckBox.TabIndex = 19;
            this.IsAgreedDbcCheckBox.Text = "С содержанием ИПРА согласен";
            this.IsAgreedDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // IsRepresentativeSignDbcCheckBox
            // 
            this.IsRepresentativeSignDbcCheckBox.AutoSize = true;
            this.IsRepresentativeSignDbcCheckBox.Location = new System.Drawing.Point(691, 78);
            this.IsRepresentativeSignDbcCheckBox.Name = "IsRepresentativeSignDbcCheckBox";
            this.IsRepresentativeSignDbcCheckBox.Size = new System.Drawing.Size(255, 17);
            this.IsRepresentativeSignDbcCheckBox.TabIndex = 20;
            this.IsRepresentativeSignDbcCheckBox.Text = "ИПРА подписана законным представителем";
            this.IsRepresentativeSignDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // LastNameHeadDbcTextBox
            // 
            this.LastNameHeadDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LastNameHeadDbcTextBox.Location = new System.Drawing.Point(214, 39);
            this.LastNameHeadDbcTextBox.Name = "LastNameHeadDbcTextBox";
            this.LastNameHeadDbcTextBox.Size = new System.Drawing.Size(272, 20);
            this.LastNameHeadDbcTextBox.TabIndex = 2;
            // 
            // FirstNameHeadDbcTextBox
            // 
            this.FirstNameHeadDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FirstNameHeadDbcTextBox.Location = new System.Drawing.Point(214, 61);
            this.FirstNameHeadDbcTextBox.Name = "FirstNameHeadDbcTextBox";
            this.FirstNameHeadDbcTextBox.Size = new System.Drawing.Size(272, 20);
            this.FirstNameHeadDbcTextBox.TabIndex = 4;
            // 
            // SecondNameHeadDbcTextBox
            // 
            this.SecondNameHeadDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SecondNameHeadDbcTextBox.Location = new System.Drawing.Point(214, 83);
            this.SecondNameHeadDbcTextBox.Name = "SecondNameHeadDbcTextBox";
            this.SecondNameHeadDbcTextBox.Size = new System.Drawing.Size(272, 20);
            this.SecondNameHeadDbcTextBox.TabIndex = 6;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(120, 32);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(334, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 3;
            // 
            // LoadDateVCLibDateBox
            // 
            this.LoadDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LoadDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.LoadDateVCLibDateBox.Location = new System.Drawing.Point(124, 29);
            this.LoadDateVCLibDateBox.Name = "LoadDateVCLibDateBox";
            this.LoadDateVCLibDateBox.Size = new System.Drawing.Size(117, 20);
            this.LoadDateVCLibDateBox.TabIndex = 5;
            // 
            // StateDbcComboBoxTbl
            // 
            this.StateDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.StateDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StateDbcComboBoxTbl.FormattingEnabled = true;
            this.StateDbcComboBoxTbl.Location = new System.Drawing.Point(297, 29);
            this.StateDbcComboBoxTbl.Name = "StateDbcComboBoxTbl";
            this.StateDbcComboBoxTbl.Size = new System.Drawing.Size(167, 21);
            this.StateDbcComboBoxTbl.TabIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RepCitizenshipDbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.RepBirthdayVcLibDateBox);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.SNILSDbcTextBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.RepPatientLastNameDbcTextBox);
            this.groupBox1.Controls.Add(this.RepPatientSecondNameDbcTextBox);
            this.groupBox1.Controls.Add(this.RepPatientSecondNameLabel);
            this.groupBox1.Controls.Add(this.RepPatientFirstNameDbcTextBox);
            this.groupBox1.Controls.Add(this.RepPatientFirstNameLabel);
            this.groupBox1.Controls.Add(this.RepPatientLastNameLabel);
            this.groupBox1.Location = new System.Drawing.Point(477, 419);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(492, 97);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Информация о представителе";
            // 
            // RepCitizenshipDbcComboBoxTbl
            // 
            this.RepCitizenshipDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.RepCitizenshipDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RepCitizenshipDbcComboBoxTbl.FormattingEnabled = true;
            this.RepCitizenshipDbcComboBoxTbl.Location = new System.Drawing.Point(301, 69);
            this.RepCitizenshipDbcComboBoxTbl.Name = "RepCitizenshipDbcComboBoxTbl";
            this.RepCitizenshipDbcComboBoxTbl.Size = new System.Drawing.Size(184, 21);
            this.RepCitizenshipDbcComboBoxTbl.TabIndex = 10;
            // 
            // RepBirthdayVcLibDateBox
            // 
            this.RepBirthdayVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RepBirthdayVcLibDateBox.ButtonVisible = false;
            this.RepBirthdayVcLibDateBox.EditTextInShortDateFromat = true;
            this.RepBirthdayVcLibDateBox.Location = new System.Drawing.Point(396, 44);
            this.RepBirthdayVcLibDateBox.Name = "RepBirthdayVcLibDateBox";
            this.RepBirthdayVcLibDateBox.Size = new System.Drawing.Size(89, 20);
            this.RepBirthdayVcLibDateBox.TabIndex = 9;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(301, 48);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(89, 13);
            this.label36.TabIndex = 8;
            this.label36.Text = "Дата рождения:";
            // 
            // SNILSDbcTextBox
            // 
            this.SNILSDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SNILSDbcTextBox.Location = new System.Drawing.Point(355, 19);
            this.SNILSDbcTextBox.Name = "SNILSDbcTextBox";
            this.SNILSDbcTextBox.Size = new System.Drawing.Size(130, 20);
            this.SNILSDbcTextBox.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(301, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "СНИЛС:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.AuthorityDocTypeLabel);
            this.groupBox2.Controls.Add(this.AuthorityDocIssueDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.AuthorityDocIssueDateLabel);
            this.groupBox2.Controls.Add(this.AuthorityDocIssuerDbcTextBox);
            this.groupBox2.Controls.Add(this.AuthorityDocIssuerLabel);
            this.groupBox2.Controls.Add(this.AuthorityDocNumberDbcTextBox);
            this.groupBox2.Controls.Add(this.AuthorityDocNumberLabel);
            this.groupBox2.Controls.Add(this.AuthorityDocSeriesDbcTextBox);
            this.groupBox2.Controls.Add(this.AuthorityDocSeriesLabel);
            this.groupBox2.Controls.Add(this.AuthorityDocTypeDbcComboBoxTbl);
            this.groupBox2.Location = new System.Drawing.Point(476, 629);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(492, 94);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Документ, удостоверяющий полномочия законного представителя";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.IdentityDocTypeLabel);
            this.groupBox3.Controls.Add(this.IdentityDocIssueDateVCLibDateBox);
            this.groupBox3.Controls.Add(this.IdentityDocIssueDateLabel);
            this.groupBox3.Controls.Add(this.IdentityDocIssuerDbcTextBox);
            this.groupBox3.Controls.Add(this.IdentityDocIssuerLabel);
            this.groupBox3.Controls.Add(this.IdentityDocNumberDbcTextBox);
            this.groupBox3.Controls.Add(this.IdentityDocNumberLabel);
            this.groupBox3.Controls.Add(this.IdentityDocSeriesDbcTextBox);
            this.groupBox3.Controls.Add(this.IdentityDocSeriesLabel);
            this.groupBox3.Controls.Add(this.IdentityDocTypeDbcComboBoxTbl);
            this.groupBox3.Location = new System.Drawing.Point(477, 524);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(492, 99);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Документ, удостоверяющий лчность законного представителя";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.LastNameHeadDbcTextBox);
            this.groupBox5.Controls.Add(this.SecondNameHeadDbcTextBox);
            this.groupBox5.Controls.Add(this.SecondNameHeadLabel);
            this.groupBox5.Controls.Add(this.FirstNameHeadDbcTextBox);
            this.groupBox5.Controls.Add(this.FirstNameHeadLabel);
            this.groupBox5.Controls.Add(this.LastNameHeadLabel);
            this.groupBox5.Controls.Add(this.BUROVCLibLinkBox);
            this.groupBox5.Location = new System.Drawing.Point(477, 101);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(493, 107);
            this.groupBox5.TabIndex = 21;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Бюро / экспертный состав";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage14);
            this.tabControl1.Controls.Add(this.tabPage15);
            this.tabControl1.Location = new System.Drawing.Point(3, 214);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(966, 199);
            this.tabControl1.TabIndex = 27;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.MedSectionDbcListView2);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 76);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(958, 119);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Мероприятия медицинской реабилитации или абилитации";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.FuncRecoveryDbcComboBoxTbl);
            this.panel1.Controls.Add(this.FuncCompensationDbcComboBoxTbl);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 88);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(952, 28);
            this.panel1.TabIndex = 1;
            // 
            // FuncRecoveryDbcComboBoxTbl
            // 
            this.FuncRecoveryDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.FuncRecoveryDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FuncRecoveryDbcComboBoxTbl.FormattingEnabled = true;
            this.FuncRecoveryDbcComboBoxTbl.Location = new System.Drawing.Point(210, 4);
            this.FuncRecoveryDbcComboBoxTbl.Name = "FuncRecoveryDbcComboBoxTbl";
            this.FuncRecoveryDbcComboBoxTbl.Size = new System.Drawing.Size(244, 21);
            this.FuncRecoveryDbcComboBoxTbl.TabIndex = 11;
            // 
            // FuncCompensationDbcComboBoxTbl
            // 
            this.FuncCompensationDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.FuncCompensationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FuncCompensationDbcComboBoxTbl.FormattingEnabled = true;
            this.FuncCompensationDbcComboBoxTbl.Location = new System.Drawing.Point(728, 4);
            this.FuncCompensationDbcComboBoxTbl.Name = "FuncCompensationDbcComboBoxTbl";
            this.FuncCompensationDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.FuncCompensationDbcComboBoxTbl.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(-1, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(205, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Восстановление нарушенных функций:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(473, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(252, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Достижение компенсации утраченных функций:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.RequiredHelpDbcListView2);
            this.tabPage2.Location = new System.Drawing.Point(4, 76);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(958, 119);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Виды помощи, оказываемые в преодолении барьеров, мешающих получению услуг на объе" +
                "ктах";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.ProfSectionsDbcListView2);
            this.tabPage3.Location = new System.Drawing.Point(4, 76);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(958, 119);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Мероприятия профессиональной реабилитации или абилитации";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // ProfSectionsDbcListView2
            // 
            this.ProfSectionsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProfSectionsDbcListView2.ForceReadOnly = false;
            this.ProfSectionsDbcListView2.FullRowSelect = true;
            this.ProfSectionsDbcListView2.GridLines = true;
            this.ProfSectionsDbcListView2.HideSelection = false;
            this.ProfSectionsDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.ProfSectionsDbcListView2.Name = "ProfSectionsDbcListView2";
            this.ProfSectionsDbcListView2.SelectedObject = null;
            this.ProfSectionsDbcListView2.ShowItemToolTips = true;
            this.ProfSectionsDbcListView2.Size = new System.Drawing.Size(952, 113);
            this.ProfSectionsDbcListView2.StyleType = null;
            this.ProfSectionsDbcListView2.TabIndex = 1;
            this.ProfSectionsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ProfSectionsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.PsyhoSectionsForm);
            this.tabPage4.Location = new System.Drawing.Point(4, 76);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(958, 119);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Мероприятия психолого-педагогической реабилитации или абилитации";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // PsyhoSectionsForm
            // 
            this.PsyhoSectionsForm.DisplayAttributes = null;
            this.PsyhoSectionsForm.DisplayFormat = null;
            this.PsyhoSectionsForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PsyhoSectionsForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.PsyhoSectionsForm.Location = new System.Drawing.Point(3, 3);
            this.PsyhoSectionsForm.MinimumSize = new System.Drawing.Size(781, 125);
            this.PsyhoSectionsForm.Name = "PsyhoSectionsForm";
            this.PsyhoSectionsForm.ShowErrorsForm = true;
            this.PsyhoSectionsForm.Size = new System.Drawing.Size(952, 125);
            this.PsyhoSectionsForm.TabIndex = 2;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.SocSectionsDbcListView2);
            this.tabPage5.Location = new System.Drawing.Point(4, 76);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(958, 119);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Мероприятия социальной реабилитации или абилитации";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // SocSectionsDbcListView2
            // 
            this.SocSectionsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SocSectionsDbcListView2.ForceReadOnly = false;
            this.SocSectionsDbcListView2.FullRowSelect = true;
            this.SocSectionsDbcListView2.GridLines = true;
            this.SocSectionsDbcListView2.HideSelection = false;
            this.SocSectionsDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.SocSectionsDbcListView2.Name = "SocSectionsDbcListView2";
            this.SocSectionsDbcListView2.SelectedObject = null;
            this.SocSectionsDbcListView2.ShowItemToolTips = true;
            this.SocSectionsDbcListView2.Size = new System.Drawing.Size(952, 113);
            this.SocSectionsDbcListView2.StyleType = null;
            this.SocSectionsDbcListView2.TabIndex = 3;
            this.SocSectionsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.SocSectionsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.FizkultSectionsDbcListView2);
            this.tabPage6.Location = new System.Drawing.Point(4, 76);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(958, 119);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Физкультурно-оздоровительные мероприятия";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // FizkultSectionsDbcListView2
            // 
            this.FizkultSectionsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FizkultSectionsDbcListView2.ForceReadOnly = false;
            this.FizkultSectionsDbcListView2.FullRowSelect = true;
            this.FizkultSectionsDbcListView2.GridLines = true;
            this.FizkultSectionsDbcListView2.HideSelection = false;
            this.FizkultSectionsDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.FizkultSectionsDbcListView2.Name = "FizkultSectionsDbcListView2";
            this.FizkultSectionsDbcListView2.SelectedObject = null;
            this.FizkultSectionsDbcListView2.ShowItemToolTips = true;
            this.FizkultSectionsDbcListView2.Size = new System.Drawing.Size(952, 113);
            this.FizkultSectionsDbcListView2.StyleType = null;
            this.FizkultSectionsDbcListView2.TabIndex = 4;
            this.FizkultSectionsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FizkultSectionsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.ProEduSectionDbcListView2);
            this.tabPage11.Location = new System.Drawing.Point(4, 76);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(958, 119);
            this.tabPage11.TabIndex = 6;
            this.tabPage11.Text = "Мероприятия по общему и профессиональному образованию";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // ProEduSectionDbcListView2
            // 
            this.ProEduSectionDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProEduSectionDbcListView2.ForceReadOnly = false;
            this.ProEduSectionDbcListView2.FullRowSelect = true;
            this.ProEduSectionDbcListView2.GridLines = true;
            this.ProEduSectionDbcListView2.HideSelection = false;
            this.ProEduSectionDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.ProEduSectionDbcListView2.Name = "ProEduSectionDbcListView2";
            this.ProEduSectionDbcListView2.SelectedObject = null;
            this.ProEduSectionDbcListView2.ShowItemToolTips = true;
            this.ProEduSectionDbcListView2.Size = new System.Drawing.Size(952, 113);
            this.ProEduSectionDbcListView2.StyleType = null;
            this.ProEduSectionDbcListView2.TabIndex = 5;
            this.ProEduSectionDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ProEduSectionDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.NonRecomLaborKindsDbcCheckedListBox);
            this.tabPage14.Controls.Add(this.NonRecomCommentDbcTextBox);
            this.tabPage14.Location = new System.Drawing.Point(4, 76);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(958, 119);
            this.tabPage14.TabIndex = 7;
            this.tabPage14.Text = "Рекомендации о противопоказанных видах трудовой деятельности";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // NonRecomLaborKindsDbcCheckedListBox
            // 
            this.NonRecomLaborKindsDbcCheckedListBox.CheckedFirst = true;
            this.NonRecomLaborKindsDbcCheckedListBox.CheckOnClick = true;
            this.NonRecomLaborKindsDbcCheckedListBox.ColumnsAutoSize = true;
            this.NonRecomLaborKindsDbcCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NonRecomLaborKindsDbcCheckedListBox.EnableCheckCorrection = true;
            this.NonRecomLaborKindsDbcCheckedListBox.IntegralHeight = false;
            this.NonRecomLaborKindsDbcCheckedListBox.ItemsList = null;
            this.NonRecomLaborKindsDbcCheckedListBox.Location = new System.Drawing.Point(3, 3);
            this.NonRecomLaborKindsDbcCheckedListBox.Name = "NonRecomLaborKindsDbcCheckedListBox";
            this.NonRecomLaborKindsDbcCheckedListBox.Size = new System.Drawing.Size(952, 72);
            this.NonRecomLaborKindsDbcCheckedListBox.TabIndex = 1;
            // 
            // NonRecomCommentDbcTextBox
            // 
            this.NonRecomCommentDbcTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NonRecomCommentDbcTextBox.Location = new System.Drawing.Point(3, 75);
            this.NonRecomCommentDbcTextBox.Multiline = true;
            this.NonRecomCommentDbcTextBox.Name = "NonRecomCommentDbcTextBox";
            this.NonRecomCommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.NonRecomCommentDbcTextBox.Size = new System.Drawing.Size(952, 41);
            this.NonRecomCommentDbcTextBox.TabIndex = 30;
            // 
            // DecisionDateVcLibDateBox
            // 
            this.DecisionDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DecisionDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.DecisionDateVcLibDateBox.Location = new System.Drawing.Point(859, 55);
            this.DecisionDateVcLibDateBox.Name = "DecisionDateVcLibDateBox";
            this.DecisionDateVcLibDateBox.Size = new System.Drawing.Size(103, 20);
            this.DecisionDateVcLibDateBox.TabIndex = 18;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(612, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(241, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Дата вынесения решений по ИПРА инвалида:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "Адрес учреждения МСЭ:";
            // 
            // SentOrgAddressDbcTextBox
            // 
            this.SentOrgAddressDbcTextBox.Location = new System.Drawing.Point(190, 82);
            this.SentOrgAddressDbcTextBox.Name = "SentOrgAddressDbcTextBox";
            this.SentOrgAddressDbcTextBox.Size = new System.Drawing.Size(274, 20);
            this.SentOrgAddressDbcTextBox.TabIndex = 29;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Controls.Add(this.tabPage9);
            this.tabControl2.Controls.Add(this.tabPage10);
            this.tabControl2.Location = new System.Drawing.Point(3, 419);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(468, 308);
            this.tabControl2.TabIndex = 30;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.PalliativeCareNeededDbcCheckBox);
            this.tabPage7.Controls.Add(this.IpraPersonVCLibLinkBox);
            this.tabPage7.Controls.Add(this.IpraPersonLabel);
            this.tabPage7.Controls.Add(this.LpuMainLabel);
            this.tabPage7.Controls.Add(this.IsForChildDbcCheckBox);
            this.tabPage7.Controls.Add(this.LpuMainVCLibLinkBox);
            this.tabPage7.Controls.Add(this.CommunicationLabel);
            this.tabPage7.Controls.Add(this.SelfCareLabel);
            this.tabPage7.Controls.Add(this.BehaviorControlDbcComboBoxTbl);
            this.tabPage7.Controls.Add(this.SelfCareDbcComboBoxTbl);
            this.tabPage7.Controls.Add(this.BehaviorControlLabel);
            this.tabPage7.Controls.Add(this.MovingLabel);
            this.tabPage7.Controls.Add(this.WorkDbcComboBoxTbl);
            this.tabPage7.Controls.Add(this.MovingDbcComboBoxTbl);
            this.tabPage7.Controls.Add(this.WorkLabel);
            this.tabPage7.Controls.Add(this.OrientationLabel);
            this.tabPage7.Controls.Add(this.LearnDbcComboBoxTbl);
            this.tabPage7.Controls.Add(this.OrientationDbcComboBoxTbl);
            this.tabPage7.Controls.Add(this.LearnLabel);
            this.tabPage7.Controls.Add(this.CommunicationDbcComboBoxTbl);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(460, 282);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "Общее";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // PalliativeCareNeededDbcCheckBox
            // 
            this.PalliativeCareNeededDbcCheckBox.AutoSize = true;
            this.PalliativeCareNeededDbcCheckBox.Location = new System.Drawing.Point(243, 62);
            this.PalliativeCareNeededDbcCheckBox.Name = "PalliativeCareNeededDbcCheckBox";
            this.PalliativeCareNeededDbcCheckBox.Size = new System.Drawing.Size(209, 17);
            this.PalliativeCareNeededDbcCheckBox.TabIndex = 19;
            this.PalliativeCareNeededDbcCheckBox.Text = "Нуждается в паллиативной помощи";
            this.PalliativeCareNeededDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.DisabilityEndDateClassDbcTextBox);
            this.tabPage8.Controls.Add(this.EndDateClassDbcTextBox);
            this.tabPage8.Controls.Add(this.label38);
            this.tabPage8.Controls.Add(this.label37);
            this.tabPage8.Controls.Add(this.NeedCarConclusionDbcCheckBox);
            this.tabPage8.Controls.Add(this.IsIntramuralDbcCheckBox);
            this.tabPage8.Controls.Add(this.DisabilityGroupDateVcLibDateBox);
            this.tabPage8.Controls.Add(this.label8);
            this.tabPage8.Controls.Add(this.IsDisabilityGroupPrimaryDbcCheckBox);
            this.tabPage8.Controls.Add(this.RehabPrognozVcLibLinkBox);
            this.tabPage8.Controls.Add(this.label7);
            this.tabPage8.Controls.Add(this.RehabPotentialVcLibLinkBox);
            this.tabPage8.Controls.Add(this.label6);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(460, 282);
            this.tabPage8.TabIndex = 1;
            this.tabPage8.Text = "Инвалидность";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // DisabilityEndDateClassDbcTextBox
            // 
            this.DisabilityEndDateClassDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DisabilityEndDateClassDbcTextBox.Location = new System.Drawing.Point(192, 179);
            this.DisabilityEndDateClassDbcTextBox.Name = "DisabilityEndDateClassDbcTextBox";
            this.DisabilityEndDateClassDbcTextBox.Size = new System.Drawing.Size(264, 20);
            this.DisabilityEndDateClassDbcTextBox.TabIndex = 16;
            // 
            // EndDateClassDbcTextBox
            // 
            this.EndDateClassDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EndDateClassDbcTextBox.Location = new System.Drawing.Point(192, 153);
            this.EndDateClassDbcTextBox.Name = "EndDateClassDbcTextBox";
            this.EndDateClassDbcTextBox.Size = new System.Drawing.Size(264, 20);
            this.EndDateClassDbcTextBox.TabIndex = 15;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 182);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(184, 13);
            this.label38.TabIndex = 13;
            this.label38.Text = "Окончание периода инвалидности:";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 156);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(178, 13);
            this.label37.TabIndex = 11;
            this.label37.Text = "Окончание разработанной ИПРА:";
            // 
            // NeedCarConclusionDbcCheckBox
            // 
            this.NeedCarConclusionDbcCheckBox.AutoSize = true;
            this.NeedCarConclusionDbcCheckBox.Location = new System.Drawing.Point(7, 130);
            this.NeedCarConclusionDbcCheckBox.Name = "NeedCarConclusionDbcCheckBox";
            this.NeedCarConclusionDbcCheckBox.Size = new System.Drawing.Size(430, 17);
            this.NeedCarConclusionDbcCheckBox.TabIndex = 10;
            this.NeedCarConclusionDbcCheckBox.Text = "Наличие медицинских показателей для приобретения транспортного средства";
            this.NeedCarConclusionDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // IsIntramuralDbcCheckBox
            // 
            this.IsIntramuralDbcCheckBox.AutoSize = true;
            this.IsIntramuralDbcCheckBox.Location = new System.Drawing.Point(7, 107);
            this.IsIntramuralDbcCheckBox.Name = "IsIntramuralDbcCheckBox";
            this.IsIntramuralDbcCheckBox.Size = new System.Drawing.Size(320, 17);
            this.IsIntramuralDbcCheckBox.TabIndex = 9;
            this.IsIntramuralDbcCheckBox.Text = "Группа инвалидности установлена впервые или повторно";
            this.IsIntramuralDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // DisabilityGroupDateVcLibDateBox
            // 
            this.DisabilityGroupDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DisabilityGroupDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.DisabilityGroupDateVcLibDateBox.Location = new System.Drawing.Point(287, 81);
            this.DisabilityGroupDateVcLibDateBox.Name = "DisabilityGroupDateVcLibDateBox";
            this.DisabilityGroupDateVcLibDateBox.Size = new System.Drawing.Size(169, 20);
            this.DisabilityGroupDateVcLibDateBox.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 83);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(222, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Дата установления группы инвалидности:";
            // 
            // IsDisabilityGroupPrimaryDbcCheckBox
            // 
            this.IsDisabilityGroupPrimaryDbcCheckBox.AutoSize = true;
            this.IsDisabilityGroupPrimaryDbcCheckBox.Location = new System.Drawing.Point(7, 58);
            this.IsDisabilityGroupPrimaryDbcCheckBox.Name = "IsDisabilityGroupPrimaryDbcCheckBox";
            this.IsDisabilityGroupPrimaryDbcCheckBox.Size = new System.Drawing.Size(320, 17);
            this.IsDisabilityGroupPrimaryDbcCheckBox.TabIndex = 6;
            this.IsDisabilityGroupPrimaryDbcCheckBox.Text = "Группа инвалидности установлена впервые или повторно";
            this.IsDisabilityGroupPrimaryDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // RehabPrognozVcLibLinkBox
            // 
            this.RehabPrognozVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RehabPrognozVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RehabPrognozVcLibLinkBox.EnteredText = "";
            this.RehabPrognozVcLibLinkBox.Location = new System.Drawing.Point(171, 32);
            this.RehabPrognozVcLibLinkBox.Name = "RehabPrognozVcLibLinkBox";
            this.RehabPrognozVcLibLinkBox.Size = new System.Drawing.Size(285, 20);
            this.RehabPrognozVcLibLinkBox.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(152, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Реабилитационный прогноз:";
            // 
            // RehabPotentialVcLibLinkBox
            // 
            this.RehabPotentialVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RehabPotentialVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RehabPotentialVcLibLinkBox.EnteredText = "";
            this.RehabPotentialVcLibLinkBox.Location = new System.Drawing.Point(171, 6);
            this.RehabPotentialVcLibLinkBox.Name = "RehabPotentialVcLibLinkBox";
            this.RehabPotentialVcLibLinkBox.Size = new System.Drawing.Size(285, 20);
            this.RehabPotentialVcLibLinkBox.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(164, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Реабилитационный потенциал:";
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.PhisicalDysfunctionMrdsNumBox);
            this.tabPage9.Controls.Add(this.SkinMrdsNumBox);
            this.tabPage9.Controls.Add(this.ExcretoryMrdsNumBox);
            this.tabPage9.Controls.Add(this.BloodAndImmuneMrdsNumBox);
            this.tabPage9.Controls.Add(this.MetabolismMrdsNumBox);
            this.tabPage9.Controls.Add(this.DigestiveMrdsNumBox);
            this.tabPage9.Controls.Add(this.label23);
            this.tabPage9.Controls.Add(this.label24);
            this.tabPage9.Controls.Add(this.label25);
            this.tabPage9.Controls.Add(this.label26);
            this.tabPage9.Controls.Add(this.label27);
            this.tabPage9.Controls.Add(this.label28);
            this.tabPage9.Controls.Add(this.BreathMrdsNumBox);
            this.tabPage9.Controls.Add(this.BloodCirculationMrdsNumBox);
            this.tabPage9.Controls.Add(this.LingualMrdsNumBox);
            this.tabPage9.Controls.Add(this.IntellectMrdsNumBox);
            this.tabPage9.Controls.Add(this.WheelChairMrdsNumBox);
            this.tabPage9.Controls.Add(this.BottomLimbsMrdsNumBox);
            this.tabPage9.Controls.Add(this.UpperLimbsMrdsNumBox);
            this.tabPage9.Controls.Add(this.VisionAndHearingMrdsNumBox);
            this.tabPage9.Controls.Add(this.HearingMrdsNumBox);
            this.tabPage9.Controls.Add(this.VisionMrdsNumBox);
            this.tabPage9.Controls.Add(this.label18);
            this.tabPage9.Controls.Add(this.label17);
            this.tabPage9.Controls.Add(this.label16);
            this.tabPage9.Controls.Add(this.label15);
            this.tabPage9.Controls.Add(this.label14);
            this.tabPage9.Controls.Add(this.label13);
            this.tabPage9.Controls.Add(this.label12);
            this.tabPage9.Controls.Add(this.label11);
            this.tabPage9.Controls.Add(this.label10);
            this.tabPage9.Controls.Add(this.label9);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(460, 282);
            this.tabPage9.TabIndex = 2;
            this.tabPage9.Text = "Нарушения функций организма";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // PhisicalDysfunctionMrdsNumBox
            // 
            this.PhisicalDysfunctionMrdsNumBox.Editing = false;
            this.PhisicalDysfunctionMrdsNumBox.Location = new System.Drawing.Point(401, 144);
            this.PhisicalDysfunctionMrdsNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PhisicalDysfunctionMrdsNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PhisicalDysfunctionMrdsNumBox.Name = "PhisicalDysfunctionMrdsNumBox";
            this.PhisicalDysfunctionMrdsNumBox.Size = new System.Drawing.Size(47, 20);
            this.PhisicalDysfunctionMrdsNumBox.TabIndex = 43;
            // 
            // SkinMrdsNumBox
            // 
            this.SkinMrdsNumBox.Editing = false;
            this.SkinMrdsNumBox.Location = new System.Drawing.Point(401, 118);
            this.SkinMrdsNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SkinMrdsNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SkinMrdsNumBox.Name = "SkinMrdsNumBox";
            this.SkinMrdsNumBox.Size = new System.Drawing.Size(47, 20);
            this.SkinMrdsNumBox.TabIndex = 41;
            // 
            // ExcretoryMrdsNumBox
            // 
            this.ExcretoryMrdsNumBox.Editing = false;
            this.ExcretoryMrdsNumBox.Location = new System.Drawing.Point(401, 92);
            this.ExcretoryMrdsNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ExcretoryMrdsNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ExcretoryMrdsNumBox.Name = "ExcretoryMrdsNumBox";
            this.ExcretoryMrdsNumBox.Size = new System.Drawing.Size(47, 20);
            this.ExcretoryMrdsNumBox.TabIndex = 39;
            // 
            // BloodAndImmuneMrdsNumBox
            // 
            this.BloodAndImmuneMrdsNumBox.Editing = false;
            this.BloodAndImmuneMrdsNumBox.Location = new System.Drawing.Point(401, 66);
            this.BloodAndImmuneMrdsNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BloodAndImmuneMrdsNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BloodAndImmuneMrdsNumBox.Name = "BloodAndImmuneMrdsNumBox";
            this.BloodAndImmuneMrdsNumBox.Size = new System.Drawing.Size(47, 20);
            this.BloodAndImmuneMrdsNumBox.TabIndex = 37;
            // 
            // MetabolismMrdsNumBox
            // 
            this.MetabolismMrdsNumBox.Editing = false;
            this.MetabolismMrdsNumBox.Location = new System.Drawing.Point(401, 40);
            this.MetabolismMrdsNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MetabolismMrdsNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MetabolismMrdsNumBox.Name = "MetabolismMrdsNumBox";
            this.MetabolismMrdsNumBox.Size = new System.Drawing.Size(47, 20);
            this.MetabolismMrdsNumBox.TabIndex = 35;
            // 
            // DigestiveMrdsNumBox
            // 
            this.DigestiveMrdsNumBox.Editing = false;
            this.DigestiveMrdsNumBox.Location = new System.Drawing.Point(401, 14);
            this.DigestiveMrdsNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DigestiveMrdsNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DigestiveMrdsNumBox.Name = "DigestiveMrdsNumBox";
            this.DigestiveMrdsNumBox.Size = new System.Drawing.Size(47, 20);
            this.DigestiveMrdsNumBox.TabIndex = 33;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(230, 147);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(170, 13);
            this.label23.TabIndex = 42;
            this.label23.Text = "Физическое внешнее уродство:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(230, 121);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(153, 13);
            this.label24.TabIndex = 40;
            this.label24.Text = "Кожа и связанные системы:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(230, 95);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(161, 13);
            this.label25.TabIndex = 38;
            this.label25.Text = "Мочевыделительная функция:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(230, 69);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(142, 13);
            this.label26.TabIndex = 36;
            this.label26.Text = "Кровь и имунная система:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(230, 43);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(123, 13);
            this.label27.TabIndex = 34;
            this.label27.Text = "Эндокринная система:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(230, 17);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(150, 13);
            this.label28.TabIndex = 32;
            this.label28.Text = "Пищеварительная система:";
            // 
            // BreathMrdsNumBox
            // 
            this.BreathMrdsNumBox.Editing = false;
            this.BreathMrdsNumBox.Location = new System.Drawing.Point(177, 248);
            this.BreathMrdsNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BreathMrdsNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BreathMrdsNumBox.Name = "BreathMrdsNumBox";
            this.BreathMrdsNumBox.Size = new System.Drawing.Size(47, 20);
            this.BreathMrdsNumBox.TabIndex = 31;
            // 
            // BloodCirculationMrdsNumBox
            // 
            this.BloodCirculationMrdsNumBox.Editing = false;
            this.BloodCirculationMrdsNumBox.Location = new System.Drawing.Point(177, 222);
            this.BloodCirculationMrdsNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BloodCirculationMrdsNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BloodCirculationMrdsNumBox.Name = "BloodCirculationMrdsNumBox";
            this.BloodCirculationMrdsNumBox.Size = new System.Drawing.Size(47, 20);
            this.BloodCirculationMrdsNumBox.TabIndex = 29;
            // 
            // LingualMrdsNumBox
            // 
            this.LingualMrdsNumBox.Editing = false;
            this.LingualMrdsNumBox.Location = new System.Drawing.Point(177, 196);
            this.LingualMrdsNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.LingualMrdsNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.LingualMrdsNumBox.Name = "LingualMrdsNumBox";
            this.LingualMrdsNumBox.Size = new System.Drawing.Size(47, 20);
            this.LingualMrdsNumBox.TabIndex = 27;
            // 
            // IntellectMrdsNumBox
            // 
            this.IntellectMrdsNumBox.Editing = false;
            this.IntellectMrdsNumBox.Location = new System.Drawing.Point(177, 170);
            this.IntellectMrdsNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.IntellectMrdsNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IntellectMrdsNumBox.Name = "IntellectMrdsNumBox";
            this.IntellectMrdsNumBox.Size = new System.Drawing.Size(47, 20);
            this.IntellectMrdsNumBox.TabIndex = 25;
            // 
            // WheelChairMrdsNumBox
            // 
            this.WheelChairMrdsNumBox.Editing = false;
            this.WheelChairMrdsNumBox.Location = new System.Drawing.Point(177, 144);
            this.WheelChairMrdsNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WheelChairMrdsNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WheelChairMrdsNumBox.Name = "WheelChairMrdsNumBox";
            this.WheelChairMrdsNumBox.Size = new System.Drawing.Size(47, 20);
            this.WheelChairMrdsNumBox.TabIndex = 23;
            // 
            // BottomLimbsMrdsNumBox
            // 
            this.BottomLimbsMrdsNumBox.Editing = false;
            this.BottomLimbsMrdsNumBox.Location = new System.Drawing.Point(177, 118);
            this.BottomLimbsMrdsNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BottomLimbsMrdsNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BottomLimbsMrdsNumBox.Name = "BottomLimbsMrdsNumBox";
            this.BottomLimbsMrdsNumBox.Size = new System.Drawing.Size(47, 20);
            this.BottomLimbsMrdsNumBox.TabIndex = 21;
            // 
            // UpperLimbsMrdsNumBox
            // 
            this.UpperLimbsMrdsNumBox.Editing = false;
            this.UpperLimbsMrdsNumBox.Location = new System.Drawing.Point(177, 92);
            this.UpperLimbsMrdsNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.UpperLimbsMrdsNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UpperLimbsMrdsNumBox.Name = "UpperLimbsMrdsNumBox";
            this.UpperLimbsMrdsNumBox.Size = new System.Drawing.Size(47, 20);
            this.UpperLimbsMrdsNumBox.TabIndex = 19;
            // 
            // VisionAndHearingMrdsNumBox
            // 
            this.VisionAndHearingMrdsNumBox.Editing = false;
            this.VisionAndHearingMrdsNumBox.Location = new System.Drawing.Point(177, 66);
            this.VisionAndHearingMrdsNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.VisionAndHearingMrdsNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VisionAndHearingMrdsNumBox.Name = "VisionAndHearingMrdsNumBox";
            this.VisionAndHearingMrdsNumBox.Size = new System.Drawing.Size(47, 20);
            this.VisionAndHearingMrdsNumBox.TabIndex = 17;
            // 
            // HearingMrdsNumBox
            // 
            this.HearingMrdsNumBox.Editing = false;
            this.HearingMrdsNumBox.Location = new System.Drawing.Point(177, 40);
            this.HearingMrdsNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HearingMrdsNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HearingMrdsNumBox.Name = "HearingMrdsNumBox";
            this.HearingMrdsNumBox.Size = new System.Drawing.Size(47, 20);
            this.HearingMrdsNumBox.TabIndex = 15;
            // 
            // VisionMrdsNumBox
            // 
            this.VisionMrdsNumBox.Editing = false;
            this.VisionMrdsNumBox.Location = new System.Drawing.Point(177, 14);
            this.VisionMrdsNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.VisionMrdsNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VisionMrdsNumBox.Name = "VisionMrdsNumBox";
            this.VisionMrdsNumBox.Size = new System.Drawing.Size(47, 20);
            this.VisionMrdsNumBox.TabIndex = 13;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 251);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(125, 13);
            this.label18.TabIndex = 30;
            this.label18.Text = "Дыхательная система:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 225);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(165, 13);
            this.label17.TabIndex = 28;
            this.label17.Text = "Сердечно-сосудистая система:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 199);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(165, 13);
            this.label16.TabIndex = 26;
            this.label16.Text = "Языковые и речевые функции:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 173);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 13);
            this.label15.TabIndex = 24;
            this.label15.Text = "Интеллект:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 147);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(167, 13);
            this.label14.TabIndex = 22;
            this.label14.Text = "Опорно-двигательный аппарат:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 121);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(111, 13);
            this.label13.TabIndex = 20;
            this.label13.Text = "Нижние конечности:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 95);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(113, 13);
            this.label12.TabIndex = 18;
            this.label12.Text = "Верхние конечности:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 69);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(91, 13);
            this.label11.TabIndex = 16;
            this.label11.Text = "И зрение и слух:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 13);
            this.label10.TabIndex = 14;
            this.label10.Text = "Слух:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "Зрение:";
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.WorkVcLibLinkBox);
            this.tabPage10.Controls.Add(this.LearningVcLibLinkBox);
            this.tabPage10.Controls.Add(this.label32);
            this.tabPage10.Controls.Add(this.BehaviorControlVcLibLinkBox);
            this.tabPage10.Controls.Add(this.CommunicateVcLibLinkBox);
            this.tabPage10.Controls.Add(this.label30);
            this.tabPage10.Controls.Add(this.OrientateVcLibLinkBox);
            this.tabPage10.Controls.Add(this.label29);
            this.tabPage10.Controls.Add(this.MoveIndependentlyVcLibLinkBox);
            this.tabPage10.Controls.Add(this.label22);
            this.tabPage10.Controls.Add(this.SelfServiceVcLibLinkBox);
            this.tabPage10.Controls.Add(this.FuncCompensationVcLibLinkBox);
            this.tabPage10.Controls.Add(this.label20);
            this.tabPage10.Controls.Add(this.FuncRecoveryVcLibLinkBox);
            this.tabPage10.Controls.Add(this.label19);
            this.tabPage10.Controls.Add(this.label21);
            this.tabPage10.Controls.Add(this.label31);
            this.tabPage10.Controls.Add(this.label33);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(460, 282);
            this.tabPage10.TabIndex = 3;
            this.tabPage10.Text = "Прогноз";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // WorkVcLibLinkBox
            // 
            this.WorkVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.WorkVcLibLinkBox.EnteredText = "";
            this.WorkVcLibLinkBox.Location = new System.Drawing.Point(338, 214);
            this.WorkVcLibLinkBox.Name = "WorkVcLibLinkBox";
            this.WorkVcLibLinkBox.Size = new System.Drawing.Size(118, 20);
            this.WorkVcLibLinkBox.TabIndex = 21;
            // 
            // LearningVcLibLinkBox
            // 
            this.LearningVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LearningVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LearningVcLibLinkBox.EnteredText = "";
            this.LearningVcLibLinkBox.Location = new System.Drawing.Point(262, 188);
            this.LearningVcLibLinkBox.Name = "LearningVcLibLinkBox";
            this.LearningVcLibLinkBox.Size = new System.Drawing.Size(194, 20);
            this.LearningVcLibLinkBox.TabIndex = 19;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(4, 190);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(222, 13);
            this.label32.TabIndex = 18;
            this.label32.Text = "Восстановление способности к обучению:";
            // 
            // BehaviorControlVcLibLinkBox
            // 
            this.BehaviorControlVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BehaviorControlVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BehaviorControlVcLibLinkBox.EnteredText = "";
            this.BehaviorControlVcLibLinkBox.Location = new System.Drawing.Point(338, 162);
            this.BehaviorControlVcLibLinkBox.Name = "BehaviorControlVcLibLinkBox";
            this.BehaviorControlVcLibLinkBox.Size = new System.Drawing.Size(118, 20);
            this.BehaviorControlVcLibLinkBox.TabIndex = 17;
            // 
            // CommunicateVcLibLinkBox
            // 
            this.CommunicateVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CommunicateVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CommunicateVcLibLinkBox.EnteredText = "";
            this.CommunicateVcLibLinkBox.Location = new System.Drawing.Point(262, 136);
            this.CommunicateVcLibLinkBox.Name = "CommunicateVcLibLinkBox";
            this.CommunicateVcLibLinkBox.Size = new System.Drawing.Size(194, 20);
            this.CommunicateVcLibLinkBox.TabIndex = 15;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(4, 138);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(221, 13);
            this.label30.TabIndex = 14;
            this.label30.Text = "Восстановление способности к общению:";
            // 
            // OrientateVcLibLinkBox
            // 
            this.OrientateVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.OrientateVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OrientateVcLibLinkBox.EnteredText = "";
            this.OrientateVcLibLinkBox.Location = new System.Drawing.Point(262, 110);
            this.OrientateVcLibLinkBox.Name = "OrientateVcLibLinkBox";
            this.OrientateVcLibLinkBox.Size = new System.Drawing.Size(194, 20);
            this.OrientateVcLibLinkBox.TabIndex = 13;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(4, 112);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(253, 13);
            this.label29.TabIndex = 12;
            this.label29.Text = "Восстановление способности ориентироваться:";
            // 
            // MoveIndependentlyVcLibLinkBox
            // 
            this.MoveIndependentlyVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MoveIndependentlyVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MoveIndependentlyVcLibLinkBox.EnteredText = "";
            this.MoveIndependentlyVcLibLinkBox.Location = new System.Drawing.Point(338, 84);
            this.MoveIndependentlyVcLibLinkBox.Name = "MoveIndependentlyVcLibLinkBox";
            this.MoveIndependentlyVcLibLinkBox.Size = new System.Drawing.Size(118, 20);
            this.MoveIndependentlyVcLibLinkBox.TabIndex = 11;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(4, 86);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(328, 13);
            this.label22.TabIndex = 10;
            this.label22.Text = "Восстановление способности самостоятельно передвигаться:";
            // 
            // SelfServiceVcLibLinkBox
            // 
            this.SelfServiceVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SelfServiceVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SelfServiceVcLibLinkBox.EnteredText = "";
            this.SelfServiceVcLibLinkBox.Location = new System.Drawing.Point(262, 58);
            this.SelfServiceVcLibLinkBox.Name = "SelfServiceVcLibLinkBox";
            this.SelfServiceVcLibLinkBox.Size = new System.Drawing.Size(194, 20);
            this.SelfServiceVcLibLinkBox.TabIndex = 9;
            // 
            // FuncCompensationVcLibLinkBox
            // 
            this.FuncCompensationVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FuncCompensationVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FuncCompensationVcLibLinkBox.EnteredText = "";
            this.FuncCompensationVcLibLinkBox.Location = new System.Drawing.Point(262, 32);
            this.FuncCompensationVcLibLinkBox.Name = "FuncCompensationVcLibLinkBox";
            this.FuncCompensationVcLibLinkBox.Size = new System.Drawing.Size(194, 20);
            this.FuncCompensationVcLibLinkBox.TabIndex = 7;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(4, 34);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(252, 13);
            this.label20.TabIndex = 6;
            this.label20.Text = "Достижение компенсации утраченных функций:";
            // 
            // FuncRecoveryVcLibLinkBox
            // 
            this.FuncRecoveryVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FuncRecoveryVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FuncRecoveryVcLibLinkBox.EnteredText = "";
            this.FuncRecoveryVcLibLinkBox.Location = new System.Drawing.Point(262, 6);
            this.FuncRecoveryVcLibLinkBox.Name = "FuncRecoveryVcLibLinkBox";
            this.FuncRecoveryVcLibLinkBox.Size = new System.Drawing.Size(194, 20);
            this.FuncRecoveryVcLibLinkBox.TabIndex = 5;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(4, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(205, 13);
            this.label19.TabIndex = 4;
            this.label19.Text = "Восстановление нарушенных функций:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(4, 60);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(255, 13);
            this.label21.TabIndex = 8;
            this.label21.Text = "Достижение способности к самообслуживанию:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(4, 164);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(331, 13);
            this.label31.TabIndex = 16;
            this.label31.Text = "Восстановление способности контролировать свое поведение:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(4, 216);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(335, 13);
            this.label33.TabIndex = 20;
            this.label33.Text = "Восстановление способности заниматься труд. деятельностью:";
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage12);
            this.tabControl3.Controls.Add(this.tabPage13);
            this.tabControl3.Location = new System.Drawing.Point(3, 108);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(468, 100);
            this.tabControl3.TabIndex = 31;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.RecipientNameDbcTextBox);
            this.tabPage12.Controls.Add(this.RecipientTypeNumberAKUZNumBox);
            this.tabPage12.Controls.Add(this.RecipientNameLabel);
            this.tabPage12.Controls.Add(this.RecipientTypeNumberLabel);
            this.tabPage12.Controls.Add(this.RecipientAddressLabel);
            this.tabPage12.Controls.Add(this.RecipientAddressDbcTextBox);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(460, 74);
            this.tabPage12.TabIndex = 0;
            this.tabPage12.Text = "Организация получатель";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.AdjastableIpraInfoButton);
            this.tabPage13.Controls.Add(this.MseIdDbcTextBox);
            this.tabPage13.Controls.Add(this.label35);
            this.tabPage13.Controls.Add(this.OKTMODbcTextBox);
            this.tabPage13.Controls.Add(this.label34);
            this.tabPage13.Controls.Add(this.TypeOfSubmissionRadioPanel);
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(460, 74);
            this.tabPage13.TabIndex = 1;
            this.tabPage13.Text = "ИПРА";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // AdjastableIpraInfoButton
            // 
            this.AdjastableIpraInfoButton.Location = new System.Drawing.Point(183, 50);
            this.AdjastableIpraInfoButton.Name = "AdjastableIpraInfoButton";
            this.AdjastableIpraInfoButton.Size = new System.Drawing.Size(274, 23);
            this.AdjastableIpraInfoButton.TabIndex = 17;
            this.AdjastableIpraInfoButton.Text = "Информация по корректируемой ИПРА";
            this.AdjastableIpraInfoButton.UseVisualStyleBackColor = true;
            this.AdjastableIpraInfoButton.Click += new System.EventHandler(this.AdjastableIpraInfoButton_Click);
            // 
            // MseIdDbcTextBox
            // 
            this.MseIdDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MseIdDbcTextBox.Location = new System.Drawing.Point(236, 6);
            this.MseIdDbcTextBox.Name = "MseIdDbcTextBox";
            this.MseIdDbcTextBox.Size = new System.Drawing.Size(221, 20);
            this.MseIdDbcTextBox.TabIndex = 15;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(183, 9);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(47, 13);
            this.label35.TabIndex = 14;
            this.label35.Text = "МСЕ ID:";
            // 
            // OKTMODbcTextBox
            // 
            this.OKTMODbcTextBox.Location = new System.Drawing.Point(60, 6);
            this.OKTMODbcTextBox.Name = "OKTMODbcTextBox";
            this.OKTMODbcTextBox.Size = new System.Drawing.Size(117, 20);
            this.OKTMODbcTextBox.TabIndex = 13;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(5, 9);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(49, 13);
            this.label34.TabIndex = 12;
            this.label34.Text = "ОКТМО:";
            // 
            // TypeOfSubmissionRadioPanel
            // 
            this.TypeOfSubmissionRadioPanel.Controls.Add(this.radioButton2);
            this.TypeOfSubmissionRadioPanel.Controls.Add(this.radioButton1);
            this.TypeOfSubmissionRadioPanel.Location = new System.Drawing.Point(6, 26);
            this.TypeOfSubmissionRadioPanel.Name = "TypeOfSubmissionRadioPanel";
            this.TypeOfSubmissionRadioPanel.Size = new System.Drawing.Size(451, 25);
            this.TypeOfSubmissionRadioPanel.TabIndex = 16;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.ChoiceIndex = new System.Nullable<int>(1);
            this.radioButton2.Location = new System.Drawing.Point(177, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(249, 17);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Корректировка ранее разработанной ИПРА";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.ChoiceIndex = new System.Nullable<int>(0);
            this.radioButton1.Location = new System.Drawing.Point(4, 4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(127, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Исходные сведения";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.WithAssistanceFromOthersDbcCheckBox);
            this.tabPage15.Controls.Add(this.AnyEnvirButWithDifficultiesDbcCheckBox);
            this.tabPage15.Controls.Add(this.OptimalWorkingConditionsDbcCheckBox);
            this.tabPage15.Controls.Add(this.NeedsExtraBreaksDbcCheckBox);
            this.tabPage15.Location = new System.Drawing.Point(4, 76);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(958, 119);
            this.tabPage15.TabIndex = 8;
            this.tabPage15.Text = "Рекомендуемые условия труда";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // NeedsExtraBreaksDbcCheckBox
            // 
            this.NeedsExtraBreaksDbcCheckBox.AutoSize = true;
            this.NeedsExtraBreaksDbcCheckBox.Location = new System.Drawing.Point(6, 6);
            this.NeedsExtraBreaksDbcCheckBox.Name = "NeedsExtraBreaksDbcCheckBox";
            this.NeedsExtraBreaksDbcCheckBox.Size = new System.Drawing.Size(236, 17);
            this.NeedsExtraBreaksDbcCheckBox.TabIndex = 5;
            this.NeedsExtraBreaksDbcCheckBox.Text = "Нуждается в дополнительных перерывах";
            this.NeedsExtraBreaksDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // OptimalWorkingConditionsDbcCheckBox
            // 
            this.OptimalWorkingConditionsDbcCheckBox.AutoSize = true;
            this.OptimalWorkingConditionsDbcCheckBox.Location = new System.Drawing.Point(6, 29);
            this.OptimalWorkingConditionsDbcCheckBox.Name = "OptimalWorkingConditionsDbcCheckBox";
            this.OptimalWorkingConditionsDbcCheckBox.Size = new System.Drawing.Size(455, 17);
            this.OptimalWorkingConditionsDbcCheckBox.TabIndex = 6;
            this.OptimalWorkingConditionsDbcCheckBox.Text = "Доступны виды трудовой деятельности в оптимальных, допустимых условиях труда";
            this.OptimalWorkingConditionsDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // AnyEnvirButWithDifficultiesDbcCheckBox
            // 
            this.AnyEnvirButWithDifficultiesDbcCheckBox.AutoSize = true;
            this.AnyEnvirButWithDifficultiesDbcCheckBox.Location = new System.Drawing.Point(6, 52);
            this.AnyEnvirButWithDifficultiesDbcCheckBox.Name = "AnyEnvirButWithDifficultiesDbcCheckBox";
            this.AnyEnvirButWithDifficultiesDbcCheckBox.Size = new System.Drawing.Size(683, 17);
            this.AnyEnvirButWithDifficultiesDbcCheckBox.TabIndex = 7;
            this.AnyEnvirButWithDifficultiesDbcCheckBox.Text = "Доступны виды трудовой деятельности в любых условиях труда, но выполнение трудово" +
                "й деятельности может быть затруднено";
            this.AnyEnvirButWithDifficultiesDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // WithAssistanceFromOthersDbcCheckBox
            // 
            this.WithAssistanceFromOthersDbcCheckBox.AutoSize = true;
            this.WithAssistanceFromOthersDbcCheckBox.Location = new System.Drawing.Point(6, 75);
            this.WithAssistanceFromOthersDbcCheckBox.Name = "WithAssistanceFromOthersDbcCheckBox";
            this.WithAssistanceFromOthersDbcCheckBox.Size = new System.Drawing.Size(397, 17);
            this.WithAssistanceFromOthersDbcCheckBox.TabIndex = 8;
            this.WithAssistanceFromOthersDbcCheckBox.Text = "Трудовая деятельность возможна при значительной помощи других лиц";
            this.WithAssistanceFromOthersDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // IpraMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl3);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.SentOrgAddressDbcTextBox);
            this.Controls.Add(this.DecisionDateVcLibDateBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.RecipientTypeNameLabel);
            this.Controls.Add(this.RecipientTypeNameDbcTextBox);
            this.Controls.Add(this.NumberAKUZNumBox);
            this.Controls.Add(this.ProtocolNumLabel);
            this.Controls.Add(this.ProtocolNumDbcTextBox);
            this.Controls.Add(this.ProtocolDateLabel);
            this.Controls.Add(this.ProtocolDateVCLibDateBox);
            this.Controls.Add(this.IsFirstDbcCheckBox);
            this.Controls.Add(this.EndDateVCLibDateBox);
            this.Controls.Add(this.IssueDateVCLibDateBox);
            this.Controls.Add(this.LoadDateLabel);
            this.Controls.Add(this.LoadDateVCLibDateBox);
            this.Controls.Add(this.StateLabel);
            this.Controls.Add(this.StateDbcComboBoxTbl);
            this.Controls.Add(this.EndDateLabel);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.IssueDateLabel);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.IsRepresentativeSignDbcCheckBox);
            this.Controls.Add(this.IsAgreedDbcCheckBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(970, 730);
            this.Name = "IpraMainForm";
            this.Size = new System.Drawing.Size(970, 730);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            this.TypeOfSubmissionRadioPanel.ResumeLayout(false);
            this.TypeOfSubmissionRadioPanel.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label RecipientNameLabel;
        private PriteTra.UI.DbcTextBox RecipientNameDbcTextBox;
        private System.Windows.Forms.Label RecipientAddressLabel;
        private PriteTra.UI.DbcTextBox RecipientAddressDbcTextBox;
        private System.Windows.Forms.Label RecipientTypeNumberLabel;
        private PriteTra.UI.AKUZNumBox RecipientTypeNumberAKUZNumBox;
        private System.Windows.Forms.Label RecipientTypeNameLabel;
        private PriteTra.UI.DbcTextBox RecipientTypeNameDbcTextBox;
        private System.Windows.Forms.Label NumberLabel;
        private PriteTra.UI.DbcTextBox NumberAKUZNumBox;
        private System.Windows.Forms.Label ProtocolNumLabel;
        private PriteTra.UI.DbcTextBox ProtocolNumDbcTextBox;
        private System.Windows.Forms.Label ProtocolDateLabel;
        private PriteTra.UI.VCLibDateBox ProtocolDateVCLibDateBox;
        private PriteTra.UI.DbcCheckBox IsForChildDbcCheckBox;
        private System.Windows.Forms.Label IpraPersonLabel;
        private PriteTra.UI.VCLibLinkBox IpraPersonVCLibLinkBox;
        private System.Windows.Forms.Label RepPatientLastNameLabel;
        private PriteTra.UI.DbcTextBox RepPatientLastNameDbcTextBox;
        private System.Windows.Forms.Label RepPatientFirstNameLabel;
        private PriteTra.UI.DbcTextBox RepPatientFirstNameDbcTextBox;
        private System.Windows.Forms.Label RepPatientSecondNameLabel;
        private PriteTra.UI.DbcTextBox RepPatientSecondNameDbcTextBox;
        private System.Windows.Forms.Label AuthorityDocTypeLabel;
        private PriteTra.UI.DbcTextBox AuthorityDocTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label AuthorityDocSeriesLabel;
        private PriteTra.UI.DbcTextBox AuthorityDocSeriesDbcTextBox;
        private System.Windows.Forms.Label AuthorityDocNumberLabel;
        private PriteTra.UI.DbcTextBox AuthorityDocNumberDbcTextBox;
        private System.Windows.Forms.Label AuthorityDocIssuerLabel;
        private PriteTra.UI.DbcTextBox AuthorityDocIssuerDbcTextBox;
        private System.Windows.Forms.Label AuthorityDocIssueDateLabel;
        private PriteTra.UI.VCLibDateBox AuthorityDocIssueDateVCLibDateBox;
        private System.Windows.Forms.Label IdentityDocTypeLabel;
        private PriteTra.UI.DbcTextBox IdentityDocTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label IdentityDocSeriesLabel;
        private PriteTra.UI.DbcTextBox IdentityDocSeriesDbcTextBox;
        private System.Windows.Forms.Label IdentityDocNumberLabel;
        private PriteTra.UI.DbcTextBox IdentityDocNumberDbcTextBox;
        private System.Windows.Forms.Label IdentityDocIssuerLabel;
        private PriteTra.UI.DbcTextBox IdentityDocIssuerDbcTextBox;
        private System.Windows.Forms.Label IdentityDocIssueDateLabel;
        private PriteTra.UI.VCLibDateBox IdentityDocIssueDateVCLibDateBox;
        private System.Windows.Forms.Label SelfCareLabel;
        private PriteTra.UI.DbcComboBoxTbl SelfCareDbcComboBoxTbl;
        private System.Windows.Forms.Label MovingLabel;
        private PriteTra.UI.DbcComboBoxTbl MovingDbcComboBoxTbl;
        private System.Windows.Forms.Label OrientationLabel;
        private PriteTra.UI.DbcComboBoxTbl OrientationDbcComboBoxTbl;
        private System.Windows.Forms.Label CommunicationLabel;
        private PriteTra.UI.DbcComboBoxTbl CommunicationDbcComboBoxTbl;
        private System.Windows.Forms.Label LearnLabel;
        private PriteTra.UI.DbcComboBoxTbl LearnDbcComboBoxTbl;
        private System.Windows.Forms.Label WorkLabel;
        private PriteTra.UI.DbcComboBoxTbl WorkDbcComboBoxTbl;
        private System.Windows.Forms.Label BehaviorControlLabel;
        private PriteTra.UI.DbcComboBoxTbl BehaviorControlDbcComboBoxTbl;
        private PriteTra.UI.DbcCheckBox IsFirstDbcCheckBox;
        private System.Windows.Forms.Label EndDateLabel;
        private PriteTra.UI.VCLibDateBox EndDateVCLibDateBox;
        private System.Windows.Forms.Label IssueDateLabel;
        private PriteTra.UI.VCLibDateBox IssueDateVCLibDateBox;
        private PriteTra.UI.DbcListView2 MedSectionDbcListView2;
        private PriteTra.UI.DbcListView2 RequiredHelpDbcListView2;
        private PriteTra.UI.DbcCheckBox IsAgreedDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsRepresentativeSignDbcCheckBox;
        private System.Windows.Forms.Label LastNameHeadLabel;
        private PriteTra.UI.DbcTextBox LastNameHeadDbcTextBox;
        private System.Windows.Forms.Label FirstNameHeadLabel;
        private PriteTra.UI.DbcTextBox FirstNameHeadDbcTextBox;
        private System.Windows.Forms.Label SecondNameHeadLabel;
        private PriteTra.UI.DbcTextBox SecondNameHeadDbcTextBox;
        private System.Windows.Forms.Label LpuMainLabel;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private System.Windows.Forms.Label LoadDateLabel;
        private PriteTra.UI.VCLibDateBox LoadDateVCLibDateBox;
        private System.Windows.Forms.Label StateLabel;
        private PriteTra.UI.DbcComboBoxTbl StateDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox BUROVCLibLinkBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox5;
        private PriteTra.UI.DbcComboBoxTbl RepCitizenshipDbcComboBoxTbl;
        private PriteTra.UI.VCLibDateBox RepBirthdayVcLibDateBox;
        private System.Windows.Forms.Label label36;
        private PriteTra.UI.DbcTextBox SNILSDbcTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private PriteTra.UI.DbcListView2 ProfSectionsDbcListView2;
        private System.Windows.Forms.TabPage tabPage4;
        private IpraPsychoPedagogSectionsForm PsyhoSectionsForm;
        private System.Windows.Forms.TabPage tabPage5;
        private PriteTra.UI.DbcListView2 SocSectionsDbcListView2;
        private System.Windows.Forms.TabPage tabPage6;
        private PriteTra.UI.DbcListView2 FizkultSectionsDbcListView2;
        private System.Windows.Forms.TabPage tabPage11;
        private PriteTra.UI.DbcListView2 ProEduSectionDbcListView2;
        private System.Windows.Forms.Panel panel1;
        private PriteTra.UI.DbcComboBoxTbl FuncRecoveryDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl FuncCompensationDbcComboBoxTbl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage14;
        private PriteTra.UI.DbcCheckedListBox NonRecomLaborKindsDbcCheckedListBox;
        private PriteTra.UI.VCLibDateBox DecisionDateVcLibDateBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcTextBox NonRecomCommentDbcTextBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcTextBox SentOrgAddressDbcTextBox;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage7;
        private PriteTra.UI.DbcCheckBox PalliativeCareNeededDbcCheckBox;
        private System.Windows.Forms.TabPage tabPage8;
        private PriteTra.UI.DbcTextBox DisabilityEndDateClassDbcTextBox;
        private PriteTra.UI.DbcTextBox EndDateClassDbcTextBox;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private PriteTra.UI.DbcCheckBox NeedCarConclusionDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsIntramuralDbcCheckBox;
        private PriteTra.UI.VCLibDateBox DisabilityGroupDateVcLibDateBox;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.DbcCheckBox IsDisabilityGroupPrimaryDbcCheckBox;
        private PriteTra.UI.VCLibLinkBox RehabPrognozVcLibLinkBox;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.VCLibLinkBox RehabPotentialVcLibLinkBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabPage9;
        private PriteTra.UI.AKUZNumBox PhisicalDysfunctionMrdsNumBox;
        private PriteTra.UI.AKUZNumBox SkinMrdsNumBox;
        private PriteTra.UI.AKUZNumBox ExcretoryMrdsNumBox;
        private PriteTra.UI.AKUZNumBox BloodAndImmuneMrdsNumBox;
        private PriteTra.UI.AKUZNumBox MetabolismMrdsNumBox;
        private PriteTra.UI.AKUZNumBox DigestiveMrdsNumBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private PriteTra.UI.AKUZNumBox BreathMrdsNumBox;
        private PriteTra.UI.AKUZNumBox BloodCirculationMrdsNumBox;
        private PriteTra.UI.AKUZNumBox LingualMrdsNumBox;
        private PriteTra.UI.AKUZNumBox IntellectMrdsNumBox;
        private PriteTra.UI.AKUZNumBox WheelChairMrdsNumBox;
        private PriteTra.UI.AKUZNumBox BottomLimbsMrdsNumBox;
        private PriteTra.UI.AKUZNumBox UpperLimbsMrdsNumBox;
        private PriteTra.UI.AKUZNumBox VisionAndHearingMrdsNumBox;
        private PriteTra.UI.AKUZNumBox HearingMrdsNumBox;
        private PriteTra.UI.AKUZNumBox VisionMrdsNumBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage tabPage10;
        private PriteTra.UI.VCLibLinkBox WorkVcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox LearningVcLibLinkBox;
        private System.Windows.Forms.Label label32;
        private PriteTra.UI.VCLibLinkBox BehaviorControlVcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox CommunicateVcLibLinkBox;
        private System.Windows.Forms.Label label30;
        private PriteTra.UI.VCLibLinkBox OrientateVcLibLinkBox;
        private System.Windows.Forms.Label label29;
        private PriteTra.UI.VCLibLinkBox MoveIndependentlyVcLibLinkBox;
        private System.Windows.Forms.Label label22;
        private PriteTra.UI.VCLibLinkBox SelfServiceVcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox FuncCompensationVcLibLinkBox;
        private System.Windows.Forms.Label label20;
        private PriteTra.UI.VCLibLinkBox FuncRecoveryVcLibLinkBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.TabPage tabPage13;
        private PriteTra.UI.DbcRadioPanel TypeOfSubmissionRadioPanel;
        private PriteTra.UI.DbcRadioPanelButton radioButton2;
        private PriteTra.UI.DbcRadioPanelButton radioButton1;
        private System.Windows.Forms.TabPage tabPage15;
        private PriteTra.UI.DbcCheckBox WithAssistanceFromOthersDbcCheckBox;
        private PriteTra.UI.DbcCheckBox AnyEnvirButWithDifficultiesDbcCheckBox;
        private PriteTra.UI.DbcCheckBox OptimalWorkingConditionsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox NeedsExtraBreaksDbcCheckBox;
        private PriteTra.UI.DbcTextBox MseIdDbcTextBox;
        private System.Windows.Forms.Label label35;
        private PriteTra.UI.DbcTextBox OKTMODbcTextBox;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Button AdjastableIpraInfoButton;
    }
}
