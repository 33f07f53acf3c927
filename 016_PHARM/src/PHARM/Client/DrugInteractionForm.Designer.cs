namespace PHARM.Client
{
	partial class DrugInteractionForm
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
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.TypeLabel = new System.Windows.Forms.Label();
			this.TypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.CMnnLabel = new System.Windows.Forms.Label();
			this.CMnnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CTrnLabel = new System.Windows.Forms.Label();
			this.CTrnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PreparatMNNLabel = new System.Windows.Forms.Label();
			this.PreparatMNNVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PreparatTrnLabel = new System.Windows.Forms.Label();
			this.PreparatTrnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// TypeLabel
			// 
			this.TypeLabel.AutoSize = true;
			this.TypeLabel.Location = new System.Drawing.Point(12, 11);
			this.TypeLabel.Name = "TypeLabel";
			this.TypeLabel.Size = new System.Drawing.Size(29, 13);
			this.TypeLabel.TabIndex = 0;
			this.TypeLabel.Text = "Тип:";
			// 
			// TypeDbcComboBoxTbl
			// 
			this.TypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.TypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TypeDbcComboBoxTbl.FormattingEnabled = true;
			this.TypeDbcComboBoxTbl.Location = new System.Drawing.Point(108, 8);
			this.TypeDbcComboBoxTbl.Name = "TypeDbcComboBoxTbl";
			this.TypeDbcComboBoxTbl.Size = new System.Drawing.Size(106, 21);
			this.TypeDbcComboBoxTbl.TabIndex = 1;
			// 
			// CMnnLabel
			// 
			this.CMnnLabel.AutoSize = true;
			this.CMnnLabel.Location = new System.Drawing.Point(12, 38);
			this.CMnnLabel.Name = "CMnnLabel";
			this.CMnnLabel.Size = new System.Drawing.Size(35, 13);
			this.CMnnLabel.TabIndex = 2;
			this.CMnnLabel.Text = "МНН:";
			// 
			// CMnnVCLibLinkBox
			// 
			this.CMnnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CMnnVCLibLinkBox.EnteredText = "";
			this.CMnnVCLibLinkBox.Location = new System.Drawing.Point(108, 35);
			this.CMnnVCLibLinkBox.Name = "CMnnVCLibLinkBox";
			this.CMnnVCLibLinkBox.Size = new System.Drawing.Size(356, 20);
			this.CMnnVCLibLinkBox.TabIndex = 3;
			// 
			// CTrnLabel
			// 
			this.CTrnLabel.AutoSize = true;
			this.CTrnLabel.Location = new System.Drawing.Point(12, 63);
			this.CTrnLabel.Name = "CTrnLabel";
			this.CTrnLabel.Size = new System.Drawing.Size(32, 13);
			this.CTrnLabel.TabIndex = 4;
			this.CTrnLabel.Text = "ТРН:";
			// 
			// CTrnVCLibLinkBox
			// 
			this.CTrnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CTrnVCLibLinkBox.EnteredText = "";
			this.CTrnVCLibLinkBox.Location = new System.Drawing.Point(108, 60);
			this.CTrnVCLibLinkBox.Name = "CTrnVCLibLinkBox";
			this.CTrnVCLibLinkBox.Size = new System.Drawing.Size(356, 20);
			this.CTrnVCLibLinkBox.TabIndex = 5;
			// 
			// PreparatMNNLabel
			// 
			this.PreparatMNNLabel.AutoSize = true;
			this.PreparatMNNLabel.Location = new System.Drawing.Point(12, 88);
			this.PreparatMNNLabel.Name = "PreparatMNNLabel";
			this.PreparatMNNLabel.Size = new System.Drawing.Size(90, 13);
			this.PreparatMNNLabel.TabIndex = 6;
			this.PreparatMNNLabel.Text = "Препарат(МНН):";
			// 
			// PreparatMNNVCLibLinkBox
			// 
			this.PreparatMNNVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PreparatMNNVCLibLinkBox.EnteredText = "";
			this.PreparatMNNVCLibLinkBox.Location = new System.Drawing.Point(108, 85);
			this.PreparatMNNVCLibLinkBox.Name = "PreparatMNNVCLibLinkBox";
			this.PreparatMNNVCLibLinkBox.Size = new System.Drawing.Size(356, 20);
			this.PreparatMNNVCLibLinkBox.TabIndex = 7;
			// 
			// PreparatTrnLabel
			// 
			this.PreparatTrnLabel.AutoSize = true;
			this.PreparatTrnLabel.Location = new System.Drawing.Point(12, 113);
			this.PreparatTrnLabel.Name = "PreparatTrnLabel";
			this.PreparatTrnLabel.Size = new System.Drawing.Size(87, 13);
			this.PreparatTrnLabel.TabIndex = 8;
			this.PreparatTrnLabel.Text = "Препарат(ТРН):";
			// 
			// PreparatTrnVCLibLinkBox
			// 
			this.PreparatTrnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PreparatTrnVCLibLinkBox.EnteredText = "";
			this.PreparatTrnVCLibLinkBox.Location = new System.Drawing.Point(108, 110);
			this.PreparatTrnVCLibLinkBox.Name = "PreparatTrnVCLibLinkBox";
			this.PreparatTrnVCLibLinkBox.Size = new System.Drawing.Size(356, 20);
			this.PreparatTrnVCLibLinkBox.TabIndex = 9;
			// 
			// DrugInteractionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.TypeLabel);
			this.Controls.Add(this.TypeDbcComboBoxTbl);
			this.Controls.Add(this.CMnnLabel);
			this.Controls.Add(this.CMnnVCLibLinkBox);
			this.Controls.Add(this.CTrnLabel);
			this.Controls.Add(this.CTrnVCLibLinkBox);
			this.Controls.Add(this.PreparatMNNLabel);
			this.Controls.Add(this.PreparatMNNVCLibLinkBox);
			this.Controls.Add(this.PreparatTrnLabel);
			this.Controls.Add(this.PreparatTrnVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(469, 137);
			this.MinimumSize = new System.Drawing.Size(469, 137);
			this.Name = "DrugInteractionForm";
			this.Size = new System.Drawing.Size(469, 137);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		private PriteTra.UI.DbcComboBoxTbl TypeDbcComboBoxTbl;
		private PriteTra.UI.VCLibLinkBox CMnnVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox CTrnVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox PreparatMNNVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox PreparatTrnVCLibLinkBox;
		private System.Windows.Forms.Label TypeLabel;
		private System.Windows.Forms.Label CMnnLabel;
		private System.Windows.Forms.Label CTrnLabel;
		private System.Windows.Forms.Label PreparatMNNLabel;
		private System.Windows.Forms.Label PreparatTrnLabel;
	}
}
