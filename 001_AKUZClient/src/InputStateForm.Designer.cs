namespace AKUZ.Client
{
	partial class InputStateForm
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
			this.label7 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.LpuMainLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.ProfileDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.StateLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 54);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(49, 13);
			this.label7.TabIndex = 2;
			this.label7.Text = "Участок";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 27);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(31, 13);
			this.label9.TabIndex = 0;
			this.label9.Text = "МО";
			// 
			// LpuMainLinkBox
			// 
			this.LpuMainLinkBox.EnteredText = "";
			this.LpuMainLinkBox.ForceReadOnly = true;
			this.LpuMainLinkBox.Location = new System.Drawing.Point(77, 19);
			this.LpuMainLinkBox.Name = "LpuMainLinkBox";
			this.LpuMainLinkBox.Size = new System.Drawing.Size(130, 21);
			this.LpuMainLinkBox.TabIndex = 1;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.ProfileDbcComboBoxTbl);
			this.groupBox1.Controls.Add(this.LpuMainLinkBox);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.StateLinkBox);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Location = new System.Drawing.Point(3, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(242, 106);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Прикрепить к";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 76);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(53, 13);
			this.label6.TabIndex = 55;
			this.label6.Text = "Профиль";
			// 
			// ProfileDbcComboBoxTbl
			// 
			this.ProfileDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ProfileDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ProfileDbcComboBoxTbl.ForceReadOnly = true;
			this.ProfileDbcComboBoxTbl.FormattingEnabled = true;
			this.ProfileDbcComboBoxTbl.Location = new System.Drawing.Point(77, 73);
			this.ProfileDbcComboBoxTbl.Name = "ProfileDbcComboBoxTbl";
			this.ProfileDbcComboBoxTbl.Size = new System.Drawing.Size(155, 21);
			this.ProfileDbcComboBoxTbl.TabIndex = 54;
			// 
			// StateLinkBox
			// 
			this.StateLinkBox.EnteredText = "";
			this.StateLinkBox.Location = new System.Drawing.Point(77, 46);
			this.StateLinkBox.Name = "StateLinkBox";
			this.StateLinkBox.Size = new System.Drawing.Size(85, 21);
			this.StateLinkBox.TabIndex = 3;
			this.StateLinkBox.OnEdited += new System.EventHandler(this.StateLinkBox_OnEdited);
			this.StateLinkBox.OnSelecting += new System.EventHandler(this.StateLinkBox_OnSelecting);
			// 
			// InputStateForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(255, 116);
			this.MinimumSize = new System.Drawing.Size(255, 116);
			this.Name = "InputStateForm";
			this.Size = new System.Drawing.Size(255, 116);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
		private PriteTra.UI.VCLibLinkBox LpuMainLinkBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcComboBoxTbl ProfileDbcComboBoxTbl;
		private PriteTra.UI.VCLibLinkBox StateLinkBox;
	}
}
