namespace AKUZ.Client {
	partial class AdditionalIntoxicationDataForm {
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox DocumentNameDbcTextBox;
		private PriteTra.UI.VCLibDateBox InterventionDateVCLibDateBox;
		private PriteTra.UI.DbcTextBox DescriptionDbcTextBox;
		private System.Windows.Forms.Label DocumentNameLabel;
		private System.Windows.Forms.Label InterventionDateLabel;
		private System.Windows.Forms.Label DescriptionLabel;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.DocumentNameLabel = new System.Windows.Forms.Label();
			this.InterventionDateLabel = new System.Windows.Forms.Label();
			this.DescriptionLabel = new System.Windows.Forms.Label();
			this.DocumentNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.InterventionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DocumentNameLabel
			// 
			this.DocumentNameLabel.AutoSize = true;
			this.DocumentNameLabel.Location = new System.Drawing.Point(10, 13);
			this.DocumentNameLabel.Name = "DocumentNameLabel";
			this.DocumentNameLabel.Size = new System.Drawing.Size(326, 13);
			this.DocumentNameLabel.TabIndex = 11;
			this.DocumentNameLabel.Text = "Наименование данных медицинского осмотра или документа:";
			// 
			// InterventionDateLabel
			// 
			this.InterventionDateLabel.AutoSize = true;
			this.InterventionDateLabel.Location = new System.Drawing.Point(10, 93);
			this.InterventionDateLabel.Name = "InterventionDateLabel";
			this.InterventionDateLabel.Size = new System.Drawing.Size(269, 13);
			this.InterventionDateLabel.TabIndex = 22;
			this.InterventionDateLabel.Text = "Дата проведённого медицинского вмешательства:";
			// 
			// DescriptionLabel
			// 
			this.DescriptionLabel.AutoSize = true;
			this.DescriptionLabel.Location = new System.Drawing.Point(10, 42);
			this.DescriptionLabel.Name = "DescriptionLabel";
			this.DescriptionLabel.Size = new System.Drawing.Size(60, 13);
			this.DescriptionLabel.TabIndex = 33;
			this.DescriptionLabel.Text = "Описание:";
			// 
			// DocumentNameDbcTextBox
			// 
			this.DocumentNameDbcTextBox.Location = new System.Drawing.Point(360, 10);
			this.DocumentNameDbcTextBox.Name = "DocumentNameDbcTextBox";
			this.DocumentNameDbcTextBox.Size = new System.Drawing.Size(310, 20);
			this.DocumentNameDbcTextBox.TabIndex = 1;
			// 
			// InterventionDateVCLibDateBox
			// 
			this.InterventionDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.InterventionDateVCLibDateBox.Location = new System.Drawing.Point(360, 90);
			this.InterventionDateVCLibDateBox.Name = "InterventionDateVCLibDateBox";
			this.InterventionDateVCLibDateBox.Size = new System.Drawing.Size(145, 20);
			this.InterventionDateVCLibDateBox.TabIndex = 3;
			// 
			// DescriptionDbcTextBox
			// 
			this.DescriptionDbcTextBox.Location = new System.Drawing.Point(360, 36);
			this.DescriptionDbcTextBox.Multiline = true;
			this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
			this.DescriptionDbcTextBox.Size = new System.Drawing.Size(310, 48);
			this.DescriptionDbcTextBox.TabIndex = 2;
			// 
			// AdditionalIntoxicationDataForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DocumentNameLabel);
			this.Controls.Add(this.DocumentNameDbcTextBox);
			this.Controls.Add(this.InterventionDateLabel);
			this.Controls.Add(this.InterventionDateVCLibDateBox);
			this.Controls.Add(this.DescriptionLabel);
			this.Controls.Add(this.DescriptionDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(680, 120);
			this.MinimumSize = new System.Drawing.Size(680, 120);
			this.Name = "AdditionalIntoxicationDataForm";
			this.Size = new System.Drawing.Size(680, 120);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
