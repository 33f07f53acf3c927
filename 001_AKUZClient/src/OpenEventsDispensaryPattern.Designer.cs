namespace AKUZ.Client
{
    partial class OpenEventsDispensaryPattern
    {
        /// <summary>
        /// Контейнер компонентов формы.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освобождает используемые ресурсы.
        /// </summary>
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
            this.customFiltersControl1 = new CustomFiltersControl();
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.OpenEventsListView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // customFiltersControl1
            // 
            this.customFiltersControl1.AutoScroll = true;
            this.customFiltersControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.customFiltersControl1.Location = new System.Drawing.Point(0, 0);
            this.customFiltersControl1.Name = "customFiltersControl1";
            this.customFiltersControl1.Size = new System.Drawing.Size(1008, 40);
            this.customFiltersControl1.TabIndex = 11;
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
            this.searchControl1.Size = new System.Drawing.Size(1008, 27);
            this.searchControl1.TabIndex = 14;
            // 
            // OpenEventsListView
            // 
            this.OpenEventsListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OpenEventsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader4,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader10,
            this.columnHeader14});
            this.OpenEventsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OpenEventsListView.EditorMode = false;
            this.OpenEventsListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OpenEventsListView.FullRowSelect = true;
            this.OpenEventsListView.GridLines = true;
            this.OpenEventsListView.GroupItemByColor = false;
            this.OpenEventsListView.HideSelection = false;
            this.OpenEventsListView.Location = new System.Drawing.Point(0, 67);
            this.OpenEventsListView.MultiSelect = false;
            this.OpenEventsListView.Name = "OpenEventsListView";
            this.OpenEventsListView.OwnerDraw = true;
            this.OpenEventsListView.ShowItemToolTips = true;
            this.OpenEventsListView.Size = new System.Drawing.Size(1008, 467);
            this.OpenEventsListView.TabIndex = 15;
            this.OpenEventsListView.UseCompatibleStateImageBehavior = false;
            this.OpenEventsListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Индикаторы";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ФИО";
            this.columnHeader2.Width = 213;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "AK";
            this.columnHeader3.Width = 50;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "МКБ";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Дата первого осмотра";
            this.columnHeader6.Width = 139;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Дата последнего осмотра";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Дата рождения";
            this.columnHeader8.Width = 98;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Повторный прием";
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Телефон";
            this.columnHeader14.Width = 85;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Тип";
            // 
            // OpenEventsDispensaryPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OpenEventsListView);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.customFiltersControl1);
            this.Name = "OpenEventsDispensaryPattern";
            this.Size = new System.Drawing.Size(1008, 534);
            this.ResumeLayout(false);

        }

        #endregion

        private CustomFiltersControl customFiltersControl1;
        private VCLib.WinForms.Controls.SearchControl searchControl1;
        private VCLib.WinForms.Controls.ScallableListView OpenEventsListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader4;
    }
}
