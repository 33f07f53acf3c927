namespace AKUZ.Client {
    partial class PulmoInstrumentalResearchForm {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose( bool disposing ) {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PulmoInstrumentalResearchForm));
            this.ResultLabel = new System.Windows.Forms.Label();
            this.TypeLabel = new System.Windows.Forms.Label();
            this.ResultDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.RecordDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CreatedPostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ResultLabel
            // 
            this.ResultLabel.AutoSize = true;
            this.ResultLabel.Location = new System.Drawing.Point(3, 33);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(62, 13);
            this.ResultLabel.TabIndex = 2;
            this.ResultLabel.Text = "Результат:";
            // 
            // TypeLabel
            // 
            this.TypeLabel.AutoSize = true;
            this.TypeLabel.Location = new System.Drawing.Point(3, 6);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new System.Drawing.Size(65, 13);
            this.TypeLabel.TabIndex = 0;
            this.TypeLabel.Text = "Тип записи";
            // 
            // ResultDbcTextBox
            // 
            this.ResultDbcTextBox.Location = new System.Drawing.Point(3, 49);
            this.ResultDbcTextBox.Multiline = true;
            this.ResultDbcTextBox.Name = "ResultDbcTextBox";
            this.ResultDbcTextBox.Size = new System.Drawing.Size(484, 133);
            this.ResultDbcTextBox.TabIndex = 3;
            // 
            // TypeDbcComboBoxTbl
            // 
            this.TypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeDbcComboBoxTbl.FormattingEnabled = true;
            this.TypeDbcComboBoxTbl.Location = new System.Drawing.Point(243, 3);
            this.TypeDbcComboBoxTbl.Name = "TypeDbcComboBoxTbl";
            this.TypeDbcComboBoxTbl.Size = new System.Drawing.Size(244, 21);
            this.TypeDbcComboBoxTbl.TabIndex = 1;
            // 
            // RecordDateVCLibDateBox
            // 
            this.RecordDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecordDateVCLibDateBox.Location = new System.Drawing.Point(73, 188);
            this.RecordDateVCLibDateBox.Name = "RecordDateVCLibDateBox";
            this.RecordDateVCLibDateBox.Size = new System.Drawing.Size(100, 20);
            this.RecordDateVCLibDateBox.TabIndex = 5;
            // 
            // CreatedPostVCLibLinkBox
            // 
            this.CreatedPostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CreatedPostVCLibLinkBox.EnteredText = "";
            this.CreatedPostVCLibLinkBox.Location = new System.Drawing.Point(179, 188);
            this.CreatedPostVCLibLinkBox.Name = "CreatedPostVCLibLinkBox";
            this.CreatedPostVCLibLinkBox.Size = new System.Drawing.Size(308, 20);
            this.CreatedPostVCLibLinkBox.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 191);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Врач";
            // 
            // PulmoInstrumentalResearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CreatedPostVCLibLinkBox);
            this.Controls.Add(this.RecordDateVCLibDateBox);
            this.Controls.Add(this.ResultLabel);
            this.Controls.Add(this.ResultDbcTextBox);
            this.Controls.Add(this.TypeLabel);
            this.Controls.Add(this.TypeDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(490, 211);
            this.MinimumSize = new System.Drawing.Size(490, 211);
            this.Name = "PulmoInstrumentalResearchForm";
            this.Size = new System.Drawing.Size(490, 211);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox ResultDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl TypeDbcComboBoxTbl;
        private System.Windows.Forms.Label ResultLabel;
        private System.Windows.Forms.Label TypeLabel;
        private PriteTra.UI.VCLibDateBox RecordDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox CreatedPostVCLibLinkBox;
        private System.Windows.Forms.Label label1;
    }
}
