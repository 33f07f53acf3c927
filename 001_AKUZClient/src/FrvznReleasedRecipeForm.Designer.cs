using System.Windows.Forms;
using AKUZ.Client.Properties;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	partial class FrvznReleasedRecipeForm
	{
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrvznReleasedRecipeForm));
			this.PelrivioDrugIdLabel = new System.Windows.Forms.Label();
			this.DosageCountIdLabel = new System.Windows.Forms.Label();
			this.PackCountLabel = new System.Windows.Forms.Label();
			this.PelrivioDrugIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DosageCountIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PackCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.DosageIdLabel = new System.Windows.Forms.Label();
			this.DosageIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// PelrivioDrugIdLabel
			// 
			this.PelrivioDrugIdLabel.AutoSize = true;
			this.PelrivioDrugIdLabel.Location = new System.Drawing.Point(12, 10);
			this.PelrivioDrugIdLabel.Name = "PelrivioDrugIdLabel";
			this.PelrivioDrugIdLabel.Size = new System.Drawing.Size(135, 13);
			this.PelrivioDrugIdLabel.TabIndex = 0;
			this.PelrivioDrugIdLabel.Text = "Торговое наименование:";
			// 
			// DosageCountIdLabel
			// 
			this.DosageCountIdLabel.AutoSize = true;
			this.DosageCountIdLabel.Location = new System.Drawing.Point(15, 60);
			this.DosageCountIdLabel.Name = "DosageCountIdLabel";
			this.DosageCountIdLabel.Size = new System.Drawing.Size(149, 13);
			this.DosageCountIdLabel.TabIndex = 16;
			this.DosageCountIdLabel.Text = "Количество доз в упаковке:";
			// 
			// PackCountLabel
			// 
			this.PackCountLabel.AutoSize = true;
			this.PackCountLabel.Location = new System.Drawing.Point(412, 61);
			this.PackCountLabel.Name = "PackCountLabel";
			this.PackCountLabel.Size = new System.Drawing.Size(111, 13);
			this.PackCountLabel.TabIndex = 18;
			this.PackCountLabel.Text = "Отпущено упаковок:";
			// 
			// PelrivioDrugIdVCLibLinkBox
			// 
			this.PelrivioDrugIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PelrivioDrugIdVCLibLinkBox.EnteredText = "";
			this.PelrivioDrugIdVCLibLinkBox.Location = new System.Drawing.Point(196, 8);
			this.PelrivioDrugIdVCLibLinkBox.Name = "PelrivioDrugIdVCLibLinkBox";
			this.PelrivioDrugIdVCLibLinkBox.Size = new System.Drawing.Size(401, 20);
			this.PelrivioDrugIdVCLibLinkBox.TabIndex = 1;
			// 
			// DosageCountIdVCLibLinkBox
			// 
			this.DosageCountIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DosageCountIdVCLibLinkBox.EnteredText = "";
			this.DosageCountIdVCLibLinkBox.Location = new System.Drawing.Point(196, 58);
			this.DosageCountIdVCLibLinkBox.Name = "DosageCountIdVCLibLinkBox";
			this.DosageCountIdVCLibLinkBox.Size = new System.Drawing.Size(210, 20);
			this.DosageCountIdVCLibLinkBox.TabIndex = 17;
			// 
			// PackCountAKUZNumBox
			// 
			this.PackCountAKUZNumBox.Editing = false;
			this.PackCountAKUZNumBox.Location = new System.Drawing.Point(529, 58);
			this.PackCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.PackCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.PackCountAKUZNumBox.Name = "PackCountAKUZNumBox";
			this.PackCountAKUZNumBox.Size = new System.Drawing.Size(65, 20);
			this.PackCountAKUZNumBox.TabIndex = 19;
			// 
			// DosageIdLabel
			// 
			this.DosageIdLabel.AutoSize = true;
			this.DosageIdLabel.Location = new System.Drawing.Point(12, 36);
			this.DosageIdLabel.Name = "DosageIdLabel";
			this.DosageIdLabel.Size = new System.Drawing.Size(178, 13);
			this.DosageIdLabel.TabIndex = 44;
			this.DosageIdLabel.Text = "Доза лекарственного препарата:";
			// 
			// DosageIdVCLibLinkBox
			// 
			this.DosageIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DosageIdVCLibLinkBox.EnteredText = "";
			this.DosageIdVCLibLinkBox.Location = new System.Drawing.Point(196, 33);
			this.DosageIdVCLibLinkBox.Name = "DosageIdVCLibLinkBox";
			this.DosageIdVCLibLinkBox.Size = new System.Drawing.Size(401, 20);
			this.DosageIdVCLibLinkBox.TabIndex = 45;
			// 
			// FrvznReleasedRecipeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DosageIdLabel);
			this.Controls.Add(this.DosageIdVCLibLinkBox);
			this.Controls.Add(this.PelrivioDrugIdLabel);
			this.Controls.Add(this.PelrivioDrugIdVCLibLinkBox);
			this.Controls.Add(this.DosageCountIdLabel);
			this.Controls.Add(this.DosageCountIdVCLibLinkBox);
			this.Controls.Add(this.PackCountLabel);
			this.Controls.Add(this.PackCountAKUZNumBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "FrvznReleasedRecipeForm";
			this.Size = new System.Drawing.Size(605, 87);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private Label PelrivioDrugIdLabel;
		private VCLibLinkBox PelrivioDrugIdVCLibLinkBox;
		private VCLibLinkBox DosageCountIdVCLibLinkBox;
		private AKUZNumBox PackCountAKUZNumBox;
		private System.Windows.Forms.Label DosageCountIdLabel;
		private System.Windows.Forms.Label PackCountLabel;
		private Label DosageIdLabel;
		private VCLibLinkBox DosageIdVCLibLinkBox;

		#endregion
	}
}
