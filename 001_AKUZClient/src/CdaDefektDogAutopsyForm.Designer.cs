namespace AKUZ.Client
{
	partial class CdaDefektDogAutopsyForm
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
			this.OpisanieLabel = new System.Windows.Forms.Label();
			this.ZnachenPolyaLabel = new System.Windows.Forms.Label();
			this.OpisanieDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ZnachenPolyaVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// OpisanieLabel
			// 
			this.OpisanieLabel.AutoSize = true;
			this.OpisanieLabel.BackColor = System.Drawing.Color.Transparent;
			this.OpisanieLabel.Location = new System.Drawing.Point(12, 10);
			this.OpisanieLabel.Name = "OpisanieLabel";
			this.OpisanieLabel.Size = new System.Drawing.Size(60, 13);
			this.OpisanieLabel.TabIndex = 0;
			this.OpisanieLabel.Text = "Описание:";
			// 
			// ZnachenPolyaLabel
			// 
			this.ZnachenPolyaLabel.AutoSize = true;
			this.ZnachenPolyaLabel.BackColor = System.Drawing.Color.Transparent;
			this.ZnachenPolyaLabel.Location = new System.Drawing.Point(12, 35);
			this.ZnachenPolyaLabel.Name = "ZnachenPolyaLabel";
			this.ZnachenPolyaLabel.Size = new System.Drawing.Size(85, 13);
			this.ZnachenPolyaLabel.TabIndex = 2;
			this.ZnachenPolyaLabel.Text = "Значение поля:";
			// 
			// OpisanieDbcTextBox
			// 
			this.OpisanieDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.OpisanieDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OpisanieDbcTextBox.Location = new System.Drawing.Point(121, 10);
			this.OpisanieDbcTextBox.Name = "OpisanieDbcTextBox";
			this.OpisanieDbcTextBox.Size = new System.Drawing.Size(343, 20);
			this.OpisanieDbcTextBox.TabIndex = 1;
			// 
			// ZnachenPolyaVCLibLinkBox
			// 
			this.ZnachenPolyaVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ZnachenPolyaVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ZnachenPolyaVCLibLinkBox.EnteredText = "";
			this.ZnachenPolyaVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ZnachenPolyaVCLibLinkBox.Location = new System.Drawing.Point(121, 35);
			this.ZnachenPolyaVCLibLinkBox.Name = "ZnachenPolyaVCLibLinkBox";
			this.ZnachenPolyaVCLibLinkBox.Size = new System.Drawing.Size(343, 20);
			this.ZnachenPolyaVCLibLinkBox.TabIndex = 3;
			// 
			// CdaDefektDogAutopsyForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.OpisanieLabel);
			this.Controls.Add(this.OpisanieDbcTextBox);
			this.Controls.Add(this.ZnachenPolyaLabel);
			this.Controls.Add(this.ZnachenPolyaVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(640, 460);
			this.Name = "CdaDefektDogAutopsyForm";
			this.Size = new System.Drawing.Size(490, 64);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.DbcTextBox OpisanieDbcTextBox;
		private PriteTra.UI.VCLibLinkBox ZnachenPolyaVCLibLinkBox;
		private System.Windows.Forms.Label OpisanieLabel;
		private System.Windows.Forms.Label ZnachenPolyaLabel;
	}
}
