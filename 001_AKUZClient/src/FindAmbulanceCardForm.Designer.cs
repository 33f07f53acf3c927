namespace AKUZ.Client
{
    partial class FindAmbulanceCardForm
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
            this.components = new System.ComponentModel.Container();
            this.label5 = new System.Windows.Forms.Label();
            this.SearchTextBox = new System.Windows.Forms.TextBox();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.WorkPlaceTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.BirthdayTextBox = new PriteTra.UI.DbcTextBox();
            this.FIOTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.AdressTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DocTextBox = new PriteTra.UI.DbcTextBox();
            this.SocialStatusTextBox = new PriteTra.UI.DbcTextBox();
            this.SNILSTextBox = new PriteTra.UI.DbcTextBox();
            this.OMCPolisyTextBox = new PriteTra.UI.DbcTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.NewPatientButton = new System.Windows.Forms.Button();
            this.CardNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CurrentAmbulanceEventLabel = new System.Windows.Forms.Label();
            this.StateNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ScanerActivityLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PatientRiskPanel = new PriteTra.UI.DbcRiskIndicatorPanel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.PatientGroupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(3, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "Поиск пациента";
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.Location = new System.Drawing.Point(133, 14);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(404, 20);
            this.SearchTextBox.TabIndex = 0;
            this.SearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.SearchTextBox.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // PatientGroupBox
            // 
            this.PatientGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.PatientGroupBox.Controls.Add(this.WorkPlaceTextBox);
            this.PatientGroupBox.Controls.Add(this.label7);
            this.PatientGroupBox.Controls.Add(this.BirthdayTextBox);
            this.PatientGroupBox.Controls.Add(this.FIOTextBox);
            this.PatientGroupBox.Controls.Add(this.label1);
            this.PatientGroupBox.Controls.Add(this.label2);
            this.PatientGroupBox.Controls.Add(this.AdressTextBox);
            this.PatientGroupBox.Controls.Add(this.label3);
            this.PatientGroupBox.Controls.Add(this.DocTextBox);
            this.PatientGroupBox.Controls.Add(this.SocialStatusTextBox);
            this.PatientGroupBox.Controls.Add(this.SNILSTextBox);
            this.PatientGroupBox.Controls.Add(this.OMCPolisyTextBox);
            this.PatientGroupBox.Controls.Add(this.label8);
            this.PatientGroupBox.Controls.Add(this.label4);
            this.PatientGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PatientGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientGroupBox.Location = new System.Drawing.Point(0, 70);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(640, 219);
            this.PatientGroupBox.TabIndex = 3;
            this.PatientGroupBox.TabStop = false;
            this.PatientGroupBox.Text = "Пациент";
            // 
            // WorkPlaceTextBox
            // 
            this.WorkPlaceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkPlaceTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.WorkPlaceTextBox.ForceReadOnly = true;
            this.WorkPlaceTextBox.Location = new System.Drawing.Point(109, 157);
            this.WorkPlaceTextBox.Name = "WorkPlaceTextBox";
            this.WorkPlaceTextBox.Size = new System.Drawing.Size(525, 22);
            this.WorkPlaceTextBox.TabIndex = 17;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(7, 160);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 16);
            this.label7.TabIndex = 18;
            this.label7.Text = "Место уч/раб";
            // 
            // BirthdayTextBox
            // 
            this.BirthdayTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthdayTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BirthdayTextBox.ForceReadOnly = true;
            this.BirthdayTextBox.Location = new System.Drawing.Point(536, 25);
            this.BirthdayTextBox.Name = "BirthdayTextBox";
            this.BirthdayTextBox.Size = new System.Drawing.Size(98, 22);
            this.BirthdayTextBox.TabIndex = 1;
            // 
            // FIOTextBox
            // 
            this.FIOTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FIOTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FIOTextBox.ForceReadOnly = true;
            this.FIOTextBox.Location = new System.Drawing.Point(109, 25);
            this.FIOTextBox.Name = "FIOTextBox";
            this.FIOTextBox.Size = new System.Drawing.Size(421, 22);
            this.FIOTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(7, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "ФИО";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(7, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 16);
            this.label2.TabIndex = 12;
            this.label2.Text = "Адрес";
            // 
            // AdressTextBox
            // 
            this.AdressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.AdressTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AdressTextBox.ForceReadOnly = true;
            this.AdressTextBox.Location = new System.Drawing.Point(109, 51);
            this.AdressTextBox.Name = "AdressTextBox";
            this.AdressTextBox.Size = new System.Drawing.Size(525, 22);
            this.AdressTextBox.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(7, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 16);
            this.label3.TabIndex = 14;
            this.label3.Text = "Документ";
            // 
            // DocTextBox
            // 
            this.DocTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DocTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocTextBox.ForceReadOnly = true;
            this.DocTextBox.Location = new System.Drawing.Point(109, 77);
            this.DocTextBox.Name = "DocTextBox";
            this.DocTextBox.Size = new System.Drawing.Size(525, 22);
            this.DocTextBox.TabIndex = 3;
            // 
            // SocialStatusTextBox
            // 
            this.SocialStatusTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SocialStatusTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SocialStatusTextBox.ForceReadOnly = true;
            this.SocialStatusTextBox.Location = new System.Drawing.Point(109, 129);
            this.SocialStatusTextBox.Name = "SocialStatusTextBox";
            this.SocialStatusTextBox.Size = new System.Drawing.Size(525, 22);
            this.SocialStatusTextBox.TabIndex = 5;
            // 
            // SNILSTextBox
            // 
            this.SNILSTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SNILSTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SNILSTextBox.ForceReadOnly = true;
            this.SNILSTextBox.Location = new System.Drawing.Point(453, 103);
            this.SNILSTextBox.Name = "SNILSTextBox";
            this.SNILSTextBox.Size = new System.Drawing.Size(181, 22);
            this.SNILSTextBox.TabIndex = 4;
            // 
            // OMCPolisyTextBox
            // 
            this.OMCPolisyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.OMCPolisyTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OMCPolisyTextBox.ForceReadOnly = true;
            this.OMCPolisyTextBox.Location = new System.Drawing.Point(109, 103);
            this.OMCPolisyTextBox.Name = "OMCPolisyTextBox";
            this.OMCPolisyTextBox.Size = new System.Drawing.Size(359, 22);
            this.OMCPolisyTextBox.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(7, 132);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 16);
            this.label8.TabIndex = 16;
            this.label8.Text = "Соц. статус";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(7, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 16);
            this.label4.TabIndex = 16;
            this.label4.Text = "Полис ОМС";
            // 
            // NewPatientButton
            // 
            this.NewPatientButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewPatientButton.Location = new System.Drawing.Point(553, 22);
            this.NewPatientButton.Name = "NewPatientButton";
            this.NewPatientButton.Size = new System.Drawing.Size(75, 23);
            this.NewPatientButton.TabIndex = 1;
            this.NewPatientButton.Text = "Новый";
            this.NewPatientButton.UseVisualStyleBackColor = true;
            this.NewPatientButton.Click += new System.EventHandler(this.NewPatientButton_Click);
            // 
            // CardNumberTextBox
            // 
            this.CardNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CardNumberTextBox.ForceReadOnly = true;
            this.CardNumberTextBox.Location = new System.Drawing.Point(133, 41);
            this.CardNumberTextBox.Name = "CardNumberTextBox";
            this.CardNumberTextBox.Size = new System.Drawing.Size(112, 22);
            this.CardNumberTextBox.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(3, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 16);
            this.label6.TabIndex = 8;
            this.label6.Text = "Номер карты";
            // 
            // CurrentAmbulanceEventLabel
            // 
            this.CurrentAmbulanceEventLabel.BackColor = System.Drawing.Color.Transparent;
            this.CurrentAmbulanceEventLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentAmbulanceEventLabel.Location = new System.Drawing.Point(303, 44);
            this.CurrentAmbulanceEventLabel.Name = "CurrentAmbulanceEventLabel";
            this.CurrentAmbulanceEventLabel.Size = new System.Drawing.Size(316, 16);
            this.CurrentAmbulanceEventLabel.TabIndex = 8;
            this.CurrentAmbulanceEventLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StateNumberTextBox
            // 
            this.StateNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.StateNumberTextBox.ForceReadOnly = true;
            this.StateNumberTextBox.Location = new System.Drawing.Point(251, 41);
            this.StateNumberTextBox.Name = "StateNumberTextBox";
            this.StateNumberTextBox.Size = new System.Drawing.Size(46, 22);
            this.StateNumberTextBox.TabIndex = 2;
            // 
            // timer1
            // 
            this.timer1.Interval = 600;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ScanerActivityLabel
            // 
            this.ScanerActivityLabel.AutoSize = true;
            this.ScanerActivityLabel.Location = new System.Drawing.Point(546, 4);
            this.ScanerActivityLabel.Name = "ScanerActivityLabel";
            this.ScanerActivityLabel.Size = new System.Drawing.Size(88, 13);
            this.ScanerActivityLabel.TabIndex = 9;
            this.ScanerActivityLabel.Text = "Сканер активен";
            this.ScanerActivityLabel.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.ScanerActivityLabel);
            this.panel1.Controls.Add(this.StateNumberTextBox);
            this.panel1.Controls.Add(this.SearchTextBox);
            this.panel1.Controls.Add(this.CardNumberTextBox);
            this.panel1.Controls.Add(this.NewPatientButton);
            this.panel1.Controls.Add(this.CurrentAmbulanceEventLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 70);
            this.panel1.TabIndex = 11;
            // 
            // PatientRiskPanel
            // 
            this.PatientRiskPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PatientRiskPanel.InternalDockStyle = System.Windows.Forms.DockStyle.None;
            this.PatientRiskPanel.Location = new System.Drawing.Point(0, 70);
            this.PatientRiskPanel.Name = "PatientRiskPanel";
            this.PatientRiskPanel.Size = new System.Drawing.Size(640, 0);
            this.PatientRiskPanel.TabIndex = 12;
            // 
            // FindAmbulanceCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PatientGroupBox);
            this.Controls.Add(this.PatientRiskPanel);
            this.Controls.Add(this.panel1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(640, 289);
            this.MinimumSize = new System.Drawing.Size(640, 289);
            this.Name = "FindAmbulanceCardForm";
            this.Size = new System.Drawing.Size(640, 289);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox SearchTextBox;
        private PriteTra.UI.DbcTextBox FIOTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox AdressTextBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox DocTextBox;
        private PriteTra.UI.DbcTextBox SocialStatusTextBox;
        private PriteTra.UI.DbcTextBox OMCPolisyTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcTextBox CardNumberTextBox;
        private System.Windows.Forms.Label label6;
        protected System.Windows.Forms.Label CurrentAmbulanceEventLabel;
        private PriteTra.UI.DbcTextBox BirthdayTextBox;
        private PriteTra.UI.DbcTextBox SNILSTextBox;
        private PriteTra.UI.DbcTextBox StateNumberTextBox;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label ScanerActivityLabel;
        private PriteTra.UI.DbcTextBox WorkPlaceTextBox;
        private System.Windows.Forms.Label label7;
        protected System.Windows.Forms.Button NewPatientButton;
        private System.Windows.Forms.Panel panel1;
        private PriteTra.UI.DbcRiskIndicatorPanel PatientRiskPanel;
        protected System.Windows.Forms.GroupBox PatientGroupBox;
    }
}
