namespace AKUZ.Client
{
   partial class CdaWorkplaceForm
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose( bool disposing )
      {
         if( disposing && ( components != null ) )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
            this.DocNumberLabel = new System.Windows.Forms.Label();
            this.LastVisitDateBox = new PriteTra.UI.VCLibDateBox();
            this.OrgNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.PostalCodeTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.addressLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddressForm = new AKUZ.Client.OrgAddressForm();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DocNumberLabel
            // 
            this.DocNumberLabel.AutoSize = true;
            this.DocNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocNumberLabel.Location = new System.Drawing.Point(3, 36);
            this.DocNumberLabel.Name = "DocNumberLabel";
            this.DocNumberLabel.Size = new System.Drawing.Size(158, 13);
            this.DocNumberLabel.TabIndex = 0;
            this.DocNumberLabel.Text = "Дата последнего посещения:";
            // 
            // LastVisitDateBox
            // 
            this.LastVisitDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LastVisitDateBox.EditTextInShortDateFromat = true;
            this.LastVisitDateBox.Location = new System.Drawing.Point(168, 33);
            this.LastVisitDateBox.Name = "LastVisitDateBox";
            this.LastVisitDateBox.Size = new System.Drawing.Size(120, 20);
            this.LastVisitDateBox.TabIndex = 1;
            // 
            // OrgNameDbcTextBox
            // 
            this.OrgNameDbcTextBox.Location = new System.Drawing.Point(168, 7);
            this.OrgNameDbcTextBox.Name = "OrgNameDbcTextBox";
            this.OrgNameDbcTextBox.Size = new System.Drawing.Size(501, 20);
            this.OrgNameDbcTextBox.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(3, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(154, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "Наименование организации:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(455, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Почтовый индекс:";
            // 
            // PostalCodeTextBox
            // 
            this.PostalCodeTextBox.Location = new System.Drawing.Point(561, 33);
            this.PostalCodeTextBox.Name = "PostalCodeTextBox";
            this.PostalCodeTextBox.Size = new System.Drawing.Size(108, 20);
            this.PostalCodeTextBox.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.addressLinkLabel);
            this.groupBox1.Controls.Add(this.AddressForm);
            this.groupBox1.Location = new System.Drawing.Point(4, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(665, 141);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Адрес образовательной организации\u3164\u3164\u3164\u3164\u3164";
            // 
            // addressLinkLabel
            // 
            this.addressLinkLabel.AutoSize = true;
            this.addressLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.addressLinkLabel.Location = new System.Drawing.Point(209, 0);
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
            this.AddressForm.MaximumSize = new System.Drawing.Size(659, 120);
            this.AddressForm.MinimumSize = new System.Drawing.Size(659, 120);
            this.AddressForm.Name = "AddressForm";
            this.AddressForm.ShowErrorsForm = true;
            this.AddressForm.Size = new System.Drawing.Size(659, 120);
            this.AddressForm.TabIndex = 1;
            this.AddressForm.UseFrontPercent = false;
            // 
            // CdaWorkplaceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.PostalCodeTextBox);
            this.Controls.Add(this.OrgNameDbcTextBox);
            this.Controls.Add(this.LastVisitDateBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DocNumberLabel);
            this.Controls.Add(this.label10);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(674, 170);
            this.Name = "CdaWorkplaceForm";
            this.Size = new System.Drawing.Size(674, 203);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

      }

      #endregion

      private System.Windows.Forms.Label DocNumberLabel;
      private PriteTra.UI.VCLibDateBox LastVisitDateBox;
      private PriteTra.UI.DbcTextBox OrgNameDbcTextBox;
      private System.Windows.Forms.Label label10;
      private System.Windows.Forms.Label label2;
      private PriteTra.UI.DbcTextBox PostalCodeTextBox;
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.LinkLabel addressLinkLabel;
      private OrgAddressForm AddressForm;
   }
}
