namespace AKUZ.Client {
    using PriteTra.UI;
    using PriteTra.Expression;
    using AKUZ.Entities;
    using AKUZ.Client.Properties;
    
    public class CdaMedicalServiceCodeForm : AKUZDataForm {
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;

        private PriteTra.UI.VCLibDateBox DateServiceVCLibDateBox;

        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;

        private System.Windows.Forms.Label DateServiceLabel;

        private PriteTra.UI.VCLibDateBox TimeServiceVCLibDateBox;
        #region Properties
        
        private AKUZ.Entities.CDA_MEDICAL_SERVICE_CODE CdaMedicalServiceCode {
            get { return ((AKUZ.Entities.CDA_MEDICAL_SERVICE_CODE)(this.DataObjectAtPath)); }
        }
        #endregion
        public CdaMedicalServiceCodeForm() : 
                base() {
            this.InitializeComponent();
        }

        protected override void CustomInitControls() {
            ((PriteTra.UI.DbcLinkBox2)(this.EhrRus5p7qt9v2nbVCLibLinkBox)).SetDataPath(AKUZ.Entities.CDA_MEDICAL_SERVICE_CODE.sipEhrRus5p7qt9v2nb);
            this.Connect(((PriteTra.UI.Common.IDataControl)(this.EhrRus5p7qt9v2nbVCLibLinkBox)));
            this.DateServiceVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_MEDICAL_SERVICE_CODE.siaDateService);
            this.Connect(((PriteTra.UI.Common.IDataControl)(this.DateServiceVCLibDateBox)));
            this.TimeServiceVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_MEDICAL_SERVICE_CODE.siaTimeService);
            this.Connect(((PriteTra.UI.Common.IDataControl)(this.TimeServiceVCLibDateBox)));
        }
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.DateServiceLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateServiceVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TimeServiceVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            //             
            // EhrRus5p7qt9v2nbLabel
            //             
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 13);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(184, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 2;
            this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг:";
            //             
            // DateServiceLabel
            //             
            this.DateServiceLabel.AutoSize = true;
            this.DateServiceLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateServiceLabel.Location = new System.Drawing.Point(12, 69);
            this.DateServiceLabel.Name = "DateServiceLabel";
            this.DateServiceLabel.Size = new System.Drawing.Size(167, 13);
            this.DateServiceLabel.TabIndex = 4;
            this.DateServiceLabel.Text = "Дата и время оказания услуги:";
            //             
            // EhrRus5p7qt9v2nbVCLibLinkBox
            //             
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(15, 37);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(259, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 3;
            //             
            // DateServiceVCLibDateBox
            //             
            this.DateServiceVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateServiceVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateServiceVCLibDateBox.Location = new System.Drawing.Point(15, 97);
            this.DateServiceVCLibDateBox.Name = "DateServiceVCLibDateBox";
            this.DateServiceVCLibDateBox.Size = new System.Drawing.Size(164, 20);
            this.DateServiceVCLibDateBox.TabIndex = 5;
            //             
            // TimeServiceVCLibDateBox
            //             
            this.TimeServiceVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeServiceVCLibDateBox.ButtonVisible = false;
            this.TimeServiceVCLibDateBox.DateTimeFormat = "HH:mm";
            this.TimeServiceVCLibDateBox.EditTextInShortDateFromat = true;
            this.TimeServiceVCLibDateBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TimeServiceVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.TimeServiceVCLibDateBox.Location = new System.Drawing.Point(185, 97);
            this.TimeServiceVCLibDateBox.Name = "TimeServiceVCLibDateBox";
            this.TimeServiceVCLibDateBox.Size = new System.Drawing.Size(89, 20);
            this.TimeServiceVCLibDateBox.TabIndex = 11;
            //             
            // CdaMedicalServiceCodeForm
            //             
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.TimeServiceVCLibDateBox);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.DateServiceLabel);
            this.Controls.Add(this.DateServiceVCLibDateBox);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.PreInitControls | BaseDataForm.UserExtensionProperty.PostInitControls;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(285, 135);
            this.Name = "CdaMedicalServiceCodeForm";
            this.Size = new System.Drawing.Size(285, 135);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
