namespace AKUZ.Client
{
    partial class AutopsyProtocolFindForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SearchTextBox = new System.Windows.Forms.TextBox();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.BirthdayTextBox = new PriteTra.UI.DbcTextBox();
            this.FIOTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.AdressTextBox = new PriteTra.UI.DbcTextBox();
            this.DateTextBox = new PriteTra.UI.DbcTextBox();
            this.NumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.NewPatientButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.BasementDeathTextBox = new PriteTra.UI.DbcTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.TheDeathOccuredTextBox = new PriteTra.UI.DbcTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.DeathOccuredTextBox = new PriteTra.UI.DbcTextBox();
            this.DaeathPlaceTextBox = new PriteTra.UI.DbcTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.FIOTextBoxx = new PriteTra.UI.DbcTextBox();
            this.DateDeathTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthdayTextBoxx = new PriteTra.UI.DbcTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.DeathCertificateButton = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.EditProtocolButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.PatientGroupBox.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.SearchTextBox.Location = new System.Drawing.Point(87, 3);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(396, 22);
            this.SearchTextBox.TabIndex = 1;
            this.SearchTextBox.TextChanged += new System.EventHandler(this.SearchTextBox_TextChanged);
            this.SearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // PatientGroupBox
            // 
            this.PatientGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.PatientGroupBox.Controls.Add(this.EditProtocolButton);
            this.PatientGroupBox.Controls.Add(this.BirthdayTextBox);
            this.PatientGroupBox.Controls.Add(this.FIOTextBox);
            this.PatientGroupBox.Controls.Add(this.label1);
            this.PatientGroupBox.Controls.Add(this.label2);
            this.PatientGroupBox.Controls.Add(this.AdressTextBox);
            this.PatientGroupBox.Controls.Add(this.DateTextBox);
            this.PatientGroupBox.Controls.Add(this.NumberTextBox);
            this.PatientGroupBox.Controls.Add(this.label4);
            this.PatientGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientGroupBox.Location = new System.Drawing.Point(3, 44);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(616, 101);
            this.PatientGroupBox.TabIndex = 2;
            this.PatientGroupBox.TabStop = false;
            this.PatientGroupBox.Text = "Пациент";
            // 
            // BirthdayTextBox
            // 
            this.BirthdayTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthdayTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BirthdayTextBox.ForceReadOnly = true;
            this.BirthdayTextBox.Location = new System.Drawing.Point(491, 46);
            this.BirthdayTextBox.Name = "BirthdayTextBox";
            this.BirthdayTextBox.Size = new System.Drawing.Size(119, 22);
            this.BirthdayTextBox.TabIndex = 1;
            // 
            // FIOTextBox
            // 
            this.FIOTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FIOTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FIOTextBox.ForceReadOnly = true;
            this.FIOTextBox.Location = new System.Drawing.Point(84, 46);
            this.FIOTextBox.Name = "FIOTextBox";
            this.FIOTextBox.Size = new System.Drawing.Size(401, 22);
            this.FIOTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(6, 49);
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
            this.label2.Location = new System.Drawing.Point(6, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 16);
            this.label2.TabIndex = 12;
            this.label2.Text = "Адрес";
            // 
            // AdressTextBox
            // 
            this.AdressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AdressTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AdressTextBox.ForceReadOnly = true;
            this.AdressTextBox.Location = new System.Drawing.Point(84, 74);
            this.AdressTextBox.Name = "AdressTextBox";
            this.AdressTextBox.Size = new System.Drawing.Size(526, 22);
            this.AdressTextBox.TabIndex = 2;
            // 
            // DateTextBox
            // 
            this.DateTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DateTextBox.ForceReadOnly = true;
            this.DateTextBox.Location = new System.Drawing.Point(195, 18);
            this.DateTextBox.Name = "DateTextBox";
            this.DateTextBox.Size = new System.Drawing.Size(102, 22);
            this.DateTextBox.TabIndex = 4;
            // 
            // NumberTextBox
            // 
            this.NumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.NumberTextBox.ForceReadOnly = true;
            this.NumberTextBox.Location = new System.Drawing.Point(84, 18);
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.Size = new System.Drawing.Size(105, 22);
            this.NumberTextBox.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(6, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 16);
            this.label4.TabIndex = 16;
            this.label4.Text = "Протокол";
            // 
            // NewPatientButton
            // 
            this.NewPatientButton.Enabled = false;
            this.NewPatientButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewPatientButton.Location = new System.Drawing.Point(507, 3);
            this.NewPatientButton.Name = "NewPatientButton";
            this.NewPatientButton.Size = new System.Drawing.Size(112, 23);
            this.NewPatientButton.TabIndex = 1;
            this.NewPatientButton.Text = "Новый протокол";
            this.NewPatientButton.UseVisualStyleBackColor = true;
            this.NewPatientButton.Click += new System.EventHandler(this.NewPatientButton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label5.Location = new System.Drawing.Point(3, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "Поиск";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.BasementDeathTextBox);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.TheDeathOccuredTextBox);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.DeathOccuredTextBox);
            this.groupBox3.Controls.Add(this.DaeathPlaceTextBox);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.FIOTextBoxx);
            this.groupBox3.Controls.Add(this.DateDeathTextBox);
            this.groupBox3.Controls.Add(this.BirthdayTextBoxx);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.DeathCertificateButton);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox3.Location = new System.Drawing.Point(3, 151);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(616, 163);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Свидетельство о смерти";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 80);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(99, 16);
            this.label16.TabIndex = 142;
            this.label16.Text = "Место смерти";
            // 
            // BasementDeathTextBox
            // 
            this.BasementDeathTextBox.ForceReadOnly = true;
            this.BasementDeathTextBox.Location = new System.Drawing.Point(145, 133);
            this.BasementDeathTextBox.Name = "BasementDeathTextBox";
            this.BasementDeathTextBox.Size = new System.Drawing.Size(350, 22);
            this.BasementDeathTextBox.TabIndex = 141;
            this.BasementDeathTextBox.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 136);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(133, 16);
            this.label15.TabIndex = 140;
            this.label15.Text = "Основание выдачи";
            // 
            // TheDeathOccuredTextBox
            // 
            this.TheDeathOccuredTextBox.ForceReadOnly = true;
            this.TheDeathOccuredTextBox.Location = new System.Drawing.Point(145, 105);
            this.TheDeathOccuredTextBox.Name = "TheDeathOccuredTextBox";
            this.TheDeathOccuredTextBox.Size = new System.Drawing.Size(465, 22);
            this.TheDeathOccuredTextBox.TabIndex = 139;
            this.TheDeathOccuredTextBox.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 108);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(116, 16);
            this.label14.TabIndex = 138;
            this.label14.Text = "Причина смерти";
            // 
            // DeathOccuredTextBox
            // 
            this.DeathOccuredTextBox.ForceReadOnly = true;
            this.DeathOccuredTextBox.Location = new System.Drawing.Point(145, 49);
            this.DeathOccuredTextBox.Name = "DeathOccuredTextBox";
            this.DeathOccuredTextBox.Size = new System.Drawing.Size(269, 22);
            this.DeathOccuredTextBox.TabIndex = 137;
            this.DeathOccuredTextBox.TabStop = false;
            // 
            // DaeathPlaceTextBox
            // 
            this.DaeathPlaceTextBox.ForceReadOnly = true;
            this.DaeathPlaceTextBox.Location = new System.Drawing.Point(145, 77);
            this.DaeathPlaceTextBox.Name = "DaeathPlaceTextBox";
            this.DaeathPlaceTextBox.Size = new System.Drawing.Size(465, 22);
            this.DaeathPlaceTextBox.TabIndex = 136;
            this.DaeathPlaceTextBox.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(129, 16);
            this.label13.TabIndex = 135;
            this.label13.Text = "Смерть наступила";
            // 
            // FIOTextBoxx
            // 
            this.FIOTextBoxx.ForceReadOnly = true;
            this.FIOTextBoxx.Location = new System.Drawing.Point(145, 21);
            this.FIOTextBoxx.Name = "FIOTextBoxx";
            this.FIOTextBoxx.Size = new System.Drawing.Size(365, 22);
            this.FIOTextBoxx.TabIndex = 134;
            this.FIOTextBoxx.TabStop = false;
            // 
            // DateDeathTextBox
            // 
            this.DateDeathTextBox.ForceReadOnly = true;
            this.DateDeathTextBox.Location = new System.Drawing.Point(516, 49);
            this.DateDeathTextBox.Name = "DateDeathTextBox";
            this.DateDeathTextBox.Size = new System.Drawing.Size(94, 22);
            this.DateDeathTextBox.TabIndex = 133;
            this.DateDeathTextBox.TabStop = false;
            // 
            // BirthdayTextBoxx
            // 
            this.BirthdayTextBoxx.ForceReadOnly = true;
            this.BirthdayTextBoxx.Location = new System.Drawing.Point(516, 21);
            this.BirthdayTextBoxx.Name = "BirthdayTextBoxx";
            this.BirthdayTextBoxx.Size = new System.Drawing.Size(94, 22);
            this.BirthdayTextBoxx.TabIndex = 132;
            this.BirthdayTextBoxx.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(39, 16);
            this.label12.TabIndex = 2;
            this.label12.Text = "ФИО";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(420, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 16);
            this.label11.TabIndex = 1;
            this.label11.Text = "Дата смерти";
            // 
            // DeathCertificateButton
            // 
            this.DeathCertificateButton.Location = new System.Drawing.Point(501, 133);
            this.DeathCertificateButton.Name = "DeathCertificateButton";
            this.DeathCertificateButton.Size = new System.Drawing.Size(109, 23);
            this.DeathCertificateButton.TabIndex = 0;
            this.DeathCertificateButton.Text = "Создать";
            this.DeathCertificateButton.UseVisualStyleBackColor = true;
            this.DeathCertificateButton.Click += new System.EventHandler(this.DeathCertificateButton_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 600;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // EditProtocolButton
            // 
            this.EditProtocolButton.Enabled = false;
            this.EditProtocolButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EditProtocolButton.Location = new System.Drawing.Point(491, 17);
            this.EditProtocolButton.Name = "EditProtocolButton";
            this.EditProtocolButton.Size = new System.Drawing.Size(119, 23);
            this.EditProtocolButton.TabIndex = 17;
            this.EditProtocolButton.Text = "Открыть";
            this.EditProtocolButton.UseVisualStyleBackColor = true;
            this.EditProtocolButton.Click += new System.EventHandler(this.EditProtocolButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label3.Location = new System.Drawing.Point(84, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(220, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Введите номер и год создания протокола";
            // 
            // AutopsyProtocolFindForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.SearchTextBox);
            this.Controls.Add(this.NewPatientButton);
            this.Controls.Add(this.PatientGroupBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(625, 315);
            this.MinimumSize = new System.Drawing.Size(625, 315);
            this.Name = "AutopsyProtocolFindForm";
            this.Size = new System.Drawing.Size(625, 315);
            this.Load += new System.EventHandler(this.AutopsyProtocolFindForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox SearchTextBox;
        private System.Windows.Forms.GroupBox PatientGroupBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button NewPatientButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button DeathCertificateButton;
        private System.Windows.Forms.Label label16;
        private PriteTra.UI.DbcTextBox TheDeathOccuredTextBox;
        private System.Windows.Forms.Label label15;
        private PriteTra.UI.DbcTextBox BasementDeathTextBox;
        private System.Windows.Forms.Label label14;
        private PriteTra.UI.DbcTextBox DeathOccuredTextBox;
        private System.Windows.Forms.Label label13;
        private PriteTra.UI.DbcTextBox DaeathPlaceTextBox;
        private PriteTra.UI.DbcTextBox FIOTextBoxx;
        private PriteTra.UI.DbcTextBox DateDeathTextBox;
        private PriteTra.UI.DbcTextBox BirthdayTextBoxx;
        private PriteTra.UI.DbcTextBox FIOTextBox;
        private PriteTra.UI.DbcTextBox AdressTextBox;
        private PriteTra.UI.DbcTextBox DateTextBox;
        private PriteTra.UI.DbcTextBox NumberTextBox;
        private PriteTra.UI.DbcTextBox BirthdayTextBox;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button EditProtocolButton;
        private System.Windows.Forms.Label label3;
    }
}
