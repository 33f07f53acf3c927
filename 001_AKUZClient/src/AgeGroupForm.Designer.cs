namespace AKUZ.Client
{
  partial class AgeGroupForm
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
      this.CodeLabel = new System.Windows.Forms.Label();
      this.CriteriaLabel = new System.Windows.Forms.Label();
      this.DateAddLabel = new System.Windows.Forms.Label();
      this.DateRemoveLabel = new System.Windows.Forms.Label();
      this.NameLabel = new System.Windows.Forms.Label();
      this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.DateAddVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.DateRemoveVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.panel1 = new System.Windows.Forms.Panel();
      this.dbcFilterEditor1 = new VCLib.Client.dbcFilterEditor();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // CodeLabel
      // 
      this.CodeLabel.AutoSize = true;
      this.CodeLabel.Location = new System.Drawing.Point(477, 7);
      this.CodeLabel.Name = "CodeLabel";
      this.CodeLabel.Size = new System.Drawing.Size(29, 13);
      this.CodeLabel.TabIndex = 0;
      this.CodeLabel.Text = "Код:";
      // 
      // CriteriaLabel
      // 
      this.CriteriaLabel.AutoSize = true;
      this.CriteriaLabel.Location = new System.Drawing.Point(12, 63);
      this.CriteriaLabel.Name = "CriteriaLabel";
      this.CriteriaLabel.Size = new System.Drawing.Size(58, 13);
      this.CriteriaLabel.TabIndex = 4;
      this.CriteriaLabel.Text = "Критерий:";
      // 
      // DateAddLabel
      // 
      this.DateAddLabel.AutoSize = true;
      this.DateAddLabel.Location = new System.Drawing.Point(12, 36);
      this.DateAddLabel.Name = "DateAddLabel";
      this.DateAddLabel.Size = new System.Drawing.Size(170, 13);
      this.DateAddLabel.TabIndex = 4;
      this.DateAddLabel.Text = "Дата добавления в справочник:";
      // 
      // DateRemoveLabel
      // 
      this.DateRemoveLabel.AutoSize = true;
      this.DateRemoveLabel.Location = new System.Drawing.Point(337, 36);
      this.DateRemoveLabel.Name = "DateRemoveLabel";
      this.DateRemoveLabel.Size = new System.Drawing.Size(169, 13);
      this.DateRemoveLabel.TabIndex = 6;
      this.DateRemoveLabel.Text = "Дата удаления из справочника:";
      // 
      // NameLabel
      // 
      this.NameLabel.AutoSize = true;
      this.NameLabel.Location = new System.Drawing.Point(12, 10);
      this.NameLabel.Name = "NameLabel";
      this.NameLabel.Size = new System.Drawing.Size(86, 13);
      this.NameLabel.TabIndex = 8;
      this.NameLabel.Text = "Наименование:";
      // 
      // CodeDbcTextBox
      // 
      this.CodeDbcTextBox.Location = new System.Drawing.Point(512, 7);
      this.CodeDbcTextBox.Name = "CodeDbcTextBox";
      this.CodeDbcTextBox.Size = new System.Drawing.Size(141, 20);
      this.CodeDbcTextBox.TabIndex = 1;
      // 
      // DateAddVCLibDateBox
      // 
      this.DateAddVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DateAddVCLibDateBox.EditTextInShortDateFromat = true;
      this.DateAddVCLibDateBox.Location = new System.Drawing.Point(188, 33);
      this.DateAddVCLibDateBox.Name = "DateAddVCLibDateBox";
      this.DateAddVCLibDateBox.Size = new System.Drawing.Size(143, 20);
      this.DateAddVCLibDateBox.TabIndex = 2;
      // 
      // DateRemoveVCLibDateBox
      // 
      this.DateRemoveVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DateRemoveVCLibDateBox.EditTextInShortDateFromat = true;
      this.DateRemoveVCLibDateBox.Location = new System.Drawing.Point(512, 33);
      this.DateRemoveVCLibDateBox.Name = "DateRemoveVCLibDateBox";
      this.DateRemoveVCLibDateBox.Size = new System.Drawing.Size(143, 20);
      this.DateRemoveVCLibDateBox.TabIndex = 3;
      // 
      // NameDbcTextBox
      // 
      this.NameDbcTextBox.Location = new System.Drawing.Point(104, 7);
      this.NameDbcTextBox.Name = "NameDbcTextBox";
      this.NameDbcTextBox.Size = new System.Drawing.Size(367, 20);
      this.NameDbcTextBox.TabIndex = 0;
      // 
      // panel1
      // 
      this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.panel1.Controls.Add(this.dbcFilterEditor1);
      this.panel1.Location = new System.Drawing.Point(15, 79);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(704, 374);
      this.panel1.TabIndex = 10;
      // 
      // dbcFilterEditor1
      // 
      this.dbcFilterEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.dbcFilterEditor1.EntName = null;
      this.dbcFilterEditor1.Location = new System.Drawing.Point(0, 0);
      this.dbcFilterEditor1.Name = "dbcFilterEditor1";
      this.dbcFilterEditor1.ShowCalculated = false;
      this.dbcFilterEditor1.Size = new System.Drawing.Size(698, 367);
      this.dbcFilterEditor1.TabIndex = 0;
      // 
      // AgeGroupForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.CodeLabel);
      this.Controls.Add(this.CodeDbcTextBox);
      this.Controls.Add(this.CriteriaLabel);
      this.Controls.Add(this.DateAddLabel);
      this.Controls.Add(this.DateAddVCLibDateBox);
      this.Controls.Add(this.DateRemoveLabel);
      this.Controls.Add(this.DateRemoveVCLibDateBox);
      this.Controls.Add(this.NameLabel);
      this.Controls.Add(this.NameDbcTextBox);
      this.FetchMode = PriteTra.UI.FetchMode.None;
      this.MinimumSize = new System.Drawing.Size(658, 342);
      this.Name = "AgeGroupForm";
      this.Size = new System.Drawing.Size(722, 456);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private PriteTra.UI.DbcTextBox CodeDbcTextBox;
    private PriteTra.UI.VCLibDateBox DateAddVCLibDateBox;
    private PriteTra.UI.VCLibDateBox DateRemoveVCLibDateBox;
    private PriteTra.UI.DbcTextBox NameDbcTextBox;
    private System.Windows.Forms.Label CodeLabel;
    private System.Windows.Forms.Label CriteriaLabel;
    private System.Windows.Forms.Label DateAddLabel;
    private System.Windows.Forms.Label DateRemoveLabel;
    private System.Windows.Forms.Label NameLabel;
    private System.Windows.Forms.Panel panel1;
    private VCLib.Client.dbcFilterEditor dbcFilterEditor1;
  }
}
