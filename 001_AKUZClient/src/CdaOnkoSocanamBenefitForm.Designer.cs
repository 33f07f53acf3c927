namespace AKUZ.Client
{
    partial class CdaOnkoSocanamBenefitForm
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
            this.EhrRusQjkk2uvpcuLabel = new System.Windows.Forms.Label();
            this.BeginDateTimeLabel = new System.Windows.Forms.Label();
            this.EndDateTimeLabel = new System.Windows.Forms.Label();
            this.EhrRusQjkk2uvpcuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BeginDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.StartTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusQjkk2uvpcuLabel
            // 
            this.EhrRusQjkk2uvpcuLabel.AutoSize = true;
            this.EhrRusQjkk2uvpcuLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusQjkk2uvpcuLabel.Location = new System.Drawing.Point(6, 3);
            this.EhrRusQjkk2uvpcuLabel.Name = "EhrRusQjkk2uvpcuLabel";
            this.EhrRusQjkk2uvpcuLabel.Size = new System.Drawing.Size(172, 13);
            this.EhrRusQjkk2uvpcuLabel.TabIndex = 2;
            this.EhrRusQjkk2uvpcuLabel.Text = "Льготные категории населения:";
            // 
            // BeginDateTimeLabel
            // 
            this.BeginDateTimeLabel.AutoSize = true;
            this.BeginDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.BeginDateTimeLabel.Location = new System.Drawing.Point(6, 28);
            this.BeginDateTimeLabel.Name = "BeginDateTimeLabel";
            this.BeginDateTimeLabel.Size = new System.Drawing.Size(207, 13);
            this.BeginDateTimeLabel.TabIndex = 4;
            this.BeginDateTimeLabel.Text = "Дата и время начала действия льготы:";
            // 
            // EndDateTimeLabel
            // 
            this.EndDateTimeLabel.AutoSize = true;
            this.EndDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.EndDateTimeLabel.Location = new System.Drawing.Point(6, 53);
            this.EndDateTimeLabel.Name = "EndDateTimeLabel";
            this.EndDateTimeLabel.Size = new System.Drawing.Size(225, 13);
            this.EndDateTimeLabel.TabIndex = 6;
            this.EndDateTimeLabel.Text = "Дата и время окончания действия льготы:";
            // 
            // EhrRusQjkk2uvpcuVCLibLinkBox
            // 
            this.EhrRusQjkk2uvpcuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusQjkk2uvpcuVCLibLinkBox.EnteredText = "";
            this.EhrRusQjkk2uvpcuVCLibLinkBox.Location = new System.Drawing.Point(234, 3);
            this.EhrRusQjkk2uvpcuVCLibLinkBox.Name = "EhrRusQjkk2uvpcuVCLibLinkBox";
            this.EhrRusQjkk2uvpcuVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusQjkk2uvpcuVCLibLinkBox.TabIndex = 0;
            // 
            // BeginDateTimeVCLibDateBox
            // 
            this.BeginDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.BeginDateTimeVCLibDateBox.Location = new System.Drawing.Point(234, 28);
            this.BeginDateTimeVCLibDateBox.Name = "BeginDateTimeVCLibDateBox";
            this.BeginDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BeginDateTimeVCLibDateBox.TabIndex = 1;
            // 
            // EndDateTimeVCLibDateBox
            // 
            this.EndDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.EndDateTimeVCLibDateBox.Location = new System.Drawing.Point(234, 53);
            this.EndDateTimeVCLibDateBox.Name = "EndDateTimeVCLibDateBox";
            this.EndDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.EndDateTimeVCLibDateBox.TabIndex = 3;
            // 
            // StartTimeVcLibDateBox
            // 
            this.StartTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.StartTimeVcLibDateBox.ButtonVisible = false;
            this.StartTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.StartTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.StartTimeVcLibDateBox.Location = new System.Drawing.Point(360, 29);
            this.StartTimeVcLibDateBox.Name = "StartTimeVcLibDateBox";
            this.StartTimeVcLibDateBox.Size = new System.Drawing.Size(98, 20);
            this.StartTimeVcLibDateBox.TabIndex = 2;
            // 
            // EndTimeVcLibDateBox
            // 
            this.EndTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndTimeVcLibDateBox.ButtonVisible = false;
            this.EndTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.EndTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.EndTimeVcLibDateBox.Location = new System.Drawing.Point(360, 54);
            this.EndTimeVcLibDateBox.Name = "EndTimeVcLibDateBox";
            this.EndTimeVcLibDateBox.Size = new System.Drawing.Size(98, 20);
            this.EndTimeVcLibDateBox.TabIndex = 4;
            // 
            // CdaOnkoSocanamBenefitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.StartTimeVcLibDateBox);
            this.Controls.Add(this.EndTimeVcLibDateBox);
            this.Controls.Add(this.EhrRusQjkk2uvpcuLabel);
            this.Controls.Add(this.EhrRusQjkk2uvpcuVCLibLinkBox);
            this.Controls.Add(this.BeginDateTimeLabel);
            this.Controls.Add(this.BeginDateTimeVCLibDateBox);
            this.Controls.Add(this.EndDateTimeLabel);
            this.Controls.Add(this.EndDateTimeVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(465, 80);
            this.MinimumSize = new System.Drawing.Size(465, 80);
            this.Name = "CdaOnkoSocanamBenefitForm";
            this.Size = new System.Drawing.Size(465, 80);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusQjkk2uvpcuVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox BeginDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibDateBox EndDateTimeVCLibDateBox;
        private System.Windows.Forms.Label EhrRusQjkk2uvpcuLabel;
        private System.Windows.Forms.Label BeginDateTimeLabel;
        private System.Windows.Forms.Label EndDateTimeLabel;
        private PriteTra.UI.VCLibDateBox StartTimeVcLibDateBox;
        private PriteTra.UI.VCLibDateBox EndTimeVcLibDateBox;
        #region Properties
        private AKUZ.Entities.CDA_ONKO_SOCANAM_BENEFIT CdaOnkoSocanamBenefit { get { return (AKUZ.Entities.CDA_ONKO_SOCANAM_BENEFIT)DataObjectAtPath; } }
        #endregion


    }
}
