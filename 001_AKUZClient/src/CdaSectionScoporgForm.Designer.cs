namespace AKUZ.Client
{
  partial class CdaSectionScoporgForm
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    protected PriteTra.UI.VCLibListView CdaScoporgConsultationsDbcListView;
    private System.Windows.Forms.ColumnHeader columnHeader6;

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
      this.CdaScoporgConsultationsDbcListView = new PriteTra.UI.VCLibListView();
      this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // CdaScoporgConsultationsDbcListView
      // 
      this.CdaScoporgConsultationsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.CdaScoporgConsultationsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
      this.CdaScoporgConsultationsDbcListView.FullRowSelect = true;
      this.CdaScoporgConsultationsDbcListView.GridLines = true;
      this.CdaScoporgConsultationsDbcListView.HideSelection = false;
      this.CdaScoporgConsultationsDbcListView.Location = new System.Drawing.Point(6, 3);
      this.CdaScoporgConsultationsDbcListView.MultiSelect = false;
      this.CdaScoporgConsultationsDbcListView.Name = "CdaScoporgConsultationsDbcListView";
      this.CdaScoporgConsultationsDbcListView.SelectedObject = null;
      this.CdaScoporgConsultationsDbcListView.Size = new System.Drawing.Size(533, 175);
      this.CdaScoporgConsultationsDbcListView.StyleType = null;
      this.CdaScoporgConsultationsDbcListView.TabIndex = 35;
      this.CdaScoporgConsultationsDbcListView.UseCompatibleStateImageBehavior = false;
      this.CdaScoporgConsultationsDbcListView.View = System.Windows.Forms.View.Details;
      this.CdaScoporgConsultationsDbcListView.ViewFilter = null;
      this.CdaScoporgConsultationsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaScoporgConsultationsDbcListView_MouseDoubleClick);
      // 
      // columnHeader6
      // 
      this.columnHeader6.Text = "МО";
      this.columnHeader6.Width = 450;
      // 
      // CdaSectionScoporgForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.CdaScoporgConsultationsDbcListView);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(542, 182);
      this.MinimumSize = new System.Drawing.Size(542, 182);
      this.Name = "CdaSectionScoporgForm";
      this.Size = new System.Drawing.Size(542, 182);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
  }
}
