namespace AKUZ.Client
{
	partial class CdaSectionOncConsScoresForm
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
			this.CdaOncConsScoresDetailsLabel = new System.Windows.Forms.Label();
			this.CdaOncConsScoresDetailsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaOncConsScoresDetailsLabel
			// 
			this.CdaOncConsScoresDetailsLabel.AutoSize = true;
			this.CdaOncConsScoresDetailsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOncConsScoresDetailsLabel.Location = new System.Drawing.Point(17, 14);
			this.CdaOncConsScoresDetailsLabel.Name = "CdaOncConsScoresDetailsLabel";
			this.CdaOncConsScoresDetailsLabel.Size = new System.Drawing.Size(291, 13);
			this.CdaOncConsScoresDetailsLabel.TabIndex = 4;
			this.CdaOncConsScoresDetailsLabel.Text = "Сведения о расчете клинической шкалы или опросника";
			// 
			// CdaOncConsScoresDetailsDbcListView2
			// 
			this.CdaOncConsScoresDetailsDbcListView2.ForceReadOnly = false;
			this.CdaOncConsScoresDetailsDbcListView2.FullRowSelect = true;
			this.CdaOncConsScoresDetailsDbcListView2.GridLines = true;
			this.CdaOncConsScoresDetailsDbcListView2.HideSelection = false;
			this.CdaOncConsScoresDetailsDbcListView2.Location = new System.Drawing.Point(20, 32);
			this.CdaOncConsScoresDetailsDbcListView2.Name = "CdaOncConsScoresDetailsDbcListView2";
			this.CdaOncConsScoresDetailsDbcListView2.SelectedObject = null;
			this.CdaOncConsScoresDetailsDbcListView2.ShowItemToolTips = true;
			this.CdaOncConsScoresDetailsDbcListView2.Size = new System.Drawing.Size(449, 159);
			this.CdaOncConsScoresDetailsDbcListView2.StyleType = null;
			this.CdaOncConsScoresDetailsDbcListView2.TabIndex = 5;
			this.CdaOncConsScoresDetailsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOncConsScoresDetailsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionOncConsScoresForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaOncConsScoresDetailsLabel);
			this.Controls.Add(this.CdaOncConsScoresDetailsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(490, 210);
			this.MinimumSize = new System.Drawing.Size(490, 210);
			this.Name = "CdaSectionOncConsScoresForm";
			this.Size = new System.Drawing.Size(490, 210);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label CdaOncConsScoresDetailsLabel;
		private PriteTra.UI.DbcListView2 CdaOncConsScoresDetailsDbcListView2;
		protected AKUZ.Entities.CDA_SECTION_ONC_CONS_SCORES CdaSectionOncConsScores { get { return (AKUZ.Entities.CDA_SECTION_ONC_CONS_SCORES)DataObjectAtPath; } }
	}
}
