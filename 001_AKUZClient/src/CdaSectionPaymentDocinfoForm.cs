/*
 * Edits a CDA_SECTION_PAYMENT_DOCINFO record: document number, payment date and time, price, a
 * link box below the group, and a taxpayer group holding a link box and three name fields.
 * CustomInitControls binds every control to an attribute path and connects it.
 * GetRequiredAttributes adds the group's four paths to the base set. Editing the check box runs
 * RefreshData. RefreshData reloads the controls, then disables the group and clears its four
 * values when the box is checked, or enables the group otherwise. It then reloads again so that
 * any cleared values appear on screen.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using EHR.Entities;
using VCLib.Expressions;

namespace AKUZ.Client
{
	public class CdaSectionPaymentDocinfoForm:AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null ;

		private PriteTra.UI.VCLibLinkBox EhrRusNb5m9balpiVCLibLinkBox ;
		private System.Windows.Forms.Label EhrRusH6K2RK7817Label ;
		private VCLibLinkBox EhrRusBr18njes9sLinkBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label12;
		private DbcTextBox DocNumberTextBox;
		private System.Windows.Forms.Label label2;
		private DbcTextBox TaxpayerLastNamedbcTextBox;
		private DbcCheckBox IsServiceRenderedDbcCheckBox;
		private VCLibDateBox MedicalServicesPaymentTimeBox;
		private VCLibDateBox MedicalServicesPaymentDateBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label1;
		private DbcTextBox MedicalServicesPriceTextBox;
		private System.Windows.Forms.GroupBox TaxpayerGroupBox;
		private System.Windows.Forms.Label label7;
		private DbcTextBox TaxpayerPatronymicDbcTextBox;
		private System.Windows.Forms.Label label9;
		private DbcTextBox TaxpayerFirstNameDbcTextBox;
		
		private CDA_SECTION_PAYMENT_DOCINFO CdaSectionPaymentDocinfo
		{
			get{ return(CDA_SECTION_PAYMENT_DOCINFO)this.DataObjectAtPath; }
		}

		public CdaSectionPaymentDocinfoForm(){
			InitializeComponent();
		}

		protected override void CustomInitControls(){
			DocNumberTextBox.SetDataPath(CDA_SECTION_PAYMENT_DOCINFO.siaDocNumber);
			//соединить прикрепление
			this.Connect(DocNumberTextBox);
			
			MedicalServicesPaymentDateBox.SetDataPath(CDA_SECTION_PAYMENT_DOCINFO.siaMedicalServicesPaymentDate);
			//соединить прикрепление
			this.Connect(MedicalServicesPaymentDateBox);
			
			// The time box is bound to the same payment date attribute as the date box; its HH:mm
			// format set in InitializeComponent makes it show only the time part of that one
			// value.
			MedicalServicesPaymentTimeBox.SetDataPath(CDA_SECTION_PAYMENT_DOCINFO.siaMedicalServicesPaymentDate);
			//соединить прикрепление
			this.Connect(MedicalServicesPaymentTimeBox);
			
			IsServiceRenderedDbcCheckBox.SetDataPath(CDA_SECTION_PAYMENT_DOCINFO.siaIsServiceRendered);
			//соединить прикрепление
			this.Connect(IsServiceRenderedDbcCheckBox);
			
			EhrRusNb5m9balpiVCLibLinkBox.SetDataPath(CDA_SECTION_PAYMENT_DOCINFO.sipEhrRusNb5m9balpi);
			//соединить прикрепление
			this.Connect(EhrRusNb5m9balpiVCLibLinkBox);
			
			TaxpayerLastNamedbcTextBox.SetDataPath(CDA_SECTION_PAYMENT_DOCINFO.siaTaxpayerLastName);
			//соединить прикрепление
			this.Connect(TaxpayerLastNamedbcTextBox);
			
			TaxpayerFirstNameDbcTextBox.SetDataPath(CDA_SECTION_PAYMENT_DOCINFO.siaTaxpayerFirstName);
			//соединить прикрепление
			this.Connect(TaxpayerFirstNameDbcTextBox);
			
			TaxpayerPatronymicDbcTextBox.SetDataPath(CDA_SECTION_PAYMENT_DOCINFO.siaTaxpayerPatronymic);
			//соединить прикрепление
			this.Connect(TaxpayerPatronymicDbcTextBox);
			
			EhrRusBr18njes9sLinkBox.SetDataPath(CDA_SECTION_PAYMENT_DOCINFO.sipEhrRusBr18njes9s);
			//соединить прикрепление
			this.Connect(EhrRusBr18njes9sLinkBox);
			
			MedicalServicesPriceTextBox.SetDataPath(CDA_SECTION_PAYMENT_DOCINFO.siaMedicalServicesPrice);
			//соединить прикрепление
			this.Connect(MedicalServicesPriceTextBox);
		}

		/// <summary>
		/// Starts from the base paths and adds the link and three name paths from the taxpayer
		/// group. These paths are added every time, even while RefreshData has disabled and cleared
		/// the group.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context){
			PathsCollection requiredSteps = base.GetRequiredAttributes(context);
			requiredSteps.Add(CDA_SECTION_PAYMENT_DOCINFO.sipEhrRusNb5m9balpi);
			requiredSteps.Add(CDA_SECTION_PAYMENT_DOCINFO.siaTaxpayerLastName);
			requiredSteps.Add(CDA_SECTION_PAYMENT_DOCINFO.siaTaxpayerFirstName);
			requiredSteps.Add(CDA_SECTION_PAYMENT_DOCINFO.siaTaxpayerPatronymic);
			return requiredSteps;
		}

		/// <summary>
		/// Обновление интерфейса
		/// </summary>
		public override void RefreshData()
		{
			// Controls are first loaded from the bound object, so the check box reflects the current record.
			base.RefreshData();

			// если оплата произведена непосредственно налогоплательщиком	
			if (IsServiceRenderedDbcCheckBox.Checked)
			{
				// деактивируем группу
				TaxpayerGroupBox.Enabled = false;

				// очищаем данные
				if (CdaSectionPaymentDocinfo.EhrRusNb5m9balpi != null)
				    CdaSectionPaymentDocinfo.EhrRusNb5m9balpi = null;
                
				// Each name part is set to null only when it is not already empty, so an already
				// blank value is not written again.
				if (!CdaSectionPaymentDocinfo.TaxpayerLastName.IsEmpty)
                    CdaSectionPaymentDocinfo.TaxpayerLastName.Value = null;
                
                if (!CdaSectionPaymentDocinfo.TaxpayerFirstName.IsEmpty)
                    CdaSectionPaymentDocinfo.TaxpayerFirstName.Value = null;

                if (!CdaSectionPaymentDocinfo.TaxpayerPatronymic.IsEmpty)
                    CdaSectionPaymentDocinfo.TaxpayerPatronymic.Value = null;
            }
			else
			{
				// иначе активируем группу
				TaxpayerGroupBox.Enabled = true;
			}

			// The second reload puts the just-cleared values back into the controls. Without it,
			// the text boxes would still show the old names and link.
			base.RefreshData();
		}

		/// <summary>
		/// Wired to the check box's OnEdited event in InitializeComponent, so each toggle applies
		/// the enable-or-clear rule at once.
		/// </summary>
		private void IsServiceRenderedDbcCheckBox_OnEdited(object sender, EventArgs e)
		{
			RefreshData();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Builds the layout. The group box holds the link box and name fields that RefreshData
		/// enables, disables and clears as one unit. Equal minimum and maximum sizes fix the form
		/// at 405 by 401.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRusH6K2RK7817Label = new System.Windows.Forms.Label();
			this.EhrRusNb5m9balpiVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusBr18njes9sLinkBox = new VCLibLinkBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.DocNumberTextBox = new DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.TaxpayerLastNamedbcTextBox = new DbcTextBox();
			this.IsServiceRenderedDbcCheckBox = new DbcCheckBox();
			this.MedicalServicesPaymentTimeBox = new VCLibDateBox();
			this.MedicalServicesPaymentDateBox = new VCLibDateBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.MedicalServicesPriceTextBox = new DbcTextBox();
			this.TaxpayerGroupBox = new System.Windows.Forms.GroupBox();
			this.TaxpayerFirstNameDbcTextBox = new DbcTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.TaxpayerPatronymicDbcTextBox = new DbcTextBox();
			this.label7 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.TaxpayerGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// EhrRusH6K2RK7817Label
			// 
			this.EhrRusH6K2RK7817Label.AutoSize = true;
			this.EhrRusH6K2RK7817Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusH6K2RK7817Label.Location = new System.Drawing.Point(4, 21);
			this.EhrRusH6K2RK7817Label.Name = "EhrRusH6K2RK7817Label";
			this.EhrRusH6K2RK7817Label.Size = new System.Drawing.Size(130, 13);
			this.EhrRusH6K2RK7817Label.TabIndex = 12;
			this.EhrRusH6K2RK7817Label.Text = "Тип родственной связи:";
			// 
			// EhrRusNb5m9balpiVCLibLinkBox
			// 
			this.EhrRusNb5m9balpiVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusNb5m9balpiVCLibLinkBox.EnteredText = "";
			this.EhrRusNb5m9balpiVCLibLinkBox.Location = new System.Drawing.Point(6, 40);
			this.EhrRusNb5m9balpiVCLibLinkBox.Name = "EhrRusNb5m9balpiVCLibLinkBox";
			this.EhrRusNb5m9balpiVCLibLinkBox.Size = new System.Drawing.Size(360, 20);
			this.EhrRusNb5m9balpiVCLibLinkBox.TabIndex = 5;
			// 
			// EhrRusBr18njes9sLinkBox
			// 
			this.EhrRusBr18njes9sLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusBr18njes9sLinkBox.EnteredText = "";
			this.EhrRusBr18njes9sLinkBox.Location = new System.Drawing.Point(13, 373);
			this.EhrRusBr18njes9sLinkBox.Name = "EhrRusBr18njes9sLinkBox";
			this.EhrRusBr18njes9sLinkBox.Size = new System.Drawing.Size(374, 20);
			this.EhrRusBr18njes9sLinkBox.TabIndex = 6;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(11, 354);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(65, 13);
			this.label6.TabIndex = 14;
			this.label6.Text = "Код услуги:";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Location = new System.Drawing.Point(11, 9);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(101, 13);
			this.label12.TabIndex = 26;
			this.label12.Text = "Номер документа:";
			// 
			// DocNumberTextBox
			// 
			this.DocNumberTextBox.Location = new System.Drawing.Point(14, 28);
			this.DocNumberTextBox.Name = "DocNumberTextBox";
			this.DocNumberTextBox.Size = new System.Drawing.Size(162, 20);
			this.DocNumberTextBox.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(3, 63);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(59, 13);
			this.label2.TabIndex = 22;
			this.label2.Text = "Фамилия:";
			// 
			// TaxpayerLastNamedbcTextBox
			// 
			this.TaxpayerLastNamedbcTextBox.Location = new System.Drawing.Point(6, 82);
			this.TaxpayerLastNamedbcTextBox.Name = "TaxpayerLastNamedbcTextBox";
			this.TaxpayerLastNamedbcTextBox.Size = new System.Drawing.Size(359, 20);
			this.TaxpayerLastNamedbcTextBox.TabIndex = 8;
			// 
			// IsServiceRenderedDbcCheckBox
			// 
			this.IsServiceRenderedDbcCheckBox.AutoSize = true;
			this.IsServiceRenderedDbcCheckBox.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.IsServiceRenderedDbcCheckBox.Location = new System.Drawing.Point(14, 57);
			this.IsServiceRenderedDbcCheckBox.Name = "IsServiceRenderedDbcCheckBox";
			this.IsServiceRenderedDbcCheckBox.Size = new System.Drawing.Size(212, 17);
			this.IsServiceRenderedDbcCheckBox.TabIndex = 9;
			this.IsServiceRenderedDbcCheckBox.Text = "Услуга оказана налогоплательщику";
			this.IsServiceRenderedDbcCheckBox.UseVisualStyleBackColor = true;
			this.IsServiceRenderedDbcCheckBox.OnEdited += new System.EventHandler(this.IsServiceRenderedDbcCheckBox_OnEdited);
			// 
			// MedicalServicesPaymentTimeBox
			// 
			this.MedicalServicesPaymentTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MedicalServicesPaymentTimeBox.ButtonVisible = false;
			this.MedicalServicesPaymentTimeBox.DateTimeFormat = "HH:mm";
			this.MedicalServicesPaymentTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.MedicalServicesPaymentTimeBox.Location = new System.Drawing.Point(322, 28);
			this.MedicalServicesPaymentTimeBox.Name = "MedicalServicesPaymentTimeBox";
			this.MedicalServicesPaymentTimeBox.Size = new System.Drawing.Size(64, 20);
			this.MedicalServicesPaymentTimeBox.TabIndex = 2;
			// 
			// MedicalServicesPaymentDateBox
			// 
			this.MedicalServicesPaymentDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MedicalServicesPaymentDateBox.EditTextInShortDateFromat = true;
			this.MedicalServicesPaymentDateBox.Location = new System.Drawing.Point(182, 28);
			this.MedicalServicesPaymentDateBox.Name = "MedicalServicesPaymentDateBox";
			this.MedicalServicesPaymentDateBox.Size = new System.Drawing.Size(134, 20);
			this.MedicalServicesPaymentDateBox.TabIndex = 1;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(178, 9);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(138, 13);
			this.label5.TabIndex = 26;
			this.label5.Text = "Дата оплаты мед. услуги:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(11, 288);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(165, 13);
			this.label1.TabIndex = 22;
			this.label1.Text = "Стоимость медицинских услуг:";
			// 
			// MedicalServicesPriceTextBox
			// 
			this.MedicalServicesPriceTextBox.Location = new System.Drawing.Point(14, 307);
			this.MedicalServicesPriceTextBox.Multiline = true;
			this.MedicalServicesPriceTextBox.Name = "MedicalServicesPriceTextBox";
			this.MedicalServicesPriceTextBox.Size = new System.Drawing.Size(373, 44);
			this.MedicalServicesPriceTextBox.TabIndex = 8;
			// 
			// TaxpayerGroupBox
			// 
			this.TaxpayerGroupBox.BackColor = System.Drawing.Color.Transparent;
			this.TaxpayerGroupBox.Controls.Add(this.EhrRusNb5m9balpiVCLibLinkBox);
			this.TaxpayerGroupBox.Controls.Add(this.EhrRusH6K2RK7817Label);
			this.TaxpayerGroupBox.Controls.Add(this.label2);
			this.TaxpayerGroupBox.Controls.Add(this.label7);
			this.TaxpayerGroupBox.Controls.Add(this.TaxpayerLastNamedbcTextBox);
			this.TaxpayerGroupBox.Controls.Add(this.TaxpayerPatronymicDbcTextBox);
			this.TaxpayerGroupBox.Controls.Add(this.label9);
			this.TaxpayerGroupBox.Controls.Add(this.TaxpayerFirstNameDbcTextBox);
			this.TaxpayerGroupBox.Location = new System.Drawing.Point(14, 87);
			this.TaxpayerGroupBox.Name = "TaxpayerGroupBox";
			this.TaxpayerGroupBox.Size = new System.Drawing.Size(372, 198);
			this.TaxpayerGroupBox.TabIndex = 27;
			this.TaxpayerGroupBox.TabStop = false;
			this.TaxpayerGroupBox.Text = "Налогоплательщик";
			// 
			// TaxpayerFirstNameDbcTextBox
			// 
			this.TaxpayerFirstNameDbcTextBox.Location = new System.Drawing.Point(6, 124);
			this.TaxpayerFirstNameDbcTextBox.Name = "TaxpayerFirstNameDbcTextBox";
			this.TaxpayerFirstNameDbcTextBox.Size = new System.Drawing.Size(359, 20);
			this.TaxpayerFirstNameDbcTextBox.TabIndex = 8;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(3, 147);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(57, 13);
			this.label9.TabIndex = 22;
			this.label9.Text = "Отчество:";
			// 
			// TaxpayerPatronymicDbcTextBox
			// 
			this.TaxpayerPatronymicDbcTextBox.Location = new System.Drawing.Point(6, 166);
			this.TaxpayerPatronymicDbcTextBox.Name = "TaxpayerPatronymicDbcTextBox";
			this.TaxpayerPatronymicDbcTextBox.Size = new System.Drawing.Size(359, 20);
			this.TaxpayerPatronymicDbcTextBox.TabIndex = 8;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(3, 105);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(32, 13);
			this.label7.TabIndex = 22;
			this.label7.Text = "Имя:";
			// 
			// CdaSectionPaymentDocinfoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.TaxpayerGroupBox);
			this.Controls.Add(this.MedicalServicesPaymentTimeBox);
			this.Controls.Add(this.MedicalServicesPaymentDateBox);
			this.Controls.Add(this.IsServiceRenderedDbcCheckBox);
			this.Controls.Add(this.DocNumberTextBox);
			this.Controls.Add(this.MedicalServicesPriceTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.EhrRusBr18njes9sLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(405, 401);
			this.MinimumSize = new System.Drawing.Size(405, 401);
			this.Name = "CdaSectionPaymentDocinfoForm";
			this.Size = new System.Drawing.Size(405, 401);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.TaxpayerGroupBox.ResumeLayout(false);
			this.TaxpayerGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
