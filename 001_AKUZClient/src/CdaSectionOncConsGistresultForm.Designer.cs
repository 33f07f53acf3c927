namespace AKUZ.Client
{
	partial class CdaSectionOncConsGistresultForm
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
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CdaOncConsGistresultDetailsLabel = new System.Windows.Forms.Label();
			this.CdaOncConsGistresultDetailsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaOncConsGistresultDetailsLabel
			// 
			this.CdaOncConsGistresultDetailsLabel.AutoSize = true;
			this.CdaOncConsGistresultDetailsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOncConsGistresultDetailsLabel.Location = new System.Drawing.Point(13, 11);
			this.CdaOncConsGistresultDetailsLabel.Name = "CdaOncConsGistresultDetailsLabel";
			this.CdaOncConsGistresultDetailsLabel.Size = new System.Drawing.Size(419, 13);
			this.CdaOncConsGistresultDetailsLabel.TabIndex = 4;
			this.CdaOncConsGistresultDetailsLabel.Text = "Сведения о результатах прижизненного патологоанатомического исследования";
			// 
			// CdaOncConsGistresultDetailsDbcListView2
			// 
			this.CdaOncConsGistresultDetailsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaOncConsGistresultDetailsDbcListView2.ForceReadOnly = false;
			this.CdaOncConsGistresultDetailsDbcListView2.FullRowSelect = true;
			this.CdaOncConsGistresultDetailsDbcListView2.GridLines = true;
			this.CdaOncConsGistresultDetailsDbcListView2.HideSelection = false;
			this.CdaOncConsGistresultDetailsDbcListView2.Location = new System.Drawing.Point(16, 29);
			this.CdaOncConsGistresultDetailsDbcListView2.Name = "CdaOncConsGistresultDetailsDbcListView2";
			this.CdaOncConsGistresultDetailsDbcListView2.SelectedObject = null;
			this.CdaOncConsGistresultDetailsDbcListView2.ShowItemToolTips = true;
			this.CdaOncConsGistresultDetailsDbcListView2.Size = new System.Drawing.Size(449, 97);
			this.CdaOncConsGistresultDetailsDbcListView2.StyleType = null;
			this.CdaOncConsGistresultDetailsDbcListView2.TabIndex = 5;
			this.CdaOncConsGistresultDetailsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOncConsGistresultDetailsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionOncConsGistresultForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaOncConsGistresultDetailsLabel);
			this.Controls.Add(this.CdaOncConsGistresultDetailsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(484, 141);
			this.MinimumSize = new System.Drawing.Size(484, 141);
			this.Name = "CdaSectionOncConsGistresultForm";
			this.Size = new System.Drawing.Size(484, 141);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private PriteTra.UI.DbcListView2 CdaOncConsGistresultDetailsDbcListView2;
		private System.Windows.Forms.Label CdaOncConsGistresultDetailsLabel;
	}
}
