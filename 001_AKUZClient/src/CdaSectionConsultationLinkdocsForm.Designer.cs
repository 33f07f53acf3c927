namespace AKUZ.Client
{
  partial class CdaSectionConsultationLinkdocsForm
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    protected PriteTra.UI.VCLibListView CdaConsultationLinkdocsDbcListView;
    private System.Windows.Forms.ColumnHeader columnHeader6;
    private System.Windows.Forms.ColumnHeader columnHeader1;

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
      this.CdaConsultationLinkdocsDbcListView = new PriteTra.UI.VCLibListView();
      this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // CdaConsultationLinkdocsDbcListView
      // 
      this.CdaConsultationLinkdocsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.CdaConsultationLinkdocsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1});
      this.CdaConsultationLinkdocsDbcListView.FullRowSelect = true;
      this.CdaConsultationLinkdocsDbcListView.GridLines = true;
      this.CdaConsultationLinkdocsDbcListView.HideSelection = false;
      this.CdaConsultationLinkdocsDbcListView.Location = new System.Drawing.Point(6, 3);
      this.CdaConsultationLinkdocsDbcListView.MultiSelect = false;
      this.CdaConsultationLinkdocsDbcListView.Name = "CdaConsultationLinkdocsDbcListView";
      this.CdaConsultationLinkdocsDbcListView.SelectedObject = null;
      this.CdaConsultationLinkdocsDbcListView.Size = new System.Drawing.Size(533, 175);
      this.CdaConsultationLinkdocsDbcListView.StyleType = null;
      this.CdaConsultationLinkdocsDbcListView.TabIndex = 35;
      this.CdaConsultationLinkdocsDbcListView.UseCompatibleStateImageBehavior = false;
      this.CdaConsultationLinkdocsDbcListView.View = System.Windows.Forms.View.Details;
      this.CdaConsultationLinkdocsDbcListView.ViewFilter = null;
      // 
      // columnHeader6
      // 
      this.columnHeader6.Text = "Вид документа";
      this.columnHeader6.Width = 400;
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "Дата выдачи";
      this.columnHeader1.Width = 100;
      // 
      // CdaSectionConsultationLinkdocsForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.CdaConsultationLinkdocsDbcListView);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(542, 182);
      this.MinimumSize = new System.Drawing.Size(542, 182);
      this.Name = "CdaSectionConsultationLinkdocsForm";
      this.Size = new System.Drawing.Size(542, 182);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
  }
}
