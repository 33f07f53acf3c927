namespace AKUZ.Client
{
    partial class CdaDepartinfoSumDrugForm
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DepartinfoSumDrugsDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DepartinfoSumDrugsDbcListView
            // 
            this.DepartinfoSumDrugsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DepartinfoSumDrugsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.DepartinfoSumDrugsDbcListView.FullRowSelect = true;
            this.DepartinfoSumDrugsDbcListView.GridLines = true;
            this.DepartinfoSumDrugsDbcListView.HideSelection = false;
            this.DepartinfoSumDrugsDbcListView.Location = new System.Drawing.Point(6, 3);
            this.DepartinfoSumDrugsDbcListView.MultiSelect = false;
            this.DepartinfoSumDrugsDbcListView.Name = "DepartinfoSumDrugsDbcListView";
            this.DepartinfoSumDrugsDbcListView.SelectedObject = null;
            this.DepartinfoSumDrugsDbcListView.Size = new System.Drawing.Size(533, 175);
            this.DepartinfoSumDrugsDbcListView.StyleType = null;
            this.DepartinfoSumDrugsDbcListView.TabIndex = 35;
            this.DepartinfoSumDrugsDbcListView.UseCompatibleStateImageBehavior = false;
            this.DepartinfoSumDrugsDbcListView.View = System.Windows.Forms.View.Details;
            this.DepartinfoSumDrugsDbcListView.ViewFilter = null;
            this.DepartinfoSumDrugsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DepartinfoSumDrugsDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 500;
            // 
            // CdaDepartinfoSumDrugForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = (global::AKUZ.Client.Properties.Resources.blueCDAFormFon);
            this.Controls.Add(this.DepartinfoSumDrugsDbcListView);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(542, 182);
            this.MinimumSize = new System.Drawing.Size(542, 182);
            this.Name = "CdaDepartinfoSumDrugForm";
            this.Size = new System.Drawing.Size(542, 182);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected PriteTra.UI.VCLibListView DepartinfoSumDrugsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
    }
}
