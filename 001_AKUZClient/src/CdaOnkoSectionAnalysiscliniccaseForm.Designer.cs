namespace AKUZ.Client
{
    partial class CdaOnkoSectionAnalysiscliniccaseForm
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
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.AnalysisDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.LpuMainvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.AnalysisDataDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.EhrRusNk0372vcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.Location = new System.Drawing.Point(3, 4);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(547, 13);
            this.DateBeginLabel.TabIndex = 0;
            this.DateBeginLabel.Text = "Дата проведения разбора клинического случая запущенной формы злокачественного новообразования:";
            // 
            // AnalysisDateVCLibDateBox
            // 
            this.AnalysisDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AnalysisDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.AnalysisDateVCLibDateBox.Location = new System.Drawing.Point(6, 20);
            this.AnalysisDateVCLibDateBox.Name = "AnalysisDateVCLibDateBox";
            this.AnalysisDateVCLibDateBox.Size = new System.Drawing.Size(210, 20);
            this.AnalysisDateVCLibDateBox.TabIndex = 1;
            // 
            // LpuMainvcLibLinkBox
            // 
            this.LpuMainvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainvcLibLinkBox.EnteredText = "";
            this.LpuMainvcLibLinkBox.Location = new System.Drawing.Point(6, 72);
            this.LpuMainvcLibLinkBox.Name = "LpuMainvcLibLinkBox";
            this.LpuMainvcLibLinkBox.Size = new System.Drawing.Size(570, 20);
            this.LpuMainvcLibLinkBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(478, 26);
            this.label1.TabIndex = 2;
            this.label1.Text = "Медицинская организация, где проведена конференция-клинический разбор  выявленного \r\nслучая запущенной формы ЗНО:";
            // 
            // AnalysisDataDbcTextBox
            // 
            this.AnalysisDataDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AnalysisDataDbcTextBox.Location = new System.Drawing.Point(6, 116);
            this.AnalysisDataDbcTextBox.Multiline = true;
            this.AnalysisDataDbcTextBox.Name = "AnalysisDataDbcTextBox";
            this.AnalysisDataDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.AnalysisDataDbcTextBox.Size = new System.Drawing.Size(570, 96);
            this.AnalysisDataDbcTextBox.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(573, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Данные проведенного разбора клинического случая запущенной формы злокачественного новообразования:";
            // 
            // EhrRusNk0372vcLibLinkBox
            // 
            this.EhrRusNk0372vcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNk0372vcLibLinkBox.EnteredText = "";
            this.EhrRusNk0372vcLibLinkBox.Location = new System.Drawing.Point(6, 232);
            this.EhrRusNk0372vcLibLinkBox.Name = "EhrRusNk0372vcLibLinkBox";
            this.EhrRusNk0372vcLibLinkBox.Size = new System.Drawing.Size(570, 20);
            this.EhrRusNk0372vcLibLinkBox.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 216);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(326, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Причины поздней диагностики онкологического заболевания:";
            // 
            // CdaOnkoSectionAnalysiscliniccaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.AnalysisDataDbcTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DateBeginLabel);
            this.Controls.Add(this.AnalysisDateVCLibDateBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EhrRusNk0372vcLibLinkBox);
            this.Controls.Add(this.LpuMainvcLibLinkBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(585, 260);
            this.MinimumSize = new System.Drawing.Size(585, 260);
            this.Name = "CdaOnkoSectionAnalysiscliniccaseForm";
            this.Size = new System.Drawing.Size(585, 260);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.VCLibDateBox AnalysisDateVCLibDateBox;
        private System.Windows.Forms.Label DateBeginLabel;
        private PriteTra.UI.VCLibLinkBox LpuMainvcLibLinkBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox AnalysisDataDbcTextBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox EhrRusNk0372vcLibLinkBox;
        private System.Windows.Forms.Label label3;
    }
}
