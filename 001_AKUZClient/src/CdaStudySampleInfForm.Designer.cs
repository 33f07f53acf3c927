namespace AKUZ.Client
{
  partial class CdaStudySampleInfForm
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
      this.EhrRusNbpeonsbp4Label = new System.Windows.Forms.Label();
      this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
      this.MaterialQuantityLabel = new System.Windows.Forms.Label();
      this.BarcodeLabel = new System.Windows.Forms.Label();
      this.EhrRusNbpeonsbp4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.MaterialQuantityDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.BarcodeDbcTextBox = new PriteTra.UI.DbcTextBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // EhrRusNbpeonsbp4Label
      // 
      this.EhrRusNbpeonsbp4Label.AutoSize = true;
      this.EhrRusNbpeonsbp4Label.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusNbpeonsbp4Label.Location = new System.Drawing.Point(12, 9);
      this.EhrRusNbpeonsbp4Label.Name = "EhrRusNbpeonsbp4Label";
      this.EhrRusNbpeonsbp4Label.Size = new System.Drawing.Size(560, 13);
      this.EhrRusNbpeonsbp4Label.TabIndex = 2;
      this.EhrRusNbpeonsbp4Label.Text = "Федеральный справочник лабораторных исследований. Справочник лабораторных материа" +
          "лов и образцов:";
      // 
      // EhrRusS0JLHGTLBJLabel
      // 
      this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
      this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(12, 75);
      this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
      this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(168, 13);
      this.EhrRusS0JLHGTLBJLabel.TabIndex = 4;
      this.EhrRusS0JLHGTLBJLabel.Text = "Справочник единиц измерения:";
      // 
      // MaterialQuantityLabel
      // 
      this.MaterialQuantityLabel.AutoSize = true;
      this.MaterialQuantityLabel.BackColor = System.Drawing.Color.Transparent;
      this.MaterialQuantityLabel.Location = new System.Drawing.Point(12, 101);
      this.MaterialQuantityLabel.Name = "MaterialQuantityLabel";
      this.MaterialQuantityLabel.Size = new System.Drawing.Size(127, 13);
      this.MaterialQuantityLabel.TabIndex = 6;
      this.MaterialQuantityLabel.Text = "Количество материала:";
      // 
      // BarcodeLabel
      // 
      this.BarcodeLabel.AutoSize = true;
      this.BarcodeLabel.BackColor = System.Drawing.Color.Transparent;
      this.BarcodeLabel.Location = new System.Drawing.Point(12, 130);
      this.BarcodeLabel.Name = "BarcodeLabel";
      this.BarcodeLabel.Size = new System.Drawing.Size(59, 13);
      this.BarcodeLabel.TabIndex = 8;
      this.BarcodeLabel.Text = "Штрихкод:";
      // 
      // EhrRusNbpeonsbp4VCLibLinkBox
      // 
      this.EhrRusNbpeonsbp4VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.EhrRusNbpeonsbp4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusNbpeonsbp4VCLibLinkBox.EnteredText = "";
      this.EhrRusNbpeonsbp4VCLibLinkBox.Location = new System.Drawing.Point(15, 38);
      this.EhrRusNbpeonsbp4VCLibLinkBox.Name = "EhrRusNbpeonsbp4VCLibLinkBox";
      this.EhrRusNbpeonsbp4VCLibLinkBox.Size = new System.Drawing.Size(583, 20);
      this.EhrRusNbpeonsbp4VCLibLinkBox.TabIndex = 0;
      // 
      // EhrRusS0JLHGTLBJVCLibLinkBox
      // 
      this.EhrRusS0JLHGTLBJVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
      this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(240, 75);
      this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
      this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(358, 20);
      this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 1;
      // 
      // MaterialQuantityDbcTextBox
      // 
      this.MaterialQuantityDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.MaterialQuantityDbcTextBox.Location = new System.Drawing.Point(240, 101);
      this.MaterialQuantityDbcTextBox.Name = "MaterialQuantityDbcTextBox";
      this.MaterialQuantityDbcTextBox.Size = new System.Drawing.Size(358, 20);
      this.MaterialQuantityDbcTextBox.TabIndex = 2;
      // 
      // BarcodeDbcTextBox
      // 
      this.BarcodeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.BarcodeDbcTextBox.Location = new System.Drawing.Point(240, 127);
      this.BarcodeDbcTextBox.Name = "BarcodeDbcTextBox";
      this.BarcodeDbcTextBox.Size = new System.Drawing.Size(358, 20);
      this.BarcodeDbcTextBox.TabIndex = 3;
      // 
      // CdaStudySampleInfForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.EhrRusNbpeonsbp4Label);
      this.Controls.Add(this.EhrRusNbpeonsbp4VCLibLinkBox);
      this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
      this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
      this.Controls.Add(this.MaterialQuantityLabel);
      this.Controls.Add(this.MaterialQuantityDbcTextBox);
      this.Controls.Add(this.BarcodeLabel);
      this.Controls.Add(this.BarcodeDbcTextBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.Name = "CdaStudySampleInfForm";
      this.Size = new System.Drawing.Size(601, 160);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private PriteTra.UI.VCLibLinkBox EhrRusNbpeonsbp4VCLibLinkBox;
    private System.Windows.Forms.Label EhrRusNbpeonsbp4Label;
    private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
    private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
    private System.Windows.Forms.Label MaterialQuantityLabel;
    private PriteTra.UI.DbcTextBox MaterialQuantityDbcTextBox;
    private System.Windows.Forms.Label BarcodeLabel;
    private PriteTra.UI.DbcTextBox BarcodeDbcTextBox;
  }
}
