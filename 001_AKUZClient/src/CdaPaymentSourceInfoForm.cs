/*
 * Displays and edits one AKUZ.Entities.CDA_PAYMENT_SOURCE_INFO record on an AKUZDataForm that is
 * fixed at 857 by 429. The constructor runs InitializeComponent, which creates the labels, link
 * boxes, text boxes and date boxes and places them in three group boxes, the third nested inside
 * the second. CustomInitControls then binds each editing control to one entity data path and
 * connects it to the form. Loading and saving values therefore go through the base form's data
 * handling, and the typed property exposes the current data object as the entity.
 */
using System.Windows.Forms;

namespace AKUZ.Client
{
	public class CdaPaymentSourceInfoForm : AKUZDataForm
	{
		/// <summary>
		/// Container for designer components; Dispose releases it only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Link boxes are bound to sip paths of the entity, while the text and date boxes below are
		/// bound to sia paths.
		/// </summary>
		private PriteTra.UI.VCLibLinkBox EhrRus8bbd9qiel9VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusTlnrcvoj09VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusBol18hmunfVCLibLinkBox;
		private PriteTra.UI.DbcTextBox DocNumberDbcTextBox;
		private PriteTra.UI.DbcTextBox INNDbcTextBox;
		private PriteTra.UI.DbcTextBox InsuranceCompanyIdDbcTextBox;
		private PriteTra.UI.DbcTextBox InsuranceCompanyIdExtensionDbcTextBox;
		private PriteTra.UI.DbcTextBox InsuranceCompanyNameDbcTextBox;
		private PriteTra.UI.DbcTextBox InsuranceCompanyPhoneDbcTextBox;
		private PriteTra.UI.DbcTextBox AddressTextDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusJ5PHS5F9RAVCLibLinkBox;
		private Label EhrRus8bbd9qiel9Label;
		private Label EhrRusTlnrcvoj09Label;
		private Label EhrRusBol18hmunfLabel;
		private Label DocNumberLabel;
		private Label INNLabel;
		private Label InsuranceCompanyIdLabel;
		private Label InsuranceCompanyNameLabel;
		private Label InsuranceCompanyPhoneLabel;
		private Label AddressTextLabel;
		private Label EhrRusJ5PHS5F9RALabel;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private PriteTra.UI.DbcTextBox SeriesDbcTextBox;
		private Label label1;
		private Label label3;
		private Label label2;
		private PriteTra.UI.VCLibDateBox EndActionVcLibDateBox;
		private PriteTra.UI.VCLibDateBox BeginActionVcLibDateBox;
		private Label label4;
		private PriteTra.UI.DbcTextBox PostalIndexDbcTextBox;

		/// <summary>
		/// A plain cast: it yields null when DataObjectAtPath is null and throws
		/// InvalidCastException when it holds another type.
		/// </summary>
		AKUZ.Entities.CDA_PAYMENT_SOURCE_INFO CdaPaymentSourceInfo
		{
			get { return (AKUZ.Entities.CDA_PAYMENT_SOURCE_INFO)DataObjectAtPath; }
		}

		/// <summary>
		/// Must run before CustomInitControls, because that method dereferences the control fields
		/// created here.
		/// </summary>
		public CdaPaymentSourceInfoForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets its data path before Connect, so it already carries that path when the
		/// form registers it. A control that is added without both calls is not bound to the
		/// entity.
		/// </summary>
		protected override void CustomInitControls()
		{
			// The first link box sits directly on the form, outside the group boxes.
			EhrRus8bbd9qiel9VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_PAYMENT_SOURCE_INFO.sipEhrRus8bbd9qiel9);
			this.Connect(EhrRus8bbd9qiel9VCLibLinkBox);
			PostalIndexDbcTextBox.SetDataPath(AKUZ.Entities.CDA_PAYMENT_SOURCE_INFO.siaPostalIndex);
			this.Connect(PostalIndexDbcTextBox);
			BeginActionVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_PAYMENT_SOURCE_INFO.siaDateBeginAction);
			this.Connect(BeginActionVcLibDateBox);
			EndActionVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_PAYMENT_SOURCE_INFO.siaDateEndAction);
			this.Connect(EndActionVcLibDateBox);
			EhrRusTlnrcvoj09VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_PAYMENT_SOURCE_INFO.sipEhrRusTlnrcvoj09);
			this.Connect(EhrRusTlnrcvoj09VCLibLinkBox);
			EhrRusBol18hmunfVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_PAYMENT_SOURCE_INFO.sipEhrRusBol18hmunf);
			this.Connect(EhrRusBol18hmunfVCLibLinkBox);
			DocNumberDbcTextBox.SetDataPath(AKUZ.Entities.CDA_PAYMENT_SOURCE_INFO.siaDocNumber);
			this.Connect(DocNumberDbcTextBox);
			SeriesDbcTextBox.SetDataPath(AKUZ.Entities.CDA_PAYMENT_SOURCE_INFO.siaDocSeries);
			this.Connect(SeriesDbcTextBox);
			INNDbcTextBox.SetDataPath(AKUZ.Entities.CDA_PAYMENT_SOURCE_INFO.siaINN);
			this.Connect(INNDbcTextBox);
			InsuranceCompanyIdDbcTextBox.SetDataPath(AKUZ.Entities.CDA_PAYMENT_SOURCE_INFO.siaInsuranceCompanyId);
			this.Connect(InsuranceCompanyIdDbcTextBox);
			InsuranceCompanyIdExtensionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_PAYMENT_SOURCE_INFO.siaInsuranceCompanyIdExtension);
			this.Connect(InsuranceCompanyIdExtensionDbcTextBox);
			InsuranceCompanyNameDbcTextBox.SetDataPath(AKUZ.Entities.CDA_PAYMENT_SOURCE_INFO.siaInsuranceCompanyName);
			this.Connect(InsuranceCompanyNameDbcTextBox);
			InsuranceCompanyPhoneDbcTextBox.SetDataPath(AKUZ.Entities.CDA_PAYMENT_SOURCE_INFO.siaInsuranceCompanyPhone);
			this.Connect(InsuranceCompanyPhoneDbcTextBox);
			AddressTextDbcTextBox.SetDataPath(AKUZ.Entities.CDA_PAYMENT_SOURCE_INFO.siaAddressText);
			this.Connect(AddressTextDbcTextBox);
			EhrRusJ5PHS5F9RAVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_PAYMENT_SOURCE_INFO.sipEhrRusJ5PHS5F9RA);
			this.Connect(EhrRusJ5PHS5F9RAVCLibLinkBox);
		}

		/// <summary>
		/// Adds no behavior of its own and leaves the whole refresh to the base form.
		/// </summary>
		public override void RefreshData()
		{
			base.RefreshData();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit dispose (disposing true), and
			// the base class always gets its turn afterwards.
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
			this.EhrRus8bbd9qiel9Label = new System.Windows.Forms.Label();
			this.EhrRusTlnrcvoj09Label = new System.Windows.Forms.Label();
			this.EhrRusBol18hmunfLabel = new System.Windows.Forms.Label();
			this.DocNumberLabel = new System.Windows.Forms.Label();
			this.INNLabel = new System.Windows.Forms.Label();
			this.InsuranceCompanyIdLabel = new System.Windows.Forms.Label();
			this.InsuranceCompanyNameLabel = new System.Windows.Forms.Label();
			this.InsuranceCompanyPhoneLabel = new System.Windows.Forms.Label();
			this.AddressTextLabel = new System.Windows.Forms.Label();
			this.EhrRusJ5PHS5F9RALabel = new System.Windows.Forms.Label();
			this.EhrRus8bbd9qiel9VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusTlnrcvoj09VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusBol18hmunfVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.INNDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.InsuranceCompanyIdDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.InsuranceCompanyIdExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.InsuranceCompanyNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.InsuranceCompanyPhoneDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.AddressTextDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusJ5PHS5F9RAVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.EndActionVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.BeginActionVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.SeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.PostalIndexDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// EhrRus8bbd9qiel9Label
			// 
			this.EhrRus8bbd9qiel9Label.AutoSize = true;
			this.EhrRus8bbd9qiel9Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus8bbd9qiel9Label.Location = new System.Drawing.Point(10, 3);
			this.EhrRus8bbd9qiel9Label.Name = "EhrRus8bbd9qiel9Label";
			this.EhrRus8bbd9qiel9Label.Size = new System.Drawing.Size(219, 13);
			this.EhrRus8bbd9qiel9Label.TabIndex = 2;
			this.EhrRus8bbd9qiel9Label.Text = "Источники оплаты медицинской помощи:";
			// 
			// EhrRusTlnrcvoj09Label
			// 
			this.EhrRusTlnrcvoj09Label.AutoSize = true;
			this.EhrRusTlnrcvoj09Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusTlnrcvoj09Label.Location = new System.Drawing.Point(8, 19);
			this.EhrRusTlnrcvoj09Label.Name = "EhrRusTlnrcvoj09Label";
			this.EhrRusTlnrcvoj09Label.Size = new System.Drawing.Size(157, 13);
			this.EhrRusTlnrcvoj09Label.TabIndex = 4;
			this.EhrRusTlnrcvoj09Label.Text = "Типы документов оснований:";
			// 
			// EhrRusBol18hmunfLabel
			// 
			this.EhrRusBol18hmunfLabel.AutoSize = true;
			this.EhrRusBol18hmunfLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusBol18hmunfLabel.Location = new System.Drawing.Point(8, 44);
			this.EhrRusBol18hmunfLabel.Name = "EhrRusBol18hmunfLabel";
			this.EhrRusBol18hmunfLabel.Size = new System.Drawing.Size(95, 13);
			this.EhrRusBol18hmunfLabel.TabIndex = 6;
			this.EhrRusBol18hmunfLabel.Text = "Тип полиса ОМС:";
			// 
			// DocNumberLabel
			// 
			this.DocNumberLabel.AutoSize = true;
			this.DocNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.DocNumberLabel.Location = new System.Drawing.Point(7, 96);
			this.DocNumberLabel.Name = "DocNumberLabel";
			this.DocNumberLabel.Size = new System.Drawing.Size(101, 13);
			this.DocNumberLabel.TabIndex = 8;
			this.DocNumberLabel.Text = "Номер документа:";
			// 
			// INNLabel
			// 
			this.INNLabel.AutoSize = true;
			this.INNLabel.BackColor = System.Drawing.Color.Transparent;
			this.INNLabel.Location = new System.Drawing.Point(7, 121);
			this.INNLabel.Name = "INNLabel";
			this.INNLabel.Size = new System.Drawing.Size(34, 13);
			this.INNLabel.TabIndex = 10;
			this.INNLabel.Text = "ИНН:";
			// 
			// InsuranceCompanyIdLabel
			// 
			this.InsuranceCompanyIdLabel.AutoSize = true;
			this.InsuranceCompanyIdLabel.BackColor = System.Drawing.Color.Transparent;
			this.InsuranceCompanyIdLabel.Location = new System.Drawing.Point(7, 19);
			this.InsuranceCompanyIdLabel.Name = "InsuranceCompanyIdLabel";
			this.InsuranceCompanyIdLabel.Size = new System.Drawing.Size(198, 13);
			this.InsuranceCompanyIdLabel.TabIndex = 12;
			this.InsuranceCompanyIdLabel.Text = "Идентификатор страховой компании:";
			// 
			// InsuranceCompanyNameLabel
			// 
			this.InsuranceCompanyNameLabel.AutoSize = true;
			this.InsuranceCompanyNameLabel.BackColor = System.Drawing.Color.Transparent;
			this.InsuranceCompanyNameLabel.Location = new System.Drawing.Point(7, 45);
			this.InsuranceCompanyNameLabel.Name = "InsuranceCompanyNameLabel";
			this.InsuranceCompanyNameLabel.Size = new System.Drawing.Size(194, 13);
			this.InsuranceCompanyNameLabel.TabIndex = 16;
			this.InsuranceCompanyNameLabel.Text = "Наименование страховой компании:";
			// 
			// InsuranceCompanyPhoneLabel
			// 
			this.InsuranceCompanyPhoneLabel.AutoSize = true;
			this.InsuranceCompanyPhoneLabel.BackColor = System.Drawing.Color.Transparent;
			this.InsuranceCompanyPhoneLabel.Location = new System.Drawing.Point(7, 70);
			this.InsuranceCompanyPhoneLabel.Name = "InsuranceCompanyPhoneLabel";
			this.InsuranceCompanyPhoneLabel.Size = new System.Drawing.Size(204, 13);
			this.InsuranceCompanyPhoneLabel.TabIndex = 18;
			this.InsuranceCompanyPhoneLabel.Text = "Номер телефона страховой компании:";
			// 
			// AddressTextLabel
			// 
			this.AddressTextLabel.AutoSize = true;
			this.AddressTextLabel.BackColor = System.Drawing.Color.Transparent;
			this.AddressTextLabel.Location = new System.Drawing.Point(7, 19);
			this.AddressTextLabel.Name = "AddressTextLabel";
			this.AddressTextLabel.Size = new System.Drawing.Size(194, 13);
			this.AddressTextLabel.TabIndex = 20;
			this.AddressTextLabel.Text = "Адрес страховой компании текстом:";
			// 
			// EhrRusJ5PHS5F9RALabel
			// 
			this.EhrRusJ5PHS5F9RALabel.AutoSize = true;
			this.EhrRusJ5PHS5F9RALabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusJ5PHS5F9RALabel.Location = new System.Drawing.Point(7, 44);
			this.EhrRusJ5PHS5F9RALabel.Name = "EhrRusJ5PHS5F9RALabel";
			this.EhrRusJ5PHS5F9RALabel.Size = new System.Drawing.Size(186, 13);
			this.EhrRusJ5PHS5F9RALabel.TabIndex = 22;
			this.EhrRusJ5PHS5F9RALabel.Text = "Субъекты Российской Федерации:";
			// 
			// EhrRus8bbd9qiel9VCLibLinkBox
			// 
			this.EhrRus8bbd9qiel9VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus8bbd9qiel9VCLibLinkBox.EnteredText = "";
			this.EhrRus8bbd9qiel9VCLibLinkBox.Location = new System.Drawing.Point(238, 3);
			this.EhrRus8bbd9qiel9VCLibLinkBox.Name = "EhrRus8bbd9qiel9VCLibLinkBox";
			this.EhrRus8bbd9qiel9VCLibLinkBox.Size = new System.Drawing.Size(608, 20);
			this.EhrRus8bbd9qiel9VCLibLinkBox.TabIndex = 0;
			// 
			// EhrRusTlnrcvoj09VCLibLinkBox
			// 
			this.EhrRusTlnrcvoj09VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusTlnrcvoj09VCLibLinkBox.EnteredText = "";
			this.EhrRusTlnrcvoj09VCLibLinkBox.Location = new System.Drawing.Point(236, 19);
			this.EhrRusTlnrcvoj09VCLibLinkBox.Name = "EhrRusTlnrcvoj09VCLibLinkBox";
			this.EhrRusTlnrcvoj09VCLibLinkBox.Size = new System.Drawing.Size(314, 20);
			this.EhrRusTlnrcvoj09VCLibLinkBox.TabIndex = 0;
			// 
			// EhrRusBol18hmunfVCLibLinkBox
			// 
			this.EhrRusBol18hmunfVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusBol18hmunfVCLibLinkBox.EnteredText = "";
			this.EhrRusBol18hmunfVCLibLinkBox.Location = new System.Drawing.Point(236, 44);
			this.EhrRusBol18hmunfVCLibLinkBox.Name = "EhrRusBol18hmunfVCLibLinkBox";
			this.EhrRusBol18hmunfVCLibLinkBox.Size = new System.Drawing.Size(314, 20);
			this.EhrRusBol18hmunfVCLibLinkBox.TabIndex = 1;
			// 
			// DocNumberDbcTextBox
			// 
			this.DocNumberDbcTextBox.Location = new System.Drawing.Point(235, 96);
			this.DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
			this.DocNumberDbcTextBox.Size = new System.Drawing.Size(314, 20);
			this.DocNumberDbcTextBox.TabIndex = 3;
			// 
			// INNDbcTextBox
			// 
			this.INNDbcTextBox.Location = new System.Drawing.Point(235, 121);
			this.INNDbcTextBox.Name = "INNDbcTextBox";
			this.INNDbcTextBox.Size = new System.Drawing.Size(314, 20);
			this.INNDbcTextBox.TabIndex = 4;
			// 
			// InsuranceCompanyIdDbcTextBox
			// 
			this.InsuranceCompanyIdDbcTextBox.Location = new System.Drawing.Point(241, 19);
			this.InsuranceCompanyIdDbcTextBox.Name = "InsuranceCompanyIdDbcTextBox";
			this.InsuranceCompanyIdDbcTextBox.Size = new System.Drawing.Size(315, 20);
			this.InsuranceCompanyIdDbcTextBox.TabIndex = 0;
			// 
			// InsuranceCompanyIdExtensionDbcTextBox
			// 
			this.InsuranceCompanyIdExtensionDbcTextBox.Location = new System.Drawing.Point(562, 19);
			this.InsuranceCompanyIdExtensionDbcTextBox.Name = "InsuranceCompanyIdExtensionDbcTextBox";
			this.InsuranceCompanyIdExtensionDbcTextBox.Size = new System.Drawing.Size(281, 20);
			this.InsuranceCompanyIdExtensionDbcTextBox.TabIndex = 1;
			// 
			// InsuranceCompanyNameDbcTextBox
			// 
			this.InsuranceCompanyNameDbcTextBox.Location = new System.Drawing.Point(241, 45);
			this.InsuranceCompanyNameDbcTextBox.Name = "InsuranceCompanyNameDbcTextBox";
			this.InsuranceCompanyNameDbcTextBox.Size = new System.Drawing.Size(602, 20);
			this.InsuranceCompanyNameDbcTextBox.TabIndex = 2;
			// 
			// InsuranceCompanyPhoneDbcTextBox
			// 
			this.InsuranceCompanyPhoneDbcTextBox.Location = new System.Drawing.Point(241, 70);
			this.InsuranceCompanyPhoneDbcTextBox.Name = "InsuranceCompanyPhoneDbcTextBox";
			this.InsuranceCompanyPhoneDbcTextBox.Size = new System.Drawing.Size(309, 20);
			this.InsuranceCompanyPhoneDbcTextBox.TabIndex = 3;
			// 
			// AddressTextDbcTextBox
			// 
			this.AddressTextDbcTextBox.Location = new System.Drawing.Point(235, 19);
			this.AddressTextDbcTextBox.Name = "AddressTextDbcTextBox";
			this.AddressTextDbcTextBox.Size = new System.Drawing.Size(602, 20);
			this.AddressTextDbcTextBox.TabIndex = 1;
			// 
			// EhrRusJ5PHS5F9RAVCLibLinkBox
			// 
			this.EhrRusJ5PHS5F9RAVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusJ5PHS5F9RAVCLibLinkBox.EnteredText = "";
			this.EhrRusJ5PHS5F9RAVCLibLinkBox.Location = new System.Drawing.Point(235, 44);
			this.EhrRusJ5PHS5F9RAVCLibLinkBox.Name = "EhrRusJ5PHS5F9RAVCLibLinkBox";
			this.EhrRusJ5PHS5F9RAVCLibLinkBox.Size = new System.Drawing.Size(309, 20);
			this.EhrRusJ5PHS5F9RAVCLibLinkBox.TabIndex = 2;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.EndActionVcLibDateBox);
			this.groupBox1.Controls.Add(this.BeginActionVcLibDateBox);
			this.groupBox1.Controls.Add(this.SeriesDbcTextBox);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.EhrRusTlnrcvoj09VCLibLinkBox);
			this.groupBox1.Controls.Add(this.INNDbcTextBox);
			this.groupBox1.Controls.Add(this.INNLabel);
			this.groupBox1.Controls.Add(this.EhrRusTlnrcvoj09Label);
			this.groupBox1.Controls.Add(this.DocNumberDbcTextBox);
			this.groupBox1.Controls.Add(this.DocNumberLabel);
			this.groupBox1.Controls.Add(this.EhrRusBol18hmunfLabel);
			this.groupBox1.Controls.Add(this.EhrRusBol18hmunfVCLibLinkBox);
			this.groupBox1.Location = new System.Drawing.Point(3, 29);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(850, 202);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Документ основание";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(8, 173);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(176, 13);
			this.label3.TabIndex = 16;
			this.label3.Text = "Дата конца действия документа:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(8, 147);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(181, 13);
			this.label2.TabIndex = 15;
			this.label2.Text = "Дата начала действия документа:";
			// 
			// EndActionVcLibDateBox
			// 
			this.EndActionVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EndActionVcLibDateBox.Location = new System.Drawing.Point(235, 173);
			this.EndActionVcLibDateBox.Name = "EndActionVcLibDateBox";
			this.EndActionVcLibDateBox.Size = new System.Drawing.Size(129, 20);
			this.EndActionVcLibDateBox.TabIndex = 14;
			// 
			// BeginActionVcLibDateBox
			// 
			this.BeginActionVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BeginActionVcLibDateBox.Location = new System.Drawing.Point(235, 147);
			this.BeginActionVcLibDateBox.Name = "BeginActionVcLibDateBox";
			this.BeginActionVcLibDateBox.Size = new System.Drawing.Size(129, 20);
			this.BeginActionVcLibDateBox.TabIndex = 13;
			// 
			// SeriesDbcTextBox
			// 
			this.SeriesDbcTextBox.Location = new System.Drawing.Point(235, 70);
			this.SeriesDbcTextBox.Name = "SeriesDbcTextBox";
			this.SeriesDbcTextBox.Size = new System.Drawing.Size(314, 20);
			this.SeriesDbcTextBox.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(7, 70);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(98, 13);
			this.label1.TabIndex = 12;
			this.label1.Text = "Серия документа:";
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.groupBox3);
			this.groupBox2.Controls.Add(this.InsuranceCompanyIdDbcTextBox);
			this.groupBox2.Controls.Add(this.InsuranceCompanyIdLabel);
			this.groupBox2.Controls.Add(this.InsuranceCompanyPhoneDbcTextBox);
			this.groupBox2.Controls.Add(this.InsuranceCompanyPhoneLabel);
			this.groupBox2.Controls.Add(this.InsuranceCompanyIdExtensionDbcTextBox);
			this.groupBox2.Controls.Add(this.InsuranceCompanyNameDbcTextBox);
			this.groupBox2.Controls.Add(this.InsuranceCompanyNameLabel);
			this.groupBox2.Location = new System.Drawing.Point(3, 253);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(850, 172);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Страховая компания";
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.Transparent;
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.PostalIndexDbcTextBox);
			this.groupBox3.Controls.Add(this.EhrRusJ5PHS5F9RAVCLibLinkBox);
			this.groupBox3.Controls.Add(this.EhrRusJ5PHS5F9RALabel);
			this.groupBox3.Controls.Add(this.AddressTextDbcTextBox);
			this.groupBox3.Controls.Add(this.AddressTextLabel);
			this.groupBox3.Location = new System.Drawing.Point(6, 96);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(840, 71);
			this.groupBox3.TabIndex = 4;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Адрес";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(586, 48);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(99, 13);
			this.label4.TabIndex = 26;
			this.label4.Text = "Почтовый индекс:";
			// 
			// PostalIndexDbcTextBox
			// 
			this.PostalIndexDbcTextBox.Location = new System.Drawing.Point(714, 45);
			this.PostalIndexDbcTextBox.Name = "PostalIndexDbcTextBox";
			this.PostalIndexDbcTextBox.Size = new System.Drawing.Size(123, 20);
			this.PostalIndexDbcTextBox.TabIndex = 25;
			// 
			// CdaPaymentSourceInfoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.EhrRus8bbd9qiel9Label);
			this.Controls.Add(this.EhrRus8bbd9qiel9VCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(857, 429);
			this.MinimumSize = new System.Drawing.Size(857, 429);
			this.Name = "CdaPaymentSourceInfoForm";
			this.Size = new System.Drawing.Size(857, 429);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}

}
