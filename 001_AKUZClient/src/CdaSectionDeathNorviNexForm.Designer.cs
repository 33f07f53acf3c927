namespace AKUZ.Client
{
    partial class CdaSectionDeathNorviNexForm
    {
        private System.ComponentModel.IContainer components = null;
        
        private PriteTra.UI.VCLibDateBox DeathDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusL0T0ENKF8HVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusM0O0U0OFMKVCLibLinkBox;
        private PriteTra.UI.DbcCheckBox IsBeforeArrivalMedEmployeeDbcCheckBox;
        private PriteTra.UI.VCLibDateBox PathologyProcessDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusV2LJ680EARVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusPjmm362tubVCLibLinkBox;
        private System.Windows.Forms.Label DeathDateTimeLabel;
        private System.Windows.Forms.Label EhrRusL0T0ENKF8HLabel;
        private System.Windows.Forms.Label EhrRusM0O0U0OFMKLabel;
        private System.Windows.Forms.Label PathologyProcessDateTimeLabel;
        private System.Windows.Forms.Label EhrRusV2LJ680EARLabel;
        private System.Windows.Forms.Label EhrRusPjmm362tubLabel;
        private PriteTra.UI.VCLibDateBox DeathTimeVcLibDateBox;
        private PriteTra.UI.VCLibDateBox PatProcessTimeVcLibDateBox;
        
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
            this.DeathDateTimeLabel = new System.Windows.Forms.Label();
            this.EhrRusL0T0ENKF8HLabel = new System.Windows.Forms.Label();
            this.EhrRusM0O0U0OFMKLabel = new System.Windows.Forms.Label();
            this.PathologyProcessDateTimeLabel = new System.Windows.Forms.Label();
            this.EhrRusV2LJ680EARLabel = new System.Windows.Forms.Label();
            this.EhrRusPjmm362tubLabel = new System.Windows.Forms.Label();
            this.DeathDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusL0T0ENKF8HVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusM0O0U0OFMKVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IsBeforeArrivalMedEmployeeDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PathologyProcessDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusV2LJ680EARVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusPjmm362tubVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DeathTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PatProcessTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DeathDateTimeLabel
            // 
            this.DeathDateTimeLabel.AutoSize = true;
            this.DeathDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.DeathDateTimeLabel.Location = new System.Drawing.Point(2, 3);
            this.DeathDateTimeLabel.Name = "DeathDateTimeLabel";
            this.DeathDateTimeLabel.Size = new System.Drawing.Size(120, 13);
            this.DeathDateTimeLabel.TabIndex = 4;
            this.DeathDateTimeLabel.Text = "Дата и время смерти:";
            // 
            // EhrRusL0T0ENKF8HLabel
            // 
            this.EhrRusL0T0ENKF8HLabel.AutoSize = true;
            this.EhrRusL0T0ENKF8HLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusL0T0ENKF8HLabel.Location = new System.Drawing.Point(2, 28);
            this.EhrRusL0T0ENKF8HLabel.Name = "EhrRusL0T0ENKF8HLabel";
            this.EhrRusL0T0ENKF8HLabel.Size = new System.Drawing.Size(172, 13);
            this.EhrRusL0T0ENKF8HLabel.TabIndex = 6;
            this.EhrRusL0T0ENKF8HLabel.Text = "Типы мест наступления смерти:";
            // 
            // EhrRusM0O0U0OFMKLabel
            // 
            this.EhrRusM0O0U0OFMKLabel.AutoSize = true;
            this.EhrRusM0O0U0OFMKLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusM0O0U0OFMKLabel.Location = new System.Drawing.Point(2, 53);
            this.EhrRusM0O0U0OFMKLabel.Name = "EhrRusM0O0U0OFMKLabel";
            this.EhrRusM0O0U0OFMKLabel.Size = new System.Drawing.Size(174, 13);
            this.EhrRusM0O0U0OFMKLabel.TabIndex = 8;
            this.EhrRusM0O0U0OFMKLabel.Text = "Связь смерти с беременностью:";
            // 
            // PathologyProcessDateTimeLabel
            // 
            this.PathologyProcessDateTimeLabel.AutoSize = true;
            this.PathologyProcessDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.PathologyProcessDateTimeLabel.Location = new System.Drawing.Point(2, 103);
            this.PathologyProcessDateTimeLabel.Name = "PathologyProcessDateTimeLabel";
            this.PathologyProcessDateTimeLabel.Size = new System.Drawing.Size(258, 13);
            this.PathologyProcessDateTimeLabel.TabIndex = 12;
            this.PathologyProcessDateTimeLabel.Text = "Дата и время начала патологического процесса:";
            // 
            // EhrRusV2LJ680EARLabel
            // 
            this.EhrRusV2LJ680EARLabel.AutoSize = true;
            this.EhrRusV2LJ680EARLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusV2LJ680EARLabel.Location = new System.Drawing.Point(2, 128);
            this.EhrRusV2LJ680EARLabel.Name = "EhrRusV2LJ680EARLabel";
            this.EhrRusV2LJ680EARLabel.Size = new System.Drawing.Size(185, 13);
            this.EhrRusV2LJ680EARLabel.TabIndex = 14;
            this.EhrRusV2LJ680EARLabel.Text = "Заболевание приведшее к смерти:";
            // 
            // EhrRusPjmm362tubLabel
            // 
            this.EhrRusPjmm362tubLabel.AutoSize = true;
            this.EhrRusPjmm362tubLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusPjmm362tubLabel.Location = new System.Drawing.Point(2, 153);
            this.EhrRusPjmm362tubLabel.Name = "EhrRusPjmm362tubLabel";
            this.EhrRusPjmm362tubLabel.Size = new System.Drawing.Size(115, 13);
            this.EhrRusPjmm362tubLabel.TabIndex = 16;
            this.EhrRusPjmm362tubLabel.Text = "Род причины смерти:";
            // 
            // DeathDateTimeVCLibDateBox
            // 
            this.DeathDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.DeathDateTimeVCLibDateBox.Location = new System.Drawing.Point(285, 3);
            this.DeathDateTimeVCLibDateBox.Name = "DeathDateTimeVCLibDateBox";
            this.DeathDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DeathDateTimeVCLibDateBox.TabIndex = 0;
            // 
            // EhrRusL0T0ENKF8HVCLibLinkBox
            // 
            this.EhrRusL0T0ENKF8HVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusL0T0ENKF8HVCLibLinkBox.EnteredText = "";
            this.EhrRusL0T0ENKF8HVCLibLinkBox.Location = new System.Drawing.Point(285, 28);
            this.EhrRusL0T0ENKF8HVCLibLinkBox.Name = "EhrRusL0T0ENKF8HVCLibLinkBox";
            this.EhrRusL0T0ENKF8HVCLibLinkBox.Size = new System.Drawing.Size(287, 20);
            this.EhrRusL0T0ENKF8HVCLibLinkBox.TabIndex = 2;
            // 
            // EhrRusM0O0U0OFMKVCLibLinkBox
            // 
            this.EhrRusM0O0U0OFMKVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusM0O0U0OFMKVCLibLinkBox.EnteredText = "";
            this.EhrRusM0O0U0OFMKVCLibLinkBox.Location = new System.Drawing.Point(285, 53);
            this.EhrRusM0O0U0OFMKVCLibLinkBox.Name = "EhrRusM0O0U0OFMKVCLibLinkBox";
            this.EhrRusM0O0U0OFMKVCLibLinkBox.Size = new System.Drawing.Size(287, 20);
            this.EhrRusM0O0U0OFMKVCLibLinkBox.TabIndex = 3;
            // 
            // IsBeforeArrivalMedEmployeeDbcCheckBox
            // 
            this.IsBeforeArrivalMedEmployeeDbcCheckBox.AutoSize = true;
            this.IsBeforeArrivalMedEmployeeDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsBeforeArrivalMedEmployeeDbcCheckBox.Location = new System.Drawing.Point(5, 79);
            this.IsBeforeArrivalMedEmployeeDbcCheckBox.Name = "IsBeforeArrivalMedEmployeeDbcCheckBox";
            this.IsBeforeArrivalMedEmployeeDbcCheckBox.Size = new System.Drawing.Size(262, 17);
            this.IsBeforeArrivalMedEmployeeDbcCheckBox.TabIndex = 4;
            this.IsBeforeArrivalMedEmployeeDbcCheckBox.Text = "Смерть наступила до прибытия медработника";
            this.IsBeforeArrivalMedEmployeeDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // PathologyProcessDateTimeVCLibDateBox
            // 
            this.PathologyProcessDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PathologyProcessDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.PathologyProcessDateTimeVCLibDateBox.Location = new System.Drawing.Point(285, 103);
            this.PathologyProcessDateTimeVCLibDateBox.Name = "PathologyProcessDateTimeVCLibDateBox";
            this.PathologyProcessDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.PathologyProcessDateTimeVCLibDateBox.TabIndex = 5;
            // 
            // EhrRusV2LJ680EARVCLibLinkBox
            // 
            this.EhrRusV2LJ680EARVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusV2LJ680EARVCLibLinkBox.EnteredText = "";
            this.EhrRusV2LJ680EARVCLibLinkBox.Location = new System.Drawing.Point(285, 128);
            this.EhrRusV2LJ680EARVCLibLinkBox.Name = "EhrRusV2LJ680EARVCLibLinkBox";
            this.EhrRusV2LJ680EARVCLibLinkBox.Size = new System.Drawing.Size(287, 20);
            this.EhrRusV2LJ680EARVCLibLinkBox.TabIndex = 7;
            // 
            // EhrRusPjmm362tubVCLibLinkBox
            // 
            this.EhrRusPjmm362tubVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPjmm362tubVCLibLinkBox.EnteredText = "";
            this.EhrRusPjmm362tubVCLibLinkBox.Location = new System.Drawing.Point(285, 153);
            this.EhrRusPjmm362tubVCLibLinkBox.Name = "EhrRusPjmm362tubVCLibLinkBox";
            this.EhrRusPjmm362tubVCLibLinkBox.Size = new System.Drawing.Size(287, 20);
            this.EhrRusPjmm362tubVCLibLinkBox.TabIndex = 8;
            // 
            // DeathTimeVcLibDateBox
            // 
            this.DeathTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathTimeVcLibDateBox.ButtonVisible = false;
            this.DeathTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.DeathTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.DeathTimeVcLibDateBox.Location = new System.Drawing.Point(411, 3);
            this.DeathTimeVcLibDateBox.Name = "DeathTimeVcLibDateBox";
            this.DeathTimeVcLibDateBox.Size = new System.Drawing.Size(60, 20);
            this.DeathTimeVcLibDateBox.TabIndex = 1;
            // 
            // PatProcessTimeVcLibDateBox
            // 
            this.PatProcessTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PatProcessTimeVcLibDateBox.ButtonVisible = false;
            this.PatProcessTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.PatProcessTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.PatProcessTimeVcLibDateBox.Location = new System.Drawing.Point(411, 103);
            this.PatProcessTimeVcLibDateBox.Name = "PatProcessTimeVcLibDateBox";
            this.PatProcessTimeVcLibDateBox.Size = new System.Drawing.Size(60, 20);
            this.PatProcessTimeVcLibDateBox.TabIndex = 6;
            // 
            // CdaSectionDeathNorviNexForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.PatProcessTimeVcLibDateBox);
            this.Controls.Add(this.DeathTimeVcLibDateBox);
            this.Controls.Add(this.DeathDateTimeLabel);
            this.Controls.Add(this.DeathDateTimeVCLibDateBox);
            this.Controls.Add(this.EhrRusL0T0ENKF8HLabel);
            this.Controls.Add(this.EhrRusL0T0ENKF8HVCLibLinkBox);
            this.Controls.Add(this.EhrRusM0O0U0OFMKLabel);
            this.Controls.Add(this.EhrRusM0O0U0OFMKVCLibLinkBox);
            this.Controls.Add(this.IsBeforeArrivalMedEmployeeDbcCheckBox);
            this.Controls.Add(this.PathologyProcessDateTimeLabel);
            this.Controls.Add(this.PathologyProcessDateTimeVCLibDateBox);
            this.Controls.Add(this.EhrRusV2LJ680EARLabel);
            this.Controls.Add(this.EhrRusV2LJ680EARVCLibLinkBox);
            this.Controls.Add(this.EhrRusPjmm362tubLabel);
            this.Controls.Add(this.EhrRusPjmm362tubVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(576, 178);
            this.MinimumSize = new System.Drawing.Size(576, 178);
            this.Name = "CdaSectionDeathNorviNexForm";
            this.Size = new System.Drawing.Size(576, 178);
            ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
