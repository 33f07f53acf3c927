namespace AKUZ.Client
{
	partial class PostTreatForm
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
			System.ComponentModel.ComponentResourceManager resources
				= new System.ComponentModel.ComponentResourceManager(typeof(PostTreatForm));
			this.PostLabel = new System.Windows.Forms.Label();
			this.BeginCareDateLabel = new System.Windows.Forms.Label();
			this.EndCareDateLabel = new System.Windows.Forms.Label();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.BeginCareDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EndCareDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(3, 6);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(68, 13);
			this.PostLabel.TabIndex = 0;
			this.PostLabel.Text = "Должность:";
			// 
			// BeginCareDateLabel
			// 
			this.BeginCareDateLabel.AutoSize = true;
			this.BeginCareDateLabel.Location = new System.Drawing.Point(3, 32);
			this.BeginCareDateLabel.Name = "BeginCareDateLabel";
			this.BeginCareDateLabel.Size = new System.Drawing.Size(45, 13);
			this.BeginCareDateLabel.TabIndex = 2;
			this.BeginCareDateLabel.Text = "Дата с:";
			// 
			// EndCareDateLabel
			// 
			this.EndCareDateLabel.AutoSize = true;
			this.EndCareDateLabel.Location = new System.Drawing.Point(3, 58);
			this.EndCareDateLabel.Name = "EndCareDateLabel";
			this.EndCareDateLabel.Size = new System.Drawing.Size(51, 13);
			this.EndCareDateLabel.TabIndex = 4;
			this.EndCareDateLabel.Text = "Дата по:";
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.ForceReadOnly = true;
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(77, 3);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.PostVCLibLinkBox.TabIndex = 1;
			// 
			// BeginCareDateVCLibDateBox
			// 
			this.BeginCareDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BeginCareDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.BeginCareDateVCLibDateBox.Location = new System.Drawing.Point(77, 29);
			this.BeginCareDateVCLibDateBox.Name = "BeginCareDateVCLibDateBox";
			this.BeginCareDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.BeginCareDateVCLibDateBox.TabIndex = 3;
			// 
			// EndCareDateVCLibDateBox
			// 
			this.EndCareDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EndCareDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.EndCareDateVCLibDateBox.Location = new System.Drawing.Point(77, 55);
			this.EndCareDateVCLibDateBox.Name = "EndCareDateVCLibDateBox";
			this.EndCareDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.EndCareDateVCLibDateBox.TabIndex = 5;
			// 
			// PostTreatForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.Controls.Add(this.BeginCareDateLabel);
			this.Controls.Add(this.BeginCareDateVCLibDateBox);
			this.Controls.Add(this.EndCareDateLabel);
			this.Controls.Add(this.EndCareDateVCLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(304, 78);
			this.MinimumSize = new System.Drawing.Size(304, 78);
			this.Name = "PostTreatForm";
			this.Size = new System.Drawing.Size(304, 78);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox BeginCareDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox EndCareDateVCLibDateBox;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label BeginCareDateLabel;
		private System.Windows.Forms.Label EndCareDateLabel;
	}
}
