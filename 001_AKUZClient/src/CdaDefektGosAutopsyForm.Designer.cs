namespace AKUZ.Client
{
	partial class CdaDefektGosAutopsyForm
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
			this.ZnachenPolyaLabel = new System.Windows.Forms.Label();
			this.ZnachenPolyaDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// ZnachenPolyaLabel
			// 
			this.ZnachenPolyaLabel.AutoSize = true;
			this.ZnachenPolyaLabel.BackColor = System.Drawing.Color.Transparent;
			this.ZnachenPolyaLabel.Location = new System.Drawing.Point(12, 10);
			this.ZnachenPolyaLabel.Name = "ZnachenPolyaLabel";
			this.ZnachenPolyaLabel.Size = new System.Drawing.Size(85, 13);
			this.ZnachenPolyaLabel.TabIndex = 0;
			this.ZnachenPolyaLabel.Text = "Значение поля:";
			// 
			// ZnachenPolyaDbcTextBox
			// 
			this.ZnachenPolyaDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ZnachenPolyaDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ZnachenPolyaDbcTextBox.Location = new System.Drawing.Point(121, 10);
			this.ZnachenPolyaDbcTextBox.Name = "ZnachenPolyaDbcTextBox";
			this.ZnachenPolyaDbcTextBox.Size = new System.Drawing.Size(343, 20);
			this.ZnachenPolyaDbcTextBox.TabIndex = 1;
			// 
			// CdaDefektGosAutopsyForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.ZnachenPolyaLabel);
			this.Controls.Add(this.ZnachenPolyaDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(640, 460);
			this.Name = "CdaDefektGosAutopsyForm";
			this.Size = new System.Drawing.Size(490, 48);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.DbcTextBox ZnachenPolyaDbcTextBox;
		private System.Windows.Forms.Label ZnachenPolyaLabel;
	}
}
