using PriteTra.UI;

namespace AKUZ.Client
{
  partial class RekRefferalLinkStatusForm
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
      this.RekSocialStatusLabel = new System.Windows.Forms.Label();
      this.RekSocialStatusVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // RekSocialStatusLabel
      // 
      this.RekSocialStatusLabel.AutoSize = true;
      this.RekSocialStatusLabel.Location = new System.Drawing.Point(6, 7);
      this.RekSocialStatusLabel.Name = "RekSocialStatusLabel";
      this.RekSocialStatusLabel.Size = new System.Drawing.Size(109, 13);
      this.RekSocialStatusLabel.TabIndex = 0;
      this.RekSocialStatusLabel.Text = "Социальный статус:";
      // 
      // RekSocialStatusVCLibLinkBox
      // 
      this.RekSocialStatusVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.RekSocialStatusVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.RekSocialStatusVCLibLinkBox.EnteredText = "";
      this.RekSocialStatusVCLibLinkBox.Location = new System.Drawing.Point(121, 5);
      this.RekSocialStatusVCLibLinkBox.Name = "RekSocialStatusVCLibLinkBox";
      this.RekSocialStatusVCLibLinkBox.Size = new System.Drawing.Size(366, 20);
      this.RekSocialStatusVCLibLinkBox.TabIndex = 1;
      // 
      // RekRefferalLinkStatusForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.RekSocialStatusLabel);
      this.Controls.Add(this.RekSocialStatusVCLibLinkBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(490, 29);
      this.MinimumSize = new System.Drawing.Size(490, 29);
      this.Name = "RekRefferalLinkStatusForm";
      this.Size = new System.Drawing.Size(490, 29);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private VCLibLinkBox RekSocialStatusVCLibLinkBox;
    private System.Windows.Forms.Label RekSocialStatusLabel;


  }
}
