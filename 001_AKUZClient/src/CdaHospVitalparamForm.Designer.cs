namespace AKUZ.Client {
	partial class CdaHospVitalparamForm {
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
			this.HospVitalparamsDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// HospVitalparamsDbcListView
			// 
			this.HospVitalparamsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HospVitalparamsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
			this.HospVitalparamsDbcListView.FullRowSelect = true;
			this.HospVitalparamsDbcListView.GridLines = true;
			this.HospVitalparamsDbcListView.HideSelection = false;
			this.HospVitalparamsDbcListView.Location = new System.Drawing.Point(6, 3);
			this.HospVitalparamsDbcListView.MultiSelect = false;
			this.HospVitalparamsDbcListView.Name = "HospVitalparamsDbcListView";
			this.HospVitalparamsDbcListView.SelectedObject = null;
			this.HospVitalparamsDbcListView.Size = new System.Drawing.Size(533, 175);
			this.HospVitalparamsDbcListView.StyleType = null;
			this.HospVitalparamsDbcListView.TabIndex = 35;
			this.HospVitalparamsDbcListView.UseCompatibleStateImageBehavior = false;
			this.HospVitalparamsDbcListView.View = System.Windows.Forms.View.Details;
			this.HospVitalparamsDbcListView.ViewFilter = null;
			this.HospVitalparamsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.HospVitalparamsDbcListView_MouseDoubleClick);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Дата измерения";
			this.columnHeader6.Width = 500;
			// 
			// CdaHospVitalparamForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.HospVitalparamsDbcListView);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(542, 182);
			this.MinimumSize = new System.Drawing.Size(542, 182);
			this.Name = "CdaHospVitalparamForm";
			this.Size = new System.Drawing.Size(542, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		protected PriteTra.UI.VCLibListView HospVitalparamsDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;
	}
}
