namespace AKUZ.Client
{
	partial class CdaSectionDgnVmpsmpForm
	{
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
			this.CdaDgnVmpsmpsDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaDgnVmpsmpsDbcListView
			// 
			this.CdaDgnVmpsmpsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaDgnVmpsmpsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
			this.CdaDgnVmpsmpsDbcListView.FullRowSelect = true;
			this.CdaDgnVmpsmpsDbcListView.GridLines = true;
			this.CdaDgnVmpsmpsDbcListView.HideSelection = false;
			this.CdaDgnVmpsmpsDbcListView.Location = new System.Drawing.Point(6, 3);
			this.CdaDgnVmpsmpsDbcListView.MultiSelect = false;
			this.CdaDgnVmpsmpsDbcListView.Name = "CdaDgnVmpsmpsDbcListView";
			this.CdaDgnVmpsmpsDbcListView.SelectedObject = null;
			this.CdaDgnVmpsmpsDbcListView.Size = new System.Drawing.Size(533, 175);
			this.CdaDgnVmpsmpsDbcListView.StyleType = null;
			this.CdaDgnVmpsmpsDbcListView.TabIndex = 35;
			this.CdaDgnVmpsmpsDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaDgnVmpsmpsDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaDgnVmpsmpsDbcListView.ViewFilter = null;
			this.CdaDgnVmpsmpsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaDgnVmpsmpsDbcListView_MouseDoubleClick);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Диагнозы";
			this.columnHeader6.Width = 450;
			// 
			// CdaSectionDgnVmpsmpForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaDgnVmpsmpsDbcListView);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 182);
			this.MinimumSize = new System.Drawing.Size(542, 182);
			this.Name = "CdaSectionDgnVmpsmpForm";
			this.Size = new System.Drawing.Size(542, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		protected PriteTra.UI.VCLibListView CdaDgnVmpsmpsDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;


	}
}
