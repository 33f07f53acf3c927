namespace AKUZ.Client
{
    partial class CdaDepartinfoSumNondrugForm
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
            this.DepartinfoSumNondrugsDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DepartinfoSumNondrugsDbcListView
            // 
            this.DepartinfoSumNondrugsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DepartinfoSumNondrugsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.DepartinfoSumNondrugsDbcListView.FullRowSelect = true;
            this.DepartinfoSumNondrugsDbcListView.GridLines = true;
            this.DepartinfoSumNondrugsDbcListView.HeaderImages = null;
            this.DepartinfoSumNondrugsDbcListView.HideSelection = false;
            this.DepartinfoSumNondrugsDbcListView.Location = new System.Drawing.Point(6, 3);
            this.DepartinfoSumNondrugsDbcListView.MultiSelect = false;
            this.DepartinfoSumNondrugsDbcListView.Name = "DepartinfoSumNondrugsDbcListView";
            this.DepartinfoSumNondrugsDbcListView.OwnerDraw = true;
            this.DepartinfoSumNondrugsDbcListView.SelectedObject = null;
            this.DepartinfoSumNondrugsDbcListView.ShowItemToolTips = true;
            this.DepartinfoSumNondrugsDbcListView.Size = new System.Drawing.Size(533, 175);
            this.DepartinfoSumNondrugsDbcListView.StyleType = null;
            this.DepartinfoSumNondrugsDbcListView.TabIndex = 35;
            this.DepartinfoSumNondrugsDbcListView.UseCompatibleStateImageBehavior = false;
            this.DepartinfoSumNondrugsDbcListView.View = System.Windows.Forms.View.Details;
            this.DepartinfoSumNondrugsDbcListView.ViewFilter = null;
            this.DepartinfoSumNondrugsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DepartinfoSumNondrugsDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 500;
            // 
            // CdaDepartinfoSumNondrugForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = (global::AKUZ.Client.Properties.Resources.blueCDAFormFon);
            this.Controls.Add(this.DepartinfoSumNondrugsDbcListView);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(542, 182);
            this.MinimumSize = new System.Drawing.Size(542, 182);
            this.Name = "CdaDepartinfoSumNondrugForm";
            this.Size = new System.Drawing.Size(542, 182);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected PriteTra.UI.VCLibListView DepartinfoSumNondrugsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
    }
}
