namespace AKUZ.Client
{
    partial class CancelHospitalizationReferralForm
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.DateCancelLabel = new System.Windows.Forms.Label();
            this.ReasonCancelLabel = new System.Windows.Forms.Label();
            this.DescrLabel = new System.Windows.Forms.Label();
            this.UsersLabel = new System.Windows.Forms.Label();
            this.DateCancelVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ReasonCancelDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DescrDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UsersVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateCancelLabel
            // 
            this.DateCancelLabel.AutoSize = true;
            this.DateCancelLabel.Location = new System.Drawing.Point(3, 6);
            this.DateCancelLabel.Name = "DateCancelLabel";
            this.DateCancelLabel.Size = new System.Drawing.Size(78, 13);
            this.DateCancelLabel.TabIndex = 0;
            this.DateCancelLabel.Text = "Дата отмены:";
            // 
            // ReasonCancelLabel
            // 
            this.ReasonCancelLabel.AutoSize = true;
            this.ReasonCancelLabel.Location = new System.Drawing.Point(3, 32);
            this.ReasonCancelLabel.Name = "ReasonCancelLabel";
            this.ReasonCancelLabel.Size = new System.Drawing.Size(95, 13);
            this.ReasonCancelLabel.TabIndex = 2;
            this.ReasonCancelLabel.Text = "Причина отмены:";
            // 
            // DescrLabel
            // 
            this.DescrLabel.AutoSize = true;
            this.DescrLabel.Location = new System.Drawing.Point(3, 57);
            this.DescrLabel.Name = "DescrLabel";
            this.DescrLabel.Size = new System.Drawing.Size(60, 13);
            this.DescrLabel.TabIndex = 4;
            this.DescrLabel.Text = "Описание:";
            // 
            // UsersLabel
            // 
            this.UsersLabel.AutoSize = true;
            this.UsersLabel.Location = new System.Drawing.Point(3, 139);
            this.UsersLabel.Name = "UsersLabel";
            this.UsersLabel.Size = new System.Drawing.Size(131, 13);
            this.UsersLabel.TabIndex = 6;
            this.UsersLabel.Text = "Пользователи системы:";
            // 
            // DateCancelVCLibDateBox
            // 
            this.DateCancelVCLibDateBox.DataObject = null;
            this.DateCancelVCLibDateBox.Editing = true;
            this.DateCancelVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateCancelVCLibDateBox.Location = new System.Drawing.Point(140, 3);
            this.DateCancelVCLibDateBox.Name = "DateCancelVCLibDateBox";
            this.DateCancelVCLibDateBox.ParentControl = null;
            this.DateCancelVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DateCancelVCLibDateBox.TabIndex = 0;
            // 
            // ReasonCancelDbcComboBoxTbl
            // 
            this.ReasonCancelDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ReasonCancelDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReasonCancelDbcComboBoxTbl.Editing = false;
            this.ReasonCancelDbcComboBoxTbl.FormattingEnabled = true;
            this.ReasonCancelDbcComboBoxTbl.Location = new System.Drawing.Point(140, 29);
            this.ReasonCancelDbcComboBoxTbl.Name = "ReasonCancelDbcComboBoxTbl";
            this.ReasonCancelDbcComboBoxTbl.ParentControl = null;
            this.ReasonCancelDbcComboBoxTbl.Size = new System.Drawing.Size(289, 21);
            this.ReasonCancelDbcComboBoxTbl.TabIndex = 1;
            // 
            // DescrDbcTextBox
            // 
            this.DescrDbcTextBox.Location = new System.Drawing.Point(140, 57);
            this.DescrDbcTextBox.Multiline = true;
            this.DescrDbcTextBox.Name = "DescrDbcTextBox";
            this.DescrDbcTextBox.ParentControl = null;
            this.DescrDbcTextBox.Size = new System.Drawing.Size(289, 74);
            this.DescrDbcTextBox.TabIndex = 2;
            // 
            // UsersVCLibLinkBox
            // 
            this.UsersVCLibLinkBox.EnteredText = "";
            this.UsersVCLibLinkBox.ForceReadOnly = true;
            this.UsersVCLibLinkBox.Location = new System.Drawing.Point(140, 136);
            this.UsersVCLibLinkBox.Name = "UsersVCLibLinkBox";
            this.UsersVCLibLinkBox.Size = new System.Drawing.Size(289, 20);
            this.UsersVCLibLinkBox.TabIndex = 3;
            // 
            // CancelHospitalizationReferralForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DateCancelLabel);
            this.Controls.Add(this.DateCancelVCLibDateBox);
            this.Controls.Add(this.ReasonCancelLabel);
            this.Controls.Add(this.ReasonCancelDbcComboBoxTbl);
            this.Controls.Add(this.DescrLabel);
            this.Controls.Add(this.DescrDbcTextBox);
            this.Controls.Add(this.UsersLabel);
            this.Controls.Add(this.UsersVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(434, 160);
            this.MinimumSize = new System.Drawing.Size(434, 160);
            this.Name = "CancelHospitalizationReferralForm";
            this.Size = new System.Drawing.Size(434, 160);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private PriteTra.UI.VCLibDateBox DateCancelVCLibDateBox;
        private PriteTra.UI.DbcComboBoxTbl ReasonCancelDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox DescrDbcTextBox;
        private PriteTra.UI.VCLibLinkBox UsersVCLibLinkBox;
        private System.Windows.Forms.Label DateCancelLabel;
        private System.Windows.Forms.Label ReasonCancelLabel;
        private System.Windows.Forms.Label DescrLabel;
        private System.Windows.Forms.Label UsersLabel;
    }
}
