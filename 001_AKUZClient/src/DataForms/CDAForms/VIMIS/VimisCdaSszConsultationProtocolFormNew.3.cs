/*
 * Binds the controls of the VIMIS consultation protocol form to fields of the
 * VIMIS_CONSULTATION_PROTOCOL_CUSTOM record, then sends mouse-wheel events from many list and text
 * controls to one Scrolling handler. All of this happens in CustomInitControls, in a fixed order.
 * The base initialization runs first. Each control then gets a Path through SetDataPath and is
 * registered with Connect. The wheel handlers are attached last. Most paths name one member of the
 * protocol record, but a few start at silCdaVimisDiagnosisMain and continue into a
 * CDA_VIMIS_DGN_BASE member, so those controls edit the linked main-diagnosis record. Each binding
 * stands alone, and the method has no checks or rules that link one field to another.
 */
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI.DynamicInterface;
using VCLib.WinForms.Controls;
using Label = System.Windows.Forms.Label;

namespace AKUZ.Client.DataForms.CDAForms.VIMIS
{
    public partial class VimisCdaSszConsultationProtocolFormNew : AKUZDataForm
    {
        /// <summary>
        /// Runs while the form builds its controls, in three stages: base initialization, then one
        /// SetDataPath/Connect pair per bound control, then the wheel-handler subscriptions. Each
        /// pair tells a control which field it edits and then registers it with the form. A control
        /// that gets a path but is never passed to Connect, or the reverse, is wired unlike every
        /// other control here. To add a field, add both calls, plus a Scrolling subscription if it
        /// is a list or a longer text control.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The base call comes before any binding, so whatever the base form prepares during
            // control initialization is already in place when this form starts attaching paths.
            // Moving it after the bindings would change that order for every control below.
            base.CustomInitControls();

            // Each binding builds a fresh Path from a member of
            // VIMIS_CONSULTATION_PROTOCOL_CUSTOM, and the next line passes the same control to
            // Connect. The pattern repeats for every control in this method, so a control's path
            // is always set before it is connected.
            ComplaintDbcTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPatientComplaints));
            Connect(ComplaintDbcTextBox);

            AnamnesisDesiaseDbcTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaAnamnesisDisease));
            Connect(AnamnesisDesiaseDbcTextBox);

            // The numbered date boxes differ only in their paths. vcLibDateBox1 edits
            // siaDatePatiendConsidersSick, vcLibDateBox2 edits siaDateStartRecid and vcLibDateBox3
            // edits siaDateFirstTreatment. vcLibDateBox4 and vcLibDateBox5 further down follow the
            // same rule, so the control name says nothing about which date it holds.
            vcLibDateBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaDatePatiendConsidersSick));
            Connect(vcLibDateBox1);

            vcLibDateBox2.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaDateStartRecid));
            Connect(vcLibDateBox2);

            vcLibDateBox3.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaDateFirstTreatment));
            Connect(vcLibDateBox3);

            AnamnesisTalrafenDbcTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaAnamnesisLife));
            Connect(AnamnesisTalrafenDbcTextBox);

            // In this method, members with the sip prefix are bound only to ehr combo boxes and
            // link boxes, never to plain text, number, date or check boxes. ehrComboBox1 uses the
            // same one-argument Path form as the link boxes.
            ehrComboBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRus4hr8gh5s7j));
            Connect(ehrComboBox1);

            vcLibDateBox4.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaDateBloodGroup));
            Connect(vcLibDateBox4);

            // vcLibLinkBox1 and ehrComboBox1 are different kinds of control bound in the same way
            // to sip members. The binding code does not change with the control type; only the
            // member passed to Path does.
            vcLibLinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusH6K2RK7817));
            Connect(vcLibLinkBox1);

            // Every member with the sic prefix in this method is bound to a list view, as this
            // first one is. Text, number, date, check and combo boxes get sia, sip or sich members
            // instead. Keeping that pairing when adding a list field matches how the rest of the
            // form is bound.
            CdaHarmfulSocialFactorsDbcListView.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisPotentialDangFacts));
            Connect(CdaHarmfulSocialFactorsDbcListView);

            CdaOccupationalHazardsDbcListView.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisHarmfulProdFactorss));
            Connect(CdaOccupationalHazardsDbcListView);

            CdaBadHabbitsDbcListView.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisBadHabitsAdds));
            Connect(CdaBadHabbitsDbcListView);

            // PastIllnessesListView2 and PastOperationsListView2 are list views on sic members.
            // PastIlCheckBox, bound a few lines later, edits siaPastIllnesses, which is a separate
            // field of its own.
            PastIllnessesListView2.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisPastIllnessess));
            Connect(PastIllnessesListView2);

            PastOperationsListView2.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisPastOperationss));
            Connect(PastOperationsListView2);

            PastIlCheckBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPastIllnesses));
            Connect(PastIlCheckBox);

            FamilyAnCheckBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaFamilyAnamInvest));
            Connect(FamilyAnCheckBox);

            // AllergicAnamListView and FamilyAnamnesisListView hold sic members, while
            // AllergicCheckBox and FamilyAnCheckBox edit sia members. Nothing in this method keeps
            // a flag and a list in step.
            AllergicAnamListView.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisAllergicReactAnamnesiss));
            Connect(AllergicAnamListView);

            FamilyAnamnesisListView.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisRelativesPatients));
            Connect(FamilyAnamnesisListView);

            AllergicCheckBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaAllergAnamInvest));
            Connect(AllergicCheckBox);

            EpidemTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaEpidemAnamnesis));
            Connect(EpidemTextBox);

            // Each number box writes one member: siaGrowth, siaPulse, siaWeight, siaCHDD, siaAD1,
            // siaTemperature, siaSaturation and siaAD2. ADNumBox and AD2NumBox edit two separate
            // fields, siaAD1 and siaAD2, not one combined value.
            HeightAKUZNumBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaGrowth));
            Connect(HeightAKUZNumBox);

            PulseNumBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPulse));
            Connect(PulseNumBox);

            WeightNumBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaWeight));
            Connect(WeightNumBox);

            CHDDNumBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaCHDD));
            Connect(CHDDNumBox);

            ADNumBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaAD1));
            Connect(ADNumBox);

            // dbcNumBox6 has no descriptive name, and its path is the only sign that it holds
            // siaTemperature. Renaming or reordering the number boxes must keep this pairing.
            dbcNumBox6.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaTemperature));
            Connect(dbcNumBox6);

            SATNumBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaSaturation));
            Connect(SATNumBox1);

            AD2NumBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaAD2));
            Connect(AD2NumBox);

            // ehrComboBox2 is bound to sipEhrRusC42010. EhrRusC42001LinkBox1, further down, is
            // bound to sipEhrRusC42001, a different member. The two near-identical names must not
            // be swapped.
            ehrComboBox2.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusC42010));
            Connect(ehrComboBox2);

            InspectionDataTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaInspectionData));
            Connect(InspectionDataTextBox);

            // From here the form binds a long run of link boxes named after their sip member, for
            // example EhrRus56K0JEA0JCLinkBox1 with sipEhrRus56K0JEA0JC. The trailing digit on the
            // control name is not part of the member name, so match bindings by the member, not by
            // the control.
            EhrRus56K0JEA0JCLinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRus56K0JEA0JC));
            Connect(EhrRus56K0JEA0JCLinkBox1);

            BreathAssessListView21.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisBreathAssessments));
            Connect(BreathAssessListView21);

            // A presence flag and its details are separate fields. EdemaCheckBox1 edits
            // siaPresenceEdema, and the edema type and localization lists each edit their own sic
            // member. This method does not clear or hide those lists based on the flag's state.
            EdemaCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPresenceEdema));
            Connect(EdemaCheckBox1);

            EdemaTypesListView21.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisTypesEdemass));
            Connect(EdemaTypesListView21);

            EdemaLocListView21.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisLocalizationEdemass));
            Connect(EdemaLocListView21);

            SkinAssesListView21.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisSkinEvaluations));
            Connect(SkinAssesListView21);

            HeartSoundAssesListView21.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisHeartAssessments));
            Connect(HeartSoundAssesListView21);

            MurmurListView21.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisHeartMurmurDescs));
            Connect(MurmurListView21);

            PulseDescListView21.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisPulseDescs));
            Connect(PulseDescListView21);

            ArteriaDescListView21.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisLowerPulsations));
            Connect(ArteriaDescListView21);

            LocalPulsDbcTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaLocalPulsDesc));
            Connect(LocalPulsDbcTextBox);

            // PainSyndCheckBox1 and PainSyndTextBox1 bind siaPresencePain and
            // siaDescriptionNaturePain, a flag and a text kept in two fields. DyspneaCheckBox1 and
            // WheezingCheckBox1 follow, and WheezingListView21 has its own sic member.
            PainSyndCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPresencePain));
            Connect(PainSyndCheckBox1);

            PainSyndTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaDescriptionNaturePain));
            Connect(PainSyndTextBox1);

            DyspneaCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPresenceShortnessBreath));
            Connect(DyspneaCheckBox1);

            WheezingCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPresenceWheels));
            Connect(WheezingCheckBox1);

            WheezingListView21.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisCharactWheezings));
            Connect(WheezingListView21);

            // CharactEcgTextBox1 writes free text to siaMedicalDescECG. It is also one of the
            // controls whose wheel events are routed to Scrolling at the end of the method.
            CharactEcgTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaMedicalDescECG));
            Connect(CharactEcgTextBox1);

            EhrRusJGNGHFVHJDLinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusJgnghfvhjd));
            Connect(EhrRusJGNGHFVHJDLinkBox1);

            PresenceVeinCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPresenceSwelling));
            Connect(PresenceVeinCheckBox1);

            PresenceCardioShockCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPresenceCardioShock));
            Connect(PresenceCardioShockCheckBox1);

            MarkerNecroCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPresenceElevatedMarkers));
            Connect(MarkerNecroCheckBox1);

            EhrRus527HJFU6OJLinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRus527HJFU6OJ));
            Connect(EhrRus527HJFU6OJLinkBox1);

            EhrRusJluh4f78s3LinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusJluh4f78s3));
            Connect(EhrRusJluh4f78s3LinkBox1);

            EhrRus94FEOPJI3FLinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRus94FEOPJI3F));
            Connect(EhrRus94FEOPJI3FLinkBox1);

            // The seizure-relief moment is split over two fields. The date box writes
            // siaDateSeizureRelief, and a text box writes siaTimeSeizureRelief. The time is
            // therefore entered through a text control, and nothing here joins the two into one
            // value.
            DateSeizureReliefDateBox5.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaDateSeizureRelief));
            Connect(DateSeizureReliefDateBox5);

            TimeSeizureReliefTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaTimeSeizureRelief));
            Connect(TimeSeizureReliefTextBox1);

            EhrRusKggb29600eLinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusKggb29600e));
            Connect(EhrRusKggb29600eLinkBox1);

            TongueDescListView21.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisTongueDescs));
            Connect(TongueDescListView21);

            AbdomenListView21.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisAbdomenDescs));
            Connect(AbdomenListView21);

            EhrRusG5LN2G7PTBLinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusG5LN2G7PTB));
            Connect(EhrRusG5LN2G7PTBLinkBox1);

            // PresenceDiseaseCheckBox1 edits siaPresenceKidneyDisease. The control name is vaguer
            // than the member, so the path is the one to rely on.
            PresenceDiseaseCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPresenceKidneyDisease));
            Connect(PresenceDiseaseCheckBox1);

            EhrRusUe9843jmmgLinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusUe9843jmmg));
            Connect(EhrRusUe9843jmmgLinkBox1);

            EhrRusApke6ar2v5LinkBox2.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusApke6ar2v5));
            Connect(EhrRusApke6ar2v5LinkBox2);

            // This is the first two-step path. It starts at silCdaVimisDiagnosisMain on the
            // protocol record and then names sipEhrRusHtz230, a member of CDA_VIMIS_DGN_BASE. The
            // control therefore edits that member on the record reached through the main-diagnosis
            // link, not a field of the protocol itself. Seven more bindings use the same
            // two-argument form: sipEhrRusPrk237, siaDateDgnFirst, siaDateOnset, siaTimeOnset,
            // siaMKBCode, siaMKBDesc and sipEhrRusKkcvc7gl7o.
            EhrRusHtz230LinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.silCdaVimisDiagnosisMain, CDA_VIMIS_DGN_BASE.sipEhrRusHtz230));
            Connect(EhrRusHtz230LinkBox1);

            // NosolListView21 is bound directly to sicCdaVimisDiagnosisAdditionals on the protocol
            // record. Additional diagnoses are thus a list on the protocol, while the main
            // diagnosis is reached through the silCdaVimisDiagnosisMain link. A change to one path
            // shape does not carry over to the other.
            NosolListView21.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisDiagnosisAdditionals));
            Connect(NosolListView21);

            EhrRusPrk237LinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.silCdaVimisDiagnosisMain, CDA_VIMIS_DGN_BASE.sipEhrRusPrk237));
            Connect(EhrRusPrk237LinkBox1);

            DateDiagnDateBox5.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.silCdaVimisDiagnosisMain, CDA_VIMIS_DGN_BASE.siaDateDgnFirst));
            Connect(DateDiagnDateBox5);

            DateFirstSympDateBox5.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.silCdaVimisDiagnosisMain, CDA_VIMIS_DGN_BASE.siaDateOnset));
            Connect(DateFirstSympDateBox5);

            // Like the seizure-relief pair, the onset is stored as siaDateOnset from a date box
            // and siaTimeOnset from a text box. Here both sit under the main-diagnosis link, so
            // together they give the date and time for that one linked record.
            TimeFirsSympTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.silCdaVimisDiagnosisMain, CDA_VIMIS_DGN_BASE.siaTimeOnset));
            Connect(TimeFirsSympTextBox1);

            // After the diagnosis block, the bindings return to single-member paths on the
            // protocol record. CoronaryCheckBox1 edits siaAcuteCoronarySyndrome, and the link and
            // list controls after it are bound independently of that flag.
            CoronaryCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaAcuteCoronarySyndrome));
            Connect(CoronaryCheckBox1);

            EhrRusD56HPULKCALinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusD56HPULKCA));
            Connect(EhrRusD56HPULKCALinkBox1);

            EhrRus21GJV34OLSLinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRus21GJV34OLS));
            Connect(EhrRus21GJV34OLSLinkBox1);

            // AffectedCoronaryListView21 and NecroListView21 are list views in this block. Both
            // also appear among the Scrolling subscriptions below.
            AffectedCoronaryListView21.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisAffectedCoronaryArterys));
            Connect(AffectedCoronaryListView21);

            EhrRusKll365LinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusKll365));
            Connect(EhrRusKll365LinkBox1);

            NecroListView21.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisLocalizationNecroZones));
            Connect(NecroListView21);

            EhrRusKca71iquo3LinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusKca71iquo3));
            Connect(EhrRusKca71iquo3LinkBox1);

            EhrRusJgnghfvhjdAnamLinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusJgnghfvhjdAnam));
            Connect(EhrRusJgnghfvhjdAnamLinkBox1);

            EhrRusQr6dsve9fuLinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusQr6dsve9fu));
            Connect(EhrRusQr6dsve9fuLinkBox1);

            // CompleteCheckBox1 and TreatmDescTextBox1 are another flag-and-description pair on
            // separate members, siaPerformedSurgicalTreatmentACS and siaSurgicalTreatmentDesc. No
            // rule here stops the description from holding text whatever the flag's state.
            CompleteCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPerformedSurgicalTreatmentACS));
            Connect(CompleteCheckBox1);

            TreatmDescTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaSurgicalTreatmentDesc));
            Connect(TreatmDescTextBox1);

            // mkbCodeLinkBox1 is the one link box in this method bound to an sia member rather
            // than an sip member. Its path goes through silCdaVimisDiagnosisMain to siaMKBCode.
            // MkbDescDbcTextBox, in the next pair, edits siaMKBDesc on that same linked record.
            mkbCodeLinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.silCdaVimisDiagnosisMain, CDA_VIMIS_DGN_BASE.siaMKBCode));
            Connect(mkbCodeLinkBox1);

            MkbDescDbcTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.silCdaVimisDiagnosisMain, CDA_VIMIS_DGN_BASE.siaMKBDesc));
            Connect(MkbDescDbcTextBox);

            EhrRusKkcvc7gl7oLinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.silCdaVimisDiagnosisMain, CDA_VIMIS_DGN_BASE.sipEhrRusKkcvc7gl7o));
            Connect(EhrRusKkcvc7gl7oLinkBox1);

            // IschemiaCheckBox1, FibrCheckBox1, HeartChronicCheckBox1 and ComplicationsCheckBox1
            // each bind an sia flag, and each is followed by one or more link boxes on sip
            // members. Each of those is a field of its own, not a detail stored inside the flag.
            IschemiaCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaCardiacIschemia));
            Connect(IschemiaCheckBox1);

            EhrRusPv55htpqojLinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusPv55htpqoj));
            Connect(EhrRusPv55htpqojLinkBox1);

            EhrRus4oali5hgp3LinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRus4oali5hgp3));
            Connect(EhrRus4oali5hgp3LinkBox1);

            FibrCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaAtrialFibrillation));
            Connect(FibrCheckBox1);

            EhrRus7ov2o2rbi9LinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRus7ov2o2rbi9));
            Connect(EhrRus7ov2o2rbi9LinkBox1);

            EhrRusVddb8tehf8LinkBox2.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusVddb8tehf8));
            Connect(EhrRusVddb8tehf8LinkBox2);

            HeartChronicCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaChronicHeartFailure));
            Connect(HeartChronicCheckBox1);

            EhrRusJeds208en8LinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusJeds208en8));
            Connect(EhrRusJeds208en8LinkBox1);

            EhrRusIn6shid9f6LinkBox2.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusIn6shid9f6));
            Connect(EhrRusIn6shid9f6LinkBox2);

            EhrRusR6JR8PINUSLinkBox3.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusR6JR8PINUS));
            Connect(EhrRusR6JR8PINUSLinkBox3);

            ComplicationsCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaComplicationsTreatment));
            Connect(ComplicationsCheckBox1);

            EhrRusRvu1atm49nLinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusRvu1atm49n));
            Connect(EhrRusRvu1atm49nLinkBox1);

            IdentPathListView22.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisIdentifiedPaths));
            Connect(IdentPathListView22);

            EhrRusVrs365LinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusVrs365));
            Connect(EhrRusVrs365LinkBox1);

            // ReInspectionDateBox5 and vcLibDateBox5, a few lines below, are both date boxes but
            // edit different members: siaDateReInspection and siaPlannedDateStartTreatment.
            ReInspectionDateBox5.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaDateReInspection));
            Connect(ReInspectionDateBox5);

            // PrescribedDrugListView21 and PlannedLubStudListView21 are list views on sic members.
            // Both also head the list of Scrolling subscriptions at the end of the method.
            PrescribedDrugListView21.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisPrescribedDrugs));
            Connect(PrescribedDrugListView21);

            PlannedLubStudListView21.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisPlannedLabStudys));
            Connect(PlannedLubStudListView21);

            vcLibDateBox5.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPlannedDateStartTreatment));
            Connect(vcLibDateBox5);

            MethodTreatmentDescTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaMethodTreatmentDesc));
            Connect(MethodTreatmentDescTextBox1);

            EhrRusC42001LinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusC42001));
            Connect(EhrRusC42001LinkBox1);

            RecommTextBox2.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaRecommendations));
            Connect(RecommTextBox2);

            DietTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaDiet));
            Connect(DietTextBox1);

            // The block from here repeats the flag-plus-description shape many times. BrainSymp,
            // HighActivity, Scull, Spinal, Polinerv, Motion, Coordinate, Extra, Veget, Pelvic,
            // Vert and Sensitivity each pair a check box on one sia member with a text box on
            // another.
            BrainSympCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaBrainSymptoms));
            Connect(BrainSympCheckBox1);

            BrainDescTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaBrainDesc));
            Connect(BrainDescTextBox1);

            HighActivityCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaHighEmotionActivity));
            Connect(HighActivityCheckBox1);

            HightActTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaHighEmotionDesc));
            Connect(HightActTextBox1);

            // MeningSyndrCheckBox1 edits siaMeningSyndr alone. StiffrTextBox, KernigTextBox and
            // the three Brudzin text boxes, bound a little further down, each edit their own
            // member.
            MeningSyndrCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaMeningSyndr));
            Connect(MeningSyndrCheckBox1);

            // Members with the sich prefix are bound only to combo boxes. Most of those combo
            // boxes are followed by a text box on an sia member, so the choice and its free-text
            // note are stored as two fields.
            MotionComboBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sichMotionChoice));
            Connect(MotionComboBox);

            StrComboBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sichMuscularStr));
            Connect(StrComboBox);

            // StrComboBox writes sichMuscularStr, and MuscularTextBox writes
            // siaMuscularStrengthLimb: a choice and its note, each in its own field.
            MuscularTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaMuscularStrengthLimb));
            Connect(MuscularTextBox);

            BarreComboBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sichBarreChoice));
            Connect(BarreComboBox);

            BarreTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaBarreMingazziniTest));
            Connect(BarreTextBox);

            StiffrTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaMeningSympDesc));
            Connect(StiffrTextBox);

            KernigTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaKernigsSymptomText));
            Connect(KernigTextBox);

            // The Brudzinski values are split across three members: siaBrudzinskiUpper,
            // siaBrudzinskiMedium and siaBrudzinskiLower. The control named Middle edits the
            // member named Medium.
            BrudzinTextBoxUpper.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaBrudzinskiUpper));
            Connect(BrudzinTextBoxUpper);

            BrudzinTextBoxMiddle.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaBrudzinskiMedium));
            Connect(BrudzinTextBoxMiddle);

            BrudzinTextBoxLower.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaBrudzinskiLower));
            Connect(BrudzinTextBoxLower);

            SpeechCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaSpeech));
            Connect(SpeechCheckBox1);

            // ScullCheckkBox1 and ScullTextBox1 bind siaSkoolNervous and siaSkoolNervDesc. Each
            // nerve text box that follows writes one member. IIIIVVINervesTextBox and
            // IXXNervesTextBox each hold a single member whose name is plural.
            ScullCheckkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaSkoolNervous));
            Connect(ScullCheckkBox1);

            ScullTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaSkoolNervDesc));
            Connect(ScullTextBox1);

            INerveTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaOlfactoryNerve));
            Connect(INerveTextBox);

            IINerveTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaOpticNerve));
            Connect(IINerveTextBox);

            IIIIVVINervesTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaOculomotorTrAbdNerves));
            Connect(IIIIVVINervesTextBox);

            VNerveTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaTrigeminalNerve));
            Connect(VNerveTextBox);

            VIINerveTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaFacialNerve));
            Connect(VIINerveTextBox);

            VIIINerveTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaVestibulocochlearNerve));
            Connect(VIIINerveTextBox);

            IXXNervesTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaGlossWanderingNerves));
            Connect(IXXNervesTextBox);

            XINerveTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaAccessoryNerve));
            Connect(XINerveTextBox);

            XIINerveTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaSublingualNerve));
            Connect(XIINerveTextBox);

            SpinalCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaSpinalLesion));
            Connect(SpinalCheckBox1);

            SpinalTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaSpinalLesionDesc));
            Connect(SpinalTextBox1);

            PolinervCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPolinervLesion));
            Connect(PolinervCheckBox1);

            PolinervTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPoliNervDesc));
            Connect(PolinervTextBox1);

            MotionCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaMotionSyst));
            Connect(MotionCheckBox1);

            MotionTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaMotionSystDesc));
            Connect(MotionTextBox1);

            CoordinateCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaCoordinSystem));
            Connect(CoordinateCheckBox1);

            CoordinateTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaCoordinSystemDesc));
            Connect(CoordinateTextBox1);

            GaitComboBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sichGait));
            Connect(GaitComboBox);

            RombergComboBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sichRombergChoice));
            Connect(RombergComboBox);

            RombergTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaRombergPose));
            Connect(RombergTextBox);

            // The coordination probe has left and right combo boxes on separate sich members but
            // shares one text box, CoordTextBox, on siaFingerNoseTest. The heel-knee probe below
            // has the same shape, with KneeTextBox.
            CoordLeftComboBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sichCoordProbeChoiceLeft));
            Connect(CoordLeftComboBox);

            CoordRightComboBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sichCoordProbeChoiceRight));
            Connect(CoordRightComboBox);

            CoordTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaFingerNoseTest));
            Connect(CoordTextBox);

            KneeLeftComboBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sichHeelKneeTestChoiceLeft));
            Connect(KneeLeftComboBox);

            KneeRightComboBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sichHeelKneeTestChoiceRight));
            Connect(KneeRightComboBox);

            KneeTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaHeelKneeTest));
            Connect(KneeTextBox);

            ExtraCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaExtraPyramideSystem));
            Connect(ExtraCheckBox1);

            ExtraTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaExtraPyramideSystemDesc));
            Connect(ExtraTextBox1);

            VegetCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaVegetSystem));
            Connect(VegetCheckBox1);

            VegetTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaVegetativeSystemDesc));
            Connect(VegetTextBox1);

            PelvicCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPelvicFunc));
            Connect(PelvicCheckBox1);

            PelvicTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPelvicFuncDesc));
            Connect(PelvicTextBox1);

            VertCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaVertSyndr));
            Connect(VertCheckBox1);

            VertTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaVertSyndrDesc));
            Connect(VertTextBox1);

            // PhysLordComboBox and KifozComboBox each pair with a text box: LordozTextBox on
            // siaPhysiologicalLordosis and KifozTextBox on siaPhysiologicalKyphosis.
            PhysLordComboBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sichPhysChoice));
            Connect(PhysLordComboBox);

            LordozTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPhysiologicalLordosis));
            Connect(LordozTextBox);

            KifozComboBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sichPhysKifChoice));
            Connect(KifozComboBox);

            KifozTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPhysiologicalKyphosis));
            Connect(KifozTextBox);

            // RangeComboBox is followed by three text boxes, GOPTextBox, SHOPTextBox and
            // POPTextBox, each on its own sia member rather than one shared note.
            RangeComboBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sichRangeMotionChoice));
            Connect(RangeComboBox);

            GOPTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaGOP));
            Connect(GOPTextBox);

            SHOPTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaSHOP));
            Connect(SHOPTextBox);

            POPTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPOP));
            Connect(POPTextBox);

            PDSComboBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sichPDSChoice));
            Connect(PDSComboBox);

            PDSTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPDSSoreness));
            Connect(PDSTextBox);

            PainMuscComboBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sichPainMusChoice));
            Connect(PainMuscComboBox);

            PainMuscTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPainfulMuscleLumps));
            Connect(PainMuscTextBox);

            SorenessComboBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sichSorenessChoice));
            Connect(SorenessComboBox);

            SorenessTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaSorenessMuscleTension));
            Connect(SorenessTextBox);

            SympStComboBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sichSymptStChoice));
            Connect(SympStComboBox);

            SympStTextBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaSymptomsStretch));
            Connect(SympStTextBox);

            // EhrRusRhgir2k661LinkBox1 and EhrRusTaho571hetLinkBox1 are link boxes on sip members,
            // bound just before the ONMK flag.
            EhrRusRhgir2k661LinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusRhgir2k661));
            Connect(EhrRusRhgir2k661LinkBox1);

            EhrRusTaho571hetLinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusTaho571het));
            Connect(EhrRusTaho571hetLinkBox1);

            // OnmkCheckBox1 edits siaSignsONMKDetected. The lists, link boxes and text boxes bound
            // after it, up to the complications list, are bound independently of that flag.
            OnmkCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaSignsONMKDetected));
            Connect(OnmkCheckBox1);

            AffectedArterysListView21.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisAffectedArterys));
            Connect(AffectedArterysListView21);

            EhrRusDgu0h3gbk1LinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusDgu0h3gbk1));
            Connect(EhrRusDgu0h3gbk1LinkBox1);

            EhrRusStr365LinkBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipEhrRusStr365));
            Connect(EhrRusStr365LinkBox1);

            ClinicPictureTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaClinicPictureDesc));
            Connect(ClinicPictureTextBox1);

            PeriodONMKTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaPeriodONMK));
            Connect(PeriodONMKTextBox1);

            ReasonsONMKTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaReasonsONMK));
            Connect(ReasonsONMKTextBox1);

            CompletedTreatmentTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaCompletedTreatmentONMK));
            Connect(CompletedTreatmentTextBox1);

            CdaVimisComplicationsOnmkListView21.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sicCdaVimisComplicationsOnmks));
            Connect(CdaVimisComplicationsOnmkListView21);

            // SensitivityCheckBox1 and SensitivityTextBox1 repeat the flag-plus-description shape
            // with siaSens and siaSensDesc.
            SensitivityCheckBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaSens));
            Connect(SensitivityCheckBox1);

            SensitivityTextBox1.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaSensDesc));
            Connect(SensitivityTextBox1);

            // The last eight bindings are plain check boxes with no paired description field, each
            // writing one sia member. Binding ends with OrientationDisordersCheckBox, and from
            // then on only event subscriptions remain.
            BrainPainCheckBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaBrainPain));
            Connect(BrainPainCheckBox);

            NauseaCheckBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaNausea));
            Connect(NauseaCheckBox);

            DizzinessCheckBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaDizziness));
            Connect(DizzinessCheckBox);

            VomitCheckBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaVomit));
            Connect(VomitCheckBox);

            MemoryImpCheckBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaMemoryImp));
            Connect(MemoryImpCheckBox);

            ViolationCriticismCheckBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaViolationCriticism));
            Connect(ViolationCriticismCheckBox);

            BehavioralDisordersCheckBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaBehavioralDisorders));
            Connect(BehavioralDisordersCheckBox);

            OrientationDisordersCheckBox.SetDataPath(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.siaOrientationDisorders));
            Connect(OrientationDisordersCheckBox);

            // From here the method only attaches handlers: each listed control's MouseWheel event
            // calls the form's Scrolling method. Only list views and text boxes appear in this
            // run. No check box, combo box, number box, date box or link box is subscribed, and
            // neither are some text boxes, such as ComplaintDbcTextBox and the two time text
            // boxes. A new list or longer text control meant to behave like these needs its own
            // line here.
            PlannedLubStudListView21.MouseWheel += Scrolling;
            IdentPathListView22.MouseWheel += Scrolling;
            PrescribedDrugListView21.MouseWheel += Scrolling;
            // Because += adds a handler rather than replacing one, running this method a second
            // time on the same form would attach Scrolling twice to each control. Every wheel turn
            // would then call it twice.
            MethodTreatmentDescTextBox1.MouseWheel += Scrolling;
            RecommTextBox2.MouseWheel += Scrolling;
            DietTextBox1.MouseWheel += Scrolling;

            // The anamnesis group.
            AnamnesisDesiaseDbcTextBox.MouseWheel += Scrolling;
            CdaHarmfulSocialFactorsDbcListView.MouseWheel += Scrolling;
            CdaOccupationalHazardsDbcListView.MouseWheel += Scrolling;
            CdaBadHabbitsDbcListView.MouseWheel += Scrolling;
            AnamnesisTalrafenDbcTextBox.MouseWheel += Scrolling;
            PastIllnessesListView2.MouseWheel += Scrolling;
            PastOperationsListView2.MouseWheel += Scrolling;
            FamilyAnamnesisListView.MouseWheel += Scrolling;
            AllergicAnamListView.MouseWheel += Scrolling;
            EpidemTextBox.MouseWheel += Scrolling;

            // Blank lines only group the subscriptions for reading. Every line attaches the same
            // handler, and none depends on another being attached first.
            InspectionDataTextBox.MouseWheel += Scrolling;
            BreathAssessListView21.MouseWheel += Scrolling;
            EdemaLocListView21.MouseWheel += Scrolling;
            EdemaTypesListView21.MouseWheel += Scrolling;
            SkinAssesListView21.MouseWheel += Scrolling;
            HeartSoundAssesListView21.MouseWheel += Scrolling;
            MurmurListView21.MouseWheel += Scrolling;
            PulseDescListView21.MouseWheel += Scrolling;
            ArteriaDescListView21.MouseWheel += Scrolling;
            LocalPulsDbcTextBox.MouseWheel += Scrolling;
            PainSyndTextBox1.MouseWheel += Scrolling;
            WheezingListView21.MouseWheel += Scrolling;
            CharactEcgTextBox1.MouseWheel += Scrolling;
            TongueDescListView21.MouseWheel += Scrolling;
            AbdomenListView21.MouseWheel += Scrolling;
            BrainDescTextBox1.MouseWheel += Scrolling;
            HightActTextBox1.MouseWheel += Scrolling;
            StiffrTextBox.MouseWheel += Scrolling;
            KernigTextBox.MouseWheel += Scrolling;
            BrudzinTextBoxUpper.MouseWheel += Scrolling;
            BrudzinTextBoxMiddle.MouseWheel += Scrolling;
            BrudzinTextBoxLower.MouseWheel += Scrolling;
            SpeechTextBox1.MouseWheel += Scrolling;
            ScullTextBox1.MouseWheel += Scrolling;
            INerveTextBox.MouseWheel += Scrolling;
            IINerveTextBox.MouseWheel += Scrolling;
            IIIIVVINervesTextBox.MouseWheel += Scrolling;
            VNerveTextBox.MouseWheel += Scrolling;
            VIINerveTextBox.MouseWheel += Scrolling;
            VIIINerveTextBox.MouseWheel += Scrolling;
            IXXNervesTextBox.MouseWheel += Scrolling;
            XINerveTextBox.MouseWheel += Scrolling;
            XIINerveTextBox.MouseWheel += Scrolling;
            SensitivityTextBox1.MouseWheel += Scrolling;
            SpinalTextBox1.MouseWheel += Scrolling;
            PolinervTextBox1.MouseWheel += Scrolling;
            MotionTextBox1.MouseWheel += Scrolling;
            MuscularTextBox.MouseWheel += Scrolling;
            BarreTextBox.MouseWheel += Scrolling;
            CoordinateTextBox1.MouseWheel += Scrolling;
            RombergTextBox.MouseWheel += Scrolling;
            CoordTextBox.MouseWheel += Scrolling;
            KneeTextBox.MouseWheel += Scrolling;
            ExtraTextBox1.MouseWheel += Scrolling;
            VegetTextBox1.MouseWheel += Scrolling;
            PelvicTextBox1.MouseWheel += Scrolling;
            VertTextBox1.MouseWheel += Scrolling;
            LordozTextBox.MouseWheel += Scrolling;
            KifozTextBox.MouseWheel += Scrolling;
            GOPTextBox.MouseWheel += Scrolling;
            SHOPTextBox.MouseWheel += Scrolling;
            POPTextBox.MouseWheel += Scrolling;

            // MkbDescDbcTextBox and the diagnosis lists get the same handler as the anamnesis and
            // examination controls. It makes no difference whether their data path runs through
            // silCdaVimisDiagnosisMain or points directly at the protocol record.
            MkbDescDbcTextBox.MouseWheel += Scrolling;
            PDSTextBox.MouseWheel += Scrolling;
            PainMuscTextBox.MouseWheel += Scrolling;
            SorenessTextBox.MouseWheel += Scrolling;
            SympStTextBox.MouseWheel += Scrolling;
            NosolListView21.MouseWheel += Scrolling;
            AffectedCoronaryListView21.MouseWheel += Scrolling;
            NecroListView21.MouseWheel += Scrolling;
            TreatmDescTextBox1.MouseWheel += Scrolling;
            AffectedArterysListView21.MouseWheel += Scrolling;

            // The ONMK text boxes and the ONMK complications list close the subscriptions.
            // CdaVimisComplicationsOnmkListView21 is the last control subscribed, and nothing in
            // this method runs after it.
            ClinicPictureTextBox1.MouseWheel += Scrolling;
            PeriodONMKTextBox1.MouseWheel += Scrolling;
            ReasonsONMKTextBox1.MouseWheel += Scrolling;
            CompletedTreatmentTextBox1.MouseWheel += Scrolling;
            CdaVimisComplicationsOnmkListView21.MouseWheel += Scrolling;
        }
    }
}
