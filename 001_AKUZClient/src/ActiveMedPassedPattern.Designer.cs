namespace AKUZ.Client
{
    using System.Windows.Forms;

    using VCLib.WinForms.Controls;

    partial class ActiveMedPassedPattern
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.CurrentDateWinUICheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.OnlyOpenMedPassWinUICheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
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
            this.searchControl1.Size = new System.Drawing.Size(800, 27);
            this.searchControl1.TabIndex = 0;
            // 
            // scallableListView1
            // 
            this.scallableListView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scallableListView1.BackColor = System.Drawing.Color.White;
            this.scallableListView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scallableListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader9,
            this.columnHeader8,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.scallableListView1.EditorMode = false;
            this.scallableListView1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scallableListView1.FullRowSelect = true;
            this.scallableListView1.GridLines = true;
            this.scallableListView1.GroupItemByColor = false;
            this.scallableListView1.HideSelection = false;
            this.scallableListView1.Location = new System.Drawing.Point(0, 27);
            this.scallableListView1.MultiSelect = false;
            this.scallableListView1.Name = "scallableListView1";
            this.scallableListView1.OwnerDraw = true;
            this.scallableListView1.ShowItemToolTips = true;
            this.scallableListView1.Size = new System.Drawing.Size(800, 433);
            this.scallableListView1.TabIndex = 1;
            this.scallableListView1.UseCompatibleStateImageBehavior = false;
            this.scallableListView1.View = System.Windows.Forms.View.Details;
            this.scallableListView1.SelectedIndexChanged += this.scallableListView1_SelectedIndexChanged;
            this.scallableListView1.DoubleClick += this.scallableListView1_DoubleClick;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = @"ИБ";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = @"ФИО пациента";
            this.columnHeader2.Width = 220;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = @"Отделение";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = @"Время выдачи пропуска";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = @"Тип пропуска";
            this.columnHeader8.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = @"Пропуск";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = @"Телефон отделения";
            this.columnHeader6.Width = 127;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = @"Телефон владельца";
            this.columnHeader7.Width = 129;
            // 
            // CurrentDateWinUICheckBox
            // 
            this.CurrentDateWinUICheckBox.AccentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(95)))), ((int)(((byte)(184)))));
            this.CurrentDateWinUICheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(110)))), ((int)(((byte)(190)))));
            this.CurrentDateWinUICheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CurrentDateWinUICheckBox.Checked = true;
            this.CurrentDateWinUICheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CurrentDateWinUICheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.CurrentDateWinUICheckBox.Location = new System.Drawing.Point(316, 468);
            this.CurrentDateWinUICheckBox.Name = "CurrentDateWinUICheckBox";
            this.CurrentDateWinUICheckBox.Size = new System.Drawing.Size(349, 24);
            this.CurrentDateWinUICheckBox.TabIndex = 2;
            this.CurrentDateWinUICheckBox.Text = @"показывать пропуска на ";
            this.CurrentDateWinUICheckBox.UseVisualStyleBackColor = true;
            this.CurrentDateWinUICheckBox.CheckedChanged += this.CurrentDateWinUICheckBox_CheckedChanged;
            // 
            // OnlyOpenMedPassWinUICheckBox
            // 
            this.OnlyOpenMedPassWinUICheckBox.AccentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(95)))), ((int)(((byte)(184)))));
            this.OnlyOpenMedPassWinUICheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(110)))), ((int)(((byte)(190)))));
            this.OnlyOpenMedPassWinUICheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OnlyOpenMedPassWinUICheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.OnlyOpenMedPassWinUICheckBox.Location = new System.Drawing.Point(8, 468);
            this.OnlyOpenMedPassWinUICheckBox.Name = "OnlyOpenMedPassWinUICheckBox";
            this.OnlyOpenMedPassWinUICheckBox.Size = new System.Drawing.Size(302, 24);
            this.OnlyOpenMedPassWinUICheckBox.TabIndex = 3;
            this.OnlyOpenMedPassWinUICheckBox.Text = @"показывать только не сданные пропуска";
            this.OnlyOpenMedPassWinUICheckBox.UseVisualStyleBackColor = true;
            this.OnlyOpenMedPassWinUICheckBox.CheckedChanged += this.OnlyOpenMedPassWinUICheckBox_CheckedChanged;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = @"Плановое время сдачи";
            // 
            // ActiveMedPassedPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.CurrentDateWinUICheckBox);
            this.Controls.Add(this.OnlyOpenMedPassWinUICheckBox);
            this.Controls.Add(this.scallableListView1);
            this.Controls.Add(this.searchControl1);
            this.Name = "ActiveMedPassedPattern";
            this.Size = new System.Drawing.Size(800, 500);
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
        private WinUICheckBox CurrentDateWinUICheckBox;
        private WinUICheckBox OnlyOpenMedPassWinUICheckBox;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
    }
}
