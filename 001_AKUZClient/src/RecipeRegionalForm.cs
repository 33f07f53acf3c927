/*
 * Binds the regional prescription editor's controls to the recipe's paths and keeps them
 * consistent as the doctor picks a drug source, a drug form, a benefit, a date or the palliative
 * flag. CustomInitControls wires bindings and handlers once, GetRequiredAttributes tells the
 * loader what to fetch, and RefreshData redraws the controls from the RECIPE_REGIONAL behind the
 * form. Change handlers write to that recipe, then refresh only the controls they touched. The
 * firstUpdate flag orders things: the drug-type and palliative handlers ignore events until the
 * first refresh of a new recipe has set its defaults. Complete runs before printing and can veto
 * it after a duplicate warning.
 */
using System;
using System.Windows.Forms;
using AKUZ.Client.Holders;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Entities.Filters;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Logging;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.UnboundControlsNew;
using VCLib.Entities;

namespace AKUZ.Client
{
    public partial class RecipeRegionalForm : AKUZDataForm, IRecipePrintHandler, IRequiredAttributes
    {
        /// <summary>
        /// Cleared only in the new-recipe branch of RefreshData, after the default discount is set;
        /// while it is true, DrugTypeCheckedChanged and PalliativCheckBox_OnEdited do nothing, so
        /// setting controls programmatically during that first refresh does not rewrite the recipe.
        /// </summary>
        private bool firstUpdate = true;

        public RecipeRegionalForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each bound control gets a data path and is then passed to Connect; the link boxes also
        /// get fetch or search paths so the objects they return carry the fields that later
        /// handlers read, such as IsMI.
        /// </summary>
        protected override void CustomInitControls()
        {
            TRNLinkBox.SetDataPath(RECIPE_REGIONAL.sipTrnRegional);
            TRNLinkBox.FetchAttributes = new PathsCollection(new Path(TRN_REGIONAL.siaNameLat));
            TRNLinkBox.FetchAttributes.Add(new Path(TRN_REGIONAL.siaNameRus));
            TRNLinkBox.FetchAttributes.Add(new Path(TRN_REGIONAL.siaIsMI));
            Connect(TRNLinkBox);

            MNNLinkBox.SetDataPath(RECIPE_REGIONAL.sipMnnRegional);
            MNNLinkBox.FetchAttributes = new PathsCollection(new Path(MNN_REGIONAL.siaNameLat));
            MNNLinkBox.FetchAttributes.Add(new Path(MNN_REGIONAL.siaNameRus));
            MNNLinkBox.FetchAttributes.Add(new Path(MNN_REGIONAL.siaIsMI));
            Connect(MNNLinkBox);

            WeightTextBox.SetDataPath(RECIPE.siaWeigth);
            Connect(WeightTextBox);

            // Two-step path: the dose-view object referenced by the recipe, then its name, so the
            // read-only box shows the unit's name.
            WeightViewTextBox.SetDataPath(new Path(RECIPE.sipWeightView, PHARM.Entities.DOSE_VIEW.siaName));
            Connect(WeightViewTextBox);

            VolumeTextBox.SetDataPath(RECIPE.siaVolume);
            Connect(VolumeTextBox);

            VolumeViewTextBox.SetDataPath(new Path(RECIPE.sipVolumeView, PHARM.Entities.DOSE_VIEW.siaName));
            Connect(VolumeViewTextBox);

            UnitCountNumBox.SetDataPath(RECIPE.siaUnitsCount);
            Connect(UnitCountNumBox);

            SignaTextBox.SetDataPath(RECIPE.siaSigna);
            Connect(SignaTextBox);

            PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            Connect(PostLinkBox);

            DoseTextBox.SetDataPath(RECIPE.siaDose);
            Connect(DoseTextBox);

            DoseViewLinkBox.SetDataPath(RECIPE_REGIONAL.sipRRDoseView);
            Connect(DoseViewLinkBox);

            DoseCountNumBox.SetDataPath(RECIPE.siaDoseCount);
            Connect(DoseCountNumBox);

            MedicationFormLinkBox.SetDataPath(RECIPE.sipMedicationForms);
            Connect(MedicationFormLinkBox);

            PharmacyLinkBox.SetDataPath(RECIPE.sipPharmacy);
            // Search matches typed text against either the pharmacy code or its name.
            PharmacyLinkBox.SetSearchPath(new Path[] { new Path(PHARMACY.siaCode), new Path(PHARMACY.siaName) });
            Connect(PharmacyLinkBox);

            IsMIDbcCheckBox.SetDataPath(RECIPE.siaIsMI);
            Connect(IsMIDbcCheckBox);

            PeriodDbcComboBox.SetDataPath(RECIPE_BASE.sichPeriod);
            Connect(PeriodDbcComboBox);

            // Date and benefit changes happen on the parent header form, so their handlers are
            // attached only when the parent is a RecipeHeaderForm; under any other parent these
            // two handlers never run.
            var mform = ParentControl as RecipeHeaderForm;
            if (mform != null)
            {
                mform.RecipeDateDTP.OnEdited += RecipeDateDTP_OnEdited;
                mform.BenefitLinkBoxOnEdited += BenefitLinkBox_OnEdited;
            }
            // DrugFormLinkBox is never passed to Connect; its selection reaches the recipe only
            // through DrugFormLinkBox_OnEdited, which copies fields one by one.
            DrugFormLinkBox.Entity = "AKUZ.DRUG_FORM";
            // StepAs(TRN_FORMS._Entity) narrows a drug form to its TRN_FORMS subtype, so a search
            // matches MNN names (Russian and Latin) on any form and trade names only on trade-name
            // forms.
            DrugFormLinkBox.SetSearchPath(new Path[] { new Path(DRUG_FORM.sipMnn, MNN.siaName), new Path(DRUG_FORM.sipMnn, MNN.siaNameLat), new Path(new StepAs(TRN_FORMS._Entity), TRN_FORMS.sipTrn, TRN.siaName), new Path(new StepAs(TRN_FORMS._Entity), TRN_FORMS.sipTrn, TRN.siaNameLat) });
            DrugFormLinkBox.FetchAttributes = new PathsCollection();
            // Fetching all attributes of the form, its MNN and, for TRN_FORMS, its TRN lets
            // DrugFormLinkBox_OnEdited copy doses, views and references without another query;
            // RefreshData clones this same list for its lookup.
            DrugFormLinkBox.FetchAttributes.Add(Step.All);
            DrugFormLinkBox.FetchAttributes.Add(new Path(DRUG_FORM.sipMnn, Step.All));
            DrugFormLinkBox.FetchAttributes.Add(new Path(new StepAs(TRN_FORMS._Entity), TRN_FORMS.sipTrn, Step.All));
            DrugFormLinkBox.ListParams.PreviewForm = typeof(DrugFormPreviewForm);

            DiscountPanel.SetDataPath(RECIPE.sichDiscount);
            // These choice indexes replace the 0 set in InitializeComponent and match the values
            // written to Discount elsewhere: 1 selects the first button, 2 the second.
            FirstRadioButton.ChoiceIndex = 1;
            SecondRadioButton.ChoiceIndex = 2;
            Connect(DiscountPanel);
        }

        /// <summary>
        /// Null when no object is at the form's path; RefreshData, RecipeDateDTP_OnEdited,
        /// BenefitLinkBox_OnEdited and DrugFormLinkBox_OnEdited test for that, the other handlers
        /// do not.
        /// </summary>
        private RECIPE_REGIONAL Recipe => (RECIPE_REGIONAL)DataObjectAtPath;

        /// <summary>
        /// Adds to the base set every attribute this form and its printing read, so they arrive
        /// with the recipe instead of being loaded one at a time.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection r = base.GetRequiredAttributes(context);
            // Paths are added to the sub-collection under this form's DataPath, so they are read
            // relative to the recipe; the whole collection r is returned.
            PathsCollection req = r.GetCollection(DataPath);

            req.Add(RECIPE.siaDopFin);
            req.Add(RECIPE.siaDrugFormCode);
            req.Add(RECIPE.siaIsMI);
            req.Add(RECIPE.sichDiscount);
            req.Add(RECIPE_BASE.sichPeriod);
            req.Add(RECIPE.siaCustomDrug);
            req.Add(RECIPE_BASE.siaDeleted);
            req.Add(RECIPE.sipBenefits);
            // Patient, card and policy data reached through the ambulance event and card, along
            // with the post, branch and benefit paths below, feed the printed prescription.
            req.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss));
            req.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            req.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            req.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            req.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaSerial));
            req.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaNumber));
            req.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, BaseObject.SSDisplayName));
            req.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, BaseObject.SSDisplayName));
            req.Add(RECIPE_BASE.siaSerial);
            req.Add(RECIPE_BASE.siaNumber);
            req.Add(RECIPE_BASE.siaRecipeDate);
            req.Add(RECIPE.siaSigna);
            req.Add(RECIPE.siaUnitsCount);
            req.Add(RECIPE.sichPalliativ);
            req.Add(new Path(MEDICAL_RECORD.sipPost, POST.siaCode));
            req.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
            req.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
            req.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silLpuSettings));
            req.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
            req.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaOGRNCode));
            req.Add(new Path(RECIPE.sipBenefits, BENEFITS.siaBenefitCode));
            req.Add(new Path(RECIPE.sipBenefits, BENEFITS.sichPercentPay));
            req.Add(new Path(RECIPE_BASE.siaMKBCode));
            req.Add(new Path(RECIPE.sipBenefits, BENEFITS.sipBenefitViews, ENUMS.siaName));
            req.Add(new Path(RECIPE.sipBenefits, BENEFITS.sipBenefitViews, ENUMS.siaCode));
            req.Add(new Path(RECIPE.sipBenefits, BENEFITS.sipBenefitType, ENUMS.siaName));
            req.Add(new Path(RECIPE.sipBenefits, BENEFITS.sipBenefitType, ENUMS.siaCode));
            req.Add(new Path(RECIPE_REGIONAL.sipMnn, MNN.siaCode));
            req.Add(new Path(RECIPE_REGIONAL.sipMnn, MNN.siaNameLat));
            req.Add(new Path(RECIPE_REGIONAL.sipTrn, TRN.siaNameLat));
            req.Add(new Path(RECIPE.siaDose));
            req.Add(new Path(RECIPE.siaDoseCount));
            req.Add(new Path(RECIPE.siaDoseView));
            req.Add(new Path(RECIPE.siaDoses));
            req.Add(new Path(RECIPE.siaWeigth));
            req.Add(new Path(RECIPE.siaVolume));
            req.Add(new Path(RECIPE.sipVolumeView));
            req.Add(new Path(RECIPE.sipVolumeView, PHARM.Entities.DOSE_VIEW.siaName));
            req.Add(new Path(RECIPE.sipWeightView));
            req.Add(new Path(RECIPE.sipWeightView, PHARM.Entities.DOSE_VIEW.siaName));
            req.Add(new Path(RECIPE_REGIONAL.sipMnnRegional, MNN_REGIONAL.siaNameLat));
            req.Add(new Path(RECIPE_REGIONAL.sipTrnRegional, TRN_REGIONAL.siaNameLat));
            // The patient's registration state number and its LpuMain are what
            // PharmacyLinkBox_OnSelecting tests before it filters pharmacies.
            req.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipState, STATE.siaStateNumber));
            req.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipLpuMain));
            return r;
        }

        /// <summary>
        /// Sets the recipe-dependent state of unbound controls and captions first, then lets the
        /// base refresh bound controls, then prunes the period list.
        /// </summary>
        public override void RefreshData()
        {

            if (Recipe != null)
            {
                // Only a new recipe can be edited; a saved one is shown read-only.
                ForceReadOnly = Recipe.IsNew == false;
                PalliativCheckBox.Visible = RecipeClientModule.Palliativ;
                PalliativCheckBox.Enabled = Recipe.IsNew;
                PalliativCheckBox.Checked = Recipe.Palliativ.Value != 0;
                if (!Recipe.IsNew)
                {
                    DrugType1RadioButton.Enabled = false;
                    DrugType2RadioButton.Enabled = false;
                    DopFinRadioButton.Enabled = false;
                    DrugFormLinkBox.ForceReadOnly = true;
                    // A saved recipe keeps no reference to the drug-form object, only codes and
                    // references, so on display the matching drug form is looked up again to fill
                    // the unbound box. Checking DopFinRadioButton here fires
                    // DrugTypeCheckedChanged, which returns at once because firstUpdate is still
                    // true for saved recipes.
                    if (firstUpdate && Recipe.DopFin.Value)
                    {
                        DopFinRadioButton.Checked = true;
                        EnableDrugFormControls(true, false);

                        // Criteria choice: a stored DrugFormCode alone decides; otherwise the form
                        // is found by MNN code, narrowed by TRN code when a trade name is also
                        // stored; with neither, c stays empty and no query runs.
                        Criteria c = new Criteria();

                        if (!Recipe.DrugFormCode.IsNull)
                        {
                            c.Add(new Criterion(DRUG_FORM.siaCode, new ConstOperand(Recipe.DrugFormCode.Value)));
                        }
                        else if (Recipe.Mnn != null)
                        {
                            c.Add(new Criterion(DRUG_FORM.sipMnn, new ConstOperand(Recipe.Mnn.Code.Value)));
                            if (Recipe.Trn != null)
                            {
                                // The TRN test goes through the TRN_FORMS subtype, so only
                                // trade-name forms can match it.
                                c.Add(new Criterion(new Path(new StepAs(TRN_FORMS._Entity), TRN_FORMS.sipTrn), new ConstOperand(Recipe.Trn.Code.Value)));
                            }
                        }

                        if (c.Count > 0)
                        {
                            var query = new Query(DRUG_FORM._Entity, c) { Top = 1 };
                            // A clone, so the query cannot change the link box's own fetch list.
                            query.ReturnAttributes = (PathsCollection)DrugFormLinkBox.FetchAttributes.Clone();

                            var res = query.Run();
                            if (res.Count > 0)
                            {
                                DrugFormLinkBox.SelectedObject = res[0];
                            }

                        }
                    }
                }
                else
                {
                    // A new recipe that already carries drug-form data keeps the first two
                    // drug-type buttons disabled.
                    if (firstUpdate && Recipe.DopFin.Value)
                    {
                        DrugType1RadioButton.Enabled = false;
                        DrugType2RadioButton.Enabled = false;
                    }
                    if (firstUpdate)
                    {
                        // Default discount from the benefit: no benefit or no percent gives 1; 100
                        // percent gives 1; any other percent, e.g. 50, gives 2.
                        Recipe.Discount.Value = Recipe.Benefits == null || Recipe.Benefits.PercentPay.IsNull
                            ? 1
                            : Recipe.Benefits.PercentPay.Value == 100 ? 1 : 2;
                        firstUpdate = false;
                    }
                }
                // The second option's caption and the discount label depend on whether the item is
                // a medical product.
                SecondRadioButton.Text = Recipe.IsMI.Value ? "бесплатно" : "50%";
                label7.Text = Recipe.IsMI.Value ? "% оплаты пациентом" : "% оплаты из источника финанс.";
            }
            // The period pruning runs after the base refresh, so it works on the list as that
            // refresh leaves it.
            base.RefreshData();
            //Убираем из списка периодов, значение выбрать которые не должен врач()
            for (int i = PeriodDbcComboBox.Items.Count - 1; i >= 0; i--)
            {
                // The selected item is never removed, so a stored period stays visible even if its
                // value is one of those filtered out.
                if (i != PeriodDbcComboBox.SelectedIndex)
                {
                    var choice = (DbcComboBoxItem)PeriodDbcComboBox.Items[i];
                    // Items with a null Object are kept; the loop runs from the end so RemoveAt
                    // does not shift items that are still to be checked.
                    if (choice.Object != null && ((int)choice.Object == 1 ||
                        (int)choice.Object == 6 || (int) choice.Object == 7))
                    {
                        PeriodDbcComboBox.Items.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Shared by the three drug-type buttons; each carries a Tag naming its mode. A switch
        /// fires CheckedChanged on the button being cleared too, so only the one that became
        /// checked acts.
        /// </summary>
        private void DrugTypeCheckedChanged(object sender, EventArgs e)
        {
            if (firstUpdate)
                return;
            var radioButton = (RadioButton)sender;
            if (radioButton.Checked)
            {
                switch (radioButton.Tag.ToString())
                {
                    case "DrugType1":
                        Recipe.IsMI.Value = false;
                        TRNLinkBox.Enabled = true;
                        MNNLinkBox.Enabled = false;
                        // Clearing the MNN side and then refreshing MNNLinkBox makes the box show
                        // the cleared value; Mnn, Trn and the drug-form box are cleared too
                        // because they come only from a drug form.
                        Recipe.MnnRegional = null;
                        Recipe.CustomDrug.Value = null;
                        MNNLinkBox.RefreshData();
                        Recipe.Mnn = null;
                        Recipe.Trn = null;
                        DrugFormLinkBox.SelectedObject = null;
                        EnableDrugFormControls(false);
                        PalliativCheckBox.Checked = false;
                        break;
                    case "DrugType2":
                        Recipe.IsMI.Value = false;
                        TRNLinkBox.Enabled = false;
                        MNNLinkBox.Enabled = true;
                        Recipe.TrnRegional = null;
                        Recipe.CustomDrug.Value = null;
                        TRNLinkBox.RefreshData();
                        Recipe.Mnn = null;
                        Recipe.Trn = null;
                        DrugFormLinkBox.SelectedObject = null;
                        EnableDrugFormControls(false);
                        PalliativCheckBox.Checked = false;
                        break;
                    // The drug-form mode clears both regional references and unlocks the drug-form
                    // box; it leaves Mnn, Trn and the palliative box alone, because
                    // PalliativCheckBox_OnEdited itself checks this button and unchecking
                    // palliative here would undo that.
                    case "DrugType3":
                        Recipe.IsMI.Value = false;
                        TRNLinkBox.Enabled = false;
                        MNNLinkBox.Enabled = false;
                        Recipe.MnnRegional = null;
                        Recipe.TrnRegional = null;
                        Recipe.CustomDrug.Value = null;
                        MNNLinkBox.RefreshData();
                        TRNLinkBox.RefreshData();
                        EnableDrugFormControls(true);
                        break;
                }
                // Every case above sets IsMI to false, so after a switch these lines give the 50%
                // caption and Discount 1.
                SecondRadioButton.Text = Recipe.IsMI.Value ? "бесплатно" : "50%";
                label7.Text = Recipe.IsMI.Value ? "% оплаты пациентом" : "% оплаты из источника финанс.";
                if (Recipe.IsMI.Value)
                {
                    Recipe.Discount.Value = 2;
                }
                else
                {
                    Recipe.Discount.Value = 1;
                }
                // The recipe was changed directly, so the form is marked dirty and the discount
                // panel redrawn to show the new value.
                SetDirty();
                DiscountPanel.RefreshData();

            }

        }

        /// <summary>
        /// In drug-form mode the drug-form box is editable and the form, dose and count fields are
        /// locked, since DrugFormLinkBox_OnEdited fills them from the selection; weight, volume and
        /// price boxes and their labels are shown only in that mode.
        /// </summary>
        private void EnableDrugFormControls(bool enable, bool setForceReadOnly = true)
        {
            // Passing false only toggles visibility; RefreshData does this for saved recipes,
            // where the whole form is read-only anyway.
            if (setForceReadOnly)
            {
                DrugFormLinkBox.ForceReadOnly = !enable;
                MedicationFormLinkBox.ForceReadOnly = enable;
                DoseTextBox.ForceReadOnly = enable;
                DoseViewLinkBox.ForceReadOnly = enable;
                DoseCountNumBox.ForceReadOnly = enable;
            }
            VolumeTextBox.Visible = enable;
            VolumeViewTextBox.Visible = enable;
            WeightTextBox.Visible = enable;
            WeightViewTextBox.Visible = enable;
            PriceDbcTextBox.Visible = enable;
            label17.Visible = enable;
            label18.Visible = enable;
            label21.Visible = enable;
        }

        /// <summary>
        /// The post filter depends on the recipe date, so it is rebuilt each time the list opens.
        /// </summary>
        private void PostLinkBox_OnSelecting(object sender, EventArgs e)
        {
            setPostFilter();
        }

        /// <summary>
        /// A new date can change which posts have access, so the chosen post is cleared and the box
        /// redrawn.
        /// </summary>
        private void RecipeDateDTP_OnEdited(object sender, EventArgs e)
        {
            if (Recipe != null)
            {
                Recipe.Post = null;
                PostLinkBox.RefreshData();
            }

        }

        /// <summary>
        /// Restricts the pharmacy list only when the patient has a registration with a state and
        /// that registration's LpuMain equals the local LpuMain; otherwise PreferredFilter is left
        /// unchanged. The recipe's ambulance event, card and patient must be loaded.
        /// </summary>
        private void PharmacyLinkBox_OnSelecting(object sender, EventArgs e)
        {
            REGISTRATION r_entity = (REGISTRATION)Recipe.AmbulanceEvent.AmbulanceCard.Patient.GetAttribute(PATIENT.sipcRegistration);
            if(r_entity != null && r_entity.State != null && BaseObject.Equals(LocalConfiguration.LpuMain, r_entity.LpuMain))
            {
                int stateN = r_entity.State.StateNumber.Value;
                Criteria pharmacyCriteria = new Criteria(ConditionType.And);
                Path pharmacyPath = new Path(PHARMACY.siaCode);
                // Level 2 ties this path to the pharmacy list query, two levels out from the
                // STATE_PHARMACY child test.
                pharmacyPath.OwnerQueryLevel = 2;
                // A state qualifies if one of its STATE_PHARMACY rows points to the pharmacy being
                // listed, its number equals the patient's state number, and its LpuMain is the
                // current user's branch LpuMain.
                pharmacyCriteria.Add(new CriterionChildExists("AKUZ.STATE_PHARMACY", new Path(STATE.sicStatePharmacys), new Criterion(new Path(STATE_PHARMACY.sipPharmacy, PHARMACY.siaCode), pharmacyPath)));
                pharmacyCriteria.Add(new Criterion(new Path(STATE.siaStateNumber), new ConstOperand(stateN)));
                pharmacyCriteria.Add(new Criterion(new Path(STATE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.CurrentUser.Branch.LpuMain)));

                PharmacyLinkBox.PreferredFilter = new CriterionExists(STATE._Entity, pharmacyCriteria);
            }
        }

        /// <summary>
        /// Same mapping as the first-update default: 100 percent gives Discount 1, any other
        /// percent 2. When the benefit is cleared or has no percent, Discount keeps its value.
        /// </summary>
        private void BenefitLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (Recipe != null)
            {
                if (Recipe.Benefits != null && !Recipe.Benefits.PercentPay.IsNull)
                {
                    if (Recipe.Benefits.PercentPay.Value == 100)
                    {
                        Recipe.Discount.Value = 1;

                    }
                    else
                    {
                        Recipe.Discount.Value = 2;
                    }

                    SetDirty();
                    DiscountPanel.RefreshData();

                }
            }
        }

        private void MNNLinkBox_OnEdited(object sender, EventArgs e)
        {
            // IsMI follows the chosen regional MNN entry and falls back to false when the box is
            // cleared.
            Recipe.IsMI.Value = Recipe.MnnRegional != null ? Recipe.MnnRegional.IsMI.Value : false;
            IsMIDbcCheckBox.RefreshData();
        }

        private void TRNLinkBox_OnEdited(object sender, EventArgs e)
        {
            Recipe.IsMI.Value = Recipe.TrnRegional != null ? Recipe.TrnRegional.IsMI.Value : false;
            IsMIDbcCheckBox.RefreshData();

        }

        /// <summary>
        /// Sets PostLinkBox.HiddenFilter to an EXISTS test on DLO_ACCESSED_POSTS correlated with
        /// each listed post; it reads Recipe.RecipeDate, so the recipe must exist and have a date.
        /// </summary>
        private void setPostFilter()
        {
            Criteria c = new Criteria(ConditionType.And);
            // The access key is the LPU code and the post code joined by the + operator; the
            // second key below uses the branch code in place of the LPU code.
            MathOperator oldCriteria = new MathOperator()
            {
                Sign = "+"
            };
            Path oldPathLpuMain = new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode);
            // Level 1 binds these paths to the post list query, not to DLO_ACCESSED_POSTS.
            oldPathLpuMain.OwnerQueryLevel = 1;
            oldCriteria.Childs.Add(oldPathLpuMain);
            oldCriteria.Childs.Add(new Path(POST.siaCode) { OwnerQueryLevel = 1 });
          

            MathOperator newCriteria = new MathOperator()
            {
                Sign = "+"
            };
            Path newPathLpuMain = new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode);
            newPathLpuMain.OwnerQueryLevel = 1;
            newCriteria.Childs.Add(newPathLpuMain);
            newCriteria.Childs.Add(new Path(POST.siaCode) { OwnerQueryLevel = 1 });

            // One of two groups must hold: the LPU-code key tested alongside a null test on the
            // branch's LpuSettings, or the branch-code key tested with the same null test but its
            // flag set to true.
            Criteria criteriaOrGroup = new Criteria(ConditionType.Or);

            Criteria oldCriteriaGroup = new Criteria(ConditionType.And);
            oldCriteriaGroup.Add(new Criterion(DLO_ACCESSED_POSTS.siaPostCode, oldCriteria));
            oldCriteriaGroup.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silLpuSettings) { OwnerQueryLevel = 1 }, new ConstOperand(null)));

            Criteria newCriteriaGroup = new Criteria(ConditionType.And);
            newCriteriaGroup.Add(new Criterion(DLO_ACCESSED_POSTS.siaPostCode, newCriteria));
            newCriteriaGroup.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silLpuSettings) { OwnerQueryLevel = 1 }, new ConstOperand(null),true));

            criteriaOrGroup.Add(oldCriteriaGroup);
            criteriaOrGroup.Add(newCriteriaGroup);

            c.Add(criteriaOrGroup);
            // The access row must also belong to the post's LpuMain.
            c.Add(new Criterion(new Path(DLO_ACCESSED_POSTS.sipLpuMain), new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain) { OwnerQueryLevel = 1 }));
            // Date window: access began on or before the recipe date, and both expulsion and end
            // of access are null or fall on or after it. E.g. access from the 1st, end the 31st,
            // recipe dated the 15th: the post is listed.
            c.Add(new Criterion(DLO_ACCESSED_POSTS.siaBeginAccessDate, new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual));
            Criteria c2 = new Criteria(ConditionType.Or);
            c2.Add(new Criterion(new Path(DLO_ACCESSED_POSTS.siaExpulsionDate), new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.GreaterOrEqual));
            c2.Add(new Criterion(new Path(DLO_ACCESSED_POSTS.siaExpulsionDate), new ConstOperand(null)));
            c.Add(c2);
            Criteria c3 = new Criteria(ConditionType.Or);
            c3.Add(new Criterion(new Path(DLO_ACCESSED_POSTS.siaEndAccessDate), new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.GreaterOrEqual));
            c3.Add(new Criterion(new Path(DLO_ACCESSED_POSTS.siaEndAccessDate), new ConstOperand(null)));
            c.Add(c3);

            CriterionExists ce = new CriterionExists(DLO_ACCESSED_POSTS._Entity, c);
            PostLinkBox.HiddenFilter = ce;
        }

        /// <summary>
        /// Copies the picked drug form into the recipe, or clears the copied fields when the box is
        /// emptied, then refreshes the whole form.
        /// </summary>
        private void DrugFormLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Saved recipes and a locked box are ignored, so filling the box from RefreshData for
            // a saved recipe never rewrites that recipe.
            if (Recipe == null || Recipe.IsNew == false || DrugFormLinkBox.ForceReadOnly) return;

            DRUG_FORM df = DrugFormLinkBox.SelectedObject as DRUG_FORM;
            if (df == null)
            {
                Recipe.DopFin.Value = false;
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
                Recipe.DopFin.Value = true;
                Recipe.Doses.Value = df.Doses.Value;
                Recipe.Dose.Value = df.Dose.Value;
                Recipe.DoseCount.Value = df.DoseCount.Value;
                if (!df.Volume.IsNull)
                { Recipe.Volume.Value = df.Volume.Value; }
                else { Recipe.Volume.IsNull = true; }
                if (!df.Weigth.IsNull)
                { Recipe.Weigth.Value = df.Weigth.Value; }
                else { Recipe.Weigth.IsNull = true; }
                // A null or negative code is stored as null, e.g. code -1 leaves DrugFormCode
                // null, which makes RefreshData's lookup use the MNN instead.
                if (!df.Code.IsNull && df.Code.Value >= 0)
                { Recipe.DrugFormCode.Value = df.Code.Value; }
                else { Recipe.DrugFormCode.IsNull = true; }

                Recipe.IsMI.Value = df.IsMI.Value;            
            }
            Recipe.RRDoseView = df == null ? null : df.DoseView;
            Recipe.WeightView = df == null ? null : df.WeightView;
            Recipe.VolumeView = df == null ? null : df.VolumeView;
            Recipe.MedicationForms = df == null ? null : df.MedicationForms;
            Recipe.Mnn = df == null ? null : df.Mnn;
            // Only a TRN_FORMS selection carries a trade name; a plain drug form gives a null Trn.
            Recipe.Trn = df is TRN_FORMS ? ((TRN_FORMS)df).Trn : null;
            // Redraws every control from the updated recipe, including captions that depend on
            // IsMI.
            RefreshData();
        }

        /// <summary>
        /// Wired to the opening of both the TRN and MNN boxes, and sets the hidden filter on both
        /// each time.
        /// </summary>
        private void TRNLinkBox_OnSelecting(object sender, EventArgs e)
        {           
            // The benefit type is compared with entry 3 of the "BenefitType" enum from the form's
            // EnumHolder; when it matches, both lists keep only entries with ClassifierChoice 1,
            // otherwise both are unfiltered.
            if (Recipe.Benefits != null && Recipe.Benefits.BenefitType != null && Recipe.Benefits.BenefitType.Equals(UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key)["BenefitType", 3])) {
                TRNLinkBox.HiddenFilter = new Criterion(TRN_REGIONAL.sichClassifierChoice, new ConstOperand(1));
                MNNLinkBox.HiddenFilter = new Criterion(MNN_REGIONAL.sichClassifierChoice, new ConstOperand(1));
            }
            else {
                TRNLinkBox.HiddenFilter = null;
                MNNLinkBox.HiddenFilter = null;
            }
        }

        #region IRecipePrintHandler Members
        /// <summary>
        /// Printing reads the recipe and the form through these explicit interface members.
        /// </summary>
        RECIPE_BASE IRecipePrintHandler.Recipe
        {
            get { return Recipe; }
        }

        BaseDataForm IRecipePrintHandler.Form
        {
            get { return this; }
        }

        /// <summary>
        /// Returns false only when the doctor answers No to the duplicate warning; saved recipes,
        /// and new ones with no MNN or trade name, always return true.
        /// </summary>
        bool IRecipePrintHandler.Complete()
        {
            if (Recipe.IsNew) 
            {
                //проверка дублей в отчетном периоде
                
                if (Recipe.MnnRegional != null || Recipe.TrnRegional!=null || Recipe.Mnn != null)
                {
                    //формируем запрос в базу
                    Criteria c = new Criteria(ConditionType.And);
                    // Recipes on the same ambulance card, not deleted, dated no earlier than 14
                    // days before this recipe's date with the time dropped; e.g. a recipe dated
                    // the 20th looks back to the 6th, with no upper bound.
                    c.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard), new BaseObjectOperand(Recipe.AmbulanceEvent.AmbulanceCard, null)));
                    c.Add(new Criterion(RECIPE_BASE.siaRecipeDate, new ConstOperand(Recipe.RecipeDate.Date.AddDays(-14)),CriterionOperator.GreaterOrEqual));
                    c.Add(new Criterion(RECIPE_BASE.siaDeleted, new ConstOperand(false)));
                    // The drug match uses the first reference set, in the order Mnn, MnnRegional,
                    // TrnRegional.
                    if (Recipe.Mnn != null)
                    {
                        c.Add(new Criterion(new Path(RECIPE_REGIONAL.sipMnn), new BaseObjectOperand(Recipe.Mnn)));
                    }
                    else if(Recipe.MnnRegional!=null)
                    {
                        c.Add(new Criterion(RECIPE_REGIONAL.sipMnnRegional, new BaseObjectOperand(Recipe.MnnRegional)));
                    }
                    else
                    {
                        c.Add(new Criterion(RECIPE_REGIONAL.sipTrnRegional, new BaseObjectOperand(Recipe.TrnRegional)));
                    }

                    Query q = new Query(RECIPE_REGIONAL._Entity, c);

                    q.ReturnAttributes.Add(RECIPE_BASE.siaNumber);

                    QueryResult res = q.Run();

                    // Matching recipe numbers are joined with ", " into the warning text.
                    if (res.Count > 0)
                    {
                        //отправляем оповещение
                        string[] r = new string [res.Count];
                        for (int i = 0; i < res.Count; i++)
                        {                            
                            r[i] = ((RECIPE_REGIONAL)res[i]).Number.Value.ToString();
                        }
                        string nomRec = String.Join(", ",r);

                        if (DialogResult.No == MessageBox.Show(
                            String.Format("ВНИМАНИЕ!!!" +
                                "\n" +
                                "Этому пациенту за последние две недели уже выписывался " +
                                "препарат с таким кодом МНН (номера рецептов: {0})" +
                                "\n" +
                                "Вы уверены, что хотите выписать еще один рецепт с новым номером на этого человека?", nomRec),
                            "ПРЕДУПРЕЖДЕНИЕ ДУБЛИКАТОВ - ПРОЧТИТЕ ЭТО!!!",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Wired to CheckedChanged, so programmatic changes run it too; it acts only on new recipes
        /// after the first refresh.
        /// </summary>
        private void PalliativCheckBox_OnEdited(object sender, EventArgs e)
        {
            if (!firstUpdate && Recipe.IsNew)
            {
                if (PalliativCheckBox.Checked)
                {
                    Recipe.Palliativ.Value = 1;
                    DrugFormLinkBox.SelectedObject = null;
                    // Checking this button runs the drug-form branch of DrugTypeCheckedChanged,
                    // which unlocks the drug-form box; IsMI is then forced to false and its box
                    // locked.
                    DopFinRadioButton.Checked = true;
                    Recipe.IsMI.Value = false;
                    IsMIDbcCheckBox.ForceReadOnly = true;
                    IsMIDbcCheckBox.RefreshData();
                }
                else
                {
                    Recipe.Palliativ.Value = 0;
                    IsMIDbcCheckBox.ForceReadOnly = false;
                    IsMIDbcCheckBox.RefreshData();
                    // Unchecking moves the recipe to the MNN mode, whose branch clears the
                    // drug-form data and regional trade name.
                    DrugType2RadioButton.Checked = true;
                }
            }
        }

        /// <summary>
        /// Rebuilt on each opening so it follows the current palliative flag.
        /// </summary>
        private void DrugFormLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (Recipe.Palliativ.Value != 0)
            {
                Criteria c = new Criteria();
                CriterionChildExists ce = new CriterionChildExists();
                ce.Path = new Path(DRUG_FORM.sicDrugFormLims);
                ce.EntityName = DRUG_FORM_LIM._Entity;
                // With palliative set, only drug forms having a DRUG_FORM_LIM child whose C_KATL
                // equals "98" are listed.
                ce.Condition = new Criterion(new Path(DRUG_FORM_LIM.siaC_KATL), new ConstOperand("98"));
                c.Add(ce);
                DrugFormLinkBox.HiddenFilter = c;
            }
            else
            {
                // Without palliative, only forms with RRL set to true are listed.
                DrugFormLinkBox.HiddenFilter = new Criterion(DRUG_FORM.siaRRL, new ConstOperand(true));
            }
        }
        #endregion
    }
}
