namespace AKUZ.Client {
	partial class CdaSectionResinfoHeightworkForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.CdaResinfoHeightworksDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaResinfoHeightworksDbcListView
			// 
			this.CdaResinfoHeightworksDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaResinfoHeightworksDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
			this.CdaResinfoHeightworksDbcListView.FullRowSelect = true;
			this.CdaResinfoHeightworksDbcListView.GridLines = true;
			this.CdaResinfoHeightworksDbcListView.HideSelection = false;
			this.CdaResinfoHeightworksDbcListView.Location = new System.Drawing.Point(6, 3);
			this.CdaResinfoHeightworksDbcListView.MultiSelect = false;
			this.CdaResinfoHeightworksDbcListView.Name = "CdaResinfoHeightworksDbcListView";
			this.CdaResinfoHeightworksDbcListView.SelectedObject = null;
			this.CdaResinfoHeightworksDbcListView.Size = new System.Drawing.Size(533, 175);
			this.CdaResinfoHeightworksDbcListView.StyleType = null;
			this.CdaResinfoHeightworksDbcListView.TabIndex = 35;
			this.CdaResinfoHeightworksDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaResinfoHeightworksDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaResinfoHeightworksDbcListView.ViewFilter = null;
			this.CdaResinfoHeightworksDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaResinfoHeightworksDbcListView_MouseDoubleClick);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Заключение";
			this.columnHeader6.Width = 450;
			// 
			// CdaSectionResinfoHeightworkForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaResinfoHeightworksDbcListView);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(542, 182);
			this.MinimumSize = new System.Drawing.Size(542, 182);
			this.Name = "CdaSectionResinfoHeightworkForm";
			this.Size = new System.Drawing.Size(542, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		protected PriteTra.UI.VCLibListView CdaResinfoHeightworksDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;


	}
}
