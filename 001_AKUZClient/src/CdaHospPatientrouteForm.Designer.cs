namespace AKUZ.Client
{
	public class CdaHospPatientrouteForm : AKUZDataForm
	{
		public CdaHospPatientrouteForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			HospPatientroutesDbcListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_HOSP_PATIENTROUTE.sicHospPatientroutes));
			PriteTra.Expression.PathsList attributes = new PriteTra.Expression.PathsList();
			attributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.HOSP_PATIENTROUTE.siaSectionNumber));
			HospPatientroutesDbcListView.Attributes = attributes;
			this.Connect(HospPatientroutesDbcListView);
		}

		private void HospPatientroutesDbcListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			AKUZ.Entities.HOSP_PATIENTROUTE hospPatientroute = (HospPatientroutesDbcListView.SelectedObject as AKUZ.Entities.HOSP_PATIENTROUTE);
			AKUZ.Entities.HOSP_PATIENTROUTE cloneHospPatientroute = (hospPatientroute.Clone() as AKUZ.Entities.HOSP_PATIENTROUTE);
			cloneHospPatientroute = (PriteTra.Processes.UI.OpenFormProcess.Run(cloneHospPatientroute, true, null, this, null) as AKUZ.Entities.HOSP_PATIENTROUTE);
			if(cloneHospPatientroute != null)
			{
				hospPatientroute.MergeFrom(cloneHospPatientroute, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
				SetDirty();
				RefreshData();
			}
		}

		private AKUZ.Entities.CDA_HOSP_PATIENTROUTE CdaHospPatientroute
		{
			get
			{
				return (AKUZ.Entities.CDA_HOSP_PATIENTROUTE)this.DataObjectAtPath;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.HospPatientroutesDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// HospPatientroutesDbcListView
			// 
			this.HospPatientroutesDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HospPatientroutesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
			this.HospPatientroutesDbcListView.FullRowSelect = true;
			this.HospPatientroutesDbcListView.GridLines = true;
			this.HospPatientroutesDbcListView.HideSelection = false;
			this.HospPatientroutesDbcListView.Location = new System.Drawing.Point(6, 3);
			this.HospPatientroutesDbcListView.MultiSelect = false;
			this.HospPatientroutesDbcListView.Name = "HospPatientroutesDbcListView";
			this.HospPatientroutesDbcListView.SelectedObject = null;
			this.HospPatientroutesDbcListView.Size = new System.Drawing.Size(533, 175);
			this.HospPatientroutesDbcListView.StyleType = null;
			this.HospPatientroutesDbcListView.TabIndex = 35;
			this.HospPatientroutesDbcListView.UseCompatibleStateImageBehavior = false;
			this.HospPatientroutesDbcListView.View = System.Windows.Forms.View.Details;
			this.HospPatientroutesDbcListView.ViewFilter = null;
			this.HospPatientroutesDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.HospPatientroutesDbcListView_MouseDoubleClick);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Наименование";
			this.columnHeader6.Width = 500;
			// 
			// CdaHospPatientrouteForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.HospPatientroutesDbcListView);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(542, 182);
			this.MinimumSize = new System.Drawing.Size(542, 182);
			this.Name = "CdaHospPatientrouteForm";
			this.Size = new System.Drawing.Size(542, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);

		}

		protected PriteTra.UI.VCLibListView HospPatientroutesDbcListView;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ColumnHeader columnHeader6;
	}
}
