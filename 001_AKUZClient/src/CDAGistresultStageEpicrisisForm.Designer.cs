namespace AKUZ.Client
{
    partial class CdaGistresultStageEpicrisisForm
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.ResTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.ResDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.RefMisDocDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.RefMisDocExtdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ResTimeDateBox
            // 
            this.ResTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResTimeDateBox.ButtonVisible = false;
            this.ResTimeDateBox.DateTimeFormat = "HH:mm";
            this.ResTimeDateBox.EditTextInShortDateFromat = true;
            this.ResTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.ResTimeDateBox.Location = new System.Drawing.Point(386, 27);
            this.ResTimeDateBox.Name = "ResTimeDateBox";
            this.ResTimeDateBox.Size = new System.Drawing.Size(125, 20);
            this.ResTimeDateBox.TabIndex = 2;
            // 
            // ResDateVCLibDateBox
            // 
            this.ResDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ResDateVCLibDateBox.Location = new System.Drawing.Point(15, 27);
            this.ResDateVCLibDateBox.Name = "ResDateVCLibDateBox";
            this.ResDateVCLibDateBox.Size = new System.Drawing.Size(365, 20);
            this.ResDateVCLibDateBox.TabIndex = 1;
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(11, 11);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(218, 13);
            this.DiagnosisDateLabel.TabIndex = 0;
            this.DiagnosisDateLabel.Text = "Дата и время проведения исследования:";
            // 
            // RefMisDocDbcTextBox
            // 
            this.RefMisDocDbcTextBox.Location = new System.Drawing.Point(15, 72);
            this.RefMisDocDbcTextBox.Name = "RefMisDocDbcTextBox";
            this.RefMisDocDbcTextBox.Size = new System.Drawing.Size(369, 20);
            this.RefMisDocDbcTextBox.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(506, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Ссылка на исходный документ-протокол прижизненного патологоанатомического исследов" +
                "ания:";
            // 
            // RefMisDocExtdbcTextBox
            // 
            this.RefMisDocExtdbcTextBox.Location = new System.Drawing.Point(390, 72);
            this.RefMisDocExtdbcTextBox.Name = "RefMisDocExtdbcTextBox";
            this.RefMisDocExtdbcTextBox.Size = new System.Drawing.Size(121, 20);
            this.RefMisDocExtdbcTextBox.TabIndex = 5;
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(14, 114);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(497, 60);
            this.ConclusionDbcTextBox.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Заключение:";
            // 
            // CdaGistresultStageEpicrisisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ConclusionDbcTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.RefMisDocExtdbcTextBox);
            this.Controls.Add(this.RefMisDocDbcTextBox);
            this.Controls.Add(this.ResTimeDateBox);
            this.Controls.Add(this.ResDateVCLibDateBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DiagnosisDateLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(533, 232);
            this.Name = "CdaGistresultStageEpicrisisForm";
            this.Size = new System.Drawing.Size(533, 188);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox ResTimeDateBox;
        private PriteTra.UI.VCLibDateBox ResDateVCLibDateBox;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private PriteTra.UI.DbcTextBox RefMisDocDbcTextBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox RefMisDocExtdbcTextBox;
        private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
        private System.Windows.Forms.Label label2;
    }
}
