namespace AKUZ.Client
{
  partial class CdaSectionProcedureForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionProcedureForm));
            this.CdaSectionLinkDiagnosissLabel = new System.Windows.Forms.Label();
            this.CdaProceduresLabel = new System.Windows.Forms.Label();
            this.CdaProceduresDbcListView2 = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.PatientLabel = new PriteTra.UI.DbcLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaSectionLinkDiagnosissLabel
            // 
            this.CdaSectionLinkDiagnosissLabel.AutoSize = true;
            this.CdaSectionLinkDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSectionLinkDiagnosissLabel.Location = new System.Drawing.Point(12, 10);
            this.CdaSectionLinkDiagnosissLabel.Name = "CdaSectionLinkDiagnosissLabel";
            this.CdaSectionLinkDiagnosissLabel.Size = new System.Drawing.Size(50, 13);
            this.CdaSectionLinkDiagnosissLabel.TabIndex = 0;
            this.CdaSectionLinkDiagnosissLabel.Text = "Пациент";
            // 
            // CdaProceduresLabel
            // 
            this.CdaProceduresLabel.AutoSize = true;
            this.CdaProceduresLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaProceduresLabel.Location = new System.Drawing.Point(12, 41);
            this.CdaProceduresLabel.Name = "CdaProceduresLabel";
            this.CdaProceduresLabel.Size = new System.Drawing.Size(64, 13);
            this.CdaProceduresLabel.TabIndex = 8;
            this.CdaProceduresLabel.Text = "Процедуры";
            // 
            // CdaProceduresDbcListView2
            // 
            this.CdaProceduresDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaProceduresDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.CdaProceduresDbcListView2.FullRowSelect = true;
            this.CdaProceduresDbcListView2.GridLines = true;
            this.CdaProceduresDbcListView2.HideSelection = false;
            this.CdaProceduresDbcListView2.Location = new System.Drawing.Point(172, 30);
            this.CdaProceduresDbcListView2.MultiSelect = false;
            this.CdaProceduresDbcListView2.Name = "CdaProceduresDbcListView2";
            this.CdaProceduresDbcListView2.SelectedObject = null;
            this.CdaProceduresDbcListView2.ShowItemToolTips = true;
            this.CdaProceduresDbcListView2.Size = new System.Drawing.Size(456, 290);
            this.CdaProceduresDbcListView2.StyleType = null;
            this.CdaProceduresDbcListView2.TabIndex = 9;
            this.CdaProceduresDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaProceduresDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaProceduresDbcListView2.ViewFilter = null;
            this.CdaProceduresDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaProceduresDbcListView2_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата проведения";
            this.columnHeader1.Width = 125;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Процедура";
            this.columnHeader2.Width = 166;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Исполнитель";
            this.columnHeader3.Width = 160;
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.BackColor = System.Drawing.Color.Transparent;
            this.PatientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLabel.Location = new System.Drawing.Point(169, 10);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(66, 13);
            this.PatientLabel.TabIndex = 10;
            this.PatientLabel.Text = "dbcLabel1";
            // 
            // CdaSectionProcedureForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.PatientLabel);
            this.Controls.Add(this.CdaSectionLinkDiagnosissLabel);
            this.Controls.Add(this.CdaProceduresLabel);
            this.Controls.Add(this.CdaProceduresDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(631, 325);
            this.Name = "CdaSectionProcedureForm";
            this.Size = new System.Drawing.Size(631, 325);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion
    private PriteTra.UI.VCLibListView CdaProceduresDbcListView2;
    private System.Windows.Forms.Label CdaSectionLinkDiagnosissLabel;
    private System.Windows.Forms.Label CdaProceduresLabel;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private PriteTra.UI.DbcLabel PatientLabel;
  }
}
