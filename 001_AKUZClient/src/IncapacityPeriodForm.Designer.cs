namespace AKUZ.Client
{
	partial class IncapacityPeriodForm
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
			this.BeginDateLabel = new System.Windows.Forms.Label();
			this.EndDateLabel = new System.Windows.Forms.Label();
			this.BeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ValidationDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// BeginDateLabel
			// 
			this.BeginDateLabel.AutoSize = true;
			this.BeginDateLabel.Location = new System.Drawing.Point(12, 15);
			this.BeginDateLabel.Name = "BeginDateLabel";
			this.BeginDateLabel.Size = new System.Drawing.Size(172, 13);
			this.BeginDateLabel.TabIndex = 2;
			this.BeginDateLabel.Text = "Дата начала недееспособности:";
			// 
			// EndDateLabel
			// 
			this.EndDateLabel.AutoSize = true;
			this.EndDateLabel.Location = new System.Drawing.Point(12, 41);
			this.EndDateLabel.Name = "EndDateLabel";
			this.EndDateLabel.Size = new System.Drawing.Size(178, 13);
			this.EndDateLabel.TabIndex = 4;
			this.EndDateLabel.Text = "Дата окончания недееспобности:";
			// 
			// BeginDateVCLibDateBox
			// 
			this.BeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BeginDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.BeginDateVCLibDateBox.Location = new System.Drawing.Point(195, 12);
			this.BeginDateVCLibDateBox.Name = "BeginDateVCLibDateBox";
			this.BeginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.BeginDateVCLibDateBox.TabIndex = 3;
			// 
			// EndDateVCLibDateBox
			// 
			this.EndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EndDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.EndDateVCLibDateBox.Location = new System.Drawing.Point(195, 38);
			this.EndDateVCLibDateBox.Name = "EndDateVCLibDateBox";
			this.EndDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.EndDateVCLibDateBox.TabIndex = 5;
			// 
			// ValidationDbcTextBox
			// 
			this.ValidationDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ValidationDbcTextBox.BackColor = System.Drawing.SystemColors.Control;
			this.ValidationDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ValidationDbcTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.ValidationDbcTextBox.Enabled = false;
			this.ValidationDbcTextBox.ForeColor = System.Drawing.Color.Transparent;
			this.ValidationDbcTextBox.Location = new System.Drawing.Point(324, 22);
			this.ValidationDbcTextBox.Multiline = true;
			this.ValidationDbcTextBox.Name = "ValidationDbcTextBox";
			this.ValidationDbcTextBox.Size = new System.Drawing.Size(29, 27);
			this.ValidationDbcTextBox.TabIndex = 287;
			// 
			// IncapacityPeriodForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.ValidationDbcTextBox);
			this.Controls.Add(this.BeginDateLabel);
			this.Controls.Add(this.BeginDateVCLibDateBox);
			this.Controls.Add(this.EndDateLabel);
			this.Controls.Add(this.EndDateVCLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(362, 72);
			this.MinimumSize = new System.Drawing.Size(362, 72);
			this.Name = "IncapacityPeriodForm";
			this.Size = new System.Drawing.Size(362, 72);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibDateBox BeginDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox EndDateVCLibDateBox;
		private System.Windows.Forms.Label BeginDateLabel;
		private System.Windows.Forms.Label EndDateLabel;
		private PriteTra.UI.DbcTextBox ValidationDbcTextBox;
	}
}
