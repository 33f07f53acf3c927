namespace AKUZ.Client
{
    partial class PatientsInReanimationOfDivisionPattern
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
            this.PatientsInReanimationListView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader0 = new System.Windows.Forms.ColumnHeader();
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
            this.searchControl1.Size = new System.Drawing.Size(1583, 27);
            this.searchControl1.TabIndex = 0;
            // 
            // PatientsInReanimationListView
            // 
            this.PatientsInReanimationListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatientsInReanimationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader0,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.PatientsInReanimationListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PatientsInReanimationListView.EditorMode = false;
            this.PatientsInReanimationListView.FullRowSelect = true;
            this.PatientsInReanimationListView.GridLines = true;
            this.PatientsInReanimationListView.GroupItemByColor = false;
            this.PatientsInReanimationListView.HideSelection = false;
            this.PatientsInReanimationListView.Location = new System.Drawing.Point(0, 27);
            this.PatientsInReanimationListView.MultiSelect = false;
            this.PatientsInReanimationListView.Name = "PatientsInReanimationListView";
            this.PatientsInReanimationListView.OwnerDraw = true;
            this.PatientsInReanimationListView.ShowItemToolTips = true;
            this.PatientsInReanimationListView.Size = new System.Drawing.Size(1583, 449);
            this.PatientsInReanimationListView.TabIndex = 1;
            this.PatientsInReanimationListView.UseCompatibleStateImageBehavior = false;
            this.PatientsInReanimationListView.View = System.Windows.Forms.View.Details;
            this.PatientsInReanimationListView.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            this.PatientsInReanimationListView.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ИБ";
            this.columnHeader1.Width = 109;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата поступления";
            this.columnHeader2.Width = 108;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "ФИО";
            this.columnHeader3.Width = 245;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Палата";
            this.columnHeader4.Width = 67;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Профиль койки";
            this.columnHeader5.Width = 98;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Текущий диагноз";
            this.columnHeader6.Width = 109;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Операция";
            this.columnHeader7.Width = 225;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Дней в реанимации";
            this.columnHeader8.Width = 121;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Состояние протокола";
            this.columnHeader9.Width = 163;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Последнее мероприятие";
            this.columnHeader10.Width = 212;
            // 
            // columnHeader0
            // 
            this.columnHeader0.Text = "Индикаторы";
            // 
            // PatientsInReanimationOfDivisionPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PatientsInReanimationListView);
            this.Controls.Add(this.searchControl1);
            this.Name = "PatientsInReanimationOfDivisionPattern";
            this.Size = new System.Drawing.Size(1583, 476);
            this.ResumeLayout(false);

        }

        #endregion

        private VCLib.WinForms.Controls.SearchControl searchControl1;
        private VCLib.WinForms.Controls.ScallableListView PatientsInReanimationListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader0;
    }
}
