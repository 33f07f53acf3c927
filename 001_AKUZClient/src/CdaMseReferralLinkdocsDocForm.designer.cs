namespace AKUZ.Client
{
    partial class CdaMseReferralLinkdocsDocForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusSlm365Label = new System.Windows.Forms.Label();
            this.DocumentNameLabel = new System.Windows.Forms.Label();
            this.DocumentResultLabel = new System.Windows.Forms.Label();
            this.DocumentIssueDateLabel = new System.Windows.Forms.Label();
            this.EmdrIDLabel = new System.Windows.Forms.Label();
            this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocumentNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocumentResultDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocumentIssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EmdrIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusSlm365Label
            // 
            this.EhrRusSlm365Label.AutoSize = true;
            this.EhrRusSlm365Label.Location = new System.Drawing.Point(7, 12);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new System.Drawing.Size(170, 13);
            this.EhrRusSlm365Label.TabIndex = 2;
            this.EhrRusSlm365Label.Text = "Виды медицинских документов:";
            // 
            // DocumentNameLabel
            // 
            this.DocumentNameLabel.AutoSize = true;
            this.DocumentNameLabel.Location = new System.Drawing.Point(7, 37);
            this.DocumentNameLabel.Name = "DocumentNameLabel";
            this.DocumentNameLabel.Size = new System.Drawing.Size(117, 13);
            this.DocumentNameLabel.TabIndex = 4;
            this.DocumentNameLabel.Text = "Название документа:";
            // 
            // DocumentResultLabel
            // 
            this.DocumentResultLabel.AutoSize = true;
            this.DocumentResultLabel.Location = new System.Drawing.Point(7, 62);
            this.DocumentResultLabel.Name = "DocumentResultLabel";
            this.DocumentResultLabel.Size = new System.Drawing.Size(119, 13);
            this.DocumentResultLabel.TabIndex = 6;
            this.DocumentResultLabel.Text = "Результат документа:";
            // 
            // DocumentIssueDateLabel
            // 
            this.DocumentIssueDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DocumentIssueDateLabel.AutoSize = true;
            this.DocumentIssueDateLabel.Location = new System.Drawing.Point(7, 160);
            this.DocumentIssueDateLabel.Name = "DocumentIssueDateLabel";
            this.DocumentIssueDateLabel.Size = new System.Drawing.Size(133, 13);
            this.DocumentIssueDateLabel.TabIndex = 8;
            this.DocumentIssueDateLabel.Text = "Дата выдачи документа:";
            // 
            // EmdrIDLabel
            // 
            this.EmdrIDLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EmdrIDLabel.AutoSize = true;
            this.EmdrIDLabel.Location = new System.Drawing.Point(7, 185);
            this.EmdrIDLabel.Name = "EmdrIDLabel";
            this.EmdrIDLabel.Size = new System.Drawing.Size(183, 13);
            this.EmdrIDLabel.TabIndex = 10;
            this.EmdrIDLabel.Text = "Идентификатор документа в МИС:";
            // 
            // EhrRusSlm365VCLibLinkBox
            // 
            this.EhrRusSlm365VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(196, 9);
            this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
            this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(367, 20);
            this.EhrRusSlm365VCLibLinkBox.TabIndex = 3;
            // 
            // DocumentNameDbcTextBox
            // 
            this.DocumentNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocumentNameDbcTextBox.Location = new System.Drawing.Point(196, 34);
            this.DocumentNameDbcTextBox.Name = "DocumentNameDbcTextBox";
            this.DocumentNameDbcTextBox.Size = new System.Drawing.Size(367, 20);
            this.DocumentNameDbcTextBox.TabIndex = 5;
            // 
            // DocumentResultDbcTextBox
            // 
            this.DocumentResultDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocumentResultDbcTextBox.Location = new System.Drawing.Point(196, 59);
            this.DocumentResultDbcTextBox.Multiline = true;
            this.DocumentResultDbcTextBox.Name = "DocumentResultDbcTextBox";
            this.DocumentResultDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DocumentResultDbcTextBox.Size = new System.Drawing.Size(367, 92);
            this.DocumentResultDbcTextBox.TabIndex = 7;
            // 
            // DocumentIssueDateVCLibDateBox
            // 
            this.DocumentIssueDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DocumentIssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocumentIssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DocumentIssueDateVCLibDateBox.Location = new System.Drawing.Point(196, 157);
            this.DocumentIssueDateVCLibDateBox.Name = "DocumentIssueDateVCLibDateBox";
            this.DocumentIssueDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DocumentIssueDateVCLibDateBox.TabIndex = 9;
            // 
            // EmdrIDDbcTextBox
            // 
            this.EmdrIDDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EmdrIDDbcTextBox.ForceReadOnly = true;
            this.EmdrIDDbcTextBox.Location = new System.Drawing.Point(196, 182);
            this.EmdrIDDbcTextBox.Name = "EmdrIDDbcTextBox";
            this.EmdrIDDbcTextBox.Size = new System.Drawing.Size(367, 20);
            this.EmdrIDDbcTextBox.TabIndex = 11;
            // 
            // CdaMseReferralLinkdocsDocForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EhrRusSlm365Label);
            this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
            this.Controls.Add(this.DocumentNameLabel);
            this.Controls.Add(this.DocumentNameDbcTextBox);
            this.Controls.Add(this.DocumentResultLabel);
            this.Controls.Add(this.DocumentResultDbcTextBox);
            this.Controls.Add(this.DocumentIssueDateLabel);
            this.Controls.Add(this.DocumentIssueDateVCLibDateBox);
            this.Controls.Add(this.EmdrIDLabel);
            this.Controls.Add(this.EmdrIDDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(571, 210);
            this.Name = "CdaMseReferralLinkdocsDocForm";
            this.Size = new System.Drawing.Size(571, 210);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;
        private PriteTra.UI.DbcTextBox DocumentNameDbcTextBox;
        private PriteTra.UI.DbcTextBox DocumentResultDbcTextBox;
        private PriteTra.UI.VCLibDateBox DocumentIssueDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox EmdrIDDbcTextBox;
        private System.Windows.Forms.Label EhrRusSlm365Label;
        private System.Windows.Forms.Label DocumentNameLabel;
        private System.Windows.Forms.Label DocumentResultLabel;
        private System.Windows.Forms.Label DocumentIssueDateLabel;
        private System.Windows.Forms.Label EmdrIDLabel;
    }
}
