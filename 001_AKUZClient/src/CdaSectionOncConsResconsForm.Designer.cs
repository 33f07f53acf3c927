namespace AKUZ.Client
{
	partial class CdaSectionOncConsResconsForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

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

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CdaOncConsResconsDetailsLabel = new System.Windows.Forms.Label();
			this.CdaOncConsResconsDetailsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaOncConsResconsDetailsLabel
			// 
			this.CdaOncConsResconsDetailsLabel.AutoSize = true;
			this.CdaOncConsResconsDetailsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOncConsResconsDetailsLabel.Location = new System.Drawing.Point(13, 11);
			this.CdaOncConsResconsDetailsLabel.Name = "CdaOncConsResconsDetailsLabel";
			this.CdaOncConsResconsDetailsLabel.Size = new System.Drawing.Size(138, 13);
			this.CdaOncConsResconsDetailsLabel.TabIndex = 4;
			this.CdaOncConsResconsDetailsLabel.Text = "Сведения о консультации";
			// 
			// CdaOncConsResconsDetailsDbcListView2
			// 
			this.CdaOncConsResconsDetailsDbcListView2.CanOpenObjects = true;
			this.CdaOncConsResconsDetailsDbcListView2.ForceReadOnly = false;
			this.CdaOncConsResconsDetailsDbcListView2.FullRowSelect = true;
			this.CdaOncConsResconsDetailsDbcListView2.GridLines = true;
			this.CdaOncConsResconsDetailsDbcListView2.HideSelection = false;
			this.CdaOncConsResconsDetailsDbcListView2.Location = new System.Drawing.Point(16, 29);
			this.CdaOncConsResconsDetailsDbcListView2.Name = "CdaOncConsResconsDetailsDbcListView2";
			this.CdaOncConsResconsDetailsDbcListView2.SelectedObject = null;
			this.CdaOncConsResconsDetailsDbcListView2.ShowItemToolTips = true;
			this.CdaOncConsResconsDetailsDbcListView2.Size = new System.Drawing.Size(449, 97);
			this.CdaOncConsResconsDetailsDbcListView2.StyleType = null;
			this.CdaOncConsResconsDetailsDbcListView2.TabIndex = 5;
			this.CdaOncConsResconsDetailsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOncConsResconsDetailsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionOncConsResconsForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaOncConsResconsDetailsLabel);
			this.Controls.Add(this.CdaOncConsResconsDetailsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(484, 141);
			this.MinimumSize = new System.Drawing.Size(484, 141);
			this.Name = "CdaSectionOncConsResconsForm";
			this.Size = new System.Drawing.Size(484, 141);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label CdaOncConsResconsDetailsLabel;
		private PriteTra.UI.DbcListView2 CdaOncConsResconsDetailsDbcListView2;
		protected AKUZ.Entities.CDA_SECTION_ONC_CONS_RESCONS CdaSectionOncConsRescons { get { return (AKUZ.Entities.CDA_SECTION_ONC_CONS_RESCONS)DataObjectAtPath; } }
	}
}
