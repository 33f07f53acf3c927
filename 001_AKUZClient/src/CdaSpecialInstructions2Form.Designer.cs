namespace AKUZ.Client
{
  partial class CdaSpecialInstructions2Form
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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
      this.SpecialInstructionsLabel = new System.Windows.Forms.Label();
      this.SpecialInstructionsDbcTextBox = new PriteTra.UI.DbcTextBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // SpecialInstructionsLabel
      // 
      this.SpecialInstructionsLabel.AutoSize = true;
      this.SpecialInstructionsLabel.BackColor = System.Drawing.Color.Transparent;
      this.SpecialInstructionsLabel.Location = new System.Drawing.Point(13, 17);
      this.SpecialInstructionsLabel.Name = "SpecialInstructionsLabel";
      this.SpecialInstructionsLabel.Size = new System.Drawing.Size(100, 13);
      this.SpecialInstructionsLabel.TabIndex = 2;
      this.SpecialInstructionsLabel.Text = "Особые указания:";
      // 
      // SpecialInstructionsDbcTextBox
      // 
      this.SpecialInstructionsDbcTextBox.Location = new System.Drawing.Point(168, 14);
      this.SpecialInstructionsDbcTextBox.Multiline = true;
      this.SpecialInstructionsDbcTextBox.Name = "SpecialInstructionsDbcTextBox";
      this.SpecialInstructionsDbcTextBox.Size = new System.Drawing.Size(303, 51);
      this.SpecialInstructionsDbcTextBox.TabIndex = 0;
      // 
      // CdaSpecialInstructions2Form
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.SpecialInstructionsLabel);
      this.Controls.Add(this.SpecialInstructionsDbcTextBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.Name = "CdaSpecialInstructions2Form";
      this.Size = new System.Drawing.Size(490, 85);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private PriteTra.UI.DbcTextBox SpecialInstructionsDbcTextBox;
    private System.Windows.Forms.Label SpecialInstructionsLabel;
  }
}
