namespace AKUZ.Client
{
    partial class CdaDepartinfoSumRadiotherapyForm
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
            this.CdaDepartinfoSumRadiotherapyDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaDepartinfoSumRadiotherapyDbcListView
            // 
            this.CdaDepartinfoSumRadiotherapyDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDepartinfoSumRadiotherapyDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.CdaDepartinfoSumRadiotherapyDbcListView.FullRowSelect = true;
            this.CdaDepartinfoSumRadiotherapyDbcListView.GridLines = true;
            this.CdaDepartinfoSumRadiotherapyDbcListView.HeaderImages = null;
            this.CdaDepartinfoSumRadiotherapyDbcListView.HideSelection = false;
            this.CdaDepartinfoSumRadiotherapyDbcListView.Location = new System.Drawing.Point(6, 3);
            this.CdaDepartinfoSumRadiotherapyDbcListView.MultiSelect = false;
            this.CdaDepartinfoSumRadiotherapyDbcListView.Name = "CdaDepartinfoSumRadiotherapyDbcListView";
            this.CdaDepartinfoSumRadiotherapyDbcListView.OwnerDraw = true;
            this.CdaDepartinfoSumRadiotherapyDbcListView.SelectedObject = null;
            this.CdaDepartinfoSumRadiotherapyDbcListView.ShowItemToolTips = true;
            this.CdaDepartinfoSumRadiotherapyDbcListView.Size = new System.Drawing.Size(533, 175);
            this.CdaDepartinfoSumRadiotherapyDbcListView.StyleType = null;
            this.CdaDepartinfoSumRadiotherapyDbcListView.TabIndex = 35;
            this.CdaDepartinfoSumRadiotherapyDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaDepartinfoSumRadiotherapyDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaDepartinfoSumRadiotherapyDbcListView.ViewFilter = null;
            this.CdaDepartinfoSumRadiotherapyDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaDepartinfoSumRadiotherapyDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 500;
            // 
            // CdaDepartinfoSumRadiotherapyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = (global::AKUZ.Client.Properties.Resources.blueCDAFormFon);
            this.Controls.Add(this.CdaDepartinfoSumRadiotherapyDbcListView);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(542, 182);
            this.MinimumSize = new System.Drawing.Size(542, 182);
            this.Name = "CdaDepartinfoSumRadiotherapyForm";
            this.Size = new System.Drawing.Size(542, 182);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected PriteTra.UI.VCLibListView CdaDepartinfoSumRadiotherapyDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
    }
}
