namespace AKUZ.Client
{
    partial class CdaMseReferralPatientContactForm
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
            this.ContactValueLabel = new System.Windows.Forms.Label();
            this.ContactTypeLabel = new System.Windows.Forms.Label();
            this.ContactValueDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ContactTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ContactValueLabel
            // 
            this.ContactValueLabel.AutoSize = true;
            this.ContactValueLabel.Location = new System.Drawing.Point(12, 40);
            this.ContactValueLabel.Name = "ContactValueLabel";
            this.ContactValueLabel.Size = new System.Drawing.Size(107, 13);
            this.ContactValueLabel.TabIndex = 2;
            this.ContactValueLabel.Text = "Значение контакта:";
            // 
            // ContactTypeLabel
            // 
            this.ContactTypeLabel.AutoSize = true;
            this.ContactTypeLabel.Location = new System.Drawing.Point(12, 13);
            this.ContactTypeLabel.Name = "ContactTypeLabel";
            this.ContactTypeLabel.Size = new System.Drawing.Size(78, 13);
            this.ContactTypeLabel.TabIndex = 4;
            this.ContactTypeLabel.Text = "Тип контакта:";
            // 
            // ContactValueDbcTextBox
            // 
            this.ContactValueDbcTextBox.Location = new System.Drawing.Point(122, 38);
            this.ContactValueDbcTextBox.Name = "ContactValueDbcTextBox";
            this.ContactValueDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ContactValueDbcTextBox.TabIndex = 3;
            // 
            // ContactTypeDbcComboBoxTbl
            // 
            this.ContactTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ContactTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ContactTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ContactTypeDbcComboBoxTbl.Location = new System.Drawing.Point(122, 11);
            this.ContactTypeDbcComboBoxTbl.Name = "ContactTypeDbcComboBoxTbl";
            this.ContactTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.ContactTypeDbcComboBoxTbl.TabIndex = 5;
            // 
            // CdaMseReferralPatientContactForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ContactValueLabel);
            this.Controls.Add(this.ContactValueDbcTextBox);
            this.Controls.Add(this.ContactTypeLabel);
            this.Controls.Add(this.ContactTypeDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaMseReferralPatientContactForm";
            this.Size = new System.Drawing.Size(364, 69);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.DbcTextBox ContactValueDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl ContactTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label ContactValueLabel;
        private System.Windows.Forms.Label ContactTypeLabel;
    }
}
