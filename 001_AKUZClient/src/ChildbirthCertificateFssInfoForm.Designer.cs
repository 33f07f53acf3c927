namespace AKUZ.Client {
    partial class ChildbirthCertificateFssInfoForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SendTypeLabel = new System.Windows.Forms.Label();
            this.SendDateTimeLabel = new System.Windows.Forms.Label();
            this.ChildbirthCertificateObjectIdLabel = new System.Windows.Forms.Label();
            this.SendStatusLabel = new System.Windows.Forms.Label();
            this.AnswerDateTimeLabel = new System.Windows.Forms.Label();
            this.ChildbirthCertificateNumberLabel = new System.Windows.Forms.Label();
            this.RequestIdLabel = new System.Windows.Forms.Label();
            this.FssStatusLabel = new System.Windows.Forms.Label();
            this.OGRNCodeLabel = new System.Windows.Forms.Label();
            this.SendTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SendDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ChildbirthCertificateObjectIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PacketDataDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AnswerDataDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SendStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.AnswerDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ChildbirthCertificateNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.HandlingErrorDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RequestIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FssStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.OGRNCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SendTypeLabel
            // 
            this.SendTypeLabel.AutoSize = true;
            this.SendTypeLabel.Location = new System.Drawing.Point(7, 42);
            this.SendTypeLabel.Name = "SendTypeLabel";
            this.SendTypeLabel.Size = new System.Drawing.Size(74, 13);
            this.SendTypeLabel.TabIndex = 11;
            this.SendTypeLabel.Text = "Тип запроса:";
            // 
            // SendDateTimeLabel
            // 
            this.SendDateTimeLabel.AutoSize = true;
            this.SendDateTimeLabel.Location = new System.Drawing.Point(7, 94);
            this.SendDateTimeLabel.Name = "SendDateTimeLabel";
            this.SendDateTimeLabel.Size = new System.Drawing.Size(72, 13);
            this.SendDateTimeLabel.TabIndex = 13;
            this.SendDateTimeLabel.Text = "отправлен в:";
            // 
            // ChildbirthCertificateObjectIdLabel
            // 
            this.ChildbirthCertificateObjectIdLabel.AutoSize = true;
            this.ChildbirthCertificateObjectIdLabel.Location = new System.Drawing.Point(7, 68);
            this.ChildbirthCertificateObjectIdLabel.Name = "ChildbirthCertificateObjectIdLabel";
            this.ChildbirthCertificateObjectIdLabel.Size = new System.Drawing.Size(277, 13);
            this.ChildbirthCertificateObjectIdLabel.TabIndex = 12;
            this.ChildbirthCertificateObjectIdLabel.Text = "Идентификатор объекта с которого делался запрос:";
            // 
            // SendStatusLabel
            // 
            this.SendStatusLabel.AutoSize = true;
            this.SendStatusLabel.Location = new System.Drawing.Point(7, 143);
            this.SendStatusLabel.Name = "SendStatusLabel";
            this.SendStatusLabel.Size = new System.Drawing.Size(112, 13);
            this.SendStatusLabel.TabIndex = 15;
            this.SendStatusLabel.Text = "Результат отправки:";
            // 
            // AnswerDateTimeLabel
            // 
            this.AnswerDateTimeLabel.AutoSize = true;
            this.AnswerDateTimeLabel.Location = new System.Drawing.Point(237, 94);
            this.AnswerDateTimeLabel.Name = "AnswerDateTimeLabel";
            this.AnswerDateTimeLabel.Size = new System.Drawing.Size(117, 13);
            this.AnswerDateTimeLabel.TabIndex = 14;
            this.AnswerDateTimeLabel.Text = "Дата и время ответа:";
            // 
            // ChildbirthCertificateNumberLabel
            // 
            this.ChildbirthCertificateNumberLabel.AutoSize = true;
            this.ChildbirthCertificateNumberLabel.Location = new System.Drawing.Point(7, 14);
            this.ChildbirthCertificateNumberLabel.Name = "ChildbirthCertificateNumberLabel";
            this.ChildbirthCertificateNumberLabel.Size = new System.Drawing.Size(68, 13);
            this.ChildbirthCertificateNumberLabel.TabIndex = 10;
            this.ChildbirthCertificateNumberLabel.Text = "Номер ЭРС:";
            // 
            // RequestIdLabel
            // 
            this.RequestIdLabel.AutoSize = true;
            this.RequestIdLabel.Location = new System.Drawing.Point(7, 120);
            this.RequestIdLabel.Name = "RequestIdLabel";
            this.RequestIdLabel.Size = new System.Drawing.Size(172, 13);
            this.RequestIdLabel.TabIndex = 14;
            this.RequestIdLabel.Text = "Идентификатор запроса в ФСС:";
            // 
            // FssStatusLabel
            // 
            this.FssStatusLabel.AutoSize = true;
            this.FssStatusLabel.Location = new System.Drawing.Point(7, 174);
            this.FssStatusLabel.Name = "FssStatusLabel";
            this.FssStatusLabel.Size = new System.Drawing.Size(126, 13);
            this.FssStatusLabel.TabIndex = 16;
            this.FssStatusLabel.Text = "Статус запроса в ФСС:";
            // 
            // OGRNCodeLabel
            // 
            this.OGRNCodeLabel.AutoSize = true;
            this.OGRNCodeLabel.Location = new System.Drawing.Point(314, 17);
            this.OGRNCodeLabel.Name = "OGRNCodeLabel";
            this.OGRNCodeLabel.Size = new System.Drawing.Size(61, 13);
            this.OGRNCodeLabel.TabIndex = 24;
            this.OGRNCodeLabel.Text = "Код ОГРН:";
            // 
            // SendTypeDbcComboBoxTbl
            // 
            this.SendTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SendTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SendTypeDbcComboBoxTbl.ForceReadOnly = true;
            this.SendTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.SendTypeDbcComboBoxTbl.Location = new System.Drawing.Point(123, 39);
            this.SendTypeDbcComboBoxTbl.Name = "SendTypeDbcComboBoxTbl";
            this.SendTypeDbcComboBoxTbl.Size = new System.Drawing.Size(460, 21);
            this.SendTypeDbcComboBoxTbl.TabIndex = 2;
            // 
            // SendDateTimeVCLibDateBox
            // 
            this.SendDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SendDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.SendDateTimeVCLibDateBox.ForceReadOnly = true;
            this.SendDateTimeVCLibDateBox.Location = new System.Drawing.Point(123, 91);
            this.SendDateTimeVCLibDateBox.Name = "SendDateTimeVCLibDateBox";
            this.SendDateTimeVCLibDateBox.Size = new System.Drawing.Size(108, 20);
            this.SendDateTimeVCLibDateBox.TabIndex = 4;
            // 
            // ChildbirthCertificateObjectIdDbcTextBox
            // 
            this.ChildbirthCertificateObjectIdDbcTextBox.ForceReadOnly = true;
            this.ChildbirthCertificateObjectIdDbcTextBox.Location = new System.Drawing.Point(290, 64);
            this.ChildbirthCertificateObjectIdDbcTextBox.Name = "ChildbirthCertificateObjectIdDbcTextBox";
            this.ChildbirthCertificateObjectIdDbcTextBox.Size = new System.Drawing.Size(293, 20);
            this.ChildbirthCertificateObjectIdDbcTextBox.TabIndex = 3;
            // 
            // PacketDataDbcTextBox
            // 
            this.PacketDataDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PacketDataDbcTextBox.ForceReadOnly = true;
            this.PacketDataDbcTextBox.Location = new System.Drawing.Point(3, 3);
            this.PacketDataDbcTextBox.Multiline = true;
            this.PacketDataDbcTextBox.Name = "PacketDataDbcTextBox";
            this.PacketDataDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.PacketDataDbcTextBox.Size = new System.Drawing.Size(576, 341);
            this.PacketDataDbcTextBox.TabIndex = 0;
            // 
            // AnswerDataDbcTextBox
            // 
            this.AnswerDataDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnswerDataDbcTextBox.ForceReadOnly = true;
            this.AnswerDataDbcTextBox.Location = new System.Drawing.Point(0, 0);
            this.AnswerDataDbcTextBox.Multiline = true;
            this.AnswerDataDbcTextBox.Name = "AnswerDataDbcTextBox";
            this.AnswerDataDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.AnswerDataDbcTextBox.Size = new System.Drawing.Size(570, 218);
            this.AnswerDataDbcTextBox.TabIndex = 0;
            // 
            // SendStatusDbcComboBoxTbl
            // 
            this.SendStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SendStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SendStatusDbcComboBoxTbl.ForceReadOnly = true;
            this.SendStatusDbcComboBoxTbl.FormattingEnabled = true;
            this.SendStatusDbcComboBoxTbl.Location = new System.Drawing.Point(198, 143);
            this.SendStatusDbcComboBoxTbl.Name = "SendStatusDbcComboBoxTbl";
            this.SendStatusDbcComboBoxTbl.Size = new System.Drawing.Size(385, 21);
            this.SendStatusDbcComboBoxTbl.TabIndex = 7;
            // 
            // AnswerDateTimeVCLibDateBox
            // 
            this.AnswerDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AnswerDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.AnswerDateTimeVCLibDateBox.ForceReadOnly = true;
            this.AnswerDateTimeVCLibDateBox.Location = new System.Drawing.Point(360, 91);
            this.AnswerDateTimeVCLibDateBox.Name = "AnswerDateTimeVCLibDateBox";
            this.AnswerDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.AnswerDateTimeVCLibDateBox.TabIndex = 5;
            // 
            // ChildbirthCertificateNumberDbcTextBox
            // 
            this.ChildbirthCertificateNumberDbcTextBox.ForceReadOnly = true;
            this.ChildbirthCertificateNumberDbcTextBox.Location = new System.Drawing.Point(123, 13);
            this.ChildbirthCertificateNumberDbcTextBox.Name = "ChildbirthCertificateNumberDbcTextBox";
            this.ChildbirthCertificateNumberDbcTextBox.Size = new System.Drawing.Size(185, 20);
            this.ChildbirthCertificateNumberDbcTextBox.TabIndex = 0;
            // 
            // HandlingErrorDbcTextBox
            // 
            this.HandlingErrorDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HandlingErrorDbcTextBox.ForceReadOnly = true;
            this.HandlingErrorDbcTextBox.Location = new System.Drawing.Point(3, 16);
            this.HandlingErrorDbcTextBox.Multiline = true;
            this.HandlingErrorDbcTextBox.Name = "HandlingErrorDbcTextBox";
            this.HandlingErrorDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.HandlingErrorDbcTextBox.Size = new System.Drawing.Size(564, 94);
            this.HandlingErrorDbcTextBox.TabIndex = 0;
            // 
            // RequestIdDbcTextBox
            // 
            this.RequestIdDbcTextBox.ForceReadOnly = true;
            this.RequestIdDbcTextBox.Location = new System.Drawing.Point(198, 117);
            this.RequestIdDbcTextBox.Name = "RequestIdDbcTextBox";
            this.RequestIdDbcTextBox.Size = new System.Drawing.Size(385, 20);
            this.RequestIdDbcTextBox.TabIndex = 6;
            // 
            // FssStatusDbcComboBoxTbl
            // 
            this.FssStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.FssStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FssStatusDbcComboBoxTbl.ForceReadOnly = true;
            this.FssStatusDbcComboBoxTbl.FormattingEnabled = true;
            this.FssStatusDbcComboBoxTbl.Location = new System.Drawing.Point(198, 170);
            this.FssStatusDbcComboBoxTbl.Name = "FssStatusDbcComboBoxTbl";
            this.FssStatusDbcComboBoxTbl.Size = new System.Drawing.Size(385, 21);
            this.FssStatusDbcComboBoxTbl.TabIndex = 8;
            // 
            // OGRNCodeDbcTextBox
            // 
            this.OGRNCodeDbcTextBox.ForceReadOnly = true;
            this.OGRNCodeDbcTextBox.Location = new System.Drawing.Point(381, 13);
            this.OGRNCodeDbcTextBox.Name = "OGRNCodeDbcTextBox";
            this.OGRNCodeDbcTextBox.Size = new System.Drawing.Size(202, 20);
            this.OGRNCodeDbcTextBox.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.HandlingErrorDbcTextBox);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(570, 113);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Ошибка обработки";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(6, 197);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(590, 373);
            this.tabControl1.TabIndex = 9;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.PacketDataDbcTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(582, 347);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Отправленные данные";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.splitContainer1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(582, 347);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Ответ от ФСС";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(6, 6);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.AnswerDataDbcTextBox);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Size = new System.Drawing.Size(570, 335);
            this.splitContainer1.SplitterDistance = 218;
            this.splitContainer1.TabIndex = 12;
            // 
            // ChildbirthCertificateFssInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.SendTypeLabel);
            this.Controls.Add(this.SendTypeDbcComboBoxTbl);
            this.Controls.Add(this.SendDateTimeLabel);
            this.Controls.Add(this.SendDateTimeVCLibDateBox);
            this.Controls.Add(this.ChildbirthCertificateObjectIdLabel);
            this.Controls.Add(this.ChildbirthCertificateObjectIdDbcTextBox);
            this.Controls.Add(this.SendStatusLabel);
            this.Controls.Add(this.SendStatusDbcComboBoxTbl);
            this.Controls.Add(this.AnswerDateTimeLabel);
            this.Controls.Add(this.AnswerDateTimeVCLibDateBox);
            this.Controls.Add(this.ChildbirthCertificateNumberLabel);
            this.Controls.Add(this.ChildbirthCertificateNumberDbcTextBox);
            this.Controls.Add(this.RequestIdLabel);
            this.Controls.Add(this.RequestIdDbcTextBox);
            this.Controls.Add(this.FssStatusLabel);
            this.Controls.Add(this.FssStatusDbcComboBoxTbl);
            this.Controls.Add(this.OGRNCodeLabel);
            this.Controls.Add(this.OGRNCodeDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(600, 950);
            this.MinimumSize = new System.Drawing.Size(600, 579);
            this.Name = "ChildbirthCertificateFssInfoForm";
            this.Size = new System.Drawing.Size(600, 579);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private PriteTra.UI.DbcComboBoxTbl SendTypeDbcComboBoxTbl;
        private PriteTra.UI.VCLibDateBox SendDateTimeVCLibDateBox;
        private PriteTra.UI.DbcTextBox ChildbirthCertificateObjectIdDbcTextBox;
        private PriteTra.UI.DbcTextBox PacketDataDbcTextBox;
        private PriteTra.UI.DbcTextBox AnswerDataDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl SendStatusDbcComboBoxTbl;
        private PriteTra.UI.VCLibDateBox AnswerDateTimeVCLibDateBox;
        private PriteTra.UI.DbcTextBox ChildbirthCertificateNumberDbcTextBox;
        private PriteTra.UI.DbcTextBox HandlingErrorDbcTextBox;
        private PriteTra.UI.DbcTextBox RequestIdDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl FssStatusDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox OGRNCodeDbcTextBox;
        private System.Windows.Forms.Label SendTypeLabel;
        private System.Windows.Forms.Label SendDateTimeLabel;
        private System.Windows.Forms.Label ChildbirthCertificateObjectIdLabel;
        private System.Windows.Forms.Label SendStatusLabel;
        private System.Windows.Forms.Label AnswerDateTimeLabel;
        private System.Windows.Forms.Label ChildbirthCertificateNumberLabel;
        private System.Windows.Forms.Label RequestIdLabel;
        private System.Windows.Forms.Label FssStatusLabel;
        private System.Windows.Forms.Label OGRNCodeLabel;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.SplitContainer splitContainer1;

    }
}
