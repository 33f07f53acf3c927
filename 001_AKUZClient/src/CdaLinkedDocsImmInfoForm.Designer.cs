namespace AKUZ.Client
{
    partial class CdaLinkedDocsImmInfoForm
    {
        /// <summary>
        /// Требуется переменная конструктора.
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
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusSlm365Label = new System.Windows.Forms.Label();
            this.NoteLabel = new System.Windows.Forms.Label();
            this.DateIssueLabel = new System.Windows.Forms.Label();
            this.DocSeriesLabel = new System.Windows.Forms.Label();
            this.EhrRusSem6v1p9kjLabel = new System.Windows.Forms.Label();
            this.DocLinkLabel = new System.Windows.Forms.Label();
            this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NoteDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DateIssueVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DocSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusSem6v1p9kjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocLinkDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusSlm365Label
            // 
            this.EhrRusSlm365Label.AutoSize = true;
            this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSlm365Label.Location = new System.Drawing.Point(12, 14);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new System.Drawing.Size(183, 13);
            this.EhrRusSlm365Label.TabIndex = 2;
            this.EhrRusSlm365Label.Text = "Виды медицинской документации:";
            // 
            // NoteLabel
            // 
            this.NoteLabel.AutoSize = true;
            this.NoteLabel.BackColor = System.Drawing.Color.Transparent;
            this.NoteLabel.Location = new System.Drawing.Point(12, 287);
            this.NoteLabel.Name = "NoteLabel";
            this.NoteLabel.Size = new System.Drawing.Size(138, 13);
            this.NoteLabel.TabIndex = 4;
            this.NoteLabel.Text = "Примечание к документу:";
            // 
            // DateIssueLabel
            // 
            this.DateIssueLabel.AutoSize = true;
            this.DateIssueLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateIssueLabel.Location = new System.Drawing.Point(12, 74);
            this.DateIssueLabel.Name = "DateIssueLabel";
            this.DateIssueLabel.Size = new System.Drawing.Size(133, 13);
            this.DateIssueLabel.TabIndex = 6;
            this.DateIssueLabel.Text = "Дата выдачи документа:";
            // 
            // DocSeriesLabel
            // 
            this.DocSeriesLabel.AutoSize = true;
            this.DocSeriesLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocSeriesLabel.Location = new System.Drawing.Point(12, 106);
            this.DocSeriesLabel.Name = "DocSeriesLabel";
            this.DocSeriesLabel.Size = new System.Drawing.Size(142, 13);
            this.DocSeriesLabel.TabIndex = 8;
            this.DocSeriesLabel.Text = "Серия и номер документа:";
            // 
            // EhrRusSem6v1p9kjLabel
            // 
            this.EhrRusSem6v1p9kjLabel.AutoSize = true;
            this.EhrRusSem6v1p9kjLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSem6v1p9kjLabel.Location = new System.Drawing.Point(12, 168);
            this.EhrRusSem6v1p9kjLabel.Name = "EhrRusSem6v1p9kjLabel";
            this.EhrRusSem6v1p9kjLabel.Size = new System.Drawing.Size(86, 13);
            this.EhrRusSem6v1p9kjLabel.TabIndex = 12;
            this.EhrRusSem6v1p9kjLabel.Text = "Тип документа:";
            // 
            // DocLinkLabel
            // 
            this.DocLinkLabel.AutoSize = true;
            this.DocLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocLinkLabel.Location = new System.Drawing.Point(12, 229);
            this.DocLinkLabel.Name = "DocLinkLabel";
            this.DocLinkLabel.Size = new System.Drawing.Size(162, 13);
            this.DocLinkLabel.TabIndex = 14;
            this.DocLinkLabel.Text = "Ссылка на внешний документ:";
            // 
            // EhrRusSlm365VCLibLinkBox
            // 
            this.EhrRusSlm365VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(15, 40);
            this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
            this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(295, 20);
            this.EhrRusSlm365VCLibLinkBox.TabIndex = 3;
            // 
            // NoteDbcTextBox
            // 
            this.NoteDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.NoteDbcTextBox.Location = new System.Drawing.Point(15, 316);
            this.NoteDbcTextBox.Multiline = true;
            this.NoteDbcTextBox.Name = "NoteDbcTextBox";
            this.NoteDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.NoteDbcTextBox.Size = new System.Drawing.Size(295, 42);
            this.NoteDbcTextBox.TabIndex = 5;
            // 
            // DateIssueVCLibDateBox
            // 
            this.DateIssueVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateIssueVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateIssueVCLibDateBox.Location = new System.Drawing.Point(190, 74);
            this.DateIssueVCLibDateBox.Name = "DateIssueVCLibDateBox";
            this.DateIssueVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateIssueVCLibDateBox.TabIndex = 7;
            // 
            // DocSeriesDbcTextBox
            // 
            this.DocSeriesDbcTextBox.Location = new System.Drawing.Point(15, 135);
            this.DocSeriesDbcTextBox.Name = "DocSeriesDbcTextBox";
            this.DocSeriesDbcTextBox.Size = new System.Drawing.Size(106, 20);
            this.DocSeriesDbcTextBox.TabIndex = 9;
            // 
            // DocNumberDbcTextBox
            // 
            this.DocNumberDbcTextBox.Location = new System.Drawing.Point(127, 135);
            this.DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
            this.DocNumberDbcTextBox.Size = new System.Drawing.Size(183, 20);
            this.DocNumberDbcTextBox.TabIndex = 11;
            // 
            // EhrRusSem6v1p9kjVCLibLinkBox
            // 
            this.EhrRusSem6v1p9kjVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.EhrRusSem6v1p9kjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSem6v1p9kjVCLibLinkBox.EnteredText = "";
            this.EhrRusSem6v1p9kjVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusSem6v1p9kjVCLibLinkBox.Location = new System.Drawing.Point(15, 195);
            this.EhrRusSem6v1p9kjVCLibLinkBox.Name = "EhrRusSem6v1p9kjVCLibLinkBox";
            this.EhrRusSem6v1p9kjVCLibLinkBox.Size = new System.Drawing.Size(295, 20);
            this.EhrRusSem6v1p9kjVCLibLinkBox.TabIndex = 13;
            // 
            // DocLinkDbcTextBox
            // 
            this.DocLinkDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.DocLinkDbcTextBox.Location = new System.Drawing.Point(15, 255);
            this.DocLinkDbcTextBox.Name = "DocLinkDbcTextBox";
            this.DocLinkDbcTextBox.Size = new System.Drawing.Size(295, 20);
            this.DocLinkDbcTextBox.TabIndex = 15;
            // 
            // CdaLinkedDocsImmInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusSlm365Label);
            this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
            this.Controls.Add(this.NoteLabel);
            this.Controls.Add(this.NoteDbcTextBox);
            this.Controls.Add(this.DateIssueLabel);
            this.Controls.Add(this.DateIssueVCLibDateBox);
            this.Controls.Add(this.DocSeriesLabel);
            this.Controls.Add(this.DocSeriesDbcTextBox);
            this.Controls.Add(this.DocNumberDbcTextBox);
            this.Controls.Add(this.EhrRusSem6v1p9kjLabel);
            this.Controls.Add(this.EhrRusSem6v1p9kjVCLibLinkBox);
            this.Controls.Add(this.DocLinkLabel);
            this.Controls.Add(this.DocLinkDbcTextBox);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(329, 371);
            this.Name = "CdaLinkedDocsImmInfoForm";
            this.Size = new System.Drawing.Size(329, 371);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;
        private PriteTra.UI.DbcTextBox NoteDbcTextBox;
        private PriteTra.UI.VCLibDateBox DateIssueVCLibDateBox;
        private PriteTra.UI.DbcTextBox DocSeriesDbcTextBox;
        private PriteTra.UI.DbcTextBox DocNumberDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusSem6v1p9kjVCLibLinkBox;
        private PriteTra.UI.DbcTextBox DocLinkDbcTextBox;
        private System.Windows.Forms.Label EhrRusSlm365Label;
        private System.Windows.Forms.Label NoteLabel;
        private System.Windows.Forms.Label DateIssueLabel;
        private System.Windows.Forms.Label DocSeriesLabel;
        private System.Windows.Forms.Label EhrRusSem6v1p9kjLabel;
        private System.Windows.Forms.Label DocLinkLabel;
    }
}
