namespace AKUZ.Client
{
    partial class OperationTodayPattern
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
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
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
            this.searchControl1.Size = new System.Drawing.Size(771, 27);
            this.searchControl1.TabIndex = 0;
            // 
            // scallableListView1
            // 
            this.scallableListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.scallableListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scallableListView1.EditorMode = false;
            this.scallableListView1.FullRowSelect = true;
            this.scallableListView1.GridLines = true;
            this.scallableListView1.GroupItemByColor = false;
            this.scallableListView1.HideSelection = false;
            this.scallableListView1.Location = new System.Drawing.Point(0, 27);
            this.scallableListView1.MultiSelect = false;
            this.scallableListView1.Name = "scallableListView1";
            this.scallableListView1.OwnerDraw = true;
            this.scallableListView1.ShowItemToolTips = true;
            this.scallableListView1.Size = new System.Drawing.Size(771, 449);
            this.scallableListView1.TabIndex = 1;
            this.scallableListView1.UseCompatibleStateImageBehavior = false;
            this.scallableListView1.View = System.Windows.Forms.View.Details;
            this.scallableListView1.SelectedIndexChanged += new System.EventHandler(this.scallableListView1_SelectedIndexChanged);
            this.scallableListView1.DoubleClick += new System.EventHandler(this.scallableListView1_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата поступления";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ФИО";
            this.columnHeader2.Width = 276;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Палата";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Диагноз";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Операция";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Назначенное время";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Сосояние протокола";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Поледенее мероприятие";
            // 
            // OperationTodayPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scallableListView1);
            this.Controls.Add(this.searchControl1);
            this.Name = "OperationTodayPanel";
            this.Size = new System.Drawing.Size(771, 476);
            this.ResumeLayout(false);

        }

        #endregion

        private VCLib.WinForms.Controls.SearchControl searchControl1;
        private VCLib.WinForms.Controls.ScallableListView scallableListView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
    }
}
