namespace AKUZ.Client
{
  partial class PrgDiagnosticsReForm
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrgDiagnosticsReForm));
      this.DDateLabel = new System.Windows.Forms.Label();
      this.DDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.label1 = new System.Windows.Forms.Label();
      this.PostLinkBox = new PriteTra.UI.PostLinkBox();
      this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
      this.AddInfoDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.label11 = new System.Windows.Forms.Label();
      this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.DDecisionDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.label3 = new System.Windows.Forms.Label();
      this.EpidNumberLabel = new System.Windows.Forms.Label();
      this.EpidNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.EpidDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.EpidDateLabel = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // DDateLabel
      // 
      this.DDateLabel.AutoSize = true;
      this.DDateLabel.Location = new System.Drawing.Point(11, 17);
      this.DDateLabel.Name = "DDateLabel";
      this.DDateLabel.Size = new System.Drawing.Size(123, 13);
      this.DDateLabel.TabIndex = 8;
      this.DDateLabel.Text = "Дата дообследования:";
      // 
      // DDateVCLibDateBox
      // 
      this.DDateVCLibDateBox.DataObject = null;
      this.DDateVCLibDateBox.Editing = true;
      this.DDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.DDateVCLibDateBox.Location = new System.Drawing.Point(143, 14);
      this.DDateVCLibDateBox.Name = "DDateVCLibDateBox";
      this.DDateVCLibDateBox.ParentControl = null;
      this.DDateVCLibDateBox.Size = new System.Drawing.Size(115, 20);
      this.DDateVCLibDateBox.TabIndex = 0;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(11, 44);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(34, 13);
      this.label1.TabIndex = 9;
      this.label1.Text = "Врач:";
      // 
      // PostLinkBox
      // 
      this.PostLinkBox.EnteredText = "";
      this.PostLinkBox.Location = new System.Drawing.Point(143, 40);
      this.PostLinkBox.Name = "PostLinkBox";
      this.PostLinkBox.Size = new System.Drawing.Size(335, 20);
      this.PostLinkBox.TabIndex = 1;
      // 
      // MkbLinkBox
      // 
      this.MkbLinkBox.EnteredText = "";
      this.MkbLinkBox.Location = new System.Drawing.Point(143, 93);
      this.MkbLinkBox.Name = "MkbLinkBox";
      this.MkbLinkBox.Size = new System.Drawing.Size(99, 20);
      this.MkbLinkBox.TabIndex = 3;
      // 
      // AddInfoDbcTextBox
      // 
      this.AddInfoDbcTextBox.Location = new System.Drawing.Point(143, 206);
      this.AddInfoDbcTextBox.Multiline = true;
      this.AddInfoDbcTextBox.Name = "AddInfoDbcTextBox";
      this.AddInfoDbcTextBox.ParentControl = null;
      this.AddInfoDbcTextBox.Size = new System.Drawing.Size(335, 38);
      this.AddInfoDbcTextBox.TabIndex = 7;
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(11, 207);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(90, 13);
      this.label11.TabIndex = 14;
      this.label11.Text = "Дополнительно:";
      // 
      // DiagnosisDbcTextBox
      // 
      this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(143, 119);
      this.DiagnosisDbcTextBox.Multiline = true;
      this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
      this.DiagnosisDbcTextBox.ParentControl = null;
      this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(335, 55);
      this.DiagnosisDbcTextBox.TabIndex = 4;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(11, 115);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(54, 13);
      this.label2.TabIndex = 12;
      this.label2.Text = "Диагноз:";
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(11, 69);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(72, 13);
      this.label10.TabIndex = 10;
      this.label10.Text = "Заключение:";
      // 
      // DDecisionDbcComboBoxTbl
      // 
      this.DDecisionDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.DDecisionDbcComboBoxTbl.Editing = false;
      this.DDecisionDbcComboBoxTbl.EnumAutoFillMode = true;
      this.DDecisionDbcComboBoxTbl.FormattingEnabled = true;
      this.DDecisionDbcComboBoxTbl.Location = new System.Drawing.Point(143, 66);
      this.DDecisionDbcComboBoxTbl.Name = "DDecisionDbcComboBoxTbl";
      this.DDecisionDbcComboBoxTbl.ParentControl = null;
      this.DDecisionDbcComboBoxTbl.Size = new System.Drawing.Size(335, 21);
      this.DDecisionDbcComboBoxTbl.TabIndex = 2;
      this.DDecisionDbcComboBoxTbl.OnEdited += new System.EventHandler(this.DDecisionDbcComboBoxTbl_OnEdited);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(11, 92);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(53, 13);
      this.label3.TabIndex = 11;
      this.label3.Text = "Код Мкб:";
      // 
      // EpidNumberLabel
      // 
      this.EpidNumberLabel.AutoSize = true;
      this.EpidNumberLabel.Location = new System.Drawing.Point(11, 182);
      this.EpidNumberLabel.Name = "EpidNumberLabel";
      this.EpidNumberLabel.Size = new System.Drawing.Size(124, 13);
      this.EpidNumberLabel.TabIndex = 13;
      this.EpidNumberLabel.Text = "Номер эпид. передачи:";
      // 
      // EpidNumberDbcTextBox
      // 
      this.EpidNumberDbcTextBox.Location = new System.Drawing.Point(143, 180);
      this.EpidNumberDbcTextBox.Name = "EpidNumberDbcTextBox";
      this.EpidNumberDbcTextBox.ParentControl = null;
      this.EpidNumberDbcTextBox.Size = new System.Drawing.Size(70, 20);
      this.EpidNumberDbcTextBox.TabIndex = 5;
      // 
      // EpidDateVCLibDateBox
      // 
      this.EpidDateVCLibDateBox.DataObject = null;
      this.EpidDateVCLibDateBox.Editing = true;
      this.EpidDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.EpidDateVCLibDateBox.Location = new System.Drawing.Point(307, 180);
      this.EpidDateVCLibDateBox.Name = "EpidDateVCLibDateBox";
      this.EpidDateVCLibDateBox.ParentControl = null;
      this.EpidDateVCLibDateBox.Size = new System.Drawing.Size(115, 20);
      this.EpidDateVCLibDateBox.TabIndex = 6;
      // 
      // EpidDateLabel
      // 
      this.EpidDateLabel.AutoSize = true;
      this.EpidDateLabel.Location = new System.Drawing.Point(219, 182);
      this.EpidDateLabel.Name = "EpidDateLabel";
      this.EpidDateLabel.Size = new System.Drawing.Size(86, 13);
      this.EpidDateLabel.TabIndex = 15;
      this.EpidDateLabel.Text = "Дата передачи:";
      // 
      // PrgDiagnosticsReForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.EpidNumberLabel);
      this.Controls.Add(this.label11);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label10);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.DDateLabel);
      this.Controls.Add(this.EpidNumberDbcTextBox);
      this.Controls.Add(this.EpidDateVCLibDateBox);
      this.Controls.Add(this.EpidDateLabel);
      this.Controls.Add(this.MkbLinkBox);
      this.Controls.Add(this.AddInfoDbcTextBox);
      this.Controls.Add(this.DiagnosisDbcTextBox);
      this.Controls.Add(this.DDecisionDbcComboBoxTbl);
      this.Controls.Add(this.PostLinkBox);
      this.Controls.Add(this.DDateVCLibDateBox);
      this.MaximumSize = new System.Drawing.Size(486, 251);
      this.MinimumSize = new System.Drawing.Size(486, 251);
      this.Name = "PrgDiagnosticsReForm";
      this.Size = new System.Drawing.Size(486, 251);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private PriteTra.UI.VCLibDateBox DDateVCLibDateBox;
    private System.Windows.Forms.Label DDateLabel;
    private System.Windows.Forms.Label label1;
    private PriteTra.UI.PostLinkBox PostLinkBox;
    private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
    private PriteTra.UI.DbcTextBox AddInfoDbcTextBox;
    private System.Windows.Forms.Label label11;
    private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label10;
    private PriteTra.UI.DbcComboBoxTbl DDecisionDbcComboBoxTbl;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label EpidNumberLabel;
    private PriteTra.UI.DbcTextBox EpidNumberDbcTextBox;
    private PriteTra.UI.VCLibDateBox EpidDateVCLibDateBox;
    private System.Windows.Forms.Label EpidDateLabel;
  }
}
