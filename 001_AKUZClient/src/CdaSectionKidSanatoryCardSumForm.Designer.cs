namespace AKUZ.Client
{
  public class CdaSectionKidSanatoryCardSumForm : AKUZDataForm
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private AKUZ.Entities.CDA_SECTION_KID_SANATORY_CARD_SUM CdaSectionKidSanatoryCardSum
    {
      get { return (AKUZ.Entities.CDA_SECTION_KID_SANATORY_CARD_SUM)this.DataObjectAtPath; }
    }
    
    public CdaSectionKidSanatoryCardSumForm()
    {
      InitializeComponent();
    }
    
    protected override void CustomInitControls()
    {
      this.PerformedTreatmentDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_KID_SANATORY_CARD_SUM.lanlenorPerformedTreatment);
      this.Connect(this.PerformedTreatmentDbcTextBox);
      this.EpicrisisDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_KID_SANATORY_CARD_SUM.lanlenorEpicrisis);
      this.Connect(this.EpicrisisDbcTextBox);
      this.EhrRus1s2j3cnmq4VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_KID_SANATORY_CARD_SUM.sipEhrRus1s2j3cnmq4);
      this.Connect(this.EhrRus1s2j3cnmq4VCLibLinkBox);
      this.ExacerbationDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_SECTION_KID_SANATORY_CARD_SUM.lanlenorExacerbation);
      this.Connect(this.ExacerbationDbcCheckBox);
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.PerformedTreatmentLabel = new System.Windows.Forms.Label();
      this.EpicrisisLabel = new System.Windows.Forms.Label();
      this.EhrRus1s2j3cnmq4Label = new System.Windows.Forms.Label();
      this.PerformedTreatmentDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.EpicrisisDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.EhrRus1s2j3cnmq4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.ExacerbationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // PerformedTreatmentLabel
      // 
      this.PerformedTreatmentLabel.AutoSize = true;
      this.PerformedTreatmentLabel.BackColor = System.Drawing.Color.Transparent;
      this.PerformedTreatmentLabel.Location = new System.Drawing.Point(9, 34);
      this.PerformedTreatmentLabel.Name = "PerformedTreatmentLabel";
      this.PerformedTreatmentLabel.Size = new System.Drawing.Size(180, 13);
      this.PerformedTreatmentLabel.TabIndex = 4;
      this.PerformedTreatmentLabel.Text = "Сведения о проведенном лечении";
      // 
      // EpicrisisLabel
      // 
      this.EpicrisisLabel.AutoSize = true;
      this.EpicrisisLabel.BackColor = System.Drawing.Color.Transparent;
      this.EpicrisisLabel.Location = new System.Drawing.Point(9, 112);
      this.EpicrisisLabel.Name = "EpicrisisLabel";
      this.EpicrisisLabel.Size = new System.Drawing.Size(50, 13);
      this.EpicrisisLabel.TabIndex = 6;
      this.EpicrisisLabel.Text = "Эпикриз";
      // 
      // EhrRus1s2j3cnmq4Label
      // 
      this.EhrRus1s2j3cnmq4Label.AutoSize = true;
      this.EhrRus1s2j3cnmq4Label.BackColor = System.Drawing.Color.Transparent;
      this.EhrRus1s2j3cnmq4Label.Location = new System.Drawing.Point(9, 201);
      this.EhrRus1s2j3cnmq4Label.Name = "EhrRus1s2j3cnmq4Label";
      this.EhrRus1s2j3cnmq4Label.Size = new System.Drawing.Size(103, 13);
      this.EhrRus1s2j3cnmq4Label.TabIndex = 8;
      this.EhrRus1s2j3cnmq4Label.Text = "Результат лечения";
      // 
      // PerformedTreatmentDbcTextBox
      // 
      this.PerformedTreatmentDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.PerformedTreatmentDbcTextBox.Location = new System.Drawing.Point(12, 51);
      this.PerformedTreatmentDbcTextBox.Multiline = true;
      this.PerformedTreatmentDbcTextBox.Name = "PerformedTreatmentDbcTextBox";
      this.PerformedTreatmentDbcTextBox.Size = new System.Drawing.Size(446, 49);
      this.PerformedTreatmentDbcTextBox.TabIndex = 5;
      // 
      // EpicrisisDbcTextBox
      // 
      this.EpicrisisDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EpicrisisDbcTextBox.Location = new System.Drawing.Point(12, 129);
      this.EpicrisisDbcTextBox.Multiline = true;
      this.EpicrisisDbcTextBox.Name = "EpicrisisDbcTextBox";
      this.EpicrisisDbcTextBox.Size = new System.Drawing.Size(446, 49);
      this.EpicrisisDbcTextBox.TabIndex = 7;
      // 
      // EhrRus1s2j3cnmq4VCLibLinkBox
      // 
      this.EhrRus1s2j3cnmq4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EhrRus1s2j3cnmq4VCLibLinkBox.EnteredText = "";
      this.EhrRus1s2j3cnmq4VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.EhrRus1s2j3cnmq4VCLibLinkBox.Location = new System.Drawing.Point(118, 198);
      this.EhrRus1s2j3cnmq4VCLibLinkBox.Name = "EhrRus1s2j3cnmq4VCLibLinkBox";
      this.EhrRus1s2j3cnmq4VCLibLinkBox.Size = new System.Drawing.Size(340, 20);
      this.EhrRus1s2j3cnmq4VCLibLinkBox.TabIndex = 9;
      // 
      // ExacerbationDbcCheckBox
      // 
      this.ExacerbationDbcCheckBox.AutoSize = true;
      this.ExacerbationDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
      this.ExacerbationDbcCheckBox.Location = new System.Drawing.Point(12, 11);
      this.ExacerbationDbcCheckBox.Name = "ExacerbationDbcCheckBox";
      this.ExacerbationDbcCheckBox.Size = new System.Drawing.Size(307, 17);
      this.ExacerbationDbcCheckBox.TabIndex = 11;
      this.ExacerbationDbcCheckBox.Text = "Наличия обострений, потребовавших отмену процедур ";
      this.ExacerbationDbcCheckBox.UseVisualStyleBackColor = false;
      // 
      // CdaSectionKidSanatoryCardSumForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.PerformedTreatmentLabel);
      this.Controls.Add(this.PerformedTreatmentDbcTextBox);
      this.Controls.Add(this.EpicrisisLabel);
      this.Controls.Add(this.EpicrisisDbcTextBox);
      this.Controls.Add(this.EhrRus1s2j3cnmq4Label);
      this.Controls.Add(this.EhrRus1s2j3cnmq4VCLibLinkBox);
      this.Controls.Add(this.ExacerbationDbcCheckBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(471, 236);
      this.MinimumSize = new System.Drawing.Size(471, 236);
      this.Name = "CdaSectionKidSanatoryCardSumForm";
      this.Size = new System.Drawing.Size(471, 236);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label PerformedTreatmentLabel;
    private PriteTra.UI.DbcTextBox PerformedTreatmentDbcTextBox;
    private System.Windows.Forms.Label EpicrisisLabel;
    private PriteTra.UI.DbcTextBox EpicrisisDbcTextBox;
    private System.Windows.Forms.Label EhrRus1s2j3cnmq4Label;
    private PriteTra.UI.VCLibLinkBox EhrRus1s2j3cnmq4VCLibLinkBox;
    private PriteTra.UI.DbcCheckBox ExacerbationDbcCheckBox;
  }
}
