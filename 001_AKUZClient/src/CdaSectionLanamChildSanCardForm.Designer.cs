namespace AKUZ.Client
	{
	partial class CdaSectionLanamChildSanCardForm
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
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.LifeAnamnesisDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(6, 6);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(459, 13);
            this.DiagnosisDateLabel.TabIndex = 4;
            this.DiagnosisDateLabel.Text = "Анамнез жизни ребенка, наследственность, проведенные профилактические прививки:";
            // 
            // LifeAnamnesisDbcTextBox
            // 
            this.LifeAnamnesisDbcTextBox.Location = new System.Drawing.Point(9, 23);
            this.LifeAnamnesisDbcTextBox.Multiline = true;
            this.LifeAnamnesisDbcTextBox.Name = "LifeAnamnesisDbcTextBox";
            this.LifeAnamnesisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.LifeAnamnesisDbcTextBox.Size = new System.Drawing.Size(525, 94);
            this.LifeAnamnesisDbcTextBox.TabIndex = 5;
            // 
            // CdaSectionLanamChildSanCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.LifeAnamnesisDbcTextBox);
            this.Controls.Add(this.DiagnosisDateLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(545, 130);
            this.MinimumSize = new System.Drawing.Size(545, 130);
            this.Name = "CdaSectionLanamChildSanCardForm";
            this.Size = new System.Drawing.Size(545, 130);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Label DiagnosisDateLabel;
		private PriteTra.UI.DbcTextBox LifeAnamnesisDbcTextBox; 
		}
	}
