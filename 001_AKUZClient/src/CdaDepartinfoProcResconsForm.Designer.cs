namespace AKUZ.Client
{
    partial class CdaDepartinfoProcResconsForm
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
            this.DepartinfoProcResconssDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.presetProvider).BeginInit();
            this.SuspendLayout();
            // 
            // DepartinfoProcResconssDbcListView
            // 
            this.DepartinfoProcResconssDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DepartinfoProcResconssDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1});
            this.DepartinfoProcResconssDbcListView.FullRowSelect = true;
            this.DepartinfoProcResconssDbcListView.GridLines = true;
            this.DepartinfoProcResconssDbcListView.HideSelection = false;
            this.DepartinfoProcResconssDbcListView.Location = new System.Drawing.Point(6, 3);
            this.DepartinfoProcResconssDbcListView.MultiSelect = false;
            this.DepartinfoProcResconssDbcListView.Name = "DepartinfoProcResconssDbcListView";
            this.DepartinfoProcResconssDbcListView.SelectedObject = null;
            this.DepartinfoProcResconssDbcListView.Size = new System.Drawing.Size(533, 175);
            this.DepartinfoProcResconssDbcListView.StyleType = null;
            this.DepartinfoProcResconssDbcListView.TabIndex = 35;
            this.DepartinfoProcResconssDbcListView.UseCompatibleStateImageBehavior = false;
            this.DepartinfoProcResconssDbcListView.View = System.Windows.Forms.View.Details;
            this.DepartinfoProcResconssDbcListView.ViewFilter = null;
            this.DepartinfoProcResconssDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DepartinfoProcResconssDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Автор документа";
            this.columnHeader6.Width = 300;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата выполнения консультации";
            this.columnHeader1.Width = 200;
            // 
            // CdaDepartinfoProcResconsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DepartinfoProcResconssDbcListView);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 182);
            this.MinimumSize = new System.Drawing.Size(542, 182);
            this.Name = "CdaDepartinfoProcResconsForm";
            this.Size = new System.Drawing.Size(542, 182);
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.presetProvider).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected PriteTra.UI.VCLibListView DepartinfoProcResconssDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader1;


    }
}
