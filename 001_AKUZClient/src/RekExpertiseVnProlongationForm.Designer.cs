namespace AKUZ.Client
{
    partial class RekExpertiseVnProlongationForm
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
            this.BeginTimeLabel = new System.Windows.Forms.Label();
            this.ExpertiseTypeLabel = new System.Windows.Forms.Label();
            this.SertificateNumberLabel = new System.Windows.Forms.Label();
            this.SertificatePeriodLabel = new System.Windows.Forms.Label();
            this.MedicalCertificateLabel = new System.Windows.Forms.Label();
            this.ExpertiseTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SertificateNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SertificatePeriodAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ExpertiseResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MedicalCertificateVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BeginTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.DefectsResultLabel = new System.Windows.Forms.Label();
            this.DefectsResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DefectsResultDescrDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BeginTimeLabel
            // 
            this.BeginTimeLabel.AutoSize = true;
            this.BeginTimeLabel.Location = new System.Drawing.Point(7, 10);
            this.BeginTimeLabel.Name = "BeginTimeLabel";
            this.BeginTimeLabel.Size = new System.Drawing.Size(145, 13);
            this.BeginTimeLabel.TabIndex = 0;
            this.BeginTimeLabel.Text = "Время начала экcпертизы:";
            // 
            // ExpertiseTypeLabel
            // 
            this.ExpertiseTypeLabel.AutoSize = true;
            this.ExpertiseTypeLabel.Location = new System.Drawing.Point(7, 36);
            this.ExpertiseTypeLabel.Name = "ExpertiseTypeLabel";
            this.ExpertiseTypeLabel.Size = new System.Drawing.Size(157, 13);
            this.ExpertiseTypeLabel.TabIndex = 4;
            this.ExpertiseTypeLabel.Text = "Характеристика экспертизы:";
            // 
            // SertificateNumberLabel
            // 
            this.SertificateNumberLabel.AutoSize = true;
            this.SertificateNumberLabel.Location = new System.Drawing.Point(6, 76);
            this.SertificateNumberLabel.Name = "SertificateNumberLabel";
            this.SertificateNumberLabel.Size = new System.Drawing.Size(143, 13);
            this.SertificateNumberLabel.TabIndex = 6;
            this.SertificateNumberLabel.Text = "Номер больничного листа:";
            // 
            // SertificatePeriodLabel
            // 
            this.SertificatePeriodLabel.AutoSize = true;
            this.SertificatePeriodLabel.Location = new System.Drawing.Point(332, 76);
            this.SertificatePeriodLabel.Name = "SertificatePeriodLabel";
            this.SertificatePeriodLabel.Size = new System.Drawing.Size(96, 13);
            this.SertificatePeriodLabel.TabIndex = 8;
            this.SertificatePeriodLabel.Text = "Количество дней:";
            // 
            // MedicalCertificateLabel
            // 
            this.MedicalCertificateLabel.AutoSize = true;
            this.MedicalCertificateLabel.Location = new System.Drawing.Point(6, 49);
            this.MedicalCertificateLabel.Name = "MedicalCertificateLabel";
            this.MedicalCertificateLabel.Size = new System.Drawing.Size(143, 13);
            this.MedicalCertificateLabel.TabIndex = 12;
            this.MedicalCertificateLabel.Text = "Лист нетрудоспособности:";
            // 
            // ExpertiseTypeDbcComboBoxTbl
            // 
            this.ExpertiseTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ExpertiseTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExpertiseTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ExpertiseTypeDbcComboBoxTbl.Location = new System.Drawing.Point(180, 33);
            this.ExpertiseTypeDbcComboBoxTbl.Name = "ExpertiseTypeDbcComboBoxTbl";
            this.ExpertiseTypeDbcComboBoxTbl.Size = new System.Drawing.Size(487, 21);
            this.ExpertiseTypeDbcComboBoxTbl.TabIndex = 1;
            // 
            // SertificateNumberDbcTextBox
            // 
            this.SertificateNumberDbcTextBox.Location = new System.Drawing.Point(173, 72);
            this.SertificateNumberDbcTextBox.Name = "SertificateNumberDbcTextBox";
            this.SertificateNumberDbcTextBox.Size = new System.Drawing.Size(151, 20);
            this.SertificateNumberDbcTextBox.TabIndex = 2;
            // 
            // SertificatePeriodAKUZNumBox
            // 
            this.SertificatePeriodAKUZNumBox.Editing = false;
            this.SertificatePeriodAKUZNumBox.Location = new System.Drawing.Point(434, 73);
            this.SertificatePeriodAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SertificatePeriodAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SertificatePeriodAKUZNumBox.Name = "SertificatePeriodAKUZNumBox";
            this.SertificatePeriodAKUZNumBox.Size = new System.Drawing.Size(226, 20);
            this.SertificatePeriodAKUZNumBox.TabIndex = 3;
            // 
            // ExpertiseResultDbcComboBoxTbl
            // 
            this.ExpertiseResultDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ExpertiseResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExpertiseResultDbcComboBoxTbl.FormattingEnabled = true;
            this.ExpertiseResultDbcComboBoxTbl.Location = new System.Drawing.Point(8, 19);
            this.ExpertiseResultDbcComboBoxTbl.Name = "ExpertiseResultDbcComboBoxTbl";
            this.ExpertiseResultDbcComboBoxTbl.Size = new System.Drawing.Size(652, 21);
            this.ExpertiseResultDbcComboBoxTbl.TabIndex = 0;
            // 
            // MedicalCertificateVCLibLinkBox
            // 
            this.MedicalCertificateVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MedicalCertificateVCLibLinkBox.EnteredText = "";
            this.MedicalCertificateVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MedicalCertificateVCLibLinkBox.Location = new System.Drawing.Point(173, 46);
            this.MedicalCertificateVCLibLinkBox.Name = "MedicalCertificateVCLibLinkBox";
            this.MedicalCertificateVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.MedicalCertificateVCLibLinkBox.TabIndex = 1;
            this.MedicalCertificateVCLibLinkBox.OnEdited += new System.EventHandler(this.MedicalCertificateVCLibLinkBox_OnEdited);
            // 
            // BeginTimeVCLibDateBox
            // 
            this.BeginTimeVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BeginTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BeginTimeVCLibDateBox.ButtonVisible = false;
            this.BeginTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.BeginTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.BeginTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.BeginTimeVCLibDateBox.Location = new System.Drawing.Point(180, 7);
            this.BeginTimeVCLibDateBox.Name = "BeginTimeVCLibDateBox";
            this.BeginTimeVCLibDateBox.Size = new System.Drawing.Size(76, 20);
            this.BeginTimeVCLibDateBox.TabIndex = 0;
            this.BeginTimeVCLibDateBox.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.linkLabel6);
            this.groupBox1.Controls.Add(this.DefectsResultLabel);
            this.groupBox1.Controls.Add(this.DefectsResultDbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.DefectsResultDescrDbcTextBox);
            this.groupBox1.Controls.Add(this.linkLabel1);
            this.groupBox1.Controls.Add(this.ConclusionDbcTextBox);
            this.groupBox1.Controls.Add(this.ExpertiseResultDbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.MedicalCertificateVCLibLinkBox);
            this.groupBox1.Controls.Add(this.MedicalCertificateLabel);
            this.groupBox1.Controls.Add(this.SertificatePeriodAKUZNumBox);
            this.groupBox1.Controls.Add(this.SertificatePeriodLabel);
            this.groupBox1.Controls.Add(this.SertificateNumberLabel);
            this.groupBox1.Controls.Add(this.SertificateNumberDbcTextBox);
            this.groupBox1.Location = new System.Drawing.Point(7, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(666, 262);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Результат экспертизы";
            // 
            // linkLabel6
            // 
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Location = new System.Drawing.Point(6, 127);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(109, 13);
            this.linkLabel6.TabIndex = 35;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "Описание дефектов";
            this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
            // 
            // DefectsResultLabel
            // 
            this.DefectsResultLabel.AutoSize = true;
            this.DefectsResultLabel.Location = new System.Drawing.Point(6, 101);
            this.DefectsResultLabel.Name = "DefectsResultLabel";
            this.DefectsResultLabel.Size = new System.Drawing.Size(105, 13);
            this.DefectsResultLabel.TabIndex = 34;
            this.DefectsResultLabel.Text = "Наличие дефектов:";
            // 
            // DefectsResultDbcComboBoxTbl
            // 
            this.DefectsResultDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DefectsResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DefectsResultDbcComboBoxTbl.FormattingEnabled = true;
            this.DefectsResultDbcComboBoxTbl.Location = new System.Drawing.Point(173, 98);
            this.DefectsResultDbcComboBoxTbl.Name = "DefectsResultDbcComboBoxTbl";
            this.DefectsResultDbcComboBoxTbl.Size = new System.Drawing.Size(487, 21);
            this.DefectsResultDbcComboBoxTbl.TabIndex = 4;
            // 
            // DefectsResultDescrDbcTextBox
            // 
            this.DefectsResultDescrDbcTextBox.Location = new System.Drawing.Point(173, 125);
            this.DefectsResultDescrDbcTextBox.Multiline = true;
            this.DefectsResultDescrDbcTextBox.Name = "DefectsResultDescrDbcTextBox";
            this.DefectsResultDescrDbcTextBox.Size = new System.Drawing.Size(487, 58);
            this.DefectsResultDescrDbcTextBox.TabIndex = 5;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(6, 195);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(69, 13);
            this.linkLabel1.TabIndex = 16;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Заключение";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(173, 195);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(487, 61);
            this.ConclusionDbcTextBox.TabIndex = 6;
            // 
            // RekExpertiseVnProlongationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.BeginTimeVCLibDateBox);
            this.Controls.Add(this.BeginTimeLabel);
            this.Controls.Add(this.ExpertiseTypeLabel);
            this.Controls.Add(this.ExpertiseTypeDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(679, 327);
            this.MinimumSize = new System.Drawing.Size(679, 327);
            this.Name = "RekExpertiseVnProlongationForm";
            this.Size = new System.Drawing.Size(679, 327);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.DbcComboBoxTbl ExpertiseTypeDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox SertificateNumberDbcTextBox;
        private PriteTra.UI.AKUZNumBox SertificatePeriodAKUZNumBox;
        private PriteTra.UI.DbcComboBoxTbl ExpertiseResultDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox MedicalCertificateVCLibLinkBox;
        private System.Windows.Forms.Label BeginTimeLabel;
        private System.Windows.Forms.Label ExpertiseTypeLabel;
        private System.Windows.Forms.Label SertificateNumberLabel;
        private System.Windows.Forms.Label SertificatePeriodLabel;
        private System.Windows.Forms.Label MedicalCertificateLabel;
        private PriteTra.UI.VCLibDateBox BeginTimeVCLibDateBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
        private System.Windows.Forms.LinkLabel linkLabel6;
        private System.Windows.Forms.Label DefectsResultLabel;
        private PriteTra.UI.DbcComboBoxTbl DefectsResultDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox DefectsResultDescrDbcTextBox;


    }
}
