namespace AKUZ.Client
{
  partial class CancelOperationForm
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CancelOperationForm));
      this.PostLabel = new System.Windows.Forms.Label();
      this.ReasonLabel = new System.Windows.Forms.Label();
      this.ReasonTypeLabel = new System.Windows.Forms.Label();
      this.PostingDateLabel = new System.Windows.Forms.Label();
      this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.ReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.ReasonTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.PostingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.PatientLabel = new System.Windows.Forms.Label();
      this.PatientLabelTT = new PriteTra.UI.DbcLabel();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.Divisionlabel = new System.Windows.Forms.Label();
      this.Operationlabel = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.tableLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // PostLabel
      // 
      this.PostLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PostLabel.Location = new System.Drawing.Point(3, 510);
      this.PostLabel.Name = "PostLabel";
      this.PostLabel.Size = new System.Drawing.Size(141, 25);
      this.PostLabel.TabIndex = 4;
      this.PostLabel.Text = "Должность:";
      this.PostLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ReasonLabel
      // 
      this.ReasonLabel.AutoSize = true;
      this.ReasonLabel.Location = new System.Drawing.Point(3, 100);
      this.ReasonLabel.Name = "ReasonLabel";
      this.ReasonLabel.Size = new System.Drawing.Size(106, 26);
      this.ReasonLabel.TabIndex = 18;
      this.ReasonLabel.Text = "Описание причины отмены:";
      // 
      // ReasonTypeLabel
      // 
      this.ReasonTypeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ReasonTypeLabel.Location = new System.Drawing.Point(3, 75);
      this.ReasonTypeLabel.Name = "ReasonTypeLabel";
      this.ReasonTypeLabel.Size = new System.Drawing.Size(141, 25);
      this.ReasonTypeLabel.TabIndex = 20;
      this.ReasonTypeLabel.Text = "Тип отмены:";
      this.ReasonTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // PostingDateLabel
      // 
      this.PostingDateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PostingDateLabel.Location = new System.Drawing.Point(3, 485);
      this.PostingDateLabel.Name = "PostingDateLabel";
      this.PostingDateLabel.Size = new System.Drawing.Size(141, 25);
      this.PostingDateLabel.TabIndex = 22;
      this.PostingDateLabel.Text = "Дата отмены операции:";
      this.PostingDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // PostVCLibLinkBox
      // 
      this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.PostVCLibLinkBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PostVCLibLinkBox.EnteredText = "";
      this.PostVCLibLinkBox.Location = new System.Drawing.Point(150, 513);
      this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
      this.PostVCLibLinkBox.Size = new System.Drawing.Size(337, 19);
      this.PostVCLibLinkBox.TabIndex = 5;
      // 
      // ReasonDbcTextBox
      // 
      this.ReasonDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ReasonDbcTextBox.Location = new System.Drawing.Point(150, 103);
      this.ReasonDbcTextBox.Multiline = true;
      this.ReasonDbcTextBox.Name = "ReasonDbcTextBox";
      this.ReasonDbcTextBox.Size = new System.Drawing.Size(337, 379);
      this.ReasonDbcTextBox.TabIndex = 19;
      // 
      // ReasonTypeDbcComboBoxTbl
      // 
      this.ReasonTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.ReasonTypeDbcComboBoxTbl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ReasonTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ReasonTypeDbcComboBoxTbl.FormattingEnabled = true;
      this.ReasonTypeDbcComboBoxTbl.Location = new System.Drawing.Point(150, 78);
      this.ReasonTypeDbcComboBoxTbl.Name = "ReasonTypeDbcComboBoxTbl";
      this.ReasonTypeDbcComboBoxTbl.Size = new System.Drawing.Size(337, 21);
      this.ReasonTypeDbcComboBoxTbl.TabIndex = 21;
      // 
      // PostingDateVCLibDateBox
      // 
      this.PostingDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.PostingDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.PostingDateVCLibDateBox.Location = new System.Drawing.Point(150, 488);
      this.PostingDateVCLibDateBox.Name = "PostingDateVCLibDateBox";
      this.PostingDateVCLibDateBox.Size = new System.Drawing.Size(204, 19);
      this.PostingDateVCLibDateBox.TabIndex = 23;
      // 
      // PatientLabel
      // 
      this.PatientLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PatientLabel.Location = new System.Drawing.Point(3, 0);
      this.PatientLabel.Name = "PatientLabel";
      this.PatientLabel.Size = new System.Drawing.Size(141, 25);
      this.PatientLabel.TabIndex = 24;
      this.PatientLabel.Text = "Пациент";
      this.PatientLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // PatientLabelTT
      // 
      this.PatientLabelTT.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PatientLabelTT.Location = new System.Drawing.Point(150, 0);
      this.PatientLabelTT.Name = "PatientLabelTT";
      this.PatientLabelTT.Size = new System.Drawing.Size(337, 25);
      this.PatientLabelTT.TabIndex = 25;
      this.PatientLabelTT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label1
      // 
      this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label1.Location = new System.Drawing.Point(3, 25);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(141, 25);
      this.label1.TabIndex = 26;
      this.label1.Text = "Отделение";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label2
      // 
      this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label2.Location = new System.Drawing.Point(3, 50);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(141, 25);
      this.label2.TabIndex = 27;
      this.label2.Text = "Операция";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 2;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
      this.tableLayoutPanel1.Controls.Add(this.PatientLabel, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.PostVCLibLinkBox, 1, 6);
      this.tableLayoutPanel1.Controls.Add(this.PatientLabelTT, 1, 0);
      this.tableLayoutPanel1.Controls.Add(this.PostingDateVCLibDateBox, 1, 5);
      this.tableLayoutPanel1.Controls.Add(this.ReasonDbcTextBox, 1, 4);
      this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
      this.tableLayoutPanel1.Controls.Add(this.ReasonTypeDbcComboBoxTbl, 1, 3);
      this.tableLayoutPanel1.Controls.Add(this.PostLabel, 0, 6);
      this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.ReasonTypeLabel, 0, 3);
      this.tableLayoutPanel1.Controls.Add(this.ReasonLabel, 0, 4);
      this.tableLayoutPanel1.Controls.Add(this.PostingDateLabel, 0, 5);
      this.tableLayoutPanel1.Controls.Add(this.Divisionlabel, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.Operationlabel, 1, 2);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 7;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(490, 535);
      this.tableLayoutPanel1.TabIndex = 28;
      // 
      // Divisionlabel
      // 
      this.Divisionlabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Divisionlabel.Location = new System.Drawing.Point(150, 25);
      this.Divisionlabel.Name = "Divisionlabel";
      this.Divisionlabel.Size = new System.Drawing.Size(337, 25);
      this.Divisionlabel.TabIndex = 28;
      this.Divisionlabel.Text = "label3";
      this.Divisionlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Operationlabel
      // 
      this.Operationlabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Operationlabel.Location = new System.Drawing.Point(150, 50);
      this.Operationlabel.Name = "Operationlabel";
      this.Operationlabel.Size = new System.Drawing.Size(337, 25);
      this.Operationlabel.TabIndex = 29;
      this.Operationlabel.Text = "label4";
      this.Operationlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // CancelOperationForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tableLayoutPanel1);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.Name = "CancelOperationForm";
      this.Size = new System.Drawing.Size(490, 535);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion
    
    #region Auto-generated Fields
    private System.Windows.Forms.Label PostLabel;
    private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
    private System.Windows.Forms.Label ReasonLabel;
    private PriteTra.UI.DbcTextBox ReasonDbcTextBox;
    private PriteTra.UI.DbcComboBoxTbl ReasonTypeDbcComboBoxTbl;
    private System.Windows.Forms.Label ReasonTypeLabel;
    private PriteTra.UI.VCLibDateBox PostingDateVCLibDateBox;
    private System.Windows.Forms.Label PostingDateLabel;
    #endregion

    private System.Windows.Forms.Label PatientLabel;
    private PriteTra.UI.DbcLabel PatientLabelTT;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Label Divisionlabel;
    private System.Windows.Forms.Label Operationlabel;
  }
}
