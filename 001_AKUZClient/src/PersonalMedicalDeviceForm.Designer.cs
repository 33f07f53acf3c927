namespace AKUZ.Client
{
    partial class PersonalMedicalDeviceForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.DeviceTypeLabel = new System.Windows.Forms.Label();
            this.DeviceNameLabel = new System.Windows.Forms.Label();
            this.SerialNumberLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.WriteOffDateLabel = new System.Windows.Forms.Label();
            this.DevEUILabel = new System.Windows.Forms.Label();
            this.IMEILabel = new System.Windows.Forms.Label();
            this.SIMLabel = new System.Windows.Forms.Label();
            this.MedicalDeviceManufacturerLabel = new System.Windows.Forms.Label();
            this.DeviceTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DeviceNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SerialNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.WriteOffDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DevEUIDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IMEIDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SIMDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ResourceIddbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ResourceIdlabel = new System.Windows.Forms.Label();
            this.registartionButton = new System.Windows.Forms.Button();
            this.searchButton = new System.Windows.Forms.Button();
            this.PersonalMedicalDeviceModelVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TestButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DeviceTypeLabel
            // 
            this.DeviceTypeLabel.AutoSize = true;
            this.DeviceTypeLabel.Location = new System.Drawing.Point(12, 66);
            this.DeviceTypeLabel.Name = "DeviceTypeLabel";
            this.DeviceTypeLabel.Size = new System.Drawing.Size(86, 13);
            this.DeviceTypeLabel.TabIndex = 0;
            this.DeviceTypeLabel.Text = "Тип устройства";
            // 
            // DeviceNameLabel
            // 
            this.DeviceNameLabel.AutoSize = true;
            this.DeviceNameLabel.Location = new System.Drawing.Point(12, 91);
            this.DeviceNameLabel.Name = "DeviceNameLabel";
            this.DeviceNameLabel.Size = new System.Drawing.Size(184, 13);
            this.DeviceNameLabel.TabIndex = 2;
            this.DeviceNameLabel.Text = "Наименование модели устройства";
            // 
            // SerialNumberLabel
            // 
            this.SerialNumberLabel.AutoSize = true;
            this.SerialNumberLabel.Location = new System.Drawing.Point(12, 116);
            this.SerialNumberLabel.Name = "SerialNumberLabel";
            this.SerialNumberLabel.Size = new System.Drawing.Size(93, 13);
            this.SerialNumberLabel.TabIndex = 4;
            this.SerialNumberLabel.Text = "Серийный номер";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(12, 16);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(75, 13);
            this.LpuMainLabel.TabIndex = 6;
            this.LpuMainLabel.Text = "МО-владелец";
            // 
            // WriteOffDateLabel
            // 
            this.WriteOffDateLabel.AutoSize = true;
            this.WriteOffDateLabel.Location = new System.Drawing.Point(12, 171);
            this.WriteOffDateLabel.Name = "WriteOffDateLabel";
            this.WriteOffDateLabel.Size = new System.Drawing.Size(84, 13);
            this.WriteOffDateLabel.TabIndex = 10;
            this.WriteOffDateLabel.Text = "Дата списания";
            // 
            // DevEUILabel
            // 
            this.DevEUILabel.AutoSize = true;
            this.DevEUILabel.Location = new System.Drawing.Point(12, 196);
            this.DevEUILabel.Name = "DevEUILabel";
            this.DevEUILabel.Size = new System.Drawing.Size(246, 13);
            this.DevEUILabel.TabIndex = 12;
            this.DevEUILabel.Text = "Расширенный идентификатор устройства (EUI)";
            // 
            // IMEILabel
            // 
            this.IMEILabel.AutoSize = true;
            this.IMEILabel.Location = new System.Drawing.Point(12, 221);
            this.IMEILabel.Name = "IMEILabel";
            this.IMEILabel.Size = new System.Drawing.Size(300, 13);
            this.IMEILabel.TabIndex = 14;
            this.IMEILabel.Text = "Международный идентификатор моб. оборудования(IMEI)";
            // 
            // SIMLabel
            // 
            this.SIMLabel.AutoSize = true;
            this.SIMLabel.Location = new System.Drawing.Point(12, 246);
            this.SIMLabel.Name = "SIMLabel";
            this.SIMLabel.Size = new System.Drawing.Size(205, 13);
            this.SIMLabel.TabIndex = 16;
            this.SIMLabel.Text = "Модуль идентификации абонента (SIM)";
            // 
            // MedicalDeviceManufacturerLabel
            // 
            this.MedicalDeviceManufacturerLabel.AutoSize = true;
            this.MedicalDeviceManufacturerLabel.Location = new System.Drawing.Point(12, 42);
            this.MedicalDeviceManufacturerLabel.Name = "MedicalDeviceManufacturerLabel";
            this.MedicalDeviceManufacturerLabel.Size = new System.Drawing.Size(182, 13);
            this.MedicalDeviceManufacturerLabel.TabIndex = 18;
            this.MedicalDeviceManufacturerLabel.Text = "Модель медицинского устройства";
            // 
            // DeviceTypeDbcComboBoxTbl
            // 
            this.DeviceTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DeviceTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeviceTypeDbcComboBoxTbl.ForceReadOnly = true;
            this.DeviceTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.DeviceTypeDbcComboBoxTbl.Location = new System.Drawing.Point(367, 63);
            this.DeviceTypeDbcComboBoxTbl.Name = "DeviceTypeDbcComboBoxTbl";
            this.DeviceTypeDbcComboBoxTbl.Size = new System.Drawing.Size(253, 21);
            this.DeviceTypeDbcComboBoxTbl.TabIndex = 2;
            // 
            // DeviceNameDbcTextBox
            // 
            this.DeviceNameDbcTextBox.ForceReadOnly = true;
            this.DeviceNameDbcTextBox.Location = new System.Drawing.Point(367, 88);
            this.DeviceNameDbcTextBox.Name = "DeviceNameDbcTextBox";
            this.DeviceNameDbcTextBox.Size = new System.Drawing.Size(253, 20);
            this.DeviceNameDbcTextBox.TabIndex = 3;
            // 
            // SerialNumberDbcTextBox
            // 
            this.SerialNumberDbcTextBox.Location = new System.Drawing.Point(367, 113);
            this.SerialNumberDbcTextBox.Name = "SerialNumberDbcTextBox";
            this.SerialNumberDbcTextBox.Size = new System.Drawing.Size(253, 20);
            this.SerialNumberDbcTextBox.TabIndex = 4;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuMainVCLibLinkBox.ForceReadOnly = true;
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(367, 13);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(253, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 0;
            // 
            // WriteOffDateVCLibDateBox
            // 
            this.WriteOffDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.WriteOffDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.WriteOffDateVCLibDateBox.Location = new System.Drawing.Point(367, 168);
            this.WriteOffDateVCLibDateBox.Name = "WriteOffDateVCLibDateBox";
            this.WriteOffDateVCLibDateBox.Size = new System.Drawing.Size(149, 20);
            this.WriteOffDateVCLibDateBox.TabIndex = 6;
            // 
            // DevEUIDbcTextBox
            // 
            this.DevEUIDbcTextBox.Location = new System.Drawing.Point(367, 193);
            this.DevEUIDbcTextBox.Name = "DevEUIDbcTextBox";
            this.DevEUIDbcTextBox.Size = new System.Drawing.Size(253, 20);
            this.DevEUIDbcTextBox.TabIndex = 7;
            // 
            // IMEIDbcTextBox
            // 
            this.IMEIDbcTextBox.Location = new System.Drawing.Point(367, 218);
            this.IMEIDbcTextBox.Name = "IMEIDbcTextBox";
            this.IMEIDbcTextBox.Size = new System.Drawing.Size(253, 20);
            this.IMEIDbcTextBox.TabIndex = 8;
            // 
            // SIMDbcTextBox
            // 
            this.SIMDbcTextBox.Location = new System.Drawing.Point(367, 243);
            this.SIMDbcTextBox.Name = "SIMDbcTextBox";
            this.SIMDbcTextBox.Size = new System.Drawing.Size(253, 20);
            this.SIMDbcTextBox.TabIndex = 9;
            // 
            // ResourceIddbcTextBox
            // 
            this.ResourceIddbcTextBox.Location = new System.Drawing.Point(367, 314);
            this.ResourceIddbcTextBox.Name = "ResourceIddbcTextBox";
            this.ResourceIddbcTextBox.Size = new System.Drawing.Size(253, 20);
            this.ResourceIddbcTextBox.TabIndex = 11;
            // 
            // ResourceIdlabel
            // 
            this.ResourceIdlabel.AutoSize = true;
            this.ResourceIdlabel.Location = new System.Drawing.Point(12, 317);
            this.ResourceIdlabel.Name = "ResourceIdlabel";
            this.ResourceIdlabel.Size = new System.Drawing.Size(230, 13);
            this.ResourceIdlabel.TabIndex = 20;
            this.ResourceIdlabel.Text = "Идентификатор ресурса в Платформе ПМП";
            // 
            // registartionButton
            // 
            this.registartionButton.Location = new System.Drawing.Point(367, 285);
            this.registartionButton.Name = "registartionButton";
            this.registartionButton.Size = new System.Drawing.Size(253, 23);
            this.registartionButton.TabIndex = 10;
            this.registartionButton.Text = "Регистрация устройства на Платформе ПМП";
            this.registartionButton.UseVisualStyleBackColor = true;
            this.registartionButton.Click += new System.EventHandler(this.registartionButton_Click);
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(367, 139);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(253, 23);
            this.searchButton.TabIndex = 5;
            this.searchButton.Text = "Поиск устройства в Платформе ПМП";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // PersonalMedicalDeviceModelVCLibLinkBox
            // 
            this.PersonalMedicalDeviceModelVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PersonalMedicalDeviceModelVCLibLinkBox.EnteredText = "";
            this.PersonalMedicalDeviceModelVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PersonalMedicalDeviceModelVCLibLinkBox.Location = new System.Drawing.Point(367, 37);
            this.PersonalMedicalDeviceModelVCLibLinkBox.Name = "PersonalMedicalDeviceModelVCLibLinkBox";
            this.PersonalMedicalDeviceModelVCLibLinkBox.Size = new System.Drawing.Size(253, 20);
            this.PersonalMedicalDeviceModelVCLibLinkBox.TabIndex = 21;
            // 
            // TestButton
            // 
            this.TestButton.Location = new System.Drawing.Point(367, 341);
            this.TestButton.Name = "TestButton";
            this.TestButton.Size = new System.Drawing.Size(253, 23);
            this.TestButton.TabIndex = 22;
            this.TestButton.Text = "Тестовое измерение";
            this.TestButton.UseVisualStyleBackColor = true;
            this.TestButton.Click += new System.EventHandler(this.TestButton_Click);
            // 
            // PersonalMedicalDeviceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TestButton);
            this.Controls.Add(this.PersonalMedicalDeviceModelVCLibLinkBox);
            this.Controls.Add(this.searchButton);
            this.Controls.Add(this.registartionButton);
            this.Controls.Add(this.ResourceIdlabel);
            this.Controls.Add(this.ResourceIddbcTextBox);
            this.Controls.Add(this.DeviceTypeLabel);
            this.Controls.Add(this.DeviceTypeDbcComboBoxTbl);
            this.Controls.Add(this.DeviceNameLabel);
            this.Controls.Add(this.DeviceNameDbcTextBox);
            this.Controls.Add(this.SerialNumberLabel);
            this.Controls.Add(this.SerialNumberDbcTextBox);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.Controls.Add(this.WriteOffDateLabel);
            this.Controls.Add(this.WriteOffDateVCLibDateBox);
            this.Controls.Add(this.DevEUILabel);
            this.Controls.Add(this.DevEUIDbcTextBox);
            this.Controls.Add(this.IMEILabel);
            this.Controls.Add(this.IMEIDbcTextBox);
            this.Controls.Add(this.SIMLabel);
            this.Controls.Add(this.SIMDbcTextBox);
            this.Controls.Add(this.MedicalDeviceManufacturerLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(636, 278);
            this.Name = "PersonalMedicalDeviceForm";
            this.Size = new System.Drawing.Size(636, 368);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.DbcComboBoxTbl DeviceTypeDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox DeviceNameDbcTextBox;
        private PriteTra.UI.DbcTextBox SerialNumberDbcTextBox;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox WriteOffDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox DevEUIDbcTextBox;
        private PriteTra.UI.DbcTextBox IMEIDbcTextBox;
        private PriteTra.UI.DbcTextBox SIMDbcTextBox;
        private System.Windows.Forms.Label DeviceTypeLabel;
        private System.Windows.Forms.Label DeviceNameLabel;
        private System.Windows.Forms.Label SerialNumberLabel;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Label WriteOffDateLabel;
        private System.Windows.Forms.Label DevEUILabel;
        private System.Windows.Forms.Label IMEILabel;
        private System.Windows.Forms.Label SIMLabel;
        private System.Windows.Forms.Label MedicalDeviceManufacturerLabel;
        private PriteTra.UI.DbcTextBox ResourceIddbcTextBox;
        private System.Windows.Forms.Label ResourceIdlabel;
        private System.Windows.Forms.Button registartionButton;
        private System.Windows.Forms.Button searchButton;
        private PriteTra.UI.VCLibLinkBox PersonalMedicalDeviceModelVCLibLinkBox;
        private System.Windows.Forms.Button TestButton;
    }
}
