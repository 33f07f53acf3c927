namespace AKUZ.Client {
    partial class CdaProcedureTeleForm {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaProcedureTeleForm));
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ProcedureDescriptionLabel = new System.Windows.Forms.Label();
            this.ProcedureDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ProcedureDateLabel = new System.Windows.Forms.Label();
            this.ProcedureDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostLabel = new System.Windows.Forms.Label();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 12);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(115, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 0;
            this.EhrRus5p7qt9v2nbLabel.Text = "Медицинская услуга:";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(133, 10);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(331, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 1;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRus5p7qt9v2nbVCLibLinkBox_OnEdited);
            // 
            // ProcedureDescriptionLabel
            // 
            this.ProcedureDescriptionLabel.AutoSize = true;
            this.ProcedureDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProcedureDescriptionLabel.Location = new System.Drawing.Point(12, 37);
            this.ProcedureDescriptionLabel.Name = "ProcedureDescriptionLabel";
            this.ProcedureDescriptionLabel.Size = new System.Drawing.Size(115, 13);
            this.ProcedureDescriptionLabel.TabIndex = 2;
            this.ProcedureDescriptionLabel.Text = "Текстовое описание:";
            // 
            // ProcedureDescriptionDbcTextBox
            // 
            this.ProcedureDescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProcedureDescriptionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProcedureDescriptionDbcTextBox.Location = new System.Drawing.Point(133, 35);
            this.ProcedureDescriptionDbcTextBox.Multiline = true;
            this.ProcedureDescriptionDbcTextBox.Name = "ProcedureDescriptionDbcTextBox";
            this.ProcedureDescriptionDbcTextBox.Size = new System.Drawing.Size(331, 69);
            this.ProcedureDescriptionDbcTextBox.TabIndex = 3;
            // 
            // ProcedureDateLabel
            // 
            this.ProcedureDateLabel.AutoSize = true;
            this.ProcedureDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProcedureDateLabel.Location = new System.Drawing.Point(12, 112);
            this.ProcedureDateLabel.Name = "ProcedureDateLabel";
            this.ProcedureDateLabel.Size = new System.Drawing.Size(101, 13);
            this.ProcedureDateLabel.TabIndex = 4;
            this.ProcedureDateLabel.Text = "Дата выполнения:";
            // 
            // ProcedureDateVCLibDateBox
            // 
            this.ProcedureDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProcedureDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProcedureDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ProcedureDateVCLibDateBox.Location = new System.Drawing.Point(133, 110);
            this.ProcedureDateVCLibDateBox.Name = "ProcedureDateVCLibDateBox";
            this.ProcedureDateVCLibDateBox.Size = new System.Drawing.Size(117, 20);
            this.ProcedureDateVCLibDateBox.TabIndex = 5;
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(12, 137);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(77, 13);
            this.PostLabel.TabIndex = 6;
            this.PostLabel.Text = "Исполнитель:";
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(133, 135);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(331, 20);
            this.PostVCLibLinkBox.TabIndex = 7;
            // 
            // CdaProcedureTeleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.ProcedureDescriptionLabel);
            this.Controls.Add(this.ProcedureDescriptionDbcTextBox);
            this.Controls.Add(this.ProcedureDateLabel);
            this.Controls.Add(this.ProcedureDateVCLibDateBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(946, 270);
            this.MinimumSize = new System.Drawing.Size(473, 166);
            this.Name = "CdaProcedureTeleForm";
            this.Size = new System.Drawing.Size(473, 166);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private PriteTra.UI.DbcTextBox ProcedureDescriptionDbcTextBox;
        private PriteTra.UI.VCLibDateBox ProcedureDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label ProcedureDescriptionLabel;
        private System.Windows.Forms.Label ProcedureDateLabel;
        private System.Windows.Forms.Label PostLabel;

        #endregion
    }
}
