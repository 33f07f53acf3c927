namespace AKUZ.Client
{
    partial class CdaSectionConsultationAddinfoForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionConsultationAddinfoForm));
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.HealthGroupLabel = new System.Windows.Forms.Label();
            this.ObjectiveStatusLabel = new System.Windows.Forms.Label();
            this.ComplaintLabel = new System.Windows.Forms.Label();
            this.AnamnesisTalrafenLabel = new System.Windows.Forms.Label();
            this.AnamnesisDesiaseLabel = new System.Windows.Forms.Label();
            this.SelfTreatmentLabel = new System.Windows.Forms.Label();
            this.EhrRusC80KO8QJF4Label = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.HealthGroupDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ObjectiveStatusDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ComplaintDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AnamnesisTalrafenDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AnamnesisDesiaseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SelfTreatmentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusC80KO8QJF4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 11);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(168, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 4;
            this.EhrRus5p7qt9v2nbLabel.Text = "Услуга осмотра (консультации)";
            // 
            // HealthGroupLabel
            // 
            this.HealthGroupLabel.AutoSize = true;
            this.HealthGroupLabel.BackColor = System.Drawing.Color.Transparent;
            this.HealthGroupLabel.Location = new System.Drawing.Point(12, 61);
            this.HealthGroupLabel.Name = "HealthGroupLabel";
            this.HealthGroupLabel.Size = new System.Drawing.Size(93, 13);
            this.HealthGroupLabel.TabIndex = 6;
            this.HealthGroupLabel.Text = "Группа здоровья";
            // 
            // ObjectiveStatusLabel
            // 
            this.ObjectiveStatusLabel.AutoSize = true;
            this.ObjectiveStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.ObjectiveStatusLabel.Location = new System.Drawing.Point(12, 87);
            this.ObjectiveStatusLabel.Name = "ObjectiveStatusLabel";
            this.ObjectiveStatusLabel.Size = new System.Drawing.Size(116, 13);
            this.ObjectiveStatusLabel.TabIndex = 8;
            this.ObjectiveStatusLabel.Text = "Объективный статус:";
            // 
            // ComplaintLabel
            // 
            this.ComplaintLabel.AutoSize = true;
            this.ComplaintLabel.BackColor = System.Drawing.Color.Transparent;
            this.ComplaintLabel.Location = new System.Drawing.Point(12, 197);
            this.ComplaintLabel.Name = "ComplaintLabel";
            this.ComplaintLabel.Size = new System.Drawing.Size(53, 13);
            this.ComplaintLabel.TabIndex = 10;
            this.ComplaintLabel.Text = "Жалобы:";
            // 
            // AnamnesisTalrafenLabel
            // 
            this.AnamnesisTalrafenLabel.AutoSize = true;
            this.AnamnesisTalrafenLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnamnesisTalrafenLabel.Location = new System.Drawing.Point(12, 312);
            this.AnamnesisTalrafenLabel.Name = "AnamnesisTalrafenLabel";
            this.AnamnesisTalrafenLabel.Size = new System.Drawing.Size(90, 13);
            this.AnamnesisTalrafenLabel.TabIndex = 12;
            this.AnamnesisTalrafenLabel.Text = "Анамнез жизни:";
            // 
            // AnamnesisDesiaseLabel
            // 
            this.AnamnesisDesiaseLabel.AutoSize = true;
            this.AnamnesisDesiaseLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnamnesisDesiaseLabel.Location = new System.Drawing.Point(12, 409);
            this.AnamnesisDesiaseLabel.Name = "AnamnesisDesiaseLabel";
            this.AnamnesisDesiaseLabel.Size = new System.Drawing.Size(124, 13);
            this.AnamnesisDesiaseLabel.TabIndex = 14;
            this.AnamnesisDesiaseLabel.Text = "Анамнез заболевания:";
            // 
            // SelfTreatmentLabel
            // 
            this.SelfTreatmentLabel.AutoSize = true;
            this.SelfTreatmentLabel.BackColor = System.Drawing.Color.Transparent;
            this.SelfTreatmentLabel.Location = new System.Drawing.Point(12, 511);
            this.SelfTreatmentLabel.Name = "SelfTreatmentLabel";
            this.SelfTreatmentLabel.Size = new System.Drawing.Size(145, 13);
            this.SelfTreatmentLabel.TabIndex = 16;
            this.SelfTreatmentLabel.Text = "Лечение со слов больного:";
            // 
            // EhrRusC80KO8QJF4Label
            // 
            this.EhrRusC80KO8QJF4Label.AutoSize = true;
            this.EhrRusC80KO8QJF4Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC80KO8QJF4Label.Location = new System.Drawing.Point(12, 36);
            this.EhrRusC80KO8QJF4Label.Name = "EhrRusC80KO8QJF4Label";
            this.EhrRusC80KO8QJF4Label.Size = new System.Drawing.Size(153, 13);
            this.EhrRusC80KO8QJF4Label.TabIndex = 18;
            this.EhrRusC80KO8QJF4Label.Text = "Обстоятельства посещения:";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(312, 6);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(370, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 5;
            // 
            // HealthGroupDbcComboBoxTbl
            // 
            this.HealthGroupDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.HealthGroupDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HealthGroupDbcComboBoxTbl.FormattingEnabled = true;
            this.HealthGroupDbcComboBoxTbl.Location = new System.Drawing.Point(312, 56);
            this.HealthGroupDbcComboBoxTbl.Name = "HealthGroupDbcComboBoxTbl";
            this.HealthGroupDbcComboBoxTbl.Size = new System.Drawing.Size(370, 21);
            this.HealthGroupDbcComboBoxTbl.TabIndex = 7;
            // 
            // ObjectiveStatusDbcTextBox
            // 
            this.ObjectiveStatusDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ObjectiveStatusDbcTextBox.Location = new System.Drawing.Point(312, 82);
            this.ObjectiveStatusDbcTextBox.Multiline = true;
            this.ObjectiveStatusDbcTextBox.Name = "ObjectiveStatusDbcTextBox";
            this.ObjectiveStatusDbcTextBox.Size = new System.Drawing.Size(370, 105);
            this.ObjectiveStatusDbcTextBox.TabIndex = 9;
            // 
            // ComplaintDbcTextBox
            // 
            this.ComplaintDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ComplaintDbcTextBox.Location = new System.Drawing.Point(312, 192);
            this.ComplaintDbcTextBox.Multiline = true;
            this.ComplaintDbcTextBox.Name = "ComplaintDbcTextBox";
            this.ComplaintDbcTextBox.Size = new System.Drawing.Size(370, 112);
            this.ComplaintDbcTextBox.TabIndex = 11;
            // 
            // AnamnesisTalrafenDbcTextBox
            // 
            this.AnamnesisTalrafenDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AnamnesisTalrafenDbcTextBox.Location = new System.Drawing.Point(312, 310);
            this.AnamnesisTalrafenDbcTextBox.Multiline = true;
            this.AnamnesisTalrafenDbcTextBox.Name = "AnamnesisTalrafenDbcTextBox";
            this.AnamnesisTalrafenDbcTextBox.Size = new System.Drawing.Size(370, 91);
            this.AnamnesisTalrafenDbcTextBox.TabIndex = 13;
            // 
            // AnamnesisDesiaseDbcTextBox
            // 
            this.AnamnesisDesiaseDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AnamnesisDesiaseDbcTextBox.Location = new System.Drawing.Point(312, 407);
            this.AnamnesisDesiaseDbcTextBox.Multiline = true;
            this.AnamnesisDesiaseDbcTextBox.Name = "AnamnesisDesiaseDbcTextBox";
            this.AnamnesisDesiaseDbcTextBox.Size = new System.Drawing.Size(370, 96);
            this.AnamnesisDesiaseDbcTextBox.TabIndex = 15;
            // 
            // SelfTreatmentDbcTextBox
            // 
            this.SelfTreatmentDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SelfTreatmentDbcTextBox.Location = new System.Drawing.Point(312, 509);
            this.SelfTreatmentDbcTextBox.Multiline = true;
            this.SelfTreatmentDbcTextBox.Name = "SelfTreatmentDbcTextBox";
            this.SelfTreatmentDbcTextBox.Size = new System.Drawing.Size(370, 126);
            this.SelfTreatmentDbcTextBox.TabIndex = 17;
            // 
            // EhrRusC80KO8QJF4VCLibLinkBox
            // 
            this.EhrRusC80KO8QJF4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusC80KO8QJF4VCLibLinkBox.EnteredText = "";
            this.EhrRusC80KO8QJF4VCLibLinkBox.Location = new System.Drawing.Point(312, 31);
            this.EhrRusC80KO8QJF4VCLibLinkBox.Name = "EhrRusC80KO8QJF4VCLibLinkBox";
            this.EhrRusC80KO8QJF4VCLibLinkBox.Size = new System.Drawing.Size(370, 20);
            this.EhrRusC80KO8QJF4VCLibLinkBox.TabIndex = 19;
            // 
            // CdaSectionConsultationAddinfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.HealthGroupLabel);
            this.Controls.Add(this.HealthGroupDbcComboBoxTbl);
            this.Controls.Add(this.ObjectiveStatusLabel);
            this.Controls.Add(this.ObjectiveStatusDbcTextBox);
            this.Controls.Add(this.ComplaintLabel);
            this.Controls.Add(this.ComplaintDbcTextBox);
            this.Controls.Add(this.AnamnesisTalrafenLabel);
            this.Controls.Add(this.AnamnesisTalrafenDbcTextBox);
            this.Controls.Add(this.AnamnesisDesiaseLabel);
            this.Controls.Add(this.AnamnesisDesiaseDbcTextBox);
            this.Controls.Add(this.SelfTreatmentLabel);
            this.Controls.Add(this.SelfTreatmentDbcTextBox);
            this.Controls.Add(this.EhrRusC80KO8QJF4Label);
            this.Controls.Add(this.EhrRusC80KO8QJF4VCLibLinkBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(685, 638);
            this.MinimumSize = new System.Drawing.Size(685, 638);
            this.Name = "CdaSectionConsultationAddinfoForm";
            this.Size = new System.Drawing.Size(685, 638);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private PriteTra.UI.DbcComboBoxTbl HealthGroupDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox ObjectiveStatusDbcTextBox;
        private PriteTra.UI.DbcTextBox ComplaintDbcTextBox;
        private PriteTra.UI.DbcTextBox AnamnesisTalrafenDbcTextBox;
        private PriteTra.UI.DbcTextBox AnamnesisDesiaseDbcTextBox;
        private PriteTra.UI.DbcTextBox SelfTreatmentDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusC80KO8QJF4VCLibLinkBox;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label HealthGroupLabel;
        private System.Windows.Forms.Label ObjectiveStatusLabel;
        private System.Windows.Forms.Label ComplaintLabel;
        private System.Windows.Forms.Label AnamnesisTalrafenLabel;
        private System.Windows.Forms.Label AnamnesisDesiaseLabel;
        private System.Windows.Forms.Label SelfTreatmentLabel;
        private System.Windows.Forms.Label EhrRusC80KO8QJF4Label;
    }
}
