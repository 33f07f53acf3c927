/*
 * Data form for a CDA_SECTION_CHILD_ABOUTDEATH_SHORT object with a diagnosis code picker, a
 * disease type combo box and a date box. CustomInitControls binds each control to its attribute.
 * The diagnosis picker is bound through the CdaDiagnosis reference to that diagnosis's Mkb
 * attribute. Editing the picker copies the chosen MKB name into the diagnosis text. RefreshData
 * switches the form to read-only for objects that are not new, and GetRequiredAttributes adds the
 * path to the parent section's child collection.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
  public class CdaSectionChildAboutdeathShortForm : AKUZDataForm
  {
    private System.ComponentModel.IContainer components;
    private PriteTra.UI.DbcComboBoxTbl DiseaseTypeDbcComboBoxTbl;
    private VCLibDateBox EffectiveTimeVCLibDateBox;
    private System.Windows.Forms.Label DiseaseTypeLabel;
    private System.Windows.Forms.Label EffectiveTimeLabel;
    private PriteTra.UI.MKBCodeLinkBox CdaDiagnosisVCLibLinkBox;
    private System.Windows.Forms.Label label1;

    #region Data binding
    /// <summary>
    /// Typed view of DataObjectAtPath. The explicit cast throws if the bound object is of another
    /// type.
    /// </summary>
    private AKUZ.Entities.CDA_SECTION_CHILD_ABOUTDEATH_SHORT CdaSectionChildAboutdeathShort
    {
      get { return (AKUZ.Entities.CDA_SECTION_CHILD_ABOUTDEATH_SHORT)DataObjectAtPath; }
    }
    #endregion Data binding

    #region Constructors

    public CdaSectionChildAboutdeathShortForm()
    {
      InitializeComponent();
    }
    #endregion Constructors

    protected override void CustomInitControls()
    {
      // Two-step path: from this section to its CdaDiagnosis, then to that diagnosis's Mkb
      // attribute. The picker therefore edits the linked diagnosis, not an attribute of this
      // object.
      CdaDiagnosisVCLibLinkBox.SetDataPath(new Path(AKUZ.Entities.CDA_SECTION_CHILD_ABOUTDEATH_SHORT.sipCdaDiagnosis, AKUZ.Entities.CDA_DIAGNOSIS.siaMkb));
      Connect(CdaDiagnosisVCLibLinkBox);
      DiseaseTypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.CDA_SECTION_CHILD_ABOUTDEATH_SHORT.sichDiseaseType);
      Connect(DiseaseTypeDbcComboBoxTbl);
      EffectiveTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CHILD_ABOUTDEATH_SHORT.siaEffectiveTime);
      Connect(EffectiveTimeVCLibDateBox);
    }

    /// <summary>
    /// Takes the base list for the context and appends the path from this object to its owning
    /// short about-death section and on to that section's collection of child sections.
    /// </summary>
    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
    {
      PathsCollection result = base.GetRequiredAttributes(context);
      result.Add(new Path(AKUZ.Entities.CDA_SECTION_CHILD_ABOUTDEATH_SHORT.sipCdaSectionAboutdeathShort, AKUZ.Entities.CDA_SECTION_ABOUTDEATH_SHORT.sicCdaSectionChildAboutdeathShorts));
      return result;
    }

    public override void RefreshData()
    {
      // Checked before the base refresh, so an object that is already stored is shown read-only;
      // only a new object is left editable.
      if(!CdaSectionChildAboutdeathShort.IsNew)
        ForceReadOnly = true;
      base.RefreshData();
    }

    /// <summary>
    /// Handles the picker's OnEdited event, which is wired in InitializeComponent. The as-cast
    /// yields null for a missing or non-MKB selection, and the diagnosis text then stays unchanged.
    /// </summary>
    private void CdaDiagnosisVCLibLinkBox_OnEdited(object sender, EventArgs e)
    {
      AKUZ.Entities.MKB mkb = CdaDiagnosisVCLibLinkBox.SelectedObject as AKUZ.Entities.MKB;
      if(mkb != null)
        CdaSectionChildAboutdeathShort.CdaDiagnosis.Diagnosis.Value = mkb.Name.Value;
    }

    /// <summary>
    /// Освобождение ресурсов, занятых компонентами.
    /// </summary>
    /// <param name="disposing">истина, если управляемый ресурс должен быть освобожден; иначе ложь.</param>
    protected override void Dispose( bool disposing )
    {
      if( disposing && components != null )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Требуемый метод для поддержки конструктора — не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionChildAboutdeathShortForm));
      this.DiseaseTypeLabel = new System.Windows.Forms.Label();
      this.EffectiveTimeLabel = new System.Windows.Forms.Label();
      this.DiseaseTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.EffectiveTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.CdaDiagnosisVCLibLinkBox = new PriteTra.UI.MKBCodeLinkBox();
      this.label1 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // DiseaseTypeLabel
      // 
      this.DiseaseTypeLabel.AutoSize = true;
      this.DiseaseTypeLabel.Location = new System.Drawing.Point(3, 9);
      this.DiseaseTypeLabel.Name = "DiseaseTypeLabel";
      this.DiseaseTypeLabel.Size = new System.Drawing.Size(98, 13);
      this.DiseaseTypeLabel.TabIndex = 0;
      this.DiseaseTypeLabel.Text = "Тип заболевания:";
      // 
      // EffectiveTimeLabel
      // 
      this.EffectiveTimeLabel.AutoSize = true;
      this.EffectiveTimeLabel.Location = new System.Drawing.Point(3, 62);
      this.EffectiveTimeLabel.Name = "EffectiveTimeLabel";
      this.EffectiveTimeLabel.Size = new System.Drawing.Size(36, 13);
      this.EffectiveTimeLabel.TabIndex = 4;
      this.EffectiveTimeLabel.Text = "Дата:";
      // 
      // DiseaseTypeDbcComboBoxTbl
      // 
      this.DiseaseTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.DiseaseTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.DiseaseTypeDbcComboBoxTbl.FormattingEnabled = true;
      this.DiseaseTypeDbcComboBoxTbl.Location = new System.Drawing.Point(107, 6);
      this.DiseaseTypeDbcComboBoxTbl.Name = "DiseaseTypeDbcComboBoxTbl";
      this.DiseaseTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
      this.DiseaseTypeDbcComboBoxTbl.TabIndex = 1;
      // 
      // EffectiveTimeVCLibDateBox
      // 
      this.EffectiveTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EffectiveTimeVCLibDateBox.EditTextInShortDateFromat = true;
      this.EffectiveTimeVCLibDateBox.Location = new System.Drawing.Point(107, 59);
      this.EffectiveTimeVCLibDateBox.Name = "EffectiveTimeVCLibDateBox";
      this.EffectiveTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.EffectiveTimeVCLibDateBox.TabIndex = 5;
      // 
      // CdaDiagnosisVCLibLinkBox
      // 
      this.CdaDiagnosisVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.CdaDiagnosisVCLibLinkBox.EnteredText = "";
      this.CdaDiagnosisVCLibLinkBox.Location = new System.Drawing.Point(107, 33);
      this.CdaDiagnosisVCLibLinkBox.Name = "CdaDiagnosisVCLibLinkBox";
      this.CdaDiagnosisVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
      this.CdaDiagnosisVCLibLinkBox.TabIndex = 3;
      this.CdaDiagnosisVCLibLinkBox.OnEdited += new System.EventHandler(this.CdaDiagnosisVCLibLinkBox_OnEdited);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(3, 35);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(54, 13);
      this.label1.TabIndex = 2;
      this.label1.Text = "Диагноз:";
      // 
      // CdaSectionChildAboutdeathShortForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.label1);
      this.Controls.Add(this.CdaDiagnosisVCLibLinkBox);
      this.Controls.Add(this.DiseaseTypeLabel);
      this.Controls.Add(this.DiseaseTypeDbcComboBoxTbl);
      this.Controls.Add(this.EffectiveTimeLabel);
      this.Controls.Add(this.EffectiveTimeVCLibDateBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.Name = "CdaSectionChildAboutdeathShortForm";
      this.Size = new System.Drawing.Size(335, 82);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
