namespace AKUZ.Client
{
  partial class CdaCodingPredictiveScalesRecForm
  {
    /// <summary> 
    /// Требуется переменная конструктора.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private PriteTra.UI.VCLibLinkBox EhrRusEhndeh99siRaldaViaLinkBox;
    private PriteTra.UI.VCLibDateBox DateTimeScaleRaldaViaDateBox;
    private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
    private PriteTra.UI.VCLibLinkBox EhrRusBl1q5ar6fuRaldaViaLinkBox;
    private PriteTra.UI.DbcListView2 CdaParamClinicScalessDbcListView2;
    private System.Windows.Forms.Label EhrRusEhndeh99siLabel;
    private System.Windows.Forms.Label DateTimeScaleLabel;
    private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
    private System.Windows.Forms.Label EhrRusBl1q5ar6fuLabel;
    private System.Windows.Forms.Label CdaParamClinicScalessLabel;
    
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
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
      this.components = new System.ComponentModel.Container();
      this.EhrRusEhndeh99siLabel = new System.Windows.Forms.Label();
      this.DateTimeScaleLabel = new System.Windows.Forms.Label();
      this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
      this.EhrRusBl1q5ar6fuLabel = new System.Windows.Forms.Label();
      this.CdaParamClinicScalessLabel = new System.Windows.Forms.Label();
      this.EhrRusEhndeh99siRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.DateTimeScaleRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
      this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.EhrRusBl1q5ar6fuRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.CdaParamClinicScalessDbcListView2 = new PriteTra.UI.DbcListView2();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // EhrRusEhndeh99siLabel
      // 
      this.EhrRusEhndeh99siLabel.AutoSize = true;
      this.EhrRusEhndeh99siLabel.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusEhndeh99siLabel.Location = new System.Drawing.Point(3, 19);
      this.EhrRusEhndeh99siLabel.Name = "EhrRusEhndeh99siLabel";
      this.EhrRusEhndeh99siLabel.Size = new System.Drawing.Size(227, 13);
      this.EhrRusEhndeh99siLabel.TabIndex = 2;
      this.EhrRusEhndeh99siLabel.Text = "Перечень клинических шкал и опросников:";
      // 
      // DateTimeScaleLabel
      // 
      this.DateTimeScaleLabel.AutoSize = true;
      this.DateTimeScaleLabel.BackColor = System.Drawing.Color.Transparent;
      this.DateTimeScaleLabel.Location = new System.Drawing.Point(3, 52);
      this.DateTimeScaleLabel.Name = "DateTimeScaleLabel";
      this.DateTimeScaleLabel.Size = new System.Drawing.Size(250, 13);
      this.DateTimeScaleLabel.TabIndex = 4;
      this.DateTimeScaleLabel.Text = "Дата и время расчета прогностической шкалы:";
      // 
      // EhrRusS0JLHGTLBJLabel
      // 
      this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
      this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(3, 85);
      this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
      this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(168, 13);
      this.EhrRusS0JLHGTLBJLabel.TabIndex = 6;
      this.EhrRusS0JLHGTLBJLabel.Text = "Справочник единиц измерения:";
      // 
      // EhrRusBl1q5ar6fuLabel
      // 
      this.EhrRusBl1q5ar6fuLabel.AutoSize = true;
      this.EhrRusBl1q5ar6fuLabel.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusBl1q5ar6fuLabel.Location = new System.Drawing.Point(3, 118);
      this.EhrRusBl1q5ar6fuLabel.Name = "EhrRusBl1q5ar6fuLabel";
      this.EhrRusBl1q5ar6fuLabel.Size = new System.Drawing.Size(395, 13);
      this.EhrRusBl1q5ar6fuLabel.TabIndex = 8;
      this.EhrRusBl1q5ar6fuLabel.Text = "Интерпретация результатов оценки по клиническим шкалам и опросникам:";
      // 
      // CdaParamClinicScalessLabel
      // 
      this.CdaParamClinicScalessLabel.AutoSize = true;
      this.CdaParamClinicScalessLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaParamClinicScalessLabel.Location = new System.Drawing.Point(3, 213);
      this.CdaParamClinicScalessLabel.Name = "CdaParamClinicScalessLabel";
      this.CdaParamClinicScalessLabel.Size = new System.Drawing.Size(229, 13);
      this.CdaParamClinicScalessLabel.TabIndex = 10;
      this.CdaParamClinicScalessLabel.Text = "Параметр клинических шкал и опросников:";
      // 
      // EhrRusEhndeh99siRaldaViaLinkBox
      // 
      this.EhrRusEhndeh99siRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.EhrRusEhndeh99siRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusEhndeh99siRaldaViaLinkBox.EnteredText = "";
      this.EhrRusEhndeh99siRaldaViaLinkBox.Location = new System.Drawing.Point(270, 19);
      this.EhrRusEhndeh99siRaldaViaLinkBox.Name = "EhrRusEhndeh99siRaldaViaLinkBox";
      this.EhrRusEhndeh99siRaldaViaLinkBox.Size = new System.Drawing.Size(208, 20);
      this.EhrRusEhndeh99siRaldaViaLinkBox.TabIndex = 0;
      // 
      // DateTimeScaleRaldaViaDateBox
      // 
      this.DateTimeScaleRaldaViaDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.DateTimeScaleRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DateTimeScaleRaldaViaDateBox.EditTextInShortDateFromat = true;
      this.DateTimeScaleRaldaViaDateBox.Location = new System.Drawing.Point(270, 52);
      this.DateTimeScaleRaldaViaDateBox.Name = "DateTimeScaleRaldaViaDateBox";
      this.DateTimeScaleRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
      this.DateTimeScaleRaldaViaDateBox.TabIndex = 1;
      // 
      // EhrRusS0JLHGTLBJVCLibLinkBox
      // 
      this.EhrRusS0JLHGTLBJVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
      this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(270, 78);
      this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
      this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(208, 20);
      this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 2;
      // 
      // EhrRusBl1q5ar6fuRaldaViaLinkBox
      // 
      this.EhrRusBl1q5ar6fuRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.EhrRusBl1q5ar6fuRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusBl1q5ar6fuRaldaViaLinkBox.EnteredText = "";
      this.EhrRusBl1q5ar6fuRaldaViaLinkBox.Location = new System.Drawing.Point(263, 143);
      this.EhrRusBl1q5ar6fuRaldaViaLinkBox.Name = "EhrRusBl1q5ar6fuRaldaViaLinkBox";
      this.EhrRusBl1q5ar6fuRaldaViaLinkBox.Size = new System.Drawing.Size(224, 20);
      this.EhrRusBl1q5ar6fuRaldaViaLinkBox.TabIndex = 3;
      // 
      // CdaParamClinicScalessDbcListView2
      // 
      this.CdaParamClinicScalessDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaParamClinicScalessDbcListView2.CanOpenObjects = true;
      this.CdaParamClinicScalessDbcListView2.ForceReadOnly = false;
      this.CdaParamClinicScalessDbcListView2.FullRowSelect = true;
      this.CdaParamClinicScalessDbcListView2.GridLines = true;
      this.CdaParamClinicScalessDbcListView2.HideSelection = false;
      this.CdaParamClinicScalessDbcListView2.Location = new System.Drawing.Point(263, 179);
      this.CdaParamClinicScalessDbcListView2.Name = "CdaParamClinicScalessDbcListView2";
      this.CdaParamClinicScalessDbcListView2.OwnerDraw = true;
      this.CdaParamClinicScalessDbcListView2.SelectedObject = null;
      this.CdaParamClinicScalessDbcListView2.ShowItemToolTips = true;
      this.CdaParamClinicScalessDbcListView2.Size = new System.Drawing.Size(224, 85);
      this.CdaParamClinicScalessDbcListView2.StyleType = null;
      this.CdaParamClinicScalessDbcListView2.TabIndex = 4;
      this.CdaParamClinicScalessDbcListView2.UseCompatibleStateImageBehavior = false;
      this.CdaParamClinicScalessDbcListView2.View = System.Windows.Forms.View.Details;
      // 
      // CdaCodingPredictiveScalesRecForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.EhrRusEhndeh99siLabel);
      this.Controls.Add(this.EhrRusEhndeh99siRaldaViaLinkBox);
      this.Controls.Add(this.DateTimeScaleLabel);
      this.Controls.Add(this.DateTimeScaleRaldaViaDateBox);
      this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
      this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
      this.Controls.Add(this.EhrRusBl1q5ar6fuLabel);
      this.Controls.Add(this.EhrRusBl1q5ar6fuRaldaViaLinkBox);
      this.Controls.Add(this.CdaParamClinicScalessLabel);
      this.Controls.Add(this.CdaParamClinicScalessDbcListView2);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.Name = "CdaCodingPredictiveScalesRecForm";
      this.Size = new System.Drawing.Size(490, 285);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    
    #endregion
  }
}
