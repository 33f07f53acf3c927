using System;

namespace AKUZ.Client
{
    partial class SickCallHomePattern
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private VCLib.WinForms.Controls.ScallableListView DistrictPatientsScallableListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private VCLib.WinForms.Controls.ScallableListView scallableListView1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private VCLib.WinForms.Controls.SearchControl searchControl1;
        private CustomFiltersControl customFiltersControl1;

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
            this.DistrictPatientsScallableListView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.customFiltersControl1 = new AKUZ.Client.CustomFiltersControl();
            this.SuspendLayout();
            // 
            // DistrictPatientsScallableListView
            // 
            this.DistrictPatientsScallableListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DistrictPatientsScallableListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader1,
            this.columnHeader4,
            this.columnHeader6});
            this.DistrictPatientsScallableListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DistrictPatientsScallableListView.EditorMode = false;
            this.DistrictPatientsScallableListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DistrictPatientsScallableListView.FullRowSelect = true;
            this.DistrictPatientsScallableListView.GridLines = true;
            this.DistrictPatientsScallableListView.GroupItemByColor = false;
            this.DistrictPatientsScallableListView.HideSelection = false;
            this.DistrictPatientsScallableListView.Location = new System.Drawing.Point(0, 67);
            this.DistrictPatientsScallableListView.MultiSelect = false;
            this.DistrictPatientsScallableListView.Name = "DistrictPatientsScallableListView";
            this.DistrictPatientsScallableListView.OwnerDraw = true;
            this.DistrictPatientsScallableListView.ShowItemToolTips = true;
            this.DistrictPatientsScallableListView.Size = new System.Drawing.Size(986, 423);
            this.DistrictPatientsScallableListView.TabIndex = 2;
            this.DistrictPatientsScallableListView.UseCompatibleStateImageBehavior = false;
            this.DistrictPatientsScallableListView.View = System.Windows.Forms.View.Details;
            this.DistrictPatientsScallableListView.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            this.DistrictPatientsScallableListView.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "АК";
            this.columnHeader5.Width = 82;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ФИО";
            this.columnHeader2.Width = 250;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата рождения";
            this.columnHeader3.Width = 150;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Статус";
            this.columnHeader1.Width = 146;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Номер телефона";
            this.columnHeader4.Width = 150;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Адрес";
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
            // searchControl1
            // 
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.searchControl1.Location = new System.Drawing.Point(0, 40);
            this.searchControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(986, 27);
            this.searchControl1.TabIndex = 13;
            // 
            // customFiltersControl1
            // 
            this.customFiltersControl1.AutoScroll = true;
            this.customFiltersControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.customFiltersControl1.Location = new System.Drawing.Point(0, 0);
            this.customFiltersControl1.Name = "customFiltersControl1";
            this.customFiltersControl1.Size = new System.Drawing.Size(986, 40);
            this.customFiltersControl1.TabIndex = 12;
            // 
            // SickCallHomePattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.DistrictPatientsScallableListView);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.customFiltersControl1);
            this.Name = "SickCallHomePattern";
            this.Size = new System.Drawing.Size(986, 490);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
