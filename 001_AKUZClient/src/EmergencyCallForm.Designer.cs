namespace AKUZ.Client
{
    public partial class EmergencyCallForm : AKUZDataForm
    {
        void InitializeComponent()
        {
            this.NumberLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.CallDateLabel = new System.Windows.Forms.Label();
            this.AcceptTimeLabel = new System.Windows.Forms.Label();
            this.PassTimeLabel = new System.Windows.Forms.Label();
            this.LeaveTimeLabel = new System.Windows.Forms.Label();
            this.BackTimeLabel = new System.Windows.Forms.Label();
            this.AgeLabel = new System.Windows.Forms.Label();
            this.VisitResultLabel = new System.Windows.Forms.Label();
            this.DdrunkennessLabel = new System.Windows.Forms.Label();
            this.AnamnesisLabel = new System.Windows.Forms.Label();
            this.AccidentReasonLabel = new System.Windows.Forms.Label();
            this.KilometrageLabel = new System.Windows.Forms.Label();
            this.DoctorLabel = new System.Windows.Forms.Label();
            this.FeldscherLabel = new System.Windows.Forms.Label();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CallDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.AcceptTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PassTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.LeaveTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.BackTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.AgeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CallerDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CallerPhoneDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PatientPlaceDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.CallPlaceDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.CallPlaceOtherDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.VisitResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DdrunkennessDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.AnamnesisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AccidentReasonDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.AccidentReasonOtherDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.KilometrageDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DoctorDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FeldscherDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.DispatcherTabPage = new System.Windows.Forms.TabPage();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TimeGroupBox = new System.Windows.Forms.GroupBox();
            this.ResultTimeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EndTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ComingMOTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ComingTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TransTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.FloorDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.RoomDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CodePorchDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.PatientAddrForm = new PatientAddrForm();
            this.ELVOVEXBrigadeDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.NumELVOVEXDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NumStationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NumFeldsherDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.FeldsherGetCallDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.FeldsherSendCallDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.DelayReasonOtherDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DelayReasonDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label34 = new System.Windows.Forms.Label();
            this.CallLocationELVOVEXDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label33 = new System.Windows.Forms.Label();
            this.CallDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label31 = new System.Windows.Forms.Label();
            this.CallCauseOtherDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CallCauseDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label29 = new System.Windows.Forms.Label();
            this.PatientStatusOtherDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PatientStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label28 = new System.Windows.Forms.Label();
            this.PatientPlaceOtherDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.PatientInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.BirthDayDateBox = new PriteTra.UI.VCLibDateBox();
            this.DocDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PatientWorkDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PatronymicNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.PerformTabPage = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ObjWeakBreathSideComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.ObjWeakBreathComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.ObjRattlingTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label105 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.DSTextBox = new PriteTra.UI.DbcTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.ObjTendonReflexesLabel = new System.Windows.Forms.Label();
            this.ObjTendonReflexesDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ObjPharynxLabel = new System.Windows.Forms.Label();
            this.ObjPharynxDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ObjTonsilsLabel = new System.Windows.Forms.Label();
            this.ObjTonsilsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ObjTonsilsIncrustationLabel = new System.Windows.Forms.Label();
            this.ObjTonsilsIncrustationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ObjConditionLabel = new System.Windows.Forms.Label();
            this.ObjConditionDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ObjExhilarationLabel = new System.Windows.Forms.Label();
            this.ObjExhilarationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label95 = new System.Windows.Forms.Label();
            this.ObjLymphNodesPainLabel = new System.Windows.Forms.Label();
            this.ObjLymphNodesPainDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ObjLymphNodesSizeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ObjLymphNodesPalpDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ObjCrepitusLabel = new System.Windows.Forms.Label();
            this.ObjCrepitusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ObjBreathDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.label52 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ObjPulseDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.ObjHeartTonesDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.ObjNoiseDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ObjSkinDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.ObjRattlingDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ObjDyspneaDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label64 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.ObjRashLocalDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ObjSwellingLocalDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ObjAnisocoriaDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label49 = new System.Windows.Forms.Label();
            this.ObjRashDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label50 = new System.Windows.Forms.Label();
            this.ObjSwellingDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label46 = new System.Windows.Forms.Label();
            this.ObjMarblingDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label47 = new System.Windows.Forms.Label();
            this.ObjAcrocyanosisDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label48 = new System.Windows.Forms.Label();
            this.ObjReactionToLightDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label43 = new System.Windows.Forms.Label();
            this.ObjNystagmusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label44 = new System.Windows.Forms.Label();
            this.ObjPupilsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label45 = new System.Windows.Forms.Label();
            this.ObjMenZnDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label41 = new System.Windows.Forms.Label();
            this.ObjConsciousDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label40 = new System.Windows.Forms.Label();
            this.ObjBehaviorDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label39 = new System.Windows.Forms.Label();
            this.ObjDataStateDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label38 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.ComplaintDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.PerformTabPage2 = new System.Windows.Forms.TabPage();
            this.SecondDiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.RenderedHelpInCarDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SecondMkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.RenderedHelpDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label75 = new System.Windows.Forms.Label();
            this.ObjEKGAfterDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.ObjEKGBeforeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ObjIncrustationTextBox = new PriteTra.UI.DbcTextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.ObjStomachDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.ObjTappingSymptomDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.LiverSizeLabel = new System.Windows.Forms.Label();
            this.LiverSizeNumBox = new PriteTra.UI.AKUZNumBox();
            this.ObjChairDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ObjLanguageDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.label96 = new System.Windows.Forms.Label();
            this.ObjPeeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.ObjSympIrritationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label58 = new System.Windows.Forms.Label();
            this.ObjSpleenLabel = new System.Windows.Forms.Label();
            this.ObjSpleenDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ObjSpleenSizeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.ObjTappingSymptomLabel = new System.Windows.Forms.Label();
            this.ObjTappingSymptomWhereDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label60 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.ObjLiverDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ObjTempIzDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.ObjExtraObjDataDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.ObjChSSIzDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.ObjOtherSympDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ObjADIzDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.ObjChDIzDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.ObjPulseOximetryDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ObjPulseIzDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ObjWorkADDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ObjGlucometersDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ComplicationsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.EfficiencyDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.EfficiencyLabel = new System.Windows.Forms.Label();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.DiagnosisLabel = new System.Windows.Forms.Label();
            this.ComplicationsLabel = new System.Windows.Forms.Label();
            this.PerformTabPage3 = new System.Windows.Forms.TabPage();
            this.ConsentMedicalIntDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label104 = new System.Windows.Forms.Label();
            this.TreatmentRejectionDateBox = new PriteTra.UI.VCLibDateBox();
            this.PersDataFIOTextBox = new PriteTra.UI.DbcTextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.ConsentPersDataComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.PoliceReportLabel = new System.Windows.Forms.Label();
            this.PoliceReportGetterTextBox = new PriteTra.UI.DbcTextBox();
            this.PoliceReportComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label98 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.PoliceReportSetterTextBox = new PriteTra.UI.DbcTextBox();
            this.PoliceReportTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.label99 = new System.Windows.Forms.Label();
            this.ManipulationsDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.ManipulationsAddDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SatisfactionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.UsedAddDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UsedSystemsAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.UsedCathetersURAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.UsedCathetersURLabel = new System.Windows.Forms.Label();
            this.UsedCathetersBFAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.UsedCathetersBFLabel = new System.Windows.Forms.Label();
            this.UsedCathetersVVAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.UsedCathetersVVLabel = new System.Windows.Forms.Label();
            this.UsedBandages7x14AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.UsedBandages7x14Label = new System.Windows.Forms.Label();
            this.UsedBandages5x10AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.UsedBandages5x10Label = new System.Windows.Forms.Label();
            this.UsedMasksAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.UsedMasksLabel = new System.Windows.Forms.Label();
            this.UsedGlovesAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.UsedGlovesLabel = new System.Windows.Forms.Label();
            this.UsedSyringes2AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.UsedSyringes2Label = new System.Windows.Forms.Label();
            this.UsedSyringes5AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.UsedSyringes5Label = new System.Windows.Forms.Label();
            this.UsedSyringes10AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.UsedSyringes10Label = new System.Windows.Forms.Label();
            this.UsedSyringes20AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.UsedSyringes20Label = new System.Windows.Forms.Label();
            this.UsedSystemsLabel = new System.Windows.Forms.Label();
            this.UsedAddLabel = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.EffGlucometersIzDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EffPulseOximetryIzDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EffTempIzDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EffChSSIzDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EffChDIzDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EffPulseIzDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EffADIzDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.ManipulationsLabel = new System.Windows.Forms.Label();
            this.ManipulationsAddLabel = new System.Windows.Forms.Label();
            this.RefusalTransportDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.RefusalMedicalTreatmentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.ResultTextDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.PatientNeedsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.ConsentMedicalIntDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.RefusalMedicalTreatmentDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.RefusalTransportDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label86 = new System.Windows.Forms.Label();
            this.ZavStationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CommentsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.PatientPostDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PatientNeedsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.ResultELVOVEXDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label90 = new System.Windows.Forms.Label();
            this.EventInfo = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.EventDateBox = new PriteTra.UI.VCLibDateBox();
            this.label94 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.label22 = new System.Windows.Forms.Label();
            this.BirthdayTextBox = new PriteTra.UI.DbcTextBox();
            this.RegStatusTextBox = new PriteTra.UI.DbcTextBox();
            this.StateNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.FIOTextBox = new PriteTra.UI.DbcTextBox();
            this.RegLPUTextBox = new PriteTra.UI.DbcTextBox();
            this.AddressTextBox = new PriteTra.UI.DbcTextBox();
            this.DocTextBox = new PriteTra.UI.DbcTextBox();
            this.changeEmerCallEventLinkLabel = new System.Windows.Forms.LinkLabel();
            this.deleteEmerCallEventLinkLabel = new System.Windows.Forms.LinkLabel();
            this.createEmerCallEventLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.DispatcherTabPage.SuspendLayout();
            this.TimeGroupBox.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.PatientInfoGroupBox.SuspendLayout();
            this.PerformTabPage.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.PerformTabPage2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.PerformTabPage3.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.EventInfo.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.NumberLabel.Location = new System.Drawing.Point(7, 38);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(372, 13);
            this.NumberLabel.TabIndex = 2;
            this.NumberLabel.Text = "Карта вызова скорой и неотложной медицинской помощи №";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(14, 17);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(31, 13);
            this.LpuMainLabel.TabIndex = 0;
            this.LpuMainLabel.Text = "МО";
            // 
            // CallDateLabel
            // 
            this.CallDateLabel.AutoSize = true;
            this.CallDateLabel.Location = new System.Drawing.Point(432, 37);
            this.CallDateLabel.Name = "CallDateLabel";
            this.CallDateLabel.Size = new System.Drawing.Size(33, 13);
            this.CallDateLabel.TabIndex = 4;
            this.CallDateLabel.Text = "Дата";
            // 
            // AcceptTimeLabel
            // 
            this.AcceptTimeLabel.AutoSize = true;
            this.AcceptTimeLabel.Location = new System.Drawing.Point(15, 22);
            this.AcceptTimeLabel.Name = "AcceptTimeLabel";
            this.AcceptTimeLabel.Size = new System.Drawing.Size(48, 13);
            this.AcceptTimeLabel.TabIndex = 0;
            this.AcceptTimeLabel.Text = "приема:";
            // 
            // PassTimeLabel
            // 
            this.PassTimeLabel.AutoSize = true;
            this.PassTimeLabel.Location = new System.Drawing.Point(75, 22);
            this.PassTimeLabel.Name = "PassTimeLabel";
            this.PassTimeLabel.Size = new System.Drawing.Size(57, 13);
            this.PassTimeLabel.TabIndex = 2;
            this.PassTimeLabel.Text = "передачи:";
            // 
            // LeaveTimeLabel
            // 
            this.LeaveTimeLabel.AutoSize = true;
            this.LeaveTimeLabel.Location = new System.Drawing.Point(137, 22);
            this.LeaveTimeLabel.Name = "LeaveTimeLabel";
            this.LeaveTimeLabel.Size = new System.Drawing.Size(48, 13);
            this.LeaveTimeLabel.TabIndex = 4;
            this.LeaveTimeLabel.Text = "выезда:";
            // 
            // BackTimeLabel
            // 
            this.BackTimeLabel.AutoSize = true;
            this.BackTimeLabel.Location = new System.Drawing.Point(380, 64);
            this.BackTimeLabel.Name = "BackTimeLabel";
            this.BackTimeLabel.Size = new System.Drawing.Size(95, 13);
            this.BackTimeLabel.TabIndex = 16;
            this.BackTimeLabel.Text = "Всего затрачено:";
            // 
            // AgeLabel
            // 
            this.AgeLabel.AutoSize = true;
            this.AgeLabel.Location = new System.Drawing.Point(9, 85);
            this.AgeLabel.Name = "AgeLabel";
            this.AgeLabel.Size = new System.Drawing.Size(65, 13);
            this.AgeLabel.TabIndex = 6;
            this.AgeLabel.Text = "Дата рожд.";
            // 
            // VisitResultLabel
            // 
            this.VisitResultLabel.AutoSize = true;
            this.VisitResultLabel.Location = new System.Drawing.Point(10, 282);
            this.VisitResultLabel.Name = "VisitResultLabel";
            this.VisitResultLabel.Size = new System.Drawing.Size(100, 13);
            this.VisitResultLabel.TabIndex = 25;
            this.VisitResultLabel.Text = "Результат выезда";
            // 
            // DdrunkennessLabel
            // 
            this.DdrunkennessLabel.Location = new System.Drawing.Point(11, 31);
            this.DdrunkennessLabel.Name = "DdrunkennessLabel";
            this.DdrunkennessLabel.Size = new System.Drawing.Size(157, 20);
            this.DdrunkennessLabel.TabIndex = 3;
            this.DdrunkennessLabel.Text = "Наличие клиники опьянения";
            // 
            // AnamnesisLabel
            // 
            this.AnamnesisLabel.AutoSize = true;
            this.AnamnesisLabel.Location = new System.Drawing.Point(11, 93);
            this.AnamnesisLabel.Name = "AnamnesisLabel";
            this.AnamnesisLabel.Size = new System.Drawing.Size(52, 13);
            this.AnamnesisLabel.TabIndex = 7;
            this.AnamnesisLabel.Text = "Анамнез";
            // 
            // AccidentReasonLabel
            // 
            this.AccidentReasonLabel.Location = new System.Drawing.Point(11, 3);
            this.AccidentReasonLabel.Name = "AccidentReasonLabel";
            this.AccidentReasonLabel.Size = new System.Drawing.Size(102, 30);
            this.AccidentReasonLabel.TabIndex = 0;
            this.AccidentReasonLabel.Text = "Причина несчаст- ного случая";
            // 
            // KilometrageLabel
            // 
            this.KilometrageLabel.AutoSize = true;
            this.KilometrageLabel.Location = new System.Drawing.Point(10, 305);
            this.KilometrageLabel.Name = "KilometrageLabel";
            this.KilometrageLabel.Size = new System.Drawing.Size(112, 13);
            this.KilometrageLabel.TabIndex = 28;
            this.KilometrageLabel.Text = "Километраж выезда";
            // 
            // DoctorLabel
            // 
            this.DoctorLabel.AutoSize = true;
            this.DoctorLabel.Location = new System.Drawing.Point(10, 663);
            this.DoctorLabel.Name = "DoctorLabel";
            this.DoctorLabel.Size = new System.Drawing.Size(114, 13);
            this.DoctorLabel.TabIndex = 43;
            this.DoctorLabel.Text = "Старший врач смены";
            // 
            // FeldscherLabel
            // 
            this.FeldscherLabel.AutoSize = true;
            this.FeldscherLabel.Location = new System.Drawing.Point(10, 641);
            this.FeldscherLabel.Name = "FeldscherLabel";
            this.FeldscherLabel.Size = new System.Drawing.Size(95, 13);
            this.FeldscherLabel.TabIndex = 41;
            this.FeldscherLabel.Text = "Врач (Фельдшер)";
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.ForceReadOnly = true;
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(63, 13);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(517, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 1;
            // 
            // CallDateVCLibDateBox
            // 
            this.CallDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CallDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.CallDateVCLibDateBox.Location = new System.Drawing.Point(471, 34);
            this.CallDateVCLibDateBox.Name = "CallDateVCLibDateBox";
            this.CallDateVCLibDateBox.Size = new System.Drawing.Size(109, 20);
            this.CallDateVCLibDateBox.TabIndex = 5;
            this.CallDateVCLibDateBox.OnEdited += new System.EventHandler(this.CallDateVCLibDateBox_OnEdited);
            // 
            // AcceptTimeVCLibDateBox
            // 
            this.AcceptTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AcceptTimeVCLibDateBox.ButtonVisible = false;
            this.AcceptTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.AcceptTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.AcceptTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.AcceptTimeVCLibDateBox.Location = new System.Drawing.Point(18, 39);
            this.AcceptTimeVCLibDateBox.Name = "AcceptTimeVCLibDateBox";
            this.AcceptTimeVCLibDateBox.Size = new System.Drawing.Size(53, 20);
            this.AcceptTimeVCLibDateBox.TabIndex = 1;
            this.AcceptTimeVCLibDateBox.OnEdited += new System.EventHandler(this.AcceptOrBackTimeVCLibDateBox_OnEdited);
            // 
            // PassTimeVCLibDateBox
            // 
            this.PassTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PassTimeVCLibDateBox.ButtonVisible = false;
            this.PassTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.PassTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.PassTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.PassTimeVCLibDateBox.Location = new System.Drawing.Point(78, 39);
            this.PassTimeVCLibDateBox.Name = "PassTimeVCLibDateBox";
            this.PassTimeVCLibDateBox.Size = new System.Drawing.Size(53, 20);
            this.PassTimeVCLibDateBox.TabIndex = 3;
            // 
            // LeaveTimeVCLibDateBox
            // 
            this.LeaveTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LeaveTimeVCLibDateBox.ButtonVisible = false;
            this.LeaveTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.LeaveTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.LeaveTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.LeaveTimeVCLibDateBox.Location = new System.Drawing.Point(137, 39);
            this.LeaveTimeVCLibDateBox.Name = "LeaveTimeVCLibDateBox";
            this.LeaveTimeVCLibDateBox.Size = new System.Drawing.Size(53, 20);
            this.LeaveTimeVCLibDateBox.TabIndex = 5;
            // 
            // BackTimeVCLibDateBox
            // 
            this.BackTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BackTimeVCLibDateBox.ButtonVisible = false;
            this.BackTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.BackTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.BackTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.BackTimeVCLibDateBox.Location = new System.Drawing.Point(480, 39);
            this.BackTimeVCLibDateBox.Name = "BackTimeVCLibDateBox";
            this.BackTimeVCLibDateBox.Size = new System.Drawing.Size(69, 20);
            this.BackTimeVCLibDateBox.TabIndex = 15;
            this.BackTimeVCLibDateBox.OnEdited += new System.EventHandler(this.AcceptOrBackTimeVCLibDateBox_OnEdited);
            // 
            // AgeDbcTextBox
            // 
            this.AgeDbcTextBox.Location = new System.Drawing.Point(216, 82);
            this.AgeDbcTextBox.Name = "AgeDbcTextBox";
            this.AgeDbcTextBox.Size = new System.Drawing.Size(36, 20);
            this.AgeDbcTextBox.TabIndex = 8;
            // 
            // CallerDbcTextBox
            // 
            this.CallerDbcTextBox.Location = new System.Drawing.Point(84, 461);
            this.CallerDbcTextBox.Name = "CallerDbcTextBox";
            this.CallerDbcTextBox.Size = new System.Drawing.Size(123, 20);
            this.CallerDbcTextBox.TabIndex = 18;
            // 
            // CallerPhoneDbcTextBox
            // 
            this.CallerPhoneDbcTextBox.Location = new System.Drawing.Point(254, 461);
            this.CallerPhoneDbcTextBox.Name = "CallerPhoneDbcTextBox";
            this.CallerPhoneDbcTextBox.Size = new System.Drawing.Size(182, 20);
            this.CallerPhoneDbcTextBox.TabIndex = 20;
            // 
            // PatientPlaceDbcComboBoxTbl
            // 
            this.PatientPlaceDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PatientPlaceDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PatientPlaceDbcComboBoxTbl.FormattingEnabled = true;
            this.PatientPlaceDbcComboBoxTbl.Location = new System.Drawing.Point(254, 483);
            this.PatientPlaceDbcComboBoxTbl.Name = "PatientPlaceDbcComboBoxTbl";
            this.PatientPlaceDbcComboBoxTbl.Size = new System.Drawing.Size(182, 21);
            this.PatientPlaceDbcComboBoxTbl.TabIndex = 22;
            this.PatientPlaceDbcComboBoxTbl.OnEdited += new System.EventHandler(this.PatientPlaceDbcComboBoxTbl_OnEdited);
            // 
            // SexDbcComboBoxTbl
            // 
            this.SexDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexDbcComboBoxTbl.FormattingEnabled = true;
            this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(87, 104);
            this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
            this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(165, 21);
            this.SexDbcComboBoxTbl.TabIndex = 10;
            // 
            // CallPlaceDbcComboBoxTbl
            // 
            this.CallPlaceDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CallPlaceDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CallPlaceDbcComboBoxTbl.FormattingEnabled = true;
            this.CallPlaceDbcComboBoxTbl.Location = new System.Drawing.Point(254, 672);
            this.CallPlaceDbcComboBoxTbl.Name = "CallPlaceDbcComboBoxTbl";
            this.CallPlaceDbcComboBoxTbl.Size = new System.Drawing.Size(185, 21);
            this.CallPlaceDbcComboBoxTbl.TabIndex = 40;
            this.CallPlaceDbcComboBoxTbl.OnEdited += new System.EventHandler(this.CallPlaceDbcComboBoxTbl_OnEdited);
            // 
            // CallPlaceOtherDbcTextBox
            // 
            this.CallPlaceOtherDbcTextBox.ForceReadOnly = true;
            this.CallPlaceOtherDbcTextBox.Location = new System.Drawing.Point(457, 672);
            this.CallPlaceOtherDbcTextBox.Name = "CallPlaceOtherDbcTextBox";
            this.CallPlaceOtherDbcTextBox.Size = new System.Drawing.Size(109, 20);
            this.CallPlaceOtherDbcTextBox.TabIndex = 41;
            // 
            // VisitResultDbcComboBoxTbl
            // 
            this.VisitResultDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.VisitResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VisitResultDbcComboBoxTbl.FormattingEnabled = true;
            this.VisitResultDbcComboBoxTbl.Location = new System.Drawing.Point(116, 279);
            this.VisitResultDbcComboBoxTbl.Name = "VisitResultDbcComboBoxTbl";
            this.VisitResultDbcComboBoxTbl.Size = new System.Drawing.Size(355, 21);
            this.VisitResultDbcComboBoxTbl.TabIndex = 26;
            this.VisitResultDbcComboBoxTbl.OnEdited += new System.EventHandler(this.VisitResultDbcComboBoxTbl_OnEdited);
            // 
            // DdrunkennessDbcComboBoxTbl
            // 
            this.DdrunkennessDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DdrunkennessDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DdrunkennessDbcComboBoxTbl.FormattingEnabled = true;
            this.DdrunkennessDbcComboBoxTbl.Location = new System.Drawing.Point(194, 29);
            this.DdrunkennessDbcComboBoxTbl.Name = "DdrunkennessDbcComboBoxTbl";
            this.DdrunkennessDbcComboBoxTbl.Size = new System.Drawing.Size(94, 21);
            this.DdrunkennessDbcComboBoxTbl.TabIndex = 4;
            // 
            // AnamnesisDbcTextBox
            // 
            this.AnamnesisDbcTextBox.Location = new System.Drawing.Point(127, 90);
            this.AnamnesisDbcTextBox.Multiline = true;
            this.AnamnesisDbcTextBox.Name = "AnamnesisDbcTextBox";
            this.AnamnesisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.AnamnesisDbcTextBox.Size = new System.Drawing.Size(450, 37);
            this.AnamnesisDbcTextBox.TabIndex = 8;
            // 
            // AccidentReasonDbcComboBoxTbl
            // 
            this.AccidentReasonDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.AccidentReasonDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AccidentReasonDbcComboBoxTbl.FormattingEnabled = true;
            this.AccidentReasonDbcComboBoxTbl.Location = new System.Drawing.Point(127, 6);
            this.AccidentReasonDbcComboBoxTbl.Name = "AccidentReasonDbcComboBoxTbl";
            this.AccidentReasonDbcComboBoxTbl.Size = new System.Drawing.Size(161, 21);
            this.AccidentReasonDbcComboBoxTbl.TabIndex = 1;
            this.AccidentReasonDbcComboBoxTbl.OnEdited += new System.EventHandler(this.AccidentReasonDbcComboBoxTbl_OnEdited);
            // 
            // AccidentReasonOtherDbcTextBox
            // 
            this.AccidentReasonOtherDbcTextBox.ForceReadOnly = true;
            this.AccidentReasonOtherDbcTextBox.Location = new System.Drawing.Point(301, 7);
            this.AccidentReasonOtherDbcTextBox.Name = "AccidentReasonOtherDbcTextBox";
            this.AccidentReasonOtherDbcTextBox.Size = new System.Drawing.Size(276, 20);
            this.AccidentReasonOtherDbcTextBox.TabIndex = 2;
            // 
            // KilometrageDbcTextBox
            // 
            this.KilometrageDbcTextBox.Location = new System.Drawing.Point(138, 302);
            this.KilometrageDbcTextBox.Name = "KilometrageDbcTextBox";
            this.KilometrageDbcTextBox.Size = new System.Drawing.Size(97, 20);
            this.KilometrageDbcTextBox.TabIndex = 29;
            // 
            // DoctorDbcTextBox
            // 
            this.DoctorDbcTextBox.Location = new System.Drawing.Point(153, 660);
            this.DoctorDbcTextBox.Name = "DoctorDbcTextBox";
            this.DoctorDbcTextBox.Size = new System.Drawing.Size(423, 20);
            this.DoctorDbcTextBox.TabIndex = 44;
            // 
            // FeldscherDbcTextBox
            // 
            this.FeldscherDbcTextBox.Location = new System.Drawing.Point(153, 638);
            this.FeldscherDbcTextBox.Name = "FeldscherDbcTextBox";
            this.FeldscherDbcTextBox.Size = new System.Drawing.Size(423, 20);
            this.FeldscherDbcTextBox.TabIndex = 42;
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(87, 16);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(165, 20);
            this.LastNameDbcTextBox.TabIndex = 1;
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(9, 19);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(56, 13);
            this.LastNameLabel.TabIndex = 0;
            this.LastNameLabel.Text = "Фамилия";
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.DispatcherTabPage);
            this.MainTabControl.Controls.Add(this.PerformTabPage);
            this.MainTabControl.Controls.Add(this.PerformTabPage2);
            this.MainTabControl.Controls.Add(this.PerformTabPage3);
            this.MainTabControl.Controls.Add(this.EventInfo);
            this.MainTabControl.Location = new System.Drawing.Point(3, 3);
            this.MainTabControl.MaximumSize = new System.Drawing.Size(592, 732);
            this.MainTabControl.MinimumSize = new System.Drawing.Size(592, 732);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(592, 732);
            this.MainTabControl.TabIndex = 0;
            // 
            // DispatcherTabPage
            // 
            this.DispatcherTabPage.Controls.Add(this.linkLabel2);
            this.DispatcherTabPage.Controls.Add(this.NumberDbcTextBox);
            this.DispatcherTabPage.Controls.Add(this.TimeGroupBox);
            this.DispatcherTabPage.Controls.Add(this.groupBox11);
            this.DispatcherTabPage.Controls.Add(this.ELVOVEXBrigadeDbcBitCheckedListBox);
            this.DispatcherTabPage.Controls.Add(this.NumELVOVEXDbcTextBox);
            this.DispatcherTabPage.Controls.Add(this.NumStationDbcTextBox);
            this.DispatcherTabPage.Controls.Add(this.NumFeldsherDbcTextBox);
            this.DispatcherTabPage.Controls.Add(this.label36);
            this.DispatcherTabPage.Controls.Add(this.groupBox1);
            this.DispatcherTabPage.Controls.Add(this.label35);
            this.DispatcherTabPage.Controls.Add(this.DelayReasonOtherDbcTextBox);
            this.DispatcherTabPage.Controls.Add(this.DelayReasonDbcComboBoxTbl);
            this.DispatcherTabPage.Controls.Add(this.label34);
            this.DispatcherTabPage.Controls.Add(this.CallLocationELVOVEXDbcComboBoxTbl);
            this.DispatcherTabPage.Controls.Add(this.label33);
            this.DispatcherTabPage.Controls.Add(this.CallDbcComboBoxTbl);
            this.DispatcherTabPage.Controls.Add(this.label31);
            this.DispatcherTabPage.Controls.Add(this.CallCauseOtherDbcTextBox);
            this.DispatcherTabPage.Controls.Add(this.CallCauseDbcComboBoxTbl);
            this.DispatcherTabPage.Controls.Add(this.label29);
            this.DispatcherTabPage.Controls.Add(this.PatientStatusOtherDbcTextBox);
            this.DispatcherTabPage.Controls.Add(this.PatientStatusDbcComboBoxTbl);
            this.DispatcherTabPage.Controls.Add(this.label28);
            this.DispatcherTabPage.Controls.Add(this.PatientPlaceOtherDbcTextBox);
            this.DispatcherTabPage.Controls.Add(this.label27);
            this.DispatcherTabPage.Controls.Add(this.label26);
            this.DispatcherTabPage.Controls.Add(this.label14);
            this.DispatcherTabPage.Controls.Add(this.PatientInfoGroupBox);
            this.DispatcherTabPage.Controls.Add(this.label3);
            this.DispatcherTabPage.Controls.Add(this.label2);
            this.DispatcherTabPage.Controls.Add(this.label1);
            this.DispatcherTabPage.Controls.Add(this.LpuMainVCLibLinkBox);
            this.DispatcherTabPage.Controls.Add(this.CallerPhoneDbcTextBox);
            this.DispatcherTabPage.Controls.Add(this.CallerDbcTextBox);
            this.DispatcherTabPage.Controls.Add(this.CallDateVCLibDateBox);
            this.DispatcherTabPage.Controls.Add(this.CallPlaceOtherDbcTextBox);
            this.DispatcherTabPage.Controls.Add(this.CallPlaceDbcComboBoxTbl);
            this.DispatcherTabPage.Controls.Add(this.PatientPlaceDbcComboBoxTbl);
            this.DispatcherTabPage.Controls.Add(this.LpuMainLabel);
            this.DispatcherTabPage.Controls.Add(this.NumberLabel);
            this.DispatcherTabPage.Controls.Add(this.CallDateLabel);
            this.DispatcherTabPage.Location = new System.Drawing.Point(4, 22);
            this.DispatcherTabPage.Name = "DispatcherTabPage";
            this.DispatcherTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DispatcherTabPage.Size = new System.Drawing.Size(584, 706);
            this.DispatcherTabPage.TabIndex = 0;
            this.DispatcherTabPage.Text = "Вызов";
            this.DispatcherTabPage.UseVisualStyleBackColor = true;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(311, 61);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(51, 13);
            this.linkLabel2.TabIndex = 8;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Выбрать";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // NumberDbcTextBox
            // 
            this.NumberDbcTextBox.Location = new System.Drawing.Point(379, 35);
            this.NumberDbcTextBox.Name = "NumberDbcTextBox";
            this.NumberDbcTextBox.Size = new System.Drawing.Size(49, 20);
            this.NumberDbcTextBox.TabIndex = 3;
            // 
            // TimeGroupBox
            // 
            this.TimeGroupBox.Controls.Add(this.ResultTimeDbcTextBox);
            this.TimeGroupBox.Controls.Add(this.AcceptTimeVCLibDateBox);
            this.TimeGroupBox.Controls.Add(this.BackTimeVCLibDateBox);
            this.TimeGroupBox.Controls.Add(this.LeaveTimeVCLibDateBox);
            this.TimeGroupBox.Controls.Add(this.EndTimeVCLibDateBox);
            this.TimeGroupBox.Controls.Add(this.PassTimeVCLibDateBox);
            this.TimeGroupBox.Controls.Add(this.ComingMOTimeVCLibDateBox);
            this.TimeGroupBox.Controls.Add(this.ComingTimeVCLibDateBox);
            this.TimeGroupBox.Controls.Add(this.TransTimeVCLibDateBox);
            this.TimeGroupBox.Controls.Add(this.BackTimeLabel);
            this.TimeGroupBox.Controls.Add(this.LeaveTimeLabel);
            this.TimeGroupBox.Controls.Add(this.PassTimeLabel);
            this.TimeGroupBox.Controls.Add(this.AcceptTimeLabel);
            this.TimeGroupBox.Controls.Add(this.label8);
            this.TimeGroupBox.Controls.Add(this.label7);
            this.TimeGroupBox.Controls.Add(this.label4);
            this.TimeGroupBox.Controls.Add(this.label6);
            this.TimeGroupBox.Controls.Add(this.label5);
            this.TimeGroupBox.Location = new System.Drawing.Point(17, 124);
            this.TimeGroupBox.Name = "TimeGroupBox";
            this.TimeGroupBox.Size = new System.Drawing.Size(563, 90);
            this.TimeGroupBox.TabIndex = 13;
            this.TimeGroupBox.TabStop = false;
            this.TimeGroupBox.Text = "Время";
            // 
            // ResultTimeDbcTextBox
            // 
            this.ResultTimeDbcTextBox.Location = new System.Drawing.Point(480, 61);
            this.ResultTimeDbcTextBox.Name = "ResultTimeDbcTextBox";
            this.ResultTimeDbcTextBox.Size = new System.Drawing.Size(69, 20);
            this.ResultTimeDbcTextBox.TabIndex = 17;
            // 
            // EndTimeVCLibDateBox
            // 
            this.EndTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndTimeVCLibDateBox.ButtonVisible = false;
            this.EndTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.EndTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.EndTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.EndTimeVCLibDateBox.Location = new System.Drawing.Point(421, 39);
            this.EndTimeVCLibDateBox.Name = "EndTimeVCLibDateBox";
            this.EndTimeVCLibDateBox.Size = new System.Drawing.Size(53, 20);
            this.EndTimeVCLibDateBox.TabIndex = 13;
            // 
            // ComingMOTimeVCLibDateBox
            // 
            this.ComingMOTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ComingMOTimeVCLibDateBox.ButtonVisible = false;
            this.ComingMOTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.ComingMOTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ComingMOTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.ComingMOTimeVCLibDateBox.Location = new System.Drawing.Point(362, 39);
            this.ComingMOTimeVCLibDateBox.Name = "ComingMOTimeVCLibDateBox";
            this.ComingMOTimeVCLibDateBox.Size = new System.Drawing.Size(53, 20);
            this.ComingMOTimeVCLibDateBox.TabIndex = 11;
            // 
            // ComingTimeVCLibDateBox
            // 
            this.ComingTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ComingTimeVCLibDateBox.ButtonVisible = false;
            this.ComingTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.ComingTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ComingTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.ComingTimeVCLibDateBox.Location = new System.Drawing.Point(196, 39);
            this.ComingTimeVCLibDateBox.Name = "ComingTimeVCLibDateBox";
            this.ComingTimeVCLibDateBox.Size = new System.Drawing.Size(53, 20);
            this.ComingTimeVCLibDateBox.TabIndex = 7;
            // 
            // TransTimeVCLibDateBox
            // 
            this.TransTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TransTimeVCLibDateBox.ButtonVisible = false;
            this.TransTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.TransTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.TransTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.TransTimeVCLibDateBox.Location = new System.Drawing.Point(255, 39);
            this.TransTimeVCLibDateBox.Name = "TransTimeVCLibDateBox";
            this.TransTimeVCLibDateBox.Size = new System.Drawing.Size(101, 20);
            this.TransTimeVCLibDateBox.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(477, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 26);
            this.label8.TabIndex = 14;
            this.label8.Text = "возвращения \r\nна станцию:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(418, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 26);
            this.label7.TabIndex = 12;
            this.label7.Text = "окончания\r\nвызова:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(193, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "прибытия:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(359, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 26);
            this.label6.TabIndex = 10;
            this.label6.Text = "прибытия \r\nв МО:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(252, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 26);
            this.label5.TabIndex = 8;
            this.label5.Text = "начало \r\nтранспортировки:";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.FloorDbcTextBox);
            this.groupBox11.Controls.Add(this.label16);
            this.groupBox11.Controls.Add(this.RoomDbcTextBox);
            this.groupBox11.Controls.Add(this.CodePorchDbcTextBox);
            this.groupBox11.Controls.Add(this.label15);
            this.groupBox11.Controls.Add(this.label102);
            this.groupBox11.Controls.Add(this.PatientAddrForm);
            this.groupBox11.Location = new System.Drawing.Point(16, 216);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(292, 242);
            this.groupBox11.TabIndex = 14;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Адрес вызова";
            // 
            // FloorDbcTextBox
            // 
            this.FloorDbcTextBox.Location = new System.Drawing.Point(242, 208);
            this.FloorDbcTextBox.Name = "FloorDbcTextBox";
            this.FloorDbcTextBox.Size = new System.Drawing.Size(42, 20);
            this.FloorDbcTextBox.TabIndex = 6;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(200, 211);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 13);
            this.label16.TabIndex = 4;
            this.label16.Text = "Этаж";
            // 
            // RoomDbcTextBox
            // 
            this.RoomDbcTextBox.Location = new System.Drawing.Point(242, 186);
            this.RoomDbcTextBox.Name = "RoomDbcTextBox";
            this.RoomDbcTextBox.Size = new System.Drawing.Size(42, 20);
            this.RoomDbcTextBox.TabIndex = 5;
            // 
            // CodePorchDbcTextBox
            // 
            this.CodePorchDbcTextBox.Location = new System.Drawing.Point(77, 209);
            this.CodePorchDbcTextBox.Name = "CodePorchDbcTextBox";
            this.CodePorchDbcTextBox.Size = new System.Drawing.Size(95, 20);
            this.CodePorchDbcTextBox.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(200, 189);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(37, 13);
            this.label15.TabIndex = 3;
            this.label15.Text = "Комн.";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(7, 203);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(56, 26);
            this.label102.TabIndex = 1;
            this.label102.Text = "Код \r\nподъезда";
            // 
            // PatientAddrForm
            // 
            this.PatientAddrForm.DisplayAttributes = null;
            this.PatientAddrForm.DisplayFormat = null;
            this.PatientAddrForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.PatientAddrForm.Location = new System.Drawing.Point(3, 16);
            this.PatientAddrForm.MaximumSize = new System.Drawing.Size(283, 191);
            this.PatientAddrForm.MinimumSize = new System.Drawing.Size(283, 191);
            this.PatientAddrForm.Name = "PatientAddrForm";
            this.PatientAddrForm.ShowErrorsForm = true;
            this.PatientAddrForm.Size = new System.Drawing.Size(283, 191);
            this.PatientAddrForm.TabIndex = 0;
            // 
            // ELVOVEXBrigadeDbcBitCheckedListBox
            // 
            this.ELVOVEXBrigadeDbcBitCheckedListBox.FormattingEnabled = true;
            this.ELVOVEXBrigadeDbcBitCheckedListBox.ItemsList = null;
            this.ELVOVEXBrigadeDbcBitCheckedListBox.Location = new System.Drawing.Point(254, 621);
            this.ELVOVEXBrigadeDbcBitCheckedListBox.MultiColumn = true;
            this.ELVOVEXBrigadeDbcBitCheckedListBox.Name = "ELVOVEXBrigadeDbcBitCheckedListBox";
            this.ELVOVEXBrigadeDbcBitCheckedListBox.Size = new System.Drawing.Size(312, 49);
            this.ELVOVEXBrigadeDbcBitCheckedListBox.TabIndex = 38;
            // 
            // NumELVOVEXDbcTextBox
            // 
            this.NumELVOVEXDbcTextBox.Location = new System.Drawing.Point(136, 102);
            this.NumELVOVEXDbcTextBox.Name = "NumELVOVEXDbcTextBox";
            this.NumELVOVEXDbcTextBox.Size = new System.Drawing.Size(170, 20);
            this.NumELVOVEXDbcTextBox.TabIndex = 12;
            // 
            // NumStationDbcTextBox
            // 
            this.NumStationDbcTextBox.Location = new System.Drawing.Point(136, 80);
            this.NumStationDbcTextBox.Name = "NumStationDbcTextBox";
            this.NumStationDbcTextBox.Size = new System.Drawing.Size(170, 20);
            this.NumStationDbcTextBox.TabIndex = 10;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
