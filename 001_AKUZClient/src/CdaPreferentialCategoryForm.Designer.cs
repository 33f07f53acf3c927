#pragma warning disable 1591

namespace AKUZ.Client
{
	partial class CdaPreferentialCategoryForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.DateBeginLabel = new System.Windows.Forms.Label();
			this.DateEndLabel = new System.Windows.Forms.Label();
			this.EhrRusQjkk2uvpcuLabel = new System.Windows.Forms.Label();
			this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusQjkk2uvpcuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DateBeginLabel
			// 
			this.DateBeginLabel.AutoSize = true;
			this.DateBeginLabel.Location = new System.Drawing.Point(6, 35);
			this.DateBeginLabel.Name = "DateBeginLabel";
			this.DateBeginLabel.Size = new System.Drawing.Size(163, 13);
			this.DateBeginLabel.TabIndex = 0;
			this.DateBeginLabel.Text = "Дата начала действия льготы:";
			// 
			// DateEndLabel
			// 
			this.DateEndLabel.AutoSize = true;
			this.DateEndLabel.Location = new System.Drawing.Point(6, 60);
			this.DateEndLabel.Name = "DateEndLabel";
			this.DateEndLabel.Size = new System.Drawing.Size(181, 13);
			this.DateEndLabel.TabIndex = 2;
			this.DateEndLabel.Text = "Дата окончания действия льготы:";
			// 
			// EhrRusQjkk2uvpcuLabel
			// 
			this.EhrRusQjkk2uvpcuLabel.AutoSize = true;
			this.EhrRusQjkk2uvpcuLabel.Location = new System.Drawing.Point(6, 10);
			this.EhrRusQjkk2uvpcuLabel.Name = "EhrRusQjkk2uvpcuLabel";
			this.EhrRusQjkk2uvpcuLabel.Size = new System.Drawing.Size(113, 13);
			this.EhrRusQjkk2uvpcuLabel.TabIndex = 4;
			this.EhrRusQjkk2uvpcuLabel.Text = "Льготная категория:";
			// 
			// DateBeginVCLibDateBox
			// 
			this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(196, 32);
			this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
			this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateBeginVCLibDateBox.TabIndex = 1;
			// 
			// DateEndVCLibDateBox
			// 
			this.DateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateEndVCLibDateBox.Location = new System.Drawing.Point(196, 57);
			this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
			this.DateEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateEndVCLibDateBox.TabIndex = 2;
			// 
			// EhrRusQjkk2uvpcuVCLibLinkBox
			// 
			this.EhrRusQjkk2uvpcuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusQjkk2uvpcuVCLibLinkBox.EnteredText = "";
			this.EhrRusQjkk2uvpcuVCLibLinkBox.Location = new System.Drawing.Point(196, 7);
			this.EhrRusQjkk2uvpcuVCLibLinkBox.Name = "EhrRusQjkk2uvpcuVCLibLinkBox";
			this.EhrRusQjkk2uvpcuVCLibLinkBox.Size = new System.Drawing.Size(267, 20);
			this.EhrRusQjkk2uvpcuVCLibLinkBox.TabIndex = 0;
			// 
			// CdaPreferentialCategoryForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DateBeginLabel);
			this.Controls.Add(this.DateBeginVCLibDateBox);
			this.Controls.Add(this.DateEndLabel);
			this.Controls.Add(this.DateEndVCLibDateBox);
			this.Controls.Add(this.EhrRusQjkk2uvpcuLabel);
			this.Controls.Add(this.EhrRusQjkk2uvpcuVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(472, 87);
			this.MinimumSize = new System.Drawing.Size(472, 87);
			this.Name = "CdaPreferentialCategoryForm";
			this.Size = new System.Drawing.Size(472, 87);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
		private PriteTra.UI.VCLibDateBox DateEndVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusQjkk2uvpcuVCLibLinkBox;
		private System.Windows.Forms.Label DateBeginLabel;
		private System.Windows.Forms.Label DateEndLabel;
		private System.Windows.Forms.Label EhrRusQjkk2uvpcuLabel;
	}
}

#pragma warning restore 1591
