/*
 * Shows, for the drug form bound to this form, the remaining quantity under a request and a list
 * of that drug's presence records in pharmacies. The static properties act as shared inputs for
 * every instance and must be set before RefreshData runs. CustomInitControls binds the embedded
 * list to AKUZ.MEDICINE_PRESENCE. RefreshData then fills the read-only text boxes, builds a hidden
 * filter for the list and reloads it.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PHARM.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Errors;

namespace AKUZ.Client
{
  public class DrugFormPreviewFormZalnovex : AKUZDataForm
  {
    #region Конструкторы и инициализация

    public DrugFormPreviewFormZalnovex()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The list has no check boxes but does show a filter bar, so the user can narrow rows on top
    /// of the hidden filter that RefreshData sets.
    /// </summary>
    protected override void CustomInitControls()
    {
      PriteTra.Common.UI.StandardListFormParameters listParameters = new PriteTra.Common.UI.StandardListFormParameters();
      listParameters.Entity = "AKUZ.MEDICINE_PRESENCE";
      listParameters.CheckBoxes = false;
      listParameters.ShowFilterBar = true;

      StandardListForm.Initialize(listParameters, false);
    }

    #endregion

    #region Переопределенные методы

    /// <summary>
    /// Extends the base set with the drug form's volume and dose, related names, request item
    /// prices and TRN names reached through the TRN_FORMS step, so that these values are part of
    /// the data requested for the form.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection reqAttrs = base.GetRequiredAttributes(context);
      reqAttrs.Add(new Path(DRUG_FORM.siaVolume));
      reqAttrs.Add(new Path(DRUG_FORM.siaDose));
      reqAttrs.Add(new Path(DRUG_FORM.sipDoseView, DOSE_VIEW.siaName));
      reqAttrs.Add(new Path(DRUG_FORM.sipVolumeView, DOSE_VIEW.siaName));
      reqAttrs.Add(new Path(DRUG_FORM.sipMnn, MNN.siaName));
      reqAttrs.Add(new Path(DRUG_FORM.sipMedicationForms, MEDICATION_FORMS.siaName));
      reqAttrs.Add(new Path(DRUG_FORM.sipDrugRequestList, BASE_DRUG_REQUEST_ITEM.siaPrice));
      reqAttrs.Add(new Path(new StepAs("AKUZ.TRN_FORMS"), TRN_FORMS.sipTrn, TRN.siaName));

      return reqAttrs;
    }

    public override void RefreshData() 
    {
      base.RefreshData();
      if (DrugForm != null)
      {
        PharmacyTextBox.Text = Pharmacy != null ? Pharmacy.DisplayName : String.Empty;
        // No remains are looked up when the benefit code equals the one read from the enum
        // holder (BenefitType, 4); the text boxes are then cleared.
        if (BenefitCode != UIHelper.GetComponent<EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key)["BenefitType", 4, (Apartment)null].Code.Value)
        {
          // An unset static RecipeDate still equals default(DateTime), so the box is left empty
          // rather than showing that placeholder date.
          DateTextBox.Text = RecipeDate == default(DateTime) ? string.Empty : RecipeDate.ToShortDateString() ;
          RestTextBox.Text = GetRestString(DrugForm, Pharmacy, RecipeDate, (LPU_MAIN) Lpu, RequestType);
        }
        else
        {
          DateTextBox.Text = string.Empty;
          RestTextBox.Text = string.Empty;
        }

        // Correlated subquery: OwnerQueryLevel = 1 points the drug form and pharmacy paths at the
        // outer row, and Top = 1 with ordering by DAT_INF picks a single record ID for that pair.
        QueryValue valueQuery = new QueryValue();
        valueQuery.Top = 1;
        valueQuery.EntityName = "AKUZ.MEDICINE_PRESENCE";
        valueQuery.Value = new Path(MEDICINE_PRESENCE.siaMedicinePresenceID);
        valueQuery.AddLexemToOrderBy(new Path(MEDICINE_PRESENCE.siaDAT_INF), true);
        Criteria condition = new Criteria();
        condition.Add(new Criterion(new Path(MEDICINE_PRESENCE.sipDrugForm), new Path(MEDICINE_PRESENCE.sipDrugForm) { OwnerQueryLevel = 1}));
        condition.Add(new Criterion(new Path(MEDICINE_PRESENCE.sipPharmacy), new Path(MEDICINE_PRESENCE.sipPharmacy) { OwnerQueryLevel = 1}));
        valueQuery.Condition = condition;

        // Keeping only rows whose ID equals the subquery result leaves one presence record per
        // drug form and pharmacy pair.
        Criterion top = new Criterion(new Path(MEDICINE_PRESENCE.siaMedicinePresenceID), valueQuery);
        Criteria hiddenFilter = new Criteria();
        hiddenFilter.Add(top);

        // With no pharmacy set, the pharmacy criterion is built against a null constant instead of
        // a specific object.
        if (Pharmacy != null)
          hiddenFilter.Add(new Criterion(new Path(MEDICINE_PRESENCE.sipPharmacy, PHARMACY.sipPharmacy), new BaseObjectOperand(Pharmacy, null)));
        else
          hiddenFilter.Add(new Criterion(new Path(MEDICINE_PRESENCE.sipPharmacy, PHARMACY.sipPharmacy), new ConstOperand(null), true));

        // A drug form with an MNN widens the list to every record carrying that MNN code;
        // otherwise only records for this drug form's own code are shown.
        if(DrugForm.Mnn != null)
          hiddenFilter.Add(new Criterion(MEDICINE_PRESENCE.siaMNN, new ConstOperand(DrugForm.Mnn.Code.Value)));
        else
          hiddenFilter.Add(new Criterion(MEDICINE_PRESENCE.sipDrugForm, new ConstOperand(DrugForm.Code.Value)));

        StandardListForm.ListParams.HiddenFilterLexem = hiddenFilter;

        // The designer turns off AutoRefreshAllowed, so the list loads only through this call,
        // after the filter is in place.
        StandardListForm.RefreshList(true, false);
      }
    }

    #endregion

    #region Методы

    private string GetRestString(DRUG_FORM df, PHARMACY pharmacy, DateTime recipeDate, LPU_MAIN lpu, int requestType)
    {
      return df.GetRest(pharmacy, recipeDate, lpu, requestType, System.Data.IsolationLevel.ReadUncommitted).ToString();
    }

    #endregion

    #region Свойства

    /// <summary>
    /// Static, so a value set for one preview applies to every instance until it is overwritten.
    /// </summary>
    public static DateTime RecipeDate { get; set; }
    public static PHARMACY Pharmacy { get; set; }
    public static int RequestType { get; set; }
    public static LPU_MAIN Lpu { get; set; }
    public static int BenefitCode { get; set; }
    /// <summary>
    /// The cast throws if the bound object is not a DRUG_FORM. A null binding passes through, and
    /// RefreshData then skips its work.
    /// </summary>
    private DRUG_FORM DrugForm
    {
      get { return (DRUG_FORM)DataObjectAtPath; }
    }

    #endregion

    private System.ComponentModel.IContainer components;
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      this.RestTextBox = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.PharmacyTextBox = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.DateTextBox = new System.Windows.Forms.TextBox();
      this.RemainsGroupBox = new System.Windows.Forms.GroupBox();
      this.NalichieGroupBox = new System.Windows.Forms.GroupBox();
      this.StandardListForm = new PriteTra.UI.StandardListForm();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.RemainsGroupBox.SuspendLayout();
      this.NalichieGroupBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // openFileDialog1
      // 
      this.openFileDialog1.FileName = "openFileDialog1";
      this.openFileDialog1.Filter = "PT files|PT*.*|All Files|*.*";
      // 
      // RestTextBox
      // 
      this.RestTextBox.Location = new System.Drawing.Point(24, 30);
      this.RestTextBox.Name = "RestTextBox";
      this.RestTextBox.ReadOnly = true;
      this.RestTextBox.Size = new System.Drawing.Size(113, 20);
      this.RestTextBox.TabIndex = 0;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(338, 33);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(75, 13);
      this.label2.TabIndex = 2;
      this.label2.Text = "Поликлиника";
      // 
      // PharmacyTextBox
      // 
      this.PharmacyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.PharmacyTextBox.Location = new System.Drawing.Point(419, 30);
      this.PharmacyTextBox.Name = "PharmacyTextBox";
      this.PharmacyTextBox.ReadOnly = true;
      this.PharmacyTextBox.Size = new System.Drawing.Size(208, 20);
      this.PharmacyTextBox.TabIndex = 2;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(156, 33);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(33, 13);
      this.label3.TabIndex = 4;
      this.label3.Text = "Дата";
      // 
      // DateTextBox
      // 
      this.DateTextBox.Location = new System.Drawing.Point(195, 30);
      this.DateTextBox.Name = "DateTextBox";
      this.DateTextBox.ReadOnly = true;
      this.DateTextBox.Size = new System.Drawing.Size(130, 20);
      this.DateTextBox.TabIndex = 1;
      // 
      // RemainsGroupBox
      // 
      this.RemainsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.RemainsGroupBox.Controls.Add(this.DateTextBox);
      this.RemainsGroupBox.Controls.Add(this.PharmacyTextBox);
      this.RemainsGroupBox.Controls.Add(this.label2);
      this.RemainsGroupBox.Controls.Add(this.RestTextBox);
      this.RemainsGroupBox.Controls.Add(this.label3);
      this.RemainsGroupBox.Location = new System.Drawing.Point(3, 3);
      this.RemainsGroupBox.Name = "RemainsGroupBox";
      this.RemainsGroupBox.Size = new System.Drawing.Size(633, 72);
      this.RemainsGroupBox.TabIndex = 0;
      this.RemainsGroupBox.TabStop = false;
      this.RemainsGroupBox.Text = "Остаток по заявке";
      // 
      // NalichieGroupBox
      // 
      this.NalichieGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.NalichieGroupBox.Controls.Add(this.StandardListForm);
      this.NalichieGroupBox.Location = new System.Drawing.Point(3, 81);
      this.NalichieGroupBox.Name = "NalichieGroupBox";
      this.NalichieGroupBox.Size = new System.Drawing.Size(633, 203);
      this.NalichieGroupBox.TabIndex = 1;
      this.NalichieGroupBox.TabStop = false;
      this.NalichieGroupBox.Text = "Наличие в аптеках";
      // 
      // StandardListForm
      // 
      this.StandardListForm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.StandardListForm.AutoRefreshAllowed = false;
      this.StandardListForm.AutoScroll = true;
      this.StandardListForm.AutoScrollMinSize = new System.Drawing.Size(0, 132);
      this.StandardListForm.HideSelection = false;
      this.StandardListForm.Location = new System.Drawing.Point(6, 19);
      this.StandardListForm.Name = "StandardListForm";
      this.StandardListForm.ProcessIndicatorVisible = false;
      this.StandardListForm.Size = new System.Drawing.Size(621, 178);
      this.StandardListForm.TabIndex = 1;
      // 
      // DrugFormPreviewFormZalnovex
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.NalichieGroupBox);
      this.Controls.Add(this.RemainsGroupBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
      this.MinimumSize = new System.Drawing.Size(639, 287);
      this.Name = "DrugFormPreviewFormZalnovex";
      this.Size = new System.Drawing.Size(639, 287);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.RemainsGroupBox.ResumeLayout(false);
      this.RemainsGroupBox.PerformLayout();
      this.NalichieGroupBox.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private OpenFileDialog openFileDialog1;
    private TextBox RestTextBox;
    private Label label2;
    private TextBox PharmacyTextBox;
    private Label label3;
    private TextBox DateTextBox;
    private GroupBox RemainsGroupBox;
    private GroupBox NalichieGroupBox;
    private StandardListForm StandardListForm;

  }
}
