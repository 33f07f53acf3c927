using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Expressions;
using VCLib.Reporting;
using VCLib.WinForms.Controls;
using AKUZ.Entities;

namespace AKUZ.Client
{
public partial class FastPrepareDataHospitalisationForm : AKUZDataForm
{
	protected override void CustomInitControls()
	{
		patientInfoForm1.SetDataPath(new Path(PREPARE_DATA_HOSPITALISATION.sipEmergencyEvent));
		this.Connect(patientInfoForm1);
		SyffilisDateDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaSyffilisDate);
		this.Connect(SyffilisDateDateBox);
		MedicalSertificateDateDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaMedicalSertificateBegin);
		this.Connect(MedicalSertificateDateDateBox);
		BreathFrequenceTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaBreathFrequence);
		this.Connect(BreathFrequenceTextBox);
		PouringBloodDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaPouringBloodDate);
		PouringBloodDateBox.EditTextInShortDateFromat=false;
		this.Connect(PouringBloodDateBox);
		HivDateDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaHivDate);
		this.Connect(HivDateDateBox);
		HepatitisDateDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaHepatitisDate);
		this.Connect(HepatitisDateDateBox);
		BiteTickDateDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaBiteTickDate);
		this.Connect(BiteTickDateDateBox);
		DisabilityGroupComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichDisabilityGroup);
		this.Connect(DisabilityGroupComboBox);
		StayBorderDateDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaStayBorderDate);
		this.Connect(StayBorderDateDateBox);
		SanitaryHandlingComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichSanitaryHandling);
		this.Connect(SanitaryHandlingComboBox);
		HeightNumBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaHeight);
		this.Connect(HeightNumBox);
		WeightTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaWeight);
		this.Connect(WeightTextBox);
		BMITextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaBMI);
		this.Connect(BMITextBox);
		PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
		this.Connect(PostLinkBox);
		PouringBloodComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichPouringBlood);
		this.Connect(PouringBloodComboBox);
		PediculosisComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichPediculosis);
		this.Connect(PediculosisComboBox);
		SyffilisComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichSyffilis);
		this.Connect(SyffilisComboBox);
		HepatitisComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichHepatitis);
		this.Connect(HepatitisComboBox);
		RashComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichRash);
		this.Connect(RashComboBox);
		HivComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichHiv);
		this.Connect(HivComboBox);
		BiteTickComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichBiteTick);
		this.Connect(BiteTickComboBox);
		StayBorderComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichStayBorder);
		this.Connect(StayBorderComboBox);
		MedicalSertificateTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaMedicalSertificate);
		this.Connect(MedicalSertificateTextBox);
		ArterialPressureTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaArterialPressure);
		this.Connect(ArterialPressureTextBox);
		GonorrhoeaComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichGonorrhoea);
		this.Connect(GonorrhoeaComboBox);
		ArterialPressurуLeftTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaArterialPressureLeft);
		this.Connect(ArterialPressurуLeftTextBox);
		PulseTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaPulse);
		this.Connect(PulseTextBox);
		GonorrhoeaTimeDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaGonorrhoeaTime);
		this.Connect(GonorrhoeaTimeDateBox);
		BloodDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaBloodDate);
		this.Connect(BloodDateBox);
		BloodGroupComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sipBloodGroup);
		this.Connect(BloodGroupComboBox);
		BloodGroupMakerTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaBloodGroupMaker);
		this.Connect(BloodGroupMakerTextBox);
		RhesusfactorComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sipRhesus_factor);
		this.Connect(RhesusfactorComboBox);
		KellComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichCellanoGroup);
		this.Connect(KellComboBox);
		AdvancedBloodInfoTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaAdvancedBloodInfo);
		this.Connect(AdvancedBloodInfoTextBox);
		InabilityViewsComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sipInabilityViews);
		this.Connect(InabilityViewsComboBox);
		TemperatureTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaTemprature);
		this.Connect(TemperatureTextBox);
		MaterinityLeaveBeginDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaMaternityLeaveBegin);
		this.Connect(MaterinityLeaveBeginDateBox);
		MaterinityLeaveEndDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaMaternityLeaveEnd);
		this.Connect(MaterinityLeaveEndDateBox);
		NationalityTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaNationality);
		this.Connect(NationalityTextBox);
		SertificateTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaSertificate);
		this.Connect(SertificateTextBox);
		EducationComboBox.SetDataPath(new Path(PREPARE_DATA_HOSPITALISATION.sipEmergencyEvent,EVENT_BASE.sichEducation));
		this.Connect(EducationComboBox);
		MaritalstatusComboBox.SetDataPath(new Path(PREPARE_DATA_HOSPITALISATION.sipEmergencyEvent,EVENT_BASE.sichMaritalstatus));
		this.Connect(MaritalstatusComboBox);
		TravmaDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaTravmaDate);
		this.Connect(TravmaDateBox);
		TravmaTimeBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaTravmaTime);
		TravmaTimeBox.EditTextInShortDateFromat=false;
		this.Connect(TravmaTimeBox);
		TraumaTypeComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sipTraumaType);
		this.Connect(TraumaTypeComboBox);
		MoreAccidentsTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaMoreAccidentsTravma);
		this.Connect(MoreAccidentsTextBox);
		NumberTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaNumberProbe);
		this.Connect(NumberTextBox);
		MakeProbeDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaDateProbe);
		MakeProbeDateBox.EditTextInShortDateFromat=false;
		this.Connect(MakeProbeDateBox);
		MaterialProbeDbcBitCheckedListBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichMaterialProbe);
		this.Connect(MaterialProbeDbcBitCheckedListBox);
		ResultComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichResultProbe);
		this.Connect(ResultComboBox);
		ContentProbeTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaContentProbe);
		this.Connect(ContentProbeTextBox);
		DoctorProbeTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaDoctorProbe);
		this.Connect(DoctorProbeTextBox);
		SisterProbeTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaSisterProbe);
		this.Connect(SisterProbeTextBox);
		ACSeriaTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaACseria);
		this.Connect(ACSeriaTextBox);
		ACDosaTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaACDosa);
		this.Connect(ACDosaTextBox);
		ACControlTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaACControl);
		this.Connect(ACControlTextBox);
		PCCSeriaTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaPPCSeria);
		this.Connect(PCCSeriaTextBox);
		PCCDosaTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaPPCDosa);
		this.Connect(PCCDosaTextBox);
		PCCControlTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaPPCControl);
		this.Connect(PCCControlTextBox);
		PCHISeriaTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaPCCHISeria);
		this.Connect(PCHISeriaTextBox);
		PCHIDosaTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaPCCHIDosa);
		this.Connect(PCHIDosaTextBox);
		PCHIControlTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaPCCHIControl);
		this.Connect(PCHIControlTextBox);
		ACHistoryComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichACHistory);
		this.Connect(ACHistoryComboBox);
		ACHistoryAddonTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaACHistoryAddon);
		this.Connect(ACHistoryAddonTextBox);
		PCCResultComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichPPCResult);
		this.Connect(PCCResultComboBox);
		AddressIncidentDbcTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaAddressIncident);
		this.Connect(AddressIncidentDbcTextBox);
		EmergencyIndicationsCheckBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaEmergencyIndications);
		this.Connect(EmergencyIndicationsCheckBox);
		InjuredDbcComboBoxTbl.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichInjured);
		this.Connect(InjuredDbcComboBoxTbl);
		OperationDbcCheckBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaOperation);
		this.Connect(OperationDbcCheckBox);
		PlaceDtpDbcTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaPlaceDtp);
		this.Connect(PlaceDtpDbcTextBox);
		RecipientDbcTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaRecipient);
		this.Connect(RecipientDbcTextBox);
		SenderDbcTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaSender);
		this.Connect(SenderDbcTextBox);
		RajonUVDLinkBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sipRajonUVD);
		this.Connect(RajonUVDLinkBox);
		CircumstanceIncidentDbcTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaCircumstanceIncident);
		this.Connect(CircumstanceIncidentDbcTextBox);
		StatusComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichStatus);
		this.Connect(StatusComboBox);
		CircumstancesComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichCircumstances);
		this.Connect(CircumstancesComboBox);
		dbcRadioPanel1.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichZagranOk);
		dbcRadioPanelButton1.ChoiceIndex=0;
		dbcRadioPanelButton2.ChoiceIndex=1;
		this.Connect(dbcRadioPanel1);
		dbcRadioPanel2.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichBloodOk);
		dbcRadioPanelButton3.ChoiceIndex=0;
		dbcRadioPanelButton4.ChoiceIndex=1;
		this.Connect(dbcRadioPanel2);
		dbcRadioPanel3.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichNarkoOk);
		dbcRadioPanelButton5.ChoiceIndex=0;
		dbcRadioPanelButton6.ChoiceIndex=1;
		this.Connect(dbcRadioPanel3);
		dbcRadioPanel4.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichHivOk);
		dbcRadioPanelButton7.ChoiceIndex=0;
		dbcRadioPanelButton8.ChoiceIndex=1;
		this.Connect(dbcRadioPanel4);
		dbcRadioPanel5.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichRandomFuckOk);
		dbcRadioPanelButton9.ChoiceIndex=0;
		dbcRadioPanelButton10.ChoiceIndex=1;
		this.Connect(dbcRadioPanel5);
		dbcRadioPanel6.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichManyORZOk);
		dbcRadioPanelButton11.ChoiceIndex=0;
		dbcRadioPanelButton12.ChoiceIndex=1;
		this.Connect(dbcRadioPanel6);
		dbcRadioPanel7.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichBigHepaOk);
		dbcRadioPanelButton13.ChoiceIndex=0;
		dbcRadioPanelButton14.ChoiceIndex=1;
		this.Connect(dbcRadioPanel7);
		SaturationNumBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaSaturation);
		this.Connect(SaturationNumBox);
		DestroyAluNumBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaDestroyAlu);
		this.Connect(DestroyAluNumBox);
		NoSosnCheckBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaNoSosnanie);
		this.Connect(NoSosnCheckBox);
		CountIncomingControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichCountIncoming);
		this.Connect(CountIncomingControl);
		OrderIncomingControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichOrderIncoming);
		this.Connect(OrderIncomingControl);
		ApprovalIncomingControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichApprovalIncoming);
		this.Connect(ApprovalIncomingControl);
		JudgeDecisionControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichJudgeDecision);
		this.Connect(JudgeDecisionControl);
		JudgeDecisionDateControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaJudgeDecisionDate);
		this.Connect(JudgeDecisionDateControl);
		JudgeDecisionDescriptionControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaJudgeDecisionDescription);
		this.Connect(JudgeDecisionDescriptionControl);
		SocialDangerControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaSocialDanger);
		this.Connect(SocialDangerControl);
		SocialDangerDescriptionControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaSocialDangerDescription);
		this.Connect(SocialDangerDescriptionControl);
		LastOODControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaLastOOD);
		this.Connect(LastOODControl);
		LastDateOODControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaLastDateOOD);
		this.Connect(LastDateOODControl);
		ObservPsychiatristControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaObservPsychiatrist);
		this.Connect(ObservPsychiatristControl);
		ReceivesTreatmentControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaReceivesTreatment);
		this.Connect(ReceivesTreatmentControl);
		PurposeofDirectionControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichPurposeofDirection);
		this.Connect(PurposeofDirectionControl);
		SentbyWhomControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichSentbyWhom);
		this.Connect(SentbyWhomControl);
		MilitaryOfficeControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaMilitaryOffice);
		this.Connect(MilitaryOfficeControl);
		HuntHessDbcNumBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaHuntHessScale);
		this.Connect(HuntHessDbcNumBox);
		IntraCerDbcNumBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaIntraCerScale);
		this.Connect(IntraCerDbcNumBox);
		NIHSSdbcNumBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaNIHSSScale);
		this.Connect(NIHSSdbcNumBox);
		RankinDbcNumBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaRenkinScale);
		this.Connect(RankinDbcNumBox);
		BarthelDbcNumBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaBartelScale);
		this.Connect(BarthelDbcNumBox);
		PITDbcNumBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaPITScale);
		this.Connect(PITDbcNumBox);
		KIMScaleDbcNumBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaKIMScale);
		this.Connect(KIMScaleDbcNumBox);
		SOFAScaleDbcNumBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaSOFAScale);
		this.Connect(SOFAScaleDbcNumBox);
		GastrostomyDbcCheckBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaGastrostomy_Probe);
		this.Connect(GastrostomyDbcCheckBox);
		TracheostomyDbcCheckBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaTracheostomy);
		this.Connect(TracheostomyDbcCheckBox);
	}
public override void RefreshData()
	{
		if (Context == "ReadOnly")
		{
			ForceReadOnly = true;
		}
		if (PrepareDataHospitalisations.EmergencyEvent.MedicalcardRegistration != null &&
		    PrepareDataHospitalisations.EmergencyEvent.MedicalcardRegistration.MedCardBlank.Value == 3)
		{
			MedicalSertificateTextBox.ForceReadOnly = true;
			MedicalSertificateDateDateBox.ForceReadOnly = true;
		}

		if (PrepareDataHospitalisations.PrepareDataFluorografy != null &&
		    !PrepareDataHospitalisations.PrepareDataFluorografy.FluoroGrafyDate.IsNull)
		{
			FluorografyLinkLabel.Text = "Протокол от " +
			                            PrepareDataHospitalisations.PrepareDataFluorografy.FluoroGrafyDate.Value
				                            .ToString("dd.MM.yy");
		}

		if (PrepareDataHospitalisations.PrepareDataFluorografy != null && !ForceReadOnly)
		{
			DelFluorografyLinkLabel.Enabled = true;
		}
		else
		{
			DelFluorografyLinkLabel.Enabled = false;
		}

		FluorografyLinkLabel.Enabled = ForceReadOnly ? false : true;
		base.RefreshData();
	}
}
}
