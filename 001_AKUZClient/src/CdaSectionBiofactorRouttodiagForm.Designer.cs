namespace AKUZ.Client
{
	partial class CdaSectionBiofactorRouttodiagForm
	{
		/// <summary> 
		/// Требуется переменная конструктора.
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
		    this.components = new System.ComponentModel.Container();
		    this.CdaBiofactorRouttodiagsDbcListView2 = new PriteTra.UI.DbcListView2();
		    this.CdaBiofactorRouttodiagsLabel = new System.Windows.Forms.Label();
		    ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // CdaBiofactorRouttodiagsLabel
		    // 
		    this.CdaBiofactorRouttodiagsLabel.AutoSize = true;
		    this.CdaBiofactorRouttodiagsLabel.BackColor = System.Drawing.Color.Transparent;
		    this.CdaBiofactorRouttodiagsLabel.Location = new System.Drawing.Point(15, 12);
		    this.CdaBiofactorRouttodiagsLabel.Name = "CdaBiofactorRouttodiagsLabel";
		    this.CdaBiofactorRouttodiagsLabel.Size = new System.Drawing.Size(135, 13);
		    this.CdaBiofactorRouttodiagsLabel.TabIndex = 4;
		    this.CdaBiofactorRouttodiagsLabel.Text = "Биологические факторы:";
		    // 
		    // CdaBiofactorRouttodiagsDbcListView2
		    // 
		    this.CdaBiofactorRouttodiagsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
		    this.CdaBiofactorRouttodiagsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.CdaBiofactorRouttodiagsDbcListView2.CanOpenObjects = true;
		    this.CdaBiofactorRouttodiagsDbcListView2.ForceReadOnly = false;
		    this.CdaBiofactorRouttodiagsDbcListView2.FullRowSelect = true;
		    this.CdaBiofactorRouttodiagsDbcListView2.GridLines = true;
		    this.CdaBiofactorRouttodiagsDbcListView2.HideSelection = false;
		    this.CdaBiofactorRouttodiagsDbcListView2.Location = new System.Drawing.Point(18, 31);
		    this.CdaBiofactorRouttodiagsDbcListView2.Name = "CdaBiofactorRouttodiagsDbcListView2";
		    this.CdaBiofactorRouttodiagsDbcListView2.SelectedObject = null;
		    this.CdaBiofactorRouttodiagsDbcListView2.ShowItemToolTips = true;
		    this.CdaBiofactorRouttodiagsDbcListView2.Size = new System.Drawing.Size(447, 159);
		    this.CdaBiofactorRouttodiagsDbcListView2.StyleType = null;
		    this.CdaBiofactorRouttodiagsDbcListView2.TabIndex = 5;
		    this.CdaBiofactorRouttodiagsDbcListView2.UseCompatibleStateImageBehavior = false;
		    this.CdaBiofactorRouttodiagsDbcListView2.View = System.Windows.Forms.View.Details;
		    // 
		    // CdaSectionBiofactorRouttodiagForm
		    // 
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		    this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
		    this.Controls.Add(this.CdaBiofactorRouttodiagsLabel);
		    this.Controls.Add(this.CdaBiofactorRouttodiagsDbcListView2);
		    this.FetchMode = PriteTra.UI.FetchMode.Default;
		    this.MaximumSize = new System.Drawing.Size(622, 539);
		    this.Name = "CdaSectionBiofactorRouttodiagForm";
		    this.Size = new System.Drawing.Size(490, 210);
		    ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
		    this.ResumeLayout(false);
		    this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.DbcListView2 CdaBiofactorRouttodiagsDbcListView2;
		private System.Windows.Forms.Label CdaBiofactorRouttodiagsLabel;

	}
}
