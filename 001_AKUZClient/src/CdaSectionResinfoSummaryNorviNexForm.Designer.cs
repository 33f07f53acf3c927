namespace AKUZ.Client
{
	partial class CdaSectionResinfoSummaryNorviNexForm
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
			this.EhrRusNfmgdj6v36Label = new System.Windows.Forms.Label();
			this.SummaryDateTimeLabel = new System.Windows.Forms.Label();
			this.LpuMainLabel = new System.Windows.Forms.Label();
			this.EhrRusNfmgdj6v36VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.SummaryDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.SummaryTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusNfmgdj6v36Label
			// 
			this.EhrRusNfmgdj6v36Label.AutoSize = true;
			this.EhrRusNfmgdj6v36Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusNfmgdj6v36Label.Location = new System.Drawing.Point(9, 3);
			this.EhrRusNfmgdj6v36Label.Name = "EhrRusNfmgdj6v36Label";
			this.EhrRusNfmgdj6v36Label.Size = new System.Drawing.Size(163, 13);
			this.EhrRusNfmgdj6v36Label.TabIndex = 4;
			this.EhrRusNfmgdj6v36Label.Text = "Исход случая госпитализации:";
			// 
			// SummaryDateTimeLabel
			// 
			this.SummaryDateTimeLabel.AutoSize = true;
			this.SummaryDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
			this.SummaryDateTimeLabel.Location = new System.Drawing.Point(9, 28);
			this.SummaryDateTimeLabel.Name = "SummaryDateTimeLabel";
			this.SummaryDateTimeLabel.Size = new System.Drawing.Size(125, 13);
			this.SummaryDateTimeLabel.TabIndex = 6;
			this.SummaryDateTimeLabel.Text = "Дата завершения КАС:";
			// 
			// LpuMainLabel
			// 
			this.LpuMainLabel.AutoSize = true;
			this.LpuMainLabel.BackColor = System.Drawing.Color.Transparent;
			this.LpuMainLabel.Location = new System.Drawing.Point(9, 53);
			this.LpuMainLabel.Name = "LpuMainLabel";
			this.LpuMainLabel.Size = new System.Drawing.Size(157, 13);
			this.LpuMainLabel.TabIndex = 8;
			this.LpuMainLabel.Text = "МО, куда переведен пациент:";
			// 
			// EhrRusNfmgdj6v36VCLibLinkBox
			// 
			this.EhrRusNfmgdj6v36VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusNfmgdj6v36VCLibLinkBox.EnteredText = "";
			this.EhrRusNfmgdj6v36VCLibLinkBox.Location = new System.Drawing.Point(189, 3);
			this.EhrRusNfmgdj6v36VCLibLinkBox.Name = "EhrRusNfmgdj6v36VCLibLinkBox";
			this.EhrRusNfmgdj6v36VCLibLinkBox.Size = new System.Drawing.Size(272, 20);
			this.EhrRusNfmgdj6v36VCLibLinkBox.TabIndex = 0;
			// 
			// SummaryDateTimeVCLibDateBox
			// 
			this.SummaryDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SummaryDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.SummaryDateTimeVCLibDateBox.Location = new System.Drawing.Point(189, 28);
			this.SummaryDateTimeVCLibDateBox.Name = "SummaryDateTimeVCLibDateBox";
			this.SummaryDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.SummaryDateTimeVCLibDateBox.TabIndex = 1;
			// 
			// LpuMainVCLibLinkBox
			// 
			this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LpuMainVCLibLinkBox.EnteredText = "";
			this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(189, 53);
			this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
			this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(272, 20);
			this.LpuMainVCLibLinkBox.TabIndex = 3;
			// 
			// SummaryTimeVcLibDateBox
			// 
			this.SummaryTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SummaryTimeVcLibDateBox.ButtonVisible = false;
			this.SummaryTimeVcLibDateBox.DateTimeFormat = "HH:mm";
			this.SummaryTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.SummaryTimeVcLibDateBox.Location = new System.Drawing.Point(315, 28);
			this.SummaryTimeVcLibDateBox.Name = "SummaryTimeVcLibDateBox";
			this.SummaryTimeVcLibDateBox.Size = new System.Drawing.Size(60, 20);
			this.SummaryTimeVcLibDateBox.TabIndex = 2;
			// 
			// CdaSectionResinfoSummaryNorviNexForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.SummaryTimeVcLibDateBox);
			this.Controls.Add(this.EhrRusNfmgdj6v36Label);
			this.Controls.Add(this.EhrRusNfmgdj6v36VCLibLinkBox);
			this.Controls.Add(this.SummaryDateTimeLabel);
			this.Controls.Add(this.SummaryDateTimeVCLibDateBox);
			this.Controls.Add(this.LpuMainLabel);
			this.Controls.Add(this.LpuMainVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(465, 80);
			this.MinimumSize = new System.Drawing.Size(465, 80);
			this.Name = "CdaSectionResinfoSummaryNorviNexForm";
			this.Size = new System.Drawing.Size(465, 80);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label EhrRusNfmgdj6v36Label;
		private System.Windows.Forms.Label SummaryDateTimeLabel;
		private System.Windows.Forms.Label LpuMainLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusNfmgdj6v36VCLibLinkBox;
		private PriteTra.UI.VCLibDateBox SummaryDateTimeVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox SummaryTimeVcLibDateBox;
	}
}
