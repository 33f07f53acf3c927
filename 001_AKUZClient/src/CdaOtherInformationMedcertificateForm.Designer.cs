namespace AKUZ.Client
{
	partial class CdaOtherInformationMedcertificateForm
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
			this.InformationLabel = new System.Windows.Forms.Label();
			this.InformationDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// InformationLabel
			// 
			this.InformationLabel.BackColor = System.Drawing.Color.Transparent;
			this.InformationLabel.Location = new System.Drawing.Point(12, 10);
			this.InformationLabel.Name = "InformationLabel";
			this.InformationLabel.Size = new System.Drawing.Size(475, 34);
			this.InformationLabel.TabIndex = 0;
			this.InformationLabel.Text = "Cведение, имеющее отношение к состоянию здоровья пациента и оказанию пациенту ме" +
    "дицинской помощи в медицинской организации:";
			// 
			// InformationDbcTextBox
			// 
			this.InformationDbcTextBox.Location = new System.Drawing.Point(15, 47);
			this.InformationDbcTextBox.Name = "InformationDbcTextBox";
			this.InformationDbcTextBox.Size = new System.Drawing.Size(458, 20);
			this.InformationDbcTextBox.TabIndex = 1;
			// 
			// CdaOtherInformationMedcertificateForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.InformationLabel);
			this.Controls.Add(this.InformationDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(640, 640);
			this.Name = "CdaOtherInformationMedcertificateForm";
			this.Size = new System.Drawing.Size(490, 85);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private PriteTra.UI.DbcTextBox InformationDbcTextBox;
		private System.Windows.Forms.Label InformationLabel;
	}
}
