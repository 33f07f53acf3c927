using System.ComponentModel;
using System.Windows.Forms;

namespace AKUZ.Client
{
    partial class DepartinfoSumRadiotherapyForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
		protected PriteTra.UI.VCLibListView DepartinfoSumRadiotherapyentrysDbcListView;
		private ColumnHeader columnHeader6;
		private Label label2;
		protected PriteTra.UI.VCLibListView DepartinfoSumRadiotherapyDgnsVcLibListView;
		private ColumnHeader columnHeader1;
		private Label label1;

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
			this.DepartinfoSumRadiotherapyentrysDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.label2 = new System.Windows.Forms.Label();
			this.DepartinfoSumRadiotherapyDgnsVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DepartinfoSumRadiotherapyentrysDbcListView
			// 
			this.DepartinfoSumRadiotherapyentrysDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DepartinfoSumRadiotherapyentrysDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
			this.DepartinfoSumRadiotherapyentrysDbcListView.FullRowSelect = true;
			this.DepartinfoSumRadiotherapyentrysDbcListView.GridLines = true;
			this.DepartinfoSumRadiotherapyentrysDbcListView.HeaderImages = null;
			this.DepartinfoSumRadiotherapyentrysDbcListView.HideSelection = false;
			this.DepartinfoSumRadiotherapyentrysDbcListView.Location = new System.Drawing.Point(3, 19);
			this.DepartinfoSumRadiotherapyentrysDbcListView.MultiSelect = false;
			this.DepartinfoSumRadiotherapyentrysDbcListView.Name = "DepartinfoSumRadiotherapyentrysDbcListView";
			this.DepartinfoSumRadiotherapyentrysDbcListView.OwnerDraw = true;
			this.DepartinfoSumRadiotherapyentrysDbcListView.SelectedObject = null;
			this.DepartinfoSumRadiotherapyentrysDbcListView.ShowItemToolTips = true;
			this.DepartinfoSumRadiotherapyentrysDbcListView.Size = new System.Drawing.Size(536, 94);
			this.DepartinfoSumRadiotherapyentrysDbcListView.StyleType = null;
			this.DepartinfoSumRadiotherapyentrysDbcListView.TabIndex = 1;
			this.DepartinfoSumRadiotherapyentrysDbcListView.UseCompatibleStateImageBehavior = false;
			this.DepartinfoSumRadiotherapyentrysDbcListView.View = System.Windows.Forms.View.Details;
			this.DepartinfoSumRadiotherapyentrysDbcListView.ViewFilter = null;
			this.DepartinfoSumRadiotherapyentrysDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DepartinfoSumRadiotherapyentrysDbcListView_MouseDoubleClick);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Наименование";
			this.columnHeader6.Width = 500;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Лучевая терапия:";
			// 
			// DepartinfoSumRadiotherapyDgnsVcLibListView
			// 
			this.DepartinfoSumRadiotherapyDgnsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DepartinfoSumRadiotherapyDgnsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.DepartinfoSumRadiotherapyDgnsVcLibListView.FullRowSelect = true;
			this.DepartinfoSumRadiotherapyDgnsVcLibListView.GridLines = true;
			this.DepartinfoSumRadiotherapyDgnsVcLibListView.HeaderImages = null;
			this.DepartinfoSumRadiotherapyDgnsVcLibListView.HideSelection = false;
			this.DepartinfoSumRadiotherapyDgnsVcLibListView.Location = new System.Drawing.Point(3, 135);
			this.DepartinfoSumRadiotherapyDgnsVcLibListView.MultiSelect = false;
			this.DepartinfoSumRadiotherapyDgnsVcLibListView.Name = "DepartinfoSumRadiotherapyDgnsVcLibListView";
			this.DepartinfoSumRadiotherapyDgnsVcLibListView.OwnerDraw = true;
			this.DepartinfoSumRadiotherapyDgnsVcLibListView.SelectedObject = null;
			this.DepartinfoSumRadiotherapyDgnsVcLibListView.ShowItemToolTips = true;
			this.DepartinfoSumRadiotherapyDgnsVcLibListView.Size = new System.Drawing.Size(536, 94);
			this.DepartinfoSumRadiotherapyDgnsVcLibListView.StyleType = null;
			this.DepartinfoSumRadiotherapyDgnsVcLibListView.TabIndex = 3;
			this.DepartinfoSumRadiotherapyDgnsVcLibListView.UseCompatibleStateImageBehavior = false;
			this.DepartinfoSumRadiotherapyDgnsVcLibListView.View = System.Windows.Forms.View.Details;
			this.DepartinfoSumRadiotherapyDgnsVcLibListView.ViewFilter = null;
			this.DepartinfoSumRadiotherapyDgnsVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DepartinfoSumRadiotherapyDgnsVcLibListView_MouseDoubleClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование";
			this.columnHeader1.Width = 500;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(0, 116);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(62, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Диагнозы:";
			// 
			// DepartinfoSumRadiotherapyForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.DepartinfoSumRadiotherapyDgnsVcLibListView);
			this.Controls.Add(this.DepartinfoSumRadiotherapyentrysDbcListView);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 234);
			this.MinimumSize = new System.Drawing.Size(542, 234);
			this.Name = "DepartinfoSumRadiotherapyForm";
			this.Size = new System.Drawing.Size(542, 234);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
    }
}
