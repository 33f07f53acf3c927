namespace AKUZ.Client
{
	partial class CdaSectionExaminfoReportForElmkForm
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
		
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CdaExaminfoReportForElmksLabel = new System.Windows.Forms.Label();
			this.CdaExaminfoReportForElmksDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaExaminfoReportForElmksLabel
			// 
			this.CdaExaminfoReportForElmksLabel.AutoSize = true;
			this.CdaExaminfoReportForElmksLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaExaminfoReportForElmksLabel.Location = new System.Drawing.Point(12, 11);
			this.CdaExaminfoReportForElmksLabel.Name = "CdaExaminfoReportForElmksLabel";
			this.CdaExaminfoReportForElmksLabel.Size = new System.Drawing.Size(337, 13);
			this.CdaExaminfoReportForElmksLabel.TabIndex = 4;
			this.CdaExaminfoReportForElmksLabel.Text = "Сведения о результате проведения осмотра врача-специалиста:";
			// 
			// CdaExaminfoReportForElmksDbcListView2
			// 
			this.CdaExaminfoReportForElmksDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaExaminfoReportForElmksDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaExaminfoReportForElmksDbcListView2.CanOpenObjects = true;
			this.CdaExaminfoReportForElmksDbcListView2.ForceReadOnly = false;
			this.CdaExaminfoReportForElmksDbcListView2.FullRowSelect = true;
			this.CdaExaminfoReportForElmksDbcListView2.GridLines = true;
			this.CdaExaminfoReportForElmksDbcListView2.HideSelection = false;
			this.CdaExaminfoReportForElmksDbcListView2.Location = new System.Drawing.Point(15, 36);
			this.CdaExaminfoReportForElmksDbcListView2.Name = "CdaExaminfoReportForElmksDbcListView2";
			this.CdaExaminfoReportForElmksDbcListView2.SelectedObject = null;
			this.CdaExaminfoReportForElmksDbcListView2.ShowItemToolTips = true;
			this.CdaExaminfoReportForElmksDbcListView2.Size = new System.Drawing.Size(460, 120);
			this.CdaExaminfoReportForElmksDbcListView2.StyleType = null;
			this.CdaExaminfoReportForElmksDbcListView2.TabIndex = 5;
			this.CdaExaminfoReportForElmksDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaExaminfoReportForElmksDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaExaminfoReportForElmksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaExaminfoReportForElmksDbcListView2_OnAdd);
			// 
			// CdaSectionExaminfoReportForElmkForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaExaminfoReportForElmksLabel);
			this.Controls.Add(this.CdaExaminfoReportForElmksDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(640, 640);
			this.Name = "CdaSectionExaminfoReportForElmkForm";
			this.Size = new System.Drawing.Size(490, 170);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.DbcListView2 CdaExaminfoReportForElmksDbcListView2;
		private System.Windows.Forms.Label CdaExaminfoReportForElmksLabel;
	}
}
