namespace AKUZ.Client
{
	partial class CdaSectionStateRenmezoForm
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
			this.EhrRusVrs365Label = new System.Windows.Forms.Label();
			this.ComplaintsLabel = new System.Windows.Forms.Label();
			this.BloodLossVolumeLabel = new System.Windows.Forms.Label();
			this.EhrRusC42010VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusVrs365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ComplaintsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.BloodLossVolumeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusC42010Label
			// 
			this.EhrRusC42010Label.AutoSize = true;
			this.EhrRusC42010Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC42010Label.Location = new System.Drawing.Point(3, 3);
			this.EhrRusC42010Label.Name = "EhrRusC42010Label";
			this.EhrRusC42010Label.Size = new System.Drawing.Size(203, 13);
			this.EhrRusC42010Label.TabIndex = 4;
			this.EhrRusC42010Label.Text = "Степень тяжести состояния пациента:";
			// 
			// EhrRusVrs365Label
			// 
			this.EhrRusVrs365Label.AutoSize = true;
			this.EhrRusVrs365Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusVrs365Label.Location = new System.Drawing.Point(3, 28);
			this.EhrRusVrs365Label.Name = "EhrRusVrs365Label";
			this.EhrRusVrs365Label.Size = new System.Drawing.Size(221, 13);
			this.EhrRusVrs365Label.TabIndex = 6;
			this.EhrRusVrs365Label.Text = "Результаты обращения (госпитализации):";
			// 
			// ComplaintsLabel
			// 
			this.ComplaintsLabel.AutoSize = true;
			this.ComplaintsLabel.BackColor = System.Drawing.Color.Transparent;
			this.ComplaintsLabel.Location = new System.Drawing.Point(3, 53);
			this.ComplaintsLabel.Name = "ComplaintsLabel";
			this.ComplaintsLabel.Size = new System.Drawing.Size(103, 13);
			this.ComplaintsLabel.TabIndex = 8;
			this.ComplaintsLabel.Text = "Жалобы пациента:";
			// 
			// BloodLossVolumeLabel
			// 
			this.BloodLossVolumeLabel.AutoSize = true;
			this.BloodLossVolumeLabel.BackColor = System.Drawing.Color.Transparent;
			this.BloodLossVolumeLabel.Location = new System.Drawing.Point(3, 146);
			this.BloodLossVolumeLabel.Name = "BloodLossVolumeLabel";
			this.BloodLossVolumeLabel.Size = new System.Drawing.Size(172, 13);
			this.BloodLossVolumeLabel.TabIndex = 10;
			this.BloodLossVolumeLabel.Text = "Общий объем кровопотери (мл):";
			// 
			// EhrRusC42010VCLibLinkBox
			// 
			this.EhrRusC42010VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusC42010VCLibLinkBox.EnteredText = "";
			this.EhrRusC42010VCLibLinkBox.Location = new System.Drawing.Point(243, 3);
			this.EhrRusC42010VCLibLinkBox.Name = "EhrRusC42010VCLibLinkBox";
			this.EhrRusC42010VCLibLinkBox.Size = new System.Drawing.Size(244, 20);
			this.EhrRusC42010VCLibLinkBox.TabIndex = 0;
			// 
			// EhrRusVrs365VCLibLinkBox
			// 
			this.EhrRusVrs365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusVrs365VCLibLinkBox.EnteredText = "";
			this.EhrRusVrs365VCLibLinkBox.Location = new System.Drawing.Point(243, 28);
			this.EhrRusVrs365VCLibLinkBox.Name = "EhrRusVrs365VCLibLinkBox";
			this.EhrRusVrs365VCLibLinkBox.Size = new System.Drawing.Size(244, 20);
			this.EhrRusVrs365VCLibLinkBox.TabIndex = 1;
			// 
			// ComplaintsDbcTextBox
			// 
			this.ComplaintsDbcTextBox.Location = new System.Drawing.Point(243, 53);
			this.ComplaintsDbcTextBox.Multiline = true;
			this.ComplaintsDbcTextBox.Name = "ComplaintsDbcTextBox";
			this.ComplaintsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.ComplaintsDbcTextBox.Size = new System.Drawing.Size(244, 87);
			this.ComplaintsDbcTextBox.TabIndex = 2;
			// 
			// BloodLossVolumeAKUZNumBox
			// 
			this.BloodLossVolumeAKUZNumBox.Editing = false;
			this.BloodLossVolumeAKUZNumBox.Location = new System.Drawing.Point(243, 146);
			this.BloodLossVolumeAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.BloodLossVolumeAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.BloodLossVolumeAKUZNumBox.Name = "BloodLossVolumeAKUZNumBox";
			this.BloodLossVolumeAKUZNumBox.Size = new System.Drawing.Size(108, 20);
			this.BloodLossVolumeAKUZNumBox.TabIndex = 3;
			// 
			// CdaSectionStateRenmezoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusC42010Label);
			this.Controls.Add(this.EhrRusC42010VCLibLinkBox);
			this.Controls.Add(this.EhrRusVrs365Label);
			this.Controls.Add(this.EhrRusVrs365VCLibLinkBox);
			this.Controls.Add(this.ComplaintsLabel);
			this.Controls.Add(this.ComplaintsDbcTextBox);
			this.Controls.Add(this.BloodLossVolumeLabel);
			this.Controls.Add(this.BloodLossVolumeAKUZNumBox);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(490, 168);
			this.MinimumSize = new System.Drawing.Size(490, 168);
			this.Name = "CdaSectionStateRenmezoForm";
			this.Size = new System.Drawing.Size(490, 168);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private PriteTra.UI.VCLibLinkBox EhrRusC42010VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusVrs365VCLibLinkBox;
		private PriteTra.UI.DbcTextBox ComplaintsDbcTextBox;
		private PriteTra.UI.AKUZNumBox BloodLossVolumeAKUZNumBox;
		private System.Windows.Forms.Label EhrRusC42010Label;
		private System.Windows.Forms.Label EhrRusVrs365Label;
		private System.Windows.Forms.Label ComplaintsLabel;
		private System.Windows.Forms.Label BloodLossVolumeLabel;
	}
}
