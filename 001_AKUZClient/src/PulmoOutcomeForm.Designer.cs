namespace AKUZ.Client {
    partial class PulmoOutcomeForm {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PulmoOutcomeForm));
            this.OutcomeLabel = new System.Windows.Forms.Label();
            this.CreatedPostLabel = new System.Windows.Forms.Label();
            this.OutcomeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.RecordDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CreatedPostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // OutcomeLabel
            // 
            this.OutcomeLabel.AutoSize = true;
            this.OutcomeLabel.Location = new System.Drawing.Point(3, 6);
            this.OutcomeLabel.Name = "OutcomeLabel";
            this.OutcomeLabel.Size = new System.Drawing.Size(38, 13);
            this.OutcomeLabel.TabIndex = 0;
            this.OutcomeLabel.Text = "Исход";
            // 
            // CreatedPostLabel
            // 
            this.CreatedPostLabel.AutoSize = true;
            this.CreatedPostLabel.Location = new System.Drawing.Point(3, 32);
            this.CreatedPostLabel.Name = "CreatedPostLabel";
            this.CreatedPostLabel.Size = new System.Drawing.Size(85, 13);
            this.CreatedPostLabel.TabIndex = 4;
            this.CreatedPostLabel.Text = "Закрыл запись";
            // 
            // OutcomeDbcComboBoxTbl
            // 
            this.OutcomeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.OutcomeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OutcomeDbcComboBoxTbl.FormattingEnabled = true;
            this.OutcomeDbcComboBoxTbl.Location = new System.Drawing.Point(47, 3);
            this.OutcomeDbcComboBoxTbl.Name = "OutcomeDbcComboBoxTbl";
            this.OutcomeDbcComboBoxTbl.Size = new System.Drawing.Size(169, 21);
            this.OutcomeDbcComboBoxTbl.TabIndex = 1;
            // 
            // RecordDateVCLibDateBox
            // 
            this.RecordDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecordDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.RecordDateVCLibDateBox.Location = new System.Drawing.Point(313, 3);
            this.RecordDateVCLibDateBox.Name = "RecordDateVCLibDateBox";
            this.RecordDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.RecordDateVCLibDateBox.TabIndex = 3;
            // 
            // CreatedPostVCLibLinkBox
            // 
            this.CreatedPostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CreatedPostVCLibLinkBox.EnteredText = "";
            this.CreatedPostVCLibLinkBox.Location = new System.Drawing.Point(94, 32);
            this.CreatedPostVCLibLinkBox.Name = "CreatedPostVCLibLinkBox";
            this.CreatedPostVCLibLinkBox.Size = new System.Drawing.Size(339, 20);
            this.CreatedPostVCLibLinkBox.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(222, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Дата закрытия";
            // 
            // PulmoOutcomeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.OutcomeLabel);
            this.Controls.Add(this.OutcomeDbcComboBoxTbl);
            this.Controls.Add(this.RecordDateVCLibDateBox);
            this.Controls.Add(this.CreatedPostLabel);
            this.Controls.Add(this.CreatedPostVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(436, 52);
            this.MinimumSize = new System.Drawing.Size(436, 52);
            this.Name = "PulmoOutcomeForm";
            this.Size = new System.Drawing.Size(436, 52);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcComboBoxTbl OutcomeDbcComboBoxTbl;
        private PriteTra.UI.VCLibDateBox RecordDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox CreatedPostVCLibLinkBox;
        private System.Windows.Forms.Label OutcomeLabel;
        private System.Windows.Forms.Label CreatedPostLabel;
        private System.Windows.Forms.Label label1;
    }
}
