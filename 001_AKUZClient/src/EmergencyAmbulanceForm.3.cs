/*
 * Binds every data control on the ambulance call form to a member of the EMERGENCY_AMBULANCE
 * entity in one override, CustomInitControls. Each control first gets its data path through
 * SetDataPath and is then passed to Connect, and this order holds for every control in the method.
 * A few controls get one extra setting between those two calls: FetchAttributes on the link boxes,
 * FormContext on the list views. Most paths name a single member of the call record. A group near
 * the end walks a chain of related objects from the call record to its event, ambulance card,
 * patient and registration.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;

namespace AKUZ.Client 
{
	/// <summary> 
	/// Форма Вызов бригады ЧС
	/// </summary>
	public partial class EmergencyAmbulanceForm : AKUZDataForm
	{
		/// <summary>
		/// Настройка привязки компонентов к данным
		/// </summary>
		protected override void CustomInitControls()
		{
			// Overrides the base form's hook, so the base class decides when this method runs.
			// Each binding is two steps: SetDataPath names the EMERGENCY_AMBULANCE member the
			// control shows, then Connect receives that same control. When adding a field, set the
			// path first, put any extra settings such as FetchAttributes or FormContext next, and
			// call Connect last, as every pair in this method does.
			NumberDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaNumberTxt);
			Connect(NumberDbcTextBox);

			// A link box is used for this member, as with MkbLinkBox, SecondMkbLinkBox and
			// PostLinkBox further down. This is the call record's own LpuMain member.
			// RegLPUTextBox near the end reads a different LpuMain, the one reached through the
			// patient's registration.
			LpuMainVCLibLinkBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.sipLpuMain);
			Connect(LpuMainVCLibLinkBox);

			// Each of these date boxes (call date, accept, pass, leave and back times) is bound to
			// its own member. This method only binds them and sets no order or check between the
			// times.
			CallDateVCLibDateBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaCallDate);
			Connect(CallDateVCLibDateBox);

			AcceptTimeVCLibDateBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaAcceptTime);
			Connect(AcceptTimeVCLibDateBox);

			PassTimeVCLibDateBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPassTime);
			Connect(PassTimeVCLibDateBox);

			LeaveTimeVCLibDateBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaLeaveTime);
			Connect(LeaveTimeVCLibDateBox);

			BackTimeVCLibDateBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaBackTime);
			Connect(BackTimeVCLibDateBox);

			// siaAge is a separate member from siaAgeValue and sichAgeType, which are bound to a
			// number box and a combo box further down. All three stay on the form independently,
			// so changing one binding does not affect the others.
			AgeDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaAge);
			Connect(AgeDbcTextBox);

			CallerDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaCaller);
			Connect(CallerDbcTextBox);

			CallerPhoneDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaCallerPhone);
			Connect(CallerPhoneDbcTextBox);

			// From here on, members whose names start with sich on EMERGENCY_AMBULANCE are bound
			// only to combo boxes or bit checked list boxes. Members starting with sia go to text,
			// date, number or check boxes, or to a link box.
			PatientPlaceDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichPatientPlace);
			Connect(PatientPlaceDbcComboBoxTbl);

			SexDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichSex);
			Connect(SexDbcComboBoxTbl);

			CallPlaceDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichCallPlace);
			Connect(CallPlaceDbcComboBoxTbl);

			// The "Other" free-text members (CallPlaceOther here, and AccidentReasonOther,
			// PatientPlaceOther, PatientStatusOther, CallCauseOther, DelayReasonOther below) are
			// bound on their own. Nothing in this method ties them to the value picked in the
			// matching combo box.
			CallPlaceOtherDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaCallPlaceOther);
			Connect(CallPlaceOtherDbcTextBox);

			VisitResultDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichVisitResult);
			Connect(VisitResultDbcComboBoxTbl);

			DdrunkennessDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichDdrunkenness);
			Connect(DdrunkennessDbcComboBoxTbl);

			AnamnesisDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaAnamnesis);
			Connect(AnamnesisDbcTextBox);

			DiagnosisDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaDiagnosis);
			Connect(DiagnosisDbcTextBox);

			SecondDiagnosisDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaSecondDiagnosis);
			Connect(SecondDiagnosisDbcTextBox);

			// FetchAttributes is set to a collection holding MKB.siaName after the path and before
			// Connect. The attribute is named from the MKB entity, not from EMERGENCY_AMBULANCE,
			// so it is read from the object the link points to.
			MkbLinkBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaMkb);
			MkbLinkBox.FetchAttributes = new PathsCollection(Entities.MKB.siaName);
			Connect(MkbLinkBox);

			// Same setup as the first MKB link box, with its own member siaSecondMkb.
			// ThirdMkbDbcTextBox further down is a plain text box with no FetchAttributes, so the
			// third code is shown only as the record's own text.
			SecondMkbLinkBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaSecondMkb);
			SecondMkbLinkBox.FetchAttributes = new PathsCollection(Entities.MKB.siaName);
			Connect(SecondMkbLinkBox);

			AccidentReasonDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichAccidentReason);
			Connect(AccidentReasonDbcComboBoxTbl);

			AccidentReasonOtherDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaAccidentReasonOther);
			Connect(AccidentReasonOtherDbcTextBox);

			ComplicationsDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichComplications);
			Connect(ComplicationsDbcComboBoxTbl);

			EfficiencyDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichEfficiency);
			Connect(EfficiencyDbcComboBoxTbl);

			RenderedHelpDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaRenderedHelp);
			Connect(RenderedHelpDbcTextBox);

			// siaKilometrage goes to a text box, while siaMileage is bound separately to a number
			// box further down. They are two distinct members.
			KilometrageDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaKilometrage);
			Connect(KilometrageDbcTextBox);

			DoctorDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaDoctor);
			Connect(DoctorDbcTextBox);

			FeldscherDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaFeldscher);
			Connect(FeldscherDbcTextBox);

			ComingTimeVCLibDateBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaComingTime);
			Connect(ComingTimeVCLibDateBox);

			TransTimeVCLibDateBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaTransTime);
			Connect(TransTimeVCLibDateBox);

			ComingMOTimeVCLibDateBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaComingMOTime);
			Connect(ComingMOTimeVCLibDateBox);

			EndTimeVCLibDateBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaEndTime);
			Connect(EndTimeVCLibDateBox);

			ResultTimeDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaResultTime);
			Connect(ResultTimeDbcTextBox);

			// The three name members are stored on the call record itself. FIOTextBox further down
			// instead reads siacFIO from the linked patient object, so the two can show different
			// values.
			LastNameDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaLastName);
			Connect(LastNameDbcTextBox);

			FirstNameDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaFirstName);
			Connect(FirstNameDbcTextBox);

			PatronymicNameDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPatronymicName);
			Connect(PatronymicNameDbcTextBox);

			PatientWorkDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPatientWork);
			Connect(PatientWorkDbcTextBox);

			// DocDbcTextBox binds the call record's own siaDocument. DocTextBox near the end binds
			// PATIENT.siaDocument reached through the ambulance card. DocumentNumber,
			// DocumentSeries and DocumentType are further separate members.
			DocDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaDocument);
			Connect(DocDbcTextBox);

			FeldsherGetCallDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaFeldsherGetCall);
			Connect(FeldsherGetCallDbcTextBox);

			FeldsherSendCallDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaFeldsherSendCall);
			Connect(FeldsherSendCallDbcTextBox);

			PatientPlaceOtherDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPatientPlaceOther);
			Connect(PatientPlaceOtherDbcTextBox);

			PatientStatusOtherDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPatientStatusOther);
			Connect(PatientStatusOtherDbcTextBox);

			PatientStatusDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichPatientStatus);
			Connect(PatientStatusDbcComboBoxTbl);

			CallCauseDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichCallCause);
			Connect(CallCauseDbcComboBoxTbl);

			CallCauseOtherDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaCallCauseOther);
			Connect(CallCauseOtherDbcTextBox);

			CallDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichCall);
			Connect(CallDbcComboBoxTbl);

			CallLocationELVOVEXDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichCallLocationELVOVEX);
			Connect(CallLocationELVOVEXDbcComboBoxTbl);

			DelayReasonDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichDelayReason);
			Connect(DelayReasonDbcComboBoxTbl);

			DelayReasonOtherDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaDelayReasonOther);
			Connect(DelayReasonOtherDbcTextBox);

			NumFeldsherDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaNumFeldsher);
			Connect(NumFeldsherDbcTextBox);

			NumStationDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaNumStation);
			Connect(NumStationDbcTextBox);

			NumELVOVEXDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaNumELVOVEX);
			Connect(NumELVOVEXDbcTextBox);

			// This run of Obj members is bound one per combo box. The order here only follows the
			// order of the calls and has no effect between controls, because each binding names
			// its own member.
			ObjDataStateDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjDataState);
			Connect(ObjDataStateDbcComboBoxTbl);

			ObjBehaviorDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjBehavior);
			Connect(ObjBehaviorDbcComboBoxTbl);

			ObjConsciousDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjConscious);
			Connect(ObjConsciousDbcComboBoxTbl);

			ObjMenZnDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjMenZn);
			Connect(ObjMenZnDbcComboBoxTbl);

			ObjPupilsDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjPupils);
			Connect(ObjPupilsDbcComboBoxTbl);

			ObjAnisocoriaDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjAnisocoria);
			Connect(ObjAnisocoriaDbcComboBoxTbl);

			ObjNystagmusDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjNystagmus);
			Connect(ObjNystagmusDbcComboBoxTbl);

			ObjReactionToLightDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjReactionToLight);
			Connect(ObjReactionToLightDbcComboBoxTbl);

			// Some sich members are bound to a DbcBitCheckedListBox instead of a combo box:
			// ObjSkin here, then ObjBreath, ObjHeartTones, ObjPulse, ObjLanguage and ObjStomach.
			// ELVOVEXBrigade and Manipulations follow later. Moving a member to the other control
			// kind changes which control class reads and writes its value.
			ObjSkinDbcBitCheckedListBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjSkin);
			Connect(ObjSkinDbcBitCheckedListBox);

			ObjAcrocyanosisDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjAcrocyanosis);
			Connect(ObjAcrocyanosisDbcComboBoxTbl);

			ObjMarblingDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjMarbling);
			Connect(ObjMarblingDbcComboBoxTbl);

			ObjSwellingDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjSwelling);
			Connect(ObjSwellingDbcComboBoxTbl);

			ObjSwellingLocalDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaObjSwellingLocal);
			Connect(ObjSwellingLocalDbcTextBox);

			ComplaintDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaComplaint);
			Connect(ComplaintDbcTextBox);

			ObjRashDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjRash);
			Connect(ObjRashDbcComboBoxTbl);

			ObjRashLocalDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaObjRashLocal);
			Connect(ObjRashLocalDbcTextBox);

			ObjBreathDbcBitCheckedListBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjBreath);
			Connect(ObjBreathDbcBitCheckedListBox);

			ObjRattlingDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjRattling);
			Connect(ObjRattlingDbcComboBoxTbl);

			ObjDyspneaDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjDyspnea);
			Connect(ObjDyspneaDbcComboBoxTbl);

			ObjHeartTonesDbcBitCheckedListBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjHeartTones);
			Connect(ObjHeartTonesDbcBitCheckedListBox);

			ObjNoiseDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjNoise);
			Connect(ObjNoiseDbcComboBoxTbl);

			// sichObjPulse on this list box is separate from siaObjPulseIz and siaEffPulseIz,
			// which are bound to text boxes below.
			ObjPulseDbcBitCheckedListBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjPulse);
			Connect(ObjPulseDbcBitCheckedListBox);

			ObjLanguageDbcBitCheckedListBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjLanguage);
			Connect(ObjLanguageDbcBitCheckedListBox);

			ObjStomachDbcBitCheckedListBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjStomach);
			Connect(ObjStomachDbcBitCheckedListBox);

			ObjSympIrritationDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjSympIrritation);
			Connect(ObjSympIrritationDbcComboBoxTbl);

			ObjLiverDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjLiver);
			Connect(ObjLiverDbcComboBoxTbl);

			ObjPeeDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaObjPee);
			Connect(ObjPeeDbcTextBox);

			ObjChairDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaObjChair);
			Connect(ObjChairDbcTextBox);

			ObjOtherSympDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaObjOtherSymp);
			Connect(ObjOtherSympDbcTextBox);

			// This block binds the Obj measurement members, and a matching Eff block follows after
			// RenderedHelpInCar. The member names do not match one for one. Obj has WorkAD,
			// PulseOximetry and Glucometers, while Eff has PulseOximetryIz and GlucometersIz and
			// no WorkAD. Check the member name when copying a line from one block to the other.
			ObjWorkADDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaObjWorkAD);
			Connect(ObjWorkADDbcTextBox);

			ObjPulseIzDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaObjPulseIz);
			Connect(ObjPulseIzDbcTextBox);

			ObjChDIzDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaObjChDIz);
			Connect(ObjChDIzDbcTextBox);

			ObjADIzDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaObjADIz);
			Connect(ObjADIzDbcTextBox);

			ObjChSSIzDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaObjChSSIz);
			Connect(ObjChSSIzDbcTextBox);

			ObjTempIzDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaObjTempIz);
			Connect(ObjTempIzDbcTextBox);

			ObjPulseOximetryDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaObjPulseOximetry);
			Connect(ObjPulseOximetryDbcTextBox);

			ObjGlucometersDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaObjGlucometers);
			Connect(ObjGlucometersDbcTextBox);

			ObjExtraObjDataDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaObjExtraObjData);
			Connect(ObjExtraObjDataDbcTextBox);

			ObjEKGBeforeDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaObjEKGBefore);
			Connect(ObjEKGBeforeDbcTextBox);

			ObjEKGAfterDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaObjEKGAfter);
			Connect(ObjEKGAfterDbcTextBox);

			RenderedHelpInCarDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaRenderedHelpInCar);
			Connect(RenderedHelpInCarDbcTextBox);

			// The Eff measurement text boxes are bound here, each to its own siaEff member, in a
			// different order from the Obj block above.
			EffADIzDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaEffADIz);
			Connect(EffADIzDbcTextBox);

			EffPulseIzDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaEffPulseIz);
			Connect(EffPulseIzDbcTextBox);

			EffChDIzDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaEffChDIz);
			Connect(EffChDIzDbcTextBox);

			EffChSSIzDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaEffChSSIz);
			Connect(EffChSSIzDbcTextBox);

			EffTempIzDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaEffTempIz);
			Connect(EffTempIzDbcTextBox);

			EffPulseOximetryIzDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaEffPulseOximetryIz);
			Connect(EffPulseOximetryIzDbcTextBox);

			EffGlucometersIzDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaEffGlucometersIz);
			Connect(EffGlucometersIzDbcTextBox);

			// ConsentMedicalInt, RefusalMedicalTreatment and RefusalTransport each have a combo
			// box here bound to the sich member. Each also has a text box further down bound to a
			// separate member ending in Text. PatientNeeds has the same pair right below, with the
			// text box bound to siaPatientNeedsText.
			ConsentMedicalIntDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichConsentMedicalInt);
			Connect(ConsentMedicalIntDbcComboBoxTbl);

			RefusalMedicalTreatmentDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichRefusalMedicalTreatment);
			Connect(RefusalMedicalTreatmentDbcComboBoxTbl);

			RefusalTransportDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichRefusalTransport);
			Connect(RefusalTransportDbcComboBoxTbl);

			ResultELVOVEXDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichResultELVOVEX);
			Connect(ResultELVOVEXDbcComboBoxTbl);

			PatientNeedsDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichPatientNeeds);
			Connect(PatientNeedsDbcComboBoxTbl);

			PatientNeedsDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPatientNeedsText);
			Connect(PatientNeedsDbcTextBox);

			PatientPostDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichPatientPost);
			Connect(PatientPostDbcComboBoxTbl);

			ResultTextDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaResultText);
			Connect(ResultTextDbcTextBox);

			CommentsDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaComments);
			Connect(CommentsDbcTextBox);

			ZavStationDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaZavStation);
			Connect(ZavStationDbcTextBox);

			// ELVOVEXBrigade is a sich member on a bit checked list box, while BrigadeElvovex
			// further down is a separate sia member on a text box.
			ELVOVEXBrigadeDbcBitCheckedListBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichELVOVEXBrigade);
			Connect(ELVOVEXBrigadeDbcBitCheckedListBox);

			RoomDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaRoom);
			Connect(RoomDbcTextBox);

			CodePorchDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaCodePorch);
			Connect(CodePorchDbcTextBox);

			FloorDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaFloor);
			Connect(FloorDbcTextBox);

			// PatientAddrForm binds the call record's own sipAddress, next to the separate Room,
			// CodePorch and Floor members above. AddressTextBox further down instead shows the
			// patient's sipAddressReal through a display-name member.
			PatientAddrForm.SetDataPath(Entities.EMERGENCY_AMBULANCE.sipAddress);
			Connect(PatientAddrForm);

			ConsentMedicalIntDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaConsentMedicalIntText);
			Connect(ConsentMedicalIntDbcTextBox);

			RefusalMedicalTreatmentDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaRefusalMedicalTreatmentText);
			Connect(RefusalMedicalTreatmentDbcTextBox);

			RefusalTransportDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaRefusalTransportText);
			Connect(RefusalTransportDbcTextBox);

			ExtSystemCodeDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaExtSystemCode);
			Connect(ExtSystemCodeDbcTextBox);

			FederationSubjectCodeDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaFederationSubjectCode);
			Connect(FederationSubjectCodeDbcTextBox);

			DestinationArmDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaDestinationArm);
			Connect(DestinationArmDbcTextBox);

			ExtArmDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaExtArm);
			Connect(ExtArmDbcTextBox);

			// The check boxes in this method (IsVoice, Active, DrugIntoxication, Satisfaction and
			// PatientRepresentativePolicy) are each bound to a sia member, the same way as the
			// text boxes.
			IsVoiceDbcCheckBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaIsVoice);
			Connect(IsVoiceDbcCheckBox);

			GlobalCallNumberDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaGlobalCallNumber);
			Connect(GlobalCallNumberDbcTextBox);

			AdisIdDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaAdisId);
			Connect(AdisIdDbcTextBox);

			ExtIdDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaExtId);
			Connect(ExtIdDbcTextBox);

			TerritorialElvovexDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaTerritorialElvovex);
			Connect(TerritorialElvovexDbcTextBox);

			ReceptionElvovexDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaReceptionElvovex);
			Connect(ReceptionElvovexDbcTextBox);

			SubstationDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaSubstation);
			Connect(SubstationDbcTextBox);

			PriorityDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPriority);
			Connect(PriorityDbcTextBox);

			ReasonDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaReason);
			Connect(ReasonDbcTextBox);

			DescReasonDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaDescReason);
			Connect(DescReasonDbcTextBox);

			CallTypeDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaCallType);
			Connect(CallTypeDbcTextBox);

			DescCallTypeDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaDescCallType);
			Connect(DescCallTypeDbcTextBox);

			// AgeValue is bound to a number box and AgeType to a combo box. Together with siaAge
			// above, they give three separate age members on the record.
			AgeValueAKUZNumBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaAgeValue);
			Connect(AgeValueAKUZNumBox);

			AgeTypeDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichAgeType);
			Connect(AgeTypeDbcComboBoxTbl);

			// BirthdayVCLibDateBox binds the call record's own siaBirthday. BirthdayTextBox near
			// the end shows PATIENT.siaBirthday through the ambulance card, in a text box instead
			// of a date box.
			BirthdayVCLibDateBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaBirthday);
			Connect(BirthdayVCLibDateBox);

			SnilsDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaSnils);
			Connect(SnilsDbcTextBox);

			DocumentTypeDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichDocumentType);
			Connect(DocumentTypeDbcComboBoxTbl);

			ReceivedByDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichReceivedBy);
			Connect(ReceivedByDbcComboBoxTbl);

			// siaMileage goes to a number box, unlike siaKilometrage, which is bound to a text box
			// earlier.
			MileageAKUZNumBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaMileage);
			Connect(MileageAKUZNumBox);

			LineDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaLine);
			Connect(LineDbcTextBox);

			HospitalTimeVCLibDateBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaHospitalTime);
			Connect(HospitalTimeVCLibDateBox);

			ArrivalHospitalTimeVCLibDateBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaArrivalHospitalTime);
			Connect(ArrivalHospitalTimeVCLibDateBox);

			ExecutionTimeVCLibDateBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaExecutionTime);
			Connect(ExecutionTimeVCLibDateBox);

			ReturnTimeVCLibDateBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaReturnTime);
			Connect(ReturnTimeVCLibDateBox);

			CloseTimeVCLibDateBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaCloseTime);
			Connect(CloseTimeVCLibDateBox);

			PoliclinicDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPoliclinic);
			Connect(PoliclinicDbcTextBox);

			ActiveDbcCheckBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaActive);
			Connect(ActiveDbcCheckBox);

			DiagnosisHospitalDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaDiagnosisHospital);
			Connect(DiagnosisHospitalDbcTextBox);

			ExpertEvaluationDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaExpertEvaluation);
			Connect(ExpertEvaluationDbcTextBox);

			// sichState is a member of the call record shown in a combo box. StateNumberTextBox
			// further down reads STATE.siaStateNumber through the patient's registration, which is
			// a different path.
			StateDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichState);
			Connect(StateDbcComboBoxTbl);

			BrigadeElvovexDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaBrigadeElvovex);
			Connect(BrigadeElvovexDbcTextBox);

			SubstationBasedDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaSubstationBased);
			Connect(SubstationBasedDbcTextBox);

			SubstationControlDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaSubstationControl);
			Connect(SubstationControlDbcTextBox);

			ProfileDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaProfile);
			Connect(ProfileDbcTextBox);

			DescProfileDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaDescProfile);
			Connect(DescProfileDbcTextBox);

			CarNumberDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaCarNumber);
			Connect(CarNumberDbcTextBox);

			RadioCodeDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaRadioCode);
			Connect(RadioCodeDbcTextBox);

			ShiftNumberDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaShiftNumber);
			Connect(ShiftNumberDbcTextBox);

			BrigadeInfoDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaBrigadeInfo);
			Connect(BrigadeInfoDbcTextBox);

			LongitudeDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaLongitude);
			Connect(LongitudeDbcTextBox);

			LatitudeDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaLatitude);
			Connect(LatitudeDbcTextBox);

			TrackerIdDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaTrackerId);
			Connect(TrackerIdDbcTextBox);

			BrigadeStateDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichBrigadeState);
			Connect(BrigadeStateDbcComboBoxTbl);

			StartEventTimeVCLibDateBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaStartEventTime);
			Connect(StartEventTimeVCLibDateBox);

			FinishEventTimeVCLibDateBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaFinishEventTime);
			Connect(FinishEventTimeVCLibDateBox);

			TransferInfoDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaTransferInfo);
			Connect(TransferInfoDbcTextBox);

			// Each of the five list views (AddressTypes, StaffDatas, MedicalSuppliesTypes,
			// NoticeDatas, OperationInfos) gets a Path built from a sic member. FormContext is set
			// to this form's Context before Connect, so every list view receives the same Context
			// value.
			AddressTypesDbcListView2.SetDataPath(new Path(Entities.EMERGENCY_AMBULANCE.sicAddressTypes));
			AddressTypesDbcListView2.FormContext = Context;
			Connect(AddressTypesDbcListView2);

			StaffDatasDbcListView2.SetDataPath(new Path(Entities.EMERGENCY_AMBULANCE.sicStaffDatas));
			StaffDatasDbcListView2.FormContext = Context;
			Connect(StaffDatasDbcListView2);

			MedicalSuppliesTypesDbcListView2.SetDataPath(new Path(Entities.EMERGENCY_AMBULANCE.sicMedicalSuppliesTypes));
			MedicalSuppliesTypesDbcListView2.FormContext = Context;
			Connect(MedicalSuppliesTypesDbcListView2);

			NoticeDatasDbcListView2.SetDataPath(new Path(Entities.EMERGENCY_AMBULANCE.sicNoticeDatas));
			NoticeDatasDbcListView2.FormContext = Context;
			Connect(NoticeDatasDbcListView2);

			OperationInfosDbcListView2.SetDataPath(new Path(Entities.EMERGENCY_AMBULANCE.sicOperationInfos));
			OperationInfosDbcListView2.FormContext = Context;
			Connect(OperationInfosDbcListView2);

			DocumentNumberDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaDocumentNumber);
			Connect(DocumentNumberDbcTextBox);

			DocumentSeriesDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaDocumentSeries);
			Connect(DocumentSeriesDbcTextBox);

			InsuranceDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaInsurance);
			Connect(InsuranceDbcTextBox);

			InsuranceCompanyDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaInsuranceCompany);
			Connect(InsuranceCompanyDbcTextBox);

			PlaceDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPlace);
			Connect(PlaceDbcTextBox);

			DescPlaceDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaDescPlace);
			Connect(DescPlaceDbcTextBox);

			InfoDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaInfo);
			Connect(InfoDbcTextBox);

			ResultDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaResult);
			Connect(ResultDbcTextBox);

			DescResultDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaDescResult);
			Connect(DescResultDbcTextBox);

			HospitalAreaDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaHospitalArea);
			Connect(HospitalAreaDbcTextBox);

			HospitalNameDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaHospitalName);
			Connect(HospitalNameDbcTextBox);

			TraumaTypeDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaTraumaType);
			Connect(TraumaTypeDbcTextBox);

			DescTraumaTypeDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaDescTraumaType);
			Connect(DescTraumaTypeDbcTextBox);

			DrugIntoxicationDbcCheckBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaDrugIntoxication);
			Connect(DrugIntoxicationDbcCheckBox);

			ThirdMkbDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaThirdMkb);
			Connect(ThirdMkbDbcTextBox);

			BrigadeProfileDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaBrigadeProfile);
			Connect(BrigadeProfileDbcTextBox);

			BrigadeDescProfileDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaBrigadeDescProfile);
			Connect(BrigadeDescProfileDbcTextBox);

			PatientInfoDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPatientInfo);
			Connect(PatientInfoDbcTextBox);

			CallDiagnosisDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaCallDiagnosis);
			Connect(CallDiagnosisDbcTextBox);

			CallDescDiagnosisDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaCallDescDiagnosis);
			Connect(CallDescDiagnosisDbcTextBox);

			CallAdditionalDiagnosisDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaCallAdditionalDiagnosis);
			Connect(CallAdditionalDiagnosisDbcTextBox);

			CallDescAdditionalDiagnosisDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaCallDescAdditionalDiagnosis);
			Connect(CallDescAdditionalDiagnosisDbcTextBox);

			CallNumberDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaCallNumber);
			Connect(CallNumberDbcTextBox);

			ValidationErrorsDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaValidationErrors);
			Connect(ValidationErrorsDbcTextBox);

			// The path runs through several objects. It goes from the call record's
			// sipEmergencyCallEvent to that event's sipAmbulanceCard, then to the card's
			// sipPatient and the patient's sipcRegistration, and ends at REGISTRATION.sichStatus.
			// Each step is a member of the entity the previous step leads to. Unlike the sich
			// members bound directly above, this one is shown in a text box.
			RegStatusTextBox.SetDataPath(new Path(Entities.EMERGENCY_AMBULANCE.sipEmergencyCallEvent, Entities.EVENT_BASE.sipAmbulanceCard,
				Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipcRegistration, Entities.REGISTRATION.sichStatus));
			Connect(RegStatusTextBox);

			// The first three steps (event, ambulance card, patient) are repeated in each
			// multi-step patient path down to StateNumberTextBox. Changing how the patient is
			// reached means editing each of these paths.
			FIOTextBox.SetDataPath(new Path(Entities.EMERGENCY_AMBULANCE.sipEmergencyCallEvent, Entities.EVENT_BASE.sipAmbulanceCard,
				Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.siacFIO));
			Connect(FIOTextBox);

			BirthdayTextBox.SetDataPath(new Path(Entities.EMERGENCY_AMBULANCE.sipEmergencyCallEvent, Entities.EVENT_BASE.sipAmbulanceCard,
				Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.siaBirthday));
			Connect(BirthdayTextBox);

			// This path ends with the display-name member of PriteTra.Common.BaseObject, not with
			// a PATIENT member. The text box therefore shows the display name of the patient's
			// sipAddressReal object.
			AddressTextBox.SetDataPath(new Path(Entities.EMERGENCY_AMBULANCE.sipEmergencyCallEvent, Entities.EVENT_BASE.sipAmbulanceCard,
				Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipAddressReal, PriteTra.Common.BaseObject.SSDisplayName));
			Connect(AddressTextBox);

			DocTextBox.SetDataPath(new Path(Entities.EMERGENCY_AMBULANCE.sipEmergencyCallEvent, Entities.EVENT_BASE.sipAmbulanceCard,
				Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.siaDocument));
			Connect(DocTextBox);

			// This path passes through the same registration step as RegStatusTextBox, then goes
			// on to REGISTRATION.sipLpuMain and LPU_MAIN.siaCode. It is separate from the call
			// record's own LpuMain bound at the top.
			RegLPUTextBox.SetDataPath(new Path(Entities.EMERGENCY_AMBULANCE.sipEmergencyCallEvent, Entities.EVENT_BASE.sipAmbulanceCard,
				Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipcRegistration, Entities.REGISTRATION.sipLpuMain, 
				Entities.LPU_MAIN.siaCode));
			Connect(RegLPUTextBox);

			// This path reaches REGISTRATION.sipState and then STATE.siaStateNumber through the
			// same patient registration step.
			StateNumberTextBox.SetDataPath(new Path(Entities.EMERGENCY_AMBULANCE.sipEmergencyCallEvent, Entities.EVENT_BASE.sipAmbulanceCard,
				Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipcRegistration,
				Entities.REGISTRATION.sipState, Entities.STATE.siaStateNumber));
			Connect(StateNumberTextBox);

			// This path has only two steps: it reads the event's siaEventDate directly from the
			// linked call event, without going through the ambulance card.
			EventDateBox.SetDataPath(new Path(Entities.EMERGENCY_AMBULANCE.sipEmergencyCallEvent, Entities.EVENT_BASE.siaEventDate));
			Connect(EventDateBox);

			// The single member is wrapped in a Path here, while most other lines pass the member
			// directly, so SetDataPath takes both forms. The fetch path starts at
			// RESOURCE.sipPostType and goes on to POST_TYPE.siaPostTypeID, so it is read from the
			// linked post object.
			PostLinkBox.SetDataPath(new Path(Entities.EMERGENCY_AMBULANCE.sipPost));
			PostLinkBox.FetchAttributes = new PathsCollection(new Path(Entities.RESOURCE.sipPostType, Entities.POST_TYPE.siaPostTypeID));
			Connect(PostLinkBox);

			// This second run of Obj members mixes combo boxes with the number boxes
			// ObjLymphNodesSize and ObjSpleenSize. Each control is bound to its own member, next
			// to the related combo box.
			ObjConditionDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjCondition);
			Connect(ObjConditionDbcComboBoxTbl);

			ObjExhilarationDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjExhilaration);
			Connect(ObjExhilarationDbcComboBoxTbl);

			ObjTendonReflexesDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjTendonReflexes);
			Connect(ObjTendonReflexesDbcComboBoxTbl);

			ObjLymphNodesPainDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjLymphNodesPain);
			Connect(ObjLymphNodesPainDbcComboBoxTbl);

			ObjLymphNodesSizeAKUZNumBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaObjLymphNodesSize);
			Connect(ObjLymphNodesSizeAKUZNumBox);

			ObjPharynxDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjPharynx);
			Connect(ObjPharynxDbcComboBoxTbl);

			ObjTonsilsDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjTonsils);
			Connect(ObjTonsilsDbcComboBoxTbl);

			ObjTonsilsIncrustationDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjTonsilsIncrustation);
			Connect(ObjTonsilsIncrustationDbcComboBoxTbl);

			ObjCrepitusDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjCrepitus);
			Connect(ObjCrepitusDbcComboBoxTbl);

			ObjLymphNodesPalpDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjLymphNodesPalp);
			Connect(ObjLymphNodesPalpDbcComboBoxTbl);

			ObjSpleenDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjSpleen);
			Connect(ObjSpleenDbcComboBoxTbl);

			ObjSpleenSizeAKUZNumBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaObjSpleenSize);
			Connect(ObjSpleenSizeAKUZNumBox);

			ObjTappingSymptomDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjTappingSymptom);
			Connect(ObjTappingSymptomDbcComboBoxTbl);

			ObjTappingSymptomWhereDbcComboBoxTbl.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjTappingSymptomWhere);
			Connect(ObjTappingSymptomWhereDbcComboBoxTbl);

			// Manipulations is a bit checked list box. ManipulationsAdd is a separate sia text
			// member bound right after it.
			ManipulationsDbcBitCheckedListBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichManipulations);
			Connect(ManipulationsDbcBitCheckedListBox);

			ManipulationsAddDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaManipulationsAdd);
			Connect(ManipulationsAddDbcTextBox);

			// The Used counts are all number boxes, each with its own member. UsedAdd, which
			// follows them, is a text box.
			UsedSystemsAKUZNumBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaUsedSystems);
			Connect(UsedSystemsAKUZNumBox);

			UsedSyringes20AKUZNumBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaUsedSyringes20);
			Connect(UsedSyringes20AKUZNumBox);

			UsedSyringes10AKUZNumBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaUsedSyringes10);
			Connect(UsedSyringes10AKUZNumBox);

			UsedSyringes5AKUZNumBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaUsedSyringes5);
			Connect(UsedSyringes5AKUZNumBox);

			UsedSyringes2AKUZNumBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaUsedSyringes2);
			Connect(UsedSyringes2AKUZNumBox);

			UsedGlovesAKUZNumBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaUsedGloves);
			Connect(UsedGlovesAKUZNumBox);

			UsedMasksAKUZNumBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaUsedMasks);
			Connect(UsedMasksAKUZNumBox);

			UsedBandages5x10AKUZNumBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaUsedBandages5x10);
			Connect(UsedBandages5x10AKUZNumBox);

			UsedBandages7x14AKUZNumBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaUsedBandages7x14);
			Connect(UsedBandages7x14AKUZNumBox);

			UsedCathetersVVAKUZNumBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaUsedCathetersVV);
			Connect(UsedCathetersVVAKUZNumBox);

			UsedCathetersBFAKUZNumBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaUsedCathetersBF);
			Connect(UsedCathetersBFAKUZNumBox);

			UsedCathetersURAKUZNumBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaUsedCathetersUR);
			Connect(UsedCathetersURAKUZNumBox);

			UsedAddDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaUsedAdd);
			Connect(UsedAddDbcTextBox);

			SatisfactionDbcCheckBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaSatisfaction);
			Connect(SatisfactionDbcCheckBox);

			// LiverSizeNumBox binds siaObjLiverSize, a separate member from sichObjLiver on its
			// combo box above. The control name has no Obj prefix, so searching for Obj controls
			// will not find this one.
			LiverSizeNumBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaObjLiverSize);
			Connect(LiverSizeNumBox);

			// The police report group binds a combo box, two text boxes and a date box to four
			// separate members.
			PoliceReportComboBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichPoliceReport);
			Connect(PoliceReportComboBox);

			PoliceReportGetterTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPoliceReportGetter);
			Connect(PoliceReportGetterTextBox);

			PoliceReportSetterTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPoliceReportSetter);
			Connect(PoliceReportSetterTextBox);

			PoliceReportTimeDateBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPoliceReportTime);
			Connect(PoliceReportTimeDateBox);

			// DSTextBox binds siaObjPupilsDS, a member separate from sichObjPupils on its combo
			// box earlier.
			DSTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaObjPupilsDS);
			Connect(DSTextBox);

			ObjWeakBreathSideComboBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjWeakBreathSide);
			Connect(ObjWeakBreathSideComboBox);

			// The control name and the member name differ here: ObjWeakBreathComboBox binds
			// sichObjWeakBreathWhere. ObjWeakBreathSideComboBox, just above, binds
			// sichObjWeakBreathSide.
			ObjWeakBreathComboBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjWeakBreathWhere);
			Connect(ObjWeakBreathComboBox);

			ObjRattlingTypeComboBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichObjRattlingType);
			Connect(ObjRattlingTypeComboBox);

			// ObjIncrustationTextBox binds siaObjTongueIncrustation. This is a different member
			// from sichObjTonsilsIncrustation on the tonsils combo box earlier.
			ObjIncrustationTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaObjTongueIncrustation);
			Connect(ObjIncrustationTextBox);

			// The combo box binds sichConsentPersonalDataProcessing and the text box after it
			// binds siaPersonalDataProcessingFIO. They follow the same combo-plus-text pairing as
			// the consent and refusal members above.
			ConsentPersDataComboBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichConsentPersonalDataProcessing);
			Connect(ConsentPersDataComboBox);

			PersDataFIOTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPersonalDataProcessingFIO);
			Connect(PersDataFIOTextBox);

			TreatmentRejectionDateBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaTreatmentRejectionData);
			Connect(TreatmentRejectionDateBox);

			// The Patient members from here to the end are stored on the call record itself. They
			// are not read through the linked patient object the way the FIO, birthday and
			// registration paths above are.
			PatientEmploymentTypeDbcComboBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichPatientEmploymentType);
			Connect(PatientEmploymentTypeDbcComboBox);

			PatientVPolisTypedbcComboBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichPatientVPolisType);
			Connect(PatientVPolisTypedbcComboBox);

			PatientSPolisВbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPatientSPolis);
			Connect(PatientSPolisВbcTextBox);

			PatientStOkatoDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPatientStOkato);
			Connect(PatientStOkatoDbcTextBox);

			PatientNovorTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPatientNovor);
			Connect(PatientNovorTextBox);

			PatientVNovDTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPatientVNovD);
			Connect(PatientVNovDTextBox);

			PatientWeightDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPatientWeight);
			Connect(PatientWeightDbcTextBox);

			PatientOsSluchTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPatientOsSluch);
			Connect(PatientOsSluchTextBox);

			PatientDnTypeDbcComboBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichPatientDnType);
			Connect(PatientDnTypeDbcComboBox);

			PatientRepresentativePolicyCheckBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPatientRepresentativePolicy);
			Connect(PatientRepresentativePolicyCheckBox);

			PatientSMODbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPatientSMO);
			Connect(PatientSMODbcTextBox);

			PatientFamPDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPatientFamP);
			Connect(PatientFamPDbcTextBox);

			PatientImPDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPatientImP);
			Connect(PatientImPDbcTextBox);

			PatientOtPDbcTextBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPatientOtP);
			Connect(PatientOtPDbcTextBox);

			PatientWPTypeDbcComboBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.sichPatientWPType);
			Connect(PatientWPTypeDbcComboBox);

			// This is the last binding in the method. After it returns, every control named here
			// has had its path set and has been passed to Connect.
			PatientDrPvcLibDateBox.SetDataPath(Entities.EMERGENCY_AMBULANCE.siaPatientDrP);
			Connect(PatientDrPvcLibDateBox);
		}
	}
}
