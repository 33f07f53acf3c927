namespace AKUZ.Client
{
  partial class CdaSectionPatobjConsultationForm
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private PriteTra.UI.VCLibLinkBox EhrRusC42010VCLibLinkBox;
    private System.Windows.Forms.Label EhrRusApke6ar2v5Label;
    private System.Windows.Forms.Label VimisInnerDiagnosissLabel;
    private System.Windows.Forms.Label AnamnezLabel;
    private PriteTra.UI.DbcTextBox ObjectiveStatusDbcTextBox;
    protected PriteTra.UI.VCLibListView CdaPrognosticScaleAkeneosDbcListView;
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
      this.EhrRusApke6ar2v5Label = new System.Windows.Forms.Label();
      this.VimisInnerDiagnosissLabel = new System.Windows.Forms.Label();
      this.EhrRusC42010VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.AnamnezLabel = new System.Windows.Forms.Label();
      this.ObjectiveStatusDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.CdaPrognosticScaleAkeneosDbcListView = new PriteTra.UI.VCLibListView();
      this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // EhrRusApke6ar2v5Label
      // 
      this.EhrRusApke6ar2v5Label.AutoSize = true;
      this.EhrRusApke6ar2v5Label.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(3, 50);
      this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
      this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(151, 13);
      this.EhrRusApke6ar2v5Label.TabIndex = 2;
      this.EhrRusApke6ar2v5Label.Text = "Общее состояние пациента:";
      // 
      // VimisInnerDiagnosissLabel
      // 
      this.VimisInnerDiagnosissLabel.AutoSize = true;
      this.VimisInnerDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
      this.VimisInnerDiagnosissLabel.Location = new System.Drawing.Point(3, 92);
      this.VimisInnerDiagnosissLabel.Name = "VimisInnerDiagnosissLabel";
      this.VimisInnerDiagnosissLabel.Size = new System.Drawing.Size(271, 13);
      this.VimisInnerDiagnosissLabel.TabIndex = 4;
      this.VimisInnerDiagnosissLabel.Text = "Объективизированная оценка состояния больного:";
      // 
      // EhrRusC42010VCLibLinkBox
      // 
      this.EhrRusC42010VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EhrRusC42010VCLibLinkBox.EnteredText = "";
      this.EhrRusC42010VCLibLinkBox.Location = new System.Drawing.Point(6, 69);
      this.EhrRusC42010VCLibLinkBox.Name = "EhrRusC42010VCLibLinkBox";
      this.EhrRusC42010VCLibLinkBox.Size = new System.Drawing.Size(525, 20);
      this.EhrRusC42010VCLibLinkBox.TabIndex = 3;
      // 
      // AnamnezLabel
      // 
      this.AnamnezLabel.AutoSize = true;
      this.AnamnezLabel.BackColor = System.Drawing.Color.Transparent;
      this.AnamnezLabel.Location = new System.Drawing.Point(3, 8);
      this.AnamnezLabel.Name = "AnamnezLabel";
      this.AnamnezLabel.Size = new System.Drawing.Size(116, 13);
      this.AnamnezLabel.TabIndex = 0;
      this.AnamnezLabel.Text = "Объективный статус:";
      // 
      // ObjectiveStatusDbcTextBox
      // 
      this.ObjectiveStatusDbcTextBox.Location = new System.Drawing.Point(6, 27);
      this.ObjectiveStatusDbcTextBox.Name = "ObjectiveStatusDbcTextBox";
      this.ObjectiveStatusDbcTextBox.Size = new System.Drawing.Size(525, 20);
      this.ObjectiveStatusDbcTextBox.TabIndex = 1;
      // 
      // CdaPrognosticScaleAkeneosDbcListView
      // 
      this.CdaPrognosticScaleAkeneosDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.CdaPrognosticScaleAkeneosDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1});
      this.CdaPrognosticScaleAkeneosDbcListView.FullRowSelect = true;
      this.CdaPrognosticScaleAkeneosDbcListView.GridLines = true;
      this.CdaPrognosticScaleAkeneosDbcListView.HideSelection = false;
      this.CdaPrognosticScaleAkeneosDbcListView.Location = new System.Drawing.Point(6, 111);
      this.CdaPrognosticScaleAkeneosDbcListView.MultiSelect = false;
      this.CdaPrognosticScaleAkeneosDbcListView.Name = "CdaPrognosticScaleAkeneosDbcListView";
      this.CdaPrognosticScaleAkeneosDbcListView.SelectedObject = null;
      this.CdaPrognosticScaleAkeneosDbcListView.Size = new System.Drawing.Size(525, 153);
      this.CdaPrognosticScaleAkeneosDbcListView.StyleType = null;
      this.CdaPrognosticScaleAkeneosDbcListView.TabIndex = 5;
      this.CdaPrognosticScaleAkeneosDbcListView.UseCompatibleStateImageBehavior = false;
      this.CdaPrognosticScaleAkeneosDbcListView.View = System.Windows.Forms.View.Details;
      this.CdaPrognosticScaleAkeneosDbcListView.ViewFilter = null;
      this.CdaPrognosticScaleAkeneosDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaPrognosticScaleAkeneosDbcListView_MouseDoubleClick);
      // 
      // columnHeader6
      // 
      this.columnHeader6.Text = "Наименование шкалы";
      this.columnHeader6.Width = 300;
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "Дата и время расчета";
      this.columnHeader1.Width = 200;
      // 
      // CdaSectionPatobjConsultationForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.CdaPrognosticScaleAkeneosDbcListView);
      this.Controls.Add(this.AnamnezLabel);
      this.Controls.Add(this.ObjectiveStatusDbcTextBox);
      this.Controls.Add(this.EhrRusApke6ar2v5Label);
      this.Controls.Add(this.EhrRusC42010VCLibLinkBox);
      this.Controls.Add(this.VimisInnerDiagnosissLabel);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(542, 278);
      this.MinimumSize = new System.Drawing.Size(542, 278);
      this.Name = "CdaSectionPatobjConsultationForm";
      this.Size = new System.Drawing.Size(542, 278);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
