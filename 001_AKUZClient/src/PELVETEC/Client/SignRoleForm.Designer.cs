namespace PELVETEC.Client
{
	partial class SignRoleForm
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
			this.SignRoleLinkBox = new PriteTra.UI.MedicalServiceLinkBox();
			this.label9 = new System.Windows.Forms.Label();
			this.SignTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.SignTypeLabel = new System.Windows.Forms.Label();
			this.SignFormLinkBox = new PriteTra.UI.MedicalServiceLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.MinNumBox = new PriteTra.UI.AKUZNumBox();
			this.label3 = new System.Windows.Forms.Label();
			this.MaxNumBox = new PriteTra.UI.AKUZNumBox();
			this.SignRulesLinkBox = new PriteTra.UI.MedicalServiceLinkBox();
			this.label4 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// SignRoleLinkBox
			// 
			this.SignRoleLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SignRoleLinkBox.EnteredText = "";
			this.SignRoleLinkBox.Location = new System.Drawing.Point(3, 21);
			this.SignRoleLinkBox.Name = "SignRoleLinkBox";
			this.SignRoleLinkBox.Size = new System.Drawing.Size(334, 20);
			this.SignRoleLinkBox.TabIndex = 3;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(7, 5);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(35, 13);
			this.label9.TabIndex = 2;
			this.label9.Text = "Роль:";
			// 
			// SignTypeDbcComboBoxTbl
			// 
			this.SignTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.SignTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SignTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.SignTypeDbcComboBoxTbl.Location = new System.Drawing.Point(3, 60);
			this.SignTypeDbcComboBoxTbl.Name = "SignTypeDbcComboBoxTbl";
			this.SignTypeDbcComboBoxTbl.Size = new System.Drawing.Size(334, 21);
			this.SignTypeDbcComboBoxTbl.TabIndex = 66;
			// 
			// SignTypeLabel
			// 
			this.SignTypeLabel.AutoSize = true;
			this.SignTypeLabel.Location = new System.Drawing.Point(3, 44);
			this.SignTypeLabel.Name = "SignTypeLabel";
			this.SignTypeLabel.Size = new System.Drawing.Size(74, 13);
			this.SignTypeLabel.TabIndex = 67;
			this.SignTypeLabel.Text = "Тип подписи:";
			// 
			// SignFormLinkBox
			// 
			this.SignFormLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SignFormLinkBox.EnteredText = "";
			this.SignFormLinkBox.Location = new System.Drawing.Point(3, 100);
			this.SignFormLinkBox.Name = "SignFormLinkBox";
			this.SignFormLinkBox.Size = new System.Drawing.Size(334, 20);
			this.SignFormLinkBox.TabIndex = 68;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 84);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(92, 13);
			this.label1.TabIndex = 69;
			this.label1.Text = "Форма подписи:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 169);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(95, 13);
			this.label2.TabIndex = 70;
			this.label2.Text = "Мин. количество:";
			// 
			// MinNumBox
			// 
			this.MinNumBox.Editing = false;
			this.MinNumBox.Location = new System.Drawing.Point(104, 166);
			this.MinNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.MinNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.MinNumBox.Name = "MinNumBox";
			this.MinNumBox.Size = new System.Drawing.Size(60, 20);
			this.MinNumBox.TabIndex = 71;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(170, 169);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(101, 13);
			this.label3.TabIndex = 72;
			this.label3.Text = "Макс. количество:";
			// 
			// MaxNumBox
			// 
			this.MaxNumBox.Editing = false;
			this.MaxNumBox.Location = new System.Drawing.Point(277, 166);
			this.MaxNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.MaxNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.MaxNumBox.Name = "MaxNumBox";
			this.MaxNumBox.Size = new System.Drawing.Size(60, 20);
			this.MaxNumBox.TabIndex = 73;
			// 
			// SignRulesLinkBox
			// 
			this.SignRulesLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SignRulesLinkBox.EnteredText = "";
			this.SignRulesLinkBox.Location = new System.Drawing.Point(3, 139);
			this.SignRulesLinkBox.Name = "SignRulesLinkBox";
			this.SignRulesLinkBox.Size = new System.Drawing.Size(334, 20);
			this.SignRulesLinkBox.TabIndex = 74;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(3, 123);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(206, 13);
			this.label4.TabIndex = 75;
			this.label4.Text = "Правила подписи эл. мед. документов:";
			// 
			// SignRoleForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.SignRulesLinkBox);
			this.Controls.Add(this.MaxNumBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.MinNumBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.SignFormLinkBox);
			this.Controls.Add(this.SignRoleLinkBox);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.SignTypeDbcComboBoxTbl);
			this.Controls.Add(this.SignTypeLabel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label4);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(345, 193);
			this.MinimumSize = new System.Drawing.Size(345, 193);
			this.Name = "SignRoleForm";
			this.Size = new System.Drawing.Size(345, 193);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private PriteTra.UI.MedicalServiceLinkBox SignRoleLinkBox;
		private System.Windows.Forms.Label label9;
		private PriteTra.UI.DbcComboBoxTbl SignTypeDbcComboBoxTbl;
		private System.Windows.Forms.Label SignTypeLabel;
		private PriteTra.UI.MedicalServiceLinkBox SignFormLinkBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.AKUZNumBox MinNumBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.AKUZNumBox MaxNumBox;
		private PriteTra.UI.MedicalServiceLinkBox SignRulesLinkBox;
		private System.Windows.Forms.Label label4;
		
	}
}
