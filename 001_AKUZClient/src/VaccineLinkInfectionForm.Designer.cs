namespace AKUZ.Client
{
	partial class VaccineLinkInfectionForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VaccineLinkInfectionForm));
            this.NameLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.VaccineTypeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.InfectionLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(6, 10);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(73, 13);
            this.NameLabel.TabIndex = 108;
            this.NameLabel.Text = "Вид вакцины";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 108;
            this.label1.Text = "Вид инфекции";
            // 
            // VaccineTypeLinkBox
            // 
            this.VaccineTypeLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.VaccineTypeLinkBox.EnteredText = "";
            this.VaccineTypeLinkBox.ForceReadOnly = true;
            this.VaccineTypeLinkBox.Location = new System.Drawing.Point(131, 6);
            this.VaccineTypeLinkBox.Name = "VaccineTypeLinkBox";
            this.VaccineTypeLinkBox.Size = new System.Drawing.Size(317, 20);
            this.VaccineTypeLinkBox.TabIndex = 0;
            // 
            // InfectionLinkBox
            // 
            this.InfectionLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.InfectionLinkBox.EnteredText = "";
            this.InfectionLinkBox.Location = new System.Drawing.Point(131, 32);
            this.InfectionLinkBox.Name = "InfectionLinkBox";
            this.InfectionLinkBox.Size = new System.Drawing.Size(317, 20);
            this.InfectionLinkBox.TabIndex = 1;
            // 
            // VaccineLinkInfectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.InfectionLinkBox);
            this.Controls.Add(this.VaccineTypeLinkBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.label1);
            this.MaximumSize = new System.Drawing.Size(453, 57);
            this.MinimumSize = new System.Drawing.Size(453, 57);
            this.Name = "VaccineLinkInfectionForm";
            this.Size = new System.Drawing.Size(453, 57);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox VaccineTypeLinkBox;
        private PriteTra.UI.VCLibLinkBox InfectionLinkBox;
	}
}
