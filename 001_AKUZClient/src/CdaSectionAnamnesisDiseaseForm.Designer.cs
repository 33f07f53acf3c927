namespace AKUZ.Client
{
	partial class CdaSectionAnamnesisDiseaseForm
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
			this.AnamnesisDisStLabel = new System.Windows.Forms.Label();
			this.DateFirstSymptLabel = new System.Windows.Forms.Label();
			this.DateFirstVisitLabel = new System.Windows.Forms.Label();
			this.EhrRusIq1cpdehrkLabel = new System.Windows.Forms.Label();
			this.DatePatientsIllLabel = new System.Windows.Forms.Label();
			this.DateProgDiseaseLabel = new System.Windows.Forms.Label();
			this.AnamnesisDisStDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DateFirstSymptVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateFirstVisitVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusIq1cpdehrkVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DatePatientsIllVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateProgDiseaseVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// AnamnesisDisStLabel
			// 
			this.AnamnesisDisStLabel.AutoSize = true;
			this.AnamnesisDisStLabel.BackColor = System.Drawing.Color.Transparent;
			this.AnamnesisDisStLabel.Location = new System.Drawing.Point(12, 9);
			this.AnamnesisDisStLabel.Name = "AnamnesisDisStLabel";
			this.AnamnesisDisStLabel.Size = new System.Drawing.Size(124, 13);
			this.AnamnesisDisStLabel.TabIndex = 4;
			this.AnamnesisDisStLabel.Text = "Анамнез заболевания:";
			// 
			// DateFirstSymptLabel
			// 
			this.DateFirstSymptLabel.AutoSize = true;
			this.DateFirstSymptLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateFirstSymptLabel.Location = new System.Drawing.Point(12, 84);
			this.DateFirstSymptLabel.Name = "DateFirstSymptLabel";
			this.DateFirstSymptLabel.Size = new System.Drawing.Size(284, 13);
			this.DateFirstSymptLabel.TabIndex = 6;
			this.DateFirstSymptLabel.Text = "Дата возникновения первых клинических симптомов:";
			// 
			// DateFirstVisitLabel
			// 
			this.DateFirstVisitLabel.AutoSize = true;
			this.DateFirstVisitLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateFirstVisitLabel.Location = new System.Drawing.Point(12, 140);
			this.DateFirstVisitLabel.Name = "DateFirstVisitLabel";
			this.DateFirstVisitLabel.Size = new System.Drawing.Size(375, 13);
			this.DateFirstVisitLabel.TabIndex = 8;
			this.DateFirstVisitLabel.Text = "Дата первого обращения к врачу с первыми симптомами заболевания:";
			// 
			// EhrRusIq1cpdehrkLabel
			// 
			this.EhrRusIq1cpdehrkLabel.AutoSize = true;
			this.EhrRusIq1cpdehrkLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusIq1cpdehrkLabel.Location = new System.Drawing.Point(12, 193);
			this.EhrRusIq1cpdehrkLabel.Name = "EhrRusIq1cpdehrkLabel";
			this.EhrRusIq1cpdehrkLabel.Size = new System.Drawing.Size(436, 13);
			this.EhrRusIq1cpdehrkLabel.TabIndex = 10;
			this.EhrRusIq1cpdehrkLabel.Text = "Должности работников организаций медицинского и фармацевтического профиля:";
			// 
			// DatePatientsIllLabel
			// 
			this.DatePatientsIllLabel.AutoSize = true;
			this.DatePatientsIllLabel.BackColor = System.Drawing.Color.Transparent;
			this.DatePatientsIllLabel.Location = new System.Drawing.Point(12, 261);
			this.DatePatientsIllLabel.Name = "DatePatientsIllLabel";
			this.DatePatientsIllLabel.Size = new System.Drawing.Size(254, 13);
			this.DatePatientsIllLabel.TabIndex = 12;
			this.DatePatientsIllLabel.Text = "Дата, с которой пациент считает себя больным:";
			// 
			// DateProgDiseaseLabel
			// 
			this.DateProgDiseaseLabel.AutoSize = true;
			this.DateProgDiseaseLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateProgDiseaseLabel.Location = new System.Drawing.Point(12, 291);
			this.DateProgDiseaseLabel.Name = "DateProgDiseaseLabel";
			this.DateProgDiseaseLabel.Size = new System.Drawing.Size(405, 13);
			this.DateProgDiseaseLabel.TabIndex = 14;
			this.DateProgDiseaseLabel.Text = "Дата начала рецидива или прогрессирования заболевания со слов больного:";
			// 
			// AnamnesisDisStDbcTextBox
			// 
			this.AnamnesisDisStDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.AnamnesisDisStDbcTextBox.Location = new System.Drawing.Point(154, 9);
			this.AnamnesisDisStDbcTextBox.Multiline = true;
			this.AnamnesisDisStDbcTextBox.Name = "AnamnesisDisStDbcTextBox";
			this.AnamnesisDisStDbcTextBox.Size = new System.Drawing.Size(401, 56);
			this.AnamnesisDisStDbcTextBox.TabIndex = 0;
			// 
			// DateFirstSymptVCLibDateBox
			// 
			this.DateFirstSymptVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DateFirstSymptVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateFirstSymptVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateFirstSymptVCLibDateBox.Location = new System.Drawing.Point(402, 84);
			this.DateFirstSymptVCLibDateBox.Name = "DateFirstSymptVCLibDateBox";
			this.DateFirstSymptVCLibDateBox.Size = new System.Drawing.Size(148, 20);
			this.DateFirstSymptVCLibDateBox.TabIndex = 1;
			// 
			// DateFirstVisitVCLibDateBox
			// 
			this.DateFirstVisitVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DateFirstVisitVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateFirstVisitVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateFirstVisitVCLibDateBox.Location = new System.Drawing.Point(402, 140);
			this.DateFirstVisitVCLibDateBox.Name = "DateFirstVisitVCLibDateBox";
			this.DateFirstVisitVCLibDateBox.Size = new System.Drawing.Size(153, 20);
			this.DateFirstVisitVCLibDateBox.TabIndex = 2;
			// 
			// EhrRusIq1cpdehrkVCLibLinkBox
			// 
			this.EhrRusIq1cpdehrkVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusIq1cpdehrkVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusIq1cpdehrkVCLibLinkBox.EnteredText = "";
			this.EhrRusIq1cpdehrkVCLibLinkBox.Location = new System.Drawing.Point(15, 218);
			this.EhrRusIq1cpdehrkVCLibLinkBox.Name = "EhrRusIq1cpdehrkVCLibLinkBox";
			this.EhrRusIq1cpdehrkVCLibLinkBox.Size = new System.Drawing.Size(540, 20);
			this.EhrRusIq1cpdehrkVCLibLinkBox.TabIndex = 3;
			// 
			// DatePatientsIllVCLibDateBox
			// 
			this.DatePatientsIllVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DatePatientsIllVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DatePatientsIllVCLibDateBox.EditTextInShortDateFromat = true;
			this.DatePatientsIllVCLibDateBox.Location = new System.Drawing.Point(435, 254);
			this.DatePatientsIllVCLibDateBox.Name = "DatePatientsIllVCLibDateBox";
			this.DatePatientsIllVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DatePatientsIllVCLibDateBox.TabIndex = 4;
			// 
			// DateProgDiseaseVCLibDateBox
			// 
			this.DateProgDiseaseVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DateProgDiseaseVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateProgDiseaseVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateProgDiseaseVCLibDateBox.Location = new System.Drawing.Point(435, 291);
			this.DateProgDiseaseVCLibDateBox.Name = "DateProgDiseaseVCLibDateBox";
			this.DateProgDiseaseVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateProgDiseaseVCLibDateBox.TabIndex = 5;
			// 
			// CdaSectionAnamnesisDiseaseForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.AnamnesisDisStLabel);
			this.Controls.Add(this.AnamnesisDisStDbcTextBox);
			this.Controls.Add(this.DateFirstSymptLabel);
			this.Controls.Add(this.DateFirstSymptVCLibDateBox);
			this.Controls.Add(this.DateFirstVisitLabel);
			this.Controls.Add(this.DateFirstVisitVCLibDateBox);
			this.Controls.Add(this.EhrRusIq1cpdehrkLabel);
			this.Controls.Add(this.EhrRusIq1cpdehrkVCLibLinkBox);
			this.Controls.Add(this.DatePatientsIllLabel);
			this.Controls.Add(this.DatePatientsIllVCLibDateBox);
			this.Controls.Add(this.DateProgDiseaseLabel);
			this.Controls.Add(this.DateProgDiseaseVCLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.Name = "CdaSectionAnamnesisDiseaseForm";
			this.Size = new System.Drawing.Size(558, 333);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private PriteTra.UI.DbcTextBox AnamnesisDisStDbcTextBox;
		private PriteTra.UI.VCLibDateBox DateFirstSymptVCLibDateBox;
		private PriteTra.UI.VCLibDateBox DateFirstVisitVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusIq1cpdehrkVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox DatePatientsIllVCLibDateBox;
		private PriteTra.UI.VCLibDateBox DateProgDiseaseVCLibDateBox;
		private System.Windows.Forms.Label AnamnesisDisStLabel;
		private System.Windows.Forms.Label DateFirstSymptLabel;
		private System.Windows.Forms.Label DateFirstVisitLabel;
		private System.Windows.Forms.Label EhrRusIq1cpdehrkLabel;
		private System.Windows.Forms.Label DatePatientsIllLabel;
		private System.Windows.Forms.Label DateProgDiseaseLabel;
	}
}
