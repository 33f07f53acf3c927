namespace AKUZ.Client
{
  partial class CdaSpecialInstructionsForm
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
      this.SpecialInstructionsSTLabel = new System.Windows.Forms.Label();
      this.SpecialInstructionsSTDbcTextBox = new PriteTra.UI.DbcTextBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // SpecialInstructionsSTLabel
      // 
      this.SpecialInstructionsSTLabel.AutoSize = true;
      this.SpecialInstructionsSTLabel.BackColor = System.Drawing.Color.Transparent;
      this.SpecialInstructionsSTLabel.Location = new System.Drawing.Point(14, 14);
      this.SpecialInstructionsSTLabel.Name = "SpecialInstructionsSTLabel";
      this.SpecialInstructionsSTLabel.Size = new System.Drawing.Size(100, 13);
      this.SpecialInstructionsSTLabel.TabIndex = 2;
      this.SpecialInstructionsSTLabel.Text = "Особые указания:";
      // 
      // SpecialInstructionsSTDbcTextBox
      // 
      this.SpecialInstructionsSTDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.SpecialInstructionsSTDbcTextBox.Location = new System.Drawing.Point(133, 14);
      this.SpecialInstructionsSTDbcTextBox.Multiline = true;
      this.SpecialInstructionsSTDbcTextBox.Name = "SpecialInstructionsSTDbcTextBox";
      this.SpecialInstructionsSTDbcTextBox.Size = new System.Drawing.Size(304, 60);
      this.SpecialInstructionsSTDbcTextBox.TabIndex = 0;
      // 
      // CdaSpecialInstructionsForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.SpecialInstructionsSTLabel);
      this.Controls.Add(this.SpecialInstructionsSTDbcTextBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.Name = "CdaSpecialInstructionsForm";
      this.Size = new System.Drawing.Size(460, 94);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private PriteTra.UI.DbcTextBox SpecialInstructionsSTDbcTextBox;
    private System.Windows.Forms.Label SpecialInstructionsSTLabel;
  }
}
