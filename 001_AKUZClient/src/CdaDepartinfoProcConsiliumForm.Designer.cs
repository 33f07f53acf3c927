namespace AKUZ.Client
{
    partial class CdaDepartinfoProcConsiliumForm
    {
        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DepartinfoProcConsiliumsDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.presetProvider).BeginInit();
            this.SuspendLayout();
            // 
            // DepartinfoProcConsiliumsDbcListView
            // 
            this.DepartinfoProcConsiliumsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DepartinfoProcConsiliumsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1});
            this.DepartinfoProcConsiliumsDbcListView.FullRowSelect = true;
            this.DepartinfoProcConsiliumsDbcListView.GridLines = true;
            this.DepartinfoProcConsiliumsDbcListView.HideSelection = false;
            this.DepartinfoProcConsiliumsDbcListView.Location = new System.Drawing.Point(6, 3);
            this.DepartinfoProcConsiliumsDbcListView.MultiSelect = false;
            this.DepartinfoProcConsiliumsDbcListView.Name = "DepartinfoProcConsiliumsDbcListView";
            this.DepartinfoProcConsiliumsDbcListView.SelectedObject = null;
            this.DepartinfoProcConsiliumsDbcListView.Size = new System.Drawing.Size(533, 175);
            this.DepartinfoProcConsiliumsDbcListView.StyleType = null;
            this.DepartinfoProcConsiliumsDbcListView.TabIndex = 35;
            this.DepartinfoProcConsiliumsDbcListView.UseCompatibleStateImageBehavior = false;
            this.DepartinfoProcConsiliumsDbcListView.View = System.Windows.Forms.View.Details;
            this.DepartinfoProcConsiliumsDbcListView.ViewFilter = null;
            this.DepartinfoProcConsiliumsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DepartinfoProcConsiliumsDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Тип консилиума";
            this.columnHeader6.Width = 300;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата проведения консилиума";
            this.columnHeader1.Width = 200;
            // 
            // CdaDepartinfoProcConsiliumForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DepartinfoProcConsiliumsDbcListView);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 182);
            this.MinimumSize = new System.Drawing.Size(542, 182);
            this.Name = "CdaDepartinfoProcConsiliumForm";
            this.Size = new System.Drawing.Size(542, 182);
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.presetProvider).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected PriteTra.UI.VCLibListView DepartinfoProcConsiliumsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader1;


    }
}
