namespace AKUZ.Client
{
    partial class FrmrpersonaddressForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.regDateLabel = new System.Windows.Forms.Label();
            this.addressTypeIdLabel = new System.Windows.Forms.Label();
            this.regDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.addressTypeIdDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.AddressGroupBox = new System.Windows.Forms.GroupBox();
            this.frmraddressForm = new AKUZ.Client.FrmraddressForm();
            this.FrmrPersonVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FrmrPersonLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.AddressGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // regDateLabel
            // 
            this.regDateLabel.AutoSize = true;
            this.regDateLabel.Location = new System.Drawing.Point(4, 62);
            this.regDateLabel.Name = "regDateLabel";
            this.regDateLabel.Size = new System.Drawing.Size(128, 13);
            this.regDateLabel.TabIndex = 0;
            this.regDateLabel.Text = "Дата и время создания";
            // 
            // addressTypeIdLabel
            // 
            this.addressTypeIdLabel.AutoSize = true;
            this.addressTypeIdLabel.Location = new System.Drawing.Point(4, 35);
            this.addressTypeIdLabel.Name = "addressTypeIdLabel";
            this.addressTypeIdLabel.Size = new System.Drawing.Size(65, 13);
            this.addressTypeIdLabel.TabIndex = 2;
            this.addressTypeIdLabel.Text = "Тип адреса";
            // 
            // regDateVCLibDateBox
            // 
            this.regDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.regDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.regDateVCLibDateBox.Location = new System.Drawing.Point(149, 59);
            this.regDateVCLibDateBox.Name = "regDateVCLibDateBox";
            this.regDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.regDateVCLibDateBox.TabIndex = 2;
            // 
            // addressTypeIdDbcComboBoxTbl
            // 
            this.addressTypeIdDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.addressTypeIdDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.addressTypeIdDbcComboBoxTbl.FormattingEnabled = true;
            this.addressTypeIdDbcComboBoxTbl.Location = new System.Drawing.Point(149, 32);
            this.addressTypeIdDbcComboBoxTbl.Name = "addressTypeIdDbcComboBoxTbl";
            this.addressTypeIdDbcComboBoxTbl.Size = new System.Drawing.Size(234, 21);
            this.addressTypeIdDbcComboBoxTbl.TabIndex = 1;
            // 
            // AddressGroupBox
            // 
            this.AddressGroupBox.Controls.Add(this.frmraddressForm);
            this.AddressGroupBox.Location = new System.Drawing.Point(3, 85);
            this.AddressGroupBox.Name = "AddressGroupBox";
            this.AddressGroupBox.Size = new System.Drawing.Size(621, 269);
            this.AddressGroupBox.TabIndex = 3;
            this.AddressGroupBox.TabStop = false;
            this.AddressGroupBox.Text = "Адрес";
            // 
            // frmraddressForm
            // 
            this.frmraddressForm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frmraddressForm.DisplayAttributes = null;
            this.frmraddressForm.DisplayFormat = null;
            this.frmraddressForm.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.frmraddressForm.InModalState = false;
            this.frmraddressForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.frmraddressForm.Location = new System.Drawing.Point(6, 19);
            this.frmraddressForm.MinimumSize = new System.Drawing.Size(610, 218);
            this.frmraddressForm.Name = "frmraddressForm";
            this.frmraddressForm.ShowErrorsForm = true;
            this.frmraddressForm.Size = new System.Drawing.Size(610, 246);
            this.frmraddressForm.TabIndex = 0;
            // 
            // FrmrPersonVCLibLinkBox
            // 
            this.FrmrPersonVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FrmrPersonVCLibLinkBox.EnteredText = "";
            this.FrmrPersonVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FrmrPersonVCLibLinkBox.ForceReadOnly = true;
            this.FrmrPersonVCLibLinkBox.Location = new System.Drawing.Point(149, 6);
            this.FrmrPersonVCLibLinkBox.Name = "FrmrPersonVCLibLinkBox";
            this.FrmrPersonVCLibLinkBox.Size = new System.Drawing.Size(234, 20);
            this.FrmrPersonVCLibLinkBox.TabIndex = 0;
            // 
            // FrmrPersonLabel
            // 
            this.FrmrPersonLabel.AutoSize = true;
            this.FrmrPersonLabel.Location = new System.Drawing.Point(4, 9);
            this.FrmrPersonLabel.Name = "FrmrPersonLabel";
            this.FrmrPersonLabel.Size = new System.Drawing.Size(126, 13);
            this.FrmrPersonLabel.TabIndex = 18;
            this.FrmrPersonLabel.Text = "Медицинский работник";
            // 
            // FrmrpersonaddressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FrmrPersonVCLibLinkBox);
            this.Controls.Add(this.FrmrPersonLabel);
            this.Controls.Add(this.AddressGroupBox);
            this.Controls.Add(this.regDateVCLibDateBox);
            this.Controls.Add(this.addressTypeIdDbcComboBoxTbl);
            this.Controls.Add(this.regDateLabel);
            this.Controls.Add(this.addressTypeIdLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(630, 360);
            this.Name = "FrmrpersonaddressForm";
            this.Size = new System.Drawing.Size(630, 360);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.AddressGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox regDateVCLibDateBox;
        private PriteTra.UI.DbcComboBoxTbl addressTypeIdDbcComboBoxTbl;
        private System.Windows.Forms.Label regDateLabel;
        private System.Windows.Forms.Label addressTypeIdLabel;
        private System.Windows.Forms.GroupBox AddressGroupBox;
        private FrmraddressForm frmraddressForm;
        private PriteTra.UI.VCLibLinkBox FrmrPersonVCLibLinkBox;
        private System.Windows.Forms.Label FrmrPersonLabel;
    }
}
