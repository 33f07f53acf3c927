namespace AKUZ.Client.DataForms.CDAForms.VIMIS
{
    public partial class VimisCdaSszConsultationProtocolFormNew : AKUZDataForm
    {
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.vcLibDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.vcLibDateBox2 = new PriteTra.UI.VCLibDateBox();
            this.vcLibDateBox1 = new PriteTra.UI.VCLibDateBox();
            this.AnamnesisDesiaseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.ComplaintDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel18 = new System.Windows.Forms.Panel();
            this.EpidemTextBox = new PriteTra.UI.DbcTextBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.AllergicPanel = new System.Windows.Forms.Panel();
            this.AllergicAnamListView = new PriteTra.UI.DbcListView2();
            this.panel10 = new System.Windows.Forms.Panel();
            this.AllergicCheckBox = new PriteTra.UI.DbcCheckBox();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.FamilyAnPanel = new System.Windows.Forms.Panel();
            this.FamilyAnamnesisListView = new PriteTra.UI.DbcListView2();
            this.panel16 = new System.Windows.Forms.Panel();
            this.FamilyAnCheckBox = new PriteTra.UI.DbcCheckBox();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.PastIllAndOpPanel = new System.Windows.Forms.Panel();
            this.PastOperationsListView2 = new PriteTra.UI.DbcListView2();
            this.PastIllnessesListView2 = new PriteTra.UI.DbcListView2();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.PastIlCheckBox = new PriteTra.UI.DbcCheckBox();
            this.BadHabitsPanel = new System.Windows.Forms.Panel();
            this.CdaBadHabbitsDbcListView = new PriteTra.UI.DbcListView2();
            this.panel13 = new System.Windows.Forms.Panel();
            this.BadHab = new PriteTra.UI.DbcCheckBox();
            this.DangHazardFactorsPanel1 = new System.Windows.Forms.Panel();
            this.CdaOccupationalHazardsDbcListView = new PriteTra.UI.DbcListView2();
            this.EhrRusH6K2RK7817VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DangHazardFactorsPanel = new System.Windows.Forms.Panel();
            this.DangProductFact = new PriteTra.UI.DbcCheckBox();
            this.HarmfulSocFactorsPanel = new System.Windows.Forms.Panel();
            this.CdaHarmfulSocialFactorsDbcListView = new PriteTra.UI.DbcListView2();
            this.panel6 = new System.Windows.Forms.Panel();
            this.vcLibLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.PotentDangSocFact = new PriteTra.UI.DbcCheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.ehrComboBox1 = new EHR.Client.EHRComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.vcLibDateBox4 = new PriteTra.UI.VCLibDateBox();
            this.AnamnesisTalrafenDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.HematomaPanel = new System.Windows.Forms.Panel();
            this.EhrRusTaho571hetLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label115 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.EhrRusRhgir2k661LinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.VertPanel = new System.Windows.Forms.Panel();
            this.SympStTextBox = new PriteTra.UI.DbcTextBox();
            this.SympStComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.SorenessTextBox = new PriteTra.UI.DbcTextBox();
            this.label145 = new System.Windows.Forms.Label();
            this.SorenessComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.PainMuscTextBox = new PriteTra.UI.DbcTextBox();
            this.label144 = new System.Windows.Forms.Label();
            this.PainMuscComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label143 = new System.Windows.Forms.Label();
            this.PDSTextBox = new PriteTra.UI.DbcTextBox();
            this.PDSComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label142 = new System.Windows.Forms.Label();
            this.POPTextBox = new PriteTra.UI.DbcTextBox();
            this.label141 = new System.Windows.Forms.Label();
            this.SHOPTextBox = new PriteTra.UI.DbcTextBox();
            this.label140 = new System.Windows.Forms.Label();
            this.GOPTextBox = new PriteTra.UI.DbcTextBox();
            this.label139 = new System.Windows.Forms.Label();
            this.RangeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label138 = new System.Windows.Forms.Label();
            this.KifozTextBox = new PriteTra.UI.DbcTextBox();
            this.KifozComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.LordozTextBox = new PriteTra.UI.DbcTextBox();
            this.label137 = new System.Windows.Forms.Label();
            this.PhysLordComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label136 = new System.Windows.Forms.Label();
            this.label135 = new System.Windows.Forms.Label();
            this.VertTextBox1 = new PriteTra.UI.DbcTextBox();
            this.VertCheckPanel = new System.Windows.Forms.Panel();
            this.VertCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.PelvicPanel = new System.Windows.Forms.Panel();
            this.PelvicTextBox1 = new PriteTra.UI.DbcTextBox();
            this.PelvicCheckPanel = new System.Windows.Forms.Panel();
            this.PelvicCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.VegetPanel = new System.Windows.Forms.Panel();
            this.VegetTextBox1 = new PriteTra.UI.DbcTextBox();
            this.VegetCheckPanel = new System.Windows.Forms.Panel();
            this.VegetCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.ExtraPanel = new System.Windows.Forms.Panel();
            this.ExtraTextBox1 = new PriteTra.UI.DbcTextBox();
            this.ExtraCheckPanel = new System.Windows.Forms.Panel();
            this.ExtraCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.CoordinatePanel = new System.Windows.Forms.Panel();
            this.KneeTextBox = new PriteTra.UI.DbcTextBox();
            this.KneeRightComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.KneeLeftComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label133 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.CoordTextBox = new PriteTra.UI.DbcTextBox();
            this.CoordRightComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.CoordLeftComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label131 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.RombergTextBox = new PriteTra.UI.DbcTextBox();
            this.RombergComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label128 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.GaitComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label126 = new System.Windows.Forms.Label();
            this.CoordinateTextBox1 = new PriteTra.UI.DbcTextBox();
            this.CoordinateCheckPanel = new System.Windows.Forms.Panel();
            this.CoordinateCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.MotionPanel = new System.Windows.Forms.Panel();
            this.BarreComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label124 = new System.Windows.Forms.Label();
            this.BarreTextBox = new PriteTra.UI.DbcTextBox();
            this.StrComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label113 = new System.Windows.Forms.Label();
            this.MuscularTextBox = new PriteTra.UI.DbcTextBox();
            this.MotionComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label112 = new System.Windows.Forms.Label();
            this.MotionTextBox1 = new PriteTra.UI.DbcTextBox();
            this.MotionCheckPanel = new System.Windows.Forms.Panel();
            this.MotionCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.PolinervPanel = new System.Windows.Forms.Panel();
            this.PolinervTextBox1 = new PriteTra.UI.DbcTextBox();
            this.PolinervCheckPanel = new System.Windows.Forms.Panel();
            this.PolinervCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.SpinalPanel = new System.Windows.Forms.Panel();
            this.SpinalTextBox1 = new PriteTra.UI.DbcTextBox();
            this.SpinalCheckPanel = new System.Windows.Forms.Panel();
            this.SpinalCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.SensitivityPanel = new System.Windows.Forms.Panel();
            this.SensitivityTextBox1 = new PriteTra.UI.DbcTextBox();
            this.SensitivityCheckPanel = new System.Windows.Forms.Panel();
            this.SensitivityCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.ScullPanel = new System.Windows.Forms.Panel();
            this.label111 = new System.Windows.Forms.Label();
            this.XIINerveTextBox = new PriteTra.UI.DbcTextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.XINerveTextBox = new PriteTra.UI.DbcTextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.IXXNervesTextBox = new PriteTra.UI.DbcTextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.VIIINerveTextBox = new PriteTra.UI.DbcTextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.VIINerveTextBox = new PriteTra.UI.DbcTextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.VNerveTextBox = new PriteTra.UI.DbcTextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.IIIIVVINervesTextBox = new PriteTra.UI.DbcTextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.IINerveTextBox = new PriteTra.UI.DbcTextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.INerveTextBox = new PriteTra.UI.DbcTextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.ScullTextBox1 = new PriteTra.UI.DbcTextBox();
            this.ScullCheckPanel = new System.Windows.Forms.Panel();
            this.ScullCheckkBox1 = new PriteTra.UI.DbcCheckBox();
            this.SpeechPanel = new System.Windows.Forms.Panel();
            this.SpeechTextBox1 = new PriteTra.UI.DbcTextBox();
            this.SpeechCheckPanel = new System.Windows.Forms.Panel();
            this.SpeechCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.MeningSyndrPanel = new System.Windows.Forms.Panel();
            this.label82 = new System.Windows.Forms.Label();
            this.BrudzinTextBoxLower = new PriteTra.UI.DbcTextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.BrudzinTextBoxMiddle = new PriteTra.UI.DbcTextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.BrudzinTextBoxUpper = new PriteTra.UI.DbcTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.KernigTextBox = new PriteTra.UI.DbcTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.StiffrTextBox = new PriteTra.UI.DbcTextBox();
            this.MeninCheckPanel = new System.Windows.Forms.Panel();
            this.MeningSyndrCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.HightActivityPanel = new System.Windows.Forms.Panel();
            this.OrientationDisordersCheckBox = new PriteTra.UI.DbcCheckBox();
            this.BehavioralDisordersCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ViolationCriticismCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MemoryImpCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HightActTextBox1 = new PriteTra.UI.DbcTextBox();
            this.HighActivPanelCheck = new System.Windows.Forms.Panel();
            this.HighActivityCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.BrainPanel = new System.Windows.Forms.Panel();
            this.VomitCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DizzinessCheckBox = new PriteTra.UI.DbcCheckBox();
            this.NauseaCheckBox = new PriteTra.UI.DbcCheckBox();
            this.BrainPainCheckBox = new PriteTra.UI.DbcCheckBox();
            this.BrainDescTextBox1 = new PriteTra.UI.DbcTextBox();
            this.NeuroStatusPanel = new System.Windows.Forms.Panel();
            this.neurotextPanel = new System.Windows.Forms.Panel();
            this.label101 = new System.Windows.Forms.Label();
            this.BrainSympCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.KidneyPanel = new System.Windows.Forms.Panel();
            this.label57 = new System.Windows.Forms.Label();
            this.EhrRusUe9843jmmgLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.DigestionPanel = new System.Windows.Forms.Panel();
            this.AbdomenListView21 = new PriteTra.UI.DbcListView2();
            this.TongueDescListView21 = new PriteTra.UI.DbcListView2();
            this.panel24 = new System.Windows.Forms.Panel();
            this.label52 = new System.Windows.Forms.Label();
            this.PresenceDiseaseCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.EhrRusG5LN2G7PTBLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.panel23 = new System.Windows.Forms.Panel();
            this.EhrRusJGNGHFVHJDLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label51 = new System.Windows.Forms.Label();
            this.EhrRus527HJFU6OJLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.EhrRusJluh4f78s3LinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.EhrRus94FEOPJI3FLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.MarkerNecroCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.PresenceCardioShockCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.EhrRusKggb29600eLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.PresenceVeinCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.TimeSeizureReliefTextBox1 = new PriteTra.UI.DbcTextBox();
            this.CharactEcgTextBox1 = new PriteTra.UI.DbcTextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.DateSeizureReliefDateBox5 = new PriteTra.UI.VCLibDateBox();
            this.WheezingPanel = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.WheezingListView21 = new PriteTra.UI.DbcListView2();
            this.panel17 = new System.Windows.Forms.Panel();
            this.WheezingCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.DyspneaCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.PainSyndPanel = new System.Windows.Forms.Panel();
            this.label42 = new System.Windows.Forms.Label();
            this.PainSyndTextBox1 = new PriteTra.UI.DbcTextBox();
            this.panel42 = new System.Windows.Forms.Panel();
            this.ArteriaDescListView21 = new PriteTra.UI.DbcListView2();
            this.PulseDescListView21 = new PriteTra.UI.DbcListView2();
            this.PainSyndCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.LocalPulsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.MurmurPanel = new System.Windows.Forms.Panel();
            this.MurmurListView21 = new PriteTra.UI.DbcListView2();
            this.panel14 = new System.Windows.Forms.Panel();
            this.HeartSoundAssesListView21 = new PriteTra.UI.DbcListView2();
            this.SkinAssesListView21 = new PriteTra.UI.DbcListView2();
            this.MurmurCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.EdemaPanel = new System.Windows.Forms.Panel();
            this.EdemaLocListView21 = new PriteTra.UI.DbcListView2();
            this.EdemaTypesListView21 = new PriteTra.UI.DbcListView2();
            this.panel41 = new System.Windows.Forms.Panel();
            this.EdemaCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.SATNumBox1 = new PriteTra.UI.AKUZNumBox();
            this.AD2NumBox = new PriteTra.UI.AKUZNumBox();
            this.ADNumBox = new PriteTra.UI.AKUZNumBox();
            this.CHDDNumBox = new PriteTra.UI.AKUZNumBox();
            this.WeightNumBox = new PriteTra.UI.AKUZNumBox();
            this.PulseNumBox = new PriteTra.UI.AKUZNumBox();
            this.HeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRus56K0JEA0JCLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.BreathAssessListView21 = new PriteTra.UI.DbcListView2();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.InspectionDataTextBox = new PriteTra.UI.DbcTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.ehrComboBox2 = new EHR.Client.EHRComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.dbcNumBox6 = new PriteTra.UI.DbcNumBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.OnmkPanel = new System.Windows.Forms.Panel();
            this.CdaVimisComplicationsOnmkListView21 = new PriteTra.UI.DbcListView2();
            this.AffectedArterysListView21 = new PriteTra.UI.DbcListView2();
            this.label123 = new System.Windows.Forms.Label();
            this.CompletedTreatmentTextBox1 = new PriteTra.UI.DbcTextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.ReasonsONMKTextBox1 = new PriteTra.UI.DbcTextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.PeriodONMKTextBox1 = new PriteTra.UI.DbcTextBox();
            this.label120 = new System.Windows.Forms.Label();
            this.ClinicPictureTextBox1 = new PriteTra.UI.DbcTextBox();
            this.label119 = new System.Windows.Forms.Label();
            this.EhrRusStr365LinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label118 = new System.Windows.Forms.Label();
            this.EhrRusDgu0h3gbk1LinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label117 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.OnmkCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.ComplPanel = new System.Windows.Forms.Panel();
            this.EhrRusRvu1atm49nLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.panel34 = new System.Windows.Forms.Panel();
            this.ComplicationsCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.HeartChronicFailurePanel = new System.Windows.Forms.Panel();
            this.EhrRusR6JR8PINUSLinkBox3 = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusIn6shid9f6LinkBox2 = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusJeds208en8LinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label85 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.panel32 = new System.Windows.Forms.Panel();
            this.HeartChronicCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.FibrPanel = new System.Windows.Forms.Panel();
            this.EhrRusVddb8tehf8LinkBox2 = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus7ov2o2rbi9LinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.FibrCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.IschemiaPanel = new System.Windows.Forms.Panel();
            this.EhrRus4oali5hgp3LinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label78 = new System.Windows.Forms.Label();
            this.EhrRusPv55htpqojLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label77 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.IschemiaCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.SurgicalPanel = new System.Windows.Forms.Panel();
            this.label75 = new System.Windows.Forms.Label();
            this.TreatmDescTextBox1 = new PriteTra.UI.DbcTextBox();
            this.CoronaryPanel = new System.Windows.Forms.Panel();
            this.NecroListView21 = new PriteTra.UI.DbcListView2();
            this.AffectedCoronaryListView21 = new PriteTra.UI.DbcListView2();
            this.CompleteCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.panel28 = new System.Windows.Forms.Panel();
            this.label66 = new System.Windows.Forms.Label();
            this.EhrRusQr6dsve9fuLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label74 = new System.Windows.Forms.Label();
            this.EhrRusJgnghfvhjdAnamLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label73 = new System.Windows.Forms.Label();
            this.EhrRusKca71iquo3LinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label72 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.EhrRusKll365LinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.EhrRus21GJV34OLSLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label68 = new System.Windows.Forms.Label();
            this.EhrRusD56HPULKCALinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label67 = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.TimeFirsSympTextBox1 = new PriteTra.UI.VCLibDateBox();
            this.NosolListView21 = new PriteTra.UI.DbcListView2();
            this.EhrRusHtz230LinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label125 = new System.Windows.Forms.Label();
            this.DinfoLlabel = new System.Windows.Forms.LinkLabel();
            this.label59 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.CoronaryCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.EhrRusApke6ar2v5LinkBox2 = new PriteTra.UI.VCLibLinkBox();
            this.mkbCodeLinkBox1 = new EHR.Client.MKBCodeLinkBox();
            this.label65 = new System.Windows.Forms.Label();
            this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.panel27 = new System.Windows.Forms.Panel();
            this.label64 = new System.Windows.Forms.Label();
            this.EhrRusPrk237LinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.DateFirstSympDateBox5 = new PriteTra.UI.VCLibDateBox();
            this.DateDiagnDateBox5 = new PriteTra.UI.VCLibDateBox();
            this.EhrRusKkcvc7gl7oLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.MKBCodeLabel = new System.Windows.Forms.Label();
            this.MKBDescLabel = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.PlannedLubStudListView21 = new PriteTra.UI.DbcListView2();
            this.PrescribedDrugListView21 = new PriteTra.UI.DbcListView2();
            this.IdentPathListView22 = new PriteTra.UI.DbcListView2();
            this.DietTextBox1 = new PriteTra.UI.DbcTextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.RecommTextBox2 = new PriteTra.UI.DbcTextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.panel40 = new System.Windows.Forms.Panel();
            this.label98 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.MethodTreatmentDescTextBox1 = new PriteTra.UI.DbcTextBox();
            this.vcLibDateBox5 = new PriteTra.UI.VCLibDateBox();
            this.label95 = new System.Windows.Forms.Label();
            this.panel39 = new System.Windows.Forms.Panel();
            this.label94 = new System.Windows.Forms.Label();
            this.EhrRusC42001LinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label93 = new System.Windows.Forms.Label();
            this.panel38 = new System.Windows.Forms.Panel();
            this.label92 = new System.Windows.Forms.Label();
            this.panel37 = new System.Windows.Forms.Panel();
            this.label91 = new System.Windows.Forms.Label();
            this.ReInspectionDateBox5 = new PriteTra.UI.VCLibDateBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.EhrRusVrs365LinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label88 = new System.Windows.Forms.Label();
            this.panel36 = new System.Windows.Forms.Panel();
            this.label87 = new System.Windows.Forms.Label();
            this.SensCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.label104 = new System.Windows.Forms.Label();
            this.SkoolTextBox1 = new PriteTra.UI.DbcTextBox();
            this.SkoolCheckBox1 = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel12.SuspendLayout();
            this.AllergicPanel.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel22.SuspendLayout();
            this.FamilyAnPanel.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel21.SuspendLayout();
            this.PastIllAndOpPanel.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel20.SuspendLayout();
            this.BadHabitsPanel.SuspendLayout();
            this.panel13.SuspendLayout();
            this.DangHazardFactorsPanel1.SuspendLayout();
            this.DangHazardFactorsPanel.SuspendLayout();
            this.HarmfulSocFactorsPanel.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.HematomaPanel.SuspendLayout();
            this.VertPanel.SuspendLayout();
            this.VertCheckPanel.SuspendLayout();
            this.PelvicPanel.SuspendLayout();
            this.PelvicCheckPanel.SuspendLayout();
            this.VegetPanel.SuspendLayout();
            this.VegetCheckPanel.SuspendLayout();
            this.ExtraPanel.SuspendLayout();
            this.ExtraCheckPanel.SuspendLayout();
            this.CoordinatePanel.SuspendLayout();
            this.CoordinateCheckPanel.SuspendLayout();
            this.MotionPanel.SuspendLayout();
            this.MotionCheckPanel.SuspendLayout();
            this.PolinervPanel.SuspendLayout();
            this.PolinervCheckPanel.SuspendLayout();
            this.SpinalPanel.SuspendLayout();
            this.SpinalCheckPanel.SuspendLayout();
            this.SensitivityPanel.SuspendLayout();
            this.SensitivityCheckPanel.SuspendLayout();
            this.ScullPanel.SuspendLayout();
            this.ScullCheckPanel.SuspendLayout();
            this.SpeechPanel.SuspendLayout();
            this.SpeechCheckPanel.SuspendLayout();
            this.MeningSyndrPanel.SuspendLayout();
            this.MeninCheckPanel.SuspendLayout();
            this.HightActivityPanel.SuspendLayout();
            this.HighActivPanelCheck.SuspendLayout();
            this.BrainPanel.SuspendLayout();
            this.NeuroStatusPanel.SuspendLayout();
            this.neurotextPanel.SuspendLayout();
            this.KidneyPanel.SuspendLayout();
            this.DigestionPanel.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel23.SuspendLayout();
            this.WheezingPanel.SuspendLayout();
            this.panel17.SuspendLayout();
            this.PainSyndPanel.SuspendLayout();
            this.panel42.SuspendLayout();
            this.MurmurPanel.SuspendLayout();
            this.panel14.SuspendLayout();
            this.EdemaPanel.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.OnmkPanel.SuspendLayout();
            this.ComplPanel.SuspendLayout();
            this.panel34.SuspendLayout();
            this.HeartChronicFailurePanel.SuspendLayout();
            this.panel32.SuspendLayout();
            this.FibrPanel.SuspendLayout();
            this.panel30.SuspendLayout();
            this.IschemiaPanel.SuspendLayout();
            this.panel29.SuspendLayout();
            this.SurgicalPanel.SuspendLayout();
            this.CoronaryPanel.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel27.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel36.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(786, 553);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.vcLibDateBox3);
            this.tabPage1.Controls.Add(this.vcLibDateBox2);
            this.tabPage1.Controls.Add(this.vcLibDateBox1);
            this.tabPage1.Controls.Add(this.AnamnesisDesiaseDbcTextBox);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.ComplaintDbcTextBox);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(778, 527);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Общие сведения";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 345);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(372, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Дата первого обращения к врачу с первыми симптомами заболевания";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 310);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(402, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Дата начала рецидива или прогрессирования заболевания со слов больного";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 274);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(251, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Дата, с которой пациент считает себя больным";
            // 
            // vcLibDateBox3
            // 
            this.vcLibDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.vcLibDateBox3.EditTextInShortDateFromat = true;
            this.vcLibDateBox3.Location = new System.Drawing.Point(431, 345);
            this.vcLibDateBox3.Name = "vcLibDateBox3";
            this.vcLibDateBox3.Size = new System.Drawing.Size(180, 20);
            this.vcLibDateBox3.TabIndex = 9;
            // 
            // vcLibDateBox2
            // 
            this.vcLibDateBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.vcLibDateBox2.EditTextInShortDateFromat = true;
            this.vcLibDateBox2.Location = new System.Drawing.Point(431, 310);
            this.vcLibDateBox2.Name = "vcLibDateBox2";
            this.vcLibDateBox2.Size = new System.Drawing.Size(180, 20);
            this.vcLibDateBox2.TabIndex = 8;
            // 
            // vcLibDateBox1
            // 
            this.vcLibDateBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.vcLibDateBox1.EditTextInShortDateFromat = true;
            this.vcLibDateBox1.Location = new System.Drawing.Point(431, 274);
            this.vcLibDateBox1.Name = "vcLibDateBox1";
            this.vcLibDateBox1.Size = new System.Drawing.Size(180, 20);
            this.vcLibDateBox1.TabIndex = 7;
            // 
            // AnamnesisDesiaseDbcTextBox
            // 
            this.AnamnesisDesiaseDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AnamnesisDesiaseDbcTextBox.Location = new System.Drawing.Point(3, 167);
            this.AnamnesisDesiaseDbcTextBox.Multiline = true;
            this.AnamnesisDesiaseDbcTextBox.Name = "AnamnesisDesiaseDbcTextBox";
            this.AnamnesisDesiaseDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.AnamnesisDesiaseDbcTextBox.Size = new System.Drawing.Size(769, 82);
            this.AnamnesisDesiaseDbcTextBox.TabIndex = 6;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(3, 137);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(769, 34);
            this.panel2.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(11, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(174, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "Анамнез заболевания";
            // 
            // ComplaintDbcTextBox
            // 
            this.ComplaintDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ComplaintDbcTextBox.Location = new System.Drawing.Point(3, 40);
            this.ComplaintDbcTextBox.Multiline = true;
            this.ComplaintDbcTextBox.Name = "ComplaintDbcTextBox";
            this.ComplaintDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ComplaintDbcTextBox.Size = new System.Drawing.Size(769, 91);
            this.ComplaintDbcTextBox.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(775, 34);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(11, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Жалобы пациента";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.panel18);
            this.tabPage2.Controls.Add(this.panel12);
            this.tabPage2.Controls.Add(this.AllergicPanel);
            this.tabPage2.Controls.Add(this.panel10);
            this.tabPage2.Controls.Add(this.panel22);
            this.tabPage2.Controls.Add(this.FamilyAnPanel);
            this.tabPage2.Controls.Add(this.panel16);
            this.tabPage2.Controls.Add(this.panel21);
            this.tabPage2.Controls.Add(this.PastIllAndOpPanel);
            this.tabPage2.Controls.Add(this.panel20);
            this.tabPage2.Controls.Add(this.BadHabitsPanel);
            this.tabPage2.Controls.Add(this.panel13);
            this.tabPage2.Controls.Add(this.DangHazardFactorsPanel1);
            this.tabPage2.Controls.Add(this.DangHazardFactorsPanel);
            this.tabPage2.Controls.Add(this.HarmfulSocFactorsPanel);
            this.tabPage2.Controls.Add(this.panel6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(778, 527);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Анамнез жизни";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.EpidemTextBox);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(3, 1377);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(755, 81);
            this.panel18.TabIndex = 66;
            // 
            // EpidemTextBox
            // 
            this.EpidemTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EpidemTextBox.Location = new System.Drawing.Point(3, 3);
            this.EpidemTextBox.Multiline = true;
            this.EpidemTextBox.Name = "EpidemTextBox";
            this.EpidemTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.EpidemTextBox.Size = new System.Drawing.Size(749, 75);
            this.EpidemTextBox.TabIndex = 14;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Transparent;
            this.panel12.Controls.Add(this.label15);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(3, 1340);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(755, 37);
            this.panel12.TabIndex = 61;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label15.Location = new System.Drawing.Point(9, 14);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(210, 15);
            this.label15.TabIndex = 0;
            this.label15.Text = "Эпидемиологический анамнез";
            // 
            // AllergicPanel
            // 
            this.AllergicPanel.Controls.Add(this.AllergicAnamListView);
            this.AllergicPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AllergicPanel.Location = new System.Drawing.Point(3, 1233);
            this.AllergicPanel.Name = "AllergicPanel";
            this.AllergicPanel.Size = new System.Drawing.Size(755, 107);
            this.AllergicPanel.TabIndex = 60;
            // 
            // AllergicAnamListView
            // 
            this.AllergicAnamListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AllergicAnamListView.CanOpenObjects = true;
            this.AllergicAnamListView.ForceReadOnly = false;
            this.AllergicAnamListView.FullRowSelect = true;
            this.AllergicAnamListView.GridLines = true;
            this.AllergicAnamListView.HideSelection = false;
            this.AllergicAnamListView.Location = new System.Drawing.Point(-3, 3);
            this.AllergicAnamListView.Name = "AllergicAnamListView";
            this.AllergicAnamListView.OwnerDraw = true;
            this.AllergicAnamListView.SelectedObject = null;
            this.AllergicAnamListView.ShowItemToolTips = true;
            this.AllergicAnamListView.Size = new System.Drawing.Size(758, 104);
            this.AllergicAnamListView.StyleType = null;
            this.AllergicAnamListView.TabIndex = 59;
            this.AllergicAnamListView.UseCompatibleStateImageBehavior = false;
            this.AllergicAnamListView.View = System.Windows.Forms.View.Details;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.AllergicCheckBox);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(3, 1196);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(755, 37);
            this.panel10.TabIndex = 59;
            // 
            // AllergicCheckBox
            // 
            this.AllergicCheckBox.AutoSize = true;
            this.AllergicCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.AllergicCheckBox.Location = new System.Drawing.Point(9, 14);
            this.AllergicCheckBox.Name = "AllergicCheckBox";
            this.AllergicCheckBox.Size = new System.Drawing.Size(77, 17);
            this.AllergicCheckBox.TabIndex = 48;
            this.AllergicCheckBox.Text = "Отягощен";
            this.AllergicCheckBox.UseVisualStyleBackColor = false;
            this.AllergicCheckBox.CheckedChanged += new System.EventHandler(this.AllergicCheckBox_CheckedChanged_1);
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.Transparent;
            this.panel22.Controls.Add(this.label14);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(3, 1159);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(755, 37);
            this.panel22.TabIndex = 58;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new System.Drawing.Point(9, 14);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(205, 15);
            this.label14.TabIndex = 0;
            this.label14.Text = "Аллергии и непереносимость";
            // 
            // FamilyAnPanel
            // 
            this.FamilyAnPanel.Controls.Add(this.FamilyAnamnesisListView);
            this.FamilyAnPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FamilyAnPanel.Location = new System.Drawing.Point(3, 1052);
            this.FamilyAnPanel.Name = "FamilyAnPanel";
            this.FamilyAnPanel.Size = new System.Drawing.Size(755, 107);
            this.FamilyAnPanel.TabIndex = 57;
            // 
            // FamilyAnamnesisListView
            // 
            this.FamilyAnamnesisListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FamilyAnamnesisListView.CanOpenObjects = true;
            this.FamilyAnamnesisListView.ForceReadOnly = false;
            this.FamilyAnamnesisListView.FullRowSelect = true;
            this.FamilyAnamnesisListView.GridLines = true;
            this.FamilyAnamnesisListView.HideSelection = false;
            this.FamilyAnamnesisListView.Location = new System.Drawing.Point(0, 0);
            this.FamilyAnamnesisListView.Name = "FamilyAnamnesisListView";
            this.FamilyAnamnesisListView.OwnerDraw = true;
            this.FamilyAnamnesisListView.SelectedObject = null;
            this.FamilyAnamnesisListView.ShowItemToolTips = true;
            this.FamilyAnamnesisListView.Size = new System.Drawing.Size(755, 106);
            this.FamilyAnamnesisListView.StyleType = null;
            this.FamilyAnamnesisListView.TabIndex = 58;
            this.FamilyAnamnesisListView.UseCompatibleStateImageBehavior = false;
            this.FamilyAnamnesisListView.View = System.Windows.Forms.View.Details;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.FamilyAnCheckBox);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(3, 1015);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(755, 37);
            this.panel16.TabIndex = 56;
            // 
            // FamilyAnCheckBox
            // 
            this.FamilyAnCheckBox.AutoSize = true;
            this.FamilyAnCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.FamilyAnCheckBox.Location = new System.Drawing.Point(9, 14);
            this.FamilyAnCheckBox.Name = "FamilyAnCheckBox";
            this.FamilyAnCheckBox.Size = new System.Drawing.Size(77, 17);
            this.FamilyAnCheckBox.TabIndex = 48;
            this.FamilyAnCheckBox.Text = "Отягощен";
            this.FamilyAnCheckBox.UseVisualStyleBackColor = false;
            this.FamilyAnCheckBox.CheckedChanged += new System.EventHandler(this.FamilyAnCheckBox_CheckedChanged);
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.Transparent;
            this.panel21.Controls.Add(this.label13);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel21.Location = new System.Drawing.Point(3, 978);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(755, 37);
            this.panel21.TabIndex = 55;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new System.Drawing.Point(9, 14);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(263, 15);
            this.label13.TabIndex = 0;
            this.label13.Text = "Семейный (наследственный) анамнез";
            // 
            // PastIllAndOpPanel
            // 
            this.PastIllAndOpPanel.Controls.Add(this.PastOperationsListView2);
            this.PastIllAndOpPanel.Controls.Add(this.PastIllnessesListView2);
            this.PastIllAndOpPanel.Controls.Add(this.panel15);
            this.PastIllAndOpPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PastIllAndOpPanel.Location = new System.Drawing.Point(3, 715);
            this.PastIllAndOpPanel.Name = "PastIllAndOpPanel";
            this.PastIllAndOpPanel.Size = new System.Drawing.Size(755, 263);
            this.PastIllAndOpPanel.TabIndex = 52;
            // 
            // PastOperationsListView2
            // 
            this.PastOperationsListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PastOperationsListView2.CanOpenObjects = true;
            this.PastOperationsListView2.ForceReadOnly = false;
            this.PastOperationsListView2.FullRowSelect = true;
            this.PastOperationsListView2.GridLines = true;
            this.PastOperationsListView2.HideSelection = false;
            this.PastOperationsListView2.Location = new System.Drawing.Point(0, 166);
            this.PastOperationsListView2.Name = "PastOperationsListView2";
            this.PastOperationsListView2.OwnerDraw = true;
            this.PastOperationsListView2.SelectedObject = null;
            this.PastOperationsListView2.ShowItemToolTips = true;
            this.PastOperationsListView2.Size = new System.Drawing.Size(755, 97);
            this.PastOperationsListView2.StyleType = null;
            this.PastOperationsListView2.TabIndex = 57;
            this.PastOperationsListView2.UseCompatibleStateImageBehavior = false;
            this.PastOperationsListView2.View = System.Windows.Forms.View.Details;
            // 
            // PastIllnessesListView2
            // 
            this.PastIllnessesListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PastIllnessesListView2.CanOpenObjects = true;
            this.PastIllnessesListView2.ForceReadOnly = false;
            this.PastIllnessesListView2.FullRowSelect = true;
            this.PastIllnessesListView2.GridLines = true;
            this.PastIllnessesListView2.HideSelection = false;
            this.PastIllnessesListView2.Location = new System.Drawing.Point(0, 6);
            this.PastIllnessesListView2.Name = "PastIllnessesListView2";
            this.PastIllnessesListView2.OwnerDraw = true;
            this.PastIllnessesListView2.SelectedObject = null;
            this.PastIllnessesListView2.ShowItemToolTips = true;
            this.PastIllnessesListView2.Size = new System.Drawing.Size(755, 134);
            this.PastIllnessesListView2.StyleType = null;
            this.PastIllnessesListView2.TabIndex = 50;
            this.PastIllnessesListView2.UseCompatibleStateImageBehavior = false;
            this.PastIllnessesListView2.View = System.Windows.Forms.View.Details;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.Transparent;
            this.panel15.Controls.Add(this.label12);
            this.panel15.Location = new System.Drawing.Point(0, 134);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(752, 37);
            this.panel15.TabIndex = 57;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label12.Location = new System.Drawing.Point(9, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(174, 15);
            this.label12.TabIndex = 0;
            this.label12.Text = "Перенесенные операции";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.PastIlCheckBox);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(3, 678);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(755, 37);
            this.panel20.TabIndex = 51;
            // 
            // PastIlCheckBox
            // 
            this.PastIlCheckBox.AutoSize = true;
            this.PastIlCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.PastIlCheckBox.Location = new System.Drawing.Point(9, 14);
            this.PastIlCheckBox.Name = "PastIlCheckBox";
            this.PastIlCheckBox.Size = new System.Drawing.Size(171, 17);
            this.PastIlCheckBox.TabIndex = 47;
            this.PastIlCheckBox.Text = "Перенесенные заболевания";
            this.PastIlCheckBox.UseVisualStyleBackColor = false;
            this.PastIlCheckBox.CheckedChanged += new System.EventHandler(this.PastIlCheckBox_CheckedChanged);
            // 
            // BadHabitsPanel
            // 
            this.BadHabitsPanel.Controls.Add(this.CdaBadHabbitsDbcListView);
            this.BadHabitsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BadHabitsPanel.Location = new System.Drawing.Point(3, 577);
            this.BadHabitsPanel.Name = "BadHabitsPanel";
            this.BadHabitsPanel.Size = new System.Drawing.Size(755, 101);
            this.BadHabitsPanel.TabIndex = 50;
            // 
            // CdaBadHabbitsDbcListView
            // 
            this.CdaBadHabbitsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaBadHabbitsDbcListView.CanOpenObjects = true;
            this.CdaBadHabbitsDbcListView.ForceReadOnly = false;
            this.CdaBadHabbitsDbcListView.FullRowSelect = true;
            this.CdaBadHabbitsDbcListView.GridLines = true;
            this.CdaBadHabbitsDbcListView.HideSelection = false;
            this.CdaBadHabbitsDbcListView.Location = new System.Drawing.Point(1, 9);
            this.CdaBadHabbitsDbcListView.Name = "CdaBadHabbitsDbcListView";
            this.CdaBadHabbitsDbcListView.OwnerDraw = true;
            this.CdaBadHabbitsDbcListView.SelectedObject = null;
            this.CdaBadHabbitsDbcListView.ShowItemToolTips = true;
            this.CdaBadHabbitsDbcListView.Size = new System.Drawing.Size(754, 92);
            this.CdaBadHabbitsDbcListView.StyleType = null;
            this.CdaBadHabbitsDbcListView.TabIndex = 49;
            this.CdaBadHabbitsDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaBadHabbitsDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaBadHabbitsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaBadHabbitsDbcListView_OnAdd);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.BadHab);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(3, 540);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(755, 37);
            this.panel13.TabIndex = 49;
            // 
            // BadHab
            // 
            this.BadHab.AutoSize = true;
            this.BadHab.BackColor = System.Drawing.Color.Transparent;
            this.BadHab.Location = new System.Drawing.Point(9, 14);
            this.BadHab.Name = "BadHab";
            this.BadHab.Size = new System.Drawing.Size(202, 17);
            this.BadHab.TabIndex = 47;
            this.BadHab.Text = "Вредные привычки и зависимости";
            this.BadHab.UseVisualStyleBackColor = false;
            this.BadHab.CheckedChanged += new System.EventHandler(this.BadHab_CheckedChanged);
            // 
            // DangHazardFactorsPanel1
            // 
            this.DangHazardFactorsPanel1.Controls.Add(this.CdaOccupationalHazardsDbcListView);
            this.DangHazardFactorsPanel1.Controls.Add(this.EhrRusH6K2RK7817VCLibLinkBox);
            this.DangHazardFactorsPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.DangHazardFactorsPanel1.Location = new System.Drawing.Point(3, 434);
            this.DangHazardFactorsPanel1.Name = "DangHazardFactorsPanel1";
            this.DangHazardFactorsPanel1.Size = new System.Drawing.Size(755, 106);
            this.DangHazardFactorsPanel1.TabIndex = 48;
            // 
            // CdaOccupationalHazardsDbcListView
            // 
            this.CdaOccupationalHazardsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaOccupationalHazardsDbcListView.CanOpenObjects = true;
            this.CdaOccupationalHazardsDbcListView.ForceReadOnly = false;
            this.CdaOccupationalHazardsDbcListView.FullRowSelect = true;
            this.CdaOccupationalHazardsDbcListView.GridLines = true;
            this.CdaOccupationalHazardsDbcListView.HideSelection = false;
            this.CdaOccupationalHazardsDbcListView.Location = new System.Drawing.Point(0, 6);
            this.CdaOccupationalHazardsDbcListView.Name = "CdaOccupationalHazardsDbcListView";
            this.CdaOccupationalHazardsDbcListView.OwnerDraw = true;
            this.CdaOccupationalHazardsDbcListView.SelectedObject = null;
            this.CdaOccupationalHazardsDbcListView.ShowItemToolTips = true;
            this.CdaOccupationalHazardsDbcListView.Size = new System.Drawing.Size(755, 92);
            this.CdaOccupationalHazardsDbcListView.StyleType = null;
            this.CdaOccupationalHazardsDbcListView.TabIndex = 7;
            this.CdaOccupationalHazardsDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaOccupationalHazardsDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaOccupationalHazardsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOccupationalHazardsDbcListView_OnAdd);
            // 
            // EhrRusH6K2RK7817VCLibLinkBox
            // 
            this.EhrRusH6K2RK7817VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusH6K2RK7817VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusH6K2RK7817VCLibLinkBox.EnteredText = "";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
