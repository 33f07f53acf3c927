namespace AKUZ.Client
{
    partial class CdaOnkoSectionTreatmentInfoForm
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
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.SurgicalDateLabel = new System.Windows.Forms.Label();
            this.EhrRusTrd365Label = new System.Windows.Forms.Label();
            this.RadiationDateBeginLabel = new System.Windows.Forms.Label();
            this.RadiationDateEndLabel = new System.Windows.Forms.Label();
            this.EhrRusN1J8Q2SOIULabel = new System.Windows.Forms.Label();
            this.ChemotherapyDateBeginLabel = new System.Windows.Forms.Label();
            this.ChemotherapyDateEndLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SurgicalDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusTrd365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RadiationDateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.RadiationDateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusN1J8Q2SOIUVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ChemotherapyDateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ChemotherapyDateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(3, 6);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(181, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 0;
            this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг";
            // 
            // SurgicalDateLabel
            // 
            this.SurgicalDateLabel.AutoSize = true;
            this.SurgicalDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.SurgicalDateLabel.Location = new System.Drawing.Point(3, 31);
            this.SurgicalDateLabel.Name = "SurgicalDateLabel";
            this.SurgicalDateLabel.Size = new System.Drawing.Size(213, 13);
            this.SurgicalDateLabel.TabIndex = 2;
            this.SurgicalDateLabel.Text = "Дата проведения оперативного лечения";
            // 
            // EhrRusTrd365Label
            // 
            this.EhrRusTrd365Label.AutoSize = true;
            this.EhrRusTrd365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusTrd365Label.Location = new System.Drawing.Point(3, 56);
            this.EhrRusTrd365Label.Name = "EhrRusTrd365Label";
            this.EhrRusTrd365Label.Size = new System.Drawing.Size(113, 13);
            this.EhrRusTrd365Label.TabIndex = 4;
            this.EhrRusTrd365Label.Text = "Вид лучевой терапии";
            // 
            // RadiationDateBeginLabel
            // 
            this.RadiationDateBeginLabel.AutoSize = true;
            this.RadiationDateBeginLabel.BackColor = System.Drawing.Color.Transparent;
            this.RadiationDateBeginLabel.Location = new System.Drawing.Point(3, 81);
            this.RadiationDateBeginLabel.Name = "RadiationDateBeginLabel";
            this.RadiationDateBeginLabel.Size = new System.Drawing.Size(163, 13);
            this.RadiationDateBeginLabel.TabIndex = 6;
            this.RadiationDateBeginLabel.Text = "Дата начала лучевого лечения";
            // 
            // RadiationDateEndLabel
            // 
            this.RadiationDateEndLabel.AutoSize = true;
            this.RadiationDateEndLabel.BackColor = System.Drawing.Color.Transparent;
            this.RadiationDateEndLabel.Location = new System.Drawing.Point(3, 106);
            this.RadiationDateEndLabel.Name = "RadiationDateEndLabel";
            this.RadiationDateEndLabel.Size = new System.Drawing.Size(181, 13);
            this.RadiationDateEndLabel.TabIndex = 8;
            this.RadiationDateEndLabel.Text = "Дата окончания лучевого лечения";
            // 
            // EhrRusN1J8Q2SOIULabel
            // 
            this.EhrRusN1J8Q2SOIULabel.AutoSize = true;
            this.EhrRusN1J8Q2SOIULabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusN1J8Q2SOIULabel.Location = new System.Drawing.Point(3, 131);
            this.EhrRusN1J8Q2SOIULabel.Name = "EhrRusN1J8Q2SOIULabel";
            this.EhrRusN1J8Q2SOIULabel.Size = new System.Drawing.Size(232, 13);
            this.EhrRusN1J8Q2SOIULabel.TabIndex = 10;
            this.EhrRusN1J8Q2SOIULabel.Text = "Схема противоопух. лекарственной терапии";
            // 
            // ChemotherapyDateBeginLabel
            // 
            this.ChemotherapyDateBeginLabel.AutoSize = true;
            this.ChemotherapyDateBeginLabel.BackColor = System.Drawing.Color.Transparent;
            this.ChemotherapyDateBeginLabel.Location = new System.Drawing.Point(3, 156);
            this.ChemotherapyDateBeginLabel.Name = "ChemotherapyDateBeginLabel";
            this.ChemotherapyDateBeginLabel.Size = new System.Drawing.Size(241, 13);
            this.ChemotherapyDateBeginLabel.TabIndex = 12;
            this.ChemotherapyDateBeginLabel.Text = "Дата начала химиотерапевтического лечения";
            // 
            // ChemotherapyDateEndLabel
            // 
            this.ChemotherapyDateEndLabel.AutoSize = true;
            this.ChemotherapyDateEndLabel.BackColor = System.Drawing.Color.Transparent;
            this.ChemotherapyDateEndLabel.Location = new System.Drawing.Point(3, 181);
            this.ChemotherapyDateEndLabel.Name = "ChemotherapyDateEndLabel";
            this.ChemotherapyDateEndLabel.Size = new System.Drawing.Size(227, 13);
            this.ChemotherapyDateEndLabel.TabIndex = 14;
            this.ChemotherapyDateEndLabel.Text = "Дата окончания химиотерапевтич. лечения";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(263, 3);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 1;
            // 
            // SurgicalDateVCLibDateBox
            // 
            this.SurgicalDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SurgicalDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.SurgicalDateVCLibDateBox.Location = new System.Drawing.Point(263, 28);
            this.SurgicalDateVCLibDateBox.Name = "SurgicalDateVCLibDateBox";
            this.SurgicalDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.SurgicalDateVCLibDateBox.TabIndex = 3;
            // 
            // EhrRusTrd365VCLibLinkBox
            // 
            this.EhrRusTrd365VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusTrd365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusTrd365VCLibLinkBox.EnteredText = "";
            this.EhrRusTrd365VCLibLinkBox.Location = new System.Drawing.Point(263, 53);
            this.EhrRusTrd365VCLibLinkBox.Name = "EhrRusTrd365VCLibLinkBox";
            this.EhrRusTrd365VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusTrd365VCLibLinkBox.TabIndex = 5;
            // 
            // RadiationDateBeginVCLibDateBox
            // 
            this.RadiationDateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RadiationDateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.RadiationDateBeginVCLibDateBox.Location = new System.Drawing.Point(263, 78);
            this.RadiationDateBeginVCLibDateBox.Name = "RadiationDateBeginVCLibDateBox";
            this.RadiationDateBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.RadiationDateBeginVCLibDateBox.TabIndex = 7;
            // 
            // RadiationDateEndVCLibDateBox
            // 
            this.RadiationDateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RadiationDateEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.RadiationDateEndVCLibDateBox.Location = new System.Drawing.Point(263, 103);
            this.RadiationDateEndVCLibDateBox.Name = "RadiationDateEndVCLibDateBox";
            this.RadiationDateEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.RadiationDateEndVCLibDateBox.TabIndex = 9;
            // 
            // EhrRusN1J8Q2SOIUVCLibLinkBox
            // 
            this.EhrRusN1J8Q2SOIUVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusN1J8Q2SOIUVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusN1J8Q2SOIUVCLibLinkBox.EnteredText = "";
            this.EhrRusN1J8Q2SOIUVCLibLinkBox.Location = new System.Drawing.Point(263, 128);
            this.EhrRusN1J8Q2SOIUVCLibLinkBox.Name = "EhrRusN1J8Q2SOIUVCLibLinkBox";
            this.EhrRusN1J8Q2SOIUVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusN1J8Q2SOIUVCLibLinkBox.TabIndex = 11;
            // 
            // ChemotherapyDateBeginVCLibDateBox
            // 
            this.ChemotherapyDateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ChemotherapyDateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.ChemotherapyDateBeginVCLibDateBox.Location = new System.Drawing.Point(263, 153);
            this.ChemotherapyDateBeginVCLibDateBox.Name = "ChemotherapyDateBeginVCLibDateBox";
            this.ChemotherapyDateBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ChemotherapyDateBeginVCLibDateBox.TabIndex = 13;
            // 
            // ChemotherapyDateEndVCLibDateBox
            // 
            this.ChemotherapyDateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ChemotherapyDateEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.ChemotherapyDateEndVCLibDateBox.Location = new System.Drawing.Point(263, 178);
            this.ChemotherapyDateEndVCLibDateBox.Name = "ChemotherapyDateEndVCLibDateBox";
            this.ChemotherapyDateEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ChemotherapyDateEndVCLibDateBox.TabIndex = 15;
            // 
            // CdaOnkoSectionTreatmentInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.SurgicalDateLabel);
            this.Controls.Add(this.SurgicalDateVCLibDateBox);
            this.Controls.Add(this.EhrRusTrd365Label);
            this.Controls.Add(this.EhrRusTrd365VCLibLinkBox);
            this.Controls.Add(this.RadiationDateBeginLabel);
            this.Controls.Add(this.RadiationDateBeginVCLibDateBox);
            this.Controls.Add(this.RadiationDateEndLabel);
            this.Controls.Add(this.RadiationDateEndVCLibDateBox);
            this.Controls.Add(this.EhrRusN1J8Q2SOIULabel);
            this.Controls.Add(this.EhrRusN1J8Q2SOIUVCLibLinkBox);
            this.Controls.Add(this.ChemotherapyDateBeginLabel);
            this.Controls.Add(this.ChemotherapyDateBeginVCLibDateBox);
            this.Controls.Add(this.ChemotherapyDateEndLabel);
            this.Controls.Add(this.ChemotherapyDateEndVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(490, 201);
            this.Name = "CdaOnkoSectionTreatmentInfoForm";
            this.Size = new System.Drawing.Size(490, 201);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox SurgicalDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusTrd365VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox RadiationDateBeginVCLibDateBox;
        private PriteTra.UI.VCLibDateBox RadiationDateEndVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusN1J8Q2SOIUVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox ChemotherapyDateBeginVCLibDateBox;
        private PriteTra.UI.VCLibDateBox ChemotherapyDateEndVCLibDateBox;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label SurgicalDateLabel;
        private System.Windows.Forms.Label EhrRusTrd365Label;
        private System.Windows.Forms.Label RadiationDateBeginLabel;
        private System.Windows.Forms.Label RadiationDateEndLabel;
        private System.Windows.Forms.Label EhrRusN1J8Q2SOIULabel;
        private System.Windows.Forms.Label ChemotherapyDateBeginLabel;
        private System.Windows.Forms.Label ChemotherapyDateEndLabel;
    }
}
