namespace AKUZ.Client
{
	partial class ParticipatedOperationForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private PriteTra.UI.DbcComboBoxTbl PostComboBox;
		private PriteTra.UI.PostLinkBox PostLinkBox;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.PostComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.PostLinkBox = new PriteTra.UI.PostLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(7, 9);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(32, 13);
			this.label6.TabIndex = 121;
			this.label6.Text = "Роль";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(7, 37);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(31, 13);
			this.label7.TabIndex = 121;
			this.label7.Text = "Врач";
			// 
			// PostComboBox
			// 
			this.PostComboBox.ChoiceAttributeMode = true;
			this.PostComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PostComboBox.FormattingEnabled = true;
			this.PostComboBox.Location = new System.Drawing.Point(80, 6);
			this.PostComboBox.Name = "PostComboBox";
			this.PostComboBox.Size = new System.Drawing.Size(184, 21);
			this.PostComboBox.TabIndex = 0;
			// 
			// PostLinkBox
			// 
			this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostLinkBox.EnteredText = "";
			this.PostLinkBox.Location = new System.Drawing.Point(80, 33);
			this.PostLinkBox.Name = "PostLinkBox";
			this.PostLinkBox.Size = new System.Drawing.Size(445, 20);
			this.PostLinkBox.TabIndex = 122;
			// 
			// ParticipatedOperationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PostLinkBox);
			this.Controls.Add(this.PostComboBox);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label7);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(528, 58);
			this.MinimumSize = new System.Drawing.Size(528, 58);
			this.Name = "ParticipatedOperationForm";
			this.Size = new System.Drawing.Size(528, 58);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
