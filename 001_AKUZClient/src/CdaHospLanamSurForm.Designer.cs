using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.Common;
using PriteTra.Processes;
using PriteTra.Resources;
using PriteTra.UI;

namespace AKUZ.Client {
    partial class CdaHospLanamSurForm {
        private System.ComponentModel.IContainer components = null;

        protected PriteTra.UI.VCLibListView HospLanamSursDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader1;
	
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
			this.HospLanamSursDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// HospLanamSursDbcListView
			// 
			this.HospLanamSursDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HospLanamSursDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1});
			this.HospLanamSursDbcListView.FullRowSelect = true;
			this.HospLanamSursDbcListView.GridLines = true;
			this.HospLanamSursDbcListView.HideSelection = false;
			this.HospLanamSursDbcListView.Location = new System.Drawing.Point(6, 3);
			this.HospLanamSursDbcListView.MultiSelect = false;
			this.HospLanamSursDbcListView.Name = "HospLanamSursDbcListView";
			this.HospLanamSursDbcListView.SelectedObject = null;
			this.HospLanamSursDbcListView.Size = new System.Drawing.Size(533, 175);
			this.HospLanamSursDbcListView.StyleType = null;
			this.HospLanamSursDbcListView.TabIndex = 35;
			this.HospLanamSursDbcListView.UseCompatibleStateImageBehavior = false;
			this.HospLanamSursDbcListView.View = System.Windows.Forms.View.Details;
			this.HospLanamSursDbcListView.ViewFilter = null;
			this.HospLanamSursDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.HospLanamSursDbcListView_MouseDoubleClick);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Наименование";
			this.columnHeader6.Width = 300;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Год проведения";
			this.columnHeader1.Width = 200;
			// 
			// CdaHospLanamSurForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.HospLanamSursDbcListView);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 182);
			this.MinimumSize = new System.Drawing.Size(542, 182);
			this.Name = "CdaHospLanamSurForm";
			this.Size = new System.Drawing.Size(542, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
        }
    }
}
