#region using...
using System;
using System.Data;
using System.Windows.Forms;

using AKUZ.Client ;
using AKUZ.Entities ;
using AKUZ.Common ;
using AKUZ.Common.Classes;

using PriteTra ;
using PriteTra.Common ;
using PriteTra.Common.Fields ;
using PriteTra.Expression;
using PriteTra.UI.Common ;
using PriteTra.UI ;
using VCLib.Entities;
using VCLib.SDProcessing;
#endregion

namespace AKUZ.Client 
{
  public partial class RecipeRegionalFormZalnovex : AKUZ.Client.AKUZDataForm, AKUZ.Client.Holders.IRecipePrintHandler, PriteTra.IRequiredAttributes
  {
    /// <summary>
    /// Only builds the controls; binding them to recipe paths and wiring the header form's events
    /// happens later in CustomInitControls.
    /// </summary>
    public RecipeRegionalFormZalnovex()
    {
      InitializeComponent();
    }

    /// <summary>
    /// A cast of whatever object the form is bound to: a null binding yields null, and another
    /// entity type throws InvalidCastException. Handlers without their own null test depend on a
    /// recipe being bound.
    /// </summary>
    private AKUZ.Entities.RECIPE_REGIONAL Recipe
    {
      get { return (AKUZ.Entities.RECIPE_REGIONAL)base.DataObjectAtPath; }
    }

    /// <summary>
    /// Each control gets its data path first and is then passed to Connect, so the form refreshes
    /// and writes it together with the rest. The drug pickers get no data path: their OnEdited
    /// handlers copy the chosen item's values into the recipe by hand.
    /// </summary>
    protected override void CustomInitControls()
    {
      // Shows the Latin name through the recipe's MNN link; the box is read-only, and the MNN is
      // set by the two picker handlers.
      MnnDbcTextBox.SetDataPath(new Path((ILexem)RECIPE_REGIONAL.sipMnn, (ILexem)MNN.siaNameLat));
      this.Connect(MnnDbcTextBox);

      TrnDbcTextBox.SetDataPath(new Path((ILexem)RECIPE_REGIONAL.sipTrn, (ILexem)TRN.siaNameLat));
      this.Connect(TrnDbcTextBox);

      // The list is styled by COLOR_TYPE. This matches the form's label telling the user that
      // trade-name entries are highlighted in blue.
      TrnLinkBox.ListParams.StyleType = "COLOR_TYPE";
      TrnLinkBox.Entity = "AKUZ.TRN_FORMS";

      // Searching matches the Russian or Latin name of either the MNN or the trade name, so typing
      // any of the four finds the form.
      TrnLinkBox.SetSearchPath(new PriteTra.Expression.Path((ILexem)DRUG_FORM.sipMnn, (ILexem)MNN.siaName),
                              new PriteTra.Expression.Path((ILexem)DRUG_FORM.sipMnn, (ILexem)MNN.siaNameLat),
                              new PriteTra.Expression.Path((ILexem)TRN_FORMS.sipTrn, (ILexem)TRN.siaName),
                              new PriteTra.Expression.Path((ILexem)TRN_FORMS.sipTrn, (ILexem)TRN.siaNameLat));

      // Fetching every attribute plus the linked MNN, trade name, views, medication form and
      // limits means the values DrugFormLinkBox_OnEdited copies into the recipe arrive with the
      // selected item.
      TrnLinkBox.FetchAttributes = new PathsCollection();
      TrnLinkBox.FetchAttributes.Add(Step.All);
      TrnLinkBox.FetchAttributes.Add(new Path((ILexem)DRUG_FORM.sipMnn, Step.All));
      TrnLinkBox.FetchAttributes.Add(new Path((ILexem)TRN_FORMS.sipTrn, Step.All));
      TrnLinkBox.FetchAttributes.Add(new Path((ILexem)DRUG_FORM.sipVolumeView, Step.All));
      TrnLinkBox.FetchAttributes.Add(new Path((ILexem)DRUG_FORM.sipDoseView, Step.All));
      TrnLinkBox.FetchAttributes.Add(new Path((ILexem)DRUG_FORM.sipWeightView, Step.All));
      TrnLinkBox.FetchAttributes.Add(new Path((ILexem)DRUG_FORM.sipMedicationForms, Step.All));
      TrnLinkBox.FetchAttributes.Add(new Path((ILexem)DRUG_FORM.sipDrugFormLim, Step.All));

      // The preview form reads its context from static fields that DrugFormLinkBox_OnSelecting
      // sets and DrugFormLinkBox_OnEdited resets.
      TrnLinkBox.ListParams.PreviewForm = typeof(DrugFormPreviewFormZalnovex);

      // The MNN picker lists grouped forms searched by Russian MNN name only. It fetches the views
      // that MnnLinkBox_OnEdited copies, but not the medication form, which the user then picks
      // separately.
      MnnLinkBox.Entity = "AKUZ.GROUPED_DRUG_FORM";

      MnnLinkBox.SetSearchPath(new PriteTra.Expression.Path((ILexem)GROUPED_DRUG_FORM.sipMnn, (ILexem)MNN.siaName));

      MnnLinkBox.FetchAttributes = new PathsCollection();
      MnnLinkBox.FetchAttributes.Add(Step.All);
      MnnLinkBox.FetchAttributes.Add(new Path((ILexem)GROUPED_DRUG_FORM.sipMnn, Step.All));
      MnnLinkBox.FetchAttributes.Add(new Path((ILexem)GROUPED_DRUG_FORM.sipVolumeView, Step.All));
      MnnLinkBox.FetchAttributes.Add(new Path((ILexem)GROUPED_DRUG_FORM.sipDoseView, Step.All));
      MnnLinkBox.FetchAttributes.Add(new Path((ILexem)GROUPED_DRUG_FORM.sipWeightView, Step.All));
      MnnLinkBox.ListParams.PreviewForm = typeof(DrugFormMnnPreviewFormZalnovex);

      // The weight, volume and view boxes are hidden and read-only as built. RefreshData shows
      // them once a recipe is bound, and RefreshField redraws them after a drug pick.
      WeightTextBox.SetDataPath(RECIPE.siaWeigth);
      this.Connect(WeightTextBox);

      WeightViewTextBox.SetDataPath(new Path((ILexem)RECIPE.sipWeightView, (ILexem)PHARM.Entities.DOSE_VIEW.siaName));
      this.Connect(WeightViewTextBox);

      VolumeTextBox.SetDataPath(RECIPE.siaVolume);
      this.Connect(VolumeTextBox);

      VolumeViewTextBox.SetDataPath(new Path((ILexem)RECIPE.sipVolumeView, (ILexem)PHARM.Entities.DOSE_VIEW.siaName));
      this.Connect(VolumeViewTextBox);

      // Any edit of the unit count reruns the stock-excess check in UnitCountNumBox_OnEdited.
      UnitCountNumBox.SetDataPath(RECIPE.siaUnitsCount);
      this.Connect(UnitCountNumBox);

      // This field, the daily count and the per-dose count are the three inputs FillButton_Click
      // needs to compose the signa.
      TakingDurationDbcNumBox.SetDataPath(RECIPE.siaTakingDuration);
      this.Connect(TakingDurationDbcNumBox);

      TakingCountPerDayDbcNumBox.SetDataPath(RECIPE.siaTakingCountPerDay);
      this.Connect(TakingCountPerDayDbcNumBox);

      UnitsCountPerTakingDbcNumBox.SetDataPath(RECIPE.siaUnitsCountPerTaking);
      this.Connect(UnitsCountPerTakingDbcNumBox);

      SignaTextBox.SetDataPath(RECIPE.siaSigna);
      this.Connect(SignaTextBox);
      
      // Loading the post's division, branch and LPU along with it lets the OnSelecting handlers
      // and Complete resolve the LPU through MEDICAL_RECORD.sipPost without another lookup.
      PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
      this.Connect(PostLinkBox);
      PostLinkBox.FetchAttributes = new PathsCollection();
      PostLinkBox.FetchAttributes.Add(new Path((ILexem)RESOURCE.sipDivision, (ILexem)DIVISION.sipBranch, (ILexem)BRANCH.sipLpuMain));

      DoseTextBox.SetDataPath(RECIPE.siaDose);
      this.Connect(DoseTextBox);

      // The dose view uses the regional RRDoseView link, not RECIPE.siaDoseView. Both OnEdited
      // handlers of the pickers write RRDoseView.
      DoseViewLinkBox.SetDataPath(RECIPE_REGIONAL.sipRRDoseView);
      this.Connect(DoseViewLinkBox);

      DoseCountNumBox.SetDataPath(RECIPE.siaDoseCount);
      this.Connect(DoseCountNumBox);

      // A change here is mirrored into DrugFormCode by MedicationFormLinkBox_OnEdited.
      MedicationFormLinkBox.SetDataPath(RECIPE.sipMedicationForms);
      this.Connect(MedicationFormLinkBox);

      PharmacyLinkBox.SetDataPath(RECIPE.sipPharmacy);
      this.Connect(PharmacyLinkBox);

      IsMIDbcCheckBox.SetDataPath(RECIPE.siaIsMI);
      this.Connect(IsMIDbcCheckBox);

      ReasonOfExcessDbcTextBox.SetDataPath(RECIPE.siaReasonOfExcess);
      this.Connect(ReasonOfExcessDbcTextBox);

      // RefreshData prunes the choices of this combo after every refresh.
      PeriodDbcComboBox.SetDataPath(RECIPE_BASE.sichPeriod);
      this.Connect(PeriodDbcComboBox);

      // The recipe date and benefit live on the parent header form. When the parent is not a
      // RecipeHeaderForm, nothing subscribes, so date and benefit edits neither clear the doctor
      // nor reset the drug picks here.
      RecipeHeaderForm recipeHeaderForm = ParentControl as RecipeHeaderForm;
      if (recipeHeaderForm != null)
      {
        recipeHeaderForm.RecipeDateDTP.OnEdited += new System.EventHandler(RecipeDateDTP_OnEdited);
        recipeHeaderForm.BenefitLinkBoxOnEdited += new EventHandler(BenefitLinkBox_OnEdited);
      }

      // The indices are set here, replacing the 0 given at construction, and before Connect. A
      // Discount of 1 selects the first button and 2 the second; every handler that computes the
      // discount writes only these two values.
      DiscountPanel.SetDataPath(RECIPE.sichDiscount);
      FirstRadioButton.ChoiceIndex = 1;
      SecondRadioButton.ChoiceIndex = 2;
      Connect(DiscountPanel);
    }

    /// <summary>
    /// Adds paths to the sub-collection for this form's DataPath, so the framework loads them with
    /// the recipe. Several of them (patient, card, policy, address, benefit views) back no control
    /// on this form; they are loaded for whoever reads the recipe. Handlers read Benefits,
    /// PercentPay and BenefitType codes without a separate fetch.
    /// </summary>
    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
    {
      PriteTra.Expression.PathsCollection res = base.GetRequiredAttributes(context);
      PriteTra.Expression.PathsCollection coll = res.GetCollection(DataPath);
      coll.Add(RECIPE.sichDiscount);
      coll.Add(RECIPE_BASE.sichPeriod);
      coll.Add(RECIPE.siaCustomDrug);
      coll.Add(RECIPE_BASE.siaDeleted);

      coll.Add(RECIPE.sipBenefits);
      // Patient data is reached from the recipe through event, ambulance card and patient.
      // Complete uses the same event-to-card link to find earlier recipes for the card.
      coll.Add(new Path((ILexem)AMBULANCE_CARD_RECORD.sipAmbulanceEvent, (ILexem)EVENT_BASE.sipAmbulanceCard, (ILexem)AMBULANCE_CARD.sipPatient,
                        (ILexem)PATIENT.sicPatientBenefitss));
      coll.Add(new Path((ILexem)AMBULANCE_CARD_RECORD.sipAmbulanceEvent, (ILexem)EVENT_BASE.sipAmbulanceCard, (ILexem)AMBULANCE_CARD.siaNumber));
      coll.Add(new Path((ILexem)AMBULANCE_CARD_RECORD.sipAmbulanceEvent, (ILexem)EVENT_BASE.sipAmbulanceCard, (ILexem)AMBULANCE_CARD.sipCardLpu));
      coll.Add(new Path((ILexem)AMBULANCE_CARD_RECORD.sipAmbulanceEvent, (ILexem)EVENT_BASE.sipAmbulanceCard, (ILexem)AMBULANCE_CARD.sipPatient,
                        (ILexem)PATIENT.siaFIO));
      coll.Add(new Path((ILexem)AMBULANCE_CARD_RECORD.sipAmbulanceEvent, (ILexem)EVENT_BASE.sipAmbulanceCard, (ILexem)AMBULANCE_CARD.sipPatient,
                        (ILexem)PATIENT.siaBirthday));
      coll.Add(new Path((ILexem)AMBULANCE_CARD_RECORD.sipAmbulanceEvent, (ILexem)EVENT_BASE.sipAmbulanceCard, (ILexem)AMBULANCE_CARD.sipPatient,
                        (ILexem)PATIENT.sipPolicyOMS, (ILexem)POLICY.siaSerial));
      coll.Add(new Path((ILexem)AMBULANCE_CARD_RECORD.sipAmbulanceEvent, (ILexem)EVENT_BASE.sipAmbulanceCard, (ILexem)AMBULANCE_CARD.sipPatient,
                        (ILexem)PATIENT.sipPolicyOMS, (ILexem)POLICY.siaNumber));
      coll.Add(new Path((ILexem)AMBULANCE_CARD_RECORD.sipAmbulanceEvent, (ILexem)EVENT_BASE.sipAmbulanceCard, (ILexem)AMBULANCE_CARD.sipPatient,
                        (ILexem)PATIENT.sipPolicyOMS, (ILexem)BaseObject.SSDisplayName));
      coll.Add(new Path((ILexem)AMBULANCE_CARD_RECORD.sipAmbulanceEvent, (ILexem)EVENT_BASE.sipAmbulanceCard, (ILexem)AMBULANCE_CARD.sipPatient,
                        (ILexem)PATIENT.sipAddressReal, (ILexem)BaseObject.SSDisplayName));
      coll.Add(RECIPE_BASE.siaSerial);
      coll.Add(RECIPE_BASE.siaNumber);
      coll.Add(RECIPE_BASE.siaRecipeDate);

      coll.Add(RECIPE.siaSigna);
      coll.Add(RECIPE.siaTakingDuration);
      coll.Add(RECIPE.siaTakingCountPerDay);
      coll.Add(RECIPE.siaUnitsCountPerTaking);

      coll.Add(RECIPE.siaUnitsCount);
      coll.Add(new Path((ILexem)RECIPE.sipMedicationForms, (ILexem)PHARM.Entities.MEDICATION_FORMS.siaCode));

      // Doctor code and name, plus the code and OGRN code of the LPU reached through the post's
      // division and branch.
      coll.Add(new Path((ILexem)MEDICAL_RECORD.sipPost, (ILexem)POST.siaCode));
      coll.Add(new Path((ILexem)MEDICAL_RECORD.sipPost, (ILexem)POST.sipWorker, (ILexem)WORKER.siaFIO));
      coll.Add(new Path((ILexem)MEDICAL_RECORD.sipPost, (ILexem)RESOURCE.sipDivision, (ILexem)DIVISION.sipBranch,
                        (ILexem)BRANCH.sipLpuMain, (ILexem)LPU_MAIN.siaCode));
      coll.Add(new Path((ILexem)MEDICAL_RECORD.sipPost, (ILexem)RESOURCE.sipDivision, (ILexem)DIVISION.sipBranch,
                        (ILexem)BRANCH.sipLpuMain, (ILexem)LPU_MAIN.siaOGRNCode));

      // PercentPay drives the discount default, and the BenefitType code drives the switches in
      // the OnSelecting handlers and the date check.
      coll.Add(new Path((ILexem)RECIPE.sipBenefits, (ILexem)BENEFITS.siaBenefitCode));
      coll.Add(new Path((ILexem)RECIPE.sipBenefits, (ILexem)BENEFITS.sichPercentPay));
      coll.Add(new Path((ILexem)RECIPE_BASE.siaMKBCode));
      coll.Add(new Path((ILexem)RECIPE.sipBenefits, (ILexem)BENEFITS.sipBenefitViews, (ILexem)ENUMS.siaName));
      coll.Add(new Path((ILexem)RECIPE.sipBenefits, (ILexem)BENEFITS.sipBenefitViews, (ILexem)ENUMS.siaCode));
      coll.Add(new Path((ILexem)RECIPE.sipBenefits, (ILexem)BENEFITS.sipBenefitType, (ILexem)ENUMS.siaName));
      coll.Add(new Path((ILexem)RECIPE.sipBenefits, (ILexem)BENEFITS.sipBenefitType, (ILexem)ENUMS.siaCode));

      // МНН
      coll.Add(new Path((ILexem)RECIPE_REGIONAL.sipMnn, (ILexem)MNN.siaCode));
      coll.Add(new Path((ILexem)RECIPE_REGIONAL.sipMnn, (ILexem)MNN.siaNameLat));

      // ТРН
      coll.Add(new Path((ILexem)RECIPE_REGIONAL.sipTrn, (ILexem)TRN.siaNameLat));
      
      // The dose, weight and volume values and views that the picker handlers overwrite and
      // ClearField nulls.
      coll.Add(new Path((ILexem)RECIPE.siaDose));
      coll.Add(new Path((ILexem)RECIPE.siaDoseCount));
      coll.Add(new Path((ILexem)RECIPE.siaDoseView));
      coll.Add(new Path((ILexem)RECIPE.siaDoses));

      coll.Add(new Path((ILexem)RECIPE.siaWeigth));
      coll.Add(new Path((ILexem)RECIPE.siaVolume));
      coll.Add(new Path((ILexem)RECIPE.sipVolumeView));
      coll.Add(new Path((ILexem)RECIPE.sipVolumeView, PHARM.Entities.DOSE_VIEW.siaName));
      coll.Add(new Path((ILexem)RECIPE.sipWeightView));
      coll.Add(new Path((ILexem)RECIPE.sipWeightView, PHARM.Entities.DOSE_VIEW.siaName));

      return res;
    }

    /// <summary>
    /// A saved recipe becomes read-only as a whole, and its reason-of-excess panel shows only if a
    /// reason was stored. A new recipe gets its discount default just once, on the first refresh,
    /// so later refreshes keep what the user chose. Captions and visibility are then set, the base
    /// refresh runs, and the period choices are pruned.
    /// </summary>
    public override void RefreshData()
    {
      if (this.Recipe != null)
      {
        // When ForceReadOnly is set, the fill button below is disabled as well.
        if (!this.Recipe.IsNew) this.ForceReadOnly = true;
        
        if (!this.Recipe.IsNew)
        {
          if (!this.Recipe.ReasonOfExcess.IsNull)
            ReasonOfExcessPanel.Visible = true;
        }
        else if (firstUpdate)
        {
          // With no benefit or no PercentPay the discount is 1, and with PercentPay 100 it is 1.
          // Otherwise a medical device gets 1 and anything else gets 2. For example, PercentPay 50
          // with IsMI false gives 2, and PercentPay 30 also gives 2.
          this.Recipe.Discount.Value = this.Recipe.Benefits == null || this.Recipe.Benefits.PercentPay.IsNull ? 1 :
                                       (this.Recipe.Benefits.PercentPay.Value == 100 ? 1 : (this.Recipe.IsMI.Value ? 1 : 2));
          ReasonOfExcessPanel.Visible = false;
          firstUpdate = false;
        }

        // For a medical device the first button is relabelled and the second disabled, so the
        // discount can only be 1. The same three lines are repeated in both picker OnEdited
        // handlers and must stay in step with these.
        FirstRadioButton.Text = this.Recipe.IsMI.Value ? "бесплатно" : "100 %";
        SecondRadioButton.Enabled = !this.Recipe.IsMI.Value;

        label7.Text = this.Recipe.IsMI.Value ? "% оплаты пациентом" : "% оплаты из источника финанс.";

        // форма выпуска
        VolumeViewTextBox.Visible = true;
        // These boxes and labels are hidden until a recipe is bound and stay visible from then on.
        VolumeTextBox.Visible = true;
        PriceDbcTextBox.Visible = true;

        WeightTextBox.Visible = true;
        WeightViewTextBox.Visible = true;

        label17.Visible = true;
        label18.Visible = true;
        label21.Visible = true;

        // ТРН
        TrnLinkBox.ForceReadOnly = this.drugFormLinkBox_IsReadOnly();
        // Аптека
        PharmacyLinkBox.ForceReadOnly = this.Recipe.Post == null;
      }

      // Runs after the recipe-dependent setup above, so the discount default just computed is what
      // DiscountPanel shows. The pruning below follows this refresh.
      base.RefreshData();

      // скрытие лишних значений
      for (int i = PeriodDbcComboBox.Items.Count - 1; i >= 0; i--)
      {
        if (i != PeriodDbcComboBox.SelectedIndex)
        {
          DbcComboBoxItem item = (DbcComboBoxItem)PeriodDbcComboBox.Items[i];
          // A null item.Object is kept; any other object is unboxed to int, the only type these
          // items carry here.
          if (item.Object != null && ((int)item.Object == 1 || (int)item.Object == 6 || (int)item.Object == 7))
            PeriodDbcComboBox.Items.RemoveAt(i);
        }
      }

      // The fill button follows the read-only state that a saved recipe set above.
      FillButton.Enabled = !this.ForceReadOnly;
    }

    /// <summary>
    /// The filter is rebuilt on every open because it depends on the current recipe date.
    /// </summary>
    private void PostLinkBox_OnSelecting(object sender, EventArgs e)
    {
      this.setPostFilter();
    }

    /// <summary>
    /// Changing the date clears the doctor, because setPostFilter admits posts by access dates
    /// checked against the recipe date. For benefit type code 2 it also drops a trade-name pick
    /// whose regional window no longer covers the date. Example: DateAddRegional on the 10th and a
    /// new date on the 5th clears the pick. A date past DateRemoveRegional clears it too. A null
    /// bound is no limit.
    /// </summary>
    private void RecipeDateDTP_OnEdited(object sender, System.EventArgs e)
    {
      if (this.Recipe != null)
      {
        this.Recipe.Post = null;
        this.PostLinkBox.RefreshData();
        TRN_FORMS drugForm = TrnLinkBox.SelectedObject as TRN_FORMS;
        if (drugForm != null)
        {
          // Only code 2 is checked here; other benefit types keep the pick whatever the date.
          if (this.Recipe.Benefits.BenefitType.Code.Value == 2)
          {
            if (!drugForm.DateAddRegional.IsNull && this.Recipe.RecipeDate.Value < drugForm.DateAddRegional.Value)
              TrnLinkBox.SelectedObject = null;
            if (!drugForm.DateRemoveRegional.IsNull && this.Recipe.RecipeDate.Value > drugForm.DateRemoveRegional.Value)
              TrnLinkBox.SelectedObject = null;
          }
        }
      }
    }

    /// <summary>
    /// Uses the same shared filter that PostLinkBox_OnEdited uses to auto-select a pharmacy, so the
    /// list and the automatic choice agree.
    /// </summary>
    private void PharmacyLinkBox_OnSelecting(object sender, EventArgs e)
    {
      PharmacyLinkBox.HiddenFilter = RecipeFormZalnovex.GetPharmacyFilter(this.Recipe);
    }

    /// <summary>
    /// The static preview context is reset first, on every edit, so values from the last
    /// OnSelecting never outlive it. Saved recipes are left untouched after that. A pick copies the
    /// form's data into the recipe, fetches its price, redraws, recomputes the discount and reruns
    /// the stock check. Clearing the pick drops Trn, and drops Mnn only when the MNN picker is also
    /// empty.
    /// </summary>
    private void DrugFormLinkBox_OnEdited(object sender, EventArgs e)
    {
      DrugFormPreviewFormZalnovex.RecipeDate = default(DateTime);
      DrugFormPreviewFormZalnovex.Pharmacy = null;
      DrugFormPreviewFormZalnovex.RequestType = 0;
      DrugFormPreviewFormZalnovex.Lpu = null;
      DrugFormPreviewFormZalnovex.BenefitCode = 0;
      if (this.Recipe == null || !this.Recipe.IsNew) return;

      TRN_FORMS drugForm = this.TrnLinkBox.SelectedObject as TRN_FORMS;
      if (drugForm != null)
      {
        // A trade-name form carries its own medication form, so the field is locked here; the MNN
        // path unlocks it.
        this.MedicationFormLinkBox.ForceReadOnly = true;

        ClearField();

        // Stock is computed only when the card's LPU and a pharmacy are known. Otherwise
        // drugForm.Rest is not set here, and UnitCountNumBox_OnEdited treats a missing Rest as a
        // shortfall.
        LPU_MAIN rootLpu = this.Recipe.GetAttribute(new PriteTra.Expression.Path((ILexem)AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                                                            (ILexem)EVENT_BASE.sipAmbulanceCard,
                                                                            (ILexem)AMBULANCE_CARD.sipCardLpu)) as LPU_MAIN;
        if (rootLpu != null && this.Recipe.Pharmacy != null)
        {
          EnumHolder enums = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);
          // If the benefit type equals the BenefitType entry looked up with 7, that entry's code
          // is used; otherwise the code of the entry looked up with 2. The MNN handlers fall back
          // to 1 instead.
          int requestType = BaseObject.Equals(this.Recipe.Benefits.BenefitType,
                                              enums["BenefitType", 7, null]) ? enums["BenefitType", 7, null].Code.Value :
                            enums["BenefitType", 2, null].Code.Value;

          drugForm.GetRest(this.Recipe.Pharmacy, this.Recipe.RecipeDate.Value, rootLpu, requestType, IsolationLevel.ReadUncommitted);
        }

        // These three are copied as they stand. Volume and weight below keep the source's null
        // state explicitly.
        this.Recipe.Doses.Value = drugForm.Doses.Value;
        this.Recipe.Dose.Value = drugForm.Dose.Value;
        this.Recipe.DoseCount.Value = drugForm.DoseCount.Value;

        if (!drugForm.Volume.IsNull)
          this.Recipe.Volume.Value = drugForm.Volume.Value;
        else this.Recipe.Volume.IsNull = true;

        if (!drugForm.Weigth.IsNull)
          this.Recipe.Weigth.Value = drugForm.Weigth.Value;
        else this.Recipe.Weigth.IsNull = true;

        // Only a non-negative code is kept. For example, a code of -1 or a null code leaves
        // DrugFormCode null.
        if (!drugForm.Code.IsNull && drugForm.Code.Value >= 0)
          this.Recipe.DrugFormCode.Value = drugForm.Code.Value;
        else this.Recipe.DrugFormCode.IsNull = true;

        this.Recipe.IsMI.Value = drugForm.IsMI.Value;
        // The view, medication form, trade-name and MNN links are assigned by reference to the
        // objects fetched with the picked form.
        this.Recipe.RRDoseView = drugForm.DoseView;
        this.Recipe.WeightView = drugForm.WeightView;
        this.Recipe.VolumeView = drugForm.VolumeView;

        this.Recipe.MedicationForms = drugForm.MedicationForms;

        this.Recipe.Trn = drugForm.Trn;
        this.Recipe.Mnn = drugForm.Mnn;

        // Price limit code: benefit type code 2 gives 2, code 4 gives 1, and every other type
        // gives 0.
        int benefitCode = 0;
        switch (this.Recipe.Benefits.BenefitType.Code.Value)
        {
          case 2: benefitCode = 2;
            break;
          case 4: benefitCode = 1;
            break;
        }

        // A recipe without a date looks the limit up with DateTime.MaxValue.
        DateTime recipeDate = this.Recipe.RecipeDate.IsNull ? DateTime.MaxValue : this.Recipe.RecipeDate.Value;

        // A parameterised DrugFormLim step takes the date and code and returns only the limit
        // price. The forced fetch reloads the picked form with that price, and RefreshField then
        // redraws the price box along with the rest.
        PathsCollection pathColl = new PathsCollection(new Path(new StepString("DrugFormLim",
                                                       new LexemList(new ConstOperand(recipeDate),
                                                                     new ConstOperand(benefitCode))),
                                                       (ILexem)DRUG_FORM_LIM.siaPrice));

        drugForm.FetchAttributes = pathColl;
        drugForm.Fetch(true);


        // Any earlier reason belonged to the previous drug. The panel is hidden and then
        // recomputed by the unit-count check called below.
        this.Recipe.ReasonOfExcess.IsNull = true;
        ReasonOfExcessPanel.Visible = false;

        // The recipe is fully updated before any control is refreshed, so every control reads the
        // new values.
        this.RefreshField();

        this.MedicationFormLinkBox.RefreshData();
        this.SignaTextBox.RefreshData();

        this.TakingDurationDbcNumBox.RefreshData();
        this.TakingCountPerDayDbcNumBox.RefreshData();
        this.UnitsCountPerTakingDbcNumBox.RefreshData();

        this.ReasonOfExcessDbcTextBox.RefreshData();
        this.TrnDbcTextBox.RefreshData();
        this.MnnDbcTextBox.RefreshData();

        FirstRadioButton.Text = this.Recipe.IsMI.Value ? "бесплатно" : "100 %";
        SecondRadioButton.Enabled = !this.Recipe.IsMI.Value;
        label7.Text = this.Recipe.IsMI.Value ? "% оплаты пациентом" : "% оплаты из источника финанс.";

        // Only PercentPay exactly 50 gives 2 here, whereas RefreshData gives 2 for any percent
        // other than 100. For example, PercentPay 30 yields 1 here but 2 on a first refresh.
        if (this.Recipe.IsMI.Value)
          this.Recipe.Discount.Value = 1;
        else if (this.Recipe.Benefits != null && !this.Recipe.Benefits.PercentPay.IsNull && this.Recipe.Benefits.PercentPay.Value == 50)
          this.Recipe.Discount.Value = 2;
        else this.Recipe.Discount.Value = 1;
        // The discount was changed in code rather than through the panel, so the form is marked
        // dirty and the panel redrawn by hand.
        this.SetDirty();
        DiscountPanel.RefreshData();

        // Reruns the excess check against the Rest just computed, with the unit count already
        // entered.
        this.UnitCountNumBox_OnEdited(this, new EventArgs());

        // Focus moves to the unit count, the next value the user must enter after a pick.
        UnitCountNumBox.Focus();
      }
      else
      {
        this.Recipe.Trn = null;
        this.TrnDbcTextBox.RefreshData();

        // A still-selected MNN keeps the recipe's MNN, so clearing the trade name falls back to
        // the MNN choice.
        if (this.MnnLinkBox.SelectedObject==null)
        {
          this.Recipe.Mnn = null;
          this.MnnDbcTextBox.RefreshData();
        }
      }
    }

    /// <summary>
    /// Throws when the date or pharmacy is missing. drugFormLinkBox_IsReadOnly keeps the picker
    /// locked in those cases. The static preview context is filled for the preview form. The hidden
    /// filter narrows the list by MNN (when both the recipe and the MNN picker have one), by a
    /// dated inclusion window that depends on the benefit type, and, for every type except code 4,
    /// by a matching demand in an active drug request.
    /// </summary>
    private void DrugFormLinkBox_OnSelecting(object sender, EventArgs e)
    {
      if (this.Recipe.RecipeDate.IsNull || this.Recipe.Pharmacy == null) throw new Exception("Не заданы обязательные параметры формы.");

      DrugFormPreviewFormZalnovex.RecipeDate = this.Recipe.RecipeDate.Value;
      DrugFormPreviewFormZalnovex.Pharmacy = this.Recipe.Pharmacy;

      EnumHolder enums = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);

      int requestType = BaseObject.Equals(this.Recipe.Benefits.BenefitType,
                                          enums["BenefitType", 7, null]) ? enums["BenefitType", 7, null].Code.Value :
                        enums["BenefitType", 2, null].Code.Value;

      DrugFormPreviewFormZalnovex.RequestType = requestType;
      DrugFormPreviewFormZalnovex.Lpu = (LPU_MAIN)this.Recipe.GetAttribute(new Path((ILexem)MEDICAL_RECORD.sipPost,
                                                                      (ILexem)RESOURCE.sipDivision,
                                                                      (ILexem)DIVISION.sipBranch,
                                                                      (ILexem)BRANCH.sipLpuMain));
      DrugFormPreviewFormZalnovex.BenefitCode = this.Recipe.Benefits.BenefitType.Code.Value;

      Criteria crit = new Criteria();
      // The MNN limit needs both the recipe's MNN and a live MNN pick. An MNN inherited only from
      // an earlier trade-name pick does not narrow the list.
      if (this.Recipe.Mnn != null && this.MnnLinkBox.SelectedObject != null)
      {
        crit.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_FORM.sipMnn), new BaseObjectOperand(Recipe.Mnn)));
      }

      // Codes 1, 3 and 4 each need an add date on or before the recipe date and a remove date
      // after it, or no remove date. Example: a remove date equal to the recipe date excludes the
      // form. Other codes, 2 included, get no date window and go straight to the demand test.
      switch (this.Recipe.Benefits.BenefitType.Code.Value)
      {
        case 1:
          crit.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_FORM.siaDateAddFederal),
                   new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual));
          Criteria federalRemoveCriteria = new Criteria(ConditionType.Or);
          federalRemoveCriteria.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_FORM.siaDateRemoveFederal),
                                    new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.Greater));
          federalRemoveCriteria.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_FORM.siaDateRemoveFederal),
                                    new ConstOperand(null)));
          crit.Add(federalRemoveCriteria);
          break;
        case 3:
          crit.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_FORM.siaDateAddRegional),
                   new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual));
          Criteria regionalRemoveCriteria = new Criteria(ConditionType.Or);
          regionalRemoveCriteria.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_FORM.siaDateRemoveRegional),
                                     new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.Greater));
          regionalRemoveCriteria.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_FORM.siaDateRemoveRegional),
                                     new ConstOperand(null)));
          crit.Add(regionalRemoveCriteria);
          break;
        case 4:
          crit.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_FORM.siaDateAddSN),
                   new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual));
          Criteria snRemoveCriteria = new Criteria(ConditionType.Or);
          snRemoveCriteria.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_FORM.siaDateRemoveSN),
                               new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.Greater));
          snRemoveCriteria.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_FORM.siaDateRemoveSN),
                               new ConstOperand(null)));
          crit.Add(snRemoveCriteria);
          int benefitCode;
          // A benefit code that is not numeric simply adds no code test.
          if (int.TryParse(this.Recipe.Benefits.BenefitCode.Value, out benefitCode))
            crit.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_FORM.siaBenefitCode), new ConstOperand(benefitCode)));
          // Code 4 returns here, so its list depends on dates and benefit code only and needs no
          // demand in a drug request.
          TrnLinkBox.HiddenFilter = crit;
          return;
      }

      // The outer drug form passes only if a DRUG_DEMAND row exists. That row must belong to an
      // active request of the local LPU whose period covers the recipe date, the request must be
      // of the chosen type, and its list item must have the same MNN code. OwnerQueryLevel = 1
      // points a path at the outer drug form row instead of the demand.
      CriterionExists criterionExists = new CriterionExists();
      criterionExists.EntityName = AKUZ.Entities.DRUG_DEMAND._Entity;
      Criteria criteria = new Criteria();
      // The LPU here comes from local configuration, not from the recipe's doctor or card.
      criteria.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_DEMAND.sipDrugRequest,
                                          (PriteTra.Expression.Step)BASE_DRUG_REQUEST.sipLpuMain),
                   new ConstOperand(AKUZ.Entities.LocalConfiguration.LpuMain.LpuID.Value)));
      criteria.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_DEMAND.sipDrugRequest,
                                          (PriteTra.Expression.Step)BASE_DRUG_REQUEST.siaActive),
                                 new ConstOperand(true)));
      criteria.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_DEMAND.sipDrugRequest,
                   (PriteTra.Expression.Step)BASE_DRUG_REQUEST.siaBeginPeriod),
                   new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual));
      criteria.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_DEMAND.sipDrugRequest,
                   (PriteTra.Expression.Step)BASE_DRUG_REQUEST.siaEndPeriod),
                   new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.GreaterOrEqual));
      criteria.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_DEMAND.sipDrugRequest,
                   (PriteTra.Expression.Step)DRUG_REQUEST.sipRequestType),
                   new BaseObjectOperand(enums["BenefitType", requestType, null])));
      criteria.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                                           new StepAs(DRUG_REQUEST_LIST._Entity),
                                           (ILexem)DRUG_REQUEST_LIST.sipMnn,
                                           (ILexem)MNN.siaCode),
                                 new Path((ILexem)DRUG_FORM.sipMnn,
                                          (ILexem)MNN.siaCode) { OwnerQueryLevel = 1 }));

      // Beyond the MNN, the demand must match one of two branches. Either the LSFO values are
      // equal and the form has an LSFO, or the form has no LSFO and every descriptive attribute
      // matches pairwise.
      Criteria innerCriteria = new Criteria(ConditionType.Or);
      Criteria LsfoCriteria = new Criteria();
      LsfoCriteria.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_DEMAND.siaLSFO),
                     new Path((PriteTra.Expression.Step)DRUG_FORM.siaLSFO) { OwnerQueryLevel = 1 }));
      // With the trailing true this null test is read as its negation. That keeps the two branches
      // apart: one for forms with an LSFO, one for forms without.
      LsfoCriteria.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_FORM.siaLSFO) { OwnerQueryLevel = 1 },
        new ConstOperand(null), true));
      innerCriteria.Add(LsfoCriteria);
      Criteria NodrugFormCriteria = new Criteria();
      NodrugFormCriteria.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_FORM.siaLSFO) { OwnerQueryLevel = 1 },
                           new ConstOperand(null)));
      
      // Each attribute pair passes when the demand item and the form hold equal values, or when
      // both sides satisfy the same second test. For the numeric pairs below, that test is null on
      // both sides.
      Criteria MeForms = new Criteria(ConditionType.Or);
      MeForms.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                  new StepAs(DRUG_REQUEST_LIST._Entity), (ILexem)AKUZ.Entities.BASE_DRUG_REQUEST_ITEM.sipMedicationForms),
        new Path((ILexem)DRUG_FORM.sipMedicationForms) { OwnerQueryLevel = 1 }));
      Criteria MeInnerForms = new Criteria();
      MeInnerForms.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
        new StepAs(AKUZ.Entities.DRUG_REQUEST_LIST._Entity),
        (ILexem)AKUZ.Entities.BASE_DRUG_REQUEST_ITEM.sipMedicationForms), new BaseObjectOperand("PHARM.MEDICATION_FORMS")));
      MeInnerForms.Add(new Criterion(new Path((ILexem)DRUG_FORM.sipMedicationForms) { OwnerQueryLevel = 1 },
        new BaseObjectOperand("PHARM.MEDICATION_FORMS")));
      MeForms.Add(MeInnerForms);
      NodrugFormCriteria.Add(MeForms);
      Criteria DoseViewCriteria = new Criteria(ConditionType.Or);
      DoseViewCriteria.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                           new StepAs(DRUG_REQUEST_LIST._Entity), (ILexem)DRUG_REQUEST_LIST.sipDoseView),
                           new Path((ILexem)DRUG_FORM.sipDoseView) { OwnerQueryLevel = 1 }));
      Criteria DemdDoseViewCriteria = new Criteria();
      DemdDoseViewCriteria.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                               new StepAs(DRUG_REQUEST_LIST._Entity),
                               (ILexem)DRUG_REQUEST_LIST.sipDoseView), new BaseObjectOperand("PHARM.DOSE_VIEW")));
      DemdDoseViewCriteria.Add(new Criterion(new Path((ILexem)DRUG_FORM.sipDoseView) { OwnerQueryLevel = 1 },
                               new BaseObjectOperand("PHARM.DOSE_VIEW")));
      DoseViewCriteria.Add(DemdDoseViewCriteria);
      NodrugFormCriteria.Add(DoseViewCriteria);

      Criteria DoseCriteria = new Criteria(ConditionType.Or);
      DoseCriteria.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                       new StepAs(DRUG_REQUEST_LIST._Entity), (ILexem)DRUG_REQUEST_LIST.siaDose),
                       new Path((ILexem)DRUG_FORM.siaDose) { OwnerQueryLevel = 1 }));
      Criteria DemdDoseCriteria = new Criteria();
      DemdDoseCriteria.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                               new StepAs(DRUG_REQUEST_LIST._Entity),
                               (ILexem)DRUG_REQUEST_LIST.siaDose), new ConstOperand(null)));
      DemdDoseCriteria.Add(new Criterion(new Path((ILexem)DRUG_FORM.siaDose) { OwnerQueryLevel = 1 },
                               new ConstOperand(null)));
      DoseCriteria.Add(DemdDoseCriteria);
      NodrugFormCriteria.Add(DoseCriteria);

      Criteria DoseCountCriteria = new Criteria(ConditionType.Or);
      DoseCountCriteria.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                            new StepAs(DRUG_REQUEST_LIST._Entity), (ILexem)DRUG_REQUEST_LIST.siaDoseCount),
                            new Path((ILexem)DRUG_FORM.siaDoseCount) { OwnerQueryLevel = 1 }));
      Criteria DemdDoseCountCriteria = new Criteria();
      DemdDoseCountCriteria.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                                new StepAs(DRUG_REQUEST_LIST._Entity),
                                (ILexem)DRUG_REQUEST_LIST.siaDoseCount), new ConstOperand(null)));
      DemdDoseCountCriteria.Add(new Criterion(new Path((ILexem)DRUG_FORM.siaDoseCount) { OwnerQueryLevel = 1 },
                                new ConstOperand(null)));
      DoseCountCriteria.Add(DemdDoseCountCriteria);
      NodrugFormCriteria.Add(DoseCountCriteria);

      Criteria WeightCriteria = new Criteria(ConditionType.Or);
      WeightCriteria.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                         new StepAs(DRUG_REQUEST_LIST._Entity), (ILexem)DRUG_REQUEST_LIST.siaWeigth),
                         new Path((ILexem)DRUG_FORM.siaWeigth) { OwnerQueryLevel = 1 }));
      Criteria DemdWeightCriteria = new Criteria();
      DemdWeightCriteria.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                             new StepAs(DRUG_REQUEST_LIST._Entity),
                             (ILexem)DRUG_REQUEST_LIST.siaWeigth), new ConstOperand(null)));
      DemdWeightCriteria.Add(new Criterion(new Path((ILexem)DRUG_FORM.siaWeigth) { OwnerQueryLevel = 1 },
                             new ConstOperand(null)));
      WeightCriteria.Add(DemdWeightCriteria);
      NodrugFormCriteria.Add(WeightCriteria);

      Criteria VolumeCriteria = new Criteria(ConditionType.Or);
      VolumeCriteria.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                         new StepAs(DRUG_REQUEST_LIST._Entity), (ILexem)DRUG_REQUEST_LIST.siaVolume),
                         new Path((ILexem)DRUG_FORM.siaVolume) { OwnerQueryLevel = 1 }));
      Criteria DemdVolumeCriteria = new Criteria();
      DemdVolumeCriteria.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                             new StepAs(DRUG_REQUEST_LIST._Entity),
                             (ILexem)DRUG_REQUEST_LIST.siaVolume), new ConstOperand(null)));
      DemdVolumeCriteria.Add(new Criterion(new Path((ILexem)DRUG_FORM.siaVolume) { OwnerQueryLevel = 1 },
                             new ConstOperand(null)));
      VolumeCriteria.Add(DemdVolumeCriteria);
      NodrugFormCriteria.Add(VolumeCriteria);
      // The attribute checks are all ANDed within the no-LSFO branch, so a single mismatch such as
      // a different dose count rejects the demand.
      innerCriteria.Add(NodrugFormCriteria);
      criteria.Add(innerCriteria);
      criterionExists.Condition = criteria;
      crit.Add(criterionExists);

      // The filter is replaced on every open, so it always reflects the current date, pharmacy and
      // benefit.
      TrnLinkBox.HiddenFilter = crit;
    }

    /// <summary>
    /// A new benefit invalidates both drug picks, so both are cleared and the picker's read-only
    /// state is rechecked. A known PercentPay resets the discount: 100 gives 1 and any other value
    /// gives 2, for example 50 gives 2. With no benefit or no PercentPay the discount is left as it
    /// was.
    /// </summary>
    private void BenefitLinkBox_OnEdited(object sender, EventArgs e)
    {
      if (this.Recipe != null)
      {
        this.TrnLinkBox.ForceReadOnly = this.drugFormLinkBox_IsReadOnly();
        this.MnnLinkBox.SelectedObject = null;
        this.TrnLinkBox.SelectedObject = null;
        if (this.Recipe.Benefits != null && !this.Recipe.Benefits.PercentPay.IsNull)
        {
          if (this.Recipe.Benefits.PercentPay.Value == 100)
            this.Recipe.Discount.Value = 1;
          else this.Recipe.Discount.Value = 2;

          this.SetDirty();
          DiscountPanel.RefreshData();
        }
      }
    }

    /// <summary>
    /// Once a doctor is chosen, the first pharmacy matching the shared filter is selected
    /// automatically, or the pharmacy is cleared when none matches. Top = 1 makes a count of 1 the
    /// only success case. The pharmacy picker stays locked without a doctor.
    /// </summary>
    private void PostLinkBox_OnEdited(object sender, EventArgs e)
    {
      this.PharmacyLinkBox.ForceReadOnly = this.Recipe.Post == null;

      Query query = new Query(PHARMACY._Entity, RecipeFormZalnovex.GetPharmacyFilter(this.Recipe));
      query.Top = 1;
      query.ReturnAttributes.Add((PriteTra.Expression.Step)BaseObject.SSDisplayName);
      QueryResult qr = query.Run();

      this.Recipe.Pharmacy = qr.Count == 1 ? (PHARMACY)qr[0] : null;
      this.PharmacyLinkBox.RefreshData();

      // Doctor and pharmacy are both conditions for the trade-name picker, so its lock is
      // rechecked after they change.
      TrnLinkBox.ForceReadOnly = this.drugFormLinkBox_IsReadOnly();
    }

    /// <summary>
    /// A pharmacy edit can satisfy or break the trade-name picker's conditions.
    /// </summary>
    private void PharmacyLinkBox_OnEdited(object sender, EventArgs e)
    {
      TrnLinkBox.ForceReadOnly = this.drugFormLinkBox_IsReadOnly();
    }

    /// <summary>
    /// Does anything only when the LPU allows negative stock with a reason. A null count hides the
    /// panel. With a trade name, the panel shows when the picked form's Rest is missing or below
    /// the count. Example: Rest 5 and count 8 shows it, while Rest 10 and count 8 hides it. The MNN
    /// branch applies the same rule to the grouped form. With neither pick, visibility stays as it
    /// was.
    /// </summary>
    private void UnitCountNumBox_OnEdited(object sender, EventArgs e)
    {
      if (AKUZ.Entities.LocalConfiguration.LpuSettings.AllowNegativeRestWithReason)
      {
        if (this.Recipe.UnitsCount.IsNull)
        {
          ReasonOfExcessPanel.Visible = false;
          return;
        }

        if (this.Recipe.Trn != null)
        {
          TRN_FORMS drugForm = TrnLinkBox.SelectedObject as TRN_FORMS;
          ReasonOfExcessPanel.Visible = drugForm != null && (!drugForm.Rest.HasValue || drugForm.Rest.IsNull ||
                                        drugForm.Rest.Value < this.Recipe.UnitsCount.Value);
        }
        else if (this.Recipe.Mnn != null && MnnLinkBox.SelectedObject != null)
        {
          GROUPED_DRUG_FORM groupedDrugForm = MnnLinkBox.SelectedObject as GROUPED_DRUG_FORM;
          ReasonOfExcessPanel.Visible = groupedDrugForm != null && (!groupedDrugForm.Rest.HasValue || groupedDrugForm.Rest.IsNull ||
                                        groupedDrugForm.Rest.Value < this.Recipe.UnitsCount.Value);

        }
      }


    }

    #region private members...
    /// <summary>
    /// Stays true until the first RefreshData of a new recipe has set the default discount.
    /// </summary>
    private bool firstUpdate = true;

    /// <summary>
    /// The trade-name picker opens only for a new recipe that already has a benefit, a pharmacy, a
    /// doctor and a date. DrugFormLinkBox_OnSelecting reads these values and throws when the date
    /// or pharmacy is missing.
    /// </summary>
    private bool drugFormLinkBox_IsReadOnly()
    {
      return !this.Recipe.IsNew || this.Recipe.Benefits == null || this.Recipe.Pharmacy == null ||
             this.Recipe.Post == null || this.Recipe.RecipeDate.IsNull;
    }
    #region setPostFilter()

    /// <summary>
    /// Limits the doctor list to posts that have a DLO_ACCESSED_POSTS entry valid on the recipe
    /// date. The entry's LPU must be the post's LPU. Its access start must be on or before the
    /// date, and its expulsion and access end must be on or after it, or empty. Example: an access
    /// end equal to the recipe date still admits the post, whereas the drug remove-date test above
    /// excludes an equal date.
    /// </summary>
    private void setPostFilter()
    {
      Criteria crit = new Criteria(ConditionType.And);

      // The access code is matched in one of two formats, both the '+' of two outer-row codes: the
      // LPU code with the post code, or the branch code with the post code.
      MathOperator mathNewFormat = new MathOperator();
      mathNewFormat.Sign = "+";
      mathNewFormat.Childs.Add(new Path((ILexem)RESOURCE.sipDivision, (ILexem)DIVISION.sipBranch,
                                        (ILexem)BRANCH.sipLpuMain, (ILexem)LPU_MAIN.siaCode) { OwnerQueryLevel = 1 });
      mathNewFormat.Childs.Add(new Path((ILexem)POST.siaCode) { OwnerQueryLevel = 1 });
      MathOperator mathOldFormat = new MathOperator();
      mathOldFormat.Sign = "+";
      mathOldFormat.Childs.Add(new Path((ILexem)RESOURCE.sipDivision, (ILexem)DIVISION.sipBranch,
                                        (ILexem)BRANCH.siaBranchCode) { OwnerQueryLevel = 1 });
      mathOldFormat.Childs.Add(new Path((ILexem)POST.siaCode) { OwnerQueryLevel = 1 });

      Criteria innerOrCriteria = new Criteria(ConditionType.Or);
      Criteria innerAndCriteria = new Criteria(ConditionType.And);
      Criteria innerAndCriteria1 = new Criteria(ConditionType.And);
      // The LPU-code format applies when the branch has no LPU settings. The trailing true on the
      // second branch negates that test, so the branch-code format applies when settings exist.
      innerAndCriteria.Add(new Criterion((ILexem)DLO_ACCESSED_POSTS.siaPostCode,
                                         mathNewFormat));
      innerAndCriteria.Add(new Criterion(new Path((ILexem)RESOURCE.sipDivision, (ILexem)DIVISION.sipBranch,
                                         (ILexem)BRANCH.silLpuSettings) { OwnerQueryLevel = 1 },
                                         new ConstOperand(null)));

      innerAndCriteria1.Add(new Criterion((ILexem)DLO_ACCESSED_POSTS.siaPostCode,
                                          mathOldFormat));
      innerAndCriteria1.Add(new Criterion(new Path((ILexem)RESOURCE.sipDivision, (ILexem)DIVISION.sipBranch,
                                          (ILexem)BRANCH.silLpuSettings) { OwnerQueryLevel = 1 },
                                          new ConstOperand(null), true));
      innerOrCriteria.Add(innerAndCriteria);
      innerOrCriteria.Add(innerAndCriteria1);

      crit.Add(innerOrCriteria);

      crit.Add(new Criterion(new Path((ILexem)DLO_ACCESSED_POSTS.sipLpuMain)
      , new Path((ILexem)RESOURCE.sipDivision, (ILexem)DIVISION.sipBranch,
                                         (ILexem)BRANCH.sipLpuMain) { OwnerQueryLevel = 1 }));

      crit.Add(new Criterion((ILexem)DLO_ACCESSED_POSTS.siaBeginAccessDate,
                             new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual));
      Criteria expirationCriteria = new Criteria(ConditionType.Or);
      expirationCriteria.Add(new Criterion(new Path((ILexem)DLO_ACCESSED_POSTS.siaExpulsionDate)
      , new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.GreaterOrEqual));
      expirationCriteria.Add(new Criterion(new Path((ILexem)DLO_ACCESSED_POSTS.siaExpulsionDate),
        new ConstOperand(null)));
      crit.Add(expirationCriteria);
      Criteria endDateCriteria = new Criteria(ConditionType.Or);
      endDateCriteria.Add(new Criterion(new Path((ILexem)DLO_ACCESSED_POSTS.siaEndAccessDate),
        new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.GreaterOrEqual));
      endDateCriteria.Add(new Criterion(new Path((ILexem)DLO_ACCESSED_POSTS.siaEndAccessDate),
        new ConstOperand(null)));
      crit.Add(endDateCriteria);

      // The condition is wrapped as an existence test over DLO_ACCESSED_POSTS, evaluated for each
      // candidate post.
      CriterionExists CriterExists = new
      CriterionExists("AKUZ.DLO_ACCESSED_POSTS", crit);

      PostLinkBox.HiddenFilter = CriterExists;
    }

    #endregion

    /// <summary>
    /// The static preview context is reset first, and saved recipes are left untouched after that.
    /// An MNN pick applies only while no trade name is chosen. A pick made with a trade name
    /// present goes to the else branch, which nulls the recipe's Mnn but keeps the trade-name data.
    /// Unlike the trade-name path, this path fetches no price and does not touch Trn or
    /// DrugFormCode.
    /// </summary>
    private void MnnLinkBox_OnEdited(object sender, EventArgs e)
    {
      DrugFormMnnPreviewFormZalnovex.RecipeDate = default(DateTime);
      DrugFormMnnPreviewFormZalnovex.Pharmacy = null;
      DrugFormMnnPreviewFormZalnovex.RequestType = 0;
      DrugFormMnnPreviewFormZalnovex.Lpu = null;
      DrugFormMnnPreviewFormZalnovex.BenefitCode = 0;

      if (this.Recipe == null || !this.Recipe.IsNew) return;

      AKUZ.Entities.GROUPED_DRUG_FORM groupedDrugForm = this.MnnLinkBox.SelectedObject as AKUZ.Entities.GROUPED_DRUG_FORM;
      if (groupedDrugForm != null && this.Recipe.Trn == null)
      {
        // A grouped form has no medication form of its own here, so the field is unlocked for the
        // user to choose.
        this.MedicationFormLinkBox.ForceReadOnly = false;

        ClearField();

        LPU_MAIN rootLpu = this.Recipe.GetAttribute(new PriteTra.Expression.Path((ILexem)AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                                                             (ILexem)EVENT_BASE.sipAmbulanceCard,
                                                                             (ILexem)AMBULANCE_CARD.sipCardLpu)) as LPU_MAIN;
        if (rootLpu != null && this.Recipe.Pharmacy != null)
        {
          EnumHolder enums = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);
          // Same rule as the trade-name handler, except that the fallback is the BenefitType entry
          // looked up with 1 instead of 2.
          int requestType = BaseObject.Equals(this.Recipe.Benefits.BenefitType,
                                              enums["BenefitType", 7, null]) ? enums["BenefitType", 7, null].Code.Value :
                            enums["BenefitType", 1, null].Code.Value;

          // Stock for the grouped form is computed by MNN code for the pharmacy, date and the
          // card's LPU.
          groupedDrugForm.GetRest(groupedDrugForm.Mnn.Code.Value, this.Recipe.Pharmacy, this.Recipe.RecipeDate.Value,
                                  rootLpu, requestType, IsolationLevel.ReadUncommitted);
        }

        this.Recipe.Doses.Value = groupedDrugForm.Doses.Value;
        this.Recipe.Dose.Value = groupedDrugForm.Dose.Value;
        this.Recipe.DoseCount.Value = groupedDrugForm.DoseCount.Value;

        if (!groupedDrugForm.Volume.IsNull)
          this.Recipe.Volume.Value = groupedDrugForm.Volume.Value;
        else this.Recipe.Volume.IsNull = true;

        if (!groupedDrugForm.Weigth.IsNull)
          this.Recipe.Weigth.Value = groupedDrugForm.Weigth.Value;
        else this.Recipe.Weigth.IsNull = true;

        this.Recipe.IsMI.Value = groupedDrugForm.IsMI.Value;
        this.Recipe.RRDoseView = groupedDrugForm.DoseView;
        this.Recipe.WeightView = groupedDrugForm.WeightView;
        this.Recipe.VolumeView = groupedDrugForm.VolumeView;

        this.Recipe.Mnn = groupedDrugForm.Mnn;

        this.Recipe.ReasonOfExcess.IsNull = true;
        ReasonOfExcessPanel.Visible = false;

        this.RefreshField();

        this.MedicationFormLinkBox.RefreshData();
        this.MnnDbcTextBox.RefreshData();

        FirstRadioButton.Text = this.Recipe.IsMI.Value ? "бесплатно" : "100 %";
        SecondRadioButton.Enabled = !this.Recipe.IsMI.Value;
        label7.Text = this.Recipe.IsMI.Value ? "% оплаты пациентом" : "% оплаты из источника финанс.";

        if (this.Recipe.IsMI.Value)
          this.Recipe.Discount.Value = 1;
        else if (this.Recipe.Benefits != null && !this.Recipe.Benefits.PercentPay.IsNull && this.Recipe.Benefits.PercentPay.Value == 50)
          this.Recipe.Discount.Value = 2;
        else this.Recipe.Discount.Value = 1;
        this.SetDirty();
        DiscountPanel.RefreshData();
      }
      else
      {
        // With a trade name still set, the dose, weight and volume fields keep the trade-name
        // data; only the MNN link is dropped.
        this.Recipe.Mnn = null;

        if (this.Recipe.Trn == null)
        {
          this.ClearField();
          this.RefreshField();
        }
        this.MnnDbcTextBox.RefreshData();
      }
    }

    /// <summary>
    /// Throws only when the date or pharmacy is missing and the benefit type is not the entry
    /// looked up with 4; that comparison is by reference. The filter needs a matching demand in an
    /// active local request, as in the trade-name picker. Here the demand is matched only on MNN
    /// code and dose view, dose, dose count, weight and volume. There is no LSFO or medication-form
    /// test and no dated window.
    /// </summary>
    private void MnnLinkBox_OnSelecting(object sender, EventArgs e)
    {
      EnumHolder enums = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);
      if ((this.Recipe.RecipeDate.IsNull || this.Recipe.Pharmacy == null) &&
          (object)this.Recipe.Benefits.BenefitType != (object)enums["BenefitType", 4, null])
        throw new Exception("Не заданы обязательные параметры формы.");

      DrugFormMnnPreviewFormZalnovex.RecipeDate = this.Recipe.RecipeDate.Value;
      DrugFormMnnPreviewFormZalnovex.Pharmacy = this.Recipe.Pharmacy;

      int requestType = BaseObject.Equals(this.Recipe.Benefits.BenefitType,
                                          enums["BenefitType", 7, null]) ? enums["BenefitType", 7, null].Code.Value :
                        enums["BenefitType", 1, null].Code.Value;

      DrugFormMnnPreviewFormZalnovex.RequestType = requestType;
      DrugFormMnnPreviewFormZalnovex.Lpu = (LPU_MAIN)this.Recipe.GetAttribute(new Path((ILexem)MEDICAL_RECORD.sipPost,
                                                                          (ILexem)RESOURCE.sipDivision,
                                                                          (ILexem)DIVISION.sipBranch,
                                                                          (ILexem)BRANCH.sipLpuMain));
      DrugFormMnnPreviewFormZalnovex.BenefitCode = this.Recipe.Benefits.BenefitType.Code.Value;

      Criteria crit = new Criteria();
      CriterionExists criterionExists = new CriterionExists();
      criterionExists.EntityName = AKUZ.Entities.DRUG_DEMAND._Entity;
      Criteria criteria = new Criteria();
      criteria.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_DEMAND.sipDrugRequest,
                                          (PriteTra.Expression.Step)BASE_DRUG_REQUEST.sipLpuMain),
                                 new ConstOperand(AKUZ.Entities.LocalConfiguration.LpuMain.LpuID.Value)));
      criteria.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_DEMAND.sipDrugRequest,
                   (PriteTra.Expression.Step)BASE_DRUG_REQUEST.siaActive),
                   new ConstOperand(true)));
      criteria.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_DEMAND.sipDrugRequest,
                   (PriteTra.Expression.Step)BASE_DRUG_REQUEST.siaBeginPeriod),
                   new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual));
      criteria.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_DEMAND.sipDrugRequest,
                   (PriteTra.Expression.Step)BASE_DRUG_REQUEST.siaEndPeriod),
                   new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.GreaterOrEqual));
      criteria.Add(new Criterion(new Path((PriteTra.Expression.Step)DRUG_DEMAND.sipDrugRequest,
                   (PriteTra.Expression.Step)DRUG_REQUEST.sipRequestType),
                   new BaseObjectOperand(enums["BenefitType", requestType, null])));
      criteria.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                                           new StepAs(DRUG_REQUEST_LIST._Entity),
                                           (ILexem)DRUG_REQUEST_LIST.sipMnn,
                                           (ILexem)MNN.siaCode),
                                 new Path((ILexem)GROUPED_DRUG_FORM.sipMnn,
                                          (ILexem)MNN.siaCode) { OwnerQueryLevel = 1 }));

      // The OR group holds a single branch, so all five attribute pairs must match.
      Criteria innerCriteria = new Criteria(ConditionType.Or);
      Criteria NodrugFormCriteria = new Criteria();
      Criteria DoseViewCriteria = new Criteria(ConditionType.Or);
      DoseViewCriteria.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                           new StepAs(DRUG_REQUEST_LIST._Entity), (ILexem)DRUG_REQUEST_LIST.sipDoseView),
                           new Path((ILexem)GROUPED_DRUG_FORM.sipDoseView) { OwnerQueryLevel = 1 }));
      Criteria DemdDoseViewCriteria = new Criteria();
      DemdDoseViewCriteria.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                               new StepAs(DRUG_REQUEST_LIST._Entity),
                               (ILexem)DRUG_REQUEST_LIST.sipDoseView), new BaseObjectOperand(PHARM.Entities.DOSE_VIEW._Entity)));
      DemdDoseViewCriteria.Add(new Criterion(new Path((ILexem)GROUPED_DRUG_FORM.sipDoseView) { OwnerQueryLevel = 1 },
                               new BaseObjectOperand(PHARM.Entities.DOSE_VIEW._Entity)));
      DoseViewCriteria.Add(DemdDoseViewCriteria);
      NodrugFormCriteria.Add(DoseViewCriteria);

      Criteria DoseCriteria = new Criteria(ConditionType.Or);
      DoseCriteria.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                       new StepAs(DRUG_REQUEST_LIST._Entity), (ILexem)DRUG_REQUEST_LIST.siaDose),
                       new Path((ILexem)GROUPED_DRUG_FORM.siaDose) { OwnerQueryLevel = 1 }));
      Criteria DemdDoseCriteria = new Criteria();
      DemdDoseCriteria.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                               new StepAs(DRUG_REQUEST_LIST._Entity),
                               (ILexem)DRUG_REQUEST_LIST.siaDose), new ConstOperand(null)));
      DemdDoseCriteria.Add(new Criterion(new Path((ILexem)GROUPED_DRUG_FORM.siaDose) { OwnerQueryLevel = 1 },
                               new ConstOperand(null)));
      DoseCriteria.Add(DemdDoseCriteria);
      NodrugFormCriteria.Add(DoseCriteria);

      Criteria DoseCountCriteria = new Criteria(ConditionType.Or);
      DoseCountCriteria.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                            new StepAs(DRUG_REQUEST_LIST._Entity), (ILexem)DRUG_REQUEST_LIST.siaDoseCount),
                            new Path((ILexem)GROUPED_DRUG_FORM.siaDoseCount) { OwnerQueryLevel = 1 }));
      Criteria DemdDoseCountCriteria = new Criteria();
      DemdDoseCountCriteria.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                                new StepAs(DRUG_REQUEST_LIST._Entity),
                                (ILexem)DRUG_REQUEST_LIST.siaDoseCount), new ConstOperand(null)));
      DemdDoseCountCriteria.Add(new Criterion(new Path((ILexem)GROUPED_DRUG_FORM.siaDoseCount) { OwnerQueryLevel = 1 },
                                new ConstOperand(null)));
      DoseCountCriteria.Add(DemdDoseCountCriteria);
      NodrugFormCriteria.Add(DoseCountCriteria);

      Criteria WeightCriteria = new Criteria(ConditionType.Or);
      WeightCriteria.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                         new StepAs(DRUG_REQUEST_LIST._Entity), (ILexem)DRUG_REQUEST_LIST.siaWeigth),
                         new Path((ILexem)GROUPED_DRUG_FORM.siaWeigth) { OwnerQueryLevel = 1 }));
      Criteria DemdWeightCriteria = new Criteria();
      DemdWeightCriteria.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                             new StepAs(DRUG_REQUEST_LIST._Entity),
                             (ILexem)DRUG_REQUEST_LIST.siaWeigth), new ConstOperand(null)));
      DemdWeightCriteria.Add(new Criterion(new Path((ILexem)GROUPED_DRUG_FORM.siaWeigth) { OwnerQueryLevel = 1 },
                             new ConstOperand(null)));
      WeightCriteria.Add(DemdWeightCriteria);
      NodrugFormCriteria.Add(WeightCriteria);

      Criteria VolumeCriteria = new Criteria(ConditionType.Or);
      VolumeCriteria.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                         new StepAs(DRUG_REQUEST_LIST._Entity), (ILexem)DRUG_REQUEST_LIST.siaVolume),
                         new Path((ILexem)GROUPED_DRUG_FORM.siaVolume) { OwnerQueryLevel = 1 }));
      Criteria DemdVolumeCriteria = new Criteria();
      DemdVolumeCriteria.Add(new Criterion(new Path((ILexem)DRUG_DEMAND.sipBaseDrugRequestItem,
                             new StepAs(DRUG_REQUEST_LIST._Entity),
                             (ILexem)DRUG_REQUEST_LIST.siaVolume), new ConstOperand(null)));
      DemdVolumeCriteria.Add(new Criterion(new Path((ILexem)GROUPED_DRUG_FORM.siaVolume) { OwnerQueryLevel = 1 },
                             new ConstOperand(null)));
      VolumeCriteria.Add(DemdVolumeCriteria);
      NodrugFormCriteria.Add(VolumeCriteria);
      innerCriteria.Add(NodrugFormCriteria);
      criteria.Add(innerCriteria);
      criterionExists.Condition = criteria;
      crit.Add(criterionExists);

      MnnLinkBox.HiddenFilter = crit;
    }

    /// <summary>
    /// Nulls the numeric drug values and clears the device flag before the next drug is copied in.
    /// Views, links and DrugFormCode are left for the caller to overwrite.
    /// </summary>
    private void ClearField()
    {
      this.Recipe.Doses.IsNull = true;
      this.Recipe.Dose.IsNull = true;
      this.Recipe.DoseCount.IsNull = true;
      this.Recipe.Volume.IsNull = true;
      this.Recipe.Weigth.IsNull = true;
      this.Recipe.IsMI.Value = false;
    }

    /// <summary>
    /// Redraws every display box fed by ClearField or by a drug pick, including the price.
    /// </summary>
    private void RefreshField()
    {
      this.DoseTextBox.RefreshData();
      this.DoseViewLinkBox.RefreshData();
      this.DoseCountNumBox.RefreshData();
      this.WeightTextBox.RefreshData();
      this.WeightViewTextBox.RefreshData();
      this.VolumeTextBox.RefreshData();
      this.VolumeViewTextBox.RefreshData();
      this.PriceDbcTextBox.RefreshData();
      this.IsMIDbcCheckBox.RefreshData();
    }
    #endregion

    /// <summary>
    /// Keeps DrugFormCode in step with the chosen medication form and nulls it when the form is
    /// cleared.
    /// </summary>
    private void MedicationFormLinkBox_OnEdited(object sender, EventArgs e)
    {
      if (this.Recipe.MedicationForms != null)
        this.Recipe.DrugFormCode.Value = this.Recipe.MedicationForms.Code.Value;
      else
        this.Recipe.DrugFormCode.IsNull = true;
    }

    /// <summary>
    /// Composes the signa from the three intake fields and shows a message instead when any of them
    /// is empty. Placeholders are filled out of order: {0}, {3} for the amount and its word, {1},
    /// {4} for the daily count, {2}, {5} for the days. Example: 2, 3 and 10 give "По 2 … препарата
    /// 3 … в день в течение 10 …", with the words chosen by U.NumberWord.
    /// </summary>
    private void FillButton_Click(object sender, EventArgs e)
    {
      if (!this.Recipe.UnitsCountPerTaking.IsNull && !this.Recipe.TakingCountPerDay.IsNull &&
          !this.Recipe.TakingDuration.IsNull)
      {
        string dose = "единицы";
        // The cast truncates, so the equality test detects a whole amount. For example, 2.5
        // becomes 2, the test fails and the fixed default word stays, while 2 passes and the word
        // is chosen by number. The field's 9999 maximum keeps the cast in int range.
        int uints = (int)this.Recipe.UnitsCountPerTaking.Value;
        if (this.Recipe.UnitsCountPerTaking.Value == uints)
        {
          dose = U.NumberWord(uints,"единице","единицы","единиц");
        }
        string times = U.NumberWord(this.Recipe.TakingCountPerDay.Value,"раз","раза","раз");
        string days = U.NumberWord(this.Recipe.TakingDuration.Value,"дня","дней","дней");
        
        this.Recipe.Signa.Value = string.Format("По {0} {3} препарата {1} {4} в день в течение {2} {5}.",
                                                this.Recipe.UnitsCountPerTaking.Value,
                                                this.Recipe.TakingCountPerDay.Value,
                                                this.Recipe.TakingDuration.Value,
                                                dose,
                                                times,
                                                days );
        // The signa was written to the recipe directly, so its box is refreshed by hand.
        this.SignaTextBox.RefreshData();
      }
      else
      {
        MessageBox.Show("Не заполнено одно из полей приема препарата.", "Ошибка",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
    }

    #region IRecipePrintHandler Members

    /// <summary>
    /// The print handler sees the recipe through its base type and this form as its owning form.
    /// </summary>
    AKUZ.Entities.RECIPE_BASE AKUZ.Client.Holders.IRecipePrintHandler.Recipe
    {
      get { return this.Recipe; }
    }

    BaseDataForm AKUZ.Client.Holders.IRecipePrintHandler.Form
    {
      get { return this; }
    }

    /// <summary>
    /// Returning false stops the caller. Only new recipes are checked. The first check blocks a
    /// stock shortfall that has no reason recorded, showing the reason panel and focusing it. The
    /// second asks for confirmation when the same card has a non-deleted recipe with the same MNN
    /// dated no earlier than 14 days before this one.
    /// </summary>
    bool AKUZ.Client.Holders.IRecipePrintHandler.Complete()
    {
      if (this.Recipe.IsNew)
      {
        EnumHolder enums = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);
        // The stock check runs only when the LPU setting allows negative stock, a count is
        // entered, and the benefit type is known and is not the entry looked up with 4.
        if (AKUZ.Entities.LocalConfiguration.LpuSettings.AllowNegativeRestWithReason &&
            !this.Recipe.UnitsCount.IsNull && this.Recipe.Benefits != null && this.Recipe.Benefits.BenefitType != null &&
            (object)this.Recipe.Benefits.BenefitType != (object)enums["BenefitType", 4, null])
        {
          // The request type is enum 7 when the benefit type is 7 and enum 1 otherwise, or enum 2
          // for a trade-name choice. This must match the type used in the matching OnSelecting
          // handler, so that stock is counted against the same requests the list offered.
          int requestType = BaseObject.Equals(this.Recipe.Benefits.BenefitType,
                                          enums["BenefitType", 7, null])
                          ? enums["BenefitType", 7, null].Code.Value
                          : this.Recipe.Trn != null
                          ? enums["BenefitType", 2, null].Code.Value
                          : enums["BenefitType", 1, null].Code.Value;

          // Stock is recomputed here from live data, using the LPU of the doctor's post rather
          // than the card's LPU used by the picker handlers.
          if (this.Recipe.Trn != null)
          {
            if ((this.TrnLinkBox.SelectedObject as TRN_FORMS).GetRest(this.Recipe.Pharmacy, this.Recipe.RecipeDate.Value,
                (LPU_MAIN)this.Recipe.GetAttribute(new Path((ILexem)MEDICAL_RECORD.sipPost,
                                                   (ILexem)RESOURCE.sipDivision,
                                                   (ILexem)DIVISION.sipBranch,
                                                   (ILexem)BRANCH.sipLpuMain)),
                                   requestType, IsolationLevel.ReadUncommitted) < this.Recipe.UnitsCount.Value &&
                (this.Recipe.ReasonOfExcess.IsNull || !this.Recipe.ReasonOfExcess.HasValue))
            {
              MessageBox.Show(this, "Отрицательный остаток препарата по заявке. Укажите причину превышения остатка!",
                              "Выписка рецепта", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              ReasonOfExcessPanel.Visible = true;
              ReasonOfExcessDbcTextBox.Focus();
              return false;
            }
          }
          else if (this.Recipe.Mnn != null && MnnLinkBox.SelectedObject != null)
          {
            // The MNN branch needs a live MNN pick; an MNN that came only from a trade-name pick
            // was already handled above.
            GROUPED_DRUG_FORM groupedDrugForm = MnnLinkBox.SelectedObject as GROUPED_DRUG_FORM;


            if (groupedDrugForm.GetRest(groupedDrugForm.Mnn.Code.Value, this.Recipe.Pharmacy, this.Recipe.RecipeDate.Value,
                (LPU_MAIN)this.Recipe.GetAttribute(new Path((ILexem)MEDICAL_RECORD.sipPost,
                                                   (ILexem)RESOURCE.sipDivision,
                                                   (ILexem)DIVISION.sipBranch,
                                                   (ILexem)BRANCH.sipLpuMain)),
                                   requestType, IsolationLevel.ReadUncommitted) < this.Recipe.UnitsCount.Value)
            {
              if (this.Recipe.ReasonOfExcess.IsNull || !this.Recipe.ReasonOfExcess.HasValue)
              {
                MessageBox.Show(this, "Отрицательный остаток препарата по заявке. Укажите причину превышения остатка!",
                                "Выписка рецепта", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ReasonOfExcessPanel.Visible = true;
                ReasonOfExcessDbcTextBox.Focus();
                return false;
              }
            }
          }
        }

        // The duplicate check runs whenever an MNN is set, whichever picker supplied it.
        if (this.Recipe.Mnn != null)
        {
          Criteria crit = new Criteria(ConditionType.And);

          crit.Add(new Criterion(new Path((ILexem)AMBULANCE_CARD_RECORD.sipAmbulanceEvent, (ILexem)EVENT_BASE.sipAmbulanceCard),
                                 new BaseObjectOperand(this.Recipe.AmbulanceEvent.AmbulanceCard)));

          // Only a lower bound is applied. Example: a recipe dated the 20th matches others from
          // the 6th onward, later dates included.
          crit.Add(new Criterion((ILexem)RECIPE_BASE.siaRecipeDate,
            new ConstOperand(this.Recipe.RecipeDate.Date.AddDays(-14)), CriterionOperator.GreaterOrEqual));
          // остальные рецепты

          crit.Add(new Criterion((ILexem)RECIPE_BASE.siaDeleted,
            new ConstOperand(false)));

          crit.Add(new Criterion(new Path((PriteTra.Expression.Step)RECIPE_REGIONAL.sipMnn),
                                 new BaseObjectOperand(this.Recipe.Mnn)));
          // Both regional links are cleared before the query, whatever the user answers below.
          this.Recipe.MnnRegional = null;
          this.Recipe.TrnRegional = null;

          Query query = new Query(AKUZ.Entities.RECIPE_REGIONAL._Entity,
                                  crit);
          query.ReturnAttributes.Add((PriteTra.Expression.Step)RECIPE_BASE.siaNumber);

          QueryResult qr = query.Run();
          if (qr.Count > 0)
          {
            string[] rList = new string[qr.Count];
            for (int i = 0; i < qr.Count; i++)
            {
              rList[i] = ((RECIPE_REGIONAL)qr[i]).Number.Value.ToString();
            }
            // Numbers are joined with commas for the message, for example "12, 15".
            string parList = string.Join(", ", rList);

            DialogResult res = MessageBox.Show(
              string.Format("ВНИМАНИЕ!!!" +
              "\nЭтому пациенту за последние две недели уже выписывался препарат с таким кодом МНН (номера рецептов: {0})" +
              "\nВы уверены, что хотите выписать еще один рецепт с новым номером на этого человека?", parList),
               "ПРЕДУПРЕЖДЕНИЕ ДУБЛИКАТОВ - ПРОЧТИТЕ ЭТО!!!", 
             MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // No aborts completion; Yes falls through to return true.
            if (DialogResult.No == res)
              return false;
          }
        }
      }
      // Saved recipes, and new ones that pass both checks, complete without prompting.
      return true;
    }

    #endregion
  }
}
