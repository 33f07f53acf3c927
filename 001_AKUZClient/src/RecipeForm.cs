/*
 * Edits one federal recipe, taken from DataObjectAtPath, through controls that CustomInitControls
 * binds to recipe attribute paths. Choosing a drug form copies its dosage, views, MNN, TRN and
 * flags onto the recipe and fetches a price limit for the recipe date. Date or benefit edits on a
 * parent header form clear the drug and post choices that depend on them. The drug, post, pharmacy
 * and benefit lists are filtered each time they open, using the recipe date, benefit type,
 * palliative flag and patient data. RefreshData locks saved recipes, and Complete warns about
 * recent recipes for the same MNN.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using AKUZ.Client.Holders;
using PHARM.Entities;
using VCLib.Entities;

namespace AKUZ.Client
{  
    /// <summary>
    /// Форма рецепта.
    /// </summary>
    public class RecipeForm : AKUZDataForm, AKUZ.Client.Holders.IRecipePrintHandler, PriteTra.IRequiredAttributes
    {
        /// <summary>
        /// Set only while RefreshData adjusts controls before calling base.RefreshData.
        /// DrugFormLinkBox_OnEdited returns at once while it is set, so those adjustments do not
        /// rewrite the recipe's drug data.
        /// </summary>
        private bool internalrefresh;
        /// <summary>
        /// Copied from the recipe's DopFin on the first refresh of a new recipe and kept after
        /// that. With benefit type code 1 it limits the drug list to RRL drugs, forces DopFin on
        /// when a drug is picked, and turns on the benefit list filter.
        /// </summary>
        private bool DopFinMode;
        private System.ComponentModel.IContainer components;
        private Label label3;
        private DbcTextBox SignaTextBox;
        private LinkBox DrugFormLinkBox;
        private Label label6;
        private Label label7;
        private Label label8;
        private DbcComboBoxTbl PeriodDbcComboBox;
        private PriteTra.UI.PostLinkBox PostLinkBox;
        private Label label10;
        private DbcNumBox UnitCountNumBox;
        private VCLibLinkBox PharmacyLinkBox;
        private Label label5;
        private Label label11;
        private Label label12;
        private Label label13;
        private DbcTextBox DoseTextBox;
        private Label label15;
        private DbcTextBox DoseViewTextBox;
        private Label label16;
        private DbcTextBox NTextBox;
        private Label label17;
        private DbcTextBox WeightTextBox;
        private DbcTextBox WeightViewTextBox;
        private Label label18;
        private DbcTextBox VolumeTextBox;
        private DbcTextBox VolumeViewTextBox;
        private Label label19;
        private DbcTextBox MnnDbcTextBox;
        private Label label20;
        private DbcTextBox TrnDbcTextBox;
        private Label label21;
        private DbcTextBox PriceDbcTextBox;
        private DbcCheckBox IsMIDbcCheckBox;
        private DbcCheckBox DopFinDbcCheckBox;
        private CheckBox PalliativCheckBox;
        private DbcRadioPanel DiscountPanel;
        private DbcRadioPanelButton SecondRadioButton;
        private DbcRadioPanelButton FirstRadioButton;
        /// <summary>
        /// Stays true until the first refresh of a new recipe. While it is true,
        /// PalliativCheckBox_CheckedChanged ignores changes, so RefreshData setting Checked on that
        /// first pass does not write back to the recipe.
        /// </summary>
        private bool firstUpdate = true;

        public RecipeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts the bound object. A null object gives null, which the handlers test for; an object
        /// of any other type throws InvalidCastException.
        /// </summary>
        private RECIPE_FEDERAL Recipe
        {
            get { return (RECIPE_FEDERAL)DataObjectAtPath; }
        }

        /// <summary>
        /// <see cref="BaseDataForm.CustomInitControls"/>
        /// </summary>
        protected override void CustomInitControls()
        {
            // The drug list can be searched by MNN name (plain and Latin) and, through the
            // TRN_FORMS subtype, by trade name (plain and Latin).
            DrugFormLinkBox.ListParams.StyleType = "COLOR_TYPE";
            DrugFormLinkBox.Entity = "AKUZ.DRUG_FORM";
            DrugFormLinkBox.SetSearchPath(
                new Path(DRUG_FORM.sipMnn, MNN.siaName),
                new Path(DRUG_FORM.sipMnn, MNN.siaNameLat),
                new Path(new StepAs("AKUZ.TRN_FORMS"), TRN_FORMS.sipTrn, TRN.siaName),
                new Path(new StepAs("AKUZ.TRN_FORMS"), TRN_FORMS.sipTrn, TRN.siaNameLat));

            // Loads the drug's own attributes plus the linked MNN, TRN, views, medication forms
            // and limits. DrugFormLinkBox_OnEdited copies these onto the recipe, so the selected
            // object must already hold them.
            DrugFormLinkBox.FetchAttributes = new PathsCollection();
            DrugFormLinkBox.FetchAttributes.Add(Step.All);
            DrugFormLinkBox.FetchAttributes.Add(new Path(DRUG_FORM.siaRRL));
            DrugFormLinkBox.FetchAttributes.Add(new Path(DRUG_FORM.sipMnn, Step.All));
            DrugFormLinkBox.FetchAttributes.Add(new Path(new StepAs("AKUZ.TRN_FORMS"), TRN_FORMS.sipTrn, Step.All));
            DrugFormLinkBox.FetchAttributes.Add(new Path(DRUG_FORM.sipVolumeView, Step.All));
            DrugFormLinkBox.FetchAttributes.Add(new Path(DRUG_FORM.sipDoseView, Step.All));
            DrugFormLinkBox.FetchAttributes.Add(new Path(DRUG_FORM.sipWeightView, Step.All));
            DrugFormLinkBox.FetchAttributes.Add(new Path(DRUG_FORM.sipMedicationForms, Step.All));
            DrugFormLinkBox.FetchAttributes.Add(new Path(DRUG_FORM.sipDrugFormLim, Step.All));
            DrugFormLinkBox.ListParams.PreviewForm = typeof(DrugFormPreviewForm);

            // Each SetDataPath and Connect pair binds a control to one recipe attribute. The dose,
            // weight, volume, MNN and TRN boxes are read-only and are filled only when a drug is
            // chosen.
            UnitCountNumBox.SetDataPath(RECIPE.siaUnitsCount);
            Connect(UnitCountNumBox);

            SignaTextBox.SetDataPath(RECIPE.siaSigna);
            Connect(SignaTextBox);

            PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            Connect(PostLinkBox);

            PharmacyLinkBox.SetDataPath(RECIPE.sipPharmacy);
            PharmacyLinkBox.SetSearchPath(new Path(PHARMACY.siaCode), new Path(PHARMACY.siaName));
            Connect(PharmacyLinkBox);

            DoseTextBox.SetDataPath(RECIPE.siaDose);
            Connect(DoseTextBox);

            DoseViewTextBox.SetDataPath(new Path(RECIPE.siaDoseView));
            Connect(DoseViewTextBox);

            NTextBox.SetDataPath(RECIPE.siaDoseCount);
            Connect(NTextBox);

            WeightTextBox.SetDataPath(RECIPE.siaWeigth);
            Connect(WeightTextBox);

            WeightViewTextBox.SetDataPath(new Path(RECIPE.sipWeightView, DOSE_VIEW.siaName));
            Connect(WeightViewTextBox);

            VolumeTextBox.SetDataPath(RECIPE.siaVolume);
            Connect(VolumeTextBox);

            VolumeViewTextBox.SetDataPath(new Path(RECIPE.sipVolumeView, DOSE_VIEW.siaName));
            Connect(VolumeViewTextBox);

            MnnDbcTextBox.SetDataPath(new Path(RECIPE_FEDERAL.sipMnn, MNN.siaNameLat));
            Connect(MnnDbcTextBox);

            TrnDbcTextBox.SetDataPath(new Path(RECIPE_FEDERAL.sipTrn, TRN.siaNameLat));
            Connect(TrnDbcTextBox);
            
            IsMIDbcCheckBox.SetDataPath(RECIPE.siaIsMI);
            Connect(IsMIDbcCheckBox);

            DopFinDbcCheckBox.SetDataPath(RECIPE.siaDopFin);
            Connect(DopFinDbcCheckBox);

            PeriodDbcComboBox.SetDataPath(RECIPE_BASE.sichPeriod);
            Connect(PeriodDbcComboBox);

            // Header events are hooked only when the parent is a RecipeHeaderForm. Under any other
            // parent, date and benefit edits do not clear the drug or post, and the benefit list
            // is not filtered.
            RecipeHeaderForm form = ParentControl as RecipeHeaderForm;

            if (form != null)
            {
                form.RecipeDateDTP.OnEdited += new EventHandler(RecipeDateDTP_OnEdited);
                form.BenefitLinkBoxOnEdited += new EventHandler(BenefitLinkBox_OnEdited);

                form.BenefitLinkBoxOnSelecting += new EventHandler(BenefitLinkBox_OnSelecting);
            }

            // InitializeComponent runs first in the constructor, so these ChoiceIndex values
            // replace the ones it sets. The first button then selects discount choice 1 and the
            // second selects choice 2.
            DiscountPanel.SetDataPath(RECIPE.sichDiscount);
            FirstRadioButton.ChoiceIndex = 1;
            SecondRadioButton.ChoiceIndex = 2;
            Connect(DiscountPanel);
        }

        /// <summary>
        /// <see cref="EditFormBase.GetRequiredAttributes"/>
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Paths are added to the sub-collection for this form's DataPath, so they are relative
            // to the recipe. They include everything the handlers below read: the patient's card,
            // policy, SNILS and registration state; the post's branch codes and LPU settings; and
            // the benefit type codes.
            PathsCollection result = base.GetRequiredAttributes(context);
            PathsCollection requiredAtributes = result.GetCollection(DataPath);

            requiredAtributes.Add(RECIPE.sichDiscount);
            requiredAtributes.Add(RECIPE_BASE.sichPeriod);
            requiredAtributes.Add(RECIPE.siaCustomDrug);
            requiredAtributes.Add(RECIPE_BASE.siaDeleted);
            requiredAtributes.Add(RECIPE.sipBenefits);
            requiredAtributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss));
            requiredAtributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            requiredAtributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            requiredAtributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            requiredAtributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaSerial));
            requiredAtributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaNumber));
            requiredAtributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, BaseObject.SSDisplayName));
            requiredAtributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, BaseObject.SSDisplayName));
            requiredAtributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.sicFrDocuments, FR_DOCUMENT.sipBenefits, BENEFITS.siaBenefitCode));
            requiredAtributes.Add(RECIPE_BASE.siaSerial);
            requiredAtributes.Add(RECIPE_BASE.siaNumber);
            requiredAtributes.Add(RECIPE_BASE.siaRecipeDate);
            requiredAtributes.Add(new Path(RECIPE_FEDERAL.sipMnn, MNN.siaCode));
            requiredAtributes.Add(new Path(RECIPE_FEDERAL.sipMnn, MNN.siaNameLat));
            requiredAtributes.Add(new Path(RECIPE_FEDERAL.sipTrn, TRN.siaNameLat));
            requiredAtributes.Add(new Path(RECIPE.sipMedicationForms, PHARM.Entities.MEDICATION_FORMS.siaName));
            requiredAtributes.Add(RECIPE.siaSigna);
            requiredAtributes.Add(new Path(RECIPE.siaDose));
            requiredAtributes.Add(new Path(RECIPE.siaDoseCount));
            requiredAtributes.Add(new Path(RECIPE.siaDoseView));
            requiredAtributes.Add(RECIPE.siaUnitsCount);
            requiredAtributes.Add(RECIPE.sichPalliativ);
            requiredAtributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.siaCode));
            requiredAtributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
            requiredAtributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
            requiredAtributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silLpuSettings));
            requiredAtributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
            requiredAtributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaOGRNCode));
            requiredAtributes.Add(new Path(RECIPE_BASE.siaMKBCode));
            requiredAtributes.Add(new Path(RECIPE.sipBenefits, BENEFITS.siaBenefitCode));
            requiredAtributes.Add(new Path(RECIPE.sipBenefits, BENEFITS.sipBenefitType, ENUMS.siaCode));
            requiredAtributes.Add(new Path(RECIPE.sipBenefits, BENEFITS.sipBenefitViews, ENUMS.siaCode));
            requiredAtributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipState, STATE.siaStateNumber));
            requiredAtributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipLpuMain));
            requiredAtributes.Add(RECIPE.sichDiscount);
            requiredAtributes.Add(new Path(RECIPE.sipPharmacy, PHARMACY.siaName));

            // These cover the dosage, weight and volume values and unit views that
            // DrugFormLinkBox_OnEdited writes and the read-only boxes show.
            requiredAtributes.Add(new Path(RECIPE.siaDoses));
            requiredAtributes.Add(new Path(RECIPE.siaWeigth));
            requiredAtributes.Add(new Path(RECIPE.siaVolume));
            requiredAtributes.Add(new Path(RECIPE.sipVolumeView));
            requiredAtributes.Add(new Path(RECIPE.sipVolumeView, DOSE_VIEW.siaName));
            requiredAtributes.Add(new Path(RECIPE.sipWeightView));
            requiredAtributes.Add(new Path(RECIPE.sipWeightView, DOSE_VIEW.siaName));

            return result;
        }

        /// <summary>
        /// Обновить отображение данных.
        /// </summary>
        public override void RefreshData()
        {
            if (Recipe != null)
            {
                internalrefresh = true;

                try
                {
                    // Only a recipe that has not been saved can be edited. A saved recipe turns
                    // the whole form read-only.
                    ForceReadOnly = !Recipe.IsNew;

                    PalliativCheckBox.Visible = RecipeClientModule.Palliativ;
                    // The palliative box is visible only when the module flag is on. It is checked
                    // for any nonzero Palliativ and editable only on a new recipe whose value is
                    // not 2. With value 2, for example, it shows checked but is locked.
                    PalliativCheckBox.Enabled = Recipe.IsNew && Recipe.Palliativ.Value != 2;
                    PalliativCheckBox.Checked = Recipe.Palliativ.Value != 0;

                    if (Recipe.IsNew && firstUpdate)
                    {
                        // DopFinMode is captured once, so changes to DopFin made later by drug
                        // selection do not change the filtering mode.
                        DopFinMode = Recipe.DopFin.Value;
                        firstUpdate = false;
                    }

                    // The medical-device flag changes the wording of the second payment choice and
                    // of its label. The stored discount choice stays the same.
                    SecondRadioButton.Text = Recipe.IsMI.Value ? "бесплатно" : "50%";
                    label7.Text = Recipe.IsMI.Value ? "% оплаты пациентом" : "% оплаты из источника финанс.";

                    // A drug cannot be picked until a benefit is set. DrugFormLinkBox_OnSelecting
                    // and OnEdited read Recipe.Benefits.BenefitType without a null test.
                    DrugFormLinkBox.ForceReadOnly = !Recipe.IsNew || Recipe.Benefits == null;

                }
                finally
                {
                    internalrefresh = false;
                }
            }
             base.RefreshData();

                   // Removes the period choices whose value is 1, 6 or 7, but keeps the currently
                   // selected item and any item with a null value. The loop runs backwards so
                   // RemoveAt does not shift items not yet visited. For example, with five items,
                   // removing index 3 leaves indices 0 to 2 in place.
                   for (int i = PeriodDbcComboBox.Items.Count - 1; i >= 0; --i)
                {
                  if (i != PeriodDbcComboBox.SelectedIndex)
                  {
                      DbcComboBoxItem item = (DbcComboBoxItem)PeriodDbcComboBox.Items[i];
                      if (item.Object != null) { if ((int)item.Object == 1 || (int)item.Object == 6 || (int)item.Object == 7) PeriodDbcComboBox.Items.RemoveAt(i); }
                  
                  }
               }

        }
        #region

        private void PostLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // The filter is rebuilt each time the list opens, so it always uses the current recipe
            // date.
            setPostFilter();
        }

        private void RecipeDateDTP_OnEdited(object sender, EventArgs e)
        {
            if (Recipe != null)
            {
                // A post's access depends on the recipe date, so any date change clears the chosen
                // doctor.
                Recipe.Post = null;
                PostLinkBox.RefreshData();

                DRUG_FORM drugForm = DrugFormLinkBox.SelectedObject as DRUG_FORM;

                if (drugForm != null)
                {
                    // For benefit code 1 the drug is checked against its federal add and remove
                    // dates, and for code 4 against its SN dates. Other codes keep the drug. The
                    // tests are strict: a recipe dated before the add date or after the remove
                    // date loses the drug, but one dated exactly on either date keeps it. Benefits
                    // is not null here because a drug can be chosen only after a benefit.
                    switch (Recipe.Benefits.BenefitType.Code.Value)
                    {
                        case 1:
                            if (!drugForm.DateAddFederal.IsNull && Recipe.RecipeDate.Value < drugForm.DateAddFederal.Value)
                                DrugFormLinkBox.SelectedObject = null;

                            if (!drugForm.DateRemoveFederal.IsNull && Recipe.RecipeDate.Value > drugForm.DateRemoveFederal.Value)
                                DrugFormLinkBox.SelectedObject = null;
                            break;

                        case 4:
                            if (!drugForm.DateAddSN.IsNull && Recipe.RecipeDate.Value < drugForm.DateAddSN.Value)
                                DrugFormLinkBox.SelectedObject = null;

                            if (!drugForm.DateRemoveSN.IsNull && Recipe.RecipeDate.Value > drugForm.DateRemoveSN.Value)
                                DrugFormLinkBox.SelectedObject = null;
                            break;
                    }
                }
            }
        }

        private void PharmacyLinkBox_OnSelecting(object sender, EventArgs e)
        {
            setPharmacyFilter();
        }

        private void BenefitLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (Recipe != null)
            {
                // A new benefit can change which drugs are allowed, so the drug is always cleared.
                // The drug box stays locked while no benefit is set.
                DrugFormLinkBox.ForceReadOnly = Recipe.Benefits == null;
                DrugFormLinkBox.SelectedObject = null;
            }
        }

        private void BenefitLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Filters the benefit list only for benefit type 1 in DopFin mode. In every other case
            // the previous HiddenFilter stays unchanged.
            if (Recipe != null && Recipe.Benefits != null && Recipe.Benefits.BenefitType != null &&
                          BaseObject.Equals(Recipe.Benefits.BenefitType, UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key)["BenefitType", 1, null]) && DopFinMode)
            {
                VCLibLinkBox link = ((VCLibLinkBox)sender);
                CriterionExists exGroup = new CriterionExists();
                exGroup.EntityName = "AKUZ.FR_DOCUMENT";
                Criteria crit = new Criteria();
                CriterionExists exGroupFR = new CriterionExists();
                exGroupFR.EntityName = "AKUZ.FR_RECORD";
                Criteria frCriteria = new Criteria();
                // An FR_RECORD counts only if its NSU flag is false and it is not deleted. Its
                // main window (DateBegin up to DateEnd) and its NSU window (DateNsuBegin up to
                // DateNsuEnd) must both contain the recipe date, and a null bound leaves that side
                // of the window open.
                frCriteria.Add(new Criterion(new Path(FR_RECORD.siaNSU), new ConstOperand(false)));
                frCriteria.Add(new Criterion(new Path(FR_RECORD.siaDateBegin), new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual));

                Criteria frCriteria2 = new Criteria(ConditionType.Or);
                frCriteria2.Add(new Criterion(new Path(FR_RECORD.siaDateNsuBegin), new ConstOperand(null)));
                frCriteria2.Add(new Criterion(new Path(FR_RECORD.siaDateNsuBegin), new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual));
                frCriteria.Add(frCriteria2);
                frCriteria.Add(new Criterion(new Path(FR_RECORD.siaDeleted), new ConstOperand(false)));

                Criteria frCriteria3 = new Criteria(ConditionType.Or);
                frCriteria3.Add(new Criterion(new Path(FR_RECORD.siaDateEnd), new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.GreaterOrEqual));
                frCriteria3.Add(new Criterion(new Path(FR_RECORD.siaDateEnd), new ConstOperand(null)));
                frCriteria.Add(frCriteria3);

                Criteria frCriteria4 = new Criteria(ConditionType.Or);
                frCriteria4.Add(new Criterion(new Path(FR_RECORD.siaDateNsuEnd), new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.GreaterOrEqual));
                frCriteria4.Add(new Criterion(new Path(FR_RECORD.siaDateNsuEnd), new ConstOperand(null)));
                frCriteria.Add(frCriteria4);

                // The FR_RECORD must belong to the patient's SNILS. The patient, card and SNILS
                // chain must therefore be loaded; GetRequiredAttributes requests these paths.
                frCriteria.Add(new Criterion(new Path(FR_RECORD.sipSnils, SNILS.siaSnilsID), new ConstOperand(Recipe.AmbulanceEvent.AmbulanceCard.Patient.SNILS.Snils.Value)));
                // This NOT-exists keeps only the newest record. A record is dropped if another
                // record under the same SNILS has a higher Version, and OwnerQueryLevel 1 refers
                // to the record being tested. With versions 1, 2 and 3, only version 3 passes.
                CriterionChildExists chExist = new CriterionChildExists();
                chExist.Not = true;
                chExist.Path = new Path(FR_RECORD.sipSnils, SNILS.sicFrRecords);
                chExist.EntityName = "AKUZ.FR_RECORD";
                chExist.Condition = new Criterion(new Path(FR_RECORD.siaVersion), new Path(FR_RECORD.siaVersion) { OwnerQueryLevel = 1 }, CriterionOperator.Greater);
                frCriteria.Add(chExist);
                exGroupFR.Condition = frCriteria;
                crit.Add(exGroupFR);

                // A benefit is listed only if an FR_DOCUMENT for the patient's SNILS refers to it.
                // OwnerQueryLevel 1 ties BenefitsID to the benefit row being listed.
                crit.Add(new Criterion(new Path(FR_DOCUMENT.sipSnils, SNILS.siaSnilsID), new ConstOperand(Recipe.AmbulanceEvent.AmbulanceCard.Patient.SNILS.Snils.Value)));
                crit.Add(new Criterion(new Path(FR_DOCUMENT.sipBenefits, BENEFITS.siaBenefitsID), new Path(BENEFITS.siaBenefitsID) { OwnerQueryLevel = 1 }));
                exGroup.Condition = crit;
                link.HiddenFilter = exGroup;
            }
        }

        private void DrugFormLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Skips edits raised during RefreshData and any edit to a saved recipe, so stored drug
            // data changes only through a user selection on a new recipe.
            if (internalrefresh)
                return;

            if (Recipe == null || !Recipe.IsNew)
                return;

            DRUG_FORM drugForm = DrugFormLinkBox.SelectedObject as DRUG_FORM;

            if (drugForm == null)
            {
                
                // Clearing the drug also resets the medical-device flag to false. DrugFormCode is
                // cleared as well.
                Recipe.Doses.IsNull = true;
                Recipe.DrugFormCode.IsNull = true;
                Recipe.Dose.IsNull = true;
                Recipe.DoseCount.IsNull = true;
                Recipe.Volume.IsNull = true;
                Recipe.Weigth.IsNull = true;
                Recipe.IsMI.Value = false;
            }
            else
            {
                // Doses, dose and count are copied as they are. Volume and weight carry null
                // across. DrugFormCode is copied only when it is non-null and at least 0, so a
                // drug with code -1 leaves the recipe code null.
                Recipe.Doses.Value = drugForm.Doses.Value;
                Recipe.Dose.Value = drugForm.Dose.Value;
                Recipe.DoseCount.Value = drugForm.DoseCount.Value;

                if (!drugForm.Volume.IsNull)
                    Recipe.Volume.Value = drugForm.Volume.Value;
                else
                    Recipe.Volume.IsNull = true;

                if (!drugForm.Weigth.IsNull)
                    Recipe.Weigth.Value = drugForm.Weigth.Value;
                else
                    Recipe.Weigth.IsNull = true;

                if (!drugForm.Code.IsNull && drugForm.Code.Value >= 0)
                    Recipe.DrugFormCode.Value = drugForm.Code.Value;
                else
                    Recipe.DrugFormCode.IsNull = true;

                Recipe.IsMI.Value = drugForm.IsMI.Value;
            }

            EnumHolder holder = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);

            // With DopFin mode and benefit type 1, DopFin is forced on and locked. Otherwise it is
            // reset to false and can be edited only when the chosen drug has RRL set.
            if (DopFinMode && Recipe.Benefits != null && Recipe.Benefits.BenefitType != null &&
                BaseObject.Equals(Recipe.Benefits.BenefitType, holder["BenefitType", 1, null]))
            {
                Recipe.DopFin.Value = true;
                DopFinDbcCheckBox.ForceReadOnly = true;
            }
            else
            {
                Recipe.DopFin.Value = false;
                DopFinDbcCheckBox.ForceReadOnly = drugForm == null || !drugForm.RRL.Value;
            }

            // A null drug clears every linked object. Trn is set only when the drug is a TRN_FORMS
            // row, which is a trade-name selection; an MNN-only drug leaves Trn null.
            Recipe.RFDoseView = drugForm == null ? null : drugForm.DoseView;
            Recipe.WeightView = drugForm == null ? null : drugForm.WeightView;
            Recipe.VolumeView = drugForm == null ? null : drugForm.VolumeView;

            Recipe.MedicationForms = drugForm == null ? null : drugForm.MedicationForms;
            Recipe.Mnn = drugForm == null ? null : drugForm.Mnn;
            Recipe.Trn = drugForm is TRN_FORMS ? ((TRN_FORMS)drugForm).Trn : null;


            if (drugForm != null)
            {
                
                // The price limit is fetched through a DrugFormLim step that takes the recipe date
                // and a flag: 1 for benefit type 4 and 0 otherwise. A null recipe date becomes
                // DateTime.MaxValue. Fetch(true) reloads the drug with this price path added.
                int benefitMed = BaseObject.Equals(Recipe.Benefits.BenefitType, holder["BenefitType", 4, null]) ? 1 : 0;
                DateTime date = Recipe.RecipeDate.IsNull ? DateTime.MaxValue : Recipe.RecipeDate.Value;

                StepString dfl = new StepString("DrugFormLim", new LexemList(new ConstOperand(date), new ConstOperand(benefitMed)));
                drugForm.FetchAttributes = new PathsCollection(new Path(dfl, DRUG_FORM_LIM.siaPrice));
                drugForm.Fetch(true);
            }

            // The values above were written straight to the recipe, not through the controls, so
            // each bound box is refreshed here to show them.
            DoseTextBox.RefreshData();
            DoseViewTextBox.RefreshData();
            NTextBox.RefreshData();
            WeightTextBox.RefreshData();
            WeightViewTextBox.RefreshData();
            VolumeTextBox.RefreshData();
            VolumeViewTextBox.RefreshData();
            MnnDbcTextBox.RefreshData();
            TrnDbcTextBox.RefreshData();
            PriceDbcTextBox.RefreshData();
            IsMIDbcCheckBox.RefreshData();
            DopFinDbcCheckBox.RefreshData();
        }

        private void DrugFormLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (Recipe != null)
            {
                // A palliative recipe lists only drugs with a DRUG_FORM_LIM child whose C_KATL is
                // "98". It returns early, so no benefit-based filter is applied.
                if (Recipe.Palliativ.Value != 0)
                {
                    Criteria cr = new Criteria();                    
                    CriterionChildExists exGroup = new CriterionChildExists();
                    exGroup.Path = new Path(DRUG_FORM.sicDrugFormLims);
                    exGroup.EntityName = "AKUZ.DRUG_FORM_LIM";
                    exGroup.Condition = new Criterion(new Path(DRUG_FORM_LIM.siaC_KATL), new ConstOperand("98"));
                    cr.Add(exGroup);
                    DrugFormLinkBox.HiddenFilter = cr;
                    return;

                }

                // Benefits and BenefitType must be set here. Each time the list opens, the filter
                // is rebuilt from the current type code and recipe date.
                int benefitType = Recipe.Benefits.BenefitType.Code.Value;

                switch (benefitType)
                {
                    case 1:
                        // In DopFin mode only RRL drugs are offered. Otherwise the drug must have
                        // been added on or before the recipe date and must not yet be removed: its
                        // remove date must be null or later than the recipe date.
                        if (DopFinMode)
                        {
                            DrugFormLinkBox.HiddenFilter = new Criterion(new Path(DRUG_FORM.siaRRL), new ConstOperand(true));
                        }
                        else
                        {
                            Criteria crit = new Criteria();
                            crit.Add(new Criterion(new Path(DRUG_FORM.siaDateAddFederal), new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual));
                            Criteria crit2 = new Criteria(ConditionType.Or);
                            crit2.Add(new Criterion(new Path(DRUG_FORM.siaDateRemoveFederal), new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.Greater));
                            crit2.Add(new Criterion(new Path(DRUG_FORM.siaDateRemoveFederal), new ConstOperand(null)));
                            crit.Add(crit2);
                            DrugFormLinkBox.HiddenFilter = crit;
                        }
                        break;
                    case 4:
                        Criteria crit3 = new Criteria();
                        crit3.Add(new Criterion(new Path(DRUG_FORM.siaDateAddSN), new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual));
                        Criteria crit4 = new Criteria(ConditionType.Or);
                        crit4.Add(new Criterion(new Path(DRUG_FORM.siaDateRemoveSN), new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.Greater));
                        crit4.Add(new Criterion(new Path(DRUG_FORM.siaDateRemoveSN), new ConstOperand(null)));
                        crit3.Add(crit4);
                        int code;
                        // The benefit code is stored as text. A code that parses as an integer,
                        // for example "12", also limits drugs to that code. A code that does not
                        // parse, for example "A1", adds no code test. Benefit types other than 1
                        // and 4 leave the previous filter in place.
                        if (int.TryParse(Recipe.Benefits.BenefitCode.Value, out code))
                        {
                            crit3.Add(new Criterion(new Path(DRUG_FORM.siaBenefitCode), new ConstOperand(code)));
                        }
                        DrugFormLinkBox.HiddenFilter = crit3;
                        break;
                }
            }
        }

        private void setPostFilter()
        {
            // A post is listed only if a DLO_ACCESSED_POSTS row exists for it. OwnerQueryLevel 1
            // paths read the post being listed.
            Criteria cr = new Criteria(ConditionType.And);
            MathOperator mo1 = new MathOperator();
            mo1.Sign = "+";
            mo1.Childs.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode) { OwnerQueryLevel = 1 });
            mo1.Childs.Add(new Path(POST.siaCode) { OwnerQueryLevel = 1 });

            MathOperator mo2 = new MathOperator();
            mo2.Sign = "+";
            mo2.Childs.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode) { OwnerQueryLevel = 1 });
            mo2.Childs.Add(new Path(POST.siaCode) { OwnerQueryLevel = 1 });

            // cr4 repeats the null test on the branch's LpuSettings but passes the extra true
            // argument, so the two alternatives split posts by that setting. One compares PostCode
            // with the LPU code '+' the post code, and the other compares it with the branch code
            // '+' the post code.
            Criteria cr2 = new Criteria(ConditionType.Or);
            Criteria cr3 = new Criteria(ConditionType.And);
            Criteria cr4 = new Criteria(ConditionType.And);
            cr3.Add(new Criterion(DLO_ACCESSED_POSTS.siaPostCode, mo1));
            cr3.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silLpuSettings) { OwnerQueryLevel = 1 }, new ConstOperand(null)));
            cr4.Add(new Criterion(DLO_ACCESSED_POSTS.siaPostCode, mo2));
            cr4.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silLpuSettings) { OwnerQueryLevel = 1 }, new ConstOperand(null), true));
            cr2.Add(cr3);
            cr2.Add(cr4);
            cr.Add(cr2);
            // The access row must also belong to the post's LPU. It must have started by the
            // recipe date, and its expulsion and end dates must each be null or no earlier than
            // that date.
            cr.Add(new Criterion(new Path(DLO_ACCESSED_POSTS.sipLpuMain), new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain) { OwnerQueryLevel = 1 }));
            cr.Add(new Criterion(DLO_ACCESSED_POSTS.siaBeginAccessDate, new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual));
            Criteria cr5 = new Criteria(ConditionType.Or);
            cr5.Add(new Criterion(new Path(DLO_ACCESSED_POSTS.siaExpulsionDate), new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.GreaterOrEqual));
            cr5.Add(new Criterion(new Path(DLO_ACCESSED_POSTS.siaExpulsionDate), new ConstOperand(null)));
            cr.Add(cr5);

            Criteria cr6 = new Criteria(ConditionType.Or);
            cr6.Add(new Criterion(new Path(DLO_ACCESSED_POSTS.siaEndAccessDate), new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.GreaterOrEqual));
            cr6.Add(new Criterion(new Path(DLO_ACCESSED_POSTS.siaEndAccessDate), new ConstOperand(null)));
            cr.Add(cr6);

            CriterionExists cr_ex = new CriterionExists("AKUZ.DLO_ACCESSED_POSTS", cr);
            PostLinkBox.HiddenFilter = cr_ex;
        }

        private void setPharmacyFilter()
        {
            // Reads the patient's registration as a raw attribute. The filter is set only when the
            // registration has a state and belongs to the local LPU; in any other case the
            // previous PreferredFilter stays.
            REGISTRATION registration = (REGISTRATION)Recipe.AmbulanceEvent.AmbulanceCard.Patient.GetAttribute(PATIENT.sipcRegistration);

            if (registration != null && registration.State != null && BaseObject.Equals(LocalConfiguration.LpuMain, registration.LpuMain))
            {
                int stateNumber = registration.State.StateNumber.Value;
                Criteria pharmCr = new Criteria(ConditionType.And);
                Path cond = new Path(PHARMACY.siaCode);
                cond.OwnerQueryLevel = 2;
                // Keeps pharmacies linked through STATE_PHARMACY to a state with the patient's
                // state number in the current user's LPU. OwnerQueryLevel 2 reaches out past the
                // STATE query to the pharmacy row being listed.
                pharmCr.Add(new CriterionChildExists("AKUZ.STATE_PHARMACY", new Path(STATE.sicStatePharmacys),
                    new Criterion(new Path(STATE_PHARMACY.sipPharmacy, PHARMACY.siaCode), cond)));
                pharmCr.Add(new Criterion(new Path(STATE.siaStateNumber), new ConstOperand(stateNumber)));
                pharmCr.Add(new Criterion(new Path(STATE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.CurrentUser.Branch.LpuMain)));


                // PreferredFilter is used here, not the HiddenFilter that the other lists use.
                PharmacyLinkBox.PreferredFilter = new CriterionExists("AKUZ.STATE", pharmCr);
            }
        }

        #endregion
        #region IRecipePrintHandler Members

        RECIPE_BASE IRecipePrintHandler.Recipe
        {
            get { return Recipe; }
        }

        BaseDataForm IRecipePrintHandler.Form
        {
            get { return this; }
        }

        bool IRecipePrintHandler.Complete()
        {
            // The check runs only for a new recipe with an MNN. It searches non-deleted federal
            // recipes on the same ambulance card and the same MNN, dated no more than 14 days
            // before this one. For a recipe dated day 20, recipes from day 6 onward match.
            if (Recipe.IsNew && Recipe.Mnn != null)
            {
                Criteria cr = new Criteria();
                cr.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard), new BaseObjectOperand(Recipe.AmbulanceEvent.AmbulanceCard)));
                cr.Add(new Criterion(new Path(RECIPE_FEDERAL.sipMnn), new BaseObjectOperand(Recipe.Mnn)));
                cr.Add(new Criterion(RECIPE_BASE.siaRecipeDate, new ConstOperand(Recipe.RecipeDate.Date.AddDays(-14)), CriterionOperator.GreaterOrEqual));
                cr.Add(new Criterion(RECIPE_BASE.siaDeleted, new ConstOperand(false)));
                Query query = new Query("AKUZ.RECIPE_FEDERAL", cr);
                query.ReturnAttributes.Add(RECIPE_BASE.siaNumber);
                QueryResult result = query.Run();

                if (result.Count > 0)
                {
                    // The numbers of the matches are joined with ", " for the warning text.
                    string[] numbers = new string[result.Count];

                    for (int i = 0; i < result.Count; i++)
                        numbers[i] = ((RECIPE_FEDERAL)result[i]).Number.Value.ToString();

                    string recipeNumsStr = string.Join(", ", numbers);

                    // Answering No returns false, which tells the print caller to stop. Any other
                    // path, including no matches, returns true.
                    if (DialogResult.No ==
                        MessageBox.Show(string.Format("ВНИМАНИЕ!!!\nЭтому пациенту за последние две недели уже выписывался препарат с таким кодом МНН (номера рецептов: {0})\nВы уверены, что хотите выписать еще один рецепт с новым номером на этого человека?", recipeNumsStr),
                            "ПРЕДУПРЕЖДЕНИЕ ДУБЛИКАТОВ - ПРОЧТИТЕ ЭТО!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                            return false;
                }
            }

            return true;
        }
        #endregion
        #region Designer

        private void PalliativCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Ignored before the first refresh of a new recipe and for saved recipes. Palliativ is
            // only ever set to 1 or 0 here.
            if (!firstUpdate && Recipe.IsNew)
            {
                if (PalliativCheckBox.Checked)
                {
                    // Checking the box clears the drug, because the drug list now allows only
                    // palliative drugs. It also locks DopFin and locks the medical-device flag at
                    // false.
                    Recipe.Palliativ.Value = 1;
                    DrugFormLinkBox.SelectedObject = null;
                    DopFinDbcCheckBox.ForceReadOnly = true;
                    DopFinDbcCheckBox.RefreshData();
                    Recipe.IsMI.Value = false;
                    IsMIDbcCheckBox.ForceReadOnly = true;
                    IsMIDbcCheckBox.RefreshData();
                }
                else
                {
                    // Unchecking the box unlocks both flag boxes, whatever drug is selected.
                    Recipe.Palliativ.Value = 0;
                    IsMIDbcCheckBox.ForceReadOnly = false;
                    IsMIDbcCheckBox.RefreshData();
                    DopFinDbcCheckBox.ForceReadOnly = false;
                    DopFinDbcCheckBox.RefreshData();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container when there is one, then lets the base
            // class dispose the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and sets the form to a fixed 561 by 332 size. It also
        /// hooks the drug, post, pharmacy and palliative handlers; the header form's events are
        /// hooked in CustomInitControls instead.
        /// </summary>
        private void InitializeComponent()
        {
            label3 = new Label();
            SignaTextBox = new DbcTextBox();
            DrugFormLinkBox = new LinkBox();
            label6 = new Label();
            label7 = new Label();
            label8 = new Label();
            PeriodDbcComboBox = new DbcComboBoxTbl();
            PostLinkBox = new PriteTra.UI.PostLinkBox();
            label10 = new Label();
            UnitCountNumBox = new DbcNumBox();
            PharmacyLinkBox = new VCLibLinkBox();
            label5 = new Label();
            label11 = new Label();
            label12 = new Label();
            label13 = new Label();
            DoseTextBox = new DbcTextBox();
            label15 = new Label();
            DoseViewTextBox = new DbcTextBox();
            label16 = new Label();
            NTextBox = new DbcTextBox();
            label17 = new Label();
            WeightTextBox = new DbcTextBox();
            WeightViewTextBox = new DbcTextBox();
            label18 = new Label();
            VolumeTextBox = new DbcTextBox();
            VolumeViewTextBox = new DbcTextBox();
            label19 = new Label();
            MnnDbcTextBox = new DbcTextBox();
            label20 = new Label();
            TrnDbcTextBox = new DbcTextBox();
            label21 = new Label();
            PriceDbcTextBox = new DbcTextBox();
            IsMIDbcCheckBox = new DbcCheckBox();
            DopFinDbcCheckBox = new DbcCheckBox();
            PalliativCheckBox = new CheckBox();
            DiscountPanel = new DbcRadioPanel();
            SecondRadioButton = new DbcRadioPanelButton();
            FirstRadioButton = new DbcRadioPanelButton();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)helpProvider).BeginInit();
            DiscountPanel.SuspendLayout();
            SuspendLayout();
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(7, 208);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(34, 13);
            label3.TabIndex = 16;
            label3.Text = "Signa";
            // 
            // SignaTextBox
            // 
            SignaTextBox.Location = new System.Drawing.Point(132, 205);
            SignaTextBox.Name = "SignaTextBox";
            SignaTextBox.Size = new System.Drawing.Size(422, 20);
            SignaTextBox.TabIndex = 20;
            // 
            // DrugFormLinkBox
            // 
            DrugFormLinkBox.BorderStyle = BorderStyle.Fixed3D;
            DrugFormLinkBox.Location = new System.Drawing.Point(133, 9);
            DrugFormLinkBox.Name = "DrugFormLinkBox";
            DrugFormLinkBox.Size = new System.Drawing.Size(422, 20);
            DrugFormLinkBox.TabIndex = 7;
            DrugFormLinkBox.Tag = "";
            DrugFormLinkBox.OnSelecting += new EventHandler(DrugFormLinkBox_OnSelecting);
            DrugFormLinkBox.OnEdited += new EventHandler(DrugFormLinkBox_OnEdited);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(8, 159);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(105, 13);
            label6.TabIndex = 13;
            label6.Text = "Количество единиц";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(7, 233);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(169, 13);
            label7.TabIndex = 18;
            label7.Text = "% оплаты из источника финанс.";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(7, 257);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(80, 13);
            label8.TabIndex = 21;
            label8.Text = "Действителен";
            // 
            // PeriodDbcComboBox
            // 
            PeriodDbcComboBox.ChoiceAttributeMode = true;
            PeriodDbcComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            PeriodDbcComboBox.FormattingEnabled = true;
            PeriodDbcComboBox.Location = new System.Drawing.Point(132, 254);
            PeriodDbcComboBox.Name = "PeriodDbcComboBox";
            PeriodDbcComboBox.Size = new System.Drawing.Size(164, 21);
            PeriodDbcComboBox.TabIndex = 23;
            // 
            // PostLinkBox
            // 
            PostLinkBox.BorderStyle = BorderStyle.Fixed3D;
            PostLinkBox.EnteredText = "";
            PostLinkBox.Location = new System.Drawing.Point(132, 281);
            PostLinkBox.Name = "PostLinkBox";
            PostLinkBox.Size = new System.Drawing.Size(422, 20);
            PostLinkBox.TabIndex = 24;
            PostLinkBox.OnSelecting += new EventHandler(PostLinkBox_OnSelecting);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(7, 284);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(31, 13);
            label10.TabIndex = 25;
            label10.Text = "Врач";
            // 
            // UnitCountNumBox
            // 
            UnitCountNumBox.CheckRange = true;
            UnitCountNumBox.Location = new System.Drawing.Point(133, 156);
            UnitCountNumBox.MaxDecimal = 4;
            UnitCountNumBox.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            UnitCountNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            UnitCountNumBox.Name = "UnitCountNumBox";
            UnitCountNumBox.Size = new System.Drawing.Size(54, 20);
            UnitCountNumBox.TabIndex = 18;
            // 
            // PharmacyLinkBox
            // 
            PharmacyLinkBox.BorderStyle = BorderStyle.Fixed3D;
            PharmacyLinkBox.EnteredText = "";
            PharmacyLinkBox.Location = new System.Drawing.Point(132, 307);
            PharmacyLinkBox.Name = "PharmacyLinkBox";
            PharmacyLinkBox.Size = new System.Drawing.Size(422, 20);
            PharmacyLinkBox.TabIndex = 25;
            PharmacyLinkBox.OnSelecting += new EventHandler(PharmacyLinkBox_OnSelecting);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(7, 310);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(43, 13);
            label5.TabIndex = 27;
            label5.Text = "Аптека";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(8, 13);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(56, 13);
            label11.TabIndex = 12;
            label11.Text = "Препарат";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(130, 32);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(320, 13);
            label12.TabIndex = 14;
            label12.Text = "Препараты по торговому наименованию в списке выделены ";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.ForeColor = System.Drawing.Color.Blue;
            label13.Location = new System.Drawing.Point(444, 32);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(39, 13);
            label13.TabIndex = 15;
            label13.Text = "синим";
            // 
            // DoseTextBox
            // 
            DoseTextBox.ForceReadOnly = true;
            DoseTextBox.Location = new System.Drawing.Point(170, 100);
            DoseTextBox.Name = "DoseTextBox";
            DoseTextBox.Size = new System.Drawing.Size(55, 20);
            DoseTextBox.TabIndex = 10;
            DoseTextBox.TabStop = false;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(129, 103);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(34, 13);
            label15.TabIndex = 20;
            label15.Text = "Доза";
            // 
            // DoseViewTextBox
            // 
            DoseViewTextBox.ForceReadOnly = true;
            DoseViewTextBox.Location = new System.Drawing.Point(231, 100);
            DoseViewTextBox.Name = "DoseViewTextBox";
            DoseViewTextBox.Size = new System.Drawing.Size(29, 20);
            DoseViewTextBox.TabIndex = 11;
            DoseViewTextBox.TabStop = false;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(130, 129);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(18, 13);
            label16.TabIndex = 26;
            label16.Text = "№";
            // 
            // NTextBox
            // 
            NTextBox.ForceReadOnly = true;
            NTextBox.Location = new System.Drawing.Point(170, 126);
            NTextBox.Name = "NTextBox";
            NTextBox.Size = new System.Drawing.Size(55, 20);
            NTextBox.TabIndex = 14;
            NTextBox.TabStop = false;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(323, 103);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(26, 13);
            label17.TabIndex = 23;
            label17.Text = "Вес";
            // 
            // WeightTextBox
            // 
            WeightTextBox.ForceReadOnly = true;
            WeightTextBox.Location = new System.Drawing.Point(371, 100);
            WeightTextBox.Name = "WeightTextBox";
            WeightTextBox.Size = new System.Drawing.Size(55, 20);
            WeightTextBox.TabIndex = 12;
            WeightTextBox.TabStop = false;
            // 
            // WeightViewTextBox
            // 
            WeightViewTextBox.ForceReadOnly = true;
            WeightViewTextBox.Location = new System.Drawing.Point(432, 100);
            WeightViewTextBox.Name = "WeightViewTextBox";
            WeightViewTextBox.Size = new System.Drawing.Size(29, 20);
            WeightViewTextBox.TabIndex = 13;
            WeightViewTextBox.TabStop = false;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(323, 129);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(42, 13);
            label18.TabIndex = 28;
            label18.Text = "Объем";
            // 
            // VolumeTextBox
            // 
            VolumeTextBox.ForceReadOnly = true;
            VolumeTextBox.Location = new System.Drawing.Point(371, 126);
            VolumeTextBox.Name = "VolumeTextBox";
            VolumeTextBox.Size = new System.Drawing.Size(55, 20);
            VolumeTextBox.TabIndex = 15;
            VolumeTextBox.TabStop = false;
            // 
            // VolumeViewTextBox
            // 
            VolumeViewTextBox.ForceReadOnly = true;
            VolumeViewTextBox.Location = new System.Drawing.Point(432, 126);
            VolumeViewTextBox.Name = "VolumeViewTextBox";
            VolumeViewTextBox.Size = new System.Drawing.Size(29, 20);
            VolumeViewTextBox.TabIndex = 16;
            VolumeViewTextBox.TabStop = false;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(130, 54);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(32, 13);
            label19.TabIndex = 16;
            label19.Text = "МНН";
            // 
            // MnnDbcTextBox
            // 
            MnnDbcTextBox.ForceReadOnly = true;
            MnnDbcTextBox.Location = new System.Drawing.Point(170, 51);
            MnnDbcTextBox.Name = "MnnDbcTextBox";
            MnnDbcTextBox.Size = new System.Drawing.Size(384, 20);
            MnnDbcTextBox.TabIndex = 8;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(130, 78);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(29, 13);
            label20.TabIndex = 18;
            label20.Text = "ТРН";
            // 
            // TrnDbcTextBox
            // 
            TrnDbcTextBox.ForceReadOnly = true;
            TrnDbcTextBox.Location = new System.Drawing.Point(170, 75);
            TrnDbcTextBox.Name = "TrnDbcTextBox";
            TrnDbcTextBox.Size = new System.Drawing.Size(384, 20);
            TrnDbcTextBox.TabIndex = 9;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(323, 155);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(33, 13);
            label21.TabIndex = 28;
            label21.Text = "Цена";
            label21.Visible = false;
            // 
            // PriceDbcTextBox
            // 
            PriceDbcTextBox.ForceReadOnly = true;
            PriceDbcTextBox.Location = new System.Drawing.Point(371, 152);
            PriceDbcTextBox.Name = "PriceDbcTextBox";
            PriceDbcTextBox.Size = new System.Drawing.Size(55, 20);
            PriceDbcTextBox.TabIndex = 17;
            PriceDbcTextBox.TabStop = false;
            PriceDbcTextBox.Visible = false;
            // 
            // IsMIDbcCheckBox
            // 
            IsMIDbcCheckBox.AutoSize = true;
            IsMIDbcCheckBox.ForceReadOnly = true;
            IsMIDbcCheckBox.Location = new System.Drawing.Point(132, 182);
            IsMIDbcCheckBox.Name = "IsMIDbcCheckBox";
            IsMIDbcCheckBox.Size = new System.Drawing.Size(140, 17);
            IsMIDbcCheckBox.TabIndex = 19;
            IsMIDbcCheckBox.TabStop = false;
            IsMIDbcCheckBox.Text = "Медицинское изделие";
            IsMIDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // DopFinDbcCheckBox
            // 
            DopFinDbcCheckBox.AutoSize = true;
            DopFinDbcCheckBox.ForceReadOnly = true;
            DopFinDbcCheckBox.Location = new System.Drawing.Point(287, 182);
            DopFinDbcCheckBox.Name = "DopFinDbcCheckBox";
            DopFinDbcCheckBox.Size = new System.Drawing.Size(97, 17);
            DopFinDbcCheckBox.TabIndex = 19;
            DopFinDbcCheckBox.TabStop = false;
            DopFinDbcCheckBox.Text = "Доп.средства";
            DopFinDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // PalliativCheckBox
            // 
            PalliativCheckBox.AutoSize = true;
            PalliativCheckBox.Location = new System.Drawing.Point(390, 182);
            PalliativCheckBox.Name = "PalliativCheckBox";
            PalliativCheckBox.Size = new System.Drawing.Size(143, 17);
            PalliativCheckBox.TabIndex = 33;
            PalliativCheckBox.Text = "Паллиативная помощь";
            PalliativCheckBox.UseVisualStyleBackColor = true;
            PalliativCheckBox.CheckedChanged += new EventHandler(PalliativCheckBox_CheckedChanged);
            // 
            // DiscountPanel
            // 
            DiscountPanel.Controls.Add(SecondRadioButton);
            DiscountPanel.Controls.Add(FirstRadioButton);
            DiscountPanel.Location = new System.Drawing.Point(181, 227);
            DiscountPanel.Name = "DiscountPanel";
            DiscountPanel.Size = new System.Drawing.Size(115, 24);
            DiscountPanel.TabIndex = 46;
            // 
            // SecondRadioButton
            // 
            SecondRadioButton.AutoSize = true;
            SecondRadioButton.ChoiceIndex = 0;
            SecondRadioButton.Location = new System.Drawing.Point(63, 3);
            SecondRadioButton.Name = "SecondRadioButton";
            SecondRadioButton.Size = new System.Drawing.Size(45, 17);
            SecondRadioButton.TabIndex = 1;
            SecondRadioButton.TabStop = true;
            SecondRadioButton.Text = "50%";
            SecondRadioButton.UseVisualStyleBackColor = true;
            // 
            // FirstRadioButton
            // 
            FirstRadioButton.AutoSize = true;
            FirstRadioButton.ChoiceIndex = 0;
            FirstRadioButton.Location = new System.Drawing.Point(3, 4);
            FirstRadioButton.Name = "FirstRadioButton";
            FirstRadioButton.Size = new System.Drawing.Size(54, 17);
            FirstRadioButton.TabIndex = 0;
            FirstRadioButton.TabStop = true;
            FirstRadioButton.Text = "100 %";
            FirstRadioButton.UseVisualStyleBackColor = true;
            // 
            // RecipeForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(DiscountPanel);
            Controls.Add(PalliativCheckBox);
            Controls.Add(DopFinDbcCheckBox);
            Controls.Add(IsMIDbcCheckBox);
            Controls.Add(VolumeViewTextBox);
            Controls.Add(WeightViewTextBox);
            Controls.Add(DoseViewTextBox);
            Controls.Add(PriceDbcTextBox);
            Controls.Add(VolumeTextBox);
            Controls.Add(NTextBox);
            Controls.Add(label21);
            Controls.Add(WeightTextBox);
            Controls.Add(label18);
            Controls.Add(label16);
            Controls.Add(label17);
            Controls.Add(DoseTextBox);
            Controls.Add(label15);
            Controls.Add(label13);
            Controls.Add(label11);
            Controls.Add(DrugFormLinkBox);
            Controls.Add(PharmacyLinkBox);
            Controls.Add(label5);
            Controls.Add(UnitCountNumBox);
            Controls.Add(PostLinkBox);
            Controls.Add(label10);
            Controls.Add(PeriodDbcComboBox);
            Controls.Add(label8);
            Controls.Add(label6);
            Controls.Add(TrnDbcTextBox);
            Controls.Add(label20);
            Controls.Add(MnnDbcTextBox);
            Controls.Add(label19);
            Controls.Add(SignaTextBox);
            Controls.Add(label3);
            Controls.Add(label12);
            Controls.Add(label7);
            FetchMode = default(FetchMode);
            FormSaveBehaviour = default(SaveBehaviour);
            MaximumSize = new System.Drawing.Size(561, 332);
            MinimumSize = new System.Drawing.Size(561, 332);
            Name = "RecipeForm";
            Size = new System.Drawing.Size(561, 332);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)helpProvider).EndInit();
            DiscountPanel.ResumeLayout(false);
            DiscountPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

       

       

    }
}
