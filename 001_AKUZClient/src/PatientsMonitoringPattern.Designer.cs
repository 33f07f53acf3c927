namespace AKUZ.Client {
    partial class PatientsMonitoringPattern {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.DistrictPatientsScallableListView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            this.customFiltersControl1 = new AKUZ.Client.CustomFiltersControl();
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // DistrictPatientsScallableListView
            // 
            this.DistrictPatientsScallableListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DistrictPatientsScallableListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader5,
            this.columnHeader7,
            this.columnHeader6,
            this.columnHeader3,
            this.columnHeader4});
            this.DistrictPatientsScallableListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DistrictPatientsScallableListView.EditorMode = false;
            this.DistrictPatientsScallableListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DistrictPatientsScallableListView.FullRowSelect = true;
            this.DistrictPatientsScallableListView.GridLines = true;
            this.DistrictPatientsScallableListView.GroupItemByColor = false;
            this.DistrictPatientsScallableListView.HideSelection = false;
            this.DistrictPatientsScallableListView.Location = new System.Drawing.Point(0, 82);
            this.DistrictPatientsScallableListView.Margin = new System.Windows.Forms.Padding(4);
            this.DistrictPatientsScallableListView.MultiSelect = false;
            this.DistrictPatientsScallableListView.Name = "DistrictPatientsScallableListView";
            this.DistrictPatientsScallableListView.OwnerDraw = true;
            this.DistrictPatientsScallableListView.ShowItemToolTips = true;
            this.DistrictPatientsScallableListView.Size = new System.Drawing.Size(1316, 521);
            this.DistrictPatientsScallableListView.TabIndex = 2;
            this.DistrictPatientsScallableListView.UseCompatibleStateImageBehavior = false;
            this.DistrictPatientsScallableListView.View = System.Windows.Forms.View.Details;
            this.DistrictPatientsScallableListView.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            this.DistrictPatientsScallableListView.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "АК";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ФИО";
            this.columnHeader2.Width = 197;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Программа мониторинга";
            this.columnHeader5.Width = 180;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Дата обращения";
            this.columnHeader7.Width = 132;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Статус";
            this.columnHeader6.Width = 123;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата рождения";
            this.columnHeader3.Width = 92;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Номер телефона";
            this.columnHeader4.Width = 150;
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
            // customFiltersControl1
            // 
            this.customFiltersControl1.AutoScroll = true;
            this.customFiltersControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.customFiltersControl1.Location = new System.Drawing.Point(0, 0);
            this.customFiltersControl1.Margin = new System.Windows.Forms.Padding(5);
            this.customFiltersControl1.Name = "customFiltersControl1";
            this.customFiltersControl1.Size = new System.Drawing.Size(1316, 49);
            this.customFiltersControl1.TabIndex = 3;
            // 
            // searchControl1
            // 
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Location = new System.Drawing.Point(0, 49);
            this.searchControl1.Margin = new System.Windows.Forms.Padding(5);
            this.searchControl1.MaximumSize = new System.Drawing.Size(2667, 33);
            this.searchControl1.MinimumSize = new System.Drawing.Size(703, 33);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(1316, 33);
            this.searchControl1.TabIndex = 4;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Индикаторы риска";
            // 
            // PatientsMonitoringPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.DistrictPatientsScallableListView);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.customFiltersControl1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PatientsMonitoringPattern";
            this.Size = new System.Drawing.Size(1316, 603);
            this.ResumeLayout(false);

        }

        #endregion

        private VCLib.WinForms.Controls.ScallableListView DistrictPatientsScallableListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private VCLib.WinForms.Controls.ScallableListView scallableListView1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private CustomFiltersControl customFiltersControl1;
        private VCLib.WinForms.Controls.SearchControl searchControl1;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
    }
}
