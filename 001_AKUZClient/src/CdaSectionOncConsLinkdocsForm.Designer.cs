namespace AKUZ.Client
{
	partial class CdaSectionOncConsLinkdocsForm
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
			this.CdaOncConsLinkdocsDetailsLabel = new System.Windows.Forms.Label();
			this.CdaOncConsLinkdocsDetailsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaOncConsLinkdocsDetailsLabel
			// 
			this.CdaOncConsLinkdocsDetailsLabel.AutoSize = true;
			this.CdaOncConsLinkdocsDetailsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOncConsLinkdocsDetailsLabel.Location = new System.Drawing.Point(13, 11);
			this.CdaOncConsLinkdocsDetailsLabel.Name = "CdaOncConsLinkdocsDetailsLabel";
			this.CdaOncConsLinkdocsDetailsLabel.Size = new System.Drawing.Size(181, 13);
			this.CdaOncConsLinkdocsDetailsLabel.TabIndex = 4;
			this.CdaOncConsLinkdocsDetailsLabel.Text = "Сведения о связанном документе";
			// 
			// CdaOncConsLinkdocsDetailsDbcListView2
			// 
			this.CdaOncConsLinkdocsDetailsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaOncConsLinkdocsDetailsDbcListView2.CanOpenObjects = true;
			this.CdaOncConsLinkdocsDetailsDbcListView2.ForceReadOnly = false;
			this.CdaOncConsLinkdocsDetailsDbcListView2.FullRowSelect = true;
			this.CdaOncConsLinkdocsDetailsDbcListView2.GridLines = true;
			this.CdaOncConsLinkdocsDetailsDbcListView2.HideSelection = false;
			this.CdaOncConsLinkdocsDetailsDbcListView2.Location = new System.Drawing.Point(16, 29);
			this.CdaOncConsLinkdocsDetailsDbcListView2.Name = "CdaOncConsLinkdocsDetailsDbcListView2";
			this.CdaOncConsLinkdocsDetailsDbcListView2.SelectedObject = null;
			this.CdaOncConsLinkdocsDetailsDbcListView2.ShowItemToolTips = true;
			this.CdaOncConsLinkdocsDetailsDbcListView2.Size = new System.Drawing.Size(449, 97);
			this.CdaOncConsLinkdocsDetailsDbcListView2.StyleType = null;
			this.CdaOncConsLinkdocsDetailsDbcListView2.TabIndex = 5;
			this.CdaOncConsLinkdocsDetailsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOncConsLinkdocsDetailsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionOncConsLinkdocsForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaOncConsLinkdocsDetailsLabel);
			this.Controls.Add(this.CdaOncConsLinkdocsDetailsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(484, 141);
			this.MinimumSize = new System.Drawing.Size(484, 141);
			this.Name = "CdaSectionOncConsLinkdocsForm";
			this.Size = new System.Drawing.Size(484, 141);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private PriteTra.UI.DbcListView2 CdaOncConsLinkdocsDetailsDbcListView2;
		private System.Windows.Forms.Label CdaOncConsLinkdocsDetailsLabel;
	}
}
