namespace AKUZ.Client
{
	partial class CdaSectionStatedisRenmezoForm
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
			this.EhrRusHvp675Label = new System.Windows.Forms.Label();
			this.PregnancyInterruptTermLabel = new System.Windows.Forms.Label();
			this.FetalCountLabel = new System.Windows.Forms.Label();
			this.EhrRusC42010VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusHvp675VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PregnancyInterruptTermAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.FetalCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// EhrRusC42010Label
			// 
			this.EhrRusC42010Label.AutoSize = true;
			this.EhrRusC42010Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC42010Label.Location = new System.Drawing.Point(8, 3);
			this.EhrRusC42010Label.Name = "EhrRusC42010Label";
			this.EhrRusC42010Label.Size = new System.Drawing.Size(203, 13);
			this.EhrRusC42010Label.TabIndex = 4;
			this.EhrRusC42010Label.Text = "Степень тяжести состояния пациента:";
			// 
			// EhrRusHvp675Label
			// 
			this.EhrRusHvp675Label.AutoSize = true;
			this.EhrRusHvp675Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusHvp675Label.Location = new System.Drawing.Point(5, 19);
			this.EhrRusHvp675Label.Name = "EhrRusHvp675Label";
			this.EhrRusHvp675Label.Size = new System.Drawing.Size(182, 13);
			this.EhrRusHvp675Label.TabIndex = 6;
			this.EhrRusHvp675Label.Text = "Исход прерывания беременности:";
			// 
			// PregnancyInterruptTermLabel
			// 
			this.PregnancyInterruptTermLabel.AutoSize = true;
			this.PregnancyInterruptTermLabel.BackColor = System.Drawing.Color.Transparent;
			this.PregnancyInterruptTermLabel.Location = new System.Drawing.Point(5, 44);
			this.PregnancyInterruptTermLabel.Name = "PregnancyInterruptTermLabel";
			this.PregnancyInterruptTermLabel.Size = new System.Drawing.Size(217, 13);
			this.PregnancyInterruptTermLabel.TabIndex = 8;
			this.PregnancyInterruptTermLabel.Text = "Срок прерывания беременности (в днях):";
			// 
			// FetalCountLabel
			// 
			this.FetalCountLabel.AutoSize = true;
			this.FetalCountLabel.BackColor = System.Drawing.Color.Transparent;
			this.FetalCountLabel.Location = new System.Drawing.Point(5, 69);
			this.FetalCountLabel.Name = "FetalCountLabel";
			this.FetalCountLabel.Size = new System.Drawing.Size(108, 13);
			this.FetalCountLabel.TabIndex = 10;
			this.FetalCountLabel.Text = "Количество плодов:";
			// 
			// EhrRusC42010VCLibLinkBox
			// 
			this.EhrRusC42010VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusC42010VCLibLinkBox.EnteredText = "";
			this.EhrRusC42010VCLibLinkBox.Location = new System.Drawing.Point(233, 3);
			this.EhrRusC42010VCLibLinkBox.Name = "EhrRusC42010VCLibLinkBox";
			this.EhrRusC42010VCLibLinkBox.Size = new System.Drawing.Size(232, 20);
			this.EhrRusC42010VCLibLinkBox.TabIndex = 0;
			// 
			// EhrRusHvp675VCLibLinkBox
			// 
			this.EhrRusHvp675VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusHvp675VCLibLinkBox.EnteredText = "";
			this.EhrRusHvp675VCLibLinkBox.Location = new System.Drawing.Point(233, 19);
			this.EhrRusHvp675VCLibLinkBox.Name = "EhrRusHvp675VCLibLinkBox";
			this.EhrRusHvp675VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusHvp675VCLibLinkBox.TabIndex = 0;
			// 
			// PregnancyInterruptTermAKUZNumBox
			// 
			this.PregnancyInterruptTermAKUZNumBox.Editing = false;
			this.PregnancyInterruptTermAKUZNumBox.Location = new System.Drawing.Point(233, 44);
			this.PregnancyInterruptTermAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.PregnancyInterruptTermAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.PregnancyInterruptTermAKUZNumBox.Name = "PregnancyInterruptTermAKUZNumBox";
			this.PregnancyInterruptTermAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.PregnancyInterruptTermAKUZNumBox.TabIndex = 1;
			// 
			// FetalCountAKUZNumBox
			// 
			this.FetalCountAKUZNumBox.Editing = false;
			this.FetalCountAKUZNumBox.Location = new System.Drawing.Point(233, 69);
			this.FetalCountAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.FetalCountAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.FetalCountAKUZNumBox.Name = "FetalCountAKUZNumBox";
			this.FetalCountAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.FetalCountAKUZNumBox.TabIndex = 2;
			// 
			// groupBox1
			// 
			this.groupBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.groupBox1.Controls.Add(this.EhrRusHvp675VCLibLinkBox);
			this.groupBox1.Controls.Add(this.FetalCountAKUZNumBox);
			this.groupBox1.Controls.Add(this.FetalCountLabel);
			this.groupBox1.Controls.Add(this.EhrRusHvp675Label);
			this.groupBox1.Controls.Add(this.PregnancyInterruptTermAKUZNumBox);
			this.groupBox1.Controls.Add(this.PregnancyInterruptTermLabel);
			this.groupBox1.Location = new System.Drawing.Point(3, 29);
			this.groupBox1.MaximumSize = new System.Drawing.Size(462, 96);
			this.groupBox1.MinimumSize = new System.Drawing.Size(462, 96);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(462, 96);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Информация о прерывании беременности";
			// 
			// CdaSectionStatedisRenmezoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.EhrRusC42010Label);
			this.Controls.Add(this.EhrRusC42010VCLibLinkBox);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(463, 126);
			this.MinimumSize = new System.Drawing.Size(463, 126);
			this.Name = "CdaSectionStatedisRenmezoForm";
			this.Size = new System.Drawing.Size(463, 126);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private PriteTra.UI.VCLibLinkBox EhrRusC42010VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusHvp675VCLibLinkBox;
		private PriteTra.UI.AKUZNumBox PregnancyInterruptTermAKUZNumBox;
		private PriteTra.UI.AKUZNumBox FetalCountAKUZNumBox;
		private System.Windows.Forms.Label EhrRusC42010Label;
		private System.Windows.Forms.Label EhrRusHvp675Label;
		private System.Windows.Forms.Label PregnancyInterruptTermLabel;
		private System.Windows.Forms.Label FetalCountLabel;
		private System.Windows.Forms.GroupBox groupBox1;
	}
}
