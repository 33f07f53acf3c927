namespace AKUZ.Client
{
  public class CdaSectionKidSanatoryCardRectreatForm : AKUZDataForm
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private AKUZ.Entities.CDA_SECTION_KID_SANATORY_CARD_RECTREAT CdaSectionKidSanatoryCardRectreat
    {
      get { return (AKUZ.Entities.CDA_SECTION_KID_SANATORY_CARD_RECTREAT)this.DataObjectAtPath; }
    }
    
    public CdaSectionKidSanatoryCardRectreatForm()
    {
      InitializeComponent();
    }
    
    protected override void CustomInitControls()
    {
      this.RecommendationDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_KID_SANATORY_CARD_RECTREAT.lanlenorRecommendation);
      this.Connect(this.RecommendationDbcTextBox);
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
      this.RecommendationLabel = new System.Windows.Forms.Label();
      this.RecommendationDbcTextBox = new PriteTra.UI.DbcTextBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // RecommendationLabel
      // 
      this.RecommendationLabel.AutoSize = true;
      this.RecommendationLabel.BackColor = System.Drawing.Color.Transparent;
      this.RecommendationLabel.Location = new System.Drawing.Point(15, 12);
      this.RecommendationLabel.Name = "RecommendationLabel";
      this.RecommendationLabel.Size = new System.Drawing.Size(82, 13);
      this.RecommendationLabel.TabIndex = 4;
      this.RecommendationLabel.Text = "Рекомендации";
      // 
      // RecommendationDbcTextBox
      // 
      this.RecommendationDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.RecommendationDbcTextBox.Location = new System.Drawing.Point(18, 29);
      this.RecommendationDbcTextBox.Multiline = true;
      this.RecommendationDbcTextBox.Name = "RecommendationDbcTextBox";
      this.RecommendationDbcTextBox.Size = new System.Drawing.Size(458, 87);
      this.RecommendationDbcTextBox.TabIndex = 5;
      // 
      // CdaSectionKidSanatoryCardRectreatForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.RecommendationLabel);
      this.Controls.Add(this.RecommendationDbcTextBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(490, 131);
      this.MinimumSize = new System.Drawing.Size(490, 131);
      this.Name = "CdaSectionKidSanatoryCardRectreatForm";
      this.Size = new System.Drawing.Size(490, 131);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
    private System.Windows.Forms.Label RecommendationLabel;
    private PriteTra.UI.DbcTextBox RecommendationDbcTextBox;
  }
}
