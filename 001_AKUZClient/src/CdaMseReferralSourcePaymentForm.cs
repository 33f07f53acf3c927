/*
 * Edits a CDA_MSE_REFERRAL_SOURCE_PAYMENT object as a data-bound form. CustomInitControls binds
 * each control to one attribute, and the base form loads and saves through those bindings. Three
 * OnEdited handlers rewrite dependent data when a reference changes: a payment source with IdEHR 8
 * to 12 clears every other field, a policy type clears series or end date, and an organization
 * copies its code, name and phones into the form. EhrRus8bbd9qiel9VCLibLinkBoxRefreshControls
 * recomputes read-only states and hands over to InsurancePolicyTypeVCLibLinkBoxRefreshControls
 * when the source does not lock the form; RefreshData runs this chain on each reload. The address
 * is an embedded OrgAddressForm that the link label adds or removes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.DataBaseEnvironment;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Controls.SimpleControls;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using EHR.Entities;
using Controls = PriteTra.Controls.SimpleControls;

namespace AKUZ.Client
{
	public class CdaMseReferralSourcePaymentForm : AKUZDataForm
	{
		/// <summary>
		/// Designer container, disposed in Dispose when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.VCLibLinkBox EhrRus8bbd9qiel9VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox IdentityDocTypeVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox InsurancePolicyTypeVCLibLinkBox;
		private PriteTra.UI.DbcTextBox SeriesDbcTextBox;
		private PriteTra.UI.DbcTextBox NumberDbcTextBox;
		private PriteTra.UI.DbcTextBox INNDbcTextBox;
		private PriteTra.UI.VCLibDateBox BeginDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusMdn366VCLibLinkBox;
		private System.Windows.Forms.Label EhrRus8bbd9qiel9Label;
		private System.Windows.Forms.Label IdentityDocTypeLabel;
		private System.Windows.Forms.Label InsurancePolicyTypeLabel;
		private System.Windows.Forms.Label SeriesLabel;
		private System.Windows.Forms.Label NumberLabel;
		private System.Windows.Forms.Label INNLabel;
		private System.Windows.Forms.Label BeginDateLabel;
		private System.Windows.Forms.Label EndDateLabel;
		private System.Windows.Forms.Label EhrRusMdn366Label;
		private PriteTra.UI.VCLibDateBox EndDateVCLibDateBox;
		private System.Windows.Forms.Label InsuranceCompanyIDLabel;
		private PriteTra.UI.DbcTextBox InsuranceCompanyIDDbcTextBox;
		private System.Windows.Forms.Label InsuranceCompanyNameLabel;
		private PriteTra.UI.DbcTextBox InsuranceCompanyNameDbcTextBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label CdaMseReferralSourcePaymentContactsLabel;
		private PriteTra.UI.DbcListView CdaMseReferralSourcePaymentContactsDbcListView;
		private System.Windows.Forms.ColumnHeader ContactColumnHeader;
		private System.Windows.Forms.GroupBox groupBox3;
		/// <summary>
		/// Not data-bound: its text and enabled state are set by hand in SetAddressLinkLabelText
		/// and SetEnabledOfNonDbcControls.
		/// </summary>
		private System.Windows.Forms.LinkLabel addressLinkLabel;
		/// <summary>
		/// Embedded sub-form bound to the address object; the handlers switch its read-only state
		/// together with the other editors.
		/// </summary>
		private OrgAddressForm AddressForm;

		#region --------------------------------------------Свойства

		/// <summary>
		/// Typed view of the bound data object that every handler reads and writes; the cast throws
		/// if the bound object is of another type.
		/// </summary>
		CDA_MSE_REFERRAL_SOURCE_PAYMENT CdaMseReferralSourcePayment { get { return (CDA_MSE_REFERRAL_SOURCE_PAYMENT)DataObjectAtPath; } }

		#endregion --------------------------------------------Свойства

		#region --------------------------------------------Конструктор

		public CdaMseReferralSourcePaymentForm()
		{
			InitializeComponent();
		}

		#endregion --------------------------------------------Конструктор

		#region ==================================================================================== Переопределяемые члены класса

		#region --------------------------------------------Связывание данных

		/// <summary>Пользовательская инициализация контролов с указанием конечных путей и признаков Connected контролов
		/// вызывается в конструкторе формы после InitializeComponent()
		/// здесь нельзя создавать объекты</summary>
		protected override void CustomInitControls()
		{
			// Each control gets its data path before Connect registers it with the form. The IdEHR
			// fetched with the referenced object is what the OnEdited and RefreshControls methods
			// compare.
			EhrRus8bbd9qiel9VCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL_SOURCE_PAYMENT.sipEhrRus8bbd9qiel9);
			EhrRus8bbd9qiel9VCLibLinkBox.FetchAttributes = new PathsCollection
			{
				EHR_RUS_8BBD9QIEL9.siaIdEHR
			};
			// The picker searches and displays by FULL_NAME rather than by its default attribute.
			EhrRus8bbd9qiel9VCLibLinkBox.SetSearchAndDisplayPath(new Path(EHR_RUS_8BBD9QIEL9.siaFULL_NAME));
			Connect(EhrRus8bbd9qiel9VCLibLinkBox);

			IdentityDocTypeVCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL_SOURCE_PAYMENT.sipIdentityDocType);
			Connect(IdentityDocTypeVCLibLinkBox);

			InsurancePolicyTypeVCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL_SOURCE_PAYMENT.sipInsurancePolicyType);
			InsurancePolicyTypeVCLibLinkBox.FetchAttributes = new PathsCollection
			{
				EHR_RUS_BOL18HMUNF.siaIdEHR
			};
			Connect(InsurancePolicyTypeVCLibLinkBox);

			SeriesDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_SOURCE_PAYMENT.siaSeries);
			Connect(SeriesDbcTextBox);

			NumberDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_SOURCE_PAYMENT.siaNumber);
			Connect(NumberDbcTextBox);

			INNDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_SOURCE_PAYMENT.siaINN);
			Connect(INNDbcTextBox);

			BeginDateVCLibDateBox.SetDataPath(CDA_MSE_REFERRAL_SOURCE_PAYMENT.siaBeginDate);
			Connect(BeginDateVCLibDateBox);

			EndDateVCLibDateBox.SetDataPath(CDA_MSE_REFERRAL_SOURCE_PAYMENT.siaEndDate);
			Connect(EndDateVCLibDateBox);

			EhrRusMdn366VCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL_SOURCE_PAYMENT.sipEhrRusMdn366);
			// Code, name and phone are fetched with the organization because
			// EhrRusMdn366VCLibLinkBox_OnEdited copies all three into the payment object.
			EhrRusMdn366VCLibLinkBox.FetchAttributes = new PathsCollection
			{
				EHR_RUS_MDN366.siaCodeEHR,
				EHR_RUS_MDN366.siaNameEHR,
				EHR_RUS_MDN366.siaPHONE,
			};
			Connect(EhrRusMdn366VCLibLinkBox);

			InsuranceCompanyIDDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_SOURCE_PAYMENT.siaInsuranceCompanyID);
			Connect(InsuranceCompanyIDDbcTextBox);

			InsuranceCompanyNameDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_SOURCE_PAYMENT.siaInsuranceCompanyName);
			Connect(InsuranceCompanyNameDbcTextBox);

			// The contact list shows a single column, the Contact attribute of each child.
			CdaMseReferralSourcePaymentContactsDbcListView.SetDataPath(CDA_MSE_REFERRAL_SOURCE_PAYMENT.sicCdaMseReferralSourcePaymentContacts);
			LexemList attribs;
			attribs = new LexemList();
			attribs.Add(CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT.siaContact);
			CdaMseReferralSourcePaymentContactsDbcListView.Attributes = attribs;
			Connect(CdaMseReferralSourcePaymentContactsDbcListView);

			AddressForm.SetDataPath(CDA_MSE_REFERRAL_SECTION_SCOPORG.sipOrgAddress);
			Connect(AddressForm);
		}

		public override string Caption { get { return "Сведения об источнике оплаты"; } }

		/// <summary>
		/// Read-only flags and the link text are set first, then the base refresh runs; the flags
		/// therefore follow whatever payment source the reloaded object holds.
		/// </summary>
		public override void RefreshData()
		{
			EhrRus8bbd9qiel9VCLibLinkBoxRefreshControls();
			SetAddressLinkLabelText(addressLinkLabel, CdaMseReferralSourcePayment.OrgAddress);
			SetEnabledOfNonDbcControls(addressLinkLabel);
			base.RefreshData();
		}


		/// <summary>
		/// Adds IdEHR of the policy type and of the payment source to the base paths, so both are
		/// loaded before the handlers read IdEHR.Value.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			paths.Add(new Path(CDA_MSE_REFERRAL_SOURCE_PAYMENT.sipInsurancePolicyType, EHR_RUS_BOL18HMUNF.siaIdEHR));
			paths.Add(new Path(CDA_MSE_REFERRAL_SOURCE_PAYMENT.sipEhrRus8bbd9qiel9, EHR_RUS_8BBD9QIEL9.siaIdEHR));
			return paths;
		}

		#endregion --------------------------------------------Связывание данных

		#region --------------------------------------------Общие обработчики событий Формы

		#endregion --------------------------------------------Общие обработчики событий Формы

		#region --------------------------------------------Обработчики событий Контролов

		/// <summary>
		/// Runs only when an organization is selected. It copies its code and name, then rebuilds
		/// the contacts from its PHONE string.
		/// </summary>
		private void EhrRusMdn366VCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			if (CdaMseReferralSourcePayment.EhrRusMdn366 != null)
			{
				CdaMseReferralSourcePayment.InsuranceCompanyID.Value = CdaMseReferralSourcePayment.EhrRusMdn366.CodeEHR.Value;
				CdaMseReferralSourcePayment.InsuranceCompanyName.Value = CdaMseReferralSourcePayment.EhrRusMdn366.NameEHR.Value;
				//Телефоны
				CdaMseReferralSourcePayment.CdaMseReferralSourcePaymentContacts.Clear();
				if (!CdaMseReferralSourcePayment.EhrRusMdn366.PHONE.IsEmpty)
				{
					// Each comma-separated piece, trimmed, becomes one contact; for example "111,
					// 222" gives two contacts, "111" and "222".
					string[] ch = CdaMseReferralSourcePayment.EhrRusMdn366.PHONE.Value.Split(',');
					foreach (var item in ch)
					{
						((CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT)CdaMseReferralSourcePayment.CdaMseReferralSourcePaymentContacts.AddNewChild()).Contact.Value = item.Trim();
					}
				}

				// These controls are refreshed because their values were changed in the data
				// object rather than through the controls.
				InsuranceCompanyIDDbcTextBox.RefreshData();
				InsuranceCompanyNameDbcTextBox.RefreshData();
				CdaMseReferralSourcePaymentContactsDbcListView.RefreshData();
			}
		}

		/// <summary>
		/// Clears values that the chosen policy type does not allow. For example IdEHR 3 clears
		/// Series but keeps EndDate, and IdEHR 2 clears both. Other values clear nothing and
		/// restore nothing.
		/// </summary>
		private void InsurancePolicyTypeVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			if (CdaMseReferralSourcePayment.InsurancePolicyType != null)
			{
				if (CdaMseReferralSourcePayment.InsurancePolicyType.IdEHR.Value == 3 || CdaMseReferralSourcePayment.InsurancePolicyType.IdEHR.Value == 2) //Если Тип полиса еще или Старого образца
				{
					CdaMseReferralSourcePayment.Series.IsNull = true;
				}
				if (CdaMseReferralSourcePayment.InsurancePolicyType.IdEHR.Value == 2)
				{
					CdaMseReferralSourcePayment.EndDate.IsNull = true;
				}
			}
			// Called even when the policy type is null, which makes Series and EndDate editable
			// again.
			InsurancePolicyTypeVCLibLinkBoxRefreshControls();
			SeriesDbcTextBox.RefreshData();
			EndDateVCLibDateBox.RefreshData();
		}

		/// <summary>
		/// Series is locked for IdEHR 2 or 3 and EndDate only for 2. Every other case, including no
		/// policy type, unlocks both. The outer method calls this only when the payment source does
		/// not lock the form.
		/// </summary>
		private void InsurancePolicyTypeVCLibLinkBoxRefreshControls()
		{
			if (CdaMseReferralSourcePayment.InsurancePolicyType != null)
			{
				if (CdaMseReferralSourcePayment.InsurancePolicyType.IdEHR.Value == 3 || CdaMseReferralSourcePayment.InsurancePolicyType.IdEHR.Value == 2)
				{
					SeriesDbcTextBox.ForceReadOnly = true;
				}
				else
				{
					SeriesDbcTextBox.ForceReadOnly = false;
				}
			}
			else
			{
				SeriesDbcTextBox.ForceReadOnly = false;
			}
			if (CdaMseReferralSourcePayment.InsurancePolicyType != null &&
				CdaMseReferralSourcePayment.InsurancePolicyType.IdEHR.Value == 2)
			{
				EndDateVCLibDateBox.ForceReadOnly = true;
			}
			else
			{
				EndDateVCLibDateBox.ForceReadOnly = false;
			}
		}

		/// <summary>
		/// A payment source with IdEHR 8 to 12 wipes every document and organization field, the
		/// contacts and the address. Any other value, or no source, leaves the data unchanged. All
		/// controls are refreshed in both cases so they show the current values and read-only
		/// states.
		/// </summary>
		private void EhrRus8bbd9qiel9VCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			if (CdaMseReferralSourcePayment.EhrRus8bbd9qiel9 != null && !CdaMseReferralSourcePayment.EhrRus8bbd9qiel9.IdEHR.IsNull)
			{ 
				if(CdaMseReferralSourcePayment.EhrRus8bbd9qiel9.IdEHR.Value == 8 ||
					CdaMseReferralSourcePayment.EhrRus8bbd9qiel9.IdEHR.Value == 9 ||
					CdaMseReferralSourcePayment.EhrRus8bbd9qiel9.IdEHR.Value == 10 ||
					CdaMseReferralSourcePayment.EhrRus8bbd9qiel9.IdEHR.Value == 11 ||
					CdaMseReferralSourcePayment.EhrRus8bbd9qiel9.IdEHR.Value == 12)
				{
					CdaMseReferralSourcePayment.IdentityDocType = null;
					CdaMseReferralSourcePayment.InsurancePolicyType = null;

					CdaMseReferralSourcePayment.Series.IsNull = true;
					CdaMseReferralSourcePayment.Number.IsNull = true;
					CdaMseReferralSourcePayment.INN.IsNull = true;
					CdaMseReferralSourcePayment.BeginDate.IsNull = true;
					CdaMseReferralSourcePayment.EndDate.IsNull = true;
					CdaMseReferralSourcePayment.EhrRusMdn366 = null;
					CdaMseReferralSourcePayment.InsuranceCompanyID.IsNull = true;
					CdaMseReferralSourcePayment.InsuranceCompanyName.IsNull = true;
					CdaMseReferralSourcePayment.CdaMseReferralSourcePaymentContacts.RemoveAll();
					CdaMseReferralSourcePayment.OrgAddress = null;
				}
			}
			// Read-only states are recomputed before the refreshes so each control redraws with
			// its new state.
			EhrRus8bbd9qiel9VCLibLinkBoxRefreshControls();
			IdentityDocTypeVCLibLinkBox.RefreshData();
			InsurancePolicyTypeVCLibLinkBox.RefreshData();
			SeriesDbcTextBox.RefreshData();
			NumberDbcTextBox.RefreshData();
			INNDbcTextBox.RefreshData();
			BeginDateVCLibDateBox.RefreshData();
			EndDateVCLibDateBox.RefreshData();
			EhrRusMdn366VCLibLinkBox.RefreshData();
			InsuranceCompanyIDDbcTextBox.RefreshData();
			InsuranceCompanyNameDbcTextBox.RefreshData();
			CdaMseReferralSourcePaymentContactsDbcListView.RefreshData();
			AddressForm.RefreshData();
			SetAddressLinkLabelText(addressLinkLabel, CdaMseReferralSourcePayment.OrgAddress);
		}

		/// <summary>
		/// For IdEHR 8 to 12 every editor except the two company boxes is locked and the method
		/// returns early. Otherwise the same editors are unlocked, and the Series and EndDate
		/// states are left to the policy-type rules.
		/// </summary>
		private void EhrRus8bbd9qiel9VCLibLinkBoxRefreshControls()
		{
			if (CdaMseReferralSourcePayment.EhrRus8bbd9qiel9 != null && !CdaMseReferralSourcePayment.EhrRus8bbd9qiel9.IdEHR.IsNull)
			{ 
				if(CdaMseReferralSourcePayment.EhrRus8bbd9qiel9.IdEHR.Value == 8 ||
				CdaMseReferralSourcePayment.EhrRus8bbd9qiel9.IdEHR.Value == 9 ||
				CdaMseReferralSourcePayment.EhrRus8bbd9qiel9.IdEHR.Value == 10 ||
				CdaMseReferralSourcePayment.EhrRus8bbd9qiel9.IdEHR.Value == 11 ||
				CdaMseReferralSourcePayment.EhrRus8bbd9qiel9.IdEHR.Value == 12 )
				{
					IdentityDocTypeVCLibLinkBox.ForceReadOnly = true;
                    InsurancePolicyTypeVCLibLinkBox.ForceReadOnly = true;
                    NumberDbcTextBox.ForceReadOnly = true;
					INNDbcTextBox.ForceReadOnly = true;
					BeginDateVCLibDateBox.ForceReadOnly = true;
					EhrRusMdn366VCLibLinkBox.ForceReadOnly = true;
					CdaMseReferralSourcePaymentContactsDbcListView.ForceReadOnly = true;
					AddressForm.ForceReadOnly = true;
					
					SeriesDbcTextBox.ForceReadOnly = true;
					EndDateVCLibDateBox.ForceReadOnly = true;
					return;
				}
			}
			IdentityDocTypeVCLibLinkBox.ForceReadOnly = false;
			InsurancePolicyTypeVCLibLinkBox.ForceReadOnly = false;
			NumberDbcTextBox.ForceReadOnly = false;
			INNDbcTextBox.ForceReadOnly = false;
			BeginDateVCLibDateBox.ForceReadOnly = false;
			EhrRusMdn366VCLibLinkBox.ForceReadOnly = false;
			CdaMseReferralSourcePaymentContactsDbcListView.ForceReadOnly = false;
			AddressForm.ForceReadOnly = false;

			InsurancePolicyTypeVCLibLinkBoxRefreshControls();
		}

		#endregion --------------------------------------------Обработчики событий Контролов


		#endregion ==================================================================================== Переопределяемые члены класса

		/// <summary>
		/// Toggles the address: an existing address is removed, otherwise a new ORG_ADDRESS is
		/// created from GetInstance with the Apartment value. SetDirty marks the form as changed.
		/// If an exception is thrown it goes to ExceptionHandler.Catch, and the steps after the
		/// throwing call are skipped.
		/// </summary>
		private void addressLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				CdaMseReferralSourcePayment.OrgAddress = CdaMseReferralSourcePayment.OrgAddress != null ? null : ORG_ADDRESS.GetInstance(true, CdaMseReferralSourcePayment.Apartment);
				SetAddressLinkLabelText(addressLinkLabel, CdaMseReferralSourcePayment.OrgAddress);
				AddressForm.RefreshData();
				SetDirty();
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		/// <summary>
		/// The link label is not a data-bound control, so it follows the form's ForceReadOnly here.
		/// </summary>
		private void SetEnabledOfNonDbcControls(LinkLabel addressLinkLabel)
		{
			addressLinkLabel.Enabled = !ForceReadOnly;
		}

		/// <summary>
		/// "удалить" is shown while an address exists and "добавить" while it is null, matching
		/// what a click will do.
		/// </summary>
		private void SetAddressLinkLabelText(LinkLabel addressLinkLabel, ORG_ADDRESS address)
		{
			addressLinkLabel.Text = address != null ? "удалить" : "добавить";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. It wires the OnEdited handlers of the three link boxes and the link
		/// label's click handler, and it makes the insurance company ID and name boxes read-only
		/// from the start. No method here unlocks them; they are filled only by the organization
		/// handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRus8bbd9qiel9Label = new System.Windows.Forms.Label();
			this.IdentityDocTypeLabel = new System.Windows.Forms.Label();
			this.InsurancePolicyTypeLabel = new System.Windows.Forms.Label();
			this.SeriesLabel = new System.Windows.Forms.Label();
			this.NumberLabel = new System.Windows.Forms.Label();
			this.INNLabel = new System.Windows.Forms.Label();
			this.BeginDateLabel = new System.Windows.Forms.Label();
			this.EndDateLabel = new System.Windows.Forms.Label();
			this.EhrRusMdn366Label = new System.Windows.Forms.Label();
			this.EhrRus8bbd9qiel9VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.IdentityDocTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.InsurancePolicyTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.SeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.INNDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.BeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusMdn366VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.InsuranceCompanyIDLabel = new System.Windows.Forms.Label();
			this.InsuranceCompanyIDDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.InsuranceCompanyNameLabel = new System.Windows.Forms.Label();
			this.InsuranceCompanyNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.CdaMseReferralSourcePaymentContactsDbcListView = new PriteTra.UI.DbcListView();
			this.ContactColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.CdaMseReferralSourcePaymentContactsLabel = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.addressLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddressForm = new OrgAddressForm();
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
			this.EhrRus8bbd9qiel9Label.Location = new System.Drawing.Point(17, 10);
			this.EhrRus8bbd9qiel9Label.Name = "EhrRus8bbd9qiel9Label";
			this.EhrRus8bbd9qiel9Label.Size = new System.Drawing.Size(172, 13);
			this.EhrRus8bbd9qiel9Label.TabIndex = 0;
			this.EhrRus8bbd9qiel9Label.Text = "Кодирование источника оплаты:";
			// 
			// IdentityDocTypeLabel
			// 
			this.IdentityDocTypeLabel.AutoSize = true;
			this.IdentityDocTypeLabel.Location = new System.Drawing.Point(9, 19);
			this.IdentityDocTypeLabel.Name = "IdentityDocTypeLabel";
			this.IdentityDocTypeLabel.Size = new System.Drawing.Size(143, 13);
			this.IdentityDocTypeLabel.TabIndex = 2;
			this.IdentityDocTypeLabel.Text = "Тип документа-основания:";
			// 
			// InsurancePolicyTypeLabel
			// 
			this.InsurancePolicyTypeLabel.AutoSize = true;
			this.InsurancePolicyTypeLabel.Location = new System.Drawing.Point(9, 44);
			this.InsurancePolicyTypeLabel.Name = "InsurancePolicyTypeLabel";
			this.InsurancePolicyTypeLabel.Size = new System.Drawing.Size(95, 13);
			this.InsurancePolicyTypeLabel.TabIndex = 4;
			this.InsurancePolicyTypeLabel.Text = "Тип полиса ОМС:";
			// 
			// SeriesLabel
			// 
			this.SeriesLabel.AutoSize = true;
			this.SeriesLabel.Location = new System.Drawing.Point(9, 67);
			this.SeriesLabel.Name = "SeriesLabel";
			this.SeriesLabel.Size = new System.Drawing.Size(98, 13);
			this.SeriesLabel.TabIndex = 6;
			this.SeriesLabel.Text = "Серия документа:";
			// 
			// NumberLabel
			// 
			this.NumberLabel.AutoSize = true;
			this.NumberLabel.Location = new System.Drawing.Point(9, 92);
			this.NumberLabel.Name = "NumberLabel";
			this.NumberLabel.Size = new System.Drawing.Size(101, 13);
			this.NumberLabel.TabIndex = 8;
			this.NumberLabel.Text = "Номер документа:";
			// 
			// INNLabel
			// 
			this.INNLabel.AutoSize = true;
			this.INNLabel.Location = new System.Drawing.Point(9, 119);
			this.INNLabel.Name = "INNLabel";
			this.INNLabel.Size = new System.Drawing.Size(166, 13);
			this.INNLabel.TabIndex = 10;
			this.INNLabel.Text = "ИНН организ. или физич. лица:";
			// 
			// BeginDateLabel
			// 
			this.BeginDateLabel.AutoSize = true;
			this.BeginDateLabel.Location = new System.Drawing.Point(9, 144);
			this.BeginDateLabel.Name = "BeginDateLabel";
			this.BeginDateLabel.Size = new System.Drawing.Size(181, 13);
			this.BeginDateLabel.TabIndex = 12;
			this.BeginDateLabel.Text = "Дата начала действия документа:";
			// 
			// EndDateLabel
			// 
			this.EndDateLabel.AutoSize = true;
			this.EndDateLabel.Location = new System.Drawing.Point(9, 167);
			this.EndDateLabel.Name = "EndDateLabel";
			this.EndDateLabel.Size = new System.Drawing.Size(176, 13);
			this.EndDateLabel.TabIndex = 14;
			this.EndDateLabel.Text = "Дата конца действия документа:";
			// 
			// EhrRusMdn366Label
			// 
			this.EhrRusMdn366Label.AutoSize = true;
			this.EhrRusMdn366Label.Location = new System.Drawing.Point(9, 22);
			this.EhrRusMdn366Label.Name = "EhrRusMdn366Label";
			this.EhrRusMdn366Label.Size = new System.Drawing.Size(142, 13);
			this.EhrRusMdn366Label.TabIndex = 16;
			this.EhrRusMdn366Label.Text = "Сведения об организации:";
			// 
			// EhrRus8bbd9qiel9VCLibLinkBox
			// 
			this.EhrRus8bbd9qiel9VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRus8bbd9qiel9VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus8bbd9qiel9VCLibLinkBox.EnteredText = "";
			this.EhrRus8bbd9qiel9VCLibLinkBox.Location = new System.Drawing.Point(202, 7);
			this.EhrRus8bbd9qiel9VCLibLinkBox.Name = "EhrRus8bbd9qiel9VCLibLinkBox";
			this.EhrRus8bbd9qiel9VCLibLinkBox.Size = new System.Drawing.Size(482, 20);
			this.EhrRus8bbd9qiel9VCLibLinkBox.TabIndex = 0;
			this.EhrRus8bbd9qiel9VCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRus8bbd9qiel9VCLibLinkBox_OnEdited);
			// 
			// IdentityDocTypeVCLibLinkBox
			// 
			this.IdentityDocTypeVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.IdentityDocTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IdentityDocTypeVCLibLinkBox.EnteredText = "";
			this.IdentityDocTypeVCLibLinkBox.Location = new System.Drawing.Point(194, 16);
			this.IdentityDocTypeVCLibLinkBox.Name = "IdentityDocTypeVCLibLinkBox";
			this.IdentityDocTypeVCLibLinkBox.Size = new System.Drawing.Size(482, 20);
			this.IdentityDocTypeVCLibLinkBox.TabIndex = 0;
			// 
			// InsurancePolicyTypeVCLibLinkBox
			// 
			this.InsurancePolicyTypeVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.InsurancePolicyTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.InsurancePolicyTypeVCLibLinkBox.EnteredText = "";
			this.InsurancePolicyTypeVCLibLinkBox.Location = new System.Drawing.Point(194, 41);
			this.InsurancePolicyTypeVCLibLinkBox.Name = "InsurancePolicyTypeVCLibLinkBox";
			this.InsurancePolicyTypeVCLibLinkBox.Size = new System.Drawing.Size(482, 20);
			this.InsurancePolicyTypeVCLibLinkBox.TabIndex = 1;
			this.InsurancePolicyTypeVCLibLinkBox.OnEdited += new System.EventHandler(this.InsurancePolicyTypeVCLibLinkBox_OnEdited);
			// 
			// SeriesDbcTextBox
			// 
			this.SeriesDbcTextBox.Location = new System.Drawing.Point(194, 67);
			this.SeriesDbcTextBox.Name = "SeriesDbcTextBox";
			this.SeriesDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.SeriesDbcTextBox.TabIndex = 2;
			// 
			// NumberDbcTextBox
			// 
			this.NumberDbcTextBox.Location = new System.Drawing.Point(194, 92);
			this.NumberDbcTextBox.Name = "NumberDbcTextBox";
			this.NumberDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.NumberDbcTextBox.TabIndex = 3;
			// 
			// INNDbcTextBox
			// 
			this.INNDbcTextBox.Location = new System.Drawing.Point(194, 117);
			this.INNDbcTextBox.Name = "INNDbcTextBox";
			this.INNDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.INNDbcTextBox.TabIndex = 4;
			// 
			// BeginDateVCLibDateBox
			// 
			this.BeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BeginDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.BeginDateVCLibDateBox.Location = new System.Drawing.Point(194, 142);
			this.BeginDateVCLibDateBox.Name = "BeginDateVCLibDateBox";
			this.BeginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.BeginDateVCLibDateBox.TabIndex = 5;
			// 
			// EhrRusMdn366VCLibLinkBox
			// 
			this.EhrRusMdn366VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusMdn366VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusMdn366VCLibLinkBox.EnteredText = "";
			this.EhrRusMdn366VCLibLinkBox.Location = new System.Drawing.Point(194, 19);
			this.EhrRusMdn366VCLibLinkBox.Name = "EhrRusMdn366VCLibLinkBox";
			this.EhrRusMdn366VCLibLinkBox.Size = new System.Drawing.Size(482, 20);
			this.EhrRusMdn366VCLibLinkBox.TabIndex = 0;
			this.EhrRusMdn366VCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRusMdn366VCLibLinkBox_OnEdited);
			// 
			// EndDateVCLibDateBox
			// 
			this.EndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EndDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.EndDateVCLibDateBox.Location = new System.Drawing.Point(194, 166);
			this.EndDateVCLibDateBox.Name = "EndDateVCLibDateBox";
			this.EndDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.EndDateVCLibDateBox.TabIndex = 6;
			// 
			// InsuranceCompanyIDLabel
			// 
			this.InsuranceCompanyIDLabel.AutoSize = true;
			this.InsuranceCompanyIDLabel.Location = new System.Drawing.Point(9, 46);
			this.InsuranceCompanyIDLabel.Name = "InsuranceCompanyIDLabel";
			this.InsuranceCompanyIDLabel.Size = new System.Drawing.Size(155, 13);
			this.InsuranceCompanyIDLabel.TabIndex = 10;
			this.InsuranceCompanyIDLabel.Text = "Уникальный идентификатор:";
			// 
			// InsuranceCompanyIDDbcTextBox
			// 
			this.InsuranceCompanyIDDbcTextBox.ForceReadOnly = true;
			this.InsuranceCompanyIDDbcTextBox.Location = new System.Drawing.Point(194, 43);
			this.InsuranceCompanyIDDbcTextBox.Name = "InsuranceCompanyIDDbcTextBox";
			this.InsuranceCompanyIDDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.InsuranceCompanyIDDbcTextBox.TabIndex = 1;
			// 
			// InsuranceCompanyNameLabel
			// 
			this.InsuranceCompanyNameLabel.AutoSize = true;
			this.InsuranceCompanyNameLabel.Location = new System.Drawing.Point(9, 70);
			this.InsuranceCompanyNameLabel.Name = "InsuranceCompanyNameLabel";
			this.InsuranceCompanyNameLabel.Size = new System.Drawing.Size(86, 13);
			this.InsuranceCompanyNameLabel.TabIndex = 10;
			this.InsuranceCompanyNameLabel.Text = "Наименование:";
			// 
			// InsuranceCompanyNameDbcTextBox
			// 
			this.InsuranceCompanyNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.InsuranceCompanyNameDbcTextBox.ForceReadOnly = true;
			this.InsuranceCompanyNameDbcTextBox.Location = new System.Drawing.Point(194, 68);
			this.InsuranceCompanyNameDbcTextBox.Name = "InsuranceCompanyNameDbcTextBox";
			this.InsuranceCompanyNameDbcTextBox.Size = new System.Drawing.Size(482, 20);
			this.InsuranceCompanyNameDbcTextBox.TabIndex = 2;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.groupBox3);
			this.groupBox1.Controls.Add(this.CdaMseReferralSourcePaymentContactsDbcListView);
			this.groupBox1.Controls.Add(this.EhrRusMdn366Label);
			this.groupBox1.Controls.Add(this.EhrRusMdn366VCLibLinkBox);
			this.groupBox1.Controls.Add(this.InsuranceCompanyIDLabel);
			this.groupBox1.Controls.Add(this.InsuranceCompanyIDDbcTextBox);
			this.groupBox1.Controls.Add(this.CdaMseReferralSourcePaymentContactsLabel);
			this.groupBox1.Controls.Add(this.InsuranceCompanyNameLabel);
			this.groupBox1.Controls.Add(this.InsuranceCompanyNameDbcTextBox);
			this.groupBox1.Location = new System.Drawing.Point(8, 233);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(686, 351);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Сведения об организации (страховой компании или юридического лица)";
			// 
			// CdaMseReferralSourcePaymentContactsDbcListView
			// 
			this.CdaMseReferralSourcePaymentContactsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaMseReferralSourcePaymentContactsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ContactColumnHeader});
			this.CdaMseReferralSourcePaymentContactsDbcListView.FullRowSelect = true;
			this.CdaMseReferralSourcePaymentContactsDbcListView.GridLines = true;
			this.CdaMseReferralSourcePaymentContactsDbcListView.HeaderImages = null;
			this.CdaMseReferralSourcePaymentContactsDbcListView.HideSelection = false;
			this.CdaMseReferralSourcePaymentContactsDbcListView.Location = new System.Drawing.Point(194, 94);
			this.CdaMseReferralSourcePaymentContactsDbcListView.MultiSelect = false;
			this.CdaMseReferralSourcePaymentContactsDbcListView.Name = "CdaMseReferralSourcePaymentContactsDbcListView";
			this.CdaMseReferralSourcePaymentContactsDbcListView.OwnerDraw = true;
			this.CdaMseReferralSourcePaymentContactsDbcListView.SelectedObject = null;
			this.CdaMseReferralSourcePaymentContactsDbcListView.ShowItemToolTips = true;
			this.CdaMseReferralSourcePaymentContactsDbcListView.Size = new System.Drawing.Size(482, 104);
			this.CdaMseReferralSourcePaymentContactsDbcListView.StyleType = null;
			this.CdaMseReferralSourcePaymentContactsDbcListView.TabIndex = 3;
			this.CdaMseReferralSourcePaymentContactsDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaMseReferralSourcePaymentContactsDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaMseReferralSourcePaymentContactsDbcListView.ViewFilter = null;
			// 
			// ContactColumnHeader
			// 
			this.ContactColumnHeader.Text = "Контакт";
			this.ContactColumnHeader.Width = 304;
			// 
			// CdaMseReferralSourcePaymentContactsLabel
			// 
			this.CdaMseReferralSourcePaymentContactsLabel.AutoSize = true;
			this.CdaMseReferralSourcePaymentContactsLabel.Location = new System.Drawing.Point(9, 94);
			this.CdaMseReferralSourcePaymentContactsLabel.Name = "CdaMseReferralSourcePaymentContactsLabel";
			this.CdaMseReferralSourcePaymentContactsLabel.Size = new System.Drawing.Size(59, 13);
			this.CdaMseReferralSourcePaymentContactsLabel.TabIndex = 10;
			this.CdaMseReferralSourcePaymentContactsLabel.Text = "Контакты:";
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.BeginDateVCLibDateBox);
			this.groupBox2.Controls.Add(this.EndDateLabel);
			this.groupBox2.Controls.Add(this.EndDateVCLibDateBox);
			this.groupBox2.Controls.Add(this.BeginDateLabel);
			this.groupBox2.Controls.Add(this.IdentityDocTypeLabel);
			this.groupBox2.Controls.Add(this.SeriesDbcTextBox);
			this.groupBox2.Controls.Add(this.IdentityDocTypeVCLibLinkBox);
			this.groupBox2.Controls.Add(this.InsurancePolicyTypeLabel);
			this.groupBox2.Controls.Add(this.INNDbcTextBox);
			this.groupBox2.Controls.Add(this.InsurancePolicyTypeVCLibLinkBox);
			this.groupBox2.Controls.Add(this.INNLabel);
			this.groupBox2.Controls.Add(this.NumberDbcTextBox);
			this.groupBox2.Controls.Add(this.SeriesLabel);
			this.groupBox2.Controls.Add(this.NumberLabel);
			this.groupBox2.Location = new System.Drawing.Point(8, 33);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(686, 194);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Документ основание";
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.groupBox3.BackColor = System.Drawing.Color.Transparent;
			this.groupBox3.Controls.Add(this.addressLinkLabel);
			this.groupBox3.Controls.Add(this.AddressForm);
			this.groupBox3.Location = new System.Drawing.Point(11, 204);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(665, 141);
			this.groupBox3.TabIndex = 34;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Адрес организации\u3164\u3164\u3164\u3164\u3164";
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
			// CdaMseReferralSourcePaymentForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.EhrRus8bbd9qiel9Label);
			this.Controls.Add(this.EhrRus8bbd9qiel9VCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(702, 589);
			this.Name = "CdaMseReferralSourcePaymentForm";
			this.Size = new System.Drawing.Size(702, 589);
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
	}
}
