namespace AKUZ.Client
{
    partial class RoutedDiagnosticsAnotherMOPattern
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.RoutesToDiagnostickView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.SuspendLayout();
            // 
            // RoutesToDiagnostickView
            // 
            this.RoutesToDiagnostickView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RoutesToDiagnostickView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RoutesToDiagnostickView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader23,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader13,
            this.columnHeader6,
            this.columnHeader7});
            this.RoutesToDiagnostickView.EditorMode = false;
            this.RoutesToDiagnostickView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RoutesToDiagnostickView.FullRowSelect = true;
            this.RoutesToDiagnostickView.GridLines = true;
            this.RoutesToDiagnostickView.GroupItemByColor = false;
            this.RoutesToDiagnostickView.HideSelection = false;
            this.RoutesToDiagnostickView.Location = new System.Drawing.Point(0, 33);
            this.RoutesToDiagnostickView.MultiSelect = false;
            this.RoutesToDiagnostickView.Name = "RoutesToDiagnostickView";
            this.RoutesToDiagnostickView.OwnerDraw = true;
            this.RoutesToDiagnostickView.ShowItemToolTips = true;
            this.RoutesToDiagnostickView.Size = new System.Drawing.Size(878, 406);
            this.RoutesToDiagnostickView.TabIndex = 2;
            this.RoutesToDiagnostickView.UseCompatibleStateImageBehavior = false;
            this.RoutesToDiagnostickView.View = System.Windows.Forms.View.Details;
            this.RoutesToDiagnostickView.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            this.RoutesToDiagnostickView.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Дата назначения";
            this.columnHeader8.Width = 121;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "Дата записи";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Направившее отделение";
            this.columnHeader4.Width = 152;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "ФИО пациента";
            this.columnHeader5.Width = 136;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Возраст";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Диагноз";
            this.columnHeader6.Width = 122;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Исследование";
            this.columnHeader7.Width = 155;
            // 
            // searchControl1
            // 
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Location = new System.Drawing.Point(0, 0);
            this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(878, 27);
            this.searchControl1.TabIndex = 6;
            // 
            // RoutedDiagnosticsAnotherMOPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.RoutesToDiagnostickView);
            this.Name = "RoutedDiagnosticsAnotherMOPattern";
            this.Size = new System.Drawing.Size(878, 439);
            this.ResumeLayout(false);

        }

        #endregion

        private VCLib.WinForms.Controls.ScallableListView RoutesToDiagnostickView;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private VCLib.WinForms.Controls.SearchControl searchControl1;
    }
}
