namespace AKUZ.Client
{
	partial class CdaSectionWorkMedCertificateForm
	{
        private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {components.Dispose();}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.OrgNumberLabel = new System.Windows.Forms.Label();
            this.OrgNameLabel = new System.Windows.Forms.Label();
            this.OrgCodeOGRNLabel = new System.Windows.Forms.Label();
            this.OrgNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OrgNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OrgCodeOGRNDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.addressLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddressForm = new OrgAddressForm();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // OrgNumberLabel
            // 
            this.OrgNumberLabel.AutoSize = true;
            this.OrgNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.OrgNumberLabel.Location = new System.Drawing.Point(416, 173);
            this.OrgNumberLabel.Name = "OrgNumberLabel";
            this.OrgNumberLabel.Size = new System.Drawing.Size(164, 13);
            this.OrgNumberLabel.TabIndex = 8;
            this.OrgNumberLabel.Text = "Номер телефона организации:";
            // 
            // OrgNameLabel
            // 
            this.OrgNameLabel.AutoSize = true;
            this.OrgNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.OrgNameLabel.Location = new System.Drawing.Point(6, 147);
            this.OrgNameLabel.Name = "OrgNameLabel";
            this.OrgNameLabel.Size = new System.Drawing.Size(154, 13);
            this.OrgNameLabel.TabIndex = 10;
            this.OrgNameLabel.Text = "Наименование организации:";
            // 
            // OrgCodeOGRNLabel
            // 
            this.OrgCodeOGRNLabel.AutoSize = true;
            this.OrgCodeOGRNLabel.BackColor = System.Drawing.Color.Transparent;
            this.OrgCodeOGRNLabel.Location = new System.Drawing.Point(6, 172);
            this.OrgCodeOGRNLabel.Name = "OrgCodeOGRNLabel";
            this.OrgCodeOGRNLabel.Size = new System.Drawing.Size(129, 13);
            this.OrgCodeOGRNLabel.TabIndex = 12;
            this.OrgCodeOGRNLabel.Text = "Код ОГРН организации:";
            // 
            // OrgNumberDbcTextBox
            // 
            this.OrgNumberDbcTextBox.Location = new System.Drawing.Point(588, 170);
            this.OrgNumberDbcTextBox.Name = "OrgNumberDbcTextBox";
            this.OrgNumberDbcTextBox.Size = new System.Drawing.Size(181, 20);
            this.OrgNumberDbcTextBox.TabIndex = 3;
            // 
            // OrgNameDbcTextBox
            // 
            this.OrgNameDbcTextBox.Location = new System.Drawing.Point(169, 144);
            this.OrgNameDbcTextBox.Name = "OrgNameDbcTextBox";
            this.OrgNameDbcTextBox.Size = new System.Drawing.Size(600, 20);
            this.OrgNameDbcTextBox.TabIndex = 4;
            // 
            // OrgCodeOGRNDbcTextBox
            // 
            this.OrgCodeOGRNDbcTextBox.Location = new System.Drawing.Point(169, 170);
            this.OrgCodeOGRNDbcTextBox.Name = "OrgCodeOGRNDbcTextBox";
            this.OrgCodeOGRNDbcTextBox.Size = new System.Drawing.Size(227, 20);
            this.OrgCodeOGRNDbcTextBox.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.addressLinkLabel);
            this.groupBox1.Controls.Add(this.AddressForm);
            this.groupBox1.Location = new System.Drawing.Point(3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(769, 137);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Адрес\u3164\u3164\u3164\u3164\u3164";
            // 
            // addressLinkLabel
            // 
            this.addressLinkLabel.AutoSize = true;
            this.addressLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.addressLinkLabel.Location = new System.Drawing.Point(45, 0);
            this.addressLinkLabel.Name = "addressLinkLabel";
            this.addressLinkLabel.Size = new System.Drawing.Size(54, 13);
            this.addressLinkLabel.TabIndex = 0;
            this.addressLinkLabel.TabStop = true;
            this.addressLinkLabel.Text = "добавить";
            this.addressLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.addressLinkLabel_LinkClicked);
            // 
            // AddressForm
            // 
            this.AddressForm.DisplayAttributes = null;
            this.AddressForm.DisplayFormat = null;
            this.AddressForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddressForm.InModalState = false;
            this.AddressForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.AddressForm.Location = new System.Drawing.Point(3, 16);
            this.AddressForm.MinimumSize = new System.Drawing.Size(760, 123);
            this.AddressForm.Name = "AddressForm";
            this.AddressForm.ShowErrorsForm = true;
            this.AddressForm.Size = new System.Drawing.Size(763, 123);
            this.AddressForm.TabIndex = 1;
            this.AddressForm.UseFrontPercent = false;
            // 
            // CdaSectionWorkMedCertificateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.OrgNumberLabel);
            this.Controls.Add(this.OrgNumberDbcTextBox);
            this.Controls.Add(this.OrgNameLabel);
            this.Controls.Add(this.OrgNameDbcTextBox);
            this.Controls.Add(this.OrgCodeOGRNLabel);
            this.Controls.Add(this.OrgCodeOGRNDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(777, 196);
            this.MinimumSize = new System.Drawing.Size(777, 196);
            this.Name = "CdaSectionWorkMedCertificateForm";
            this.Size = new System.Drawing.Size(777, 196);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
        private PriteTra.UI.DbcTextBox OrgNumberDbcTextBox;
        private PriteTra.UI.DbcTextBox OrgNameDbcTextBox;
        private PriteTra.UI.DbcTextBox OrgCodeOGRNDbcTextBox;
        private System.Windows.Forms.Label OrgNumberLabel;
        private System.Windows.Forms.Label OrgNameLabel;
        private System.Windows.Forms.Label OrgCodeOGRNLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.LinkLabel addressLinkLabel;
        private OrgAddressForm AddressForm;
	}
}
