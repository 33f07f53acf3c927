namespace AKUZ.Client
{
    partial class CdaClinicParamsBirthForm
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
            this.DateObstetricResearchLabel = new System.Windows.Forms.Label();
            this.DateObstetricResearchVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRus13G5MCAGRSVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.vcLibLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TimeObstetricResearchVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateObstetricResearchLabel
            // 
            this.DateObstetricResearchLabel.AutoSize = true;
            this.DateObstetricResearchLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateObstetricResearchLabel.Location = new System.Drawing.Point(12, 39);
            this.DateObstetricResearchLabel.Name = "DateObstetricResearchLabel";
            this.DateObstetricResearchLabel.Size = new System.Drawing.Size(180, 13);
            this.DateObstetricResearchLabel.TabIndex = 2;
            this.DateObstetricResearchLabel.Text = "Дата акушерского исследования:";
            // 
            // DateObstetricResearchVCLibDateBox
            // 
            this.DateObstetricResearchVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateObstetricResearchVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateObstetricResearchVCLibDateBox.Location = new System.Drawing.Point(223, 36);
            this.DateObstetricResearchVCLibDateBox.Name = "DateObstetricResearchVCLibDateBox";
            this.DateObstetricResearchVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateObstetricResearchVCLibDateBox.TabIndex = 3;
            this.DateObstetricResearchVCLibDateBox.OnEdited += new System.EventHandler(this.DateObstetricResearchVCLibDateBox_OnEdited);
            // 
            // EhrRus13G5MCAGRSVCLibLinkBox
            // 
            this.EhrRus13G5MCAGRSVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus13G5MCAGRSVCLibLinkBox.EnteredText = "";
            this.EhrRus13G5MCAGRSVCLibLinkBox.Location = new System.Drawing.Point(223, 10);
            this.EhrRus13G5MCAGRSVCLibLinkBox.Name = "EhrRus13G5MCAGRSVCLibLinkBox";
            this.EhrRus13G5MCAGRSVCLibLinkBox.Size = new System.Drawing.Size(345, 20);
            this.EhrRus13G5MCAGRSVCLibLinkBox.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Тип акушерского исследования";
            // 
            // vcLibLinkBox1
            // 
            this.vcLibLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vcLibLinkBox1.EnteredText = "";
            this.vcLibLinkBox1.Location = new System.Drawing.Point(223, 62);
            this.vcLibLinkBox1.Name = "vcLibLinkBox1";
            this.vcLibLinkBox1.Size = new System.Drawing.Size(345, 20);
            this.vcLibLinkBox1.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(203, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Результат акушерского исследования";
            // 
            // TimeObstetricResearchVCLibDateBox
            // 
            this.TimeObstetricResearchVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeObstetricResearchVCLibDateBox.ButtonVisible = false;
            this.TimeObstetricResearchVCLibDateBox.DateTimeFormat = "HH:mm";
            this.TimeObstetricResearchVCLibDateBox.EditTextInShortDateFromat = true;
            this.TimeObstetricResearchVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.TimeObstetricResearchVCLibDateBox.Location = new System.Drawing.Point(351, 36);
            this.TimeObstetricResearchVCLibDateBox.Name = "TimeObstetricResearchVCLibDateBox";
            this.TimeObstetricResearchVCLibDateBox.Size = new System.Drawing.Size(65, 20);
            this.TimeObstetricResearchVCLibDateBox.TabIndex = 25;
            this.TimeObstetricResearchVCLibDateBox.OnEdited += new System.EventHandler(this.TimeObstetricResearchVCLibDateBox_OnEdited);
            // 
            // CdaClinicParamsBirthForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.TimeObstetricResearchVCLibDateBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.vcLibLinkBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRus13G5MCAGRSVCLibLinkBox);
            this.Controls.Add(this.DateObstetricResearchLabel);
            this.Controls.Add(this.DateObstetricResearchVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(583, 94);
            this.MinimumSize = new System.Drawing.Size(583, 94);
            this.Name = "CdaClinicParamsBirthForm";
            this.Size = new System.Drawing.Size(583, 94);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox DateObstetricResearchVCLibDateBox;
        private System.Windows.Forms.Label DateObstetricResearchLabel;
        private PriteTra.UI.VCLibLinkBox EhrRus13G5MCAGRSVCLibLinkBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox vcLibLinkBox1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibDateBox TimeObstetricResearchVCLibDateBox;
    }
}
