namespace AKUZ.Client
{
    partial class CdaResinstrStageEpicrisisForm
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
			if( disposing && (components != null) )
				{
					components.Dispose();
				}

			base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ResTimeDateBox = new PriteTra.UI.VCLibDateBox();
            ResDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            EhrRusQbreemvdruVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            label1 = new System.Windows.Forms.Label();
            DiagnosisDateLabel = new System.Windows.Forms.Label();
            RefMisDocDbcTextBox = new PriteTra.UI.DbcTextBox();
            label3 = new System.Windows.Forms.Label();
            RefMisDocExtdbcTextBox = new PriteTra.UI.DbcTextBox();
            ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ResTimeDateBox
            // 
            ResTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ResTimeDateBox.ButtonVisible = false;
            ResTimeDateBox.DateTimeFormat = "HH:mm";
            ResTimeDateBox.EditTextInShortDateFromat = true;
            ResTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            ResTimeDateBox.Location = new System.Drawing.Point(409, 68);
            ResTimeDateBox.Name = "ResTimeDateBox";
            ResTimeDateBox.Size = new System.Drawing.Size(102, 20);
            ResTimeDateBox.TabIndex = 4;
            // 
            // ResDateVCLibDateBox
            // 
            ResDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ResDateVCLibDateBox.EditTextInShortDateFromat = true;
            ResDateVCLibDateBox.Location = new System.Drawing.Point(11, 68);
            ResDateVCLibDateBox.Name = "ResDateVCLibDateBox";
            ResDateVCLibDateBox.Size = new System.Drawing.Size(392, 20);
            ResDateVCLibDateBox.TabIndex = 3;
            // 
            // EhrRusQbreemvdruVCLibLinkBox
            // 
            EhrRusQbreemvdruVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRusQbreemvdruVCLibLinkBox.EnteredText = "";
            EhrRusQbreemvdruVCLibLinkBox.Location = new System.Drawing.Point(11, 26);
            EhrRusQbreemvdruVCLibLinkBox.Name = "EhrRusQbreemvdruVCLibLinkBox";
            EhrRusQbreemvdruVCLibLinkBox.Size = new System.Drawing.Size(499, 20);
            EhrRusQbreemvdruVCLibLinkBox.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(10, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(182, 13);
            label1.TabIndex = 0;
            label1.Text = "Инструментальное исследование:";
            // 
            // DiagnosisDateLabel
            // 
            DiagnosisDateLabel.AutoSize = true;
            DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            DiagnosisDateLabel.Location = new System.Drawing.Point(8, 51);
            DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            DiagnosisDateLabel.Size = new System.Drawing.Size(218, 13);
            DiagnosisDateLabel.TabIndex = 2;
            DiagnosisDateLabel.Text = "Дата и время проведения исследования:";
            // 
            // RefMisDocDbcTextBox
            // 
            RefMisDocDbcTextBox.Location = new System.Drawing.Point(11, 112);
            RefMisDocDbcTextBox.Name = "RefMisDocDbcTextBox";
            RefMisDocDbcTextBox.Size = new System.Drawing.Size(369, 20);
            RefMisDocDbcTextBox.TabIndex = 6;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(11, 94);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(395, 13);
            label3.TabIndex = 5;
            label3.Text = "Ссылка на исходный документ-протокол инструментального исследования:";
            // 
            // RefMisDocExtdbcTextBox
            // 
            RefMisDocExtdbcTextBox.Location = new System.Drawing.Point(386, 112);
            RefMisDocExtdbcTextBox.Name = "RefMisDocExtdbcTextBox";
            RefMisDocExtdbcTextBox.Size = new System.Drawing.Size(125, 20);
            RefMisDocExtdbcTextBox.TabIndex = 8;
            // 
            // ConclusionDbcTextBox
            // 
            ConclusionDbcTextBox.Location = new System.Drawing.Point(14, 155);
            ConclusionDbcTextBox.Multiline = true;
            ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            ConclusionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            ConclusionDbcTextBox.Size = new System.Drawing.Size(497, 60);
            ConclusionDbcTextBox.TabIndex = 10;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(12, 138);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(72, 13);
            label2.TabIndex = 9;
            label2.Text = "Заключение:";
            // 
            // CdaResinstrStageEpicrisisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(ConclusionDbcTextBox);
            this.Controls.Add(label2);
            this.Controls.Add(RefMisDocExtdbcTextBox);
            this.Controls.Add(RefMisDocDbcTextBox);
            this.Controls.Add(ResTimeDateBox);
            this.Controls.Add(ResDateVCLibDateBox);
            this.Controls.Add(EhrRusQbreemvdruVCLibLinkBox);
            this.Controls.Add(label3);
            this.Controls.Add(label1);
            this.Controls.Add(DiagnosisDateLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(533, 232);
            this.MinimumSize = new System.Drawing.Size(533, 232);
            this.Name = "CdaResinstrStageEpicrisisForm";
            this.Size = new System.Drawing.Size(533, 232);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        #endregion
        private PriteTra.UI.VCLibDateBox ResTimeDateBox;
        private PriteTra.UI.VCLibDateBox ResDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusQbreemvdruVCLibLinkBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private PriteTra.UI.DbcTextBox RefMisDocDbcTextBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox RefMisDocExtdbcTextBox;
        private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
		private System.Windows.Forms.Label label2;
    }
}
