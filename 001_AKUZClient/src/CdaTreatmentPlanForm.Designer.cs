namespace AKUZ.Client
{
  partial class CdaTreatmentPlanForm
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
      this.components = new System.ComponentModel.Container();
      this.CdaDataPlannedTreatmentsLabel = new System.Windows.Forms.Label();
      this.CdaDataPlannedTreatment2sLabel = new System.Windows.Forms.Label();
      this.CdaDataPlannedTreatment3sLabel = new System.Windows.Forms.Label();
      this.CdaDataPlannedTreatmentsDbcListView2 = new PriteTra.UI.DbcListView2();
      this.CdaDataPlannedTreatment2sDbcListView2 = new PriteTra.UI.DbcListView2();
      this.CdaDataPlannedTreatment3sDbcListView2 = new PriteTra.UI.DbcListView2();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // CdaDataPlannedTreatmentsLabel
      // 
      this.CdaDataPlannedTreatmentsLabel.AutoSize = true;
      this.CdaDataPlannedTreatmentsLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaDataPlannedTreatmentsLabel.Location = new System.Drawing.Point(12, 35);
      this.CdaDataPlannedTreatmentsLabel.Name = "CdaDataPlannedTreatmentsLabel";
      this.CdaDataPlannedTreatmentsLabel.Size = new System.Drawing.Size(176, 13);
      this.CdaDataPlannedTreatmentsLabel.TabIndex = 2;
      this.CdaDataPlannedTreatmentsLabel.Text = "Данные о планируемом лечении:";
      // 
      // CdaDataPlannedTreatment2sLabel
      // 
      this.CdaDataPlannedTreatment2sLabel.AutoSize = true;
      this.CdaDataPlannedTreatment2sLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaDataPlannedTreatment2sLabel.Location = new System.Drawing.Point(12, 160);
      this.CdaDataPlannedTreatment2sLabel.Name = "CdaDataPlannedTreatment2sLabel";
      this.CdaDataPlannedTreatment2sLabel.Size = new System.Drawing.Size(176, 13);
      this.CdaDataPlannedTreatment2sLabel.TabIndex = 4;
      this.CdaDataPlannedTreatment2sLabel.Text = "Данные о планируемом лечении:";
      // 
      // CdaDataPlannedTreatment3sLabel
      // 
      this.CdaDataPlannedTreatment3sLabel.AutoSize = true;
      this.CdaDataPlannedTreatment3sLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaDataPlannedTreatment3sLabel.Location = new System.Drawing.Point(12, 285);
      this.CdaDataPlannedTreatment3sLabel.Name = "CdaDataPlannedTreatment3sLabel";
      this.CdaDataPlannedTreatment3sLabel.Size = new System.Drawing.Size(176, 13);
      this.CdaDataPlannedTreatment3sLabel.TabIndex = 6;
      this.CdaDataPlannedTreatment3sLabel.Text = "Данные о планируемом лечении:";
      // 
      // CdaDataPlannedTreatmentsDbcListView2
      // 
      this.CdaDataPlannedTreatmentsDbcListView2.ForceReadOnly = false;
      this.CdaDataPlannedTreatmentsDbcListView2.FullRowSelect = true;
      this.CdaDataPlannedTreatmentsDbcListView2.GridLines = true;
      this.CdaDataPlannedTreatmentsDbcListView2.HideSelection = false;
      this.CdaDataPlannedTreatmentsDbcListView2.Location = new System.Drawing.Point(240, 34);
      this.CdaDataPlannedTreatmentsDbcListView2.Name = "CdaDataPlannedTreatmentsDbcListView2";
      this.CdaDataPlannedTreatmentsDbcListView2.OwnerDraw = true;
      this.CdaDataPlannedTreatmentsDbcListView2.SelectedObject = null;
      this.CdaDataPlannedTreatmentsDbcListView2.ShowItemToolTips = true;
      this.CdaDataPlannedTreatmentsDbcListView2.Size = new System.Drawing.Size(224, 120);
      this.CdaDataPlannedTreatmentsDbcListView2.StyleType = null;
      this.CdaDataPlannedTreatmentsDbcListView2.TabIndex = 0;
      this.CdaDataPlannedTreatmentsDbcListView2.UseCompatibleStateImageBehavior = false;
      this.CdaDataPlannedTreatmentsDbcListView2.View = System.Windows.Forms.View.Details;
      // 
      // CdaDataPlannedTreatment2sDbcListView2
      // 
      this.CdaDataPlannedTreatment2sDbcListView2.ForceReadOnly = false;
      this.CdaDataPlannedTreatment2sDbcListView2.FullRowSelect = true;
      this.CdaDataPlannedTreatment2sDbcListView2.GridLines = true;
      this.CdaDataPlannedTreatment2sDbcListView2.HideSelection = false;
      this.CdaDataPlannedTreatment2sDbcListView2.Location = new System.Drawing.Point(240, 160);
      this.CdaDataPlannedTreatment2sDbcListView2.Name = "CdaDataPlannedTreatment2sDbcListView2";
      this.CdaDataPlannedTreatment2sDbcListView2.OwnerDraw = true;
      this.CdaDataPlannedTreatment2sDbcListView2.SelectedObject = null;
      this.CdaDataPlannedTreatment2sDbcListView2.ShowItemToolTips = true;
      this.CdaDataPlannedTreatment2sDbcListView2.Size = new System.Drawing.Size(224, 120);
      this.CdaDataPlannedTreatment2sDbcListView2.StyleType = null;
      this.CdaDataPlannedTreatment2sDbcListView2.TabIndex = 1;
      this.CdaDataPlannedTreatment2sDbcListView2.UseCompatibleStateImageBehavior = false;
      this.CdaDataPlannedTreatment2sDbcListView2.View = System.Windows.Forms.View.Details;
      // 
      // CdaDataPlannedTreatment3sDbcListView2
      // 
      this.CdaDataPlannedTreatment3sDbcListView2.ForceReadOnly = false;
      this.CdaDataPlannedTreatment3sDbcListView2.FullRowSelect = true;
      this.CdaDataPlannedTreatment3sDbcListView2.GridLines = true;
      this.CdaDataPlannedTreatment3sDbcListView2.HideSelection = false;
      this.CdaDataPlannedTreatment3sDbcListView2.Location = new System.Drawing.Point(240, 285);
      this.CdaDataPlannedTreatment3sDbcListView2.Name = "CdaDataPlannedTreatment3sDbcListView2";
      this.CdaDataPlannedTreatment3sDbcListView2.OwnerDraw = true;
      this.CdaDataPlannedTreatment3sDbcListView2.SelectedObject = null;
      this.CdaDataPlannedTreatment3sDbcListView2.ShowItemToolTips = true;
      this.CdaDataPlannedTreatment3sDbcListView2.Size = new System.Drawing.Size(224, 120);
      this.CdaDataPlannedTreatment3sDbcListView2.StyleType = null;
      this.CdaDataPlannedTreatment3sDbcListView2.TabIndex = 2;
      this.CdaDataPlannedTreatment3sDbcListView2.UseCompatibleStateImageBehavior = false;
      this.CdaDataPlannedTreatment3sDbcListView2.View = System.Windows.Forms.View.Details;
      // 
      // CdaTreatmentPlanForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.CdaDataPlannedTreatmentsLabel);
      this.Controls.Add(this.CdaDataPlannedTreatmentsDbcListView2);
      this.Controls.Add(this.CdaDataPlannedTreatment2sLabel);
      this.Controls.Add(this.CdaDataPlannedTreatment2sDbcListView2);
      this.Controls.Add(this.CdaDataPlannedTreatment3sLabel);
      this.Controls.Add(this.CdaDataPlannedTreatment3sDbcListView2);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.Name = "CdaTreatmentPlanForm";
      this.Size = new System.Drawing.Size(476, 421);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private PriteTra.UI.DbcListView2 CdaDataPlannedTreatmentsDbcListView2;
    private System.Windows.Forms.Label CdaDataPlannedTreatmentsLabel;
    private PriteTra.UI.DbcListView2 CdaDataPlannedTreatment2sDbcListView2;
    private System.Windows.Forms.Label CdaDataPlannedTreatment2sLabel;
    private PriteTra.UI.DbcListView2 CdaDataPlannedTreatment3sDbcListView2;
    private System.Windows.Forms.Label CdaDataPlannedTreatment3sLabel;
  }
}
