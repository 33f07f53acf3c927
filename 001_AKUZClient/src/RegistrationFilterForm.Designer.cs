namespace AKUZ.Client
{
  partial class RegistrationFilterForm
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
      this.LpuMainLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.RegDateBox = new PriteTra.UI.VCLibDateBox();
      this.LpuMainNameTextBox = new PriteTra.UI.DbcTextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.StateLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.CommentTextBox = new PriteTra.UI.DbcTextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.DivisionNameTextBox = new PriteTra.UI.DbcTextBox();
      this.ProfileDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.label6 = new System.Windows.Forms.Label();
      this.PatientFilterDbcFilterEditor = new VCLib.Client.dbcFilterEditor();
      this.button1 = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // LpuMainLinkBox
      // 
      this.LpuMainLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.LpuMainLinkBox.EnteredText = "";
      this.LpuMainLinkBox.ForceReadOnly = true;
      this.LpuMainLinkBox.Location = new System.Drawing.Point(127, 32);
      this.LpuMainLinkBox.Name = "LpuMainLinkBox";
      this.LpuMainLinkBox.Size = new System.Drawing.Size(130, 20);
      this.LpuMainLinkBox.TabIndex = 1;
      // 
      // RegDateBox
      // 
      this.RegDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.RegDateBox.EditTextInShortDateFromat = true;
      this.RegDateBox.Location = new System.Drawing.Point(127, 6);
      this.RegDateBox.Name = "RegDateBox";
      this.RegDateBox.Size = new System.Drawing.Size(130, 20);
      this.RegDateBox.TabIndex = 0;
      // 
      // LpuMainNameTextBox
      // 
      this.LpuMainNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.LpuMainNameTextBox.ForceReadOnly = true;
      this.LpuMainNameTextBox.Location = new System.Drawing.Point(263, 32);
      this.LpuMainNameTextBox.Name = "LpuMainNameTextBox";
      this.LpuMainNameTextBox.ReadOnly = true;
      this.LpuMainNameTextBox.Size = new System.Drawing.Size(251, 20);
      this.LpuMainNameTextBox.TabIndex = 4;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(72, 61);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(49, 13);
      this.label7.TabIndex = 43;
      this.label7.Text = "Участок";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(21, 8);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(100, 13);
      this.label8.TabIndex = 41;
      this.label8.Text = "Дата регистрации";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(90, 35);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(24, 13);
      this.label9.TabIndex = 42;
      this.label9.Text = "МО";
      // 
      // StateLinkBox
      // 
      this.StateLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.StateLinkBox.EnteredText = "";
      this.StateLinkBox.Location = new System.Drawing.Point(127, 58);
      this.StateLinkBox.Name = "StateLinkBox";
      this.StateLinkBox.Size = new System.Drawing.Size(130, 20);
      this.StateLinkBox.TabIndex = 2;
      this.StateLinkBox.OnEdited += new System.EventHandler(this.StateLinkBox_OnEdited);
      this.StateLinkBox.OnSelecting += new System.EventHandler(this.StateLinkBox_OnSelecting);
      // 
      // CommentTextBox
      // 
      this.CommentTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CommentTextBox.Location = new System.Drawing.Point(127, 110);
      this.CommentTextBox.Name = "CommentTextBox";
      this.CommentTextBox.Size = new System.Drawing.Size(387, 20);
      this.CommentTextBox.TabIndex = 4;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(51, 113);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(70, 13);
      this.label2.TabIndex = 46;
      this.label2.Text = "Примечание";
      // 
      // DivisionNameTextBox
      // 
      this.DivisionNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.DivisionNameTextBox.ForceReadOnly = true;
      this.DivisionNameTextBox.Location = new System.Drawing.Point(263, 58);
      this.DivisionNameTextBox.Name = "DivisionNameTextBox";
      this.DivisionNameTextBox.ReadOnly = true;
      this.DivisionNameTextBox.Size = new System.Drawing.Size(251, 20);
      this.DivisionNameTextBox.TabIndex = 6;
      // 
      // ProfileDbcComboBoxTbl
      // 
      this.ProfileDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.ProfileDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ProfileDbcComboBoxTbl.ForceReadOnly = true;
      this.ProfileDbcComboBoxTbl.FormattingEnabled = true;
      this.ProfileDbcComboBoxTbl.Location = new System.Drawing.Point(127, 83);
      this.ProfileDbcComboBoxTbl.Name = "ProfileDbcComboBoxTbl";
      this.ProfileDbcComboBoxTbl.Size = new System.Drawing.Size(130, 21);
      this.ProfileDbcComboBoxTbl.TabIndex = 3;
      this.ProfileDbcComboBoxTbl.OnEdited += new System.EventHandler(this.ProfileDbcComboBoxTbl_OnEdited);
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(68, 86);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(53, 13);
      this.label6.TabIndex = 53;
      this.label6.Text = "Профиль";
      // 
      // PatientFilterDbcFilterEditor
      // 
      this.PatientFilterDbcFilterEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.PatientFilterDbcFilterEditor.EntName = null;
      this.PatientFilterDbcFilterEditor.Location = new System.Drawing.Point(3, 136);
      this.PatientFilterDbcFilterEditor.Name = "PatientFilterDbcFilterEditor";
      this.PatientFilterDbcFilterEditor.ShowCalculated = false;
      this.PatientFilterDbcFilterEditor.Size = new System.Drawing.Size(511, 461);
      this.PatientFilterDbcFilterEditor.TabIndex = 5;
      // 
      // button1
      // 
      this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.button1.Location = new System.Drawing.Point(439, 139);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(75, 23);
      this.button1.TabIndex = 6;
      this.button1.Text = "Найти";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // RegistrationFilterForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.button1);
      this.Controls.Add(this.PatientFilterDbcFilterEditor);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.ProfileDbcComboBoxTbl);
      this.Controls.Add(this.CommentTextBox);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.DivisionNameTextBox);
      this.Controls.Add(this.LpuMainNameTextBox);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.label8);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.RegDateBox);
      this.Controls.Add(this.StateLinkBox);
      this.Controls.Add(this.LpuMainLinkBox);
      this.FetchMode = default(PriteTra.UI.FetchMode);
      this.MinimumSize = new System.Drawing.Size(521, 600);
      this.Name = "RegistrationFilterForm";
      this.Size = new System.Drawing.Size(521, 600);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private PriteTra.UI.VCLibLinkBox LpuMainLinkBox;
    private PriteTra.UI.VCLibDateBox RegDateBox;
    private PriteTra.UI.DbcTextBox LpuMainNameTextBox;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label9;
    private PriteTra.UI.VCLibLinkBox StateLinkBox;
    private PriteTra.UI.DbcTextBox CommentTextBox;
    private System.Windows.Forms.Label label2;
    private PriteTra.UI.DbcTextBox DivisionNameTextBox;
    private PriteTra.UI.DbcComboBoxTbl ProfileDbcComboBoxTbl;
    private System.Windows.Forms.Label label6;
    private VCLib.Client.dbcFilterEditor PatientFilterDbcFilterEditor;
    private System.Windows.Forms.Button button1;
  }
}
