namespace AKUZ.Client
{
    partial class CdaDepartinfoProcResinfoForm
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
            this.DepartinfoProcResinfosDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.presetProvider).BeginInit();
            this.SuspendLayout();
            // 
            // DepartinfoProcResinfosDbcListView
            // 
            this.DepartinfoProcResinfosDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DepartinfoProcResinfosDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1});
            this.DepartinfoProcResinfosDbcListView.FullRowSelect = true;
            this.DepartinfoProcResinfosDbcListView.GridLines = true;
            this.DepartinfoProcResinfosDbcListView.HideSelection = false;
            this.DepartinfoProcResinfosDbcListView.Location = new System.Drawing.Point(6, 3);
            this.DepartinfoProcResinfosDbcListView.MultiSelect = false;
            this.DepartinfoProcResinfosDbcListView.Name = "DepartinfoProcResinfosDbcListView";
            this.DepartinfoProcResinfosDbcListView.SelectedObject = null;
            this.DepartinfoProcResinfosDbcListView.Size = new System.Drawing.Size(533, 175);
            this.DepartinfoProcResinfosDbcListView.StyleType = null;
            this.DepartinfoProcResinfosDbcListView.TabIndex = 35;
            this.DepartinfoProcResinfosDbcListView.UseCompatibleStateImageBehavior = false;
            this.DepartinfoProcResinfosDbcListView.View = System.Windows.Forms.View.Details;
            this.DepartinfoProcResinfosDbcListView.ViewFilter = null;
            this.DepartinfoProcResinfosDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DepartinfoProcResinfosDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Вид инструментального исследования";
            this.columnHeader6.Width = 300;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата проведения инструментального исследования";
            this.columnHeader1.Width = 200;
            // 
            // CdaDepartinfoProcResinfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DepartinfoProcResinfosDbcListView);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 182);
            this.MinimumSize = new System.Drawing.Size(542, 182);
            this.Name = "CdaDepartinfoProcResinfoForm";
            this.Size = new System.Drawing.Size(542, 182);
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.presetProvider).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected PriteTra.UI.VCLibListView DepartinfoProcResinfosDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader1;


    }
}
