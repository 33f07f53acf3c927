namespace AKUZ.Client
{
	partial class ResearchParamCodeForm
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
			this.CodeLabel = new System.Windows.Forms.Label();
			this.CodeSystemLabel = new System.Windows.Forms.Label();
			this.CodeSystemNameLabel = new System.Windows.Forms.Label();
			this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CodeSystemDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CodeSystemNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CodeLabel
			// 
			this.CodeLabel.AutoSize = true;
			this.CodeLabel.Location = new System.Drawing.Point(9, 60);
			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new System.Drawing.Size(119, 13);
			this.CodeLabel.TabIndex = 0;
			this.CodeLabel.Text = "Код параметра в ЛИС";
			// 
			// CodeSystemLabel
			// 
			this.CodeSystemLabel.AutoSize = true;
			this.CodeSystemLabel.Location = new System.Drawing.Point(8, 34);
			this.CodeSystemLabel.Name = "CodeSystemLabel";
			this.CodeSystemLabel.Size = new System.Drawing.Size(88, 13);
			this.CodeSystemLabel.TabIndex = 2;
			this.CodeSystemLabel.Text = "Код ЛИС в МИС";
			// 
			// CodeSystemNameLabel
			// 
			this.CodeSystemNameLabel.AutoSize = true;
			this.CodeSystemNameLabel.Location = new System.Drawing.Point(8, 7);
			this.CodeSystemNameLabel.Name = "CodeSystemNameLabel";
			this.CodeSystemNameLabel.Size = new System.Drawing.Size(83, 13);
			this.CodeSystemNameLabel.TabIndex = 4;
			this.CodeSystemNameLabel.Text = "Название ЛИС";
			// 
			// CodeDbcTextBox
			// 
			this.CodeDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CodeDbcTextBox.Location = new System.Drawing.Point(134, 56);
			this.CodeDbcTextBox.Name = "CodeDbcTextBox";
			this.CodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.CodeDbcTextBox.TabIndex = 2;
			// 
			// CodeSystemDbcTextBox
			// 
			this.CodeSystemDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CodeSystemDbcTextBox.Location = new System.Drawing.Point(134, 30);
			this.CodeSystemDbcTextBox.Name = "CodeSystemDbcTextBox";
			this.CodeSystemDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.CodeSystemDbcTextBox.TabIndex = 1;
			// 
			// CodeSystemNameDbcTextBox
			// 
			this.CodeSystemNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.CodeSystemNameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CodeSystemNameDbcTextBox.Location = new System.Drawing.Point(134, 4);
			this.CodeSystemNameDbcTextBox.Name = "CodeSystemNameDbcTextBox";
			this.CodeSystemNameDbcTextBox.Size = new System.Drawing.Size(353, 20);
			this.CodeSystemNameDbcTextBox.TabIndex = 0;
			// 
			// ResearchParamCodeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CodeLabel);
			this.Controls.Add(this.CodeDbcTextBox);
			this.Controls.Add(this.CodeSystemLabel);
			this.Controls.Add(this.CodeSystemDbcTextBox);
			this.Controls.Add(this.CodeSystemNameLabel);
			this.Controls.Add(this.CodeSystemNameDbcTextBox);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MinimumSize = new System.Drawing.Size(490, 81);
			this.Name = "ResearchParamCodeForm";
			this.Size = new System.Drawing.Size(490, 81);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private PriteTra.UI.DbcTextBox CodeDbcTextBox;
		private PriteTra.UI.DbcTextBox CodeSystemDbcTextBox;
		private PriteTra.UI.DbcTextBox CodeSystemNameDbcTextBox;
		private System.Windows.Forms.Label CodeLabel;
		private System.Windows.Forms.Label CodeSystemLabel;
		private System.Windows.Forms.Label CodeSystemNameLabel;
	}
}
