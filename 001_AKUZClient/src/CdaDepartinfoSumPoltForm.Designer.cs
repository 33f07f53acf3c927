namespace AKUZ.Client
{
    partial class CdaDepartinfoSumPoltForm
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
            this.CdaDepartinfoSumPoltDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaDepartinfoSumPoltDbcListView
            // 
            this.CdaDepartinfoSumPoltDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDepartinfoSumPoltDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.CdaDepartinfoSumPoltDbcListView.FullRowSelect = true;
            this.CdaDepartinfoSumPoltDbcListView.GridLines = true;
            this.CdaDepartinfoSumPoltDbcListView.HeaderImages = null;
            this.CdaDepartinfoSumPoltDbcListView.HideSelection = false;
            this.CdaDepartinfoSumPoltDbcListView.Location = new System.Drawing.Point(6, 3);
            this.CdaDepartinfoSumPoltDbcListView.MultiSelect = false;
            this.CdaDepartinfoSumPoltDbcListView.Name = "CdaDepartinfoSumPoltDbcListView";
            this.CdaDepartinfoSumPoltDbcListView.OwnerDraw = true;
            this.CdaDepartinfoSumPoltDbcListView.SelectedObject = null;
            this.CdaDepartinfoSumPoltDbcListView.ShowItemToolTips = true;
            this.CdaDepartinfoSumPoltDbcListView.Size = new System.Drawing.Size(533, 175);
            this.CdaDepartinfoSumPoltDbcListView.StyleType = null;
            this.CdaDepartinfoSumPoltDbcListView.TabIndex = 35;
            this.CdaDepartinfoSumPoltDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaDepartinfoSumPoltDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaDepartinfoSumPoltDbcListView.ViewFilter = null;
            this.CdaDepartinfoSumPoltDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaDepartinfoSumPoltDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 500;
            // 
            // CdaDepartinfoSumPoltForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = (global::AKUZ.Client.Properties.Resources.blueCDAFormFon);
            this.Controls.Add(this.CdaDepartinfoSumPoltDbcListView);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(542, 182);
            this.MinimumSize = new System.Drawing.Size(542, 182);
            this.Name = "CdaDepartinfoSumPoltForm";
            this.Size = new System.Drawing.Size(542, 182);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected PriteTra.UI.VCLibListView CdaDepartinfoSumPoltDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
    }
}
