// Added: ServiceReturnPaymentForm, which PayMasterPatientForm opens for a receipt to return (on a clone of it) and no
// file declares. The caller reads the return receipt from the receipt's ReturnPaymentContract: its payment bases have
// the negative costs of the returned services (the loyalty points and the cash register's check are made from them).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// The return of the services of a receipt: the receipt's payment bases, all ticked; OK makes the return receipt
	/// of the ticked ones (a new CONTRACT_PAYMENT of the same contract and payment type, dated now, with a payment base
	/// of the negative cost for each) and sets it as the receipt's ReturnPaymentContract. The form's data is the receipt.
	/// </summary>
	public class ServiceReturnPaymentForm : BaseForm
	{
		private readonly CONTRACT_PAYMENT payment;
		private CommandCollection formCommands;
		private readonly Label InfoLabel = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
		private readonly ListView BasesListView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, CheckBoxes = true };

		public ServiceReturnPaymentForm(CONTRACT_PAYMENT payment)
		{
			this.payment = payment;
			Size = new System.Drawing.Size(640, 360);
			BasesListView.Columns.Add("Услуга", 420);
			BasesListView.Columns.Add("Количество", 90);
			BasesListView.Columns.Add("Сумма", 100);
			Controls.Add(BasesListView);
			Controls.Add(InfoLabel);
		}

		public override string Caption
		{
			get { return "Возврат по квитанции"; }
		}

		public override object Data
		{
			get { return payment; }
			set { }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override CommandCollection FormCommands
		{
			get
			{
				if (formCommands == null)
				{
					formCommands = new CommandCollection();
					formCommands.Add(FormCommand.CreateDefault("OK", "DefaultCommandOK"));
				}
				return formCommands;
			}
		}

		public override void Initialize()
		{
			base.Initialize();
			InfoLabel.Text = string.Format("Квитанция № {0} от {1:dd.MM.yyyy}, сумма {2:N2}. Отметьте возвращаемые услуги.",
				payment.PaymentNumber.IsNull ? string.Empty : payment.PaymentNumber.Value.ToString(),
				payment.CreateDate.IsNull ? (DateTime?)null : payment.CreateDate.Value, payment.Cost.IsNull ? 0m : payment.Cost.Value);
			BasesListView.Items.Clear();
			foreach (PAYMENT_BASE paymentBase in payment.PaymentBases)
			{
				if (paymentBase.Cost.IsNull || paymentBase.Cost.Value <= 0)
					continue;
				MEDICAL_SERVICE service = paymentBase.EventService != null ? paymentBase.EventService.MedicalService : paymentBase.MedicalService;
				var item = new ListViewItem(service == null ? string.Empty : service.DisplayName);
				item.SubItems.Add(paymentBase.Count.IsNull ? string.Empty : paymentBase.Count.Value.ToString());
				item.SubItems.Add(paymentBase.Cost.Value.ToString("N2"));
				item.Tag = paymentBase;
				item.Checked = true;
				BasesListView.Items.Add(item);
			}
		}

		public override bool CanClose(bool discardData)
		{
			if (!discardData && payment.ReturnPaymentContract == null)
			{
				if (BasesListView.CheckedItems.Count == 0)
				{
					MessageBox.Show("Не отмечено ни одной услуги для возврата", "Возврат", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return false;
				}
				MakeReturn();
			}
			return base.CanClose(discardData);
		}

		private void MakeReturn()
		{
			var now = LocalConfiguration.GetDateTime();
			var ret = (CONTRACT_PAYMENT)payment.PhysicalContract.ContractPayments.AddNewChild();
			ret.CreateDate.Value = now;
			ret.PaymentType.Value = payment.PaymentType.Value;
			ret.ContractType.Value = (int)VCLib.Client.KkmIntegration.TypeCheck.IncomeReturn;
			decimal sum = 0m;
			foreach (ListViewItem item in BasesListView.CheckedItems)
			{
				var paid = (PAYMENT_BASE)item.Tag;
				var returned = (PAYMENT_BASE)ret.Apartment.GetInstance(paid.Description.Name, true);
				ret.PaymentBases.Add(returned);
				returned.EventService = paid.EventService;
				returned.MedicalService = paid.MedicalService;
				if (!paid.Count.IsNull)
					returned.Count.Value = paid.Count.Value;
				returned.Cost.Value = -paid.Cost.Value;
				returned.PostingDate.Value = now;
				returned.Users = LocalConfiguration.CurrentUser;
				sum += paid.Cost.Value;
			}
			ret.Cost.Value = -sum;
			if (!payment.CashCost.IsNull)
				ret.CashCost.Value = -Math.Min(sum, payment.CashCost.Value);
			payment.ReturnPaymentContract = ret;
		}
	}
}
