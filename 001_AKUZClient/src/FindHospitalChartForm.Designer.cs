namespace AKUZ.Client
{
    partial class FindHospitalChartForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox SearchTextBox;
        private System.Windows.Forms.GroupBox PatientGroupBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox AdressTextBox;
        private System.Windows.Forms.TextBox BirthdayTextBox;
        private PriteTra.UI.GlassButton specialButton1;
        private System.Windows.Forms.ComboBox YearComboBox;
        private System.Windows.Forms.TextBox FIOTextBox;
        private System.Windows.Forms.Label ChildrenLabel;
        private System.Windows.Forms.Label ChildrenNumberLabel;
        private PriteTra.UI.GlassButton glassButton1;
        private System.Windows.Forms.Timer SearchTimer;
        private System.Windows.Forms.Label ScanerActivityLabel;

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
            this.components = new System.ComponentModel.Container();
            this.SearchTextBox = new System.Windows.Forms.TextBox();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.ChildrenNumberLabel = new System.Windows.Forms.Label();
            this.FIOTextBox = new System.Windows.Forms.TextBox();
            this.BirthdayTextBox = new System.Windows.Forms.TextBox();
            this.ChildrenLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.AdressTextBox = new System.Windows.Forms.TextBox();
            this.YearComboBox = new System.Windows.Forms.ComboBox();
            this.specialButton1 = new PriteTra.UI.GlassButton();
            this.glassButton1 = new PriteTra.UI.GlassButton();
            this.SearchTimer = new System.Windows.Forms.Timer(this.components);
            this.ScanerActivityLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.PatientGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchTextBox.Location = new System.Drawing.Point(114, 25);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(308, 20);
            this.SearchTextBox.TabIndex = 0;
            this.SearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.SearchTextBox.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // PatientGroupBox
            // 
            this.PatientGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.PatientGroupBox.Controls.Add(this.ChildrenNumberLabel);
            this.PatientGroupBox.Controls.Add(this.FIOTextBox);
            this.PatientGroupBox.Controls.Add(this.BirthdayTextBox);
            this.PatientGroupBox.Controls.Add(this.ChildrenLabel);
            this.PatientGroupBox.Controls.Add(this.label1);
            this.PatientGroupBox.Controls.Add(this.label2);
            this.PatientGroupBox.Controls.Add(this.AdressTextBox);
            this.PatientGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientGroupBox.Location = new System.Drawing.Point(5, 45);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(619, 74);
            this.PatientGroupBox.TabIndex = 3;
            this.PatientGroupBox.TabStop = false;
            this.PatientGroupBox.Text = "Пациент";
            // 
            // ChildrenNumberLabel
            // 
            this.ChildrenNumberLabel.AutoSize = true;
            this.ChildrenNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.ChildrenNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ChildrenNumberLabel.Location = new System.Drawing.Point(450, 27);
            this.ChildrenNumberLabel.Name = "ChildrenNumberLabel";
            this.ChildrenNumberLabel.Size = new System.Drawing.Size(15, 16);
            this.ChildrenNumberLabel.TabIndex = 10;
            this.ChildrenNumberLabel.Text = "0";
            this.ChildrenNumberLabel.Visible = false;
            // 
            // FIOTextBox
            // 
            this.FIOTextBox.BackColor = System.Drawing.Color.White;
            this.FIOTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FIOTextBox.Location = new System.Drawing.Point(109, 24);
            this.FIOTextBox.Name = "FIOTextBox";
            this.FIOTextBox.ReadOnly = true;
            this.FIOTextBox.Size = new System.Drawing.Size(335, 22);
            this.FIOTextBox.TabIndex = 0;
            this.FIOTextBox.TabStop = false;
            // 
            // BirthdayTextBox
            // 
            this.BirthdayTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthdayTextBox.BackColor = System.Drawing.Color.White;
            this.BirthdayTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BirthdayTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BirthdayTextBox.Location = new System.Drawing.Point(515, 24);
            this.BirthdayTextBox.Name = "BirthdayTextBox";
            this.BirthdayTextBox.ReadOnly = true;
            this.BirthdayTextBox.Size = new System.Drawing.Size(98, 22);
            this.BirthdayTextBox.TabIndex = 1;
            this.BirthdayTextBox.TabStop = false;
            // 
            // ChildrenLabel
            // 
            this.ChildrenLabel.AutoSize = true;
            this.ChildrenLabel.BackColor = System.Drawing.Color.Transparent;
            this.ChildrenLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ChildrenLabel.Location = new System.Drawing.Point(469, 27);
            this.ChildrenLabel.Name = "ChildrenLabel";
            this.ChildrenLabel.Size = new System.Drawing.Size(42, 16);
            this.ChildrenLabel.TabIndex = 10;
            this.ChildrenLabel.Text = "Плод";
            this.ChildrenLabel.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(7, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "ФИО";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(7, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 16);
            this.label2.TabIndex = 12;
            this.label2.Text = "Адрес";
            // 
            // AdressTextBox
            // 
            this.AdressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AdressTextBox.BackColor = System.Drawing.Color.White;
            this.AdressTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AdressTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AdressTextBox.Location = new System.Drawing.Point(109, 50);
            this.AdressTextBox.Name = "AdressTextBox";
            this.AdressTextBox.ReadOnly = true;
            this.AdressTextBox.Size = new System.Drawing.Size(504, 22);
            this.AdressTextBox.TabIndex = 2;
            this.AdressTextBox.TabStop = false;
            // 
            // YearComboBox
            // 
            this.YearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YearComboBox.FormattingEnabled = true;
            this.YearComboBox.Location = new System.Drawing.Point(429, 24);
            this.YearComboBox.Name = "YearComboBox";
            this.YearComboBox.Size = new System.Drawing.Size(85, 21);
            this.YearComboBox.TabIndex = 1;
            this.YearComboBox.TabStop = false;
            // 
            // specialButton1
            // 
            this.specialButton1.BackColor = System.Drawing.Color.Transparent;
            this.specialButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.specialButton1.ForeColor = System.Drawing.Color.Black;
            this.specialButton1.GlowColor = System.Drawing.Color.Teal;
            this.specialButton1.Location = new System.Drawing.Point(520, 25);
            this.specialButton1.Name = "specialButton1";
            this.specialButton1.Size = new System.Drawing.Size(98, 20);
            this.specialButton1.TabIndex = 2;
            this.specialButton1.TabStop = false;
            this.specialButton1.Text = "Редактировать";
            this.specialButton1.Click += new System.EventHandler(this.specialButton1_Click);
            // 
            // glassButton1
            // 
            this.glassButton1.BackColor = System.Drawing.Color.Transparent;
            this.glassButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassButton1.ForeColor = System.Drawing.Color.Black;
            this.glassButton1.GlowColor = System.Drawing.Color.Teal;
            this.glassButton1.Location = new System.Drawing.Point(5, 25);
            this.glassButton1.Name = "glassButton1";
            this.glassButton1.Size = new System.Drawing.Size(98, 20);
            this.glassButton1.TabIndex = 2;
            this.glassButton1.TabStop = false;
            this.glassButton1.Text = "Поиск";
            this.glassButton1.Click += new System.EventHandler(this.label3_Click);
            // 
            // SearchTimer
            // 
            this.SearchTimer.Interval = 600;
            this.SearchTimer.Tick += new System.EventHandler(this.SearchTimer_Tick);
            // 
            // ScanerActivityLabel
            // 
            this.ScanerActivityLabel.AutoSize = true;
            this.ScanerActivityLabel.Location = new System.Drawing.Point(12, 9);
            this.ScanerActivityLabel.Name = "ScanerActivityLabel";
            this.ScanerActivityLabel.Size = new System.Drawing.Size(88, 13);
            this.ScanerActivityLabel.TabIndex = 10;
            this.ScanerActivityLabel.Text = "Сканер активен";
            this.ScanerActivityLabel.Visible = false;
            // 
            // FindHospitalChartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ScanerActivityLabel);
            this.Controls.Add(this.YearComboBox);
            this.Controls.Add(this.glassButton1);
            this.Controls.Add(this.specialButton1);
            this.Controls.Add(this.SearchTextBox);
            this.Controls.Add(this.PatientGroupBox);
            this.MaximumSize = new System.Drawing.Size(629, 124);
            this.MinimumSize = new System.Drawing.Size(629, 104);
            this.Name = "FindHospitalChartForm";
            this.Size = new System.Drawing.Size(629, 124);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
