namespace AKUZ.Client
{
	partial class CdaSectionStateadmRenmezoForm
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
			this.EhrRusC42010Label = new System.Windows.Forms.Label();
			this.PregnancyDurationLabel = new System.Windows.Forms.Label();
			this.EhrRusC42010VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PregnancyDurationAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.label1 = new System.Windows.Forms.Label();
			this.LifeAnamnesisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DiseasisAnamnesisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusC42010Label
			// 
			this.EhrRusC42010Label.AutoSize = true;
			this.EhrRusC42010Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC42010Label.Location = new System.Drawing.Point(2, 3);
			this.EhrRusC42010Label.Name = "EhrRusC42010Label";
			this.EhrRusC42010Label.Size = new System.Drawing.Size(203, 13);
			this.EhrRusC42010Label.TabIndex = 4;
			this.EhrRusC42010Label.Text = "Степень тяжести состояния пациента:";
			// 
			// PregnancyDurationLabel
			// 
			this.PregnancyDurationLabel.AutoSize = true;
			this.PregnancyDurationLabel.BackColor = System.Drawing.Color.Transparent;
			this.PregnancyDurationLabel.Location = new System.Drawing.Point(2, 28);
			this.PregnancyDurationLabel.Name = "PregnancyDurationLabel";
			this.PregnancyDurationLabel.Size = new System.Drawing.Size(149, 13);
			this.PregnancyDurationLabel.TabIndex = 6;
			this.PregnancyDurationLabel.Text = "Срок беременности, в днях:";
			// 
			// EhrRusC42010VCLibLinkBox
			// 
			this.EhrRusC42010VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusC42010VCLibLinkBox.EnteredText = "";
			this.EhrRusC42010VCLibLinkBox.Location = new System.Drawing.Point(230, 3);
			this.EhrRusC42010VCLibLinkBox.Name = "EhrRusC42010VCLibLinkBox";
			this.EhrRusC42010VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusC42010VCLibLinkBox.TabIndex = 0;
			// 
			// PregnancyDurationAKUZNumBox
			// 
			this.PregnancyDurationAKUZNumBox.Editing = false;
			this.PregnancyDurationAKUZNumBox.Location = new System.Drawing.Point(230, 28);
			this.PregnancyDurationAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.PregnancyDurationAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.PregnancyDurationAKUZNumBox.Name = "PregnancyDurationAKUZNumBox";
			this.PregnancyDurationAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.PregnancyDurationAKUZNumBox.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(3, 57);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(90, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "Анамнез жизни:";
			// 
			// LifeAnamnesisDbcTextBox
			// 
			this.LifeAnamnesisDbcTextBox.Location = new System.Drawing.Point(230, 54);
			this.LifeAnamnesisDbcTextBox.Multiline = true;
			this.LifeAnamnesisDbcTextBox.Name = "LifeAnamnesisDbcTextBox";
			this.LifeAnamnesisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.LifeAnamnesisDbcTextBox.Size = new System.Drawing.Size(224, 53);
			this.LifeAnamnesisDbcTextBox.TabIndex = 2;
			// 
			// DiseasisAnamnesisDbcTextBox
			// 
			this.DiseasisAnamnesisDbcTextBox.Location = new System.Drawing.Point(230, 113);
			this.DiseasisAnamnesisDbcTextBox.Multiline = true;
			this.DiseasisAnamnesisDbcTextBox.Name = "DiseasisAnamnesisDbcTextBox";
			this.DiseasisAnamnesisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.DiseasisAnamnesisDbcTextBox.Size = new System.Drawing.Size(224, 53);
			this.DiseasisAnamnesisDbcTextBox.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(3, 116);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(124, 13);
			this.label2.TabIndex = 10;
			this.label2.Text = "Анамнез заболевания:";
			// 
			// CdaSectionStateadmRenmezoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.DiseasisAnamnesisDbcTextBox);
			this.Controls.Add(this.LifeAnamnesisDbcTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.EhrRusC42010Label);
			this.Controls.Add(this.EhrRusC42010VCLibLinkBox);
			this.Controls.Add(this.PregnancyDurationLabel);
			this.Controls.Add(this.PregnancyDurationAKUZNumBox);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(459, 170);
			this.MinimumSize = new System.Drawing.Size(459, 170);
			this.Name = "CdaSectionStateadmRenmezoForm";
			this.Size = new System.Drawing.Size(459, 170);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private PriteTra.UI.VCLibLinkBox EhrRusC42010VCLibLinkBox;
		private PriteTra.UI.AKUZNumBox PregnancyDurationAKUZNumBox;
		private System.Windows.Forms.Label EhrRusC42010Label;
		private System.Windows.Forms.Label PregnancyDurationLabel;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcTextBox LifeAnamnesisDbcTextBox;
		private PriteTra.UI.DbcTextBox DiseasisAnamnesisDbcTextBox;
		private System.Windows.Forms.Label label2;
	}
}
