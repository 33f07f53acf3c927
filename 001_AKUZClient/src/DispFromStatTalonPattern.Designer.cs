#pragma warning disable 1591

namespace AKUZ.Client
{
    partial class DispFromStatTalonPattern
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
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            this.DispStatTalonScallableListView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // searchControl1
            // 
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Location = new System.Drawing.Point(0, 0);
            this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(1030, 27);
            this.searchControl1.TabIndex = 0;
            // 
            // scallableListView1
            // 
            this.scallableListView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scallableListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scallableListView1.EditorMode = false;
            this.scallableListView1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.scallableListView1.FullRowSelect = true;
            this.scallableListView1.GridLines = true;
            this.scallableListView1.GroupItemByColor = false;
            this.scallableListView1.HideSelection = false;
            this.scallableListView1.Location = new System.Drawing.Point(0, 27);
            this.scallableListView1.MultiSelect = false;
            this.scallableListView1.Name = "scallableListView1";
            this.scallableListView1.OwnerDraw = true;
            this.scallableListView1.ShowItemToolTips = true;
            this.scallableListView1.Size = new System.Drawing.Size(986, 463);
            this.scallableListView1.TabIndex = 2;
            this.scallableListView1.UseCompatibleStateImageBehavior = false;
            this.scallableListView1.View = System.Windows.Forms.View.Details;
            // 
            // DispStatTalonScallableListView
            // 
            this.DispStatTalonScallableListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DispStatTalonScallableListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.DispStatTalonScallableListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DispStatTalonScallableListView.EditorMode = false;
            this.DispStatTalonScallableListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DispStatTalonScallableListView.FullRowSelect = true;
            this.DispStatTalonScallableListView.GridLines = true;
            this.DispStatTalonScallableListView.GroupItemByColor = false;
            this.DispStatTalonScallableListView.HideSelection = false;
            this.DispStatTalonScallableListView.Location = new System.Drawing.Point(0, 27);
            this.DispStatTalonScallableListView.MultiSelect = false;
            this.DispStatTalonScallableListView.Name = "DispStatTalonScallableListView";
            this.DispStatTalonScallableListView.OwnerDraw = true;
            this.DispStatTalonScallableListView.ShowItemToolTips = true;
            this.DispStatTalonScallableListView.Size = new System.Drawing.Size(1030, 463);
            this.DispStatTalonScallableListView.TabIndex = 3;
            this.DispStatTalonScallableListView.UseCompatibleStateImageBehavior = false;
            this.DispStatTalonScallableListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "АК";
            this.columnHeader7.Width = 103;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "ФИО";
            this.columnHeader8.Width = 284;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Дата рождения";
            this.columnHeader9.Width = 144;
            // 
            // DispFromStatTalonPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.DispStatTalonScallableListView);
            this.Controls.Add(this.searchControl1);
            this.Name = "DispFromStatTalonPattern";
            this.Size = new System.Drawing.Size(1030, 490);
            this.ResumeLayout(false);

        }

        #endregion
        private VCLib.WinForms.Controls.SearchControl searchControl1;
        private VCLib.WinForms.Controls.ScallableListView scallableListView1;
        private VCLib.WinForms.Controls.ScallableListView DispStatTalonScallableListView;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
    }
}
