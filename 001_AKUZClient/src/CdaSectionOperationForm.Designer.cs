namespace AKUZ.Client
{
  partial class CdaSectionOperationForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionOperationForm));
            this.CdaDocumentLabel = new System.Windows.Forms.Label();
            this.CdaOperationsLabel = new System.Windows.Forms.Label();
            this.CdaOperationsDbcListView2 = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.PatientLabel = new PriteTra.UI.DbcLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaDocumentLabel
            // 
            this.CdaDocumentLabel.AutoSize = true;
            this.CdaDocumentLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDocumentLabel.Location = new System.Drawing.Point(12, 10);
            this.CdaDocumentLabel.Name = "CdaDocumentLabel";
            this.CdaDocumentLabel.Size = new System.Drawing.Size(50, 13);
            this.CdaDocumentLabel.TabIndex = 2;
            this.CdaDocumentLabel.Text = "Пациент";
            // 
            // CdaOperationsLabel
            // 
            this.CdaOperationsLabel.AutoSize = true;
            this.CdaOperationsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOperationsLabel.Location = new System.Drawing.Point(12, 40);
            this.CdaOperationsLabel.Name = "CdaOperationsLabel";
            this.CdaOperationsLabel.Size = new System.Drawing.Size(128, 13);
            this.CdaOperationsLabel.TabIndex = 6;
            this.CdaOperationsLabel.Text = "Проведенные операции";
            // 
            // CdaOperationsDbcListView2
            // 
            this.CdaOperationsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaOperationsDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.CdaOperationsDbcListView2.FullRowSelect = true;
            this.CdaOperationsDbcListView2.GridLines = true;
            this.CdaOperationsDbcListView2.HideSelection = false;
            this.CdaOperationsDbcListView2.Location = new System.Drawing.Point(191, 37);
            this.CdaOperationsDbcListView2.MultiSelect = false;
            this.CdaOperationsDbcListView2.Name = "CdaOperationsDbcListView2";
            this.CdaOperationsDbcListView2.SelectedObject = null;
            this.CdaOperationsDbcListView2.ShowItemToolTips = true;
            this.CdaOperationsDbcListView2.Size = new System.Drawing.Size(465, 377);
            this.CdaOperationsDbcListView2.StyleType = null;
            this.CdaOperationsDbcListView2.TabIndex = 7;
            this.CdaOperationsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOperationsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaOperationsDbcListView2.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата";
            this.columnHeader1.Width = 147;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 309;
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.BackColor = System.Drawing.Color.Transparent;
            this.PatientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLabel.Location = new System.Drawing.Point(188, 12);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(66, 13);
            this.PatientLabel.TabIndex = 8;
            this.PatientLabel.Text = "dbcLabel1";
            // 
            // CdaSectionOperationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.PatientLabel);
            this.Controls.Add(this.CdaDocumentLabel);
            this.Controls.Add(this.CdaOperationsLabel);
            this.Controls.Add(this.CdaOperationsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(659, 417);
            this.Name = "CdaSectionOperationForm";
            this.Size = new System.Drawing.Size(659, 417);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

    private PriteTra.UI.VCLibListView CdaOperationsDbcListView2;
    private System.Windows.Forms.Label CdaDocumentLabel;
    private System.Windows.Forms.Label CdaOperationsLabel;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private PriteTra.UI.DbcLabel PatientLabel;
  }
}
