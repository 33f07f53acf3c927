namespace AKUZ.Client
{
	partial class HospPatientrouteForm
	{
		private System.ComponentModel.IContainer components;
		protected PriteTra.UI.VCLibListView HospPatientrouteDepartinfosDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.HospPatientrouteDepartinfosDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// HospPatientrouteDepartinfosDbcListView
			// 
			this.HospPatientrouteDepartinfosDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HospPatientrouteDepartinfosDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader6});
			this.HospPatientrouteDepartinfosDbcListView.FullRowSelect = true;
			this.HospPatientrouteDepartinfosDbcListView.GridLines = true;
			this.HospPatientrouteDepartinfosDbcListView.HeaderImages = null;
			this.HospPatientrouteDepartinfosDbcListView.HideSelection = false;
			this.HospPatientrouteDepartinfosDbcListView.Location = new System.Drawing.Point(6, 3);
			this.HospPatientrouteDepartinfosDbcListView.MultiSelect = false;
			this.HospPatientrouteDepartinfosDbcListView.Name = "HospPatientrouteDepartinfosDbcListView";
			this.HospPatientrouteDepartinfosDbcListView.OwnerDraw = true;
			this.HospPatientrouteDepartinfosDbcListView.SelectedObject = null;
			this.HospPatientrouteDepartinfosDbcListView.ShowItemToolTips = true;
			this.HospPatientrouteDepartinfosDbcListView.Size = new System.Drawing.Size(533, 175);
			this.HospPatientrouteDepartinfosDbcListView.StyleType = null;
			this.HospPatientrouteDepartinfosDbcListView.TabIndex = 35;
			this.HospPatientrouteDepartinfosDbcListView.UseCompatibleStateImageBehavior = false;
			this.HospPatientrouteDepartinfosDbcListView.View = System.Windows.Forms.View.Details;
			this.HospPatientrouteDepartinfosDbcListView.ViewFilter = null;
			this.HospPatientrouteDepartinfosDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.HospPatientrouteDepartinfosDbcListView_MouseDoubleClick);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Наименование";
			this.columnHeader6.Width = 500;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Дата поступления";
			this.columnHeader1.Width = 120;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Дата перевода";
			this.columnHeader2.Width = 120;
			// 
			// HospPatientrouteForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.HospPatientrouteDepartinfosDbcListView);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(542, 182);
			this.MinimumSize = new System.Drawing.Size(542, 182);
			this.Name = "HospPatientrouteForm";
			this.Size = new System.Drawing.Size(542, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
