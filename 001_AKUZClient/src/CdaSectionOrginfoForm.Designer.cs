using AKUZ.Entities;
namespace AKUZ.Client
{
	partial class CdaSectionOrginfoForm
	{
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionOrginfoForm));
			this.OKPO_CodeLabel = new System.Windows.Forms.Label();
			this.OgranizationNameLabel = new System.Windows.Forms.Label();
			this.OrganizationAddressLabel = new System.Windows.Forms.Label();
			this.OrganizationContactsLabel = new System.Windows.Forms.Label();
			this.OKPO_CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OgranizationNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OrganizationAddressDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OrganizationContactsDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// OKPO_CodeLabel
			// 
			this.OKPO_CodeLabel.AutoSize = true;
			this.OKPO_CodeLabel.BackColor = System.Drawing.Color.Transparent;
			this.OKPO_CodeLabel.Location = new System.Drawing.Point(9, 7);
			this.OKPO_CodeLabel.Name = "OKPO_CodeLabel";
			this.OKPO_CodeLabel.Size = new System.Drawing.Size(63, 13);
			this.OKPO_CodeLabel.TabIndex = 4;
			this.OKPO_CodeLabel.Text = "Код ОКПО:";
			// 
			// OgranizationNameLabel
			// 
			this.OgranizationNameLabel.AutoSize = true;
			this.OgranizationNameLabel.BackColor = System.Drawing.Color.Transparent;
			this.OgranizationNameLabel.Location = new System.Drawing.Point(9, 32);
			this.OgranizationNameLabel.Name = "OgranizationNameLabel";
			this.OgranizationNameLabel.Size = new System.Drawing.Size(154, 13);
			this.OgranizationNameLabel.TabIndex = 6;
			this.OgranizationNameLabel.Text = "Наименование организации:";
			// 
			// OrganizationAddressLabel
			// 
			this.OrganizationAddressLabel.AutoSize = true;
			this.OrganizationAddressLabel.BackColor = System.Drawing.Color.Transparent;
			this.OrganizationAddressLabel.Location = new System.Drawing.Point(9, 57);
			this.OrganizationAddressLabel.Name = "OrganizationAddressLabel";
			this.OrganizationAddressLabel.Size = new System.Drawing.Size(109, 13);
			this.OrganizationAddressLabel.TabIndex = 8;
			this.OrganizationAddressLabel.Text = "Адрес организации:";
			// 
			// OrganizationContactsLabel
			// 
			this.OrganizationContactsLabel.AutoSize = true;
			this.OrganizationContactsLabel.BackColor = System.Drawing.Color.Transparent;
			this.OrganizationContactsLabel.Location = new System.Drawing.Point(9, 82);
			this.OrganizationContactsLabel.Name = "OrganizationContactsLabel";
			this.OrganizationContactsLabel.Size = new System.Drawing.Size(127, 13);
			this.OrganizationContactsLabel.TabIndex = 10;
			this.OrganizationContactsLabel.Text = "Контакты организации:";
			// 
			// OKPO_CodeDbcTextBox
			// 
			this.OKPO_CodeDbcTextBox.Location = new System.Drawing.Point(237, 7);
			this.OKPO_CodeDbcTextBox.Name = "OKPO_CodeDbcTextBox";
			this.OKPO_CodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.OKPO_CodeDbcTextBox.TabIndex = 5;
			// 
			// OgranizationNameDbcTextBox
			// 
			this.OgranizationNameDbcTextBox.Location = new System.Drawing.Point(237, 32);
			this.OgranizationNameDbcTextBox.Name = "OgranizationNameDbcTextBox";
			this.OgranizationNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.OgranizationNameDbcTextBox.TabIndex = 7;
			// 
			// OrganizationAddressDbcTextBox
			// 
			this.OrganizationAddressDbcTextBox.Location = new System.Drawing.Point(237, 57);
			this.OrganizationAddressDbcTextBox.Name = "OrganizationAddressDbcTextBox";
			this.OrganizationAddressDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.OrganizationAddressDbcTextBox.TabIndex = 9;
			// 
			// OrganizationContactsDbcTextBox
			// 
			this.OrganizationContactsDbcTextBox.Location = new System.Drawing.Point(237, 82);
			this.OrganizationContactsDbcTextBox.Name = "OrganizationContactsDbcTextBox";
			this.OrganizationContactsDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.OrganizationContactsDbcTextBox.TabIndex = 11;
			// 
			// CdaSectionOrginfoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.OKPO_CodeLabel);
			this.Controls.Add(this.OKPO_CodeDbcTextBox);
			this.Controls.Add(this.OgranizationNameLabel);
			this.Controls.Add(this.OgranizationNameDbcTextBox);
			this.Controls.Add(this.OrganizationAddressLabel);
			this.Controls.Add(this.OrganizationAddressDbcTextBox);
			this.Controls.Add(this.OrganizationContactsLabel);
			this.Controls.Add(this.OrganizationContactsDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(466, 106);
			this.MinimumSize = new System.Drawing.Size(466, 106);
			this.Name = "CdaSectionOrginfoForm";
			this.Size = new System.Drawing.Size(466, 106);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox OKPO_CodeDbcTextBox;
		private PriteTra.UI.DbcTextBox OgranizationNameDbcTextBox;
		private PriteTra.UI.DbcTextBox OrganizationAddressDbcTextBox;
		private PriteTra.UI.DbcTextBox OrganizationContactsDbcTextBox;
		private System.Windows.Forms.Label OKPO_CodeLabel;
		private System.Windows.Forms.Label OgranizationNameLabel;
		private System.Windows.Forms.Label OrganizationAddressLabel;
		private System.Windows.Forms.Label OrganizationContactsLabel;


	}
}
