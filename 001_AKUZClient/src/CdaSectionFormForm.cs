/*
 * Binds a long questionnaire screen to one CDA_SECTION_FORM data object and lets the user edit the
 * linked diagnosis entries it holds. CustomInitControls gives each control a data path on that
 * object and then hands it to Connect, so values flow between the controls and the object through
 * the base form. The list of QUESTIONNAIRE_PROTOCOL_MKB_LINK items is edited one item at a time on
 * double-click. The user works on a clone in a separate form, and the changes are merged back into
 * the original only when that form returns an object. After a merge the form is marked dirty and
 * refreshed.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Helpers;
using PriteTra.UI;
using AKUZ.Common;
using AKUZ.Entities;



namespace AKUZ.Client
{
    public partial class CdaSectionFormForm : AKUZDataForm
    {
        #region Свойства

        /// <summary>
        /// Typed view of the object at this form's data path. The as-cast yields null rather than
        /// throwing when that object is missing or is not a CDA_SECTION_FORM, so any caller must
        /// check for null.
        /// </summary>
        private CDA_SECTION_FORM CdaSectionForm
        {
            get { return DataObjectAtPath as CDA_SECTION_FORM; }
        }

        #endregion

        #region Конструкторы

        /// <summary>
        /// InitializeComponent creates every control field. CustomInitControls dereferences those
        /// fields, so it relies on them having been created here first.
        /// </summary>
        public CdaSectionFormForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Переопределение методов

        /// <summary>
        /// Each control is bound in two steps: SetDataPath picks the attribute on CDA_SECTION_FORM,
        /// and Connect attaches the control to the form. Link boxes take sip-prefixed paths, check
        /// boxes and the text box take sia-prefixed ones, and the list view takes the sic-prefixed
        /// collection path. The pairs do not follow the on-screen order, so a new question needs
        /// its own pair added anywhere in this method, using the same two calls.
        /// </summary>
        protected override void CustomInitControls()
        {
			this.EhrRus8b1evafsa5VcLibLinkBox.SetDataPath(CDA_SECTION_FORM.sipEhrRus8b1evafsa5);
			this.Connect(this.EhrRus8b1evafsa5VcLibLinkBox);
			this.IsSaidHaveHypertensionDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsSaidHaveHypertension);
			this.Connect(this.IsSaidHaveHypertensionDbcCheckBox);
			this.IsTakingBloodPressureMedicationDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsTakingBloodPressureMedication);
			this.Connect(this.IsTakingBloodPressureMedicationDbcCheckBox);
			this.IsSaidToCoronaryHeartDiseaseDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsSaidToCoronaryHeartDisease);
			this.Connect(this.IsSaidToCoronaryHeartDiseaseDbcCheckBox);
			this.IsSaidToCerebrovascularMonitoringAvailableDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsSaidToCerebrovascularMonitoringAvailable);
			this.Connect(this.IsSaidToCerebrovascularMonitoringAvailableDbcCheckBox);
			this.IsSaidToChronicBronchialDiseaseDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsSaidToChronicBronchialDisease);
			this.Connect(this.IsSaidToChronicBronchialDiseaseDbcCheckBox);
			this.IsSaidToTuberculosisDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsSaidToTuberculosis);
			this.Connect(this.IsSaidToTuberculosisDbcCheckBox);
			this.IsSaidToDiabetesDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsSaidToDiabetes);
			this.Connect(this.IsSaidToDiabetesDbcCheckBox);
			this.IsTakingMedToLowerBloodSugalLvlDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsTakingMedToLowerBloodSugalLvl);
			this.Connect(this.IsTakingMedToLowerBloodSugalLvlDbcCheckBox);
			this.IsSaidToStomachDiseasesDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsSaidToStomachDiseases);
			this.Connect(this.IsSaidToStomachDiseasesDbcCheckBox);
			this.IsSaidToChronicKidneyDiseaseDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsSaidToChronicKidneyDisease);
			this.Connect(this.IsSaidToChronicKidneyDiseaseDbcCheckBox);
			this.IsSaidToMalignantNeoplasmDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsSaidToMalignantNeoplasm);
			this.Connect(this.IsSaidToMalignantNeoplasmDbcCheckBox);
			// The list view is bound to a collection, not a single value, so its rows are the
			// QUESTIONNAIRE_PROTOCOL_MKB_LINK items of that collection.
			this.QuestionnaireProtocolMkbLinksVcLibListView.SetDataPath(CDA_SECTION_FORM.sicQuestionnaireProtocolMkbLinks);
			// Attributes chooses which attribute of each item is shown. It holds one path,
			// matching the single column the designer defines for this list.
			this.QuestionnaireProtocolMkbLinksVcLibListView.Attributes = 
			new PathsList { QUESTIONNAIRE_PROTOCOL_MKB_LINK.siaMkbDescription };
			// Connect comes after Attributes is assigned, so the shown attribute is already set
			// when the list is attached.
			this.Connect(this.QuestionnaireProtocolMkbLinksVcLibListView);
			this.IsSaidToHighCholesterolDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsSaidToHighCholesterol);
			this.Connect(this.IsSaidToHighCholesterolDbcCheckBox);
			this.IsTakingDrugsToLowerCholesterolDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsTakingDrugsToLowerCholesterol);
			this.Connect(this.IsTakingDrugsToLowerCholesterolDbcCheckBox);
			this.IsWasMyocardialInfarctionDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsWasMyocardialInfarction);
			this.Connect(this.IsWasMyocardialInfarctionDbcCheckBox);
			this.IsWasStrokeDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsWasStroke);
			this.Connect(this.IsWasStrokeDbcCheckBox);
			this.IsRelativesHaveStrokeDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsRelativesHaveStroke);
			this.Connect(this.IsRelativesHaveStrokeDbcCheckBox);
			this.IsRelativesHaveMalignantNeoplasmsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsRelativesHaveMalignantNeoplasms);
			this.Connect(this.IsRelativesHaveMalignantNeoplasmsDbcCheckBox);
			this.IsHavePainWhenGettingUpDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsHavePainWhenGettingUp);
			this.Connect(this.IsHavePainWhenGettingUpDbcCheckBox);
			this.IsPainsDisappearImmediatelyDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsPainsDisappearImmediately);
			this.Connect(this.IsPainsDisappearImmediatelyDbcCheckBox);
			this.IsWasShortTermWeaknessDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsWasShortTermWeakness);
			this.Connect(this.IsWasShortTermWeaknessDbcCheckBox);
			this.IsWasShortTermNumbnessDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsWasShortTermNumbness);
			this.Connect(this.IsWasShortTermNumbnessDbcCheckBox);
			this.IsWasShortTermLossOfVisinDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsWasShortTermLossOfVisin);
			this.Connect(this.IsWasShortTermLossOfVisinDbcCheckBox);
			this.IsPeriodsOfDailyCoughingExistsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsPeriodsOfDailyCoughingExists);
			this.Connect(this.IsPeriodsOfDailyCoughingExistsDbcCheckBox);
			this.IsBuzzingRalesInTheChestExistsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsBuzzingRalesInTheChestExists);
			this.Connect(this.IsBuzzingRalesInTheChestExistsDbcCheckBox);
			this.IsWasHemoptysisDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsWasHemoptysis);
			this.Connect(this.IsWasHemoptysisDbcCheckBox);
			this.IsPainInTheUpperAbdomenExistsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsPainInTheUpperAbdomenExists);
			this.Connect(this.IsPainInTheUpperAbdomenExistsDbcCheckBox);
			this.IsUnformedChairExistsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsUnformedChairExists);
			this.Connect(this.IsUnformedChairExistsDbcCheckBox);
			this.IsLostWeightDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsLostWeight);
			this.Connect(this.IsLostWeightDbcCheckBox);
			this.IsPassagePainExistsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsPassagePainExists);
			this.Connect(this.IsPassagePainExistsDbcCheckBox);
			this.IsPassagePainExistsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsPassagePainExists);
			this.Connect(this.IsPassagePainExistsDbcCheckBox);
			this.IsBleedingExistsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsBleedingExists);
			this.Connect(this.IsBleedingExistsDbcCheckBox);
			this.IsSmokeExistsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsSmokeExists);
			this.Connect(this.IsSmokeExistsDbcCheckBox);
			this.IsSmokes20CigarettesDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsSmokes20Cigarettes);
			this.Connect(this.IsSmokes20CigarettesDbcCheckBox);
			this.Is30MinWalkExistsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIs30MinWalkExists);
			this.Connect(this.Is30MinWalkExistsDbcCheckBox);
			this.IsVegetablesDruitsExistsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsVegetablesDruitsExists);
			this.Connect(this.IsVegetablesDruitsExistsDbcCheckBox);
			this.IsSaltCookedFoodDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsSaltCookedFood);
			this.Connect(this.IsSaltCookedFoodDbcCheckBox);
			this.IsTakesPsychotropicSubstancesDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsTakesPsychotropicSubstances);
			this.Connect(this.IsTakesPsychotropicSubstancesDbcCheckBox);
			// The three alcohol link boxes are bound here, after the check boxes, although on
			// screen they sit between the substance question and the leg-swelling question.
			this.EhrRusF5RK24DQACAlchoFreqVcLibLinkBox.SetDataPath(CDA_SECTION_FORM.sipEhrRusF5RK24DQACAlchoFreq);
			this.Connect(this.EhrRusF5RK24DQACAlchoFreqVcLibLinkBox);
			this.EhrRusIjub1g5jlqVcLibLinkBox.SetDataPath(CDA_SECTION_FORM.sipEhrRusIjub1g5jlq);
			this.Connect(this.EhrRusIjub1g5jlqVcLibLinkBox);
			this.EhrRusF5RK24DQACOneTimeVcLibLinkBox.SetDataPath(CDA_SECTION_FORM.sipEhrRusF5RK24DQACOneTime);
			this.Connect(this.EhrRusF5RK24DQACOneTimeVcLibLinkBox);
			this.IsSwellingInTheLegsExistsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsSwellingInTheLegsExists);
			this.Connect(this.IsSwellingInTheLegsExistsDbcCheckBox);
			this.IsFallFracturesExistsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsFallFracturesExists);
			this.Connect(this.IsFallFracturesExistsDbcCheckBox);
			this.IsGrowthHasDeclinedDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsGrowthHasDeclined);
			this.Connect(this.IsGrowthHasDeclinedDbcCheckBox);
			this.IsProteinFoodExistsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsProteinFoodExists);
			this.Connect(this.IsProteinFoodExistsDbcCheckBox);
			this.IsPhysicalExercisesExistsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsPhysicalExercisesExists);
			this.Connect(this.IsPhysicalExercisesExistsDbcCheckBox);
			this.IsFallExistsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsFallExists);
			this.Connect(this.IsFallExistsDbcCheckBox);
			this.IsVisualImpairmentExistsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsVisualImpairmentExists);
			this.Connect(this.IsVisualImpairmentExistsDbcCheckBox);
			this.IsHearingRestrictionsExistsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsHearingRestrictionsExists);
			this.Connect(this.IsHearingRestrictionsExistsDbcCheckBox);
			this.IsFeelSadDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsFeelSad);
			this.Connect(this.IsFeelSadDbcCheckBox);
			this.IsUrinaryIncontinenceExistsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsUrinaryIncontinenceExists);
			this.Connect(this.IsUrinaryIncontinenceExistsDbcCheckBox);
			this.IsDifficultyInMovingExistsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsDifficultyInMovingExists);
			this.Connect(this.IsDifficultyInMovingExistsDbcCheckBox);
			this.IsMemoryProblemsExistsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsMemoryProblemsExists);
			this.Connect(this.IsMemoryProblemsExistsDbcCheckBox);
			this.IsNoticeablyLostWeightDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsNoticeablyLostWeight);
			this.Connect(this.IsNoticeablyLostWeightDbcCheckBox);
			this.IsRelatedToDietDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsRelatedToDiet);
			this.Connect(this.IsRelatedToDietDbcCheckBox);
			this.IsAssociatedWithDecreasedAppetiteDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsAssociatedWithDecreasedAppetite);
			this.Connect(this.IsAssociatedWithDecreasedAppetiteDbcCheckBox);
			this.IsTakes5MedicationsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsTakes5Medications);
			this.Connect(this.IsTakes5MedicationsDbcCheckBox);
			// The complaints check box and the comment text box below it are bound to separate
			// attributes. Nothing in this method ties the text box to the state of the check box.
			this.OtherComplaintsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaOtherComplaints);
			this.Connect(this.OtherComplaintsDbcCheckBox);
			this.OtherComplaintsCommentDbcTextBox.SetDataPath(CDA_SECTION_FORM.siaOtherComplaintsComment);
			this.Connect(this.OtherComplaintsCommentDbcTextBox);
			this.IsMovedCovidDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsMovedCovid);
			this.Connect(this.IsMovedCovidDbcCheckBox);
			this.TwoMonthsHavePassedDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaTwoMonthsHavePassed);
			this.Connect(this.TwoMonthsHavePassedDbcCheckBox);
			// The COVID severity link box is bound among the COVID check boxes rather than with
			// the other link boxes.
			this.EhrRusC42010VcLibLinkBox.SetDataPath(CDA_SECTION_FORM.sipEhrRusC42010);
			this.Connect(this.EhrRusC42010VcLibLinkBox);
			this.IsPerformanceIsReducedDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsPerformanceIsReduced);
			this.Connect(this.IsPerformanceIsReducedDbcCheckBox);
			this.EhrRusCmpucup7lfKZRSPLevelVcLibLinkBox.SetDataPath(CDA_SECTION_FORM.sipEhrRusCmpucup7lfKZRSPLevel);
			this.Connect(this.EhrRusCmpucup7lfKZRSPLevelVcLibLinkBox);
			this.EhrRusCmpucup7lfIncreasedDyspneaVcLibLinkBox.SetDataPath(CDA_SECTION_FORM.sipEhrRusCmpucup7lfIncreasedDyspnea);
			this.Connect(this.EhrRusCmpucup7lfIncreasedDyspneaVcLibLinkBox);
			this.EhrRusCmpucup7lfIncreasedChestPainVcLibLinkBox.SetDataPath(CDA_SECTION_FORM.sipEhrRusCmpucup7lfIncreasedChestPain);
			this.Connect(this.EhrRusCmpucup7lfIncreasedChestPainVcLibLinkBox);
			this.EhrRusCmpucup7lfIncreasedFatigueVcLibLinkBox.SetDataPath(CDA_SECTION_FORM.sipEhrRusCmpucup7lfIncreasedFatigue);
			this.Connect(this.EhrRusCmpucup7lfIncreasedFatigueVcLibLinkBox);
			this.EhrRusCmpucup7lfCourseOfDiabetesVcLibLinkBox.SetDataPath(CDA_SECTION_FORM.sipEhrRusCmpucup7lfCourseOfDiabetes);
			this.Connect(this.EhrRusCmpucup7lfCourseOfDiabetesVcLibLinkBox);
			this.EhrRusCmpucup7lfHairLossVcLibLinkBox.SetDataPath(CDA_SECTION_FORM.sipEhrRusCmpucup7lfHairLoss);
			this.Connect(this.EhrRusCmpucup7lfHairLossVcLibLinkBox);
			this.EhrRusCmpucup7lfJointPainVcLibLinkBox.SetDataPath(CDA_SECTION_FORM.sipEhrRusCmpucup7lfJointPain);
			this.Connect(this.EhrRusCmpucup7lfJointPainVcLibLinkBox);
			this.EhrRusCmpucup7lfLossOfTasteVcLibLinkBox.SetDataPath(CDA_SECTION_FORM.sipEhrRusCmpucup7lfLossOfTaste);
			this.Connect(this.EhrRusCmpucup7lfLossOfTasteVcLibLinkBox);
			// The fever check box is bound last and, going by its designer location, is also the
			// lowest control on the form.
			this.IsFeverExistsDbcCheckBox.SetDataPath(CDA_SECTION_FORM.siaIsFeverExists);
			this.Connect(this.IsFeverExistsDbcCheckBox);
		}

        /// <summary>
        /// Wired to the list view's MouseDoubleClick in the designer. It opens an edit form for the
        /// selected link item without changing that item until the edit returns a result.
        /// </summary>
        private void QuestionnaireProtocolMkbLinksVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // SelectedObject is null when the double-click lands outside any row, and the as-cast
            // gives null for an object of another type. Either way there is nothing to edit, so
            // the handler returns without opening a form.
            QUESTIONNAIRE_PROTOCOL_MKB_LINK item = this.QuestionnaireProtocolMkbLinksVcLibListView.SelectedObject as QUESTIONNAIRE_PROTOCOL_MKB_LINK;
            if (item == null)
                return;

            // The edit form works on a copy, so changes are not written into the original item
            // while it is open. If the form is dismissed, the item in the list stays as it was.
            QUESTIONNAIRE_PROTOCOL_MKB_LINK clonedItem
                = item.Clone() as QUESTIONNAIRE_PROTOCOL_MKB_LINK;

            // Run receives the clone and this form as arguments, and its result is cast back to
            // the item type. A null result, whether from Run itself or from the cast, skips the
            // merge below.
            clonedItem = PriteTra.Processes.UI.OpenFormProcess.Run(clonedItem, true, null, this, null) as QUESTIONNAIRE_PROTOCOL_MKB_LINK;

            if (clonedItem != null)
            {
                // Overwrite mode copies the clone's values onto the existing item. The collection
                // therefore keeps the same object reference rather than having an item replaced.
                item.MergeFrom(clonedItem, MergeOverwriteMode.Overwrite);
                // The merge changes data directly rather than through a bound control. SetDirty
                // flags the change on the form, and RefreshData lets the controls pick up the
                // merged values.
                SetDirty();
                this.RefreshData();
            }
        }

		#endregion
    }
}
