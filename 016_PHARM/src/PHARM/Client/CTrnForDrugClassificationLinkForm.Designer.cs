using System.Drawing;
using System.Windows.Forms;

namespace PHARM.Client
{
	partial class CTrnForDrugClassificationLinkForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CTrnForDrugClassificationLinkForm));
            this.CTrnLabel = new System.Windows.Forms.Label();
            this.GroupsOfDrugsClassificationLabel = new System.Windows.Forms.Label();
            this.CTrnRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.GroupsOfDrugsClassificationRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CTrnLabel
            // 
            this.CTrnLabel.AutoSize = true;
            this.CTrnLabel.Location = new System.Drawing.Point(6, 13);
            this.CTrnLabel.Name = "CTrnLabel";
            this.CTrnLabel.Size = new System.Drawing.Size(191, 13);
            this.CTrnLabel.TabIndex = 0;
            this.CTrnLabel.Text = "Торговое наименование препарата:";
            // 
            // GroupsOfDrugsClassificationLabel
            // 
            this.GroupsOfDrugsClassificationLabel.AutoSize = true;
            this.GroupsOfDrugsClassificationLabel.Location = new System.Drawing.Point(6, 38);
            this.GroupsOfDrugsClassificationLabel.Name = "GroupsOfDrugsClassificationLabel";
            this.GroupsOfDrugsClassificationLabel.Size = new System.Drawing.Size(184, 13);
            this.GroupsOfDrugsClassificationLabel.TabIndex = 2;
            this.GroupsOfDrugsClassificationLabel.Text = "Классификация групп препаратов:";
            // 
            // CTrnRaldaViaLinkBox
            // 
            this.CTrnRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CTrnRaldaViaLinkBox.EnteredText = "";
            this.CTrnRaldaViaLinkBox.ForceReadOnly = true;
            this.CTrnRaldaViaLinkBox.Location = new System.Drawing.Point(203, 10);
            this.CTrnRaldaViaLinkBox.Name = "CTrnRaldaViaLinkBox";
            this.CTrnRaldaViaLinkBox.Size = new System.Drawing.Size(284, 20);
            this.CTrnRaldaViaLinkBox.TabIndex = 1;
            // 
            // GroupsOfDrugsClassificationRaldaViaLinkBox
            // 
            this.GroupsOfDrugsClassificationRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GroupsOfDrugsClassificationRaldaViaLinkBox.EnteredText = "";
            this.GroupsOfDrugsClassificationRaldaViaLinkBox.Location = new System.Drawing.Point(203, 35);
            this.GroupsOfDrugsClassificationRaldaViaLinkBox.Name = "GroupsOfDrugsClassificationRaldaViaLinkBox";
            this.GroupsOfDrugsClassificationRaldaViaLinkBox.Size = new System.Drawing.Size(284, 20);
            this.GroupsOfDrugsClassificationRaldaViaLinkBox.TabIndex = 3;
            // 
            // CTrnForDrugClassificationLinkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CTrnLabel);
            this.Controls.Add(this.CTrnRaldaViaLinkBox);
            this.Controls.Add(this.GroupsOfDrugsClassificationLabel);
            this.Controls.Add(this.GroupsOfDrugsClassificationRaldaViaLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 59);
            this.MinimumSize = new System.Drawing.Size(490, 59);
            this.Name = "CTrnForDrugClassificationLinkForm";
            this.Size = new System.Drawing.Size(490, 59);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibLinkBox CTrnRaldaViaLinkBox;
	    private PriteTra.UI.VCLibLinkBox GroupsOfDrugsClassificationRaldaViaLinkBox;
        private System.Windows.Forms.Label CTrnLabel;
        private System.Windows.Forms.Label GroupsOfDrugsClassificationLabel;
	}
}
