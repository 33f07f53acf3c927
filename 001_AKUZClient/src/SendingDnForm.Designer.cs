namespace AKUZ.Client
{
    partial class SendingDnForm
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
            this.CreateDateLabel = new System.Windows.Forms.Label();
            this.SendStatusLabel = new System.Windows.Forms.Label();
            this.ModifyDateLabel = new System.Windows.Forms.Label();
            this.ModifyUserLabel = new System.Windows.Forms.Label();
            this.CreateDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.SendStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ErrorStrDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ModifyDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ModifyUserVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            this.PatientLabel = new System.Windows.Forms.LinkLabel();
            this.DNLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.ErrorGroupBox = new System.Windows.Forms.GroupBox();
            this.ErrorFileNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ErrorDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ReSendButton = new System.Windows.Forms.Button();
            this.ModifyGroupBox = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.FileNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.ErrorGroupBox.SuspendLayout();
            this.ModifyGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // CreateDateLabel
            // 
            this.CreateDateLabel.AutoSize = true;
            this.CreateDateLabel.Location = new System.Drawing.Point(15, 152);
            this.CreateDateLabel.Name = "CreateDateLabel";
            this.CreateDateLabel.Size = new System.Drawing.Size(84, 13);
            this.CreateDateLabel.TabIndex = 7;
            this.CreateDateLabel.Text = "Дата создания";
            // 
            // SendStatusLabel
            // 
            this.SendStatusLabel.AutoSize = true;
            this.SendStatusLabel.Location = new System.Drawing.Point(15, 98);
            this.SendStatusLabel.Name = "SendStatusLabel";
            this.SendStatusLabel.Size = new System.Drawing.Size(91, 13);
            this.SendStatusLabel.TabIndex = 5;
            this.SendStatusLabel.Text = "Статус отправки";
            // 
            // ModifyDateLabel
            // 
            this.ModifyDateLabel.AutoSize = true;
            this.ModifyDateLabel.Location = new System.Drawing.Point(6, 50);
            this.ModifyDateLabel.Name = "ModifyDateLabel";
            this.ModifyDateLabel.Size = new System.Drawing.Size(33, 13);
            this.ModifyDateLabel.TabIndex = 3;
            this.ModifyDateLabel.Text = "Дата";
            // 
            // ModifyUserLabel
            // 
            this.ModifyUserLabel.AutoSize = true;
            this.ModifyUserLabel.Location = new System.Drawing.Point(6, 23);
            this.ModifyUserLabel.Name = "ModifyUserLabel";
            this.ModifyUserLabel.Size = new System.Drawing.Size(80, 13);
            this.ModifyUserLabel.TabIndex = 1;
            this.ModifyUserLabel.Text = "Пользователь";
            // 
            // CreateDateVCLibDateBox
            // 
            this.CreateDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CreateDateVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.CreateDateVCLibDateBox.ForceReadOnly = true;
            this.CreateDateVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.CreateDateVCLibDateBox.Location = new System.Drawing.Point(162, 148);
            this.CreateDateVCLibDateBox.Name = "CreateDateVCLibDateBox";
            this.CreateDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.CreateDateVCLibDateBox.TabIndex = 4;
            // 
            // SendStatusDbcComboBoxTbl
            // 
            this.SendStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SendStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SendStatusDbcComboBoxTbl.ForceReadOnly = true;
            this.SendStatusDbcComboBoxTbl.FormattingEnabled = true;
            this.SendStatusDbcComboBoxTbl.Location = new System.Drawing.Point(162, 93);
            this.SendStatusDbcComboBoxTbl.Name = "SendStatusDbcComboBoxTbl";
            this.SendStatusDbcComboBoxTbl.Size = new System.Drawing.Size(199, 21);
            this.SendStatusDbcComboBoxTbl.TabIndex = 2;
            // 
            // ErrorStrDbcTextBox
            // 
            this.ErrorStrDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ErrorStrDbcTextBox.ForceReadOnly = true;
            this.ErrorStrDbcTextBox.Location = new System.Drawing.Point(6, 21);
            this.ErrorStrDbcTextBox.Multiline = true;
            this.ErrorStrDbcTextBox.Name = "ErrorStrDbcTextBox";
            this.ErrorStrDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ErrorStrDbcTextBox.Size = new System.Drawing.Size(466, 99);
            this.ErrorStrDbcTextBox.TabIndex = 0;
            // 
            // ModifyDateVCLibDateBox
            // 
            this.ModifyDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ModifyDateVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.ModifyDateVCLibDateBox.ForceReadOnly = true;
            this.ModifyDateVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.ModifyDateVCLibDateBox.Location = new System.Drawing.Point(147, 50);
            this.ModifyDateVCLibDateBox.Name = "ModifyDateVCLibDateBox";
            this.ModifyDateVCLibDateBox.Size = new System.Drawing.Size(141, 20);
            this.ModifyDateVCLibDateBox.TabIndex = 1;
            // 
            // ModifyUserVCLibLinkBox
            // 
            this.ModifyUserVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ModifyUserVCLibLinkBox.EnteredText = "";
            this.ModifyUserVCLibLinkBox.ForceReadOnly = true;
            this.ModifyUserVCLibLinkBox.Location = new System.Drawing.Point(147, 23);
            this.ModifyUserVCLibLinkBox.Name = "ModifyUserVCLibLinkBox";
            this.ModifyUserVCLibLinkBox.Size = new System.Drawing.Size(325, 20);
            this.ModifyUserVCLibLinkBox.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Пациент";
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLabel.Location = new System.Drawing.Point(96, 12);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(80, 16);
            this.PatientLabel.TabIndex = 0;
            this.PatientLabel.TabStop = true;
            this.PatientLabel.Text = "dbcLabel1";
            this.PatientLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PatientLabel_LinkClicked);
            // 
            // DNLinkLabel
            // 
            this.DNLinkLabel.AutoSize = true;
            this.DNLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DNLinkLabel.Location = new System.Drawing.Point(96, 38);
            this.DNLinkLabel.Name = "DNLinkLabel";
            this.DNLinkLabel.Size = new System.Drawing.Size(80, 16);
            this.DNLinkLabel.TabIndex = 1;
            this.DNLinkLabel.TabStop = true;
            this.DNLinkLabel.Text = "dbcLabel2";
            this.DNLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DNLinkLabel_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Статус ДН";
            // 
            // ErrorGroupBox
            // 
            this.ErrorGroupBox.Controls.Add(this.ErrorFileNameDbcTextBox);
            this.ErrorGroupBox.Controls.Add(this.ErrorDateVcLibDateBox);
            this.ErrorGroupBox.Controls.Add(this.label3);
            this.ErrorGroupBox.Controls.Add(this.ErrorStrDbcTextBox);
            this.ErrorGroupBox.Controls.Add(this.label4);
            this.ErrorGroupBox.Location = new System.Drawing.Point(15, 180);
            this.ErrorGroupBox.Name = "ErrorGroupBox";
            this.ErrorGroupBox.Size = new System.Drawing.Size(478, 182);
            this.ErrorGroupBox.TabIndex = 5;
            this.ErrorGroupBox.TabStop = false;
            this.ErrorGroupBox.Text = "Ошибка";
            // 
            // ErrorFileNameDbcTextBox
            // 
            this.ErrorFileNameDbcTextBox.ForceReadOnly = true;
            this.ErrorFileNameDbcTextBox.Location = new System.Drawing.Point(147, 127);
            this.ErrorFileNameDbcTextBox.Name = "ErrorFileNameDbcTextBox";
            this.ErrorFileNameDbcTextBox.ReadOnly = true;
            this.ErrorFileNameDbcTextBox.Size = new System.Drawing.Size(325, 20);
            this.ErrorFileNameDbcTextBox.TabIndex = 1;
            // 
            // ErrorDateVcLibDateBox
            // 
            this.ErrorDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ErrorDateVcLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.ErrorDateVcLibDateBox.ForceReadOnly = true;
            this.ErrorDateVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.ErrorDateVcLibDateBox.Location = new System.Drawing.Point(147, 155);
            this.ErrorDateVcLibDateBox.Name = "ErrorDateVcLibDateBox";
            this.ErrorDateVcLibDateBox.Size = new System.Drawing.Size(141, 20);
            this.ErrorDateVcLibDateBox.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 157);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Дата исправления";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Файл";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(15, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(348, 10);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // ReSendButton
            // 
            this.ReSendButton.Enabled = false;
            this.ReSendButton.Location = new System.Drawing.Point(15, 455);
            this.ReSendButton.Name = "ReSendButton";
            this.ReSendButton.Size = new System.Drawing.Size(212, 32);
            this.ReSendButton.TabIndex = 7;
            this.ReSendButton.Text = "Повторная отправка";
            this.ReSendButton.UseVisualStyleBackColor = true;
            this.ReSendButton.Click += new System.EventHandler(this.ReSendButton_Click);
            // 
            // ModifyGroupBox
            // 
            this.ModifyGroupBox.Controls.Add(this.ModifyDateVCLibDateBox);
            this.ModifyGroupBox.Controls.Add(this.ModifyUserLabel);
            this.ModifyGroupBox.Controls.Add(this.ModifyDateLabel);
            this.ModifyGroupBox.Controls.Add(this.ModifyUserVCLibLinkBox);
            this.ModifyGroupBox.Location = new System.Drawing.Point(15, 368);
            this.ModifyGroupBox.Name = "ModifyGroupBox";
            this.ModifyGroupBox.Size = new System.Drawing.Size(478, 80);
            this.ModifyGroupBox.TabIndex = 6;
            this.ModifyGroupBox.TabStop = false;
            this.ModifyGroupBox.Text = "Исправление";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Файл";
            // 
            // FileNameDbcTextBox
            // 
            this.FileNameDbcTextBox.ForceReadOnly = true;
            this.FileNameDbcTextBox.Location = new System.Drawing.Point(162, 120);
            this.FileNameDbcTextBox.Name = "FileNameDbcTextBox";
            this.FileNameDbcTextBox.ReadOnly = true;
            this.FileNameDbcTextBox.Size = new System.Drawing.Size(325, 20);
            this.FileNameDbcTextBox.TabIndex = 3;
            // 
            // SendingDnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FileNameDbcTextBox);
            this.Controls.Add(this.ReSendButton);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ModifyGroupBox);
            this.Controls.Add(this.ErrorGroupBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.DNLinkLabel);
            this.Controls.Add(this.PatientLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CreateDateLabel);
            this.Controls.Add(this.CreateDateVCLibDateBox);
            this.Controls.Add(this.SendStatusLabel);
            this.Controls.Add(this.SendStatusDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(501, 499);
            this.Name = "SendingDnForm";
            this.Size = new System.Drawing.Size(501, 499);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ErrorGroupBox.ResumeLayout(false);
            this.ErrorGroupBox.PerformLayout();
            this.ModifyGroupBox.ResumeLayout(false);
            this.ModifyGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PriteTra.UI.VCLibDateBox CreateDateVCLibDateBox;
        private PriteTra.UI.DbcComboBoxTbl SendStatusDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox ErrorStrDbcTextBox;
        private PriteTra.UI.VCLibDateBox ModifyDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox ModifyUserVCLibLinkBox;
        private System.Windows.Forms.Label CreateDateLabel;
        private System.Windows.Forms.Label SendStatusLabel;
        private System.Windows.Forms.Label ModifyDateLabel;
        private System.Windows.Forms.Label ModifyUserLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.LinkLabel PatientLabel;
        private System.Windows.Forms.LinkLabel DNLinkLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox ErrorGroupBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button ReSendButton;
        private System.Windows.Forms.GroupBox ModifyGroupBox;
        private PriteTra.UI.VCLibDateBox ErrorDateVcLibDateBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox FileNameDbcTextBox;
        private PriteTra.UI.DbcTextBox ErrorFileNameDbcTextBox;
        private System.Windows.Forms.Label label4;

    }
}
