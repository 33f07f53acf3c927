namespace AKUZ.Client
{
	partial class CdaSectionOncConsPatobjForm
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
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.PatientConditionLabel = new System.Windows.Forms.Label();
			this.EhrRusC42010Label = new System.Windows.Forms.Label();
			this.PatientConditionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusC42010VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// PatientConditionLabel
			// 
			this.PatientConditionLabel.AutoSize = true;
			this.PatientConditionLabel.BackColor = System.Drawing.Color.Transparent;
			this.PatientConditionLabel.Location = new System.Drawing.Point(14, 36);
			this.PatientConditionLabel.Name = "PatientConditionLabel";
			this.PatientConditionLabel.Size = new System.Drawing.Size(295, 13);
			this.PatientConditionLabel.TabIndex = 4;
			this.PatientConditionLabel.Text = "Состояние пациента на момент проведения консилиума";
			// 
			// EhrRusC42010Label
			// 
			this.EhrRusC42010Label.AutoSize = true;
			this.EhrRusC42010Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC42010Label.Location = new System.Drawing.Point(14, 15);
			this.EhrRusC42010Label.Name = "EhrRusC42010Label";
			this.EhrRusC42010Label.Size = new System.Drawing.Size(200, 13);
			this.EhrRusC42010Label.TabIndex = 6;
			this.EhrRusC42010Label.Text = "Степень тяжести состояния пациента";
			// 
			// PatientConditionDbcTextBox
			// 
			this.PatientConditionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PatientConditionDbcTextBox.Location = new System.Drawing.Point(17, 54);
			this.PatientConditionDbcTextBox.Multiline = true;
			this.PatientConditionDbcTextBox.Name = "PatientConditionDbcTextBox";
			this.PatientConditionDbcTextBox.Size = new System.Drawing.Size(454, 84);
			this.PatientConditionDbcTextBox.TabIndex = 5;
			// 
			// EhrRusC42010VCLibLinkBox
			// 
			this.EhrRusC42010VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusC42010VCLibLinkBox.EnteredText = "";
			this.EhrRusC42010VCLibLinkBox.Location = new System.Drawing.Point(237, 13);
			this.EhrRusC42010VCLibLinkBox.Name = "EhrRusC42010VCLibLinkBox";
			this.EhrRusC42010VCLibLinkBox.Size = new System.Drawing.Size(234, 20);
			this.EhrRusC42010VCLibLinkBox.TabIndex = 7;
			// 
			// CdaSectionOncConsPatobjForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.PatientConditionLabel);
			this.Controls.Add(this.PatientConditionDbcTextBox);
			this.Controls.Add(this.EhrRusC42010Label);
			this.Controls.Add(this.EhrRusC42010VCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(479, 155);
			this.MinimumSize = new System.Drawing.Size(479, 155);
			this.Name = "CdaSectionOncConsPatobjForm";
			this.Size = new System.Drawing.Size(479, 155);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private PriteTra.UI.DbcTextBox PatientConditionDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusC42010VCLibLinkBox;
		private System.Windows.Forms.Label PatientConditionLabel;
		private System.Windows.Forms.Label EhrRusC42010Label;
	}
}
