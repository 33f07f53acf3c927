using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI.Common;

namespace PHARM.Client
{
	partial class ContraindicationsForm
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
		    this.MedicalFactorsLabel = new System.Windows.Forms.Label();
		    this.CMnnLabel = new System.Windows.Forms.Label();
		    this.CTrnLabel = new System.Windows.Forms.Label();
		    this.AtcLabel = new System.Windows.Forms.Label();
		    this.MedicalFactorsRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
		    this.CMnnRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
		    this.CTrnRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
		    this.AtcRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
		    ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
		    this.SuspendLayout();
		    //
		    // MedicalFactorsLabel
		    //
		    this.MedicalFactorsLabel.AutoSize = true;
		    this.MedicalFactorsLabel.Location = new System.Drawing.Point(12, 13);
		    this.MedicalFactorsLabel.Name = "MedicalFactorsLabel";
		    this.MedicalFactorsLabel.Size = new System.Drawing.Size(127, 13);
		    this.MedicalFactorsLabel.TabIndex = 0;
		    this.MedicalFactorsLabel.Text = "Медицинские факторы:";
		    //
		    // CMnnLabel
		    //
		    this.CMnnLabel.AutoSize = true;
		    this.CMnnLabel.Location = new System.Drawing.Point(12, 62);
		    this.CMnnLabel.Name = "CMnnLabel";
		    this.CMnnLabel.Size = new System.Drawing.Size(35, 13);
		    this.CMnnLabel.TabIndex = 2;
		    this.CMnnLabel.Text = "МНН:";
		    //
		    // CTrnLabel
		    //
		    this.CTrnLabel.AutoSize = true;
		    this.CTrnLabel.Location = new System.Drawing.Point(12, 87);
		    this.CTrnLabel.Name = "CTrnLabel";
		    this.CTrnLabel.Size = new System.Drawing.Size(32, 13);
		    this.CTrnLabel.TabIndex = 4;
		    this.CTrnLabel.Text = "ТРН:";
		    //
		    // AtcLabel
		    //
		    this.AtcLabel.AutoSize = true;
		    this.AtcLabel.Location = new System.Drawing.Point(12, 36);
		    this.AtcLabel.Name = "AtcLabel";
		    this.AtcLabel.Size = new System.Drawing.Size(31, 13);
		    this.AtcLabel.TabIndex = 6;
		    this.AtcLabel.Text = "АТХ:";
		    //
		    // MedicalFactorsRaldaViaLinkBox
		    //
		    this.MedicalFactorsRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		    this.MedicalFactorsRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.MedicalFactorsRaldaViaLinkBox.EnteredText = "";
		    this.MedicalFactorsRaldaViaLinkBox.Location = new System.Drawing.Point(145, 10);
		    this.MedicalFactorsRaldaViaLinkBox.Name = "MedicalFactorsRaldaViaLinkBox";
		    this.MedicalFactorsRaldaViaLinkBox.Size = new System.Drawing.Size(342, 20);
		    this.MedicalFactorsRaldaViaLinkBox.TabIndex = 0;
		    //
		    // CMnnRaldaViaLinkBox
		    //
		    this.CMnnRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		    this.CMnnRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.CMnnRaldaViaLinkBox.EnteredText = "";
		    this.CMnnRaldaViaLinkBox.Location = new System.Drawing.Point(145, 62);
		    this.CMnnRaldaViaLinkBox.Name = "CMnnRaldaViaLinkBox";
		    this.CMnnRaldaViaLinkBox.Size = new System.Drawing.Size(342, 20);
		    this.CMnnRaldaViaLinkBox.TabIndex = 2;
		    this.CMnnRaldaViaLinkBox.OnEdited += new System.EventHandler(this.AtcRaldaViaLinkBox_OnEdited);
		    //
		    // CTrnRaldaViaLinkBox
		    //
		    this.CTrnRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		    this.CTrnRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.CTrnRaldaViaLinkBox.EnteredText = "";
		    this.CTrnRaldaViaLinkBox.Location = new System.Drawing.Point(145, 87);
		    this.CTrnRaldaViaLinkBox.Name = "CTrnRaldaViaLinkBox";
		    this.CTrnRaldaViaLinkBox.Size = new System.Drawing.Size(342, 20);
		    this.CTrnRaldaViaLinkBox.TabIndex = 3;
		    this.CTrnRaldaViaLinkBox.OnEdited += new System.EventHandler(this.AtcRaldaViaLinkBox_OnEdited);
		    //
		    // AtcRaldaViaLinkBox
		    //
		    this.AtcRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		    this.AtcRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.AtcRaldaViaLinkBox.EnteredText = "";
		    this.AtcRaldaViaLinkBox.Location = new System.Drawing.Point(145, 36);
		    this.AtcRaldaViaLinkBox.Name = "AtcRaldaViaLinkBox";
		    this.AtcRaldaViaLinkBox.Size = new System.Drawing.Size(342, 20);
		    this.AtcRaldaViaLinkBox.TabIndex = 1;
		    this.AtcRaldaViaLinkBox.OnEdited += new System.EventHandler(this.AtcRaldaViaLinkBox_OnEdited);
		    //
		    // ContraindicationsForm
		    //
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.Controls.Add(this.MedicalFactorsLabel);
		    this.Controls.Add(this.MedicalFactorsRaldaViaLinkBox);
		    this.Controls.Add(this.CMnnLabel);
		    this.Controls.Add(this.CMnnRaldaViaLinkBox);
		    this.Controls.Add(this.CTrnLabel);
		    this.Controls.Add(this.CTrnRaldaViaLinkBox);
            this.Controls.Add(this.AtcLabel);
            this.Controls.Add(this.AtcRaldaViaLinkBox);
		    this.FetchMode = PriteTra.UI.FetchMode.Default;
		    this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
		    this.MinimumSize = new System.Drawing.Size(490, 112);
		    this.Name = "ContraindicationsForm";
		    this.Size = new System.Drawing.Size(490, 112);
		    ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
		    this.ResumeLayout(false);
		    this.PerformLayout();

		}

		#endregion

        private PriteTra.UI.VCLibLinkBox MedicalFactorsRaldaViaLinkBox;
		private PriteTra.UI.VCLibLinkBox CMnnRaldaViaLinkBox;
		private PriteTra.UI.VCLibLinkBox CTrnRaldaViaLinkBox;
		private PriteTra.UI.VCLibLinkBox AtcRaldaViaLinkBox;
        private System.Windows.Forms.Label MedicalFactorsLabel;
        private System.Windows.Forms.Label CMnnLabel;
        private System.Windows.Forms.Label CTrnLabel;
        private System.Windows.Forms.Label AtcLabel;
	}
}
