/*
 * Creates the ambulance call card's controls, lays them out and hooks edit handlers to some time
 * and choice boxes.
 */
using System;
using System.Windows.Forms;

using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Карта вызова скорой
	/// </summary>
	public partial class EmergencyAmbulanceForm : AKUZDataForm
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Suspends layout on every container first, then calls the Part2 to Part7 methods in order
		/// to continue setup.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			NumberLabel = new System.Windows.Forms.Label();
			LpuMainLabel = new System.Windows.Forms.Label();
			CallDateLabel = new System.Windows.Forms.Label();
			AcceptTimeLabel = new System.Windows.Forms.Label();
			PassTimeLabel = new System.Windows.Forms.Label();
			LeaveTimeLabel = new System.Windows.Forms.Label();
			BackTimeLabel = new System.Windows.Forms.Label();
			AgeLabel = new System.Windows.Forms.Label();
			VisitResultLabel = new System.Windows.Forms.Label();
			DdrunkennessLabel = new System.Windows.Forms.Label();
			AnamnesisLabel = new System.Windows.Forms.Label();
			AccidentReasonLabel = new System.Windows.Forms.Label();
			KilometrageLabel = new System.Windows.Forms.Label();
			DoctorLabel = new System.Windows.Forms.Label();
			FeldscherLabel = new System.Windows.Forms.Label();
			LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			CallDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			AcceptTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			PassTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			LeaveTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			BackTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			AgeDbcTextBox = new PriteTra.UI.DbcTextBox();
			CallerDbcTextBox = new PriteTra.UI.DbcTextBox();
			CallerPhoneDbcTextBox = new PriteTra.UI.DbcTextBox();
			PatientPlaceDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			CallPlaceDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			CallPlaceOtherDbcTextBox = new PriteTra.UI.DbcTextBox();
			VisitResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			DdrunkennessDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			AnamnesisDbcTextBox = new PriteTra.UI.DbcTextBox();
			AccidentReasonDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			AccidentReasonOtherDbcTextBox = new PriteTra.UI.DbcTextBox();
			KilometrageDbcTextBox = new PriteTra.UI.DbcTextBox();
			DoctorDbcTextBox = new PriteTra.UI.DbcTextBox();
			FeldscherDbcTextBox = new PriteTra.UI.DbcTextBox();
			LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			LastNameLabel = new System.Windows.Forms.Label();
			MainTabControl = new System.Windows.Forms.TabControl();
			this.DispatcherTabPage = new System.Windows.Forms.TabPage();
			NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			TimeGroupBox = new System.Windows.Forms.GroupBox();
			ResultTimeDbcTextBox = new PriteTra.UI.DbcTextBox();
			EndTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			ComingMOTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			ComingTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			TransTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			label8 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			groupBox11 = new System.Windows.Forms.GroupBox();
			FloorDbcTextBox = new PriteTra.UI.DbcTextBox();
			label16 = new System.Windows.Forms.Label();
			RoomDbcTextBox = new PriteTra.UI.DbcTextBox();
			CodePorchDbcTextBox = new PriteTra.UI.DbcTextBox();
			label15 = new System.Windows.Forms.Label();
			label102 = new System.Windows.Forms.Label();
			PatientAddrForm = new PatientAddrForm();
			ELVOVEXBrigadeDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
			NumELVOVEXDbcTextBox = new PriteTra.UI.DbcTextBox();
			NumStationDbcTextBox = new PriteTra.UI.DbcTextBox();
			NumFeldsherDbcTextBox = new PriteTra.UI.DbcTextBox();
			label36 = new System.Windows.Forms.Label();
			groupBox1 = new System.Windows.Forms.GroupBox();
			FeldsherGetCallDbcTextBox = new PriteTra.UI.DbcTextBox();
			label30 = new System.Windows.Forms.Label();
			label32 = new System.Windows.Forms.Label();
			FeldsherSendCallDbcTextBox = new PriteTra.UI.DbcTextBox();
			label35 = new System.Windows.Forms.Label();
			DelayReasonOtherDbcTextBox = new PriteTra.UI.DbcTextBox();
			DelayReasonDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label34 = new System.Windows.Forms.Label();
			CallLocationELVOVEXDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label33 = new System.Windows.Forms.Label();
			CallDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label31 = new System.Windows.Forms.Label();
			CallCauseOtherDbcTextBox = new PriteTra.UI.DbcTextBox();
			CallCauseDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label29 = new System.Windows.Forms.Label();
			PatientStatusOtherDbcTextBox = new PriteTra.UI.DbcTextBox();
			PatientStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label28 = new System.Windows.Forms.Label();
			PatientPlaceOtherDbcTextBox = new PriteTra.UI.DbcTextBox();
			label27 = new System.Windows.Forms.Label();
			label26 = new System.Windows.Forms.Label();
			label14 = new System.Windows.Forms.Label();
			PatientInfoGroupBox = new System.Windows.Forms.GroupBox();
			DocDbcTextBox = new PriteTra.UI.DbcTextBox();
			PatientWorkDbcTextBox = new PriteTra.UI.DbcTextBox();
			PatronymicNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			label13 = new System.Windows.Forms.Label();
			label12 = new System.Windows.Forms.Label();
			label9 = new System.Windows.Forms.Label();
			label11 = new System.Windows.Forms.Label();
			label10 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			PerformTabPage = new System.Windows.Forms.TabPage();
			groupBox2 = new System.Windows.Forms.GroupBox();
			ObjWeakBreathSideComboBox = new PriteTra.UI.DbcComboBoxTbl();
			ObjWeakBreathComboBox = new PriteTra.UI.DbcComboBoxTbl();
			ObjRattlingTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			label105 = new System.Windows.Forms.Label();
			label106 = new System.Windows.Forms.Label();
			label91 = new System.Windows.Forms.Label();
			DSTextBox = new PriteTra.UI.DbcTextBox();
			label100 = new System.Windows.Forms.Label();
			ObjTendonReflexesLabel = new System.Windows.Forms.Label();
			ObjTendonReflexesDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			ObjPharynxLabel = new System.Windows.Forms.Label();
			ObjPharynxDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			ObjTonsilsLabel = new System.Windows.Forms.Label();
			ObjTonsilsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			ObjTonsilsIncrustationLabel = new System.Windows.Forms.Label();
			ObjTonsilsIncrustationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			ObjConditionLabel = new System.Windows.Forms.Label();
			ObjConditionDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			ObjExhilarationLabel = new System.Windows.Forms.Label();
			ObjExhilarationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label95 = new System.Windows.Forms.Label();
			ObjLymphNodesPainLabel = new System.Windows.Forms.Label();
			ObjLymphNodesPainDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			ObjLymphNodesSizeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			ObjLymphNodesPalpDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			ObjCrepitusLabel = new System.Windows.Forms.Label();
			ObjCrepitusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			ObjBreathDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
			label52 = new System.Windows.Forms.Label();
			groupBox3 = new System.Windows.Forms.GroupBox();
			ObjPulseDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
			ObjHeartTonesDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
			label54 = new System.Windows.Forms.Label();
			label56 = new System.Windows.Forms.Label();
			label55 = new System.Windows.Forms.Label();
			ObjNoiseDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			ObjSkinDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
			label53 = new System.Windows.Forms.Label();
			label42 = new System.Windows.Forms.Label();
			label65 = new System.Windows.Forms.Label();
			ObjRattlingDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			ObjDyspneaDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label64 = new System.Windows.Forms.Label();
			label51 = new System.Windows.Forms.Label();
			ObjRashLocalDbcTextBox = new PriteTra.UI.DbcTextBox();
			ObjSwellingLocalDbcTextBox = new PriteTra.UI.DbcTextBox();
			ObjAnisocoriaDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label49 = new System.Windows.Forms.Label();
			ObjRashDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label50 = new System.Windows.Forms.Label();
			ObjSwellingDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label46 = new System.Windows.Forms.Label();
			ObjMarblingDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label47 = new System.Windows.Forms.Label();
			ObjAcrocyanosisDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label48 = new System.Windows.Forms.Label();
			ObjReactionToLightDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label43 = new System.Windows.Forms.Label();
			ObjNystagmusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label44 = new System.Windows.Forms.Label();
			ObjPupilsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label45 = new System.Windows.Forms.Label();
			ObjMenZnDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label41 = new System.Windows.Forms.Label();
			ObjConsciousDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label40 = new System.Windows.Forms.Label();
			ObjBehaviorDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label39 = new System.Windows.Forms.Label();
			ObjDataStateDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label38 = new System.Windows.Forms.Label();
			ComplaintDbcTextBox = new PriteTra.UI.DbcTextBox();
			label37 = new System.Windows.Forms.Label();
			PerformTabPage2 = new System.Windows.Forms.TabPage();
			SecondDiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
			groupBox6 = new System.Windows.Forms.GroupBox();
			RenderedHelpInCarDbcTextBox = new PriteTra.UI.DbcTextBox();
			SecondMkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			groupBox5 = new System.Windows.Forms.GroupBox();
			RenderedHelpDbcTextBox = new PriteTra.UI.DbcTextBox();
			label20 = new System.Windows.Forms.Label();
			groupBox10 = new System.Windows.Forms.GroupBox();
			groupBox8 = new System.Windows.Forms.GroupBox();
			label75 = new System.Windows.Forms.Label();
			ObjEKGAfterDbcTextBox = new PriteTra.UI.DbcTextBox();
			label74 = new System.Windows.Forms.Label();
			ObjEKGBeforeDbcTextBox = new PriteTra.UI.DbcTextBox();
			groupBox4 = new System.Windows.Forms.GroupBox();
			ObjIncrustationTextBox = new PriteTra.UI.DbcTextBox();
			label101 = new System.Windows.Forms.Label();
			ObjStomachDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
			ObjTappingSymptomDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			LiverSizeLabel = new System.Windows.Forms.Label();
			LiverSizeNumBox = new PriteTra.UI.AKUZNumBox();
			ObjChairDbcTextBox = new PriteTra.UI.DbcTextBox();
			ObjLanguageDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
			label96 = new System.Windows.Forms.Label();
			ObjPeeDbcTextBox = new PriteTra.UI.DbcTextBox();
			label57 = new System.Windows.Forms.Label();
			ObjSympIrritationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label58 = new System.Windows.Forms.Label();
			ObjSpleenLabel = new System.Windows.Forms.Label();
			ObjSpleenDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			ObjSpleenSizeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			label62 = new System.Windows.Forms.Label();
			label61 = new System.Windows.Forms.Label();
			ObjTappingSymptomLabel = new System.Windows.Forms.Label();
			ObjTappingSymptomWhereDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label60 = new System.Windows.Forms.Label();
			label59 = new System.Windows.Forms.Label();
			ObjLiverDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			ObjTempIzDbcTextBox = new PriteTra.UI.DbcTextBox();
			label68 = new System.Windows.Forms.Label();
			groupBox7 = new System.Windows.Forms.GroupBox();
			ObjExtraObjDataDbcTextBox = new PriteTra.UI.DbcTextBox();
			label66 = new System.Windows.Forms.Label();
			label72 = new System.Windows.Forms.Label();
			label73 = new System.Windows.Forms.Label();
			ObjChSSIzDbcTextBox = new PriteTra.UI.DbcTextBox();
			label67 = new System.Windows.Forms.Label();
			label69 = new System.Windows.Forms.Label();
			ObjOtherSympDbcTextBox = new PriteTra.UI.DbcTextBox();
			ObjADIzDbcTextBox = new PriteTra.UI.DbcTextBox();
			label70 = new System.Windows.Forms.Label();
			label63 = new System.Windows.Forms.Label();
			ObjChDIzDbcTextBox = new PriteTra.UI.DbcTextBox();
			label71 = new System.Windows.Forms.Label();
			ObjPulseOximetryDbcTextBox = new PriteTra.UI.DbcTextBox();
			ObjPulseIzDbcTextBox = new PriteTra.UI.DbcTextBox();
			ObjWorkADDbcTextBox = new PriteTra.UI.DbcTextBox();
			ObjGlucometersDbcTextBox = new PriteTra.UI.DbcTextBox();
			MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
			ComplicationsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			EfficiencyDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			EfficiencyLabel = new System.Windows.Forms.Label();
			MkbLabel = new System.Windows.Forms.Label();
			DiagnosisLabel = new System.Windows.Forms.Label();
			ComplicationsLabel = new System.Windows.Forms.Label();
			PerformTabPage3 = new System.Windows.Forms.TabPage();
			PersDataFIOTextBox = new PriteTra.UI.DbcTextBox();
			label103 = new System.Windows.Forms.Label();
			label107 = new System.Windows.Forms.Label();
			ConsentPersDataComboBox = new PriteTra.UI.DbcComboBoxTbl();
			ManipulationsAddDbcTextBox = new PriteTra.UI.DbcTextBox();
			label104 = new System.Windows.Forms.Label();
			TreatmentRejectionDateBox = new PriteTra.UI.VCLibDateBox();
			groupBox14 = new System.Windows.Forms.GroupBox();
			PoliceReportLabel = new System.Windows.Forms.Label();
			PoliceReportGetterTextBox = new PriteTra.UI.DbcTextBox();
			PoliceReportComboBox = new PriteTra.UI.DbcComboBoxTbl();
			label98 = new System.Windows.Forms.Label();
			label97 = new System.Windows.Forms.Label();
			PoliceReportSetterTextBox = new PriteTra.UI.DbcTextBox();
			PoliceReportTimeDateBox = new PriteTra.UI.VCLibDateBox();
			label99 = new System.Windows.Forms.Label();
			ManipulationsDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
			SatisfactionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			groupBox13 = new System.Windows.Forms.GroupBox();
			UsedAddDbcTextBox = new PriteTra.UI.DbcTextBox();
			UsedSystemsAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			UsedCathetersURAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			UsedCathetersURLabel = new System.Windows.Forms.Label();
			UsedCathetersBFAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			UsedCathetersBFLabel = new System.Windows.Forms.Label();
			UsedCathetersVVAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			UsedCathetersVVLabel = new System.Windows.Forms.Label();
			UsedBandages7x14AKUZNumBox = new PriteTra.UI.AKUZNumBox();
			UsedBandages7x14Label = new System.Windows.Forms.Label();
			UsedBandages5x10AKUZNumBox = new PriteTra.UI.AKUZNumBox();
			UsedBandages5x10Label = new System.Windows.Forms.Label();
			UsedMasksAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			UsedMasksLabel = new System.Windows.Forms.Label();
			UsedGlovesAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			UsedGlovesLabel = new System.Windows.Forms.Label();
			UsedSyringes2AKUZNumBox = new PriteTra.UI.AKUZNumBox();
			UsedSyringes2Label = new System.Windows.Forms.Label();
			UsedSyringes5AKUZNumBox = new PriteTra.UI.AKUZNumBox();
			UsedSyringes5Label = new System.Windows.Forms.Label();
			UsedSyringes10AKUZNumBox = new PriteTra.UI.AKUZNumBox();
			UsedSyringes10Label = new System.Windows.Forms.Label();
			UsedSyringes20AKUZNumBox = new PriteTra.UI.AKUZNumBox();
			UsedSyringes20Label = new System.Windows.Forms.Label();
			UsedSystemsLabel = new System.Windows.Forms.Label();
			UsedAddLabel = new System.Windows.Forms.Label();
			groupBox9 = new System.Windows.Forms.GroupBox();
			EffGlucometersIzDbcTextBox = new PriteTra.UI.DbcTextBox();
			EffPulseOximetryIzDbcTextBox = new PriteTra.UI.DbcTextBox();
			EffTempIzDbcTextBox = new PriteTra.UI.DbcTextBox();
			EffChSSIzDbcTextBox = new PriteTra.UI.DbcTextBox();
			EffChDIzDbcTextBox = new PriteTra.UI.DbcTextBox();
			EffPulseIzDbcTextBox = new PriteTra.UI.DbcTextBox();
			EffADIzDbcTextBox = new PriteTra.UI.DbcTextBox();
			label78 = new System.Windows.Forms.Label();
			label82 = new System.Windows.Forms.Label();
			label76 = new System.Windows.Forms.Label();
			label77 = new System.Windows.Forms.Label();
			label79 = new System.Windows.Forms.Label();
			label80 = new System.Windows.Forms.Label();
			label81 = new System.Windows.Forms.Label();
			ManipulationsLabel = new System.Windows.Forms.Label();
			ManipulationsAddLabel = new System.Windows.Forms.Label();
			RefusalTransportDbcTextBox = new PriteTra.UI.DbcTextBox();
			label19 = new System.Windows.Forms.Label();
			RefusalMedicalTreatmentDbcTextBox = new PriteTra.UI.DbcTextBox();
			label18 = new System.Windows.Forms.Label();
			ConsentMedicalIntDbcTextBox = new PriteTra.UI.DbcTextBox();
			label17 = new System.Windows.Forms.Label();
			label83 = new System.Windows.Forms.Label();
			ResultTextDbcTextBox = new PriteTra.UI.DbcTextBox();
			label84 = new System.Windows.Forms.Label();
			PatientNeedsDbcTextBox = new PriteTra.UI.DbcTextBox();
			label85 = new System.Windows.Forms.Label();
			ConsentMedicalIntDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			RefusalMedicalTreatmentDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			RefusalTransportDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label86 = new System.Windows.Forms.Label();
			ZavStationDbcTextBox = new PriteTra.UI.DbcTextBox();
			CommentsDbcTextBox = new PriteTra.UI.DbcTextBox();
			label87 = new System.Windows.Forms.Label();
			PatientPostDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			PatientNeedsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label88 = new System.Windows.Forms.Label();
			label89 = new System.Windows.Forms.Label();
			ResultELVOVEXDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			label90 = new System.Windows.Forms.Label();
			tabPage2 = new System.Windows.Forms.TabPage();
			tabControl1 = new System.Windows.Forms.TabControl();
			tabPage1 = new System.Windows.Forms.TabPage();
			CallNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			CallNumberLabel = new System.Windows.Forms.Label();
			CallAdditionalDiagnosisLabel = new System.Windows.Forms.Label();
			CallDiagnosisLabel = new System.Windows.Forms.Label();
			CallDescAdditionalDiagnosisLabel = new System.Windows.Forms.Label();
			CallAdditionalDiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
			CallDescDiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
			CallDescDiagnosisLabel = new System.Windows.Forms.Label();
			CallDiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
			CallDescAdditionalDiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
			TransferInfoLabel = new System.Windows.Forms.Label();
			ReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
			DescReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
			InfoDbcTextBox = new PriteTra.UI.DbcTextBox();
			CallTypeDbcTextBox = new PriteTra.UI.DbcTextBox();
			DescCallTypeDbcTextBox = new PriteTra.UI.DbcTextBox();
			MileageAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			TerritorialElvovexDbcTextBox = new PriteTra.UI.DbcTextBox();
			InfoLabel = new System.Windows.Forms.Label();
			ProfileLabel = new System.Windows.Forms.Label();
			ReceptionElvovexDbcTextBox = new PriteTra.UI.DbcTextBox();
			ArrivalHospitalTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			SubstationDbcTextBox = new PriteTra.UI.DbcTextBox();
			HospitalAreaDbcTextBox = new PriteTra.UI.DbcTextBox();
			PriorityDbcTextBox = new PriteTra.UI.DbcTextBox();
			LineLabel = new System.Windows.Forms.Label();
			GlobalCallNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			TransferInfoDbcTextBox = new PriteTra.UI.DbcTextBox();
			AdisIdDbcTextBox = new PriteTra.UI.DbcTextBox();
			CloseTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			ExtIdDbcTextBox = new PriteTra.UI.DbcTextBox();
			ReturnTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			DestinationArmDbcTextBox = new PriteTra.UI.DbcTextBox();
			ExpertEvaluationDbcTextBox = new PriteTra.UI.DbcTextBox();
			ExtArmDbcTextBox = new PriteTra.UI.DbcTextBox();
			TraumaTypeLabel = new System.Windows.Forms.Label();
			ExtSystemCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			ReceivedByDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			FederationSubjectCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			ReturnTimeLabel = new System.Windows.Forms.Label();
			ReasonLabel = new System.Windows.Forms.Label();
			ProfileDbcTextBox = new PriteTra.UI.DbcTextBox();
			DescReasonLabel = new System.Windows.Forms.Label();
			ExpertEvaluationLabel = new System.Windows.Forms.Label();
			CallTypeLabel = new System.Windows.Forms.Label();
			DescProfileDbcTextBox = new PriteTra.UI.DbcTextBox();
			DescCallTypeLabel = new System.Windows.Forms.Label();
			HospitalNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			TerritorialElvovexLabel = new System.Windows.Forms.Label();
			ReceivedByLabel = new System.Windows.Forms.Label();
			ReceptionElvovexLabel = new System.Windows.Forms.Label();
			HospitalTimeLabel = new System.Windows.Forms.Label();
			SubstationLabel = new System.Windows.Forms.Label();
			DiagnosisHospitalDbcTextBox = new PriteTra.UI.DbcTextBox();
			PriorityLabel = new System.Windows.Forms.Label();
			LineDbcTextBox = new PriteTra.UI.DbcTextBox();
			GlobalCallNumberLabel = new System.Windows.Forms.Label();
			PlaceLabel = new System.Windows.Forms.Label();
			AdisIdLabel = new System.Windows.Forms.Label();
			StateLabel = new System.Windows.Forms.Label();
			ExtIdLabel = new System.Windows.Forms.Label();
			ActiveDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			DestinationArmLabel = new System.Windows.Forms.Label();
			ResultLabel = new System.Windows.Forms.Label();
			ExtArmLabel = new System.Windows.Forms.Label();
			DrugIntoxicationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			IsVoiceDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			HospitalTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			ExtSystemCodeLabel = new System.Windows.Forms.Label();
			DescTraumaTypeLabel = new System.Windows.Forms.Label();
			FederationSubjectCodeLabel = new System.Windows.Forms.Label();
			TraumaTypeDbcTextBox = new PriteTra.UI.DbcTextBox();
			DescResultDbcTextBox = new PriteTra.UI.DbcTextBox();
			MileageLabel = new System.Windows.Forms.Label();
			DescResultLabel = new System.Windows.Forms.Label();
			ThirdMkbLabel = new System.Windows.Forms.Label();
			PoliclinicLabel = new System.Windows.Forms.Label();
			DescPlaceLabel = new System.Windows.Forms.Label();
			ArrivalHospitalTimeLabel = new System.Windows.Forms.Label();
			DescProfileLabel = new System.Windows.Forms.Label();
			CloseTimeLabel = new System.Windows.Forms.Label();
			ThirdMkbDbcTextBox = new PriteTra.UI.DbcTextBox();
			PoliclinicDbcTextBox = new PriteTra.UI.DbcTextBox();
			DescPlaceDbcTextBox = new PriteTra.UI.DbcTextBox();
			DiagnosisHospitalLabel = new System.Windows.Forms.Label();
			HospitalAreaLabel = new System.Windows.Forms.Label();
			HospitalNameLabel = new System.Windows.Forms.Label();
			ExecutionTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			ExecutionTimeLabel = new System.Windows.Forms.Label();
			ResultDbcTextBox = new PriteTra.UI.DbcTextBox();
			DescTraumaTypeDbcTextBox = new PriteTra.UI.DbcTextBox();
			StateDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			PlaceDbcTextBox = new PriteTra.UI.DbcTextBox();
			tabPage3 = new System.Windows.Forms.TabPage();
			ValidationButton = new System.Windows.Forms.Button();
			label21 = new System.Windows.Forms.Label();
			ValidationErrorsDbcTextBox = new PriteTra.UI.DbcTextBox();
			tabControl2 = new System.Windows.Forms.TabControl();
			staffTabPage = new System.Windows.Forms.TabPage();
			StaffDatasDbcListView2 = new PriteTra.UI.DbcListView2();
			addressesTabPage = new System.Windows.Forms.TabPage();
			AddressTypesDbcListView2 = new PriteTra.UI.DbcListView2();
			medicalSuppliesTabPage = new System.Windows.Forms.TabPage();
			MedicalSuppliesTypesDbcListView2 = new PriteTra.UI.DbcListView2();
			notificationsTabPage = new System.Windows.Forms.TabPage();
			NoticeDatasDbcListView2 = new PriteTra.UI.DbcListView2();
			informationTabPage = new System.Windows.Forms.TabPage();
			OperationInfosDbcListView2 = new PriteTra.UI.DbcListView2();
			BrigadeGroupBox = new System.Windows.Forms.GroupBox();
			BrigadeElvovexLabel = new System.Windows.Forms.Label();
			BrigadeInfoDbcTextBox = new PriteTra.UI.DbcTextBox();
			BrigadeInfoLabel = new System.Windows.Forms.Label();
			LatitudeLabel = new System.Windows.Forms.Label();
			FinishEventTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			FinishEventTimeLabel = new System.Windows.Forms.Label();
			LongitudeDbcTextBox = new PriteTra.UI.DbcTextBox();
			StartEventTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			LatitudeDbcTextBox = new PriteTra.UI.DbcTextBox();
			StartEventTimeLabel = new System.Windows.Forms.Label();
			TrackerIdDbcTextBox = new PriteTra.UI.DbcTextBox();
			BrigadeStateDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			CarNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			BrigadeStateLabel = new System.Windows.Forms.Label();
			RadioCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			SubstationControlLabel = new System.Windows.Forms.Label();
			ShiftNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			SubstationBasedLabel = new System.Windows.Forms.Label();
			BrigadeProfileDbcTextBox = new PriteTra.UI.DbcTextBox();
			BrigadeDescProfileLabel = new System.Windows.Forms.Label();
			BrigadeDescProfileDbcTextBox = new PriteTra.UI.DbcTextBox();
			BrigadeProfileLabel = new System.Windows.Forms.Label();
			BrigadeElvovexDbcTextBox = new PriteTra.UI.DbcTextBox();
			ShiftNumberLabel = new System.Windows.Forms.Label();
			SubstationBasedDbcTextBox = new PriteTra.UI.DbcTextBox();
			RadioCodeLabel = new System.Windows.Forms.Label();
			SubstationControlDbcTextBox = new PriteTra.UI.DbcTextBox();
			CarNumberLabel = new System.Windows.Forms.Label();
			TrackerIdLabel = new System.Windows.Forms.Label();
			LongitudeLabel = new System.Windows.Forms.Label();
			PatientTabPage = new System.Windows.Forms.TabPage();
			PatientGroupBox = new System.Windows.Forms.GroupBox();
			PatientOsSluchTextBox = new PriteTra.UI.AKUZMaskedTextBox();
			PatientWeightDbcTextBox = new PriteTra.UI.DbcNumBox();
			PatientOsSluchTypeLabel = new System.Windows.Forms.Label();
			PatientEmploymentTypeDbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
			PatientEmploymentTypeLabel = new System.Windows.Forms.Label();
			PatientDnTypeDbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
			PatientDnTypeLabel = new System.Windows.Forms.Label();
			groupBox15 = new System.Windows.Forms.GroupBox();
			PatientRepresentativePolicyCheckBox = new PriteTra.UI.DbcCheckBox();
			PatientDrPvcLibDateBox = new PriteTra.UI.VCLibDateBox();
			PatientDrPlabel = new System.Windows.Forms.Label();
			PatientWPTypeDbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
			PatientWPTypeLabel = new System.Windows.Forms.Label();
			PatientOtPLabel = new System.Windows.Forms.Label();
			PatientOtPDbcTextBox = new PriteTra.UI.DbcTextBox();
			PatientImPLabel = new System.Windows.Forms.Label();
			PatientImPDbcTextBox = new PriteTra.UI.DbcTextBox();
			PatientFamPLabel = new System.Windows.Forms.Label();
			PatientFamPDbcTextBox = new PriteTra.UI.DbcTextBox();
			NovorGroupBox = new System.Windows.Forms.GroupBox();
			label115 = new System.Windows.Forms.Label();
			PatientVNovDTextBox = new PriteTra.UI.DbcTextBox();
			PatientNovorTextBox = new PriteTra.UI.DbcTextBox();
			NovorLabel = new System.Windows.Forms.Label();
			label108 = new System.Windows.Forms.Label();
			PatientOmsGroupBox = new System.Windows.Forms.GroupBox();
			PatientSMOLabel = new System.Windows.Forms.Label();
			PatientSMODbcTextBox = new PriteTra.UI.DbcTextBox();
			PatientStOkatoDbcTextBox = new PriteTra.UI.DbcTextBox();
			label109 = new System.Windows.Forms.Label();
			PatientSPolisВbcTextBox = new PriteTra.UI.DbcTextBox();
			PatientSPolisLabel = new System.Windows.Forms.Label();
			PatientVPolisTypedbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
			PatientVPolisTypeLabel = new System.Windows.Forms.Label();
			InsuranceDbcTextBox = new PriteTra.UI.DbcTextBox();
			InsuranceLabel = new System.Windows.Forms.Label();
			InsuranceCompanyLabel = new System.Windows.Forms.Label();
			InsuranceCompanyDbcTextBox = new PriteTra.UI.DbcTextBox();
			PatientInfoLabel = new System.Windows.Forms.Label();
			PatientInfoDbcTextBox = new PriteTra.UI.DbcTextBox();
			WeightLabel = new System.Windows.Forms.Label();
			AgeValueLabel = new System.Windows.Forms.Label();
			AgeTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			AgeTypeLabel = new System.Windows.Forms.Label();
			DocumentTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			DocumentTypeLabel = new System.Windows.Forms.Label();
			BirthdayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			BirthdayLabel = new System.Windows.Forms.Label();
			DocumentNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			SnilsLabel = new System.Windows.Forms.Label();
			DocumentSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
			DocumentSeriesLabel = new System.Windows.Forms.Label();
			SnilsDbcTextBox = new PriteTra.UI.DbcTextBox();
			DocumentNumberLabel = new System.Windows.Forms.Label();
			AgeValueAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			EventInfo = new System.Windows.Forms.TabPage();
			groupBox12 = new System.Windows.Forms.GroupBox();
			EventDateBox = new PriteTra.UI.VCLibDateBox();
			label94 = new System.Windows.Forms.Label();
			label92 = new System.Windows.Forms.Label();
			PostLinkBox = new PriteTra.UI.PostLinkBox();
			label22 = new System.Windows.Forms.Label();
			BirthdayTextBox = new PriteTra.UI.DbcTextBox();
			RegStatusTextBox = new PriteTra.UI.DbcTextBox();
			StateNumberTextBox = new PriteTra.UI.DbcTextBox();
			FIOTextBox = new PriteTra.UI.DbcTextBox();
			RegLPUTextBox = new PriteTra.UI.DbcTextBox();
			AddressTextBox = new PriteTra.UI.DbcTextBox();
			DocTextBox = new PriteTra.UI.DbcTextBox();
			changeEmerCallEventLinkLabel = new System.Windows.Forms.LinkLabel();
			deleteEmerCallEventLinkLabel = new System.Windows.Forms.LinkLabel();
			createEmerCallEventLinkLabel = new System.Windows.Forms.LinkLabel();
			label23 = new System.Windows.Forms.Label();
			label24 = new System.Windows.Forms.Label();
			label25 = new System.Windows.Forms.Label();
			label93 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			MainTabControl.SuspendLayout();
			this.DispatcherTabPage.SuspendLayout();
			TimeGroupBox.SuspendLayout();
			groupBox11.SuspendLayout();
			groupBox1.SuspendLayout();
			PatientInfoGroupBox.SuspendLayout();
			PerformTabPage.SuspendLayout();
			groupBox2.SuspendLayout();
			groupBox3.SuspendLayout();
			PerformTabPage2.SuspendLayout();
			groupBox6.SuspendLayout();
			groupBox5.SuspendLayout();
			groupBox10.SuspendLayout();
			groupBox8.SuspendLayout();
			groupBox4.SuspendLayout();
			groupBox7.SuspendLayout();
			PerformTabPage3.SuspendLayout();
			groupBox14.SuspendLayout();
			groupBox13.SuspendLayout();
			groupBox9.SuspendLayout();
			tabPage2.SuspendLayout();
			tabControl1.SuspendLayout();
			tabPage1.SuspendLayout();
			tabPage3.SuspendLayout();
			tabControl2.SuspendLayout();
			staffTabPage.SuspendLayout();
			addressesTabPage.SuspendLayout();
			medicalSuppliesTabPage.SuspendLayout();
			notificationsTabPage.SuspendLayout();
			informationTabPage.SuspendLayout();
			BrigadeGroupBox.SuspendLayout();
			PatientTabPage.SuspendLayout();
			PatientGroupBox.SuspendLayout();
			groupBox15.SuspendLayout();
			NovorGroupBox.SuspendLayout();
			PatientOmsGroupBox.SuspendLayout();
			EventInfo.SuspendLayout();
			groupBox12.SuspendLayout();
			base.SuspendLayout();

			// 
			// NumberLabel
			// 
			this.NumberLabel.AutoSize = true;
			this.NumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.NumberLabel.Location = new System.Drawing.Point(12, 60);
			this.NumberLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.NumberLabel.Name = "NumberLabel";
			this.NumberLabel.Size = new System.Drawing.Size(372, 13);
			this.NumberLabel.TabIndex = 2;
			this.NumberLabel.Text = "Карта вызова скорой и неотложной медицинской помощи №";
			// 
			// LpuMainLabel
			// 
			this.LpuMainLabel.AutoSize = true;
			this.LpuMainLabel.Location = new System.Drawing.Point(21, 26);
			this.LpuMainLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LpuMainLabel.Name = "LpuMainLabel";
			this.LpuMainLabel.Size = new System.Drawing.Size(34, 20);
			this.LpuMainLabel.TabIndex = 0;
			this.LpuMainLabel.Text = "МО";
			// 
			// CallDateLabel
			// 
			this.CallDateLabel.AutoSize = true;
			this.CallDateLabel.Location = new System.Drawing.Point(648, 57);
			this.CallDateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.CallDateLabel.Name = "CallDateLabel";
			this.CallDateLabel.Size = new System.Drawing.Size(48, 20);
			this.CallDateLabel.TabIndex = 4;
			this.CallDateLabel.Text = "Дата";
			// 
			// AcceptTimeLabel
			// 
			this.AcceptTimeLabel.AutoSize = true;
			this.AcceptTimeLabel.Location = new System.Drawing.Point(22, 34);
			this.AcceptTimeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.AcceptTimeLabel.Name = "AcceptTimeLabel";
			this.AcceptTimeLabel.Size = new System.Drawing.Size(69, 20);
			this.AcceptTimeLabel.TabIndex = 0;
			this.AcceptTimeLabel.Text = "приема:";
			// 
			// PassTimeLabel
			// 
			this.PassTimeLabel.AutoSize = true;
			this.PassTimeLabel.Location = new System.Drawing.Point(112, 34);
			this.PassTimeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.PassTimeLabel.Name = "PassTimeLabel";
			this.PassTimeLabel.Size = new System.Drawing.Size(87, 20);
			this.PassTimeLabel.TabIndex = 2;
			this.PassTimeLabel.Text = "передачи:";
			// 
			// LeaveTimeLabel
			// 
			this.LeaveTimeLabel.AutoSize = true;
			this.LeaveTimeLabel.Location = new System.Drawing.Point(206, 34);
			this.LeaveTimeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LeaveTimeLabel.Name = "LeaveTimeLabel";
			this.LeaveTimeLabel.Size = new System.Drawing.Size(70, 20);
			this.LeaveTimeLabel.TabIndex = 4;
			this.LeaveTimeLabel.Text = "выезда:";
			// 
			// BackTimeLabel
			// 
			this.BackTimeLabel.AutoSize = true;
			this.BackTimeLabel.Location = new System.Drawing.Point(570, 98);
			this.BackTimeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.BackTimeLabel.Name = "BackTimeLabel";
			this.BackTimeLabel.Size = new System.Drawing.Size(141, 20);
			this.BackTimeLabel.TabIndex = 16;
			this.BackTimeLabel.Text = "Всего затрачено:";
			// 
			// AgeLabel
			// 
			this.AgeLabel.AutoSize = true;
			this.AgeLabel.Location = new System.Drawing.Point(14, 131);
			this.AgeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.AgeLabel.Name = "AgeLabel";
			this.AgeLabel.Size = new System.Drawing.Size(72, 20);
			this.AgeLabel.TabIndex = 6;
			this.AgeLabel.Text = "Возраст";
			// 
			// VisitResultLabel
			// 
			this.VisitResultLabel.AutoSize = true;
			this.VisitResultLabel.Location = new System.Drawing.Point(15, 432);
			this.VisitResultLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.VisitResultLabel.Name = "VisitResultLabel";
			this.VisitResultLabel.Size = new System.Drawing.Size(150, 20);
			this.VisitResultLabel.TabIndex = 24;
			this.VisitResultLabel.Text = "Результат выезда";
			// 
			// DdrunkennessLabel
			// 
			this.DdrunkennessLabel.Location = new System.Drawing.Point(16, 49);
			this.DdrunkennessLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.DdrunkennessLabel.Name = "DdrunkennessLabel";
			this.DdrunkennessLabel.Size = new System.Drawing.Size(236, 31);
			this.DdrunkennessLabel.TabIndex = 3;
			this.DdrunkennessLabel.Text = "Наличие клиники опьянения";
			// 
			// AnamnesisLabel
			// 
			this.AnamnesisLabel.AutoSize = true;
			this.AnamnesisLabel.Location = new System.Drawing.Point(16, 145);
			this.AnamnesisLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.AnamnesisLabel.Name = "AnamnesisLabel";
			this.AnamnesisLabel.Size = new System.Drawing.Size(75, 20);
			this.AnamnesisLabel.TabIndex = 7;
			this.AnamnesisLabel.Text = "Анамнез";
			// 
			// AccidentReasonLabel
			// 
			this.AccidentReasonLabel.Location = new System.Drawing.Point(16, 6);
			this.AccidentReasonLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.AccidentReasonLabel.Name = "AccidentReasonLabel";
			this.AccidentReasonLabel.Size = new System.Drawing.Size(153, 46);
			this.AccidentReasonLabel.TabIndex = 0;
			this.AccidentReasonLabel.Text = "Причина несчаст- ного случая";
			// 
			// KilometrageLabel
			// 
			this.KilometrageLabel.AutoSize = true;
			this.KilometrageLabel.Location = new System.Drawing.Point(15, 468);
			this.KilometrageLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.KilometrageLabel.Name = "KilometrageLabel";
			this.KilometrageLabel.Size = new System.Drawing.Size(166, 20);
			this.KilometrageLabel.TabIndex = 27;
			this.KilometrageLabel.Text = "Километраж выезда";
			// 
			// DoctorLabel
			// 
			this.DoctorLabel.AutoSize = true;
			this.DoctorLabel.Location = new System.Drawing.Point(15, 1020);
			this.DoctorLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.DoctorLabel.Name = "DoctorLabel";
			this.DoctorLabel.Size = new System.Drawing.Size(170, 20);
			this.DoctorLabel.TabIndex = 42;
			this.DoctorLabel.Text = "Старший врач смены";
			// 
			// FeldscherLabel
			// 
			this.FeldscherLabel.AutoSize = true;
			this.FeldscherLabel.Location = new System.Drawing.Point(15, 986);
			this.FeldscherLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.FeldscherLabel.Name = "FeldscherLabel";
			this.FeldscherLabel.Size = new System.Drawing.Size(146, 20);
			this.FeldscherLabel.TabIndex = 40;
			this.FeldscherLabel.Text = "Врач (Фельдшер)";
			// 
			// LpuMainVCLibLinkBox
			// 
			this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LpuMainVCLibLinkBox.EnteredText = "";
			this.LpuMainVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.LpuMainVCLibLinkBox.ForceReadOnly = true;
			this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(94, 20);
			this.LpuMainVCLibLinkBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
			this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(774, 29);
			this.LpuMainVCLibLinkBox.TabIndex = 0;
			// 
			// CallDateVCLibDateBox
			// 
			this.CallDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CallDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.CallDateVCLibDateBox.Location = new System.Drawing.Point(706, 52);
			this.CallDateVCLibDateBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.CallDateVCLibDateBox.Name = "CallDateVCLibDateBox";
			this.CallDateVCLibDateBox.Size = new System.Drawing.Size(162, 29);
			this.CallDateVCLibDateBox.TabIndex = 2;
			// 
			// AcceptTimeVCLibDateBox
			// 
			this.AcceptTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AcceptTimeVCLibDateBox.ButtonVisible = false;
			this.AcceptTimeVCLibDateBox.DateTimeFormat = "HH:mm";
			this.AcceptTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.AcceptTimeVCLibDateBox.InputDateFormat = VCLibDateBox.InputFormat.Date;
			this.AcceptTimeVCLibDateBox.Location = new System.Drawing.Point(27, 60);
			this.AcceptTimeVCLibDateBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.AcceptTimeVCLibDateBox.Name = "AcceptTimeVCLibDateBox";
			this.AcceptTimeVCLibDateBox.Size = new System.Drawing.Size(78, 29);
			this.AcceptTimeVCLibDateBox.TabIndex = 0;
			this.AcceptTimeVCLibDateBox.OnEdited += new System.EventHandler(this.AcceptOrBackTimeVCLibDateBox_OnEdited);
			// 
			// PassTimeVCLibDateBox
			// 
			this.PassTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PassTimeVCLibDateBox.ButtonVisible = false;
			this.PassTimeVCLibDateBox.DateTimeFormat = "HH:mm";
			this.PassTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.PassTimeVCLibDateBox.InputDateFormat = VCLibDateBox.InputFormat.Date;
			this.PassTimeVCLibDateBox.Location = new System.Drawing.Point(117, 60);
			this.PassTimeVCLibDateBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.PassTimeVCLibDateBox.Name = "PassTimeVCLibDateBox";
			this.PassTimeVCLibDateBox.Size = new System.Drawing.Size(78, 29);
			this.PassTimeVCLibDateBox.TabIndex = 1;
			// 
			// LeaveTimeVCLibDateBox
			// 
			this.LeaveTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LeaveTimeVCLibDateBox.ButtonVisible = false;
			this.LeaveTimeVCLibDateBox.DateTimeFormat = "HH:mm";
			this.LeaveTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.LeaveTimeVCLibDateBox.InputDateFormat = VCLibDateBox.InputFormat.Date;
			this.LeaveTimeVCLibDateBox.Location = new System.Drawing.Point(206, 60);
			this.LeaveTimeVCLibDateBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.LeaveTimeVCLibDateBox.Name = "LeaveTimeVCLibDateBox";
			this.LeaveTimeVCLibDateBox.Size = new System.Drawing.Size(78, 29);
			this.LeaveTimeVCLibDateBox.TabIndex = 2;
			// 
			// BackTimeVCLibDateBox
			// 
			this.BackTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BackTimeVCLibDateBox.ButtonVisible = false;
			this.BackTimeVCLibDateBox.DateTimeFormat = "HH:mm";
			this.BackTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.BackTimeVCLibDateBox.InputDateFormat = VCLibDateBox.InputFormat.Date;
			this.BackTimeVCLibDateBox.Location = new System.Drawing.Point(720, 60);
			this.BackTimeVCLibDateBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.BackTimeVCLibDateBox.Name = "BackTimeVCLibDateBox";
			this.BackTimeVCLibDateBox.Size = new System.Drawing.Size(102, 29);
			this.BackTimeVCLibDateBox.TabIndex = 15;
			this.BackTimeVCLibDateBox.OnEdited += new System.EventHandler(this.AcceptOrBackTimeVCLibDateBox_OnEdited);
			// 
			// AgeDbcTextBox
			// 
			this.AgeDbcTextBox.Location = new System.Drawing.Point(130, 126);
			this.AgeDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.AgeDbcTextBox.Name = "AgeDbcTextBox";
			this.AgeDbcTextBox.Size = new System.Drawing.Size(246, 26);
			this.AgeDbcTextBox.TabIndex = 7;
			// 
			// CallerDbcTextBox
			// 
			this.CallerDbcTextBox.Location = new System.Drawing.Point(126, 709);
			this.CallerDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.CallerDbcTextBox.Name = "CallerDbcTextBox";
			this.CallerDbcTextBox.Size = new System.Drawing.Size(182, 26);
			this.CallerDbcTextBox.TabIndex = 17;
			// 
			// CallerPhoneDbcTextBox
			// 
			this.CallerPhoneDbcTextBox.Location = new System.Drawing.Point(381, 709);
			this.CallerPhoneDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.CallerPhoneDbcTextBox.Name = "CallerPhoneDbcTextBox";
			this.CallerPhoneDbcTextBox.Size = new System.Drawing.Size(271, 26);
			this.CallerPhoneDbcTextBox.TabIndex = 19;
			// 
			// PatientPlaceDbcComboBoxTbl
			// 
			this.PatientPlaceDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.PatientPlaceDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PatientPlaceDbcComboBoxTbl.FormattingEnabled = true;
			this.PatientPlaceDbcComboBoxTbl.Location = new System.Drawing.Point(381, 743);
			this.PatientPlaceDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.PatientPlaceDbcComboBoxTbl.Name = "PatientPlaceDbcComboBoxTbl";
			this.PatientPlaceDbcComboBoxTbl.Size = new System.Drawing.Size(271, 28);
			this.PatientPlaceDbcComboBoxTbl.TabIndex = 21;
			this.PatientPlaceDbcComboBoxTbl.OnEdited += new System.EventHandler(this.PatientPlaceDbcComboBoxTbl_OnEdited);
			// 
			// SexDbcComboBoxTbl
			// 
			this.SexDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SexDbcComboBoxTbl.FormattingEnabled = true;
			this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(130, 160);
			this.SexDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
			this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(246, 28);
			this.SexDbcComboBoxTbl.TabIndex = 9;
			// 
			// CallPlaceDbcComboBoxTbl
			// 
			this.CallPlaceDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.CallPlaceDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CallPlaceDbcComboBoxTbl.FormattingEnabled = true;
			this.CallPlaceDbcComboBoxTbl.Location = new System.Drawing.Point(381, 1034);
			this.CallPlaceDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.CallPlaceDbcComboBoxTbl.Name = "CallPlaceDbcComboBoxTbl";
			this.CallPlaceDbcComboBoxTbl.Size = new System.Drawing.Size(276, 28);
			this.CallPlaceDbcComboBoxTbl.TabIndex = 39;
			this.CallPlaceDbcComboBoxTbl.OnEdited += new System.EventHandler(this.CallPlaceDbcComboBoxTbl_OnEdited);
			// 
			// CallPlaceOtherDbcTextBox
			// 
			this.CallPlaceOtherDbcTextBox.ForceReadOnly = true;
			this.CallPlaceOtherDbcTextBox.Location = new System.Drawing.Point(686, 1034);
			this.CallPlaceOtherDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.CallPlaceOtherDbcTextBox.Name = "CallPlaceOtherDbcTextBox";
			this.CallPlaceOtherDbcTextBox.Size = new System.Drawing.Size(162, 26);
			this.CallPlaceOtherDbcTextBox.TabIndex = 40;
			// 
			// VisitResultDbcComboBoxTbl
			// 
			this.VisitResultDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.VisitResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.VisitResultDbcComboBoxTbl.FormattingEnabled = true;
			this.VisitResultDbcComboBoxTbl.Location = new System.Drawing.Point(174, 428);
			this.VisitResultDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.VisitResultDbcComboBoxTbl.Name = "VisitResultDbcComboBoxTbl";
			this.VisitResultDbcComboBoxTbl.Size = new System.Drawing.Size(530, 28);
			this.VisitResultDbcComboBoxTbl.TabIndex = 25;
			this.VisitResultDbcComboBoxTbl.OnEdited += new System.EventHandler(this.VisitResultDbcComboBoxTbl_OnEdited);
			// 
			// DdrunkennessDbcComboBoxTbl
			// 
			this.DdrunkennessDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.DdrunkennessDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DdrunkennessDbcComboBoxTbl.FormattingEnabled = true;
			this.DdrunkennessDbcComboBoxTbl.Location = new System.Drawing.Point(291, 46);
			this.DdrunkennessDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.DdrunkennessDbcComboBoxTbl.Name = "DdrunkennessDbcComboBoxTbl";
			this.DdrunkennessDbcComboBoxTbl.Size = new System.Drawing.Size(139, 28);
			this.DdrunkennessDbcComboBoxTbl.TabIndex = 4;
			// 
			// AnamnesisDbcTextBox
			// 
			this.AnamnesisDbcTextBox.Location = new System.Drawing.Point(190, 140);
			this.AnamnesisDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.AnamnesisDbcTextBox.Multiline = true;
			this.AnamnesisDbcTextBox.Name = "AnamnesisDbcTextBox";
			this.AnamnesisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.AnamnesisDbcTextBox.Size = new System.Drawing.Size(673, 55);
			this.AnamnesisDbcTextBox.TabIndex = 8;
			// 
			// AccidentReasonDbcComboBoxTbl
			// 
			this.AccidentReasonDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.AccidentReasonDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AccidentReasonDbcComboBoxTbl.FormattingEnabled = true;
			this.AccidentReasonDbcComboBoxTbl.Location = new System.Drawing.Point(190, 11);
			this.AccidentReasonDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.AccidentReasonDbcComboBoxTbl.Name = "AccidentReasonDbcComboBoxTbl";
			this.AccidentReasonDbcComboBoxTbl.Size = new System.Drawing.Size(240, 28);
			this.AccidentReasonDbcComboBoxTbl.TabIndex = 1;
			this.AccidentReasonDbcComboBoxTbl.OnEdited += new System.EventHandler(this.AccidentReasonDbcComboBoxTbl_OnEdited);
			// 
			// AccidentReasonOtherDbcTextBox
			// 
			this.AccidentReasonOtherDbcTextBox.ForceReadOnly = true;
			this.AccidentReasonOtherDbcTextBox.Location = new System.Drawing.Point(452, 12);
			this.AccidentReasonOtherDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.AccidentReasonOtherDbcTextBox.Name = "AccidentReasonOtherDbcTextBox";
			this.AccidentReasonOtherDbcTextBox.Size = new System.Drawing.Size(412, 26);
			this.AccidentReasonOtherDbcTextBox.TabIndex = 2;
			// 
			// KilometrageDbcTextBox
			// 
			this.KilometrageDbcTextBox.Location = new System.Drawing.Point(212, 463);
			this.KilometrageDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.KilometrageDbcTextBox.Name = "KilometrageDbcTextBox";
			this.KilometrageDbcTextBox.Size = new System.Drawing.Size(138, 26);
			this.KilometrageDbcTextBox.TabIndex = 28;
			// 
			// DoctorDbcTextBox
			// 
			this.DoctorDbcTextBox.Location = new System.Drawing.Point(230, 1015);
			this.DoctorDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.DoctorDbcTextBox.Name = "DoctorDbcTextBox";
			this.DoctorDbcTextBox.Size = new System.Drawing.Size(632, 26);
			this.DoctorDbcTextBox.TabIndex = 43;
			// 
			// FeldscherDbcTextBox
			// 
			this.FeldscherDbcTextBox.Location = new System.Drawing.Point(230, 982);
			this.FeldscherDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.FeldscherDbcTextBox.Name = "FeldscherDbcTextBox";
			this.FeldscherDbcTextBox.Size = new System.Drawing.Size(632, 26);
			this.FeldscherDbcTextBox.TabIndex = 41;
			// 
			// LastNameDbcTextBox
			// 
			this.LastNameDbcTextBox.Location = new System.Drawing.Point(130, 25);
			this.LastNameDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
			this.LastNameDbcTextBox.Size = new System.Drawing.Size(246, 26);
			this.LastNameDbcTextBox.TabIndex = 1;
			// 
			// LastNameLabel
			// 
			this.LastNameLabel.AutoSize = true;
			this.LastNameLabel.Location = new System.Drawing.Point(14, 29);
			this.LastNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LastNameLabel.Name = "LastNameLabel";
			this.LastNameLabel.Size = new System.Drawing.Size(81, 20);
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
			InitializeComponentPart6();
			InitializeComponentPart7();
		}
		#endregion
	}
}
