/*
 * Shows the regime part of a CDA_REGIME_DSIPANDPMO record as a fixed-size panel with three link
 * boxes and two date boxes, each under a Russian caption. The constructor builds the controls
 * through InitializeComponent. CustomInitControls then binds each box to a field of the record and
 * passes it to Connect.
 */
using System.Windows.Forms;

using PriteTra.UI;

using AKUZ.Entities;

namespace AKUZ.Client
{
  /// <summary>
  /// This form is used for view regime treatment for DSIPnDPMO
  /// </summary>
  public class CdaRegimeDsipandpmoForm : AKUZ.Client.AKUZDataForm
  {
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Hard cast of the base form's bound object: null stays null, and an object of another type
    /// throws InvalidCastException.
    /// </summary>
    private CDA_REGIME_DSIPANDPMO CdaRegimeDsipandpmo
    {
      get { return (CDA_REGIME_DSIPANDPMO)(object)DataObjectAtPath; }
    }
    private PriteTra.UI.VCLibLinkBox EhrRusUfv619e3suVcLibLinkBox;
    private Label label2;
    private PriteTra.UI.VCLibLinkBox EhrRusCncm76clkeVcLibLinkBox;
    private Label label6;
    private PriteTra.UI.VCLibLinkBox EhrRusC42001VcLibLinkBox;
    private Label label8;
    private PriteTra.UI.VCLibDateBox ReferralTimeDateBox;
    private Label TreatmentDateLabel;
    private PriteTra.UI.VCLibDateBox ReferralDateVCLibDateBox;

    public CdaRegimeDsipandpmoForm()
    {
      this.InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      EhrRusUfv619e3suVcLibLinkBox.SetDataPath(CDA_REGIME_DSIPANDPMO.sipEhrRusUfv619e3su);
      this.Connect(EhrRusUfv619e3suVcLibLinkBox);

      ReferralDateVCLibDateBox.SetDataPath(CDA_REGIME_DSIPANDPMO.siaRefferalDate);
      this.Connect(ReferralDateVCLibDateBox);

      // This box is bound to the same field as the date box above. Its HH:mm format and hidden
      // button make it show and edit only the time part of that one value.
      ReferralTimeDateBox.SetDataPath(CDA_REGIME_DSIPANDPMO.siaRefferalDate);
      this.Connect(ReferralTimeDateBox);

      EhrRusCncm76clkeVcLibLinkBox.SetDataPath(CDA_REGIME_DSIPANDPMO.sipEhrRusCncm76clke);
      this.Connect(EhrRusCncm76clkeVcLibLinkBox);

      EhrRusC42001VcLibLinkBox.SetDataPath(CDA_REGIME_DSIPANDPMO.sipEhrRusC42001);
      this.Connect(EhrRusC42001VcLibLinkBox);
    }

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
      this.EhrRusUfv619e3suVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label2 = new System.Windows.Forms.Label();
      this.EhrRusCncm76clkeVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label6 = new System.Windows.Forms.Label();
      this.EhrRusC42001VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label8 = new System.Windows.Forms.Label();
      this.ReferralTimeDateBox = new PriteTra.UI.VCLibDateBox();
      this.TreatmentDateLabel = new System.Windows.Forms.Label();
      this.ReferralDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // EhrRusUfv619e3suVcLibLinkBox
      // 
      this.EhrRusUfv619e3suVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EhrRusUfv619e3suVcLibLinkBox.EnteredText = "";
      this.EhrRusUfv619e3suVcLibLinkBox.Location = new System.Drawing.Point(3, 22);
      this.EhrRusUfv619e3suVcLibLinkBox.Name = "EhrRusUfv619e3suVcLibLinkBox";
      this.EhrRusUfv619e3suVcLibLinkBox.Size = new System.Drawing.Size(544, 20);
      this.EhrRusUfv619e3suVcLibLinkBox.TabIndex = 1;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(0, 3);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(98, 13);
      this.label2.TabIndex = 0;
      this.label2.Text = "Вид направления:";
      // 
      // EhrRusCncm76clkeVcLibLinkBox
      // 
      this.EhrRusCncm76clkeVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EhrRusCncm76clkeVcLibLinkBox.EnteredText = "";
      this.EhrRusCncm76clkeVcLibLinkBox.Location = new System.Drawing.Point(3, 106);
      this.EhrRusCncm76clkeVcLibLinkBox.Name = "EhrRusCncm76clkeVcLibLinkBox";
      this.EhrRusCncm76clkeVcLibLinkBox.Size = new System.Drawing.Size(544, 20);
      this.EhrRusCncm76clkeVcLibLinkBox.TabIndex = 6;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.BackColor = System.Drawing.Color.Transparent;
      this.label6.Location = new System.Drawing.Point(0, 87);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(163, 13);
      this.label6.TabIndex = 5;
      this.label6.Text = "Уточнение типа консультации:";
      // 
      // EhrRusC42001VcLibLinkBox
      // 
      this.EhrRusC42001VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EhrRusC42001VcLibLinkBox.EnteredText = "";
      this.EhrRusC42001VcLibLinkBox.Location = new System.Drawing.Point(3, 148);
      this.EhrRusC42001VcLibLinkBox.Name = "EhrRusC42001VcLibLinkBox";
      this.EhrRusC42001VcLibLinkBox.Size = new System.Drawing.Size(544, 20);
      this.EhrRusC42001VcLibLinkBox.TabIndex = 8;
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.BackColor = System.Drawing.Color.Transparent;
      this.label8.Location = new System.Drawing.Point(0, 129);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(274, 13);
      this.label8.TabIndex = 7;
      this.label8.Text = "Уточнение условия оказания медицинской помощи:";
      // 
      // ReferralTimeDateBox
      // 
      this.ReferralTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ReferralTimeDateBox.ButtonVisible = false;
      this.ReferralTimeDateBox.DateTimeFormat = "HH:mm";
      this.ReferralTimeDateBox.EditTextInShortDateFromat = true;
      this.ReferralTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
      this.ReferralTimeDateBox.Location = new System.Drawing.Point(477, 64);
      this.ReferralTimeDateBox.Name = "ReferralTimeDateBox";
      this.ReferralTimeDateBox.Size = new System.Drawing.Size(70, 20);
      this.ReferralTimeDateBox.TabIndex = 4;
      // 
      // TreatmentDateLabel
      // 
      this.TreatmentDateLabel.AutoSize = true;
      this.TreatmentDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.TreatmentDateLabel.Location = new System.Drawing.Point(0, 45);
      this.TreatmentDateLabel.Name = "TreatmentDateLabel";
      this.TreatmentDateLabel.Size = new System.Drawing.Size(105, 13);
      this.TreatmentDateLabel.TabIndex = 2;
      this.TreatmentDateLabel.Text = "Дата направления:";
      // 
      // ReferralDateVCLibDateBox
      // 
      this.ReferralDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ReferralDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.ReferralDateVCLibDateBox.Location = new System.Drawing.Point(3, 64);
      this.ReferralDateVCLibDateBox.Name = "ReferralDateVCLibDateBox";
      this.ReferralDateVCLibDateBox.Size = new System.Drawing.Size(468, 20);
      this.ReferralDateVCLibDateBox.TabIndex = 3;
      // 
      // CdaRegimeDsipandpmoForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScrollMargin = new System.Drawing.Size(0, 20);
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Controls.Add(this.ReferralTimeDateBox);
      this.Controls.Add(this.TreatmentDateLabel);
      this.Controls.Add(this.ReferralDateVCLibDateBox);
      this.Controls.Add(this.label8);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.EhrRusC42001VcLibLinkBox);
      this.Controls.Add(this.EhrRusCncm76clkeVcLibLinkBox);
      this.Controls.Add(this.EhrRusUfv619e3suVcLibLinkBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(555, 176);
      this.MinimumSize = new System.Drawing.Size(555, 176);
      this.Name = "CdaRegimeDsipandpmoForm";
      this.Size = new System.Drawing.Size(555, 176);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
