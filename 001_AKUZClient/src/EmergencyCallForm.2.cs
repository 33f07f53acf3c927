/*
 * Binds each input and display control of the emergency call form to an attribute path, and every
 * path begins at an EMERGENCY_AMBULANCE member. CustomInitControls, an override of a base-class
 * hook, handles each control in the same two steps: SetDataPath assigns the path, then the control
 * is passed to the form's Connect method, with the path always set first. Most paths are a single
 * EMERGENCY_AMBULANCE attribute cast to Step. A later group instead uses multi-step Path objects
 * that walk from the call record through its event and ambulance card to the patient. Three link
 * boxes also get FetchAttributes paths rooted at the linked entity.
 */
using System.Windows.Forms;
using AKUZ.Client.Properties;
using AKUZ.Entities;
using EHR.Entities;
using FIAS.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Attributes;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Utils;
using PriteTra.Utils.Crypto.KeyStore;
using PriteTra.WinForms.Controls;
using GraphicObjects;
using VCLib.Common.Messages.Notification;
using VCLib.Common.Tools;
using VCLib.Crypto;
using VCLib.Entities;
using VCLib.Reporting.Export.Word;
using VCLib.Reporting.Forms;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.Lookups;
using VMP.Entities;
using STOR.Entities;
using Label = System.Windows.Forms.Label;
using TextBox = System.Windows.Forms.TextBox;
using SELSARIA.Entities;
using PHARM.Entities;
using FIAS.Client;
using EHR.Client;
using VMP.Client;
using PHARM.Client;
using STOR.Client;
using SELSARIA.Client;



namespace AKUZ.Client
{
	public partial class EmergencyCallForm : AKUZDataForm
    {
        /// <summary>
        /// Does only field binding, with no conditions or loops, so every control listed is bound
        /// unconditionally and in the written order. A control declared on the form but not named
        /// here gets no data path from this method.
        /// </summary>
        protected override void CustomInitControls()
        {
            // This is the pattern for every control below: assign the path, then call Connect.
            // Adding a field means adding both calls in that order, since leaving out either one
            // breaks the pairing every other control follows. The (Step) cast turns a single
            // EMERGENCY_AMBULANCE attribute into a one-step path from the call record.
            this.NumberDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaNumberTxt);
            this.Connect(this.NumberDbcTextBox);
            // Binds the record's own sipLpuMain link. Unlike the two MKB link boxes and
            // PostLinkBox, this link box gets no FetchAttributes. RegLPUTextBox further down shows
            // an LPU_MAIN code reached through the patient's registration, not this attribute.
            this.LpuMainVCLibLinkBox.SetDataPath((Step)EMERGENCY_AMBULANCE.sipLpuMain);
            this.Connect(this.LpuMainVCLibLinkBox);
            // CallDate and the four times that follow (accept, pass, leave, back) each bind a
            // separate attribute. This method does not order them or derive one from another, so
            // it does not reject a time earlier than the one before it.
            this.CallDateVCLibDateBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaCallDate);
            this.Connect(this.CallDateVCLibDateBox);
            this.AcceptTimeVCLibDateBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaAcceptTime);
            this.Connect(this.AcceptTimeVCLibDateBox);
            this.PassTimeVCLibDateBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaPassTime);
            this.Connect(this.PassTimeVCLibDateBox);
            this.LeaveTimeVCLibDateBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaLeaveTime);
            this.Connect(this.LeaveTimeVCLibDateBox);
            this.BackTimeVCLibDateBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaBackTime);
            this.Connect(this.BackTimeVCLibDateBox);
            // Age is bound as text to siaAge and is separate from siaBirthday, which
            // BirthDayDateBox binds near the end. This method computes neither value from the
            // other.
            this.AgeDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaAge);
            this.Connect(this.AgeDbcTextBox);
            this.CallerDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaCaller);
            this.Connect(this.CallerDbcTextBox);
            this.CallerPhoneDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaCallerPhone);
            this.Connect(this.CallerPhoneDbcTextBox);
            // PatientPlace is a combo box whose free-text companion, PatientPlaceOtherDbcTextBox,
            // is bound much further down to siaPatientPlaceOther. The other combo and Other pairs
            // work the same way (call place, accident reason, call cause, delay reason, patient
            // status): the two attributes are bound independently, and no rule between them is set
            // here.
            this.PatientPlaceDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichPatientPlace);
            this.Connect(this.PatientPlaceDbcComboBoxTbl);
            this.SexDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichSex);
            this.Connect(this.SexDbcComboBoxTbl);
            this.CallPlaceDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichCallPlace);
            this.Connect(this.CallPlaceDbcComboBoxTbl);
            this.CallPlaceOtherDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaCallPlaceOther);
            this.Connect(this.CallPlaceOtherDbcTextBox);
            this.VisitResultDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichVisitResult);
            this.Connect(this.VisitResultDbcComboBoxTbl);
            this.DdrunkennessDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichDdrunkenness);
            this.Connect(this.DdrunkennessDbcComboBoxTbl);
            this.AnamnesisDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaAnamnesis);
            this.Connect(this.AnamnesisDbcTextBox);
            this.DiagnosisDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaDiagnosis);
            this.Connect(this.DiagnosisDbcTextBox);
            this.SecondDiagnosisDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaSecondDiagnosis);
            this.Connect(this.SecondDiagnosisDbcTextBox);
            // The MKB link binds siaMkb and gets FetchAttributes holding MKB.siaName before
            // Connect. That path is rooted at MKB, the linked entity, not at EMERGENCY_AMBULANCE.
            // SecondMkbLinkBox repeats the same setup for siaSecondMkb. The free-text diagnosis
            // boxes above bind their own attributes, and this method does not fill them from these
            // links.
            this.MkbLinkBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaMkb);
            this.MkbLinkBox.FetchAttributes = new PathsCollection((Step)MKB.siaName);
            this.Connect(this.MkbLinkBox);
            this.SecondMkbLinkBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaSecondMkb);
            this.SecondMkbLinkBox.FetchAttributes = new PathsCollection((Step)MKB.siaName);
            this.Connect(this.SecondMkbLinkBox);
            this.AccidentReasonDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichAccidentReason);
            this.Connect(this.AccidentReasonDbcComboBoxTbl);
            this.AccidentReasonOtherDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaAccidentReasonOther);
            this.Connect(this.AccidentReasonOtherDbcTextBox);
            this.ComplicationsDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichComplications);
            this.Connect(this.ComplicationsDbcComboBoxTbl);
            this.EfficiencyDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichEfficiency);
            this.Connect(this.EfficiencyDbcComboBoxTbl);
            this.RenderedHelpDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaRenderedHelp);
            this.Connect(this.RenderedHelpDbcTextBox);
            this.KilometrageDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaKilometrage);
            this.Connect(this.KilometrageDbcTextBox);
            this.DoctorDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaDoctor);
            this.Connect(this.DoctorDbcTextBox);
            this.FeldscherDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaFeldscher);
            this.Connect(this.FeldscherDbcTextBox);
            // ComingTime, TransTime, ComingMOTime and EndTime use date boxes. ResultTimeDbcTextBox
            // after them is a text box, so siaResultTime is bound through a text control instead.
            this.ComingTimeVCLibDateBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaComingTime);
            this.Connect(this.ComingTimeVCLibDateBox);
            this.TransTimeVCLibDateBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaTransTime);
            this.Connect(this.TransTimeVCLibDateBox);
            this.ComingMOTimeVCLibDateBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaComingMOTime);
            this.Connect(this.ComingMOTimeVCLibDateBox);
            this.EndTimeVCLibDateBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaEndTime);
            this.Connect(this.EndTimeVCLibDateBox);
            this.ResultTimeDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaResultTime);
            this.Connect(this.ResultTimeDbcTextBox);
            // These name parts are entered on the call record itself. FIOTextBox further down
            // shows a separate value, PATIENT.siacFIO from the linked patient, so the two can
            // differ.
            this.LastNameDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaLastName);
            this.Connect(this.LastNameDbcTextBox);
            this.FirstNameDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaFirstName);
            this.Connect(this.FirstNameDbcTextBox);
            this.PatronymicNameDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaPatronymicName);
            this.Connect(this.PatronymicNameDbcTextBox);
            this.PatientWorkDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaPatientWork);
            this.Connect(this.PatientWorkDbcTextBox);
            // DocDbcTextBox binds the record's own siaDocument. DocTextBox near the end binds
            // PATIENT.siaDocument through the event, card and patient chain. Both attributes are
            // named siaDocument but belong to different entities.
            this.DocDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaDocument);
            this.Connect(this.DocDbcTextBox);
            this.FeldsherGetCallDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaFeldsherGetCall);
            this.Connect(this.FeldsherGetCallDbcTextBox);
            this.FeldsherSendCallDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaFeldsherSendCall);
            this.Connect(this.FeldsherSendCallDbcTextBox);
            this.PatientPlaceOtherDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaPatientPlaceOther);
            this.Connect(this.PatientPlaceOtherDbcTextBox);
            this.PatientStatusOtherDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaPatientStatusOther);
            this.Connect(this.PatientStatusOtherDbcTextBox);
            this.PatientStatusDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichPatientStatus);
            this.Connect(this.PatientStatusDbcComboBoxTbl);
            this.CallCauseDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichCallCause);
            this.Connect(this.CallCauseDbcComboBoxTbl);
            this.CallCauseOtherDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaCallCauseOther);
            this.Connect(this.CallCauseOtherDbcTextBox);
            this.CallDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichCall);
            this.Connect(this.CallDbcComboBoxTbl);
            // The ELVOVEX attributes (call location here, then NumELVOVEX, ResultELVOVEX and the
            // ELVOVEXBrigade list) are bound like any other field, with no extra setup.
            this.CallLocationELVOVEXDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichCallLocationELVOVEX);
            this.Connect(this.CallLocationELVOVEXDbcComboBoxTbl);
            this.DelayReasonDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichDelayReason);
            this.Connect(this.DelayReasonDbcComboBoxTbl);
            this.DelayReasonOtherDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaDelayReasonOther);
            this.Connect(this.DelayReasonOtherDbcTextBox);
            this.NumFeldsherDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaNumFeldsher);
            this.Connect(this.NumFeldsherDbcTextBox);
            this.NumStationDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaNumStation);
            this.Connect(this.NumStationDbcTextBox);
            this.NumELVOVEXDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaNumELVOVEX);
            this.Connect(this.NumELVOVEXDbcTextBox);
            // The examination findings start here. This block mixes ComboBoxTbl, BitCheckedListBox
            // and free-text controls, but each one still binds to a single EMERGENCY_AMBULANCE
            // attribute.
            this.ObjDataStateDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjDataState);
            this.Connect(this.ObjDataStateDbcComboBoxTbl);
            this.ObjBehaviorDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjBehavior);
            this.Connect(this.ObjBehaviorDbcComboBoxTbl);
            this.ObjConsciousDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjConscious);
            this.Connect(this.ObjConsciousDbcComboBoxTbl);
            this.ObjMenZnDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjMenZn);
            this.Connect(this.ObjMenZnDbcComboBoxTbl);
            this.ObjPupilsDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjPupils);
            this.Connect(this.ObjPupilsDbcComboBoxTbl);
            this.ObjAnisocoriaDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjAnisocoria);
            this.Connect(this.ObjAnisocoriaDbcComboBoxTbl);
            this.ObjNystagmusDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjNystagmus);
            this.Connect(this.ObjNystagmusDbcComboBoxTbl);
            this.ObjReactionToLightDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjReactionToLight);
            this.Connect(this.ObjReactionToLightDbcComboBoxTbl);
            // ObjSkin is the first BitCheckedListBox. Like the combo boxes, it binds to a
            // sich-prefixed attribute. The same control type is used for breath, heart tones,
            // pulse, language, stomach, the ELVOVEX brigade and manipulations.
            this.ObjSkinDbcBitCheckedListBox.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjSkin);
            this.Connect(this.ObjSkinDbcBitCheckedListBox);
            this.ObjAcrocyanosisDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjAcrocyanosis);
            this.Connect(this.ObjAcrocyanosisDbcComboBoxTbl);
            this.ObjMarblingDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjMarbling);
            this.Connect(this.ObjMarblingDbcComboBoxTbl);
            // ObjSwelling here and ObjRash just below each pair a combo box with a Local text box.
            // ComplaintDbcTextBox sits between the two pairs but binds its own unrelated
            // attribute.
            this.ObjSwellingDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjSwelling);
            this.Connect(this.ObjSwellingDbcComboBoxTbl);
            this.ObjSwellingLocalDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaObjSwellingLocal);
            this.Connect(this.ObjSwellingLocalDbcTextBox);
            this.ComplaintDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaComplaint);
            this.Connect(this.ComplaintDbcTextBox);
            this.ObjRashDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjRash);
            this.Connect(this.ObjRashDbcComboBoxTbl);
            this.ObjRashLocalDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaObjRashLocal);
            this.Connect(this.ObjRashLocalDbcTextBox);
            this.ObjBreathDbcBitCheckedListBox.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjBreath);
            this.Connect(this.ObjBreathDbcBitCheckedListBox);
            this.ObjRattlingDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjRattling);
            this.Connect(this.ObjRattlingDbcComboBoxTbl);
            this.ObjDyspneaDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjDyspnea);
            this.Connect(this.ObjDyspneaDbcComboBoxTbl);
            this.ObjHeartTonesDbcBitCheckedListBox.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjHeartTones);
            this.Connect(this.ObjHeartTonesDbcBitCheckedListBox);
            this.ObjNoiseDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjNoise);
            this.Connect(this.ObjNoiseDbcComboBoxTbl);
            this.ObjPulseDbcBitCheckedListBox.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjPulse);
            this.Connect(this.ObjPulseDbcBitCheckedListBox);
            this.ObjLanguageDbcBitCheckedListBox.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjLanguage);
            this.Connect(this.ObjLanguageDbcBitCheckedListBox);
            this.ObjStomachDbcBitCheckedListBox.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjStomach);
            this.Connect(this.ObjStomachDbcBitCheckedListBox);
            this.ObjSympIrritationDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjSympIrritation);
            this.Connect(this.ObjSympIrritationDbcComboBoxTbl);
            this.ObjLiverDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjLiver);
            this.Connect(this.ObjLiverDbcComboBoxTbl);
            this.ObjPeeDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaObjPee);
            this.Connect(this.ObjPeeDbcTextBox);
            this.ObjChairDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaObjChair);
            this.Connect(this.ObjChairDbcTextBox);
            this.ObjOtherSympDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaObjOtherSymp);
            this.Connect(this.ObjOtherSympDbcTextBox);
            // The Iz measurement fields, and the pulse oximetry and glucometer readings, are bound
            // through text boxes rather than AKUZNumBox controls. Their values therefore go
            // through a text control.
            this.ObjWorkADDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaObjWorkAD);
            this.Connect(this.ObjWorkADDbcTextBox);
            this.ObjPulseIzDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaObjPulseIz);
            this.Connect(this.ObjPulseIzDbcTextBox);
            this.ObjChDIzDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaObjChDIz);
            this.Connect(this.ObjChDIzDbcTextBox);
            this.ObjADIzDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaObjADIz);
            this.Connect(this.ObjADIzDbcTextBox);
            this.ObjChSSIzDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaObjChSSIz);
            this.Connect(this.ObjChSSIzDbcTextBox);
            this.ObjTempIzDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaObjTempIz);
            this.Connect(this.ObjTempIzDbcTextBox);
            this.ObjPulseOximetryDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaObjPulseOximetry);
            this.Connect(this.ObjPulseOximetryDbcTextBox);
            this.ObjGlucometersDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaObjGlucometers);
            this.Connect(this.ObjGlucometersDbcTextBox);
            this.ObjExtraObjDataDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaObjExtraObjData);
            this.Connect(this.ObjExtraObjDataDbcTextBox);
            // The EKG before and after fields are two separate free-text attributes, with no link
            // between them set here.
            this.ObjEKGBeforeDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaObjEKGBefore);
            this.Connect(this.ObjEKGBeforeDbcTextBox);
            this.ObjEKGAfterDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaObjEKGAfter);
            this.Connect(this.ObjEKGAfterDbcTextBox);
            this.RenderedHelpInCarDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaRenderedHelpInCar);
            this.Connect(this.RenderedHelpInCarDbcTextBox);
            // This group binds an Eff counterpart for each of ADIz, PulseIz, ChDIz, ChSSIz,
            // TempIz, PulseOximetry and Glucometers from the Obj block above, also through text
            // boxes.
            this.EffADIzDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaEffADIz);
            this.Connect(this.EffADIzDbcTextBox);
            this.EffPulseIzDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaEffPulseIz);
            this.Connect(this.EffPulseIzDbcTextBox);
            this.EffChDIzDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaEffChDIz);
            this.Connect(this.EffChDIzDbcTextBox);
            this.EffChSSIzDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaEffChSSIz);
            this.Connect(this.EffChSSIzDbcTextBox);
            this.EffTempIzDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaEffTempIz);
            this.Connect(this.EffTempIzDbcTextBox);
            this.EffPulseOximetryIzDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaEffPulseOximetryIz);
            this.Connect(this.EffPulseOximetryIzDbcTextBox);
            this.EffGlucometersIzDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaEffGlucometersIz);
            this.Connect(this.EffGlucometersIzDbcTextBox);
            // The consent and refusal combo boxes bind here. Their text companions
            // (siaConsentMedicalIntText, siaRefusalMedicalTreatmentText, siaRefusalTransportText)
            // are bound later, after PatientAddrForm, so the code does not keep each pair
            // together.
            this.ConsentMedicalIntDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichConsentMedicalInt);
            this.Connect(this.ConsentMedicalIntDbcComboBoxTbl);
            this.RefusalMedicalTreatmentDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichRefusalMedicalTreatment);
            this.Connect(this.RefusalMedicalTreatmentDbcComboBoxTbl);
            this.RefusalTransportDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichRefusalTransport);
            this.Connect(this.RefusalTransportDbcComboBoxTbl);
            this.ResultELVOVEXDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichResultELVOVEX);
            this.Connect(this.ResultELVOVEXDbcComboBoxTbl);
            // PatientNeeds is the one combo and text pair bound side by side. The text goes to
            // siaPatientNeedsText.
            this.PatientNeedsDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichPatientNeeds);
            this.Connect(this.PatientNeedsDbcComboBoxTbl);
            this.PatientNeedsDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaPatientNeedsText);
            this.Connect(this.PatientNeedsDbcTextBox);
            this.PatientPostDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichPatientPost);
            this.Connect(this.PatientPostDbcComboBoxTbl);
            this.ResultTextDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaResultText);
            this.Connect(this.ResultTextDbcTextBox);
            this.CommentsDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaComments);
            this.Connect(this.CommentsDbcTextBox);
            this.ZavStationDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaZavStation);
            this.Connect(this.ZavStationDbcTextBox);
            this.ELVOVEXBrigadeDbcBitCheckedListBox.SetDataPath((Step)EMERGENCY_AMBULANCE.sichELVOVEXBrigade);
            this.Connect(this.ELVOVEXBrigadeDbcBitCheckedListBox);
            // Room, porch code and floor are bound as separate text attributes, apart from the
            // sipAddress link that PatientAddrForm binds just after.
            this.RoomDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaRoom);
            this.Connect(this.RoomDbcTextBox);
            this.CodePorchDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaCodePorch);
            this.Connect(this.CodePorchDbcTextBox);
            this.FloorDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaFloor);
            this.Connect(this.FloorDbcTextBox);
            // PatientAddrForm gets the call record's own sipAddress link. AddressTextBox below is
            // different: it shows the display name of PATIENT.sipAddressReal, reached through the
            // patient chain.
            this.PatientAddrForm.SetDataPath((Step)EMERGENCY_AMBULANCE.sipAddress);
            this.Connect(this.PatientAddrForm);
            this.ConsentMedicalIntDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaConsentMedicalIntText);
            this.Connect(this.ConsentMedicalIntDbcTextBox);
            this.RefusalMedicalTreatmentDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaRefusalMedicalTreatmentText);
            this.Connect(this.RefusalMedicalTreatmentDbcTextBox);
            this.RefusalTransportDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaRefusalTransportText);
            this.Connect(this.RefusalTransportDbcTextBox);
            // From here several controls bind multi-step Path objects instead of a single Step.
            // Each path starts at the record's sipEmergencyCallEvent, then goes to the event's
            // sipAmbulanceCard and the card's sipPatient. This one continues through
            // PATIENT.sipcRegistration to REGISTRATION.sichStatus.
            this.RegStatusTextBox.SetDataPath(new Path(EMERGENCY_AMBULANCE.sipEmergencyCallEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sichStatus));
            this.Connect(this.RegStatusTextBox);
            this.FIOTextBox.SetDataPath(new Path(EMERGENCY_AMBULANCE.sipEmergencyCallEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            this.Connect(this.FIOTextBox);
            this.BirthdayTextBox.SetDataPath(new Path(EMERGENCY_AMBULANCE.sipEmergencyCallEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            this.Connect(this.BirthdayTextBox);
            // The path ends at BaseObject.SSDisplayName, so the box is bound to the address
            // object's display name rather than to the address link itself.
            this.AddressTextBox.SetDataPath(new Path(EMERGENCY_AMBULANCE.sipEmergencyCallEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, BaseObject.SSDisplayName));
            this.Connect(this.AddressTextBox);
            this.DocTextBox.SetDataPath(new Path(EMERGENCY_AMBULANCE.sipEmergencyCallEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocument));
            this.Connect(this.DocTextBox);
            // After the patient, this path goes through the registration and its sipLpuMain to
            // LPU_MAIN.siaCode, so the box shows the code of the patient's registered LPU_MAIN,
            // not the record's sipLpuMain bound at the top. StateNumberTextBox follows the same
            // registration step to REGISTRATION.sipState and STATE.siaStateNumber.
            this.RegLPUTextBox.SetDataPath(new Path(EMERGENCY_AMBULANCE.sipEmergencyCallEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipLpuMain, LPU_MAIN.siaCode));
            this.Connect(this.RegLPUTextBox);
            this.StateNumberTextBox.SetDataPath(new Path(EMERGENCY_AMBULANCE.sipEmergencyCallEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipState, STATE.siaStateNumber));
            this.Connect(this.StateNumberTextBox);
            // EventDateBox stops one step in, at the linked event's EVENT_BASE.siaEventDate.
            // CallDateVCLibDateBox at the top binds the record's own siaCallDate instead.
            this.EventDateBox.SetDataPath(new Path(EMERGENCY_AMBULANCE.sipEmergencyCallEvent, EVENT_BASE.siaEventDate));
            this.Connect(this.EventDateBox);
            // PostLinkBox uses a one-step Path built with new Path, not a Step cast. Its
            // FetchAttributes path starts at RESOURCE and goes through sipPostType to
            // POST_TYPE.siaPostTypeID, so it is rooted at the linked entity like the MKB ones. As
            // with those, it is set before Connect.
            this.PostLinkBox.SetDataPath(new Path(EMERGENCY_AMBULANCE.sipPost));
            this.PostLinkBox.FetchAttributes = new PathsCollection(new Path(RESOURCE.sipPostType, POST_TYPE.siaPostTypeID));
            this.Connect(this.PostLinkBox);

            // More examination fields, again bound one attribute each. Unlike the measurement text
            // boxes earlier, the lymph node size and spleen size here use AKUZNumBox controls.
            this.ObjConditionDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjCondition);
            this.Connect(this.ObjConditionDbcComboBoxTbl);
            this.ObjExhilarationDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjExhilaration);
            this.Connect(this.ObjExhilarationDbcComboBoxTbl);
            this.ObjTendonReflexesDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjTendonReflexes);
            this.Connect(this.ObjTendonReflexesDbcComboBoxTbl);
            this.ObjLymphNodesPainDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjLymphNodesPain);
            this.Connect(this.ObjLymphNodesPainDbcComboBoxTbl);
            this.ObjLymphNodesSizeAKUZNumBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaObjLymphNodesSize);
            this.Connect(this.ObjLymphNodesSizeAKUZNumBox);
            this.ObjPharynxDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjPharynx);
            this.Connect(this.ObjPharynxDbcComboBoxTbl);
            this.ObjTonsilsDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjTonsils);
            this.Connect(this.ObjTonsilsDbcComboBoxTbl);
            this.ObjTonsilsIncrustationDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjTonsilsIncrustation);
            this.Connect(this.ObjTonsilsIncrustationDbcComboBoxTbl);
            this.ObjCrepitusDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjCrepitus);
            this.Connect(this.ObjCrepitusDbcComboBoxTbl);
            this.ObjLymphNodesPalpDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjLymphNodesPalp);
            this.Connect(this.ObjLymphNodesPalpDbcComboBoxTbl);
            this.ObjSpleenDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjSpleen);
            this.Connect(this.ObjSpleenDbcComboBoxTbl);
            // The spleen finding is a combo box and its size an AKUZNumBox, bound as two separate
            // attributes.
            this.ObjSpleenSizeAKUZNumBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaObjSpleenSize);
            this.Connect(this.ObjSpleenSizeAKUZNumBox);
            this.ObjTappingSymptomDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjTappingSymptom);
            this.Connect(this.ObjTappingSymptomDbcComboBoxTbl);
            this.ObjTappingSymptomWhereDbcComboBoxTbl.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjTappingSymptomWhere);
            this.Connect(this.ObjTappingSymptomWhereDbcComboBoxTbl);
            // Manipulations is a BitCheckedListBox, and ManipulationsAdd is its free-text
            // addition. The used-supply counts after it are all AKUZNumBox controls, one attribute
            // per item and size, for example siaUsedSyringes20 down to siaUsedSyringes2.
            this.ManipulationsDbcBitCheckedListBox.SetDataPath((Step)EMERGENCY_AMBULANCE.sichManipulations);
            this.Connect(this.ManipulationsDbcBitCheckedListBox);
            this.ManipulationsAddDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaManipulationsAdd);
            this.Connect(this.ManipulationsAddDbcTextBox);
            this.UsedSystemsAKUZNumBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaUsedSystems);
            this.Connect(this.UsedSystemsAKUZNumBox);
            this.UsedSyringes20AKUZNumBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaUsedSyringes20);
            this.Connect(this.UsedSyringes20AKUZNumBox);
            this.UsedSyringes10AKUZNumBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaUsedSyringes10);
            this.Connect(this.UsedSyringes10AKUZNumBox);
            this.UsedSyringes5AKUZNumBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaUsedSyringes5);
            this.Connect(this.UsedSyringes5AKUZNumBox);
            this.UsedSyringes2AKUZNumBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaUsedSyringes2);
            this.Connect(this.UsedSyringes2AKUZNumBox);
            this.UsedGlovesAKUZNumBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaUsedGloves);
            this.Connect(this.UsedGlovesAKUZNumBox);
            this.UsedMasksAKUZNumBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaUsedMasks);
            this.Connect(this.UsedMasksAKUZNumBox);
            this.UsedBandages5x10AKUZNumBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaUsedBandages5x10);
            this.Connect(this.UsedBandages5x10AKUZNumBox);
            this.UsedBandages7x14AKUZNumBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaUsedBandages7x14);
            this.Connect(this.UsedBandages7x14AKUZNumBox);
            this.UsedCathetersVVAKUZNumBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaUsedCathetersVV);
            this.Connect(this.UsedCathetersVVAKUZNumBox);
            this.UsedCathetersBFAKUZNumBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaUsedCathetersBF);
            this.Connect(this.UsedCathetersBFAKUZNumBox);
            this.UsedCathetersURAKUZNumBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaUsedCathetersUR);
            this.Connect(this.UsedCathetersURAKUZNumBox);
            // UsedAdd is free text. SatisfactionDbcCheckBox is the only DbcCheckBox in this method
            // and binds siaSatisfaction.
            this.UsedAddDbcTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaUsedAdd);
            this.Connect(this.UsedAddDbcTextBox);
            this.SatisfactionDbcCheckBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaSatisfaction);
            this.Connect(this.SatisfactionDbcCheckBox);
            // From here some controls are referenced without the this. qualifier. They are the
            // same form members, so the binding is unchanged. LiverSizeNumBox goes with
            // ObjLiverDbcComboBoxTbl, which is bound earlier.
            LiverSizeNumBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaObjLiverSize);
            this.Connect(this.LiverSizeNumBox);
            // The police report combo box and its getter, setter and time fields bind four
            // separate attributes. The time uses a date box and the two names use text boxes.
            PoliceReportComboBox.SetDataPath((Step)EMERGENCY_AMBULANCE.sichPoliceReport);
            this.Connect(this.PoliceReportComboBox);
            PoliceReportGetterTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaPoliceReportGetter);
            this.Connect(this.PoliceReportGetterTextBox);
            PoliceReportSetterTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaPoliceReportSetter);
            this.Connect(this.PoliceReportSetterTextBox);
            PoliceReportTimeDateBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaPoliceReportTime);
            this.Connect(this.PoliceReportTimeDateBox);
            // BirthDayDateBox binds the record's own siaBirthday. BirthdayTextBox above shows
            // PATIENT.siaBirthday through the event chain, so a birthday entered on the call is
            // not the one displayed from the patient.
            this.BirthDayDateBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaBirthday);
            this.Connect(this.BirthDayDateBox);
            // The control name does not mirror its attribute, siaObjPupilsDS, so look it up by
            // attribute when searching for it.
            this.DSTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaObjPupilsDS);
            this.Connect(this.DSTextBox);
            // ObjWeakBreathSideComboBox binds sichObjWeakBreathSide. ObjWeakBreathComboBox binds
            // sichObjWeakBreathWhere, even though its name has no Where in it.
            ObjWeakBreathSideComboBox.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjWeakBreathSide);
            this.Connect(this.ObjWeakBreathSideComboBox);
            ObjWeakBreathComboBox.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjWeakBreathWhere);
            this.Connect(this.ObjWeakBreathComboBox);

            // The rattling type is its own attribute, separate from sichObjRattling, which
            // ObjRattlingDbcComboBoxTbl binds in the first examination block.
            ObjRattlingTypeComboBox.SetDataPath((Step)EMERGENCY_AMBULANCE.sichObjRattlingType);
            this.Connect(this.ObjRattlingTypeComboBox);

            // This text box binds siaObjTongueIncrustation. It is not the tonsil incrustation
            // combo box bound earlier.
            ObjIncrustationTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaObjTongueIncrustation);
            this.Connect(this.ObjIncrustationTextBox);

            // The consent to personal data processing combo box and the FIO text box after it are
            // bound to two separate attributes.
            this.ConsentPersDataComboBox.SetDataPath((Step)EMERGENCY_AMBULANCE.sichConsentPersonalDataProcessing);
            this.Connect(this.ConsentPersDataComboBox);

            this.PersDataFIOTextBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaPersonalDataProcessingFIO);
            this.Connect(this.PersDataFIOTextBox);

            // TreatmentRejectionDateBox is the last binding. Its attribute
            // siaTreatmentRejectionData is separate from sichRefusalMedicalTreatment and its text.
            // A field added after it should follow the same SetDataPath then Connect pair.
            this.TreatmentRejectionDateBox.SetDataPath((Step)EMERGENCY_AMBULANCE.siaTreatmentRejectionData);
            this.Connect(this.TreatmentRejectionDateBox);
        }
    }
}
