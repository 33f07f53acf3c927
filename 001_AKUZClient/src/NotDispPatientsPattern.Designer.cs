namespace AKUZ.Client
{
    partial class NotDispPatientsPattern
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.NotDispPatientsScallableListView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            this.OnlyMyPatientsCB = new VCLib.WinForms.Controls.WinUICheckBox();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.BottomPanel.SuspendLayout();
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
            // NotDispPatientsScallableListView
            // 
            this.NotDispPatientsScallableListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NotDispPatientsScallableListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader7,
            this.columnHeader4,
            this.columnHeader8,
            this.columnHeader6});
            this.NotDispPatientsScallableListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NotDispPatientsScallableListView.EditorMode = false;
            this.NotDispPatientsScallableListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.NotDispPatientsScallableListView.FullRowSelect = true;
            this.NotDispPatientsScallableListView.GridLines = true;
            this.NotDispPatientsScallableListView.GroupItemByColor = false;
            this.NotDispPatientsScallableListView.HideSelection = false;
            this.NotDispPatientsScallableListView.Location = new System.Drawing.Point(0, 27);
            this.NotDispPatientsScallableListView.MultiSelect = false;
            this.NotDispPatientsScallableListView.Name = "NotDispPatientsScallableListView";
            this.NotDispPatientsScallableListView.OwnerDraw = true;
            this.NotDispPatientsScallableListView.ShowItemToolTips = true;
            this.NotDispPatientsScallableListView.Size = new System.Drawing.Size(1030, 429);
            this.NotDispPatientsScallableListView.TabIndex = 2;
            this.NotDispPatientsScallableListView.UseCompatibleStateImageBehavior = false;
            this.NotDispPatientsScallableListView.View = System.Windows.Forms.View.Details;
            this.NotDispPatientsScallableListView.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            this.NotDispPatientsScallableListView.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "АК";
            this.columnHeader1.Width = 103;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ФИО";
            this.columnHeader2.Width = 198;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата рождения";
            this.columnHeader3.Width = 144;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Основной диагноз";
            this.columnHeader7.Width = 82;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Дата постановки на ДУ";
            this.columnHeader4.Width = 87;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Дата снятия с учета";
            this.columnHeader8.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Дата следующей явки";
            this.columnHeader6.Width = 103;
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
            // OnlyMyPatientsCB
            // 
            this.OnlyMyPatientsCB.AccentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(95)))), ((int)(((byte)(184)))));
            this.OnlyMyPatientsCB.AccentHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(110)))), ((int)(((byte)(190)))));
            this.OnlyMyPatientsCB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OnlyMyPatientsCB.Checked = true;
            this.OnlyMyPatientsCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.OnlyMyPatientsCB.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.OnlyMyPatientsCB.Location = new System.Drawing.Point(850, 6);
            this.OnlyMyPatientsCB.Name = "OnlyMyPatientsCB";
            this.OnlyMyPatientsCB.Size = new System.Drawing.Size(172, 24);
            this.OnlyMyPatientsCB.TabIndex = 10;
            this.OnlyMyPatientsCB.Text = "Только мои пациенты";
            this.OnlyMyPatientsCB.UseVisualStyleBackColor = true;
            this.OnlyMyPatientsCB.CheckedChanged += new System.EventHandler(this.OnlyMyPatientsCB_CheckedChanged);
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.OnlyMyPatientsCB);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Location = new System.Drawing.Point(0, 456);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(1030, 34);
            this.BottomPanel.TabIndex = 11;
            // 
            // NotDispPatientsPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.NotDispPatientsScallableListView);
            this.Controls.Add(this.BottomPanel);
            this.Controls.Add(this.searchControl1);
            this.Name = "NotDispPatientsPattern";
            this.Size = new System.Drawing.Size(1030, 490);
            this.BottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private VCLib.WinForms.Controls.SearchControl searchControl1;
        private VCLib.WinForms.Controls.ScallableListView NotDispPatientsScallableListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private VCLib.WinForms.Controls.ScallableListView scallableListView1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private VCLib.WinForms.Controls.WinUICheckBox OnlyMyPatientsCB;
        private System.Windows.Forms.Panel BottomPanel;
    }
}
