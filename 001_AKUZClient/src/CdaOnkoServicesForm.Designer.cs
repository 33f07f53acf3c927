namespace AKUZ.Client
{
    partial class CdaOnkoServicesForm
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

        private void InitializeComponent()
        {
            this.CodeLpuLabel = new System.Windows.Forms.Label();
            this.ServiceDateTimeLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.EhrRusTtn3rj4bcgLabel = new System.Windows.Forms.Label();
            this.CodeLpuDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ServiceDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusTtn3rj4bcgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CodeLpuLabel
            // 
            this.CodeLpuLabel.AutoSize = true;
            this.CodeLpuLabel.Location = new System.Drawing.Point(3, 6);
            this.CodeLpuLabel.Name = "CodeLpuLabel";
            this.CodeLpuLabel.Size = new System.Drawing.Size(361, 13);
            this.CodeLpuLabel.TabIndex = 0;
            this.CodeLpuLabel.Text = "Идентификатор стационарного отделения медицинской организации";
            // 
            // ServiceDateTimeLabel
            // 
            this.ServiceDateTimeLabel.AutoSize = true;
            this.ServiceDateTimeLabel.Location = new System.Drawing.Point(3, 32);
            this.ServiceDateTimeLabel.Name = "ServiceDateTimeLabel";
            this.ServiceDateTimeLabel.Size = new System.Drawing.Size(164, 13);
            this.ServiceDateTimeLabel.TabIndex = 2;
            this.ServiceDateTimeLabel.Text = "Дата и время оказания услуги";
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(3, 58);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(62, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 4;
            this.EhrRus5p7qt9v2nbLabel.Text = "Код услуги";
            // 
            // EhrRusTtn3rj4bcgLabel
            // 
            this.EhrRusTtn3rj4bcgLabel.AutoSize = true;
            this.EhrRusTtn3rj4bcgLabel.Location = new System.Drawing.Point(3, 84);
            this.EhrRusTtn3rj4bcgLabel.Name = "EhrRusTtn3rj4bcgLabel";
            this.EhrRusTtn3rj4bcgLabel.Size = new System.Drawing.Size(136, 13);
            this.EhrRusTtn3rj4bcgLabel.TabIndex = 6;
            this.EhrRusTtn3rj4bcgLabel.Text = "Тип лабораторного теста";
            // 
            // CodeLpuDbcTextBox
            // 
            this.CodeLpuDbcTextBox.Location = new System.Drawing.Point(370, 3);
            this.CodeLpuDbcTextBox.Name = "CodeLpuDbcTextBox";
            this.CodeLpuDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.CodeLpuDbcTextBox.TabIndex = 1;
            // 
            // ServiceDateTimeVCLibDateBox
            // 
            this.ServiceDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ServiceDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ServiceDateTimeVCLibDateBox.Location = new System.Drawing.Point(370, 29);
            this.ServiceDateTimeVCLibDateBox.Name = "ServiceDateTimeVCLibDateBox";
            this.ServiceDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ServiceDateTimeVCLibDateBox.TabIndex = 3;
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(370, 55);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 5;
            // 
            // EhrRusTtn3rj4bcgVCLibLinkBox
            // 
            this.EhrRusTtn3rj4bcgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusTtn3rj4bcgVCLibLinkBox.EnteredText = "";
            this.EhrRusTtn3rj4bcgVCLibLinkBox.Location = new System.Drawing.Point(370, 81);
            this.EhrRusTtn3rj4bcgVCLibLinkBox.Name = "EhrRusTtn3rj4bcgVCLibLinkBox";
            this.EhrRusTtn3rj4bcgVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusTtn3rj4bcgVCLibLinkBox.TabIndex = 7;
            // 
            // CdaOnkoServicesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusTtn3rj4bcgVCLibLinkBox);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.ServiceDateTimeVCLibDateBox);
            this.Controls.Add(this.CodeLpuDbcTextBox);
            this.Controls.Add(this.CodeLpuLabel);
            this.Controls.Add(this.ServiceDateTimeLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRusTtn3rj4bcgLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(597, 103);
            this.MinimumSize = new System.Drawing.Size(597, 103);
            this.Name = "CdaOnkoServicesForm";
            this.Size = new System.Drawing.Size(597, 103);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox CodeLpuDbcTextBox;
        private PriteTra.UI.VCLibDateBox ServiceDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusTtn3rj4bcgVCLibLinkBox;
        private System.Windows.Forms.Label CodeLpuLabel;
        private System.Windows.Forms.Label ServiceDateTimeLabel;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label EhrRusTtn3rj4bcgLabel;
        #region Properties
        private AKUZ.Entities.CDA_ONKO_SERVICES CdaOnkoServices { get { return (AKUZ.Entities.CDA_ONKO_SERVICES)DataObjectAtPath; } }
        #endregion


    }
}
