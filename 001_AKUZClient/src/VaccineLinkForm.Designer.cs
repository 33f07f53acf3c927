namespace AKUZ.Client {
  partial class VaccineLinkForm {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.VaccineNextLabel = new System.Windows.Forms.Label();
      this.HowManyYearsLabel = new System.Windows.Forms.Label();
      this.HowManyMonthsLabel = new System.Windows.Forms.Label();
      this.HowManyDaysLabel = new System.Windows.Forms.Label();
      this.VaccineNextVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.HowManyYearsAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.HowManyMonthsAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.HowManyDaysAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.IsCircularReferenceDbcCheckBox = new PriteTra.UI.DbcCheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // VaccineNextLabel
      // 
      this.VaccineNextLabel.AutoSize = true;
      this.VaccineNextLabel.Location = new System.Drawing.Point(3, 6);
      this.VaccineNextLabel.Name = "VaccineNextLabel";
      this.VaccineNextLabel.Size = new System.Drawing.Size(60, 13);
      this.VaccineNextLabel.TabIndex = 2;
      this.VaccineNextLabel.Text = "Прививка:";
      // 
      // HowManyYearsLabel
      // 
      this.HowManyYearsLabel.AutoSize = true;
      this.HowManyYearsLabel.Location = new System.Drawing.Point(3, 32);
      this.HowManyYearsLabel.Name = "HowManyYearsLabel";
      this.HowManyYearsLabel.Size = new System.Drawing.Size(191, 13);
      this.HowManyYearsLabel.TabIndex = 4;
      this.HowManyYearsLabel.Text = "Срок проведения последующей год:";
      // 
      // HowManyMonthsLabel
      // 
      this.HowManyMonthsLabel.AutoSize = true;
      this.HowManyMonthsLabel.Location = new System.Drawing.Point(3, 58);
      this.HowManyMonthsLabel.Name = "HowManyMonthsLabel";
      this.HowManyMonthsLabel.Size = new System.Drawing.Size(206, 13);
      this.HowManyMonthsLabel.TabIndex = 6;
      this.HowManyMonthsLabel.Text = "Срок проведения последующей месяц:";
      // 
      // HowManyDaysLabel
      // 
      this.HowManyDaysLabel.AutoSize = true;
      this.HowManyDaysLabel.Location = new System.Drawing.Point(3, 84);
      this.HowManyDaysLabel.Name = "HowManyDaysLabel";
      this.HowManyDaysLabel.Size = new System.Drawing.Size(198, 13);
      this.HowManyDaysLabel.TabIndex = 8;
      this.HowManyDaysLabel.Text = "Срок проведения последующей день:";
      // 
      // VaccineNextVCLibLinkBox
      // 
      this.VaccineNextVCLibLinkBox.EnteredText = "";
      this.VaccineNextVCLibLinkBox.Location = new System.Drawing.Point(244, 3);
      this.VaccineNextVCLibLinkBox.Name = "VaccineNextVCLibLinkBox";
      this.VaccineNextVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
      this.VaccineNextVCLibLinkBox.TabIndex = 0;
      this.VaccineNextVCLibLinkBox.OnSelecting += new System.EventHandler(this.VaccineNextVCLibLinkBox_OnSelecting);
      // 
      // HowManyYearsAKUZNumBox
      // 
      this.HowManyYearsAKUZNumBox.Editing = false;
      this.HowManyYearsAKUZNumBox.Location = new System.Drawing.Point(244, 29);
      this.HowManyYearsAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.HowManyYearsAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.HowManyYearsAKUZNumBox.Name = "HowManyYearsAKUZNumBox";
      this.HowManyYearsAKUZNumBox.Size = new System.Drawing.Size(224, 20);
      this.HowManyYearsAKUZNumBox.TabIndex = 1;
      // 
      // HowManyMonthsAKUZNumBox
      // 
      this.HowManyMonthsAKUZNumBox.Editing = false;
      this.HowManyMonthsAKUZNumBox.Location = new System.Drawing.Point(244, 55);
      this.HowManyMonthsAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.HowManyMonthsAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.HowManyMonthsAKUZNumBox.Name = "HowManyMonthsAKUZNumBox";
      this.HowManyMonthsAKUZNumBox.Size = new System.Drawing.Size(224, 20);
      this.HowManyMonthsAKUZNumBox.TabIndex = 2;
      // 
      // HowManyDaysAKUZNumBox
      // 
      this.HowManyDaysAKUZNumBox.Editing = false;
      this.HowManyDaysAKUZNumBox.Location = new System.Drawing.Point(244, 81);
      this.HowManyDaysAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.HowManyDaysAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.HowManyDaysAKUZNumBox.Name = "HowManyDaysAKUZNumBox";
      this.HowManyDaysAKUZNumBox.Size = new System.Drawing.Size(224, 20);
      this.HowManyDaysAKUZNumBox.TabIndex = 3;
      // 
      // IsCircularReferenceDbcCheckBox
      // 
      this.IsCircularReferenceDbcCheckBox.AutoSize = true;
      this.IsCircularReferenceDbcCheckBox.Location = new System.Drawing.Point(3, 107);
      this.IsCircularReferenceDbcCheckBox.Name = "IsCircularReferenceDbcCheckBox";
      this.IsCircularReferenceDbcCheckBox.Size = new System.Drawing.Size(164, 17);
      this.IsCircularReferenceDbcCheckBox.TabIndex = 4;
      this.IsCircularReferenceDbcCheckBox.Text = "Флажок цикличной связки";
      this.IsCircularReferenceDbcCheckBox.UseVisualStyleBackColor = true;
      this.IsCircularReferenceDbcCheckBox.OnEdited += new System.EventHandler(this.IsCircularReferenceDbcCheckBox_OnEdited);
      // 
      // VaccineLinkForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.VaccineNextLabel);
      this.Controls.Add(this.VaccineNextVCLibLinkBox);
      this.Controls.Add(this.HowManyYearsLabel);
      this.Controls.Add(this.HowManyYearsAKUZNumBox);
      this.Controls.Add(this.HowManyMonthsLabel);
      this.Controls.Add(this.HowManyMonthsAKUZNumBox);
      this.Controls.Add(this.HowManyDaysLabel);
      this.Controls.Add(this.HowManyDaysAKUZNumBox);
      this.Controls.Add(this.IsCircularReferenceDbcCheckBox);
      this.MaximumSize = new System.Drawing.Size(471, 127);
      this.MinimumSize = new System.Drawing.Size(471, 127);
      this.Name = "VaccineLinkForm";
      this.FetchMode = default(PriteTra.UI.FetchMode);
      this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
      this.Size = new System.Drawing.Size(471, 127);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private PriteTra.UI.VCLibLinkBox VaccineNextVCLibLinkBox;
    private PriteTra.UI.AKUZNumBox HowManyYearsAKUZNumBox;
    private PriteTra.UI.AKUZNumBox HowManyMonthsAKUZNumBox;
    private PriteTra.UI.AKUZNumBox HowManyDaysAKUZNumBox;
    private PriteTra.UI.DbcCheckBox IsCircularReferenceDbcCheckBox;
    private System.Windows.Forms.Label VaccineNextLabel;
    private System.Windows.Forms.Label HowManyYearsLabel;
    private System.Windows.Forms.Label HowManyMonthsLabel;
    private System.Windows.Forms.Label HowManyDaysLabel;
  }
}
