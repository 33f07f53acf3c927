namespace AKUZ.Client
{
    public partial class PersonalMedicalDeviceModelForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;

        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcTextBox DescrDbcTextBox;
        private PriteTra.UI.VCLibLinkBox MedicalDeviceManufacturerVCLibLinkBox;
        private PriteTra.UI.DbcComboBoxTbl DeviceTypeDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox EhrRus672CB5S1Q8VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label DescrLabel;
        private System.Windows.Forms.Label MedicalDeviceManufacturerLabel;
        private System.Windows.Forms.Label DeviceTypeLabel;
        private System.Windows.Forms.Label EhrRus672CB5S1Q8Label;
        private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;

        private AKUZ.Entities.PERSONAL_MEDICAL_DEVICE_MODEL PersonalMedicalDeviceModel
        {
            get { return (AKUZ.Entities.PERSONAL_MEDICAL_DEVICE_MODEL)DataObjectAtPath; }
        }

        public PersonalMedicalDeviceModelForm()
            : base()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            NameDbcTextBox.SetDataPath(AKUZ.Entities.PERSONAL_MEDICAL_DEVICE_MODEL.siaName);
            Connect(NameDbcTextBox);

            DescrDbcTextBox.SetDataPath(AKUZ.Entities.PERSONAL_MEDICAL_DEVICE_MODEL.siaDescr);
            Connect(DescrDbcTextBox);

            MedicalDeviceManufacturerVCLibLinkBox.SetDataPath(AKUZ.Entities.PERSONAL_MEDICAL_DEVICE_MODEL.sipMedicalDeviceManufacturer);
            Connect(MedicalDeviceManufacturerVCLibLinkBox);

            DeviceTypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.PERSONAL_MEDICAL_DEVICE_MODEL.sichDeviceType);
            Connect(DeviceTypeDbcComboBoxTbl);

            EhrRus672CB5S1Q8VCLibLinkBox.SetDataPath(AKUZ.Entities.PERSONAL_MEDICAL_DEVICE_MODEL.sipEhrRus672CB5S1Q8);
            Connect(EhrRus672CB5S1Q8VCLibLinkBox);
            
            EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(AKUZ.Entities.PERSONAL_MEDICAL_DEVICE_MODEL.sipEhrRusS0JLHGTLBJ);
            Connect(EhrRusS0JLHGTLBJVCLibLinkBox);
            
            EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(AKUZ.Entities.PERSONAL_MEDICAL_DEVICE_MODEL.sipEhrRus5p7qt9v2nb);
            Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.NameLabel = new System.Windows.Forms.Label();
            this.DescrLabel = new System.Windows.Forms.Label();
            this.MedicalDeviceManufacturerLabel = new System.Windows.Forms.Label();
            this.DeviceTypeLabel = new System.Windows.Forms.Label();
            this.EhrRus672CB5S1Q8Label = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DescrDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MedicalDeviceManufacturerVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DeviceTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.EhrRus672CB5S1Q8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.presetProvider)).BeginInit();
            this.SuspendLayout();
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 35);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(124, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Наименование модели";
            this.DescrLabel.AutoSize = true;
            this.DescrLabel.Location = new System.Drawing.Point(12, 59);
            this.DescrLabel.Name = "DescrLabel";
            this.DescrLabel.Size = new System.Drawing.Size(57, 13);
            this.DescrLabel.TabIndex = 2;
            this.DescrLabel.Text = "Описание";
            this.MedicalDeviceManufacturerLabel.AutoSize = true;
            this.MedicalDeviceManufacturerLabel.Location = new System.Drawing.Point(12, 9);
            this.MedicalDeviceManufacturerLabel.Name = "MedicalDeviceManufacturerLabel";
            this.MedicalDeviceManufacturerLabel.Size = new System.Drawing.Size(86, 13);
            this.MedicalDeviceManufacturerLabel.TabIndex = 4;
            this.MedicalDeviceManufacturerLabel.Text = "Производитель";
            this.DeviceTypeLabel.AutoSize = true;
            this.DeviceTypeLabel.Location = new System.Drawing.Point(12, 122);
            this.DeviceTypeLabel.Name = "DeviceTypeLabel";
            this.DeviceTypeLabel.Size = new System.Drawing.Size(86, 13);
            this.DeviceTypeLabel.TabIndex = 6;
            this.DeviceTypeLabel.Text = "Тип устройства";
            this.EhrRus672CB5S1Q8Label.AutoSize = true;
            this.EhrRus672CB5S1Q8Label.Location = new System.Drawing.Point(12, 147);
            this.EhrRus672CB5S1Q8Label.Name = "EhrRus672CB5S1Q8Label";
            this.EhrRus672CB5S1Q8Label.Size = new System.Drawing.Size(123, 13);
            this.EhrRus672CB5S1Q8Label.TabIndex = 8;
            this.EhrRus672CB5S1Q8Label.Text = "Витальные параметры";
            this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(12, 172);
            this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
            this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(165, 13);
            this.EhrRusS0JLHGTLBJLabel.TabIndex = 10;
            this.EhrRusS0JLHGTLBJLabel.Text = "Справочник единиц измерения";
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 197);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(181, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 12;
            this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг";
            this.NameDbcTextBox.Location = new System.Drawing.Point(226, 34);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(238, 20);
            this.NameDbcTextBox.TabIndex = 1;
            this.DescrDbcTextBox.Location = new System.Drawing.Point(226, 59);
            this.DescrDbcTextBox.Multiline = true;
            this.DescrDbcTextBox.Name = "DescrDbcTextBox";
            this.DescrDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DescrDbcTextBox.Size = new System.Drawing.Size(238, 57);
            this.DescrDbcTextBox.TabIndex = 2;
            this.MedicalDeviceManufacturerVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicalDeviceManufacturerVCLibLinkBox.EnteredText = "";
            this.MedicalDeviceManufacturerVCLibLinkBox.Location = new System.Drawing.Point(226, 9);
            this.MedicalDeviceManufacturerVCLibLinkBox.Name = "MedicalDeviceManufacturerVCLibLinkBox";
            this.MedicalDeviceManufacturerVCLibLinkBox.Size = new System.Drawing.Size(238, 20);
            this.MedicalDeviceManufacturerVCLibLinkBox.TabIndex = 0;
            this.DeviceTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DeviceTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeviceTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.DeviceTypeDbcComboBoxTbl.Location = new System.Drawing.Point(226, 122);
            this.DeviceTypeDbcComboBoxTbl.Name = "DeviceTypeDbcComboBoxTbl";
            this.DeviceTypeDbcComboBoxTbl.Size = new System.Drawing.Size(238, 21);
            this.DeviceTypeDbcComboBoxTbl.TabIndex = 3;
            this.EhrRus672CB5S1Q8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus672CB5S1Q8VCLibLinkBox.EnteredText = "";
            this.EhrRus672CB5S1Q8VCLibLinkBox.Location = new System.Drawing.Point(226, 147);
            this.EhrRus672CB5S1Q8VCLibLinkBox.Name = "EhrRus672CB5S1Q8VCLibLinkBox";
            this.EhrRus672CB5S1Q8VCLibLinkBox.Size = new System.Drawing.Size(238, 20);
            this.EhrRus672CB5S1Q8VCLibLinkBox.TabIndex = 4;
            this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(226, 172);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(238, 20);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 5;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(226, 197);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(238, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 6;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.NameLabel);
            base.Controls.Add(this.NameDbcTextBox);
            base.Controls.Add(this.DescrLabel);
            base.Controls.Add(this.DescrDbcTextBox);
            base.Controls.Add(this.MedicalDeviceManufacturerLabel);
            base.Controls.Add(this.MedicalDeviceManufacturerVCLibLinkBox);
            base.Controls.Add(this.DeviceTypeLabel);
            base.Controls.Add(this.DeviceTypeDbcComboBoxTbl);
            base.Controls.Add(this.EhrRus672CB5S1Q8Label);
            base.Controls.Add(this.EhrRus672CB5S1Q8VCLibLinkBox);
            base.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
            base.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            base.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            base.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            base.FetchMode = PriteTra.UI.FetchMode.None;
            base.Name = "PersonalMedicalDeviceModelForm";
            base.Size = new System.Drawing.Size(490, 224);
            ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
