namespace AKUZ.Client
{
    partial class CdaReslabStageEpicrisisForm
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
            ResearchVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            label1 = new System.Windows.Forms.Label();
            DiagnosisDateLabel = new System.Windows.Forms.Label();
            RefMisDocDbcTextBox = new PriteTra.UI.DbcTextBox();
            label3 = new System.Windows.Forms.Label();
            RefMisDocExtdbcTextBox = new PriteTra.UI.DbcTextBox();
            label4 = new System.Windows.Forms.Label();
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
            // ResearchVCLibLinkBox
            // 
            ResearchVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ResearchVCLibLinkBox.EnteredText = "";
            ResearchVCLibLinkBox.Location = new System.Drawing.Point(11, 26);
            ResearchVCLibLinkBox.Name = "ResearchVCLibLinkBox";
            ResearchVCLibLinkBox.Size = new System.Drawing.Size(499, 20);
            ResearchVCLibLinkBox.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(10, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(158, 13);
            label1.TabIndex = 0;
            label1.Text = "Лабораторное исследование:";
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
            label3.Size = new System.Drawing.Size(371, 13);
            label3.TabIndex = 5;
            label3.Text = "Ссылка на исходный документ-протокол лабораторного исследования:";
            // 
            // RefMisDocExtdbcTextBox
            // 
            RefMisDocExtdbcTextBox.Location = new System.Drawing.Point(386, 112);
            RefMisDocExtdbcTextBox.Name = "RefMisDocExtdbcTextBox";
            RefMisDocExtdbcTextBox.Size = new System.Drawing.Size(125, 20);
            RefMisDocExtdbcTextBox.TabIndex = 8;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Location = new System.Drawing.Point(438, 94);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(73, 13);
            label4.TabIndex = 7;
            label4.Text = "Расширение:";
            // 
            // CdaReslabStageEpicrisisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(RefMisDocExtdbcTextBox);
            this.Controls.Add(RefMisDocDbcTextBox);
            this.Controls.Add(ResTimeDateBox);
            this.Controls.Add(ResDateVCLibDateBox);
            this.Controls.Add(ResearchVCLibLinkBox);
            this.Controls.Add(label4);
            this.Controls.Add(label3);
            this.Controls.Add(label1);
            this.Controls.Add(DiagnosisDateLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(539, 153);
            this.MinimumSize = new System.Drawing.Size(539, 153);
            this.Name = "CdaReslabStageEpicrisisForm";
            this.Size = new System.Drawing.Size(539, 153);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        #endregion
        private PriteTra.UI.VCLibDateBox ResTimeDateBox;
        private PriteTra.UI.VCLibDateBox ResDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox ResearchVCLibLinkBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private PriteTra.UI.DbcTextBox RefMisDocDbcTextBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox RefMisDocExtdbcTextBox;
        private System.Windows.Forms.Label label4;
    }
}
