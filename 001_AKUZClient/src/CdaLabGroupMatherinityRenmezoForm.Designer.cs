namespace AKUZ.Client
{
	partial class CdaLabGroupMatherinityRenmezoForm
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
			this.StudiesArbitraryGroupingDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.StudiesArbitraryGroupingLabel = new System.Windows.Forms.Label();
			this.CdaLabIndicatorBloodRenmezoLabel = new System.Windows.Forms.Label();
			this.LabIndicatorDeleteButton = new PriteTra.UI.GlassButton();
			this.LabIndicatorAddButton = new PriteTra.UI.GlassButton();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// StudiesArbitraryGroupingDbcTextBox
			// 
			this.StudiesArbitraryGroupingDbcTextBox.Location = new System.Drawing.Point(235, 3);
			this.StudiesArbitraryGroupingDbcTextBox.Multiline = true;
			this.StudiesArbitraryGroupingDbcTextBox.Name = "StudiesArbitraryGroupingDbcTextBox";
			this.StudiesArbitraryGroupingDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.StudiesArbitraryGroupingDbcTextBox.Size = new System.Drawing.Size(252, 50);
			this.StudiesArbitraryGroupingDbcTextBox.TabIndex = 0;
			// 
			// StudiesArbitraryGroupingLabel
			// 
			this.StudiesArbitraryGroupingLabel.AutoSize = true;
			this.StudiesArbitraryGroupingLabel.BackColor = System.Drawing.Color.Transparent;
			this.StudiesArbitraryGroupingLabel.Location = new System.Drawing.Point(3, 6);
			this.StudiesArbitraryGroupingLabel.Name = "StudiesArbitraryGroupingLabel";
			this.StudiesArbitraryGroupingLabel.Size = new System.Drawing.Size(226, 13);
			this.StudiesArbitraryGroupingLabel.TabIndex = 0;
			this.StudiesArbitraryGroupingLabel.Text = "Произвольная группировка исследований:";
			// 
			// CdaLabIndicatorBloodRenmezoLabel
			// 
			this.CdaLabIndicatorBloodRenmezoLabel.AutoSize = true;
			this.CdaLabIndicatorBloodRenmezoLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaLabIndicatorBloodRenmezoLabel.Location = new System.Drawing.Point(3, 64);
			this.CdaLabIndicatorBloodRenmezoLabel.Name = "CdaLabIndicatorBloodRenmezoLabel";
			this.CdaLabIndicatorBloodRenmezoLabel.Size = new System.Drawing.Size(223, 13);
			this.CdaLabIndicatorBloodRenmezoLabel.TabIndex = 2;
			this.CdaLabIndicatorBloodRenmezoLabel.Text = "Лабораторный показатель (группа крови):";
			// 
			// LabIndicatorDeleteButton
			// 
			this.LabIndicatorDeleteButton.BackColor = System.Drawing.Color.Transparent;
			this.LabIndicatorDeleteButton.Enabled = false;
			this.LabIndicatorDeleteButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.LabIndicatorDeleteButton.Location = new System.Drawing.Point(457, 59);
			this.LabIndicatorDeleteButton.Name = "LabIndicatorDeleteButton";
			this.LabIndicatorDeleteButton.Size = new System.Drawing.Size(30, 23);
			this.LabIndicatorDeleteButton.TabIndex = 2;
			this.LabIndicatorDeleteButton.Click += new System.EventHandler(this.LabIndicatorDeleteButton_Click);
			// 
			// LabIndicatorAddButton
			// 
			this.LabIndicatorAddButton.BackColor = System.Drawing.Color.Transparent;
			this.LabIndicatorAddButton.ForeColor = System.Drawing.Color.Black;
			this.LabIndicatorAddButton.Location = new System.Drawing.Point(374, 59);
			this.LabIndicatorAddButton.Name = "LabIndicatorAddButton";
			this.LabIndicatorAddButton.Size = new System.Drawing.Size(77, 23);
			this.LabIndicatorAddButton.TabIndex = 1;
			this.LabIndicatorAddButton.Tag = "";
			this.LabIndicatorAddButton.Text = "Добавить";
			this.LabIndicatorAddButton.Click += new System.EventHandler(this.LabIndicatorAddButton_Click);
			// 
			// CdaLabGroupMatherinityRenmezoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.LabIndicatorDeleteButton);
			this.Controls.Add(this.LabIndicatorAddButton);
			this.Controls.Add(this.StudiesArbitraryGroupingLabel);
			this.Controls.Add(this.StudiesArbitraryGroupingDbcTextBox);
			this.Controls.Add(this.CdaLabIndicatorBloodRenmezoLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(490, 85);
			this.MinimumSize = new System.Drawing.Size(490, 85);
			this.Name = "CdaLabGroupMatherinityRenmezoForm";
			this.Size = new System.Drawing.Size(490, 85);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private PriteTra.UI.DbcTextBox StudiesArbitraryGroupingDbcTextBox;
		private System.Windows.Forms.Label StudiesArbitraryGroupingLabel;
		private System.Windows.Forms.Label CdaLabIndicatorBloodRenmezoLabel;
		private PriteTra.UI.GlassButton LabIndicatorDeleteButton;
		private PriteTra.UI.GlassButton LabIndicatorAddButton;
	}
}
