namespace AKUZ.Client
{
	partial class CdaSectionReslabMedCertForm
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
			if (disposing && (components != null)) {components.Dispose();}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.CdaLaboratoryResearchMedCertsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaLaboratoryResearchMedCertsLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaLaboratoryResearchMedCertsDbcListView2
            // 
            this.CdaLaboratoryResearchMedCertsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaLaboratoryResearchMedCertsDbcListView2.CanOpenObjects = true;
            this.CdaLaboratoryResearchMedCertsDbcListView2.ForceReadOnly = false;
            this.CdaLaboratoryResearchMedCertsDbcListView2.FullRowSelect = true;
            this.CdaLaboratoryResearchMedCertsDbcListView2.GridLines = true;
            this.CdaLaboratoryResearchMedCertsDbcListView2.HideSelection = false;
            this.CdaLaboratoryResearchMedCertsDbcListView2.Location = new System.Drawing.Point(3, 23);
            this.CdaLaboratoryResearchMedCertsDbcListView2.Name = "CdaLaboratoryResearchMedCertsDbcListView2";
            this.CdaLaboratoryResearchMedCertsDbcListView2.SelectedObject = null;
            this.CdaLaboratoryResearchMedCertsDbcListView2.ShowItemToolTips = true;
            this.CdaLaboratoryResearchMedCertsDbcListView2.Size = new System.Drawing.Size(484, 184);
            this.CdaLaboratoryResearchMedCertsDbcListView2.StyleType = null;
            this.CdaLaboratoryResearchMedCertsDbcListView2.TabIndex = 5;
            this.CdaLaboratoryResearchMedCertsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaLaboratoryResearchMedCertsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaLaboratoryResearchMedCertsLabel
            // 
            this.CdaLaboratoryResearchMedCertsLabel.AutoSize = true;
            this.CdaLaboratoryResearchMedCertsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaLaboratoryResearchMedCertsLabel.Location = new System.Drawing.Point(165, 3);
            this.CdaLaboratoryResearchMedCertsLabel.Name = "CdaLaboratoryResearchMedCertsLabel";
            this.CdaLaboratoryResearchMedCertsLabel.Size = new System.Drawing.Size(160, 13);
            this.CdaLaboratoryResearchMedCertsLabel.TabIndex = 4;
            this.CdaLaboratoryResearchMedCertsLabel.Text = "Лабораторные исследования:";
            // 
            // CdaSectionReslabMedCertForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaLaboratoryResearchMedCertsLabel);
            this.Controls.Add(this.CdaLaboratoryResearchMedCertsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(490, 210);
            this.Name = "CdaSectionReslabMedCertForm";
            this.Size = new System.Drawing.Size(490, 210);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

        private PriteTra.UI.DbcListView2 CdaLaboratoryResearchMedCertsDbcListView2;
        private System.Windows.Forms.Label CdaLaboratoryResearchMedCertsLabel;
	}
}
