namespace AKUZ.Client
{
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.Expression;
    using PriteTra.Data.Common;
    using PriteTra.Data;
	using AKUZ.Entities;
    public partial class PrepareDataHospitalisationForm : AKUZDataForm
	{
		
		protected override void CustomInitControls()
		{
			this.patientInfoForm1.SetDataPath(new Path(PREPARE_DATA_HOSPITALISATION.sipEmergencyEvent));
			
			this.Connect(this.patientInfoForm1);
			this.SyffilisDateDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaSyffilisDate);
			
			this.Connect(this.SyffilisDateDateBox);
			this.BreathFrequenceTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaBreathFrequence);
			
			this.Connect(this.BreathFrequenceTextBox);
			this.PouringBloodDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaPouringBloodDate);
			this.PouringBloodDateBox.EditTextInShortDateFromat = false;
			this.Connect(this.PouringBloodDateBox);
			this.HivDateDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaHivDate);
			
			this.Connect(this.HivDateDateBox);
			this.HepatitisDateDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaHepatitisDate);
			
			this.Connect(this.HepatitisDateDateBox);
			this.BiteTickDateDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaBiteTickDate);
			
			this.Connect(this.BiteTickDateDateBox);
			this.DisabilityGroupComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichDisabilityGroup);
			
			this.Connect(this.DisabilityGroupComboBox);
			this.StayBorderDateDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaStayBorderDate);
			
			this.Connect(this.StayBorderDateDateBox);
			this.SanitaryHandlingComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichSanitaryHandling);
			
			this.Connect(this.SanitaryHandlingComboBox);
			this.HeightNumBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaHeight);
			
			this.Connect(this.HeightNumBox);
			this.WeightTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaWeight);
			
			this.Connect(this.WeightTextBox);
			this.BMITextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaBMI);
			
			this.Connect(this.BMITextBox);
			this.PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
			
			this.Connect(this.PostLinkBox);
			this.isNeedBLCheckBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaIsNeedBL);
			
			this.Connect(this.isNeedBLCheckBox);
			this.IsEMCheckBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaIsEM);
			
			this.Connect(this.IsEMCheckBox);
			this.PouringBloodComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichPouringBlood);
			
			this.Connect(this.PouringBloodComboBox);
			this.PediculosisComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichPediculosis);
			
			this.Connect(this.PediculosisComboBox);
			this.SyffilisComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichSyffilis);
			
			this.Connect(this.SyffilisComboBox);
			this.HepatitisComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichHepatitis);
			
			this.Connect(this.HepatitisComboBox);
			this.RashComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichRash);
			
			this.Connect(this.RashComboBox);
			this.CovidComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichCovid);
			
			this.Connect(this.CovidComboBox);
			this.CovidDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaCovidDate);
			
			this.Connect(this.CovidDateBox);
			this.HivComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichHiv);
			
			this.Connect(this.HivComboBox);
			this.BiteTickComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichBiteTick);
			
			this.Connect(this.BiteTickComboBox);
			this.StayBorderComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichStayBorder);
			
			this.Connect(this.StayBorderComboBox);
			this.MedicalSertificateTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaMedicalSertificate);
			
			this.Connect(this.MedicalSertificateTextBox);
			this.ArterialPressureTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaArterialPressure);
			
			this.Connect(this.ArterialPressureTextBox);
			this.GonorrhoeaComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichGonorrhoea);
			
			this.Connect(this.GonorrhoeaComboBox);
			this.ArterialPressurуLeftTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaArterialPressureLeft);
			
			this.Connect(this.ArterialPressurуLeftTextBox);
			this.PulseTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaPulse);
			
			this.Connect(this.PulseTextBox);
			this.GonorrhoeaTimeDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaGonorrhoeaTime);
			
			this.Connect(this.GonorrhoeaTimeDateBox);
			this.BloodDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaBloodDate);
			
			this.Connect(this.BloodDateBox);
			this.BloodGroupComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sipBloodGroup);
			
			this.Connect(this.BloodGroupComboBox);
			this.BloodGroupMakerTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaBloodGroupMaker);
			
			this.Connect(this.BloodGroupMakerTextBox);
			this.RhesusfactorComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sipRhesus_factor);
			
			this.Connect(this.RhesusfactorComboBox);
			this.KellComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichCellanoGroup);
			
			this.Connect(this.KellComboBox);
			this.AdvancedBloodInfoTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaAdvancedBloodInfo);
			
			this.Connect(this.AdvancedBloodInfoTextBox);
			this.InabilityViewsComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sipInabilityViews);
			
			this.Connect(this.InabilityViewsComboBox);
			this.TemperatureTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaTemprature);
			
			this.Connect(this.TemperatureTextBox);
			this.MaterinityLeaveBeginDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaMaternityLeaveBegin);
			
			this.Connect(this.MaterinityLeaveBeginDateBox);
			this.MaterinityLeaveEndDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaMaternityLeaveEnd);
			
			this.Connect(this.MaterinityLeaveEndDateBox);
			this.NationalityTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaNationality);
			
			this.Connect(this.NationalityTextBox);
			this.EducationComboBox.SetDataPath(new Path(PREPARE_DATA_HOSPITALISATION.sipEmergencyEvent, EVENT_BASE.sichEducation));
			
			this.Connect(this.EducationComboBox);
			this.MaritalstatusComboBox.SetDataPath(new Path(PREPARE_DATA_HOSPITALISATION.sipEmergencyEvent, EVENT_BASE.sichMaritalstatus));
			
			this.Connect(this.MaritalstatusComboBox);
			this.TravmaDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaTravmaDate);
			
			this.Connect(this.TravmaDateBox);
			this.TravmaTimeBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaTravmaTime);
			this.TravmaTimeBox.EditTextInShortDateFromat = false;
			this.Connect(this.TravmaTimeBox);
			this.TraumaTypeComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sipTraumaType);
			
			this.Connect(this.TraumaTypeComboBox);
			this.MoreAccidentsTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaMoreAccidentsTravma);
			
			this.Connect(this.MoreAccidentsTextBox);
			this.NumberTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaNumberProbe);
			
			this.Connect(this.NumberTextBox);
			this.ComplicationHemoTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaComplicationsHemo);
			
			this.Connect(this.ComplicationHemoTextBox);
			this.ReactionHemoTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaReactionHemo);
			
			this.Connect(this.ReactionHemoTextBox);
			this.MakeProbeDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaDateProbe);
			this.MakeProbeDateBox.EditTextInShortDateFromat = false;
			this.Connect(this.MakeProbeDateBox);
			this.MaterialProbeDbcBitCheckedListBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichMaterialProbe);
			
			this.Connect(this.MaterialProbeDbcBitCheckedListBox);
			this.ResultComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichResultProbe);
			
			this.Connect(this.ResultComboBox);
			this.ContentProbeTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaContentProbe);
			
			this.Connect(this.ContentProbeTextBox);
			this.DoctorProbeTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaDoctorProbe);
			
			this.Connect(this.DoctorProbeTextBox);
			this.SisterProbeTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaSisterProbe);
			
			this.Connect(this.SisterProbeTextBox);
			this.ACSeriaTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaACseria);
			
			this.Connect(this.ACSeriaTextBox);
			this.ACDosaTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaACDosa);
			
			this.Connect(this.ACDosaTextBox);
			this.ACControlTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaACControl);
			
			this.Connect(this.ACControlTextBox);
			this.PCCSeriaTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaPPCSeria);
			
			this.Connect(this.PCCSeriaTextBox);
			this.PCCDosaTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaPPCDosa);
			
			this.Connect(this.PCCDosaTextBox);
			this.PCCControlTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaPPCControl);
			
			this.Connect(this.PCCControlTextBox);
			this.PCHISeriaTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaPCCHISeria);
			
			this.Connect(this.PCHISeriaTextBox);
			this.PCHIDosaTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaPCCHIDosa);
			
			this.Connect(this.PCHIDosaTextBox);
			this.PCHIControlTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaPCCHIControl);
			
			this.Connect(this.PCHIControlTextBox);
			this.ACHistoryComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichACHistory);
			
			this.Connect(this.ACHistoryComboBox);
			this.ACHistoryAddonTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaACHistoryAddon);
			
			this.Connect(this.ACHistoryAddonTextBox);
			this.PCCResultComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichPPCResult);
			
			this.Connect(this.PCCResultComboBox);
			this.AddressIncidentDbcTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaAddressIncident);
			
			this.Connect(this.AddressIncidentDbcTextBox);
			this.EmergencyIndicationsCheckBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaEmergencyIndications);
			
			this.Connect(this.EmergencyIndicationsCheckBox);
			this.InjuredDbcComboBoxTbl.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichInjured);
			
			this.Connect(this.InjuredDbcComboBoxTbl);
			this.OperationDbcCheckBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaOperation);
			
			this.Connect(this.OperationDbcCheckBox);
			this.PlaceDtpDbcTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaPlaceDtp);
			
			this.Connect(this.PlaceDtpDbcTextBox);
			this.DTPTypeComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichDTPType);
			
			this.Connect(this.DTPTypeComboBox);
			this.DTPSerinityComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichDTPSeverity);
			
			this.Connect(this.DTPSerinityComboBox);
			this.RajonRTLinkBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sipDTPRajonRT);
			this.RajonRTLinkBox.SetSearchAndDisplayPath(new Path(RAJONRT.siaName));
			
			this.Connect(this.RajonRTLinkBox);
			this.RecipientDbcTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaRecipient);
			
			this.Connect(this.RecipientDbcTextBox);
			this.SenderDbcTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaSender);
			
			this.Connect(this.SenderDbcTextBox);
			this.RajonUVDLinkBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sipRajonUVD);
			
			this.Connect(this.RajonUVDLinkBox);
			this.CircumstanceIncidentDbcTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaCircumstanceIncident);
			
			this.Connect(this.CircumstanceIncidentDbcTextBox);
			this.StatusComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichStatus);
			
			this.Connect(this.StatusComboBox);
			this.CircumstancesComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichCircumstances);
			
			this.Connect(this.CircumstancesComboBox);
			this.TuberculesisComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichTuberculosis);
			
			this.Connect(this.TuberculesisComboBox);
			this.TuberculesisDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaTuberculosisDate);
			
			this.Connect(this.TuberculesisDateBox);
			this.dbcRadioPanel1.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichZagranOk);
			this.dbcRadioPanelButton1.ChoiceIndex = 0;
			this.dbcRadioPanelButton2.ChoiceIndex = 1;
			
			this.Connect(this.dbcRadioPanel1);
			this.dbcRadioPanel2.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichBloodOk);
			this.dbcRadioPanelButton3.ChoiceIndex = 0;
			this.dbcRadioPanelButton4.ChoiceIndex = 1;
			
			this.Connect(this.dbcRadioPanel2);
			this.dbcRadioPanel3.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichNarkoOk);
			this.dbcRadioPanelButton5.ChoiceIndex = 0;
			this.dbcRadioPanelButton6.ChoiceIndex = 1;
			
			this.Connect(this.dbcRadioPanel3);
			this.dbcRadioPanel4.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichHivOk);
			this.dbcRadioPanelButton7.ChoiceIndex = 0;
			this.dbcRadioPanelButton8.ChoiceIndex = 1;
			
			this.Connect(this.dbcRadioPanel4);
			this.dbcRadioPanel5.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichRandomFuckOk);
			this.dbcRadioPanelButton9.ChoiceIndex = 0;
			this.dbcRadioPanelButton10.ChoiceIndex = 1;
			
			this.Connect(this.dbcRadioPanel5);
			this.dbcRadioPanel6.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichManyORZOk);
			this.dbcRadioPanelButton11.ChoiceIndex = 0;
			this.dbcRadioPanelButton12.ChoiceIndex = 1;
			
			this.Connect(this.dbcRadioPanel6);
			this.dbcRadioPanel7.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichBigHepaOk);
			this.dbcRadioPanelButton13.ChoiceIndex = 0;
			this.dbcRadioPanelButton14.ChoiceIndex = 1;
			
			this.Connect(this.dbcRadioPanel7);
			this.SaturationNumBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaSaturation);
			
			this.Connect(this.SaturationNumBox);
			this.DestroyAluNumBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaDestroyAlu);
			
			this.Connect(this.DestroyAluNumBox);
			this.NoSosnCheckBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaNoSosnanie);
			
			this.Connect(this.NoSosnCheckBox);
			this.Gastrostomy_ProbeCheckBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaGastrostomy_Probe);
			
			this.Connect(this.Gastrostomy_ProbeCheckBox);
			this.TracheostomyCheckBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaTracheostomy);
			
			this.Connect(this.TracheostomyCheckBox);
			this.CountIncomingControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichCountIncoming);
			
			this.Connect(this.CountIncomingControl);
			this.OrderIncomingControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichOrderIncoming);
			
			this.Connect(this.OrderIncomingControl);
			this.ApprovalIncomingControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichApprovalIncoming);
			
			this.Connect(this.ApprovalIncomingControl);
			this.JudgeDecisionControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichJudgeDecision);
			
			this.Connect(this.JudgeDecisionControl);
			this.JudgeDecisionDateControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaJudgeDecisionDate);
			
			this.Connect(this.JudgeDecisionDateControl);
			this.JudgeDecisionDescriptionControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaJudgeDecisionDescription);
			
			this.Connect(this.JudgeDecisionDescriptionControl);
			this.SocialDangerControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaSocialDanger);
			
			this.Connect(this.SocialDangerControl);
			this.SocialDangerDescriptionControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaSocialDangerDescription);
			
			this.Connect(this.SocialDangerDescriptionControl);
			this.LastOODControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaLastOOD);
			
			this.Connect(this.LastOODControl);
			this.LastDateOODControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaLastDateOOD);
			
			this.Connect(this.LastDateOODControl);
			this.ObservPsychiatristControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaObservPsychiatrist);
			
			this.Connect(this.ObservPsychiatristControl);
			this.ReceivesTreatmentControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaReceivesTreatment);
			
			this.Connect(this.ReceivesTreatmentControl);
			this.PurposeofDirectionControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichPurposeofDirection);
			
			this.Connect(this.PurposeofDirectionControl);
			this.SentbyWhomControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichSentbyWhom);
			
			this.Connect(this.SentbyWhomControl);
			this.MilitaryOfficeControl.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaMilitaryOffice);
			
			this.Connect(this.MilitaryOfficeControl);
			this.SuicidDateBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaSuicidDate);
			
			this.Connect(this.SuicidDateBox);
			this.NarkoCheckBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaIsNarkoSuicid);
			
			this.Connect(this.NarkoCheckBox);
			this.AlkoCheckBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaIsAlkoSuicid);
			
			this.Connect(this.AlkoCheckBox);
			this.AlkoNarkoDopTextBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.siaAlkoNarkoDopDescription);
			
			this.Connect(this.AlkoNarkoDopTextBox);
			this.SuicidTypeComboBox.SetDataPath(PREPARE_DATA_HOSPITALISATION.sichSuicidType);
			
			this.Connect(this.SuicidTypeComboBox);
			ConnectCollapsePanels(this);
		}
	}
}
