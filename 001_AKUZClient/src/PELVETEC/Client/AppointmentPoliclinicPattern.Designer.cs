using PriteTra.Client.WinAppFramework;

namespace AKUZ.Client
{
    partial class AppointmentPoliclinicPattern
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.AppointmentListView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.customFiltersControl1 = new CustomFiltersControl();
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.SuspendLayout();
            // 
            // AppointmentListView
            // 
            this.AppointmentListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AppointmentListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader1,
            this.columnHeader13,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader21,
            this.columnHeader12,
            this.columnHeader22,
            this.columnHeader23});
            this.AppointmentListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AppointmentListView.EditorMode = false;
            this.AppointmentListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AppointmentListView.FullRowSelect = true;
            this.AppointmentListView.GridLines = true;
            this.AppointmentListView.GroupItemByColor = false;
            this.AppointmentListView.HideSelection = false;
            this.AppointmentListView.Location = new System.Drawing.Point(0, 67);
            this.AppointmentListView.MultiSelect = false;
            this.AppointmentListView.Name = "AppointmentListView";
            this.AppointmentListView.OwnerDraw = true;
            this.AppointmentListView.ShowItemToolTips = true;
            this.AppointmentListView.Size = new System.Drawing.Size(878, 525);
            this.AppointmentListView.TabIndex = 1;
            this.AppointmentListView.UseCompatibleStateImageBehavior = false;
            this.AppointmentListView.View = System.Windows.Forms.View.Details;
            this.AppointmentListView.SelectedIndexChanged += new System.EventHandler(this.AppointmentListView_SelectedIndexChanged);
            this.AppointmentListView.DoubleClick += new System.EventHandler(this.AppointmentListView_DoubleClick);
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Тип";
            this.columnHeader11.Width = 150;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ФИО";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "AK";
            this.columnHeader13.Width = 50;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Талон";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Дата записи";
            this.columnHeader4.Width = 100;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "Дата рождения";
            this.columnHeader21.Width = 100;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Статус";
            this.columnHeader12.Width = 200;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "МО прикрепления";
            this.columnHeader22.Width = 250;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "Телефон";
            this.columnHeader23.Width = 85;
            // 
            // customFiltersControl1
            // 
            this.customFiltersControl1.AutoScroll = true;
            this.customFiltersControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.customFiltersControl1.Location = new System.Drawing.Point(0, 0);
            this.customFiltersControl1.Name = "customFiltersControl1";
            this.customFiltersControl1.Size = new System.Drawing.Size(878, 40);
            this.customFiltersControl1.TabIndex = 8;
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
            this.searchControl1.Size = new System.Drawing.Size(878, 27);
            this.searchControl1.TabIndex = 9;
            // 
            // AppointmentPoliclinicPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AppointmentListView);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.customFiltersControl1);
            this.Name = "AppointmentPoliclinicPattern";
            this.Size = new System.Drawing.Size(878, 592);
            this.ResumeLayout(false);

        }

        private VCLib.WinForms.Controls.ScallableListView AppointmentListView;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private CustomFiltersControl customFiltersControl1;
        private VCLib.WinForms.Controls.SearchControl searchControl1;
    }
}
