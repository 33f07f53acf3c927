namespace AKUZ.Client
{
	partial class CdaSectionDocinfoAbsenceContactsInfectiousForm
	{
		/// <summary> 
		/// Требуется переменная конструктора.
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
		/// Требуемый метод поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRus876TV2P893Label = new System.Windows.Forms.Label();
			this.DoctorCommentLabel = new System.Windows.Forms.Label();
			this.OrgNameLabel = new System.Windows.Forms.Label();
			this.OrgPgoneNumberLabel = new System.Windows.Forms.Label();
			this.EhrRus876TV2P893VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DoctorCommentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OrgNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OrgPgoneNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.addressLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddressForm = new OrgAddressForm();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// EhrRus876TV2P893Label
			// 
			this.EhrRus876TV2P893Label.AutoSize = true;
			this.EhrRus876TV2P893Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus876TV2P893Label.Location = new System.Drawing.Point(5, 3);
			this.EhrRus876TV2P893Label.Name = "EhrRus876TV2P893Label";
			this.EhrRus876TV2P893Label.Size = new System.Drawing.Size(72, 13);
			this.EhrRus876TV2P893Label.TabIndex = 4;
			this.EhrRus876TV2P893Label.Text = "Заключение:\r\n";
			// 
			// DoctorCommentLabel
			// 
			this.DoctorCommentLabel.AutoSize = true;
			this.DoctorCommentLabel.BackColor = System.Drawing.Color.Transparent;
			this.DoctorCommentLabel.Location = new System.Drawing.Point(5, 28);
			this.DoctorCommentLabel.Name = "DoctorCommentLabel";
			this.DoctorCommentLabel.Size = new System.Drawing.Size(112, 13);
			this.DoctorCommentLabel.TabIndex = 6;
			this.DoctorCommentLabel.Text = "Комментарий врача:";
			// 
			// OrgNameLabel
			// 
			this.OrgNameLabel.AutoSize = true;
			this.OrgNameLabel.BackColor = System.Drawing.Color.Transparent;
			this.OrgNameLabel.Location = new System.Drawing.Point(2, 19);
			this.OrgNameLabel.Name = "OrgNameLabel";
			this.OrgNameLabel.Size = new System.Drawing.Size(154, 13);
			this.OrgNameLabel.TabIndex = 8;
			this.OrgNameLabel.Text = "Наименование организации:";
			// 
			// OrgPgoneNumberLabel
			// 
			this.OrgPgoneNumberLabel.AutoSize = true;
			this.OrgPgoneNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.OrgPgoneNumberLabel.Location = new System.Drawing.Point(2, 44);
			this.OrgPgoneNumberLabel.Name = "OrgPgoneNumberLabel";
			this.OrgPgoneNumberLabel.Size = new System.Drawing.Size(119, 13);
			this.OrgPgoneNumberLabel.TabIndex = 10;
			this.OrgPgoneNumberLabel.Text = "Контакт организации:";
			// 
			// EhrRus876TV2P893VCLibLinkBox
			// 
			this.EhrRus876TV2P893VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus876TV2P893VCLibLinkBox.EnteredText = "";
			this.EhrRus876TV2P893VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRus876TV2P893VCLibLinkBox.Location = new System.Drawing.Point(173, 3);
			this.EhrRus876TV2P893VCLibLinkBox.Name = "EhrRus876TV2P893VCLibLinkBox";
			this.EhrRus876TV2P893VCLibLinkBox.Size = new System.Drawing.Size(500, 20);
			this.EhrRus876TV2P893VCLibLinkBox.TabIndex = 0;
			this.EhrRus876TV2P893VCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRus876TV2P893VCLibLinkBox_OnSelecting);
			// 
			// DoctorCommentDbcTextBox
			// 
			this.DoctorCommentDbcTextBox.Location = new System.Drawing.Point(173, 28);
			this.DoctorCommentDbcTextBox.Multiline = true;
			this.DoctorCommentDbcTextBox.Name = "DoctorCommentDbcTextBox";
			this.DoctorCommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DoctorCommentDbcTextBox.Size = new System.Drawing.Size(500, 40);
			this.DoctorCommentDbcTextBox.TabIndex = 1;
			// 
			// OrgNameDbcTextBox
			// 
			this.OrgNameDbcTextBox.Location = new System.Drawing.Point(170, 19);
			this.OrgNameDbcTextBox.Name = "OrgNameDbcTextBox";
			this.OrgNameDbcTextBox.Size = new System.Drawing.Size(500, 20);
			this.OrgNameDbcTextBox.TabIndex = 1;
			// 
			// OrgPgoneNumberDbcTextBox
			// 
			this.OrgPgoneNumberDbcTextBox.Location = new System.Drawing.Point(170, 44);
			this.OrgPgoneNumberDbcTextBox.Name = "OrgPgoneNumberDbcTextBox";
			this.OrgPgoneNumberDbcTextBox.Size = new System.Drawing.Size(500, 20);
			this.OrgPgoneNumberDbcTextBox.TabIndex = 2;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Controls.Add(this.OrgNameDbcTextBox);
			this.groupBox1.Controls.Add(this.OrgNameLabel);
			this.groupBox1.Controls.Add(this.OrgPgoneNumberLabel);
			this.groupBox1.Controls.Add(this.OrgPgoneNumberDbcTextBox);
			this.groupBox1.Location = new System.Drawing.Point(5, 81);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(678, 218);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Место работы или учёбы пациента";
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.addressLinkLabel);
			this.groupBox2.Controls.Add(this.AddressForm);
			this.groupBox2.Location = new System.Drawing.Point(5, 70);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(665, 141);
			this.groupBox2.TabIndex = 25;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Адрес организации\u3164\u3164\u3164\u3164\u3164";
			// 
			// addressLinkLabel
			// 
			this.addressLinkLabel.AutoSize = true;
			this.addressLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.addressLinkLabel.Location = new System.Drawing.Point(113, 0);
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
			// CdaSectionDocinfoAbsenceContactsInfectiousForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.EhrRus876TV2P893Label);
			this.Controls.Add(this.EhrRus876TV2P893VCLibLinkBox);
			this.Controls.Add(this.DoctorCommentLabel);
			this.Controls.Add(this.DoctorCommentDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(687, 267);
			this.Name = "CdaSectionDocinfoAbsenceContactsInfectiousForm";
			this.Size = new System.Drawing.Size(687, 302);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibLinkBox EhrRus876TV2P893VCLibLinkBox;
		private PriteTra.UI.DbcTextBox DoctorCommentDbcTextBox;
		private PriteTra.UI.DbcTextBox OrgNameDbcTextBox;
		private PriteTra.UI.DbcTextBox OrgPgoneNumberDbcTextBox;
		private System.Windows.Forms.Label EhrRus876TV2P893Label;
		private System.Windows.Forms.Label DoctorCommentLabel;
		private System.Windows.Forms.Label OrgNameLabel;
		private System.Windows.Forms.Label OrgPgoneNumberLabel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.LinkLabel addressLinkLabel;
		private OrgAddressForm AddressForm;
	}
}
