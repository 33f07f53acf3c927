namespace AKUZ.Client
{
    partial class PregnantAnamnesisPattern
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            mainPanel = new System.Windows.Forms.Panel();
            ProfessionalHazardCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            NoHazardCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            HazardvcLibListView = new PriteTra.UI.VCLibListView();
            columnHeader5 = new System.Windows.Forms.ColumnHeader();
            columnHeader6 = new System.Windows.Forms.ColumnHeader();
            columnHeader7 = new System.Windows.Forms.ColumnHeader();
            columnHeader8 = new System.Windows.Forms.ColumnHeader();
            panel1 = new System.Windows.Forms.Panel();
            DeleteHazardButton = new VCLib.WinForms.Controls.WinUIButton();
            AddHazardButton = new VCLib.WinForms.Controls.WinUIButton();
            groupBox7 = new System.Windows.Forms.GroupBox();
            NoBadHabitsCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            BadHabitsListView = new PriteTra.UI.VCLibListView();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            columnHeader4 = new System.Windows.Forms.ColumnHeader();
            panel7 = new System.Windows.Forms.Panel();
            AddBadHabitButton = new VCLib.WinForms.Controls.WinUIButton();
            DeleteBadHabitButton = new VCLib.WinForms.Controls.WinUIButton();
            groupBox8 = new System.Windows.Forms.GroupBox();
            label84 = new System.Windows.Forms.Label();
            VaccinationCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            NoVaccinationCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            tabControl7 = new System.Windows.Forms.TabControl();
            tabPage16 = new System.Windows.Forms.TabPage();
            OtherVaccinationDbcListView = new PriteTra.UI.DbcListView();
            columnHeader25 = new System.Windows.Forms.ColumnHeader();
            columnHeader26 = new System.Windows.Forms.ColumnHeader();
            panel6 = new System.Windows.Forms.Panel();
            AddVaccinationFromArchive = new VCLib.WinForms.Controls.WinUIButton();
            DeleteOtherVaccinationButton = new VCLib.WinForms.Controls.WinUIButton();
            AddOtherVaccinationButton = new VCLib.WinForms.Controls.WinUIButton();
            tabPage17 = new System.Windows.Forms.TabPage();
            VaccinationExtraTextBox = new PriteTra.UI.DbcTextBox();
            panel18 = new System.Windows.Forms.Panel();
            groupBox12 = new System.Windows.Forms.GroupBox();
            PrefillVaccinationsButton = new VCLib.WinForms.Controls.WinUIButton();
            label53 = new System.Windows.Forms.Label();
            HepatitisBDate = new PriteTra.UI.VCLibDateBox();
            label54 = new System.Windows.Forms.Label();
            HPVDate = new PriteTra.UI.VCLibDateBox();
            label55 = new System.Windows.Forms.Label();
            InfluenzaDate = new PriteTra.UI.VCLibDateBox();
            label56 = new System.Windows.Forms.Label();
            ChickenPoxDate = new PriteTra.UI.VCLibDateBox();
            label52 = new System.Windows.Forms.Label();
            RubellaDate = new PriteTra.UI.VCLibDateBox();
            label51 = new System.Windows.Forms.Label();
            MeaslesDate = new PriteTra.UI.VCLibDateBox();
            label50 = new System.Windows.Forms.Label();
            DiphtheriaDate = new PriteTra.UI.VCLibDateBox();
            label49 = new System.Windows.Forms.Label();
            TetanusDate = new PriteTra.UI.VCLibDateBox();
            InfectionsCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            NoInfectionsCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            tabControl5 = new System.Windows.Forms.TabControl();
            tabPage12 = new System.Windows.Forms.TabPage();
            InfectionsDbcListView = new PriteTra.UI.DbcListView();
            columnHeader11 = new System.Windows.Forms.ColumnHeader();
            columnHeader22 = new System.Windows.Forms.ColumnHeader();
            panel8 = new System.Windows.Forms.Panel();
            AddInfectionsButton = new VCLib.WinForms.Controls.WinUIButton();
            DeleteInfectionsButton = new VCLib.WinForms.Controls.WinUIButton();
            tabPage13 = new System.Windows.Forms.TabPage();
            InfectionsExtraTextBox = new PriteTra.UI.DbcTextBox();
            panel9 = new System.Windows.Forms.Panel();
            groupBox4 = new System.Windows.Forms.GroupBox();
            InfectionsCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            HivNumberNumBox = new PriteTra.UI.DbcTextBox();
            label42 = new System.Windows.Forms.Label();
            HivTherapyTextBox = new PriteTra.UI.DbcTextBox();
            label41 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            HivDateBox = new PriteTra.UI.VCLibDateBox();
            HivRadioPanel = new PriteTra.UI.DbcRadioPanel();
            label39 = new System.Windows.Forms.Label();
            HivRadioPanelButtonTrue = new PriteTra.UI.DbcRadioPanelButton();
            HivRadioPanelButtonFalse = new PriteTra.UI.DbcRadioPanelButton();
            dbcCollapsePanel1 = new VCLib.Client.DbcCollapsePanel();
            NoHemotransfusionCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            HemotransfusionTextBox = new PriteTra.UI.DbcTextBox();
            panel25 = new System.Windows.Forms.Panel();
            groupBox15 = new System.Windows.Forms.GroupBox();
            groupBox16 = new System.Windows.Forms.GroupBox();
            NoMicropreparationCheckBox = new PriteTra.UI.DbcCheckBox();
            label61 = new System.Windows.Forms.Label();
            UterusDateBox = new PriteTra.UI.AKUZNumBox();
            label63 = new System.Windows.Forms.Label();
            UterusResultTextBox = new PriteTra.UI.DbcTextBox();
            groupBox14 = new System.Windows.Forms.GroupBox();
            NoBreastDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            BreastDateBox = new PriteTra.UI.AKUZNumBox();
            label60 = new System.Windows.Forms.Label();
            label59 = new System.Windows.Forms.Label();
            label58 = new System.Windows.Forms.Label();
            BreastResultTexBox = new PriteTra.UI.DbcTextBox();
            BreastMethodTexBox = new PriteTra.UI.DbcComboBoxTbl();
            TransferredCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            NoOperationsCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            tabControl2 = new System.Windows.Forms.TabControl();
            tabPage6 = new System.Windows.Forms.TabPage();
            groupBox11 = new System.Windows.Forms.GroupBox();
            TraumasDbcListView = new PriteTra.UI.DbcListView();
            columnHeader44 = new System.Windows.Forms.ColumnHeader();
            panel13 = new System.Windows.Forms.Panel();
            AddTraumaButton = new VCLib.WinForms.Controls.WinUIButton();
            DeleteTraumaButton = new VCLib.WinForms.Controls.WinUIButton();
            groupBox9 = new System.Windows.Forms.GroupBox();
            OperationsDbcListView = new PriteTra.UI.DbcListView();
            columnHeader47 = new System.Windows.Forms.ColumnHeader();
            columnHeader48 = new System.Windows.Forms.ColumnHeader();
            columnHeader9 = new System.Windows.Forms.ColumnHeader();
            panel12 = new System.Windows.Forms.Panel();
            AddOperationButton = new VCLib.WinForms.Controls.WinUIButton();
            DeleteOperationButton = new VCLib.WinForms.Controls.WinUIButton();
            tabPage7 = new System.Windows.Forms.TabPage();
            OperationsExtraTextBox = new PriteTra.UI.DbcTextBox();
            panel15 = new System.Windows.Forms.Panel();
            groupBox5 = new System.Windows.Forms.GroupBox();
            NoIPPPCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            tabControl4 = new System.Windows.Forms.TabControl();
            tabPage10 = new System.Windows.Forms.TabPage();
            IPPPDbcListView = new PriteTra.UI.DbcListView();
            columnHeader15 = new System.Windows.Forms.ColumnHeader();
            columnHeader42 = new System.Windows.Forms.ColumnHeader();
            panel11 = new System.Windows.Forms.Panel();
            DeleteIPPPButton = new VCLib.WinForms.Controls.WinUIButton();
            AddIPPPButton = new VCLib.WinForms.Controls.WinUIButton();
            tabPage11 = new System.Windows.Forms.TabPage();
            IPPPExtraTextBox = new PriteTra.UI.DbcTextBox();
            panel16 = new System.Windows.Forms.Panel();
            groupBox10 = new System.Windows.Forms.GroupBox();
            panel27 = new System.Windows.Forms.Panel();
            tabControl3 = new System.Windows.Forms.TabControl();
            tabPage8 = new System.Windows.Forms.TabPage();
            TransferredDbcListView = new PriteTra.UI.DbcListView();
            columnHeader10 = new System.Windows.Forms.ColumnHeader();
            columnHeader13 = new System.Windows.Forms.ColumnHeader();
            panel14 = new System.Windows.Forms.Panel();
            AddTransferredButton = new VCLib.WinForms.Controls.WinUIButton();
            DeleteTransferredButton = new VCLib.WinForms.Controls.WinUIButton();
            tabPage9 = new System.Windows.Forms.TabPage();
            TransferredExtraTextBox = new PriteTra.UI.DbcTextBox();
            panel17 = new System.Windows.Forms.Panel();
            panel19 = new System.Windows.Forms.Panel();
            NoGeneticCheckBox = new PriteTra.UI.DbcCheckBox();
            NoHeredityCheckBox = new PriteTra.UI.DbcCheckBox();
            NoGynecologicalCheckBox = new PriteTra.UI.DbcCheckBox();
            NoChronicalCheckBox = new PriteTra.UI.DbcCheckBox();
            NoTransferredCheckBox = new PriteTra.UI.DbcCheckBox();
            label11 = new System.Windows.Forms.Label();
            panel21 = new System.Windows.Forms.Panel();
            BirthDefectsCheckBox = new PriteTra.UI.DbcCheckBox();
            label46 = new System.Windows.Forms.Label();
            groupBox20 = new System.Windows.Forms.GroupBox();
            mensesDbcCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            NoContraceptionCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            ContraceptionDbcListView = new PriteTra.UI.DbcListView();
            columnHeader24 = new System.Windows.Forms.ColumnHeader();
            columnHeader28 = new System.Windows.Forms.ColumnHeader();
            columnHeader41 = new System.Windows.Forms.ColumnHeader();
            panel10 = new System.Windows.Forms.Panel();
            AddContraceptionButton = new VCLib.WinForms.Controls.WinUIButton();
            DeleteContraceptionButton = new VCLib.WinForms.Controls.WinUIButton();
            groupBox6 = new System.Windows.Forms.GroupBox();
            panel20 = new System.Windows.Forms.Panel();
            label32 = new System.Windows.Forms.Label();
            FirstMenstruationAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            label7 = new System.Windows.Forms.Label();
            MenstruationRegularityAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            SexualLifeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            MenstruationPainDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            MenstruationDaysAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            label13 = new System.Windows.Forms.Label();
            RegularMensCheckBox = new PriteTra.UI.DbcCheckBox();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            VolumeComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            label34 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            MensesEstablishedNumBox = new PriteTra.UI.AKUZNumBox();
            label33 = new System.Windows.Forms.Label();
            dbcCollapsePanel2 = new VCLib.Client.DbcCollapsePanel();
            NoUterusCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            tabControl6 = new System.Windows.Forms.TabControl();
            tabPage14 = new System.Windows.Forms.TabPage();
            UterusScarsDbcListView = new PriteTra.UI.DbcListView();
            columnHeader29 = new System.Windows.Forms.ColumnHeader();
            columnHeader30 = new System.Windows.Forms.ColumnHeader();
            columnHeader37 = new System.Windows.Forms.ColumnHeader();
            columnHeader12 = new System.Windows.Forms.ColumnHeader();
            columnHeader38 = new System.Windows.Forms.ColumnHeader();
            columnHeader39 = new System.Windows.Forms.ColumnHeader();
            columnHeader40 = new System.Windows.Forms.ColumnHeader();
            panel3 = new System.Windows.Forms.Panel();
            DeleteUterusScars = new VCLib.WinForms.Controls.WinUIButton();
            AddUterusScars = new VCLib.WinForms.Controls.WinUIButton();
            tabPage15 = new System.Windows.Forms.TabPage();
            ScarsExtraTextBox = new PriteTra.UI.DbcTextBox();
            panel5 = new System.Windows.Forms.Panel();
            CommonDbcCollapsePanel2 = new VCLib.Client.DbcCollapsePanel();
            PresetFather = new VCLib.WinForms.Controls.WinUIButton();
            ConfidantPhoneTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            groupBox19 = new System.Windows.Forms.GroupBox();
            label45 = new System.Windows.Forms.Label();
            label86 = new System.Windows.Forms.Label();
            NoLastFgInformationCheckBox = new PriteTra.UI.DbcCheckBox();
            WithoutPatologyCheckBox = new PriteTra.UI.DbcCheckBox();
            LastFgDateBox = new PriteTra.UI.VCLibDateBox();
            label87 = new System.Windows.Forms.Label();
            PatologyTextBox = new PriteTra.UI.DbcTextBox();
            label19 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            InabilitiesListView = new PriteTra.UI.VCLibListView();
            columnHeader16 = new System.Windows.Forms.ColumnHeader();
            columnHeader17 = new System.Windows.Forms.ColumnHeader();
            columnHeader18 = new System.Windows.Forms.ColumnHeader();
            columnHeader19 = new System.Windows.Forms.ColumnHeader();
            columnHeader20 = new System.Windows.Forms.ColumnHeader();
            label20 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            AddresRegistrationTextBox = new PriteTra.UI.DbcTextBox();
            SNILSTextBox = new PriteTra.UI.DbcTextBox();
            JobTextBox = new PriteTra.UI.DbcTextBox();
            label30 = new System.Windows.Forms.Label();
            PhoneNumberTextBox = new PriteTra.UI.DbcTextBox();
            OMSTextBox = new PriteTra.UI.DbcTextBox();
            AddressTextBox = new PriteTra.UI.DbcTextBox();
            label29 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            winUIButton1 = new VCLib.WinForms.Controls.WinUIButton();
            label21 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            MailTextBox = new PriteTra.UI.DbcTextBox();
            EthnicGroupLinkBox = new PriteTra.UI.DbcComboBoxTbl();
            label115 = new System.Windows.Forms.Label();
            EducationComboBox = new PriteTra.UI.DbcComboBoxTbl();
            MaritalstatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            EducationLabel = new System.Windows.Forms.Label();
            MaritalstatusLabel = new System.Windows.Forms.Label();
            ConfidantFIOTextBox = new PriteTra.UI.DbcTextBox();
            label25 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            groupBox17 = new System.Windows.Forms.GroupBox();
            PreviousPregnanciesListView = new PriteTra.UI.VCLibListView();
            columnHeader63 = new System.Windows.Forms.ColumnHeader();
            columnHeader33 = new System.Windows.Forms.ColumnHeader();
            columnHeader34 = new System.Windows.Forms.ColumnHeader();
            columnHeader62 = new System.Windows.Forms.ColumnHeader();
            columnHeader35 = new System.Windows.Forms.ColumnHeader();
            columnHeader36 = new System.Windows.Forms.ColumnHeader();
            panel24 = new System.Windows.Forms.Panel();
            AddPreviousPregnancies = new VCLib.WinForms.Controls.WinUIButton();
            DeletePreviousPregnancies = new VCLib.WinForms.Controls.WinUIButton();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
            mainPanel.SuspendLayout();
            ProfessionalHazardCollapsePanel.InternalPanel.SuspendLayout();
            ((System.Windows.Forms.Control)ProfessionalHazardCollapsePanel).SuspendLayout();
            NoHazardCollapsePanel.InternalPanel.SuspendLayout();
            ((System.Windows.Forms.Control)NoHazardCollapsePanel).SuspendLayout();
            panel1.SuspendLayout();
            NoBadHabitsCollapsePanel.InternalPanel.SuspendLayout();
            ((System.Windows.Forms.Control)NoBadHabitsCollapsePanel).SuspendLayout();
            panel7.SuspendLayout();
            VaccinationCollapsePanel.InternalPanel.SuspendLayout();
            ((System.Windows.Forms.Control)VaccinationCollapsePanel).SuspendLayout();
            NoVaccinationCollapsePanel.InternalPanel.SuspendLayout();
            ((System.Windows.Forms.Control)NoVaccinationCollapsePanel).SuspendLayout();
            tabControl7.SuspendLayout();
            tabPage16.SuspendLayout();
            panel6.SuspendLayout();
            tabPage17.SuspendLayout();
            groupBox12.SuspendLayout();
            InfectionsCollapsePanel.InternalPanel.SuspendLayout();
            ((System.Windows.Forms.Control)InfectionsCollapsePanel).SuspendLayout();
            NoInfectionsCollapsePanel.InternalPanel.SuspendLayout();
            ((System.Windows.Forms.Control)NoInfectionsCollapsePanel).SuspendLayout();
            tabControl5.SuspendLayout();
            tabPage12.SuspendLayout();
            panel8.SuspendLayout();
            tabPage13.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox3.SuspendLayout();
            ((System.Windows.Forms.Control)HivRadioPanel).SuspendLayout();
            dbcCollapsePanel1.InternalPanel.SuspendLayout();
            ((System.Windows.Forms.Control)dbcCollapsePanel1).SuspendLayout();
            NoHemotransfusionCollapsePanel.InternalPanel.SuspendLayout();
            ((System.Windows.Forms.Control)NoHemotransfusionCollapsePanel).SuspendLayout();
            groupBox16.SuspendLayout();
            groupBox14.SuspendLayout();
            TransferredCollapsePanel.InternalPanel.SuspendLayout();
            ((System.Windows.Forms.Control)TransferredCollapsePanel).SuspendLayout();
            NoOperationsCollapsePanel.InternalPanel.SuspendLayout();
            ((System.Windows.Forms.Control)NoOperationsCollapsePanel).SuspendLayout();
            tabControl2.SuspendLayout();
            tabPage6.SuspendLayout();
            groupBox11.SuspendLayout();
            panel13.SuspendLayout();
            groupBox9.SuspendLayout();
            panel12.SuspendLayout();
            tabPage7.SuspendLayout();
            NoIPPPCollapsePanel.InternalPanel.SuspendLayout();
            ((System.Windows.Forms.Control)NoIPPPCollapsePanel).SuspendLayout();
            tabControl4.SuspendLayout();
            tabPage10.SuspendLayout();
            panel11.SuspendLayout();
            tabPage11.SuspendLayout();
            panel27.SuspendLayout();
            tabControl3.SuspendLayout();
            tabPage8.SuspendLayout();
            panel14.SuspendLayout();
            tabPage9.SuspendLayout();
            panel19.SuspendLayout();
            panel21.SuspendLayout();
            mensesDbcCollapsePanel.InternalPanel.SuspendLayout();
            ((System.Windows.Forms.Control)mensesDbcCollapsePanel).SuspendLayout();
            NoContraceptionCollapsePanel.InternalPanel.SuspendLayout();
            ((System.Windows.Forms.Control)NoContraceptionCollapsePanel).SuspendLayout();
            panel10.SuspendLayout();
            panel20.SuspendLayout();
            dbcCollapsePanel2.InternalPanel.SuspendLayout();
            ((System.Windows.Forms.Control)dbcCollapsePanel2).SuspendLayout();
            NoUterusCollapsePanel.InternalPanel.SuspendLayout();
            ((System.Windows.Forms.Control)NoUterusCollapsePanel).SuspendLayout();
            tabControl6.SuspendLayout();
            tabPage14.SuspendLayout();
            panel3.SuspendLayout();
            tabPage15.SuspendLayout();
            CommonDbcCollapsePanel2.InternalPanel.SuspendLayout();
            ((System.Windows.Forms.Control)CommonDbcCollapsePanel2).SuspendLayout();
            groupBox19.SuspendLayout();
            groupBox1.SuspendLayout();
            panel2.SuspendLayout();
            groupBox17.SuspendLayout();
            panel24.SuspendLayout();
            base.SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.AutoScroll = true;
            mainPanel.AutoScrollMinSize = new System.Drawing.Size(0, 1);
            mainPanel.BackColor = System.Drawing.Color.White;
            mainPanel.Controls.Add(ProfessionalHazardCollapsePanel);
            mainPanel.Controls.Add(VaccinationCollapsePanel);
            mainPanel.Controls.Add(InfectionsCollapsePanel);
            mainPanel.Controls.Add(dbcCollapsePanel1);
            mainPanel.Controls.Add(TransferredCollapsePanel);
            mainPanel.Controls.Add(mensesDbcCollapsePanel);
            mainPanel.Controls.Add(dbcCollapsePanel2);
            mainPanel.Controls.Add(CommonDbcCollapsePanel2);
            mainPanel.Controls.Add(panel2);
            mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            mainPanel.Location = new System.Drawing.Point(0, 0);
            mainPanel.Name = "mainPanel";
            mainPanel.Size = new System.Drawing.Size(1028, 628);
            mainPanel.TabIndex = 11;
            // 
            // ProfessionalHazardCollapsePanel
            // 
            ProfessionalHazardCollapsePanel.BackColor = System.Drawing.Color.LavenderBlush;
            ProfessionalHazardCollapsePanel.BottomBorderVisible = true;
            ProfessionalHazardCollapsePanel.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.RadioButton;
            ProfessionalHazardCollapsePanel.CollapsedWhenChecked = false;
            ProfessionalHazardCollapsePanel.CollapsePanelCaption = "Информация о профессиональных вредностях и вредных привычках";
            ProfessionalHazardCollapsePanel.Dock = System.Windows.Forms.DockStyle.Top;
            ProfessionalHazardCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // ProfessionalHazardCollapsePanel.InternalPanel
            // 
            ProfessionalHazardCollapsePanel.InternalPanel.AllowDrop = true;
            ProfessionalHazardCollapsePanel.InternalPanel.Controls.Add(NoHazardCollapsePanel);
            ProfessionalHazardCollapsePanel.InternalPanel.Controls.Add(groupBox7);
            ProfessionalHazardCollapsePanel.InternalPanel.Controls.Add(NoBadHabitsCollapsePanel);
            ProfessionalHazardCollapsePanel.InternalPanel.Controls.Add(groupBox8);
            ProfessionalHazardCollapsePanel.InternalPanel.Controls.Add(label84);
            ProfessionalHazardCollapsePanel.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            ProfessionalHazardCollapsePanel.InternalPanel.Location = new System.Drawing.Point(0, 22);
            ProfessionalHazardCollapsePanel.InternalPanel.Margin = new System.Windows.Forms.Padding(7, 3, 7, 3);
            ProfessionalHazardCollapsePanel.InternalPanel.Name = "InternalPanel";
            ProfessionalHazardCollapsePanel.InternalPanel.Size = new System.Drawing.Size(1011, 293);
            ProfessionalHazardCollapsePanel.InternalPanel.TabIndex = 1;
            ProfessionalHazardCollapsePanel.Location = new System.Drawing.Point(0, 2315);
            ProfessionalHazardCollapsePanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ProfessionalHazardCollapsePanel.Name = "ProfessionalHazardCollapsePanel";
            ProfessionalHazardCollapsePanel.OpenedHeight = 0;
            ProfessionalHazardCollapsePanel.Size = new System.Drawing.Size(1011, 318);
            ProfessionalHazardCollapsePanel.TabIndex = 120;
            // 
            // NoHazardCollapsePanel
            // 
            NoHazardCollapsePanel.BottomBorderVisible = false;
            NoHazardCollapsePanel.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.CheckBox;
            NoHazardCollapsePanel.CollapsedWhenChecked = true;
            NoHazardCollapsePanel.CollapsePanelCaption = "Отрицает";
            NoHazardCollapsePanel.Dock = System.Windows.Forms.DockStyle.Top;
            NoHazardCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // NoHazardCollapsePanel.InternalPanel
            // 
            NoHazardCollapsePanel.InternalPanel.AllowDrop = true;
            NoHazardCollapsePanel.InternalPanel.Controls.Add(HazardvcLibListView);
            NoHazardCollapsePanel.InternalPanel.Controls.Add(panel1);
            NoHazardCollapsePanel.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            NoHazardCollapsePanel.InternalPanel.Location = new System.Drawing.Point(15, 25);
            NoHazardCollapsePanel.InternalPanel.Name = "InternalPanel";
            NoHazardCollapsePanel.InternalPanel.Size = new System.Drawing.Size(996, 93);
            NoHazardCollapsePanel.InternalPanel.TabIndex = 1;
            NoHazardCollapsePanel.Location = new System.Drawing.Point(0, 171);
            NoHazardCollapsePanel.Name = "NoHazardCollapsePanel";
            NoHazardCollapsePanel.OpenedHeight = 0;
            NoHazardCollapsePanel.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            NoHazardCollapsePanel.Size = new System.Drawing.Size(1011, 118);
            NoHazardCollapsePanel.TabIndex = 0;
            // 
            // HazardvcLibListView
            // 
            HazardvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader5, columnHeader6, columnHeader7, columnHeader8 });
            HazardvcLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
            HazardvcLibListView.FullRowSelect = true;
            HazardvcLibListView.GridLines = true;
            HazardvcLibListView.HeaderImages = null;
            HazardvcLibListView.HideSelection = false;
            HazardvcLibListView.Location = new System.Drawing.Point(0, 0);
            HazardvcLibListView.MultiSelect = false;
            HazardvcLibListView.Name = "HazardvcLibListView";
            HazardvcLibListView.OwnerDraw = true;
            HazardvcLibListView.SelectedObject = null;
            HazardvcLibListView.ShowItemToolTips = true;
            HazardvcLibListView.Size = new System.Drawing.Size(961, 93);
            HazardvcLibListView.StyleType = null;
            HazardvcLibListView.TabIndex = 1;
            HazardvcLibListView.UseCompatibleStateImageBehavior = false;
            HazardvcLibListView.View = System.Windows.Forms.View.Details;
            HazardvcLibListView.ViewFilter = null;
            HazardvcLibListView.DoubleClick += ListView_DoubleClick;
            HazardvcLibListView.KeyDown += ListView_KeyDown;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "Тип";
            columnHeader5.Width = 171;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "Возраст с";
            columnHeader6.Width = 133;
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "Возраст по";
            columnHeader7.Width = 163;
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "Информация";
            columnHeader8.Width = 459;
            // 
            // panel1
            // 
            panel1.Controls.Add(DeleteHazardButton);
            panel1.Controls.Add(AddHazardButton);
            panel1.Dock = System.Windows.Forms.DockStyle.Right;
            panel1.Location = new System.Drawing.Point(961, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(35, 93);
            panel1.TabIndex = 6;
            // 
            // DeleteHazardButton
            // 
            DeleteHazardButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            DeleteHazardButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            DeleteHazardButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            DeleteHazardButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            DeleteHazardButton.BackgroundImage = Properties.Resources.delete1;
            DeleteHazardButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            DeleteHazardButton.Border = true;
            DeleteHazardButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            DeleteHazardButton.BorderSize = 1F;
            DeleteHazardButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            DeleteHazardButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            DeleteHazardButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            DeleteHazardButton.FocusedBorder = false;
            DeleteHazardButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            DeleteHazardButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            DeleteHazardButton.Location = new System.Drawing.Point(5, 34);
            DeleteHazardButton.Name = "DeleteHazardButton";
            DeleteHazardButton.Radius = 4;
            DeleteHazardButton.Size = new System.Drawing.Size(25, 25);
            DeleteHazardButton.TabIndex = 5;
            DeleteHazardButton.UseVisualStyleBackColor = false;
            DeleteHazardButton.Click += DeleteButton_Click;
            // 
            // AddHazardButton
            // 
            AddHazardButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            AddHazardButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            AddHazardButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            AddHazardButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            AddHazardButton.BackgroundImage = Properties.Resources.plus;
            AddHazardButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            AddHazardButton.Border = true;
            AddHazardButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            AddHazardButton.BorderSize = 1F;
            AddHazardButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            AddHazardButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            AddHazardButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            AddHazardButton.FocusedBorder = false;
            AddHazardButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            AddHazardButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            AddHazardButton.Location = new System.Drawing.Point(5, 3);
            AddHazardButton.Name = "AddHazardButton";
            AddHazardButton.Radius = 4;
            AddHazardButton.Size = new System.Drawing.Size(25, 25);
            AddHazardButton.TabIndex = 4;
            AddHazardButton.UseVisualStyleBackColor = false;
            AddHazardButton.Click += AddButton_Click;
            // 
            // groupBox7
            // 
            groupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox7.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            groupBox7.Location = new System.Drawing.Point(0, 151);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new System.Drawing.Size(1011, 20);
            groupBox7.TabIndex = 7;
            groupBox7.TabStop = false;
            groupBox7.Text = "Профессиональные вредности";
            // 
            // NoBadHabitsCollapsePanel
            // 
            NoBadHabitsCollapsePanel.BottomBorderVisible = false;
            NoBadHabitsCollapsePanel.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.CheckBox;
            NoBadHabitsCollapsePanel.CollapsedWhenChecked = true;
            NoBadHabitsCollapsePanel.CollapsePanelCaption = "Отрицает";
            NoBadHabitsCollapsePanel.Dock = System.Windows.Forms.DockStyle.Top;
            NoBadHabitsCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // NoBadHabitsCollapsePanel.InternalPanel
            // 
            NoBadHabitsCollapsePanel.InternalPanel.AllowDrop = true;
            NoBadHabitsCollapsePanel.InternalPanel.Controls.Add(BadHabitsListView);
            NoBadHabitsCollapsePanel.InternalPanel.Controls.Add(panel7);
            NoBadHabitsCollapsePanel.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            NoBadHabitsCollapsePanel.InternalPanel.Location = new System.Drawing.Point(15, 25);
            NoBadHabitsCollapsePanel.InternalPanel.Name = "InternalPanel";
            NoBadHabitsCollapsePanel.InternalPanel.Size = new System.Drawing.Size(996, 75);
            NoBadHabitsCollapsePanel.InternalPanel.TabIndex = 1;
            NoBadHabitsCollapsePanel.Location = new System.Drawing.Point(0, 51);
            NoBadHabitsCollapsePanel.Name = "NoBadHabitsCollapsePanel";
            NoBadHabitsCollapsePanel.OpenedHeight = 0;
            NoBadHabitsCollapsePanel.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            NoBadHabitsCollapsePanel.Size = new System.Drawing.Size(1011, 100);
            NoBadHabitsCollapsePanel.TabIndex = 6;
            // 
            // BadHabitsListView
            // 
            BadHabitsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4 });
            BadHabitsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            BadHabitsListView.FullRowSelect = true;
            BadHabitsListView.GridLines = true;
            BadHabitsListView.HeaderImages = null;
            BadHabitsListView.HideSelection = false;
            BadHabitsListView.Location = new System.Drawing.Point(0, 0);
            BadHabitsListView.MultiSelect = false;
            BadHabitsListView.Name = "BadHabitsListView";
            BadHabitsListView.OwnerDraw = true;
            BadHabitsListView.SelectedObject = null;
            BadHabitsListView.ShowItemToolTips = true;
            BadHabitsListView.Size = new System.Drawing.Size(961, 75);
            BadHabitsListView.StyleType = null;
            BadHabitsListView.TabIndex = 0;
            BadHabitsListView.UseCompatibleStateImageBehavior = false;
            BadHabitsListView.View = System.Windows.Forms.View.Details;
            BadHabitsListView.ViewFilter = null;
            BadHabitsListView.DoubleClick += ListView_DoubleClick;
            BadHabitsListView.KeyDown += ListView_KeyDown;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Тип";
            columnHeader1.Width = 170;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Возраст с";
            columnHeader2.Width = 133;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Возраст по";
            columnHeader3.Width = 169;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "Информация";
            columnHeader4.Width = 430;
            // 
            // panel7
            // 
            panel7.Controls.Add(AddBadHabitButton);
            panel7.Controls.Add(DeleteBadHabitButton);
            panel7.Dock = System.Windows.Forms.DockStyle.Right;
            panel7.Location = new System.Drawing.Point(961, 0);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(35, 75);
            panel7.TabIndex = 8;
            // 
            // AddBadHabitButton
            // 
            AddBadHabitButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            AddBadHabitButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            AddBadHabitButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            AddBadHabitButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            AddBadHabitButton.BackgroundImage = Properties.Resources.plus;
            AddBadHabitButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            AddBadHabitButton.Border = true;
            AddBadHabitButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            AddBadHabitButton.BorderSize = 1F;
            AddBadHabitButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            AddBadHabitButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            AddBadHabitButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            AddBadHabitButton.FocusedBorder = false;
            AddBadHabitButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            AddBadHabitButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            AddBadHabitButton.Location = new System.Drawing.Point(6, 3);
            AddBadHabitButton.Name = "AddBadHabitButton";
            AddBadHabitButton.Radius = 4;
            AddBadHabitButton.Size = new System.Drawing.Size(25, 25);
            AddBadHabitButton.TabIndex = 2;
            AddBadHabitButton.UseVisualStyleBackColor = false;
            AddBadHabitButton.Click += AddButton_Click;
            // 
            // DeleteBadHabitButton
            // 
            DeleteBadHabitButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            DeleteBadHabitButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            DeleteBadHabitButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            DeleteBadHabitButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            DeleteBadHabitButton.BackgroundImage = Properties.Resources.delete1;
            DeleteBadHabitButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            DeleteBadHabitButton.Border = true;
            DeleteBadHabitButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            DeleteBadHabitButton.BorderSize = 1F;
            DeleteBadHabitButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            DeleteBadHabitButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            DeleteBadHabitButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            DeleteBadHabitButton.FocusedBorder = false;
            DeleteBadHabitButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            DeleteBadHabitButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            DeleteBadHabitButton.Location = new System.Drawing.Point(6, 34);
            DeleteBadHabitButton.Name = "DeleteBadHabitButton";
            DeleteBadHabitButton.Radius = 4;
            DeleteBadHabitButton.Size = new System.Drawing.Size(25, 25);
            DeleteBadHabitButton.TabIndex = 3;
            DeleteBadHabitButton.UseVisualStyleBackColor = false;
            DeleteBadHabitButton.Click += DeleteButton_Click;
            // 
            // groupBox8
            // 
            groupBox8.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox8.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            groupBox8.Location = new System.Drawing.Point(0, 31);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new System.Drawing.Size(1011, 20);
            groupBox8.TabIndex = 8;
            groupBox8.TabStop = false;
            groupBox8.Text = "Вредные привычки";
            // 
            // label84
            // 
            label84.Dock = System.Windows.Forms.DockStyle.Top;
            label84.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic);
            label84.ForeColor = System.Drawing.SystemColors.GrayText;
            label84.Location = new System.Drawing.Point(0, 0);
            label84.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            label84.Name = "label84";
            label84.Size = new System.Drawing.Size(1011, 31);
            label84.TabIndex = 140;
            label84.Text = "(Данные взяты из амбулаторной карты пациентки, функционал предззаполнения из другой карты беременности не работает для данных полей)";
            label84.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VaccinationCollapsePanel
            // 
            VaccinationCollapsePanel.BackColor = System.Drawing.Color.LavenderBlush;
            VaccinationCollapsePanel.BottomBorderVisible = true;
            VaccinationCollapsePanel.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.RadioButton;
            VaccinationCollapsePanel.CollapsedWhenChecked = false;
            VaccinationCollapsePanel.CollapsePanelCaption = "Сведения о прививках";
            VaccinationCollapsePanel.Dock = System.Windows.Forms.DockStyle.Top;
            VaccinationCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // VaccinationCollapsePanel.InternalPanel
            // 
            VaccinationCollapsePanel.InternalPanel.AllowDrop = true;
            VaccinationCollapsePanel.InternalPanel.Controls.Add(NoVaccinationCollapsePanel);
            VaccinationCollapsePanel.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            VaccinationCollapsePanel.InternalPanel.Location = new System.Drawing.Point(0, 22);
            VaccinationCollapsePanel.InternalPanel.Margin = new System.Windows.Forms.Padding(7, 3, 7, 3);
            VaccinationCollapsePanel.InternalPanel.Name = "InternalPanel";
            VaccinationCollapsePanel.InternalPanel.Size = new System.Drawing.Size(1011, 185);
            VaccinationCollapsePanel.InternalPanel.TabIndex = 1;
            VaccinationCollapsePanel.Location = new System.Drawing.Point(0, 2105);
            VaccinationCollapsePanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            VaccinationCollapsePanel.Name = "VaccinationCollapsePanel";
            VaccinationCollapsePanel.OpenedHeight = 0;
            VaccinationCollapsePanel.Size = new System.Drawing.Size(1011, 210);
            VaccinationCollapsePanel.TabIndex = 132;
            // 
            // NoVaccinationCollapsePanel
            // 
            NoVaccinationCollapsePanel.BottomBorderVisible = false;
            NoVaccinationCollapsePanel.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.CheckBox;
            NoVaccinationCollapsePanel.CollapsedWhenChecked = true;
            NoVaccinationCollapsePanel.CollapsePanelCaption = "Сведения не были предоставлены";
            NoVaccinationCollapsePanel.Dock = System.Windows.Forms.DockStyle.Top;
            NoVaccinationCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // NoVaccinationCollapsePanel.InternalPanel
            // 
            NoVaccinationCollapsePanel.InternalPanel.AllowDrop = true;
            NoVaccinationCollapsePanel.InternalPanel.Controls.Add(tabControl7);
            NoVaccinationCollapsePanel.InternalPanel.Controls.Add(groupBox12);
            NoVaccinationCollapsePanel.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            NoVaccinationCollapsePanel.InternalPanel.Location = new System.Drawing.Point(15, 25);
            NoVaccinationCollapsePanel.InternalPanel.Name = "InternalPanel";
            NoVaccinationCollapsePanel.InternalPanel.Size = new System.Drawing.Size(996, 160);
            NoVaccinationCollapsePanel.InternalPanel.TabIndex = 1;
            NoVaccinationCollapsePanel.Location = new System.Drawing.Point(0, 0);
            NoVaccinationCollapsePanel.Name = "NoVaccinationCollapsePanel";
            NoVaccinationCollapsePanel.OpenedHeight = 0;
            NoVaccinationCollapsePanel.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            NoVaccinationCollapsePanel.Size = new System.Drawing.Size(1011, 185);
            NoVaccinationCollapsePanel.TabIndex = 127;
            // 
            // tabControl7
            // 
            tabControl7.Controls.Add(tabPage16);
            tabControl7.Controls.Add(tabPage17);
            tabControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl7.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            tabControl7.Location = new System.Drawing.Point(487, 0);
            tabControl7.Name = "tabControl7";
            tabControl7.SelectedIndex = 0;
            tabControl7.Size = new System.Drawing.Size(509, 160);
            tabControl7.TabIndex = 141;
            // 
            // tabPage16
            // 
            tabPage16.BackColor = System.Drawing.Color.LavenderBlush;
            tabPage16.Controls.Add(OtherVaccinationDbcListView);
            tabPage16.Controls.Add(panel6);
            tabPage16.Location = new System.Drawing.Point(4, 26);
            tabPage16.Name = "tabPage16";
            tabPage16.Size = new System.Drawing.Size(501, 130);
            tabPage16.TabIndex = 0;
            tabPage16.Text = "Другие прививки из карты";
            // 
            // OtherVaccinationDbcListView
            // 
            OtherVaccinationDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader25, columnHeader26 });
            OtherVaccinationDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            OtherVaccinationDbcListView.FullRowSelect = true;
            OtherVaccinationDbcListView.GridLines = true;
            OtherVaccinationDbcListView.HideSelection = false;
            OtherVaccinationDbcListView.Location = new System.Drawing.Point(0, 0);
            OtherVaccinationDbcListView.MultiSelect = false;
            OtherVaccinationDbcListView.Name = "OtherVaccinationDbcListView";
            OtherVaccinationDbcListView.SelectedObject = null;
            OtherVaccinationDbcListView.ShowItemToolTips = true;
            OtherVaccinationDbcListView.Size = new System.Drawing.Size(466, 130);
            OtherVaccinationDbcListView.StyleType = null;
            OtherVaccinationDbcListView.TabIndex = 130;
            OtherVaccinationDbcListView.UseCompatibleStateImageBehavior = false;
            OtherVaccinationDbcListView.View = System.Windows.Forms.View.Details;
            OtherVaccinationDbcListView.ViewFilter = null;
            OtherVaccinationDbcListView.OnAdd += DbcListView_OnAdd;
            OtherVaccinationDbcListView.OnOpen += DbcListView_OnOpen;
            OtherVaccinationDbcListView.OnDel += DbcListView_OnDel;
            // 
            // columnHeader25
            // 
            columnHeader25.Text = "Дата";
            columnHeader25.Width = 161;
            // 
            // columnHeader26
            // 
            columnHeader26.Text = "Вакцина";
            columnHeader26.Width = 78;
            // 
            // panel6
            // 
            panel6.Controls.Add(AddVaccinationFromArchive);
            panel6.Controls.Add(DeleteOtherVaccinationButton);
            panel6.Controls.Add(AddOtherVaccinationButton);
            panel6.Dock = System.Windows.Forms.DockStyle.Right;
            panel6.Location = new System.Drawing.Point(466, 0);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(35, 130);
            panel6.TabIndex = 4;
            // 
            // AddVaccinationFromArchive
            // 
            AddVaccinationFromArchive.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            AddVaccinationFromArchive.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            AddVaccinationFromArchive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            AddVaccinationFromArchive.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            AddVaccinationFromArchive.BackgroundImage = Properties.Resources.edit_16;
            AddVaccinationFromArchive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            AddVaccinationFromArchive.Border = true;
            AddVaccinationFromArchive.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            AddVaccinationFromArchive.BorderSize = 1F;
            AddVaccinationFromArchive.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            AddVaccinationFromArchive.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            AddVaccinationFromArchive.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            AddVaccinationFromArchive.FocusedBorder = false;
            AddVaccinationFromArchive.Font = new System.Drawing.Font("Segoe UI", 10F);
            AddVaccinationFromArchive.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            AddVaccinationFromArchive.Location = new System.Drawing.Point(6, 44);
            AddVaccinationFromArchive.Name = "AddVaccinationFromArchive";
            AddVaccinationFromArchive.Radius = 4;
            AddVaccinationFromArchive.Size = new System.Drawing.Size(25, 25);
            AddVaccinationFromArchive.TabIndex = 124;
            toolTip1.SetToolTip(AddVaccinationFromArchive, "Добавить из архива");
            AddVaccinationFromArchive.UseVisualStyleBackColor = false;
            AddVaccinationFromArchive.Click += AddVaccinationFromArchive_Click;
            // 
            // DeleteOtherVaccinationButton
            // 
            DeleteOtherVaccinationButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            DeleteOtherVaccinationButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            DeleteOtherVaccinationButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            DeleteOtherVaccinationButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            DeleteOtherVaccinationButton.BackgroundImage = Properties.Resources.delete1;
            DeleteOtherVaccinationButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            DeleteOtherVaccinationButton.Border = true;
            DeleteOtherVaccinationButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            DeleteOtherVaccinationButton.BorderSize = 1F;
            DeleteOtherVaccinationButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            DeleteOtherVaccinationButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            DeleteOtherVaccinationButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            DeleteOtherVaccinationButton.FocusedBorder = false;
            DeleteOtherVaccinationButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            DeleteOtherVaccinationButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            DeleteOtherVaccinationButton.Location = new System.Drawing.Point(6, 75);
            DeleteOtherVaccinationButton.Name = "DeleteOtherVaccinationButton";
            DeleteOtherVaccinationButton.Radius = 4;
            DeleteOtherVaccinationButton.Size = new System.Drawing.Size(25, 25);
            DeleteOtherVaccinationButton.TabIndex = 123;
            DeleteOtherVaccinationButton.UseVisualStyleBackColor = false;
            // 
            // AddOtherVaccinationButton
            // 
            AddOtherVaccinationButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            AddOtherVaccinationButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            AddOtherVaccinationButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            AddOtherVaccinationButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            AddOtherVaccinationButton.BackgroundImage = Properties.Resources.plus;
            AddOtherVaccinationButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            AddOtherVaccinationButton.Border = true;
            AddOtherVaccinationButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            AddOtherVaccinationButton.BorderSize = 1F;
            AddOtherVaccinationButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            AddOtherVaccinationButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            AddOtherVaccinationButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            AddOtherVaccinationButton.FocusedBorder = false;
            AddOtherVaccinationButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            AddOtherVaccinationButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            AddOtherVaccinationButton.Location = new System.Drawing.Point(6, 13);
            AddOtherVaccinationButton.Name = "AddOtherVaccinationButton";
            AddOtherVaccinationButton.Radius = 4;
            AddOtherVaccinationButton.Size = new System.Drawing.Size(25, 25);
            AddOtherVaccinationButton.TabIndex = 122;
            AddOtherVaccinationButton.UseVisualStyleBackColor = false;
            // 
            // tabPage17
            // 
            tabPage17.BackColor = System.Drawing.Color.LavenderBlush;
            tabPage17.Controls.Add(VaccinationExtraTextBox);
            tabPage17.Controls.Add(panel18);
            tabPage17.Location = new System.Drawing.Point(4, 26);
            tabPage17.Name = "tabPage17";
            tabPage17.Size = new System.Drawing.Size(501, 130);
            tabPage17.TabIndex = 1;
            tabPage17.Text = "Со слов пациентки";
            // 
            // VaccinationExtraTextBox
            // 
            VaccinationExtraTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            VaccinationExtraTextBox.Location = new System.Drawing.Point(0, 0);
            VaccinationExtraTextBox.Multiline = true;
            VaccinationExtraTextBox.Name = "VaccinationExtraTextBox";
            VaccinationExtraTextBox.Size = new System.Drawing.Size(466, 130);
            VaccinationExtraTextBox.TabIndex = 0;
            // 
            // panel18
            // 
            panel18.Dock = System.Windows.Forms.DockStyle.Right;
            panel18.Location = new System.Drawing.Point(466, 0);
            panel18.Name = "panel18";
            panel18.Size = new System.Drawing.Size(35, 130);
            panel18.TabIndex = 5;
            // 
            // groupBox12
            // 
            groupBox12.Controls.Add(PrefillVaccinationsButton);
            groupBox12.Controls.Add(label53);
            groupBox12.Controls.Add(HepatitisBDate);
            groupBox12.Controls.Add(label54);
            groupBox12.Controls.Add(HPVDate);
            groupBox12.Controls.Add(label55);
            groupBox12.Controls.Add(InfluenzaDate);
            groupBox12.Controls.Add(label56);
            groupBox12.Controls.Add(ChickenPoxDate);
            groupBox12.Controls.Add(label52);
            groupBox12.Controls.Add(RubellaDate);
            groupBox12.Controls.Add(label51);
            groupBox12.Controls.Add(MeaslesDate);
            groupBox12.Controls.Add(label50);
            groupBox12.Controls.Add(DiphtheriaDate);
            groupBox12.Controls.Add(label49);
            groupBox12.Controls.Add(TetanusDate);
            groupBox12.Dock = System.Windows.Forms.DockStyle.Left;
            groupBox12.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            groupBox12.Location = new System.Drawing.Point(0, 0);
            groupBox12.Name = "groupBox12";
            groupBox12.Size = new System.Drawing.Size(487, 160);
            groupBox12.TabIndex = 140;
            groupBox12.TabStop = false;
            groupBox12.Text = "Основные";
            // 
            // PrefillVaccinationsButton
            // 
            PrefillVaccinationsButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            PrefillVaccinationsButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            PrefillVaccinationsButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }

        #endregion
    }
}
