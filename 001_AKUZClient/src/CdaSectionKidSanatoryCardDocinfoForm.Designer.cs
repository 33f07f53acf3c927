namespace AKUZ.Client
{
  public class CdaSectionKidSanatoryCardDocinfoForm : AKUZDataForm
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private AKUZ.Entities.CDA_SECTION_KID_SANATORY_CARD_DOCINFO CdaSectionKidSanatoryCardDocinfo
    {
      get { return (AKUZ.Entities.CDA_SECTION_KID_SANATORY_CARD_DOCINFO)this.DataObjectAtPath; }
    }
    
    public CdaSectionKidSanatoryCardDocinfoForm()
    {
      InitializeComponent();
    }
    
    protected override void CustomInitControls()
    {
      this.BeginDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_KID_SANATORY_CARD_DOCINFO.lanlenorBeginDate);
      this.Connect(this.BeginDateVCLibDateBox);
      this.EndDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_KID_SANATORY_CARD_DOCINFO.lanlenorEndDate);
      this.Connect(this.EndDateVCLibDateBox);
      this.InfectiousContactsDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_SECTION_KID_SANATORY_CARD_DOCINFO.lanlenorInfectiousContacts);
      this.Connect(this.InfectiousContactsDbcCheckBox);
      this.SanatoryCardNumberDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_KID_SANATORY_CARD_DOCINFO.lanlenorSanatoryCardNumber);
      this.Connect(this.SanatoryCardNumberDbcTextBox);
      this.UniqueMisIdDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_KID_SANATORY_CARD_DOCINFO.lanlenorUniqueMisId);
      this.Connect(this.UniqueMisIdDbcTextBox);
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
      this.BeginDateLabel = new System.Windows.Forms.Label();
      this.EndDateLabel = new System.Windows.Forms.Label();
      this.SanatoryCardNumberLabel = new System.Windows.Forms.Label();
      this.UniqueMisIdLabel = new System.Windows.Forms.Label();
      this.BeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.EndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.InfectiousContactsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
      this.SanatoryCardNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.UniqueMisIdDbcTextBox = new PriteTra.UI.DbcTextBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // BeginDateLabel
      // 
      this.BeginDateLabel.AutoSize = true;
      this.BeginDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.BeginDateLabel.Location = new System.Drawing.Point(8, 49);
      this.BeginDateLabel.Name = "BeginDateLabel";
      this.BeginDateLabel.Size = new System.Drawing.Size(115, 13);
      this.BeginDateLabel.TabIndex = 4;
      this.BeginDateLabel.Text = "Дата начала лечения";
      // 
      // EndDateLabel
      // 
      this.EndDateLabel.AutoSize = true;
      this.EndDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.EndDateLabel.Location = new System.Drawing.Point(255, 49);
      this.EndDateLabel.Name = "EndDateLabel";
      this.EndDateLabel.Size = new System.Drawing.Size(133, 13);
      this.EndDateLabel.TabIndex = 6;
      this.EndDateLabel.Text = "Дата окончания лечения";
      // 
      // SanatoryCardNumberLabel
      // 
      this.SanatoryCardNumberLabel.AutoSize = true;
      this.SanatoryCardNumberLabel.BackColor = System.Drawing.Color.Transparent;
      this.SanatoryCardNumberLabel.Location = new System.Drawing.Point(8, 16);
      this.SanatoryCardNumberLabel.Name = "SanatoryCardNumberLabel";
      this.SanatoryCardNumberLabel.Size = new System.Drawing.Size(186, 13);
      this.SanatoryCardNumberLabel.TabIndex = 10;
      this.SanatoryCardNumberLabel.Text = "Номер санаторно-курортной карты";
      // 
      // UniqueMisIdLabel
      // 
      this.UniqueMisIdLabel.AutoSize = true;
      this.UniqueMisIdLabel.BackColor = System.Drawing.Color.Transparent;
      this.UniqueMisIdLabel.Location = new System.Drawing.Point(8, 98);
      this.UniqueMisIdLabel.Name = "UniqueMisIdLabel";
      this.UniqueMisIdLabel.Size = new System.Drawing.Size(245, 13);
      this.UniqueMisIdLabel.TabIndex = 12;
      this.UniqueMisIdLabel.Text = "Уникальный идентификатор документа в МИС";
      // 
      // BeginDateVCLibDateBox
      // 
      this.BeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.BeginDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.BeginDateVCLibDateBox.Location = new System.Drawing.Point(129, 46);
      this.BeginDateVCLibDateBox.Name = "BeginDateVCLibDateBox";
      this.BeginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.BeginDateVCLibDateBox.TabIndex = 5;
      // 
      // EndDateVCLibDateBox
      // 
      this.EndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EndDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.EndDateVCLibDateBox.Location = new System.Drawing.Point(394, 46);
      this.EndDateVCLibDateBox.Name = "EndDateVCLibDateBox";
      this.EndDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.EndDateVCLibDateBox.TabIndex = 7;
      // 
      // InfectiousContactsDbcCheckBox
      // 
      this.InfectiousContactsDbcCheckBox.AutoSize = true;
      this.InfectiousContactsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
      this.InfectiousContactsDbcCheckBox.Location = new System.Drawing.Point(12, 72);
      this.InfectiousContactsDbcCheckBox.Name = "InfectiousContactsDbcCheckBox";
      this.InfectiousContactsDbcCheckBox.Size = new System.Drawing.Size(376, 17);
      this.InfectiousContactsDbcCheckBox.TabIndex = 9;
      this.InfectiousContactsDbcCheckBox.Text = "Контакты с пациентами, больными инфекционными заболеваниями";
      this.InfectiousContactsDbcCheckBox.UseVisualStyleBackColor = false;
      // 
      // SanatoryCardNumberDbcTextBox
      // 
      this.SanatoryCardNumberDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.SanatoryCardNumberDbcTextBox.Location = new System.Drawing.Point(200, 13);
      this.SanatoryCardNumberDbcTextBox.Name = "SanatoryCardNumberDbcTextBox";
      this.SanatoryCardNumberDbcTextBox.Size = new System.Drawing.Size(314, 20);
      this.SanatoryCardNumberDbcTextBox.TabIndex = 11;
      // 
      // UniqueMisIdDbcTextBox
      // 
      this.UniqueMisIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.UniqueMisIdDbcTextBox.Location = new System.Drawing.Point(261, 95);
      this.UniqueMisIdDbcTextBox.Name = "UniqueMisIdDbcTextBox";
      this.UniqueMisIdDbcTextBox.Size = new System.Drawing.Size(253, 20);
      this.UniqueMisIdDbcTextBox.TabIndex = 13;
      // 
      // CdaSectionKidSanatoryCardDocinfoForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.BeginDateLabel);
      this.Controls.Add(this.BeginDateVCLibDateBox);
      this.Controls.Add(this.EndDateLabel);
      this.Controls.Add(this.EndDateVCLibDateBox);
      this.Controls.Add(this.InfectiousContactsDbcCheckBox);
      this.Controls.Add(this.SanatoryCardNumberLabel);
      this.Controls.Add(this.SanatoryCardNumberDbcTextBox);
      this.Controls.Add(this.UniqueMisIdLabel);
      this.Controls.Add(this.UniqueMisIdDbcTextBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(525, 132);
      this.MinimumSize = new System.Drawing.Size(525, 132);
      this.Name = "CdaSectionKidSanatoryCardDocinfoForm";
      this.Size = new System.Drawing.Size(525, 132);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label BeginDateLabel;
    private PriteTra.UI.VCLibDateBox BeginDateVCLibDateBox;
    private System.Windows.Forms.Label EndDateLabel;
    private PriteTra.UI.VCLibDateBox EndDateVCLibDateBox;
    private PriteTra.UI.DbcCheckBox InfectiousContactsDbcCheckBox;
    private System.Windows.Forms.Label SanatoryCardNumberLabel;
    private PriteTra.UI.DbcTextBox SanatoryCardNumberDbcTextBox;
    private System.Windows.Forms.Label UniqueMisIdLabel;
    private PriteTra.UI.DbcTextBox UniqueMisIdDbcTextBox;
  }
}
