namespace AKUZ.Client
{
    partial class MedicalCertificateFssInfoForm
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SendDateLabel = new System.Windows.Forms.Label();
            this.CreateDateLabel = new System.Windows.Forms.Label();
            this.AnswerDateLabel = new System.Windows.Forms.Label();
            this.UsersLabel = new System.Windows.Forms.Label();
            this.SendStatusLabel = new System.Windows.Forms.Label();
            this.SendTypeLabel = new System.Windows.Forms.Label();
            this.SendDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.FSSAnswerDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CertificateInfoDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CreateDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.AnswerDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.UsersVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SendStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SendTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SendDateLabel
            // 
            this.SendDateLabel.AutoSize = true;
            this.SendDateLabel.Location = new System.Drawing.Point(7, 32);
            this.SendDateLabel.Name = "SendDateLabel";
            this.SendDateLabel.Size = new System.Drawing.Size(127, 13);
            this.SendDateLabel.TabIndex = 2;
            this.SendDateLabel.Text = "Дата и время отправки";
            // 
            // CreateDateLabel
            // 
            this.CreateDateLabel.AutoSize = true;
            this.CreateDateLabel.Location = new System.Drawing.Point(7, 6);
            this.CreateDateLabel.Name = "CreateDateLabel";
            this.CreateDateLabel.Size = new System.Drawing.Size(128, 13);
            this.CreateDateLabel.TabIndex = 0;
            this.CreateDateLabel.Text = "Дата создания обьекта";
            // 
            // AnswerDateLabel
            // 
            this.AnswerDateLabel.AutoSize = true;
            this.AnswerDateLabel.Location = new System.Drawing.Point(293, 32);
            this.AnswerDateLabel.Name = "AnswerDateLabel";
            this.AnswerDateLabel.Size = new System.Drawing.Size(169, 13);
            this.AnswerDateLabel.TabIndex = 4;
            this.AnswerDateLabel.Text = "Дата и время получения ответа";
            // 
            // UsersLabel
            // 
            this.UsersLabel.AutoSize = true;
            this.UsersLabel.Location = new System.Drawing.Point(7, 85);
            this.UsersLabel.Name = "UsersLabel";
            this.UsersLabel.Size = new System.Drawing.Size(80, 13);
            this.UsersLabel.TabIndex = 10;
            this.UsersLabel.Text = "Пользователь";
            // 
            // SendStatusLabel
            // 
            this.SendStatusLabel.AutoSize = true;
            this.SendStatusLabel.Location = new System.Drawing.Point(351, 58);
            this.SendStatusLabel.Name = "SendStatusLabel";
            this.SendStatusLabel.Size = new System.Drawing.Size(59, 13);
            this.SendStatusLabel.TabIndex = 8;
            this.SendStatusLabel.Text = "Результат";
            // 
            // SendTypeLabel
            // 
            this.SendTypeLabel.AutoSize = true;
            this.SendTypeLabel.Location = new System.Drawing.Point(7, 58);
            this.SendTypeLabel.Name = "SendTypeLabel";
            this.SendTypeLabel.Size = new System.Drawing.Size(64, 13);
            this.SendTypeLabel.TabIndex = 6;
            this.SendTypeLabel.Text = "Тип пакета";
            // 
            // SendDateVCLibDateBox
            // 
            this.SendDateVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.SendDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.SendDateVCLibDateBox.Location = new System.Drawing.Point(144, 29);
            this.SendDateVCLibDateBox.Name = "SendDateVCLibDateBox";
            this.SendDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.SendDateVCLibDateBox.TabIndex = 3;
            // 
            // FSSAnswerDbcTextBox
            // 
            this.FSSAnswerDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FSSAnswerDbcTextBox.Location = new System.Drawing.Point(3, 16);
            this.FSSAnswerDbcTextBox.Multiline = true;
            this.FSSAnswerDbcTextBox.Name = "FSSAnswerDbcTextBox";
            this.FSSAnswerDbcTextBox.Size = new System.Drawing.Size(610, 194);
            this.FSSAnswerDbcTextBox.TabIndex = 0;
            // 
            // CertificateInfoDbcTextBox
            // 
            this.CertificateInfoDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CertificateInfoDbcTextBox.Location = new System.Drawing.Point(3, 16);
            this.CertificateInfoDbcTextBox.Multiline = true;
            this.CertificateInfoDbcTextBox.Name = "CertificateInfoDbcTextBox";
            this.CertificateInfoDbcTextBox.Size = new System.Drawing.Size(610, 194);
            this.CertificateInfoDbcTextBox.TabIndex = 0;
            // 
            // CreateDateVCLibDateBox
            // 
            this.CreateDateVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.CreateDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.CreateDateVCLibDateBox.Location = new System.Drawing.Point(144, 3);
            this.CreateDateVCLibDateBox.Name = "CreateDateVCLibDateBox";
            this.CreateDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.CreateDateVCLibDateBox.TabIndex = 1;
            // 
            // AnswerDateVCLibDateBox
            // 
            this.AnswerDateVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.AnswerDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.AnswerDateVCLibDateBox.Location = new System.Drawing.Point(471, 29);
            this.AnswerDateVCLibDateBox.Name = "AnswerDateVCLibDateBox";
            this.AnswerDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.AnswerDateVCLibDateBox.TabIndex = 5;
            // 
            // UsersVCLibLinkBox
            // 
            this.UsersVCLibLinkBox.EnteredText = "";
            this.UsersVCLibLinkBox.Location = new System.Drawing.Point(144, 82);
            this.UsersVCLibLinkBox.Name = "UsersVCLibLinkBox";
            this.UsersVCLibLinkBox.Size = new System.Drawing.Size(470, 20);
            this.UsersVCLibLinkBox.TabIndex = 11;
            // 
            // SendStatusDbcComboBoxTbl
            // 
            this.SendStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SendStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SendStatusDbcComboBoxTbl.FormattingEnabled = true;
            this.SendStatusDbcComboBoxTbl.Location = new System.Drawing.Point(416, 55);
            this.SendStatusDbcComboBoxTbl.Name = "SendStatusDbcComboBoxTbl";
            this.SendStatusDbcComboBoxTbl.Size = new System.Drawing.Size(198, 21);
            this.SendStatusDbcComboBoxTbl.TabIndex = 9;
            // 
            // SendTypeDbcComboBoxTbl
            // 
            this.SendTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SendTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SendTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.SendTypeDbcComboBoxTbl.Location = new System.Drawing.Point(144, 55);
            this.SendTypeDbcComboBoxTbl.Name = "SendTypeDbcComboBoxTbl";
            this.SendTypeDbcComboBoxTbl.Size = new System.Drawing.Size(201, 21);
            this.SendTypeDbcComboBoxTbl.TabIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.FSSAnswerDbcTextBox);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 222);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(616, 213);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ответ сервера";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.CertificateInfoDbcTextBox);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(616, 213);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Отправленные данные";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CreateDateVCLibDateBox);
            this.panel1.Controls.Add(this.AnswerDateVCLibDateBox);
            this.panel1.Controls.Add(this.UsersLabel);
            this.panel1.Controls.Add(this.AnswerDateLabel);
            this.panel1.Controls.Add(this.UsersVCLibLinkBox);
            this.panel1.Controls.Add(this.SendDateLabel);
            this.panel1.Controls.Add(this.SendStatusDbcComboBoxTbl);
            this.panel1.Controls.Add(this.SendStatusLabel);
            this.panel1.Controls.Add(this.CreateDateLabel);
            this.panel1.Controls.Add(this.SendDateVCLibDateBox);
            this.panel1.Controls.Add(this.SendTypeDbcComboBoxTbl);
            this.panel1.Controls.Add(this.SendTypeLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(622, 106);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 106);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(622, 438);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // MedicalCertificateFssInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(622, 544);
            this.Name = "MedicalCertificateFssInfoForm";
            this.Size = new System.Drawing.Size(622, 544);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.VCLibDateBox SendDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox FSSAnswerDbcTextBox;
        private PriteTra.UI.DbcTextBox CertificateInfoDbcTextBox;
        private PriteTra.UI.VCLibDateBox CreateDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox AnswerDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox UsersVCLibLinkBox;
        private PriteTra.UI.DbcComboBoxTbl SendStatusDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl SendTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label SendDateLabel;
        private System.Windows.Forms.Label CreateDateLabel;
        private System.Windows.Forms.Label AnswerDateLabel;
        private System.Windows.Forms.Label UsersLabel;
        private System.Windows.Forms.Label SendStatusLabel;
        private System.Windows.Forms.Label SendTypeLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
