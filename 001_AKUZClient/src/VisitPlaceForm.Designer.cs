namespace AKUZ.Client {
	partial class VisitPlaceForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.branchLabel = new System.Windows.Forms.Label();
			this.codeLabel = new System.Windows.Forms.Label();
			this.placeDescriptionLabel = new System.Windows.Forms.Label();
			this.branchAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.codeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.placeDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.audioOutputSoundDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// branchLabel
			// 
			this.branchLabel.AutoSize = true;
			this.branchLabel.Location = new System.Drawing.Point(6, 59);
			this.branchLabel.Name = "BranchLabel";
			this.branchLabel.Size = new System.Drawing.Size(51, 13);
			this.branchLabel.TabIndex = 0;
			this.branchLabel.Text = "Филиал:";
			// 
			// codeLabel
			// 
			this.codeLabel.AutoSize = true;
			this.codeLabel.Location = new System.Drawing.Point(6, 8);
			this.codeLabel.Name = "CodeLabel";
			this.codeLabel.Size = new System.Drawing.Size(29, 13);
			this.codeLabel.TabIndex = 2;
			this.codeLabel.Text = "Код:";
			// 
			// placeDescriptionLabel
			// 
			this.placeDescriptionLabel.AutoSize = true;
			this.placeDescriptionLabel.Location = new System.Drawing.Point(6, 33);
			this.placeDescriptionLabel.Name = "PlaceDescriptionLabel";
			this.placeDescriptionLabel.Size = new System.Drawing.Size(60, 13);
			this.placeDescriptionLabel.TabIndex = 4;
			this.placeDescriptionLabel.Text = "Описание:";
			// 
			// branchAKUZLinkBox
			// 
			this.branchAKUZLinkBox.EnteredText = "";
			this.branchAKUZLinkBox.Location = new System.Drawing.Point(75, 57);
			this.branchAKUZLinkBox.Name = "BranchAKUZLinkBox";
			this.branchAKUZLinkBox.Size = new System.Drawing.Size(322, 20);
			this.branchAKUZLinkBox.TabIndex = 3;
			// 
			// codeDbcTextBox
			// 
			this.codeDbcTextBox.Location = new System.Drawing.Point(75, 6);
			this.codeDbcTextBox.Name = "CodeDbcTextBox";
			this.codeDbcTextBox.Size = new System.Drawing.Size(105, 20);
			this.codeDbcTextBox.TabIndex = 0;
			// 
			// placeDescriptionDbcTextBox
			// 
			this.placeDescriptionDbcTextBox.Location = new System.Drawing.Point(75, 31);
			this.placeDescriptionDbcTextBox.Name = "PlaceDescriptionDbcTextBox";
			this.placeDescriptionDbcTextBox.Size = new System.Drawing.Size(322, 20);
			this.placeDescriptionDbcTextBox.TabIndex = 2;
			// 
			// audioOutputSoundDbcCheckBox
			// 
			this.audioOutputSoundDbcCheckBox.AutoSize = true;
			this.audioOutputSoundDbcCheckBox.Location = new System.Drawing.Point(270, 6);
			this.audioOutputSoundDbcCheckBox.Name = "AudioOutputSoundDbcCheckBox";
			this.audioOutputSoundDbcCheckBox.Size = new System.Drawing.Size(127, 17);
			this.audioOutputSoundDbcCheckBox.TabIndex = 1;
			this.audioOutputSoundDbcCheckBox.Text = "звук на аудиовыход";
			this.audioOutputSoundDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// VisitPlaceForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.audioOutputSoundDbcCheckBox);
			this.Controls.Add(this.branchLabel);
			this.Controls.Add(this.branchAKUZLinkBox);
			this.Controls.Add(this.codeLabel);
			this.Controls.Add(this.codeDbcTextBox);
			this.Controls.Add(this.placeDescriptionLabel);
			this.Controls.Add(this.placeDescriptionDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
			this.MaximumSize = new System.Drawing.Size(404, 119);
			this.MinimumSize = new System.Drawing.Size(404, 119);
			this.Name = "VisitPlaceForm";
			this.Size = new System.Drawing.Size(404, 119);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibLinkBox branchAKUZLinkBox;
		private PriteTra.UI.DbcTextBox codeDbcTextBox;
		private PriteTra.UI.DbcTextBox placeDescriptionDbcTextBox;
		private System.Windows.Forms.Label branchLabel;
		private System.Windows.Forms.Label codeLabel;
		private System.Windows.Forms.Label placeDescriptionLabel;
        private PriteTra.UI.DbcCheckBox audioOutputSoundDbcCheckBox;
	}
}
