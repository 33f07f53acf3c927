/*
 * Builds the series editing panel. InitializeComponent creates fifteen controls: seven labels,
 * seven value editors and one check box. It places each control at a fixed pixel position and pins
 * the panel to 401 by 182 by giving it equal minimum and maximum sizes, while Dispose releases the
 * designer container.
 */
namespace PHARM.Client
{
	public partial class SeriesForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on the explicit disposing path, but the
			// base class is called in both cases.
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.SerialNumberLabel = new System.Windows.Forms.Label();
			this.SerialNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RegistrationDateLabel = new System.Windows.Forms.Label();
			this.RegistrationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ExpirationDateLabel = new System.Windows.Forms.Label();
			this.ExpirationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DurationOfCertificateLabel = new System.Windows.Forms.Label();
			this.DurationOfCertificateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.CertificateNumberLabel = new System.Windows.Forms.Label();
			this.CertificateNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.IdentificationNumberLabel = new System.Windows.Forms.Label();
			this.IdentificationNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.BillOfGoodsLabel = new System.Windows.Forms.Label();
			this.BillOfGoodsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ActiveDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			( (System.ComponentModel.ISupportInitialize) ( this.errorProvider ) ).BeginInit();
			this.SuspendLayout();
			// 
			// SerialNumberLabel
			// 
			this.SerialNumberLabel.AutoSize = true;
			this.SerialNumberLabel.Location = new System.Drawing.Point(12, 10);
			this.SerialNumberLabel.Name = "SerialNumberLabel";
			this.SerialNumberLabel.Size = new System.Drawing.Size(77, 13);
			this.SerialNumberLabel.TabIndex = 0;
			this.SerialNumberLabel.Text = "Номер серии:";
			// 
			// SerialNumberDbcTextBox
			// 
			this.SerialNumberDbcTextBox.Location = new System.Drawing.Point(170, 6);
			this.SerialNumberDbcTextBox.Name = "SerialNumberDbcTextBox";
			this.SerialNumberDbcTextBox.Size = new System.Drawing.Size(143, 20);
			this.SerialNumberDbcTextBox.TabIndex = 1;
			// 
			// RegistrationDateLabel
			// 
			this.RegistrationDateLabel.AutoSize = true;
			this.RegistrationDateLabel.Location = new System.Drawing.Point(12, 35);
			this.RegistrationDateLabel.Name = "RegistrationDateLabel";
			this.RegistrationDateLabel.Size = new System.Drawing.Size(103, 13);
			this.RegistrationDateLabel.TabIndex = 2;
			this.RegistrationDateLabel.Text = "Дата регистрации:";
			// 
			// RegistrationDateVCLibDateBox
			// 
			this.RegistrationDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.RegistrationDateVCLibDateBox.Location = new System.Drawing.Point(170, 31);
			this.RegistrationDateVCLibDateBox.Name = "RegistrationDateVCLibDateBox";
			this.RegistrationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.RegistrationDateVCLibDateBox.TabIndex = 3;
			// 
			// ExpirationDateLabel
			// 
			this.ExpirationDateLabel.AutoSize = true;
			this.ExpirationDateLabel.Location = new System.Drawing.Point(12, 60);
			this.ExpirationDateLabel.Name = "ExpirationDateLabel";
			this.ExpirationDateLabel.Size = new System.Drawing.Size(84, 13);
			this.ExpirationDateLabel.TabIndex = 4;
			this.ExpirationDateLabel.Text = "Срок годности:";
			// 
			// ExpirationDateVCLibDateBox
			// 
			this.ExpirationDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ExpirationDateVCLibDateBox.Location = new System.Drawing.Point(170, 56);
			this.ExpirationDateVCLibDateBox.Name = "ExpirationDateVCLibDateBox";
			this.ExpirationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.ExpirationDateVCLibDateBox.TabIndex = 5;
			// 
			// DurationOfCertificateLabel
			// 
			this.DurationOfCertificateLabel.AutoSize = true;
			this.DurationOfCertificateLabel.Location = new System.Drawing.Point(12, 85);
			this.DurationOfCertificateLabel.Name = "DurationOfCertificateLabel";
			this.DurationOfCertificateLabel.Size = new System.Drawing.Size(154, 13);
			this.DurationOfCertificateLabel.TabIndex = 6;
			this.DurationOfCertificateLabel.Text = "Срок действия сертификата:";
			// 
			// DurationOfCertificateVCLibDateBox
			// 
			this.DurationOfCertificateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DurationOfCertificateVCLibDateBox.Location = new System.Drawing.Point(170, 81);
			this.DurationOfCertificateVCLibDateBox.Name = "DurationOfCertificateVCLibDateBox";
			this.DurationOfCertificateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DurationOfCertificateVCLibDateBox.TabIndex = 7;
			// 
			// CertificateNumberLabel
			// 
			this.CertificateNumberLabel.AutoSize = true;
			this.CertificateNumberLabel.Location = new System.Drawing.Point(12, 110);
			this.CertificateNumberLabel.Name = "CertificateNumberLabel";
			this.CertificateNumberLabel.Size = new System.Drawing.Size(113, 13);
			this.CertificateNumberLabel.TabIndex = 8;
			this.CertificateNumberLabel.Text = "Номер сертификата:";
			// 
			// CertificateNumberDbcTextBox
			// 
			this.CertificateNumberDbcTextBox.Location = new System.Drawing.Point(170, 106);
			this.CertificateNumberDbcTextBox.Name = "CertificateNumberDbcTextBox";
			this.CertificateNumberDbcTextBox.Size = new System.Drawing.Size(143, 20);
			this.CertificateNumberDbcTextBox.TabIndex = 9;
			// 
			// IdentificationNumberLabel
			// 
			this.IdentificationNumberLabel.AutoSize = true;
			this.IdentificationNumberLabel.Location = new System.Drawing.Point(12, 135);
			this.IdentificationNumberLabel.Name = "IdentificationNumberLabel";
			this.IdentificationNumberLabel.Size = new System.Drawing.Size(152, 13);
			this.IdentificationNumberLabel.TabIndex = 10;
			this.IdentificationNumberLabel.Text = "Идентификационный номер:";
			// 
			// IdentificationNumberDbcTextBox
			// 
			this.IdentificationNumberDbcTextBox.Location = new System.Drawing.Point(170, 132);
			this.IdentificationNumberDbcTextBox.Name = "IdentificationNumberDbcTextBox";
			this.IdentificationNumberDbcTextBox.Size = new System.Drawing.Size(143, 20);
			this.IdentificationNumberDbcTextBox.TabIndex = 11;
			// 
			// BillOfGoodsLabel
			// 
			this.BillOfGoodsLabel.AutoSize = true;
			this.BillOfGoodsLabel.Location = new System.Drawing.Point(12, 160);
			this.BillOfGoodsLabel.Name = "BillOfGoodsLabel";
			this.BillOfGoodsLabel.Size = new System.Drawing.Size(128, 13);
			this.BillOfGoodsLabel.TabIndex = 12;
			this.BillOfGoodsLabel.Text = "Номенклатура товаров:";
			// 
			// BillOfGoodsVCLibLinkBox
			// 
			this.BillOfGoodsVCLibLinkBox.EnteredText = "";
			this.BillOfGoodsVCLibLinkBox.ForceReadOnly = true;
			this.BillOfGoodsVCLibLinkBox.Location = new System.Drawing.Point(170, 158);
			this.BillOfGoodsVCLibLinkBox.Name = "BillOfGoodsVCLibLinkBox";
			this.BillOfGoodsVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.BillOfGoodsVCLibLinkBox.TabIndex = 13;
			// 
			// ActiveDbcCheckBox
			// 
			this.ActiveDbcCheckBox.AutoSize = true;
			this.ActiveDbcCheckBox.Location = new System.Drawing.Point(319, 8);
			this.ActiveDbcCheckBox.Name = "ActiveDbcCheckBox";
			this.ActiveDbcCheckBox.Size = new System.Drawing.Size(68, 17);
			this.ActiveDbcCheckBox.TabIndex = 14;
			this.ActiveDbcCheckBox.Text = "Активно";
			this.ActiveDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// SeriesForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.ActiveDbcCheckBox );
			this.Controls.Add( this.SerialNumberLabel );
			this.Controls.Add( this.SerialNumberDbcTextBox );
			this.Controls.Add( this.RegistrationDateLabel );
			this.Controls.Add( this.RegistrationDateVCLibDateBox );
			this.Controls.Add( this.ExpirationDateLabel );
			this.Controls.Add( this.ExpirationDateVCLibDateBox );
			this.Controls.Add( this.DurationOfCertificateLabel );
			this.Controls.Add( this.DurationOfCertificateVCLibDateBox );
			this.Controls.Add( this.CertificateNumberLabel );
			this.Controls.Add( this.CertificateNumberDbcTextBox );
			this.Controls.Add( this.IdentificationNumberLabel );
			this.Controls.Add( this.IdentificationNumberDbcTextBox );
			this.Controls.Add( this.BillOfGoodsLabel );
			this.Controls.Add( this.BillOfGoodsVCLibLinkBox );
			this.FetchMode = ( (PriteTra.UI.FetchMode) ( 0 ) );
			this.FormSaveBehaviour = ( (PriteTra.UI.SaveBehaviour) ( 0 ) );
			this.MaximumSize = new System.Drawing.Size( 401, 182 );
			this.MinimumSize = new System.Drawing.Size( 401, 182 );
			this.Name = "SeriesForm";
			this.Size = new System.Drawing.Size( 401, 182 );
			( (System.ComponentModel.ISupportInitialize) ( this.errorProvider ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion
		
		private PriteTra.UI.DbcTextBox SerialNumberDbcTextBox;
		private PriteTra.UI.VCLibDateBox RegistrationDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox ExpirationDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox DurationOfCertificateVCLibDateBox;
		private PriteTra.UI.DbcTextBox CertificateNumberDbcTextBox;
		private PriteTra.UI.DbcTextBox IdentificationNumberDbcTextBox;
		private PriteTra.UI.VCLibLinkBox BillOfGoodsVCLibLinkBox;
		private System.Windows.Forms.Label SerialNumberLabel;
		private System.Windows.Forms.Label RegistrationDateLabel;
		private System.Windows.Forms.Label ExpirationDateLabel;
		private System.Windows.Forms.Label DurationOfCertificateLabel;
		private System.Windows.Forms.Label CertificateNumberLabel;
		private System.Windows.Forms.Label IdentificationNumberLabel;
		private System.Windows.Forms.Label BillOfGoodsLabel;
		private PriteTra.UI.DbcCheckBox ActiveDbcCheckBox;
	}
}
