namespace AKUZ.Client
{
    partial class TransferCallResultForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransferCallResultForm));
            System.Windows.Forms.Label AdisIdLabel = new System.Windows.Forms.Label();
            this.AdisIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            System.Windows.Forms.Label ExtIdLabel = new System.Windows.Forms.Label();
            this.ExtIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            System.Windows.Forms.Label EmergencyAmbulanceLabel = new System.Windows.Forms.Label();
            this.EmergencyAmbulanceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            System.Windows.Forms.Label ErrorLabel = new System.Windows.Forms.Label();
            this.ErrorDbcTextBox = new PriteTra.UI.DbcTextBox();
            System.Windows.Forms.Label SendResultLabel = new System.Windows.Forms.Label();
            this.SendResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            System.Windows.Forms.Label OperationInfoLabel = new System.Windows.Forms.Label();
            this.OperationInfoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // AdisIdLabel
            // 
            AdisIdLabel.AutoSize = true;
            AdisIdLabel.Location = new System.Drawing.Point(12, 10);
            AdisIdLabel.Name = "AdisIdLabel";
            AdisIdLabel.Size = new System.Drawing.Size(124, 20);
            AdisIdLabel.TabIndex = 0;
            AdisIdLabel.Text = "ID записи сервиса АДИС:";
            // 
            // AdisIdDbcTextBox
            // 
            this.AdisIdDbcTextBox.Location = new System.Drawing.Point(240, 10);
            this.AdisIdDbcTextBox.Name = "AdisIdDbcTextBox";
            this.AdisIdDbcTextBox.ParentControl = null;
            this.AdisIdDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.AdisIdDbcTextBox.TabIndex = 1;
            // 
            // ExtIdLabel
            // 
            ExtIdLabel.AutoSize = true;
            ExtIdLabel.Location = new System.Drawing.Point(12, 35);
            ExtIdLabel.Name = "ExtIdLabel";
            ExtIdLabel.Size = new System.Drawing.Size(124, 20);
            ExtIdLabel.TabIndex = 2;
            ExtIdLabel.Text = "ID записи внешнего сервиса:";
            // 
            // ExtIdDbcTextBox
            // 
            this.ExtIdDbcTextBox.Location = new System.Drawing.Point(240, 35);
            this.ExtIdDbcTextBox.Name = "ExtIdDbcTextBox";
            this.ExtIdDbcTextBox.ParentControl = null;
            this.ExtIdDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ExtIdDbcTextBox.TabIndex = 3;
            // 
            // EmergencyAmbulanceLabel
            // 
            EmergencyAmbulanceLabel.AutoSize = true;
            EmergencyAmbulanceLabel.Location = new System.Drawing.Point(12, 60);
            EmergencyAmbulanceLabel.Name = "EmergencyAmbulanceLabel";
            EmergencyAmbulanceLabel.Size = new System.Drawing.Size(124, 20);
            EmergencyAmbulanceLabel.TabIndex = 4;
            EmergencyAmbulanceLabel.Text = "Вызов скорой медицинской помощи:";
            // 
            // EmergencyAmbulanceVCLibLinkBox
            // 
            this.EmergencyAmbulanceVCLibLinkBox.Location = new System.Drawing.Point(240, 60);
            this.EmergencyAmbulanceVCLibLinkBox.Name = "EmergencyAmbulanceVCLibLinkBox";
            this.EmergencyAmbulanceVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EmergencyAmbulanceVCLibLinkBox.TabIndex = 5;
            // 
            // ErrorLabel
            // 
            ErrorLabel.AutoSize = true;
            ErrorLabel.Location = new System.Drawing.Point(12, 85);
            ErrorLabel.Name = "ErrorLabel";
            ErrorLabel.Size = new System.Drawing.Size(124, 20);
            ErrorLabel.TabIndex = 6;
            ErrorLabel.Text = "Описание ошибки:";
            // 
            // ErrorDbcTextBox
            // 
            this.ErrorDbcTextBox.Location = new System.Drawing.Point(240, 85);
            this.ErrorDbcTextBox.Name = "ErrorDbcTextBox";
            this.ErrorDbcTextBox.ParentControl = null;
            this.ErrorDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ErrorDbcTextBox.TabIndex = 7;
            // 
            // SendResultLabel
            // 
            SendResultLabel.AutoSize = true;
            SendResultLabel.Location = new System.Drawing.Point(12, 110);
            SendResultLabel.Name = "SendResultLabel";
            SendResultLabel.Size = new System.Drawing.Size(124, 20);
            SendResultLabel.TabIndex = 8;
            SendResultLabel.Text = "Результат операции:";
            // 
            // SendResultDbcComboBoxTbl
            // 
            this.SendResultDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SendResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SendResultDbcComboBoxTbl.FormattingEnabled = true;
            this.SendResultDbcComboBoxTbl.Location = new System.Drawing.Point(240, 110);
            this.SendResultDbcComboBoxTbl.Name = "SendResultDbcComboBoxTbl";
            this.SendResultDbcComboBoxTbl.ParentControl = null;
            this.SendResultDbcComboBoxTbl.Size = new System.Drawing.Size(224, 20);
            this.SendResultDbcComboBoxTbl.TabIndex = 9;
            // 
            // OperationInfoLabel
            // 
            OperationInfoLabel.AutoSize = true;
            OperationInfoLabel.Location = new System.Drawing.Point(12, 135);
            OperationInfoLabel.Name = "OperationInfoLabel";
            OperationInfoLabel.Size = new System.Drawing.Size(124, 20);
            OperationInfoLabel.TabIndex = 10;
            OperationInfoLabel.Text = "Информация об:";
            // 
            // OperationInfoVCLibLinkBox
            // 
            this.OperationInfoVCLibLinkBox.Location = new System.Drawing.Point(240, 135);
            this.OperationInfoVCLibLinkBox.Name = "OperationInfoVCLibLinkBox";
            this.OperationInfoVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.OperationInfoVCLibLinkBox.TabIndex = 11;
            // 
            // TransferCallResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(AdisIdLabel);
            this.Controls.Add(this.AdisIdDbcTextBox);
            this.Controls.Add(ExtIdLabel);
            this.Controls.Add(this.ExtIdDbcTextBox);
            this.Controls.Add(EmergencyAmbulanceLabel);
            this.Controls.Add(this.EmergencyAmbulanceVCLibLinkBox);
            this.Controls.Add(ErrorLabel);
            this.Controls.Add(this.ErrorDbcTextBox);
            this.Controls.Add(SendResultLabel);
            this.Controls.Add(this.SendResultDbcComboBoxTbl);
            this.Controls.Add(OperationInfoLabel);
            this.Controls.Add(this.OperationInfoVCLibLinkBox);
            this.Name = "TransferCallResultForm";
            this.Size = new System.Drawing.Size(490, 185);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.DbcTextBox AdisIdDbcTextBox;
        private PriteTra.UI.DbcTextBox ExtIdDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EmergencyAmbulanceVCLibLinkBox;
        private PriteTra.UI.DbcTextBox ErrorDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl SendResultDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox OperationInfoVCLibLinkBox;
    }
}
