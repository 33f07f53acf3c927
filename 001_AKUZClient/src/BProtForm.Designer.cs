namespace AKUZ.Client
{
	partial class BProtForm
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
			this.N001OnkPrOtLabel = new System.Windows.Forms.Label();
			this.D_PROTLabel = new System.Windows.Forms.Label();
			this.N001OnkPrOtVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.D_PROTVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// N001OnkPrOtLabel
			// 
			this.N001OnkPrOtLabel.AutoSize = true;
			this.N001OnkPrOtLabel.Location = new System.Drawing.Point(3, 32);
			this.N001OnkPrOtLabel.Name = "N001OnkPrOtLabel";
			this.N001OnkPrOtLabel.Size = new System.Drawing.Size(192, 13);
			this.N001OnkPrOtLabel.TabIndex = 0;
			this.N001OnkPrOtLabel.Text = "Противопоказание или отказ (N001)";
			// 
			// D_PROTLabel
			// 
			this.D_PROTLabel.AutoSize = true;
			this.D_PROTLabel.Location = new System.Drawing.Point(3, 6);
			this.D_PROTLabel.Name = "D_PROTLabel";
			this.D_PROTLabel.Size = new System.Drawing.Size(100, 13);
			this.D_PROTLabel.TabIndex = 2;
			this.D_PROTLabel.Text = "Дата регистрации";
			// 
			// N001OnkPrOtVCLibLinkBox
			// 
			this.N001OnkPrOtVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.N001OnkPrOtVCLibLinkBox.EnteredText = "";
			this.N001OnkPrOtVCLibLinkBox.Location = new System.Drawing.Point(201, 29);
			this.N001OnkPrOtVCLibLinkBox.Name = "N001OnkPrOtVCLibLinkBox";
			this.N001OnkPrOtVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.N001OnkPrOtVCLibLinkBox.TabIndex = 1;
			this.N001OnkPrOtVCLibLinkBox.OnSelecting += new System.EventHandler(this.N001OnkPrOtVCLibLinkBox_OnSelecting);
			// 
			// D_PROTVCLibDateBox
			// 
			this.D_PROTVCLibDateBox.EditTextInShortDateFromat = true;
			this.D_PROTVCLibDateBox.Location = new System.Drawing.Point(201, 3);
			this.D_PROTVCLibDateBox.Name = "D_PROTVCLibDateBox";
			this.D_PROTVCLibDateBox.Size = new System.Drawing.Size(130, 20);
			this.D_PROTVCLibDateBox.TabIndex = 3;
			// 
			// BProtForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.N001OnkPrOtLabel);
			this.Controls.Add(this.N001OnkPrOtVCLibLinkBox);
			this.Controls.Add(this.D_PROTLabel);
			this.Controls.Add(this.D_PROTVCLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
			this.MaximumSize = new System.Drawing.Size(428, 52);
			this.MinimumSize = new System.Drawing.Size(428, 52);
			this.Name = "BProtForm";
			this.Size = new System.Drawing.Size(428, 52);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private PriteTra.UI.VCLibLinkBox N001OnkPrOtVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox D_PROTVCLibDateBox;
		private System.Windows.Forms.Label N001OnkPrOtLabel;
		private System.Windows.Forms.Label D_PROTLabel;
	}
}
