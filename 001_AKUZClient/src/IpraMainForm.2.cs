/*
 * Binds the IPRA editing form's controls to the record it edits, an IPRA_MAIN record, when the
 * form initialises its controls. Each control first gets a data path through SetDataPath and is
 * then passed to Connect; every pair here keeps that order. A path is a single IPRA_MAIN member, a
 * Path around a collection or list member, or a two-step Path that runs from a link on IPRA_MAIN
 * into a member of the linked record. The non-recommended labour kinds list is set up more fully,
 * and its comment box is connected to that list rather than to the form.
 */
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class IpraMainForm : AKUZDataForm
    {
        /// <summary>
        /// Only wiring happens here, with no data read or written. A control on the form is bound
        /// by this method only if it has its own SetDataPath and Connect pair below, so a new bound
        /// control needs one added.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control's path is set before the control is handed to Connect, so the control
            // already carries its member when the form registers it. Members passed bare, as here,
            // are single IPRA_MAIN members.
            BUROVCLibLinkBox.SetDataPath(IPRA_MAIN.sipBURO);
            Connect(BUROVCLibLinkBox);
            RecipientNameDbcTextBox.SetDataPath(IPRA_MAIN.siaRecipientName);
            Connect(RecipientNameDbcTextBox);
            RecipientAddressDbcTextBox.SetDataPath(IPRA_MAIN.siaRecipientAddress);
            Connect(RecipientAddressDbcTextBox);
            RecipientTypeNumberAKUZNumBox.SetDataPath(IPRA_MAIN.siaRecipientTypeNumber);
            Connect(RecipientTypeNumberAKUZNumBox);
            RecipientTypeNameDbcTextBox.SetDataPath(IPRA_MAIN.siaRecipientTypeName);
            Connect(RecipientTypeNameDbcTextBox);
            NumberAKUZNumBox.SetDataPath(IPRA_MAIN.siaNumber);
            Connect(NumberAKUZNumBox);
            ProtocolNumDbcTextBox.SetDataPath(IPRA_MAIN.siaProtocolNum);
            Connect(ProtocolNumDbcTextBox);
            ProtocolDateVCLibDateBox.SetDataPath(IPRA_MAIN.siaProtocolDate);
            Connect(ProtocolDateVCLibDateBox);
            IsForChildDbcCheckBox.SetDataPath(IPRA_MAIN.siaIsForChild);
            Connect(IsForChildDbcCheckBox);
            IpraPersonVCLibLinkBox.SetDataPath(IPRA_MAIN.sipIpraPerson);
            Connect(IpraPersonVCLibLinkBox);
            RepPatientLastNameDbcTextBox.SetDataPath(IPRA_MAIN.siaRepPatientLastName);
            Connect(RepPatientLastNameDbcTextBox);
            RepPatientFirstNameDbcTextBox.SetDataPath(IPRA_MAIN.siaRepPatientFirstName);
            Connect(RepPatientFirstNameDbcTextBox);
            RepPatientSecondNameDbcTextBox.SetDataPath(IPRA_MAIN.siaRepPatientSecondName);
            Connect(RepPatientSecondNameDbcTextBox);

            // The authority and identity document blocks share one five-control shape: a combo box
            // bound to the ...Title member, then series, number, issuer and issue date. Each block
            // writes only its own five IPRA_MAIN members.
            AuthorityDocTypeDbcComboBoxTbl.SetDataPath(IPRA_MAIN.siaAuthorityDocTitle);
            Connect(AuthorityDocTypeDbcComboBoxTbl);
            AuthorityDocSeriesDbcTextBox.SetDataPath(IPRA_MAIN.siaAuthorityDocSeries);
            Connect(AuthorityDocSeriesDbcTextBox);
            AuthorityDocNumberDbcTextBox.SetDataPath(IPRA_MAIN.siaAuthorityDocNumber);
            Connect(AuthorityDocNumberDbcTextBox);
            AuthorityDocIssuerDbcTextBox.SetDataPath(IPRA_MAIN.siaAuthorityDocIssuer);
            Connect(AuthorityDocIssuerDbcTextBox);
            AuthorityDocIssueDateVCLibDateBox.SetDataPath(IPRA_MAIN.siaAuthorityDocIssueDate);
            Connect(AuthorityDocIssueDateVCLibDateBox);
            IdentityDocTypeDbcComboBoxTbl.SetDataPath(IPRA_MAIN.siaIdentityDocTitle);
            Connect(IdentityDocTypeDbcComboBoxTbl);
            IdentityDocSeriesDbcTextBox.SetDataPath(IPRA_MAIN.siaIdentityDocSeries);
            Connect(IdentityDocSeriesDbcTextBox);
            IdentityDocNumberDbcTextBox.SetDataPath(IPRA_MAIN.siaIdentityDocNumber);
            Connect(IdentityDocNumberDbcTextBox);
            IdentityDocIssuerDbcTextBox.SetDataPath(IPRA_MAIN.siaIdentityDocIssuer);
            Connect(IdentityDocIssuerDbcTextBox);
            IdentityDocIssueDateVCLibDateBox.SetDataPath(IPRA_MAIN.siaIdentityDocIssueDate);
            Connect(IdentityDocIssueDateVCLibDateBox);

            // These DbcComboBoxTbl controls take the sich members of IPRA_MAIN directly, like the
            // text boxes, without wrapping them in a Path.
            SelfCareDbcComboBoxTbl.SetDataPath(IPRA_MAIN.sichSelfCare);
            Connect(SelfCareDbcComboBoxTbl);
            MovingDbcComboBoxTbl.SetDataPath(IPRA_MAIN.sichMoving);
            Connect(MovingDbcComboBoxTbl);
            OrientationDbcComboBoxTbl.SetDataPath(IPRA_MAIN.sichOrientation);
            Connect(OrientationDbcComboBoxTbl);
            CommunicationDbcComboBoxTbl.SetDataPath(IPRA_MAIN.sichCommunication);
            Connect(CommunicationDbcComboBoxTbl);
            LearnDbcComboBoxTbl.SetDataPath(IPRA_MAIN.sichLearn);
            Connect(LearnDbcComboBoxTbl);
            WorkDbcComboBoxTbl.SetDataPath(IPRA_MAIN.sichWork);
            Connect(WorkDbcComboBoxTbl);
            BehaviorControlDbcComboBoxTbl.SetDataPath(IPRA_MAIN.sichBehaviorControl);
            Connect(BehaviorControlDbcComboBoxTbl);

            IsFirstDbcCheckBox.SetDataPath(IPRA_MAIN.siaIsFirst);
            Connect(IsFirstDbcCheckBox);
            EndDateVCLibDateBox.SetDataPath(IPRA_MAIN.siaEndDate);
            Connect(EndDateVCLibDateBox);
            IssueDateVCLibDateBox.SetDataPath(IPRA_MAIN.siaIssueDate);
            Connect(IssueDateVCLibDateBox);
            // Collection members (sic prefix) are wrapped in new Path before being given to the
            // ListView2 controls, while scalar members above are passed bare. New collection
            // bindings follow the same pattern.
            MedSectionDbcListView2.SetDataPath(new Path(IPRA_MAIN.sicMedSection));
            Connect(MedSectionDbcListView2);
            RequiredHelpDbcListView2.SetDataPath(new Path(IPRA_MAIN.sicRequiredHelp));
            Connect(RequiredHelpDbcListView2);

            IsAgreedDbcCheckBox.SetDataPath(IPRA_MAIN.siaIsAgreed);
            Connect(IsAgreedDbcCheckBox);
            IsRepresentativeSignDbcCheckBox.SetDataPath(IPRA_MAIN.siaIsRepresentativeSign);
            Connect(IsRepresentativeSignDbcCheckBox);
            LastNameHeadDbcTextBox.SetDataPath(IPRA_MAIN.siaLastNameHead);
            Connect(LastNameHeadDbcTextBox);
            FirstNameHeadDbcTextBox.SetDataPath(IPRA_MAIN.siaFirstNameHead);
            Connect(FirstNameHeadDbcTextBox);
            SecondNameHeadDbcTextBox.SetDataPath(IPRA_MAIN.siaSecondNameHead);
            Connect(SecondNameHeadDbcTextBox);
            LpuMainVCLibLinkBox.SetDataPath(IPRA_MAIN.sipOrganization);
            Connect(LpuMainVCLibLinkBox);
            LoadDateVCLibDateBox.SetDataPath(IPRA_MAIN.siaLoadDate);
            Connect(LoadDateVCLibDateBox);

            StateDbcComboBoxTbl.SetDataPath(IPRA_MAIN.sichState);
            Connect(StateDbcComboBoxTbl);
            ProfSectionsDbcListView2.SetDataPath(new Path(IPRA_MAIN.sicProfSections));
            Connect(ProfSectionsDbcListView2);
            // An embedded form is bound like any other control: it gets a Path over the
            // silIpraPsychoPedagogSections list of IPRA_MAIN and is then connected to this form.
            PsyhoSectionsForm.SetDataPath(new Path(IPRA_MAIN.silIpraPsychoPedagogSections));
            Connect(PsyhoSectionsForm);
            SocSectionsDbcListView2.SetDataPath(new Path(IPRA_MAIN.sicSocSections));
            Connect(SocSectionsDbcListView2);
            FizkultSectionsDbcListView2.SetDataPath(new Path(IPRA_MAIN.sicFizkultSections));
            Connect(FizkultSectionsDbcListView2);

            // These two combo boxes write IPRA_MAIN's own sichFuncRecovery and
            // sichFuncCompensation members. The link boxes with similar names further down write
            // sipFuncRecovery and sipFuncCompensation on the linked prognosis result record, a
            // separate pair of values.
            FuncRecoveryDbcComboBoxTbl.SetDataPath(IPRA_MAIN.sichFuncRecovery);
            Connect(FuncRecoveryDbcComboBoxTbl);
            FuncCompensationDbcComboBoxTbl.SetDataPath(IPRA_MAIN.sichFuncCompensation);
            Connect(FuncCompensationDbcComboBoxTbl);

            // The SNILS box writes the representative-patient member siaRepPatientSNILS, the same
            // group as the RepPatient name boxes and birth date.
            SNILSDbcTextBox.SetDataPath(IPRA_MAIN.siaRepPatientSNILS);
            Connect(SNILSDbcTextBox);

            DecisionDateVcLibDateBox.SetDataPath(IPRA_MAIN.siaDecisionDate);
            Connect(DecisionDateVcLibDateBox);
            SentOrgAddressDbcTextBox.SetDataPath(IPRA_MAIN.siaSentOrgAddress);
            Connect(SentOrgAddressDbcTextBox);

            RehabPotentialVcLibLinkBox.SetDataPath(IPRA_MAIN.sipRehabPotential);
            Connect(RehabPotentialVcLibLinkBox);
            RehabPrognozVcLibLinkBox.SetDataPath(IPRA_MAIN.sipRehabPrognoz);
            Connect(RehabPrognozVcLibLinkBox);

            IsDisabilityGroupPrimaryDbcCheckBox.SetDataPath(IPRA_MAIN.siaIsDisabilityGroupPrimary);
            Connect(IsDisabilityGroupPrimaryDbcCheckBox);
            DisabilityGroupDateVcLibDateBox.SetDataPath(IPRA_MAIN.siaDisabilityGroupDate);
            Connect(DisabilityGroupDateVcLibDateBox);

            IsIntramuralDbcCheckBox.SetDataPath(IPRA_MAIN.siaIsIntramural);
            Connect(IsIntramuralDbcCheckBox);
            NeedCarConclusionDbcCheckBox.SetDataPath(IPRA_MAIN.siaNeedCarConclusion);
            Connect(NeedCarConclusionDbcCheckBox);

            // Each two-step Path starts with the sipIpraDysfunctionsDegrees link on IPRA_MAIN and
            // ends at a member of IPRA_DYSFUNCTIONS_DEGREES. For example, VisionMrdsNumBox edits
            // siaVision on the record reached through that link. All sixteen number boxes in this
            // block share the same first step.
            VisionMrdsNumBox.SetDataPath(new Path(IPRA_MAIN.sipIpraDysfunctionsDegrees, IPRA_DYSFUNCTIONS_DEGREES.siaVision));
            Connect(VisionMrdsNumBox);
            HearingMrdsNumBox.SetDataPath(new Path(IPRA_MAIN.sipIpraDysfunctionsDegrees, IPRA_DYSFUNCTIONS_DEGREES.siaHearing));
            Connect(HearingMrdsNumBox);
            VisionAndHearingMrdsNumBox.SetDataPath(new Path(IPRA_MAIN.sipIpraDysfunctionsDegrees, IPRA_DYSFUNCTIONS_DEGREES.siaVisionAndHearing));
            Connect(VisionAndHearingMrdsNumBox);
            UpperLimbsMrdsNumBox.SetDataPath(new Path(IPRA_MAIN.sipIpraDysfunctionsDegrees, IPRA_DYSFUNCTIONS_DEGREES.siaUpperLimbs));
            Connect(UpperLimbsMrdsNumBox);
            BottomLimbsMrdsNumBox.SetDataPath(new Path(IPRA_MAIN.sipIpraDysfunctionsDegrees, IPRA_DYSFUNCTIONS_DEGREES.siaBottomLimbs));
            Connect(BottomLimbsMrdsNumBox);
            WheelChairMrdsNumBox.SetDataPath(new Path(IPRA_MAIN.sipIpraDysfunctionsDegrees, IPRA_DYSFUNCTIONS_DEGREES.siaWheelChair));
            Connect(WheelChairMrdsNumBox);
            IntellectMrdsNumBox.SetDataPath(new Path(IPRA_MAIN.sipIpraDysfunctionsDegrees, IPRA_DYSFUNCTIONS_DEGREES.siaIntellect));
            Connect(IntellectMrdsNumBox);
            LingualMrdsNumBox.SetDataPath(new Path(IPRA_MAIN.sipIpraDysfunctionsDegrees, IPRA_DYSFUNCTIONS_DEGREES.siaLingual));
            Connect(LingualMrdsNumBox);
            BloodCirculationMrdsNumBox.SetDataPath(new Path(IPRA_MAIN.sipIpraDysfunctionsDegrees, IPRA_DYSFUNCTIONS_DEGREES.siaBloodCirculation));
            Connect(BloodCirculationMrdsNumBox);
            BreathMrdsNumBox.SetDataPath(new Path(IPRA_MAIN.sipIpraDysfunctionsDegrees, IPRA_DYSFUNCTIONS_DEGREES.siaBreath));
            Connect(BreathMrdsNumBox);
            DigestiveMrdsNumBox.SetDataPath(new Path(IPRA_MAIN.sipIpraDysfunctionsDegrees, IPRA_DYSFUNCTIONS_DEGREES.siaDigestive));
            Connect(DigestiveMrdsNumBox);
            MetabolismMrdsNumBox.SetDataPath(new Path(IPRA_MAIN.sipIpraDysfunctionsDegrees, IPRA_DYSFUNCTIONS_DEGREES.siaMetabolism));
            Connect(MetabolismMrdsNumBox);
            BloodAndImmuneMrdsNumBox.SetDataPath(new Path(IPRA_MAIN.sipIpraDysfunctionsDegrees, IPRA_DYSFUNCTIONS_DEGREES.siaBloodAndImmune));
            Connect(BloodAndImmuneMrdsNumBox);
            ExcretoryMrdsNumBox.SetDataPath(new Path(IPRA_MAIN.sipIpraDysfunctionsDegrees, IPRA_DYSFUNCTIONS_DEGREES.siaExcretory));
            Connect(ExcretoryMrdsNumBox);
            SkinMrdsNumBox.SetDataPath(new Path(IPRA_MAIN.sipIpraDysfunctionsDegrees, IPRA_DYSFUNCTIONS_DEGREES.siaSkin));
            Connect(SkinMrdsNumBox);
            PhisicalDysfunctionMrdsNumBox.SetDataPath(new Path(IPRA_MAIN.sipIpraDysfunctionsDegrees, IPRA_DYSFUNCTIONS_DEGREES.siaPhisicalDysfunction));
            Connect(PhisicalDysfunctionMrdsNumBox);

            // Same two-step form as the dysfunction degrees, but through sipIpraPrognozResult.
            // Each of the nine link boxes edits one sip member of the linked IPRA_PROGNOZ_RESULT
            // record, not IPRA_MAIN itself.
            FuncRecoveryVcLibLinkBox.SetDataPath(new Path(IPRA_MAIN.sipIpraPrognozResult, IPRA_PROGNOZ_RESULT.sipFuncRecovery));
            Connect(FuncRecoveryVcLibLinkBox);
            FuncCompensationVcLibLinkBox.SetDataPath(new Path(IPRA_MAIN.sipIpraPrognozResult, IPRA_PROGNOZ_RESULT.sipFuncCompensation));
            Connect(FuncCompensationVcLibLinkBox);
            SelfServiceVcLibLinkBox.SetDataPath(new Path(IPRA_MAIN.sipIpraPrognozResult, IPRA_PROGNOZ_RESULT.sipSelfService));
            Connect(SelfServiceVcLibLinkBox);
            MoveIndependentlyVcLibLinkBox.SetDataPath(new Path(IPRA_MAIN.sipIpraPrognozResult, IPRA_PROGNOZ_RESULT.sipMoveIndependently));
            Connect(MoveIndependentlyVcLibLinkBox);
            OrientateVcLibLinkBox.SetDataPath(new Path(IPRA_MAIN.sipIpraPrognozResult, IPRA_PROGNOZ_RESULT.sipOrientate));
            Connect(OrientateVcLibLinkBox);
            CommunicateVcLibLinkBox.SetDataPath(new Path(IPRA_MAIN.sipIpraPrognozResult, IPRA_PROGNOZ_RESULT.sipCommunicate));
            Connect(CommunicateVcLibLinkBox);
            BehaviorControlVcLibLinkBox.SetDataPath(new Path(IPRA_MAIN.sipIpraPrognozResult, IPRA_PROGNOZ_RESULT.sipBehaviorControl));
            Connect(BehaviorControlVcLibLinkBox);
            LearningVcLibLinkBox.SetDataPath(new Path(IPRA_MAIN.sipIpraPrognozResult, IPRA_PROGNOZ_RESULT.sipLearning));
            Connect(LearningVcLibLinkBox);
            WorkVcLibLinkBox.SetDataPath(new Path(IPRA_MAIN.sipIpraPrognozResult, IPRA_PROGNOZ_RESULT.sipWork));
            Connect(WorkVcLibLinkBox);

            // This path starts at a list member, silIpraProeduSection, and goes on to that
            // section's sicIpraProeduEvents collection. The list view is therefore bound to the
            // event collection of the proedu section, not to the section list itself.
            ProEduSectionDbcListView2.SetDataPath(new Path(IPRA_MAIN.silIpraProeduSection, IPRA_PROEDU_SECTION.sicIpraProeduEvents));
            Connect(ProEduSectionDbcListView2);

            OKTMODbcTextBox.SetDataPath(IPRA_MAIN.siaOKTMO);
            Connect(OKTMODbcTextBox);
            MseIdDbcTextBox.SetDataPath(IPRA_MAIN.siaMseId);
            Connect(MseIdDbcTextBox);
            // The radio panel gets its path first. The two buttons get distinct ChoiceIndex
            // values, 0 for radioButton1 and 1 for radioButton2, and only then is the panel
            // connected, so the indices are in place when Connect runs.
            TypeOfSubmissionRadioPanel.SetDataPath(IPRA_MAIN.sichTypeOfSubmission);
            radioButton1.ChoiceIndex = 0;
            radioButton2.ChoiceIndex = 1;
            Connect(TypeOfSubmissionRadioPanel);
            PalliativeCareNeededDbcCheckBox.SetDataPath(IPRA_MAIN.siaPalliativeCareNeeded);
            Connect(PalliativeCareNeededDbcCheckBox);

            RepBirthdayVcLibDateBox.SetDataPath(IPRA_MAIN.siaRepPatientBirthDate);
            Connect(RepBirthdayVcLibDateBox);

            RepCitizenshipDbcComboBoxTbl.SetDataPath(IPRA_MAIN.sichRepPatientCitizenship);
            Connect(RepCitizenshipDbcComboBoxTbl);

            EndDateClassDbcTextBox.SetDataPath(IPRA_MAIN.siaEndDateClass);
            Connect(EndDateClassDbcTextBox);

            DisabilityEndDateClassDbcTextBox.SetDataPath(IPRA_MAIN.siaDisabilityEndClass);
            Connect(DisabilityEndDateClassDbcTextBox);

            // Unlike the other collection bindings, the collection member is passed here without a
            // Path wrapper. The lines that follow set the item type, the link and checked members,
            // the item list, the sort order and the display format, all before the box is
            // connected.
            NonRecomLaborKindsDbcCheckedListBox.SetDataPath(IPRA_MAIN.sicIpraNonrecomLaborKinds);
            NonRecomLaborKindsDbcCheckedListBox.SetItemsType(typeof(DbcStringListBoxItem));
            // Both ParentLink and CheckedAttributePath are members of IPRA_NONRECOM_LABOR_KIND,
            // not IPRA_MAIN. They are read on each item of the collection: the labour name and the
            // siaIsLimitationOfFunctions flag.
            NonRecomLaborKindsDbcCheckedListBox.ParentLink = new Path(IPRA_NONRECOM_LABOR_KIND.siaLaborName);
            NonRecomLaborKindsDbcCheckedListBox.CheckedAttributePath = new Path(IPRA_NONRECOM_LABOR_KIND.siaIsLimitationOfFunctions);
            // Each call to this method gives the box a fresh, empty string list.
            NonRecomLaborKindsDbcCheckedListBox.ItemsList = new System.Collections.Generic.List<string>();
            // Items are ordered by siaLaborName. The second OrderBy argument is false.
            NonRecomLaborKindsDbcCheckedListBox.Order = new PriteTra.Common.OrderBy(IPRA_NONRECOM_LABOR_KIND.siaLaborName, false);
            // Each item's text is built from the constant format "{0} ({1})", with the labour name
            // as {0} and the comment as {1}. A labour name "Night work" with comment "noise" is
            // shown as "Night work (noise)".
            NonRecomLaborKindsDbcCheckedListBox.LinkDisplayLexem = new Format(new LexemList(new ConstOperand("{0} ({1})"), IPRA_NONRECOM_LABOR_KIND.siaLaborName, IPRA_NONRECOM_LABOR_KIND.siaComment));
            Connect(NonRecomLaborKindsDbcCheckedListBox);
            // The comment box's path is a member of IPRA_NONRECOM_LABOR_KIND. It is connected to
            // the checked list box instead of the form, after that list box has itself been
            // connected, so its binding goes through the list's items rather than IPRA_MAIN.
            NonRecomCommentDbcTextBox.SetDataPath(IPRA_NONRECOM_LABOR_KIND.siaComment);
            NonRecomLaborKindsDbcCheckedListBox.Connect(NonRecomCommentDbcTextBox);
            // The recommended labour kind is reached through the single link
            // sipIpraRecomLaborKind, unlike the non-recommended kinds, which are a collection.
            // Each of the four check boxes edits one flag on that linked IPRA_RECOM_LABOR_KIND
            // record.
            NeedsExtraBreaksDbcCheckBox.SetDataPath(new Path(IPRA_MAIN.sipIpraRecomLaborKind, IPRA_RECOM_LABOR_KIND.siaNeedsExtraBreaks));
            Connect(NeedsExtraBreaksDbcCheckBox);
            OptimalWorkingConditionsDbcCheckBox.SetDataPath(new Path(IPRA_MAIN.sipIpraRecomLaborKind, IPRA_RECOM_LABOR_KIND.siaOptimalWorkingConditions));
            Connect(OptimalWorkingConditionsDbcCheckBox);
            AnyEnvirButWithDifficultiesDbcCheckBox.SetDataPath(new Path(IPRA_MAIN.sipIpraRecomLaborKind, IPRA_RECOM_LABOR_KIND.siaAnyEnvirButWithDifficulties));
            Connect(AnyEnvirButWithDifficultiesDbcCheckBox);
            WithAssistanceFromOthersDbcCheckBox.SetDataPath(new Path(IPRA_MAIN.sipIpraRecomLaborKind, IPRA_RECOM_LABOR_KIND.siaWithAssistanceFromOthers));
            Connect(WithAssistanceFromOthersDbcCheckBox);
        }
    }
}
