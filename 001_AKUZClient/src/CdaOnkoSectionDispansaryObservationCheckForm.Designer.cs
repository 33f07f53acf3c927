namespace AKUZ.Client
{
	partial class CdaOnkoSectionDispansaryObservationCheckForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.CdaOnkoDispansaryObservationChecksLabel = new System.Windows.Forms.Label();
			this.CdaOnkoDispansaryObservationChecksVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaOnkoDispansaryObservationChecksLabel
			// 
			this.CdaOnkoDispansaryObservationChecksLabel.AutoSize = true;
			this.CdaOnkoDispansaryObservationChecksLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOnkoDispansaryObservationChecksLabel.Location = new System.Drawing.Point(3, 68);
			this.CdaOnkoDispansaryObservationChecksLabel.Name = "CdaOnkoDispansaryObservationChecksLabel";
			this.CdaOnkoDispansaryObservationChecksLabel.Size = new System.Drawing.Size(197, 13);
			this.CdaOnkoDispansaryObservationChecksLabel.TabIndex = 4;
			this.CdaOnkoDispansaryObservationChecksLabel.Text = "Данные о явках пациента на осмотр:";
			// 
			// CdaOnkoDispansaryObservationChecksVcLibListView
			// 
			this.CdaOnkoDispansaryObservationChecksVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaOnkoDispansaryObservationChecksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
			this.CdaOnkoDispansaryObservationChecksVcLibListView.FullRowSelect = true;
			this.CdaOnkoDispansaryObservationChecksVcLibListView.GridLines = true;
			this.CdaOnkoDispansaryObservationChecksVcLibListView.HideSelection = false;
			this.CdaOnkoDispansaryObservationChecksVcLibListView.Location = new System.Drawing.Point(215, 3);
			this.CdaOnkoDispansaryObservationChecksVcLibListView.MultiSelect = false;
			this.CdaOnkoDispansaryObservationChecksVcLibListView.Name = "CdaOnkoDispansaryObservationChecksVcLibListView";
			this.CdaOnkoDispansaryObservationChecksVcLibListView.SelectedObject = null;
			this.CdaOnkoDispansaryObservationChecksVcLibListView.Size = new System.Drawing.Size(272, 151);
			this.CdaOnkoDispansaryObservationChecksVcLibListView.StyleType = null;
			this.CdaOnkoDispansaryObservationChecksVcLibListView.TabIndex = 0;
			this.CdaOnkoDispansaryObservationChecksVcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaOnkoDispansaryObservationChecksVcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaOnkoDispansaryObservationChecksVcLibListView.ViewFilter = null;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = " Состояние опухолевого процесса";
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Назначенно явиться";
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Явился";
			// 
			// CdaOnkoSectionDispansaryObservationCheckForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaOnkoDispansaryObservationChecksVcLibListView);
			this.Controls.Add(this.CdaOnkoDispansaryObservationChecksLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(490, 157);
			this.Name = "CdaOnkoSectionDispansaryObservationCheckForm";
			this.Size = new System.Drawing.Size(490, 157);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label CdaOnkoDispansaryObservationChecksLabel;
		private PriteTra.UI.VCLibListView CdaOnkoDispansaryObservationChecksVcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
	}
}
