namespace AKUZ.Client
{
    partial class FrmohealthcareconditionsForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
            this.EhrRusC42001Label = new System.Windows.Forms.Label();
            this.FrmoMoDepartLabel = new System.Windows.Forms.Label();
            this.EhrRusC42001VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FrmoMoDepartVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusC42001Label
            // 
            this.EhrRusC42001Label.AutoSize = true;
            this.EhrRusC42001Label.Location = new System.Drawing.Point(12, 10);
            this.EhrRusC42001Label.Name = "EhrRusC42001Label";
            this.EhrRusC42001Label.Size = new System.Drawing.Size(220, 13);
            this.EhrRusC42001Label.TabIndex = 0;
            this.EhrRusC42001Label.Text = "Условия оказания медицинской помощи:";
            // 
            // FrmoMoDepartLabel
            // 
            this.FrmoMoDepartLabel.AutoSize = true;
            this.FrmoMoDepartLabel.Location = new System.Drawing.Point(12, 35);
            this.FrmoMoDepartLabel.Name = "FrmoMoDepartLabel";
            this.FrmoMoDepartLabel.Size = new System.Drawing.Size(174, 13);
            this.FrmoMoDepartLabel.TabIndex = 2;
            this.FrmoMoDepartLabel.Text = "Структурное подразделение МО:";
            // 
            // EhrRusC42001VCLibLinkBox
            // 
            this.EhrRusC42001VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42001VCLibLinkBox.EnteredText = "";
            this.EhrRusC42001VCLibLinkBox.Location = new System.Drawing.Point(240, 10);
            this.EhrRusC42001VCLibLinkBox.Name = "EhrRusC42001VCLibLinkBox";
            this.EhrRusC42001VCLibLinkBox.Size = new System.Drawing.Size(411, 20);
            this.EhrRusC42001VCLibLinkBox.TabIndex = 1;
            // 
            // FrmoMoDepartVCLibLinkBox
            // 
            this.FrmoMoDepartVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FrmoMoDepartVCLibLinkBox.Enabled = false;
            this.FrmoMoDepartVCLibLinkBox.EnteredText = "";
            this.FrmoMoDepartVCLibLinkBox.Location = new System.Drawing.Point(240, 35);
            this.FrmoMoDepartVCLibLinkBox.Name = "FrmoMoDepartVCLibLinkBox";
            this.FrmoMoDepartVCLibLinkBox.Size = new System.Drawing.Size(411, 20);
            this.FrmoMoDepartVCLibLinkBox.TabIndex = 3;
            // 
            // FrmohealthcareconditionsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.EhrRusC42001Label);
            this.Controls.Add(this.EhrRusC42001VCLibLinkBox);
            this.Controls.Add(this.FrmoMoDepartLabel);
            this.Controls.Add(this.FrmoMoDepartVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "FrmohealthcareconditionsForm";
            this.Size = new System.Drawing.Size(676, 67);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
        private PriteTra.UI.VCLibLinkBox EhrRusC42001VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox FrmoMoDepartVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusC42001Label;
        private System.Windows.Forms.Label FrmoMoDepartLabel;
	}
}
