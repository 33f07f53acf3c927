/*
 * Shows and completes a receipt for paid medical services: it lists the contract's services that
 * still need paying, lets the user tick the ones this receipt covers, and on closing attaches the
 * ticked payment bases to the receipt. The constructor runs a fixed chain: an attribute prefetch,
 * header and payer setup in PrepareForm, then RefreshNoDbcControls, which builds the rows.
 * PrepareForm must come first because it sets currentpolicy for limit payers. Each row carries an
 * Element whose cost is the amount to charge; the check handlers flip its sign and keep the
 * running total in CostContractLabel.Tag, which CanClose reads for the limit check. The
 * internalRefresh flag silences the event handlers while the code itself changes controls, and
 * firstRefresh keeps ItemChecked quiet until the base class has loaded control data.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Controls;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;
using AKUZ.Entities;
namespace AKUZ.Client
{
	/// <summary>
	/// Карточка квитанции об оплате медицинских услуг
	/// </summary>
	public class PaymentGeneralForm : BaseForm
	{
		/// <summary>
		/// Row payload stored in each list item's Tag: the payment base that will be attached to
		/// the receipt and the amount it will be charged. The check handlers make the amount
		/// negative when a row is unticked and positive again when it is ticked, and RefreshLimits
		/// sums only the amounts of ticked rows.
		/// </summary>
		private class Element 
		{
			public decimal cost;
			public PAYMENT_BASE pgeneral;
			public Element(PAYMENT_BASE pgeneral, decimal cost)
			{
				this.pgeneral = pgeneral;
				this.cost = cost;
			}

		}
		#region Поле "Команды формы"
		/// <summary>
	/// Множество команд доступных из данной формы. При переопределении при помощи
		/// оператора new свойства FormCommands из базового класса BaseForm,
		/// мы сообщаем Visual Studio 2005, чтобы он убрал из окна дизайна
		/// панель команд. Таким образом, компонент закрывается от дизайнера
		/// форм. Это необходимо делать в случае, когда все компоненты, помещаемые
		/// на форму, формируются из базы данных.
		/// </summary>
		private CommandCollection formCommands;
		#endregion
		#region Поле "Квитанция"
		/// <summary>
		/// Выводимая на форму квитанция. Основной класс карточки.
		/// </summary>
		private CONTRACT_PAYMENT payment;
		/// <summary>
		/// Policy whose limit is shown. PrepareForm sets it only for limit and guarantee payers, so
		/// it stays null for physical and company payers, which is why RefreshLimits tests it
		/// before use.
		/// </summary>
		private DMS_POLICY currentpolicy;
		/// <summary>
		/// True while the form itself changes controls, so the date, check and payment-type
		/// handlers skip their write-back and recalculation.
		/// </summary>
		private bool internalRefresh;
		/// <summary>
		/// Возвращает заголовок формы.
		/// </summary>
		public override string Caption
		{
			get
			{
				// Fixed title; it is the same for a receipt that already exists.
				return "Новая квитанция";
			}
		}

		/// <summary>
		/// Доступ к свойству, содержащему выводимую на форму квитанцию.
		/// </summary>
		public override object Data
		{
			get
			{
				return payment;
			}
			set
			{
				// An object of another type leaves payment null through the as cast.
				payment = value as CONTRACT_PAYMENT;
			}
		}
		#endregion

		#region Свойство FormCommands
		/// <summary>
		/// Доступ к множеству команд, доступных форме "Карточка квитанции".
		/// При переопределении этого свойства при помощи оператора new, разработчик форм
		/// сообщает Visual Studio 2005 о скрытии панели команд, т. е. компонент
		/// закрывается от дизайнера Visual Studio. Это необходимо сделать, когда
		/// все компоненты, размещаемые на форме, формируются из базы данных.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public override CommandCollection FormCommands
		{
			get
			{
				// Built once on first access and then reused; the only command it holds is OK.
				if (formCommands == null)
				{
					formCommands = new CommandCollection();
					formCommands.Add(FormCommand.CreateDefault("OK", "DefaultCommandOK"));
				}
				return formCommands;
			}
		}
		#endregion
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Shows the ticked total. Its Tag holds the same total as a decimal, set by RefreshLimits
		/// and read by CanClose for the limit check.
		/// </summary>
		private System.Windows.Forms.Label CostContractLabel;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Each item's Tag is an Element, and every handler that walks the items casts it back.
		/// </summary>
		private PriteTra.Controls.SimpleControls.SmartListView ServicePaymentlistView;
		private System.Windows.Forms.ColumnHeader Наименование;
		private System.Windows.Forms.ColumnHeader Стоимость;
		private System.Windows.Forms.ColumnHeader Количество;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker CreateDateTimePicker;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private Label NameLabel;
		private Label LimitRemainsLabel;
		private Label Limitlabel;
		private Label label5;
		private Label label4;
		private GroupBox LimitgroupBox;
		private Label label3;
		private ComboBox PayTypeBox;
		private Label CashCost;
		/// <summary>
		/// Cash share of a mixed payment; the payment-type handler enables it only for the mixed
		/// entry, and CanClose reads it.
		/// </summary>
		private TextBox CashCostNumBox;

		/// <summary>
		/// Stays true until LoadControlsData has run, so ItemChecked ignores check changes raised
		/// during the initial load.
		/// </summary>
		private bool firstRefresh = true;
		/// <summary>
		/// Order matters: the payment must be set before the prefetch, the controls must exist
		/// before PrepareForm fills them, and PrepareForm sets currentpolicy, which
		/// RefreshNoDbcControls reads for limit payers.
		/// </summary>
		public PaymentGeneralForm(CONTRACT_PAYMENT payment)
		{
			this.payment = payment;
			InitializeComponent();
			FecthAttributes();
			PrepareForm();
			RefreshNoDbcControls();
		}
		/// <summary>
		/// Registers every attribute path the form later reads on the payment and then loads them
		/// with one Fetch call. These cover the payer kind, the services and their payment bases,
		/// the price list entries, the guarantee letters and the policy limit. Each Path walks from
		/// the receipt through the named links. A StepAs step treats the object reached so far as
		/// the named subtype, so that a subtype attribute such as the policy limit can be read.
		/// </summary>
		private void FecthAttributes()
		{
			PathsCollection paths = new PathsCollection();
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PHYSICAL_CONTRACT.sichWhoIsPayer));		
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sipCostCategory));
			paths.Add(new Path(CONTRACT_PAYMENT.siaCost));
			paths.Add(new Path(CONTRACT_PAYMENT.siaCreateDate));
			paths.Add(new Path(CONTRACT_PAYMENT.sichPaymentType));
			paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, PAYMENT_BASE.siaCost));
			paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, PAYMENT_BASE.siaPreviusSummaryCost));
			paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, PAYMENT_BASE.sipEventService, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
			paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, PAYMENT_BASE.sipEventService, EVENT_SERVICE.sicEntryToMedservices, ENTRY_BASE.siaEntryDate));			
			paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, PAYMENT_BASE.sipEventService, EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaCost));			
			paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, PAYMENT_BASE.sipEventService, EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaPostingDate));			
			paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, PAYMENT_BASE.sipEventService, EVENT_SERVICE.sicEntryToMedservices, ENTRY_AMBULANCE.siaTimeOrTurn));
			paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, PAYMENT_BASE.sipEventService, EVENT_SERVICE.siaServiceCount));
			paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, PAYMENT_BASE.sipEventService, EVENT_SERVICE.siaCost));
			paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, PAYMENT_BASE.sipEventService, EVENT_SERVICE.siaCostD));
			paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, PAYMENT_BASE.sipEventService, EVENT_SERVICE.siaServiceTotalCost));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaCost));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaCost));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaPostingDate));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaPreviusSummaryCost));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.siaServiceCount));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.siaCost));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.siaCostD));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.siaServiceTotalCost));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicEntryToMedservices, ENTRY_BASE.siaEntryDate));			
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicEntryToMedservices, ENTRY_AMBULANCE.siaTimeOrTurn));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.siaDate));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.siaDateEnd));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.siaAllowInstallmentPlan));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.sipCostCategory));			
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.silEventServiceResult));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PHYSICAL_CONTRACT.sicPaymentBases, PAYMENT_BASE.sipMedicalService, MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.siaDate));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PHYSICAL_CONTRACT.sicPaymentBases, PAYMENT_BASE.sipMedicalService, MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.siaDateEnd));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PHYSICAL_CONTRACT.sicPaymentBases, PAYMENT_BASE.sipMedicalService, MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.siaAllowInstallmentPlan));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PHYSICAL_CONTRACT.sicPaymentBases, PAYMENT_BASE.sipMedicalService, MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.sipCostCategory));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PHYSICAL_CONTRACT.sicPaymentBases, PAYMENT_BASE.siaCost));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PHYSICAL_CONTRACT.sicPaymentBases, PAYMENT_BASE.siaCount));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PHYSICAL_CONTRACT.sicPaymentBases, PAYMENT_BASE.siaPreviusSummaryCost));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PHYSICAL_CONTRACT.siaContractLimit));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, CONTRACT.siaContractDate));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, PAYMENT_BASE.sipMedicalService, MEDICAL_SERVICE.siaName));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, PAYMENT_BASE.sipEventService, EVENT_SERVICE.sicEntryToMedservices, ENTRY_BASE.siaEntryDate));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, PAYMENT_BASE.sipEventService, EVENT_SERVICE.sicEntryToMedservices, ENTRY_AMBULANCE.siaTimeOrTurn));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, PAYMENT_BASE.sipEventService, EVENT_SERVICE.siaServiceCount));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, PAYMENT_BASE.sipEventService, EVENT_SERVICE.siaServiceTotalCost));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, PAYMENT_BASE.sipEventService, EVENT_SERVICE.silEventServiceResult));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, PAYMENT_BASE.sipContractPayment));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, PAYMENT_BASE.siaPostingDate));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.siaFinishDate));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract,PHYSICAL_CONTRACT.sicPaymentBases));
			
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaCost));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaPreviusSummaryCost));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaPostingDate));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaCost));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaCount));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.siaIsPaidService));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, new StepAs("AKUZ.PAYMENT_GUARANTEE"), PAYMENT_GUARANTEE.sipGuaranteePayLetter));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, new StepAs("AKUZ.PAYMENT_GUARANTEE"), PAYMENT_BASE.sipEventService, EVENT_SERVICE.silEventServiceResult));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PHYSICAL_CONTRACT.sipPolicy,new StepAs("AKUZ.DMS_POLICY"), DMS_POLICY.siaLimit));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PHYSICAL_CONTRACT.sipPolicy, new StepAs("AKUZ.DMS_POLICY"), DMS_POLICY.siaLimitRemains));
			paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, PAYMENT_BASE.sipEventService,  EVENT_SERVICE.sicIncludedEventServices,  EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaCost));
			paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, PAYMENT_BASE.sipEventService,  EVENT_SERVICE.sicIncludedEventServices,  EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaPostingDate));
			paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, PAYMENT_BASE.sipEventService, EVENT_SERVICE.siaCostD));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.siaCostD));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaCost));
			paths.Add(new Path(CONTRACT_PAYMENT.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaPostingDate));
			paths.Add(new Path(CONTRACT_PAYMENT.siaCashCost));
			payment.FetchAttributes.Add(paths);
			payment.Fetch(false);
		}
		/// <summary>
		/// Sets the header text and the limit box according to the payer kind, and selects the
		/// stored payment type in the combo.
		/// </summary>
		private void PrepareForm(){
						
			switch (payment.PhysicalContract.WhoIsPayer.Value)
			{
				case (int)WhoIsPayer.Physical:
					NameLabel.Text = "Оплата медицинских услуг физическим лицом";
					// Physical payers have no limit, so the limit box is hidden; the other payers
					// keep it visible.
					LimitgroupBox.Visible = false;
				   break;
				case (int)WhoIsPayer.Limit:
				   NameLabel.Text = "Оплата медицинских услуг из средств лимита";
				   // For a limit payer, the policy is taken from the contract and read as a
				   // DMS_POLICY.
				   currentpolicy=payment.PhysicalContract.Policy as DMS_POLICY;
				   Limitlabel.Text = string.Format("{0:C2}", currentpolicy.Limit.Value);
				   break;
				case (int)WhoIsPayer.Guarantee:
					// For a guarantee payer, the policy is instead looked up on the patient by the
					// contract date. RefreshNoDbcControls later replaces this limit text with the
					// contract limit.
					currentpolicy = payment.PhysicalContract.AmbulanceEvent.AmbulanceCard.Patient.GetPolicyDMS(payment.PhysicalContract.ContractDate.Date);
					Limitlabel.Text = string.Format("{0:C2}", currentpolicy.Limit.Value);
				    NameLabel.Text = "Оплата медицинских услуг по гарантийному письму";
				  break;
				case (int)WhoIsPayer.Company:
				    NameLabel.Text = "Оплата медицинских услуг за счет предприятия";
				   break;
			}
			// The stored payment type is used directly as the combo index, so the entry order in
			// InitializeComponent must follow those values.
			PayTypeBox.SelectedIndex=payment.PaymentType.Value;
			// Only cash and loyalty receipts may change their payment type; any other stored type
			// locks the combo.
			if(payment.PaymentType.Value!=(int)PaymentMode.Cash &&  payment.PaymentType.Value!=(int)PaymentMode.Loyality)
			{
				PayTypeBox.Enabled = false;
			}
				
		}
		/// <summary>
		/// Clearing firstRefresh after the base load lets ItemChecked react to the user from then
		/// on.
		/// </summary>
		protected override void LoadControlsData()
		{
			base.LoadControlsData();
			firstRefresh = false;
		}
		/// <summary>
		/// Collects, depth first, one payment base per service. Included services are visited
		/// before their parent. For each service that has bases, the last base after sorting by
		/// receipt payment number is added unless it is already in the list. A service without
		/// bases adds nothing itself. The sort reorders the service's own PaymentBases collection.
		/// </summary>
		private void  GetPaymentBases(EVENT_SERVICE service, List<PAYMENT_BASE> spayment)
		{
			foreach(EVENT_SERVICE eservice in service.IncludedEventServices){
				GetPaymentBases(eservice, spayment);
			}
			if (service.PaymentBases.Count > 0)
			{
				service.PaymentBases.Sort(new LexemList(new ILexem[]{new Path(PAYMENT_BASE.sipContractPayment, CONTRACT_PAYMENT.siaPaymentNumber)}));
				// Contains keeps a base from being listed twice when it is reached from more than
				// one service.
				if (!spayment.Contains((PAYMENT_BASE)service.PaymentBases[service.PaymentBases.Count - 1]))
				{
					spayment.Add((PAYMENT_BASE)service.PaymentBases[service.PaymentBases.Count - 1]);
				}
			}
		}

		/// <summary>
		/// Rebuilds the rows and the limit labels. It runs with internalRefresh set, so the picker
		/// and check handlers don't write back or mark the form dirty. Rows are first collected in
		/// a SortedList keyed by a DateTime and are added to the list only at the end, so they
		/// appear ordered by entry date.
		/// </summary>
		private void RefreshNoDbcControls()
		{
			internalRefresh = true;
			// The picker is set before the loop because AllowPartialPayMent compares price list
			// dates with the picker value.
			CreateDateTimePicker.Value = payment.CreateDate.Date;
			ServicePaymentlistView.Items.Clear();
			SortedList ht = new SortedList();
			// Row counter. Each row adds i minutes to its key date, so rows on the same day get
			// distinct keys in creation order: the first and second rows dated the same day get
			// keys at 00:01 and 00:02.
			int i = 0;
			List<PAYMENT_BASE> paymentbases = new List<PAYMENT_BASE>();
			foreach (EVENT_SERVICE service in payment.PhysicalContract.EventServices)
			{
				// Each top-level service is walked together with its included services, and all of
				// them collect into the same list.
				GetPaymentBases(service,paymentbases);
			}
			if (payment.PhysicalContract.WhoIsPayer.Value == (int)WhoIsPayer.Guarantee)
			{
				// For guarantee payers, the remaining amount is the contract limit minus the total
				// already paid on it: a limit of 10000 with 3500 paid shows 6500. A limit of zero
				// or less shows zero for both values.
				decimal totalCost = (decimal)(payment.PhysicalContract.GetAttribute(PHYSICAL_CONTRACT.siaTotalPaidCost));
				decimal limit =(decimal)(payment.PhysicalContract.GetAttribute(new Path(PHYSICAL_CONTRACT.siaContractLimit)));
				Limitlabel.Text = string.Format("{0:C2}", limit);

				if (limit > 0)
				{
					decimal limit1 = (decimal)(payment.PhysicalContract.GetAttribute(new Path(PHYSICAL_CONTRACT.siaContractLimit)));
					LimitRemainsLabel.Text = string.Format("{0:C2}", limit1 - totalCost);
				}
				else {
					LimitRemainsLabel.Text = string.Format("{0:C2}", 0);
					Limitlabel.Text = string.Format("{0:C2}", 0);
				}
								
			}
			else if (payment.PhysicalContract.WhoIsPayer.Value == (int)WhoIsPayer.Limit)
			{                
                    // For limit payers, the remaining amount is the policy's stored value, with no
                    // deduction for the rows ticked here.
                    LimitRemainsLabel.Text = string.Format("{0:C2}", (decimal)(currentpolicy.GetAttribute(new Path(DMS_POLICY.siaLimitRemains))));                
			}
			foreach (PAYMENT_BASE item in paymentbases)
			{
				// Only services with a positive cost or a positive total cost can produce a row.
				// The three branches below cover an unpaid base, a base with a negative cost and a
				// partly paid base; any other base yields no row.
				if (item.EventService.CostD.Value > 0 || (decimal)(item.EventService.GetAttribute(EVENT_SERVICE.siaServiceTotalCost)) > 0)
				{
					// A base with zero cost and no receipt has not been paid yet, so the base
					// itself becomes the row and is charged the service's full total cost.
					if (item.Cost.Value == 0 && item.ContractPayment == null)
					{
						item.FetchAttributes.Add(PAYMENT_BASE.siaCost);
						item.FetchAttributes.Add(PAYMENT_BASE.siaCount);
						item.FetchAttributes.Add(PAYMENT_BASE.sipMedicalService);
						item.Fetch(false);
						i++;
						StringBuilder str = new StringBuilder();
						str.Append(item.EventService.MedicalService.Name.Value);
						if (item.EventService.EntryToMedservices.Count > 0)
						{
							str.Append(".( Запись на: ");
							// The row text is the service name plus the first entry's date and
							// time or turn, or a marker when there is no entry.
							str.Append(item.EventService.EntryToMedservices[0].EntryDate.Date.ToShortDateString() + " " + item.EventService.EntryToMedservices[0].TimeOrTurn.Value);
							str.Append(")");
						}
						else
						{
							str.Append(".(Без записи)");
						}
						ListViewItem lvi = new ListViewItem(str.ToString());
						lvi.SubItems.Add(item.EventService.ServiceCount.Value.ToString());
						lvi.SubItems.Add(string.Format("{0:C2}", (decimal)item.EventService.GetAttribute(EVENT_SERVICE.siaServiceTotalCost)));
						// The Tag keeps the base and the amount that CanClose will write into its
						// Cost.
						lvi.Tag = new Element(item, (decimal)item.EventService.GetAttribute(EVENT_SERVICE.siaServiceTotalCost));
						lvi.SubItems.Add(string.Format("{0:C2}", (decimal)item.EventService.GetAttribute(EVENT_SERVICE.siaServiceTotalCost)));
						lvi.Checked = false;
						if (item.EventService.EntryToMedservices.Count > 0)
						{
							ht.Add(item.EventService.EntryToMedservices[0].EntryDate.Date.AddMinutes(i), lvi);
						}
						else
						{
							// Services without an entry are keyed on today's date from
							// LocalConfiguration, so they sort as that day.
							ht.Add(LocalConfiguration.GetDateTime().Date.AddMinutes(i), lvi);
						}
					}
					else if (item.Cost.Value < 0)
					{
						// A negative-cost base is not reused. Instead, a new base of the payer's
						// type is created in the payment's apartment for the same service and
						// count, and it is charged the full total cost.
						PAYMENT_BASE closepay=null;
						switch (payment.PhysicalContract.WhoIsPayer.Value)
						{
							case (int)WhoIsPayer.Physical:
								closepay = (payment.Apartment.GetInstance("AKUZ.PAYMENT_PHYSICAL", true) as PAYMENT_PHYSICAL);
								break;
							case (int)WhoIsPayer.Limit:   
								PAYMENT_LIMIT pl =(payment.Apartment.GetInstance("AKUZ.PAYMENT_LIMIT", true) as PAYMENT_LIMIT);
								// A limit payment is also registered among the policy's limit
								// payments.
								currentpolicy.PaymentLimits.Add(pl);
								 closepay = pl;
								break;
							case (int)WhoIsPayer.Guarantee:
								 // A guarantee payment is linked to the same guarantee letter as
								 // the listed base; the cast requires that base to be a
								 // PAYMENT_GUARANTEE.
								 PAYMENT_GUARANTEE pg = (payment.Apartment.GetInstance("AKUZ.PAYMENT_GUARANTEE", true) as PAYMENT_GUARANTEE);
								 ((PAYMENT_GUARANTEE)item).GuaranteePayLetter.GuaranteeLinkMedservices.Add(pg);
								 closepay = pg;
								break;
							case (int)WhoIsPayer.Company:
								closepay= (payment.Apartment.GetInstance("AKUZ.PAYMENT_COMPANY", true) as PAYMENT_COMPANY);
								
								break;
						}
						closepay.Count.Value = item.EventService.ServiceCount.Value;
						// The new base is added to the service's bases before the reads of
						// closepay.EventService below.
						item.EventService.PaymentBases.Add(closepay);
						closepay.MedicalService = item.EventService.MedicalService;

						i++;
						StringBuilder str = new StringBuilder();
						str.Append(item.EventService.MedicalService.Name.Value);
						if (item.EventService.EntryToMedservices.Count > 0)
						{
							str.Append(".( Запись на: ");
							str.Append(item.EventService.EntryToMedservices[0].EntryDate.Date.ToShortDateString() + " " + item.EventService.EntryToMedservices[0].TimeOrTurn.Value);
							str.Append(")");
						}
						else
						{
							str.Append(".(Без записи)");
						}
						ListViewItem lvi = new ListViewItem(str.ToString());
						lvi.SubItems.Add(closepay.EventService.ServiceCount.Value.ToString());
						lvi.SubItems.Add(string.Format("{0:C2}", (decimal)closepay.EventService.GetAttribute(EVENT_SERVICE.siaServiceTotalCost)));
						lvi.Tag = new Element(closepay, (decimal)closepay.EventService.GetAttribute(EVENT_SERVICE.siaServiceTotalCost));
						
						lvi.Checked = false;
						if (item.EventService.EntryToMedservices.Count > 0)
						{
							ht.Add(closepay.EventService.EntryToMedservices[0].EntryDate.Date.AddMinutes(i), lvi);
						}
						else
						{
							ht.Add(LocalConfiguration.GetDateTime().Date.AddMinutes(i), lvi);
						}
					}
					else if (item.Cost.Value > 0 && AllowPartialPayMent(item) &&
						item.Cost.Value + item.PreviusSummaryCost.Value < (decimal)item.EventService.GetAttribute(EVENT_SERVICE.siaServiceTotalCost))
					{
						// Handles a partly paid base whose price list entry allows instalments and
						// whose paid amount is still below the total. A new base carries the
						// amount paid so far and is charged only the remainder.
						PAYMENT_BASE closepay = null;
						switch (payment.PhysicalContract.WhoIsPayer.Value)
						{
							case (int)WhoIsPayer.Physical:
								closepay = (payment.Apartment.GetInstance("AKUZ.PAYMENT_PHYSICAL",true) as PAYMENT_PHYSICAL);
								break;
							case (int)WhoIsPayer.Limit:								
								PAYMENT_LIMIT pl=(payment.Apartment.GetInstance("AKUZ.PAYMENT_LIMIT", true) as PAYMENT_LIMIT);
								currentpolicy.PaymentLimits.Add(pl);
								closepay = pl;
								break;
							case (int)WhoIsPayer.Guarantee:
								PAYMENT_GUARANTEE pg = (payment.Apartment.GetInstance("AKUZ.PAYMENT_GUARANTEE", true) as PAYMENT_GUARANTEE);
								((PAYMENT_GUARANTEE)item).GuaranteePayLetter.GuaranteeLinkMedservices.Add(pg);
								closepay = pg;
								break;
							case (int)WhoIsPayer.Company:
								closepay = (payment.Apartment.GetInstance("AKUZ.PAYMENT_COMPANY", true) as PAYMENT_COMPANY);
								break;
						}
						closepay.Count.Value = item.EventService.ServiceCount.Value;
						// The amount paid so far on this service is this base's cost plus what was
						// paid before it.
						closepay.PreviusSummaryCost.Value = item.Cost.Value + item.PreviusSummaryCost.Value;
						item.EventService.PaymentBases.Add(closepay);
						closepay.MedicalService = item.EventService.MedicalService;
						// The remainder to charge: a total of 5000, with earlier payments of 1000
						// and this base at 1500, gives 2500 paid and a remainder of 2500.
						decimal modcost = ((decimal)closepay.EventService.GetAttribute(EVENT_SERVICE.siaServiceTotalCost)- closepay.PreviusSummaryCost.Value);
						i++;
						StringBuilder str = new StringBuilder();
						str.Append(item.EventService.MedicalService.Name.Value);
						if (item.EventService.EntryToMedservices.Count > 0)
						{
							str.Append(".( Запись на: ");
							str.Append(item.EventService.EntryToMedservices[0].EntryDate.Date.ToShortDateString() + " " + item.EventService.EntryToMedservices[0].TimeOrTurn.Value);
							str.Append(")");
						}
						else
						{
							str.Append(".(Без записи)");
						}
						ListViewItem lvi = new ListViewItem(str.ToString());
						lvi.SubItems.Add(closepay.EventService.ServiceCount.Value.ToString());
						lvi.SubItems.Add(string.Format("{0:C2}", modcost));
						lvi.Tag = new Element(closepay, modcost);
						lvi.Checked = false;
						if (item.EventService.EntryToMedservices.Count > 0)
						{
							ht.Add(closepay.EventService.EntryToMedservices[0].EntryDate.Date.AddMinutes(i), lvi);
						}
						else
						{
							ht.Add(LocalConfiguration.GetDateTime().Date.AddMinutes(i), lvi);
						}
					}
				}
			}
			// SortedList enumerates in key order, so rows appear by date and then by creation
			// order.
			foreach (DictionaryEntry item in ht)
			{
				ServicePaymentlistView.Items.Add((ListViewItem)item.Value);                
			}
			// RefreshLimits sets the total label and its Tag. Every row starts unticked, so the
			// total is zero here.
			RefreshLimits();
			internalRefresh = false;
		}
		/// <summary>
		/// Returns true if any price list entry of the service's medical service matches on three
		/// points: it has the contract's cost category, its validity range (date parts only)
		/// contains the picker date, and it allows instalments. Otherwise it returns false,
		/// including when the list is empty. The sort reorders the service's own price list
		/// collection.
		/// </summary>
		private bool AllowPartialPayMent(PAYMENT_BASE paybase){
			PriteTra.Common.Collections.ChildList pscosts = paybase.EventService.MedicalService.PaidServiceCosts;
			LexemList sortinglist = new LexemList();
			sortinglist.Add(new Path(PAID_SERVICE_COST.siaDate));
			pscosts.Sort(sortinglist);			
			for (int i = 0; i < paybase.EventService.MedicalService.PaidServiceCosts.Count; i++)
			{
				if (BaseObject.Equals(((PAID_SERVICE_COST)paybase.EventService.MedicalService.PaidServiceCosts[i]).CostCategory, payment.PhysicalContract.CostCategory))
				{
					if (((PAID_SERVICE_COST)paybase.EventService.MedicalService.PaidServiceCosts[i]).Date.Value.Date <= CreateDateTimePicker.Value.Date)
					{
						if (((PAID_SERVICE_COST)paybase.EventService.MedicalService.PaidServiceCosts[i]).DateEnd.Value.Date >= CreateDateTimePicker.Value.Date)
						{
							if (((PAID_SERVICE_COST)paybase.EventService.MedicalService.PaidServiceCosts[i]).AllowInstallmentPlan.Value)
							{
								return true;
							}
						}						                        
					}                    
				}
			}
			return false;
		}
		/// <summary>
		/// Finds the patient's loyalty card for LocalConfiguration.LpuMain or offers to create one,
		/// and returns null if none exists and the user cancels. A new card is created in the
		/// contract's apartment with the patient, LpuMain and today's date. A found card is loaded
		/// again by its ID in the contract's apartment rather than returned from the query result.
		/// </summary>
		private LOYALITY_CARD CheckLoyalityCard(PHYSICAL_CONTRACT contract) {
				
			Query q = new Query("AKUZ.LOYALITY_CARD");
			Criteria crit = new Criteria();
			crit.Add(new Criterion(new Path(LOYALITY_CARD.sipPatient, PATIENT.siaPatientID),
				new ConstOperand(contract.AmbulanceEvent.AmbulanceCard.Patient.PatientID.Value)));
			crit.Add(new Criterion(LOYALITY_CARD.sipDirectLpu,new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
			q.Condition = crit;
			// One card is enough, so the query stops at the first match.
			q.Top = 1;
			QueryResult qr = q.Run();
			if (qr.Count == 0)
			{
				if (MessageBox.Show("Создать карту лояльности?", "Кассовые операции", MessageBoxButtons.OKCancel) == DialogResult.OK)
				{
					LOYALITY_CARD loyalitycard = contract.Apartment.GetInstance("AKUZ.LOYALITY_CARD",true) as LOYALITY_CARD; 
					contract.AmbulanceEvent = contract.AmbulanceEvent;
					loyalitycard.Patient = contract.AmbulanceEvent.AmbulanceCard.Patient;
					loyalitycard.DirectLpu = LocalConfiguration.LpuMain;
					loyalitycard.CreateDate.Value = LocalConfiguration.GetDateTime().Date;
					return loyalitycard;
				}
				else {
					return null;
				}		
			}
			else {
				Guid loyalitycardid = ((LOYALITY_CARD)qr[0]).LoyalityCardID.Value;
				return contract.Apartment.GetInstance("AKUZ.LOYALITY_CARD", loyalitycardid) as LOYALITY_CARD;
			}			
		}

		/// <summary>
		/// Validates and commits the ticked rows when the form closes with its data kept. With
		/// discardData true, everything is skipped and the call goes straight to the base class.
		/// The checks run in order (policy limit, loyalty points, then the guarantee letter of each
		/// row), and any failure shows a message and returns false.
		/// </summary>
		public override bool CanClose(bool discardData)
		{
			bool noclose = discardData;
			if (!noclose)
			{
				decimal cost = 0;
				int i = 0;
				if (payment.PhysicalContract.WhoIsPayer.Value == (int)WhoIsPayer.Limit)
				{
					// Refuses when the ticked total in CostContractLabel.Tag exceeds the policy's
					// remaining limit: 2000 left with 2500 ticked gives -500.
					if ((decimal)(currentpolicy.GetAttribute(new Path(DMS_POLICY.siaLimitRemains))) -(decimal)CostContractLabel.Tag<0)
					{
						MessageBox.Show("Превышен лимит оплаты.");
						return false;
					}
				}
				// Points are checked only for a new receipt paid with loyalty points, and only
				// when the module's loyalty system is on.
				if (payment.IsNew && payment.PaymentType.Value == (int)PaymentMode.Loyality && PaidServicesClientModule.UseLoyalitySistem)
				{
					LOYALITY_CARD loyalitycard = CheckLoyalityCard(payment.PhysicalContract);
					if (loyalitycard != null)
					{
						loyalitycard.FetchAttributes.Add(LOYALITY_CARD.siaBallSumma);
						loyalitycard.Fetch(false);
						decimal bcost = 0;
						foreach (ListViewItem lvi in ServicePaymentlistView.Items)
						{
							PAYMENT_BASE paybase = ((Element)lvi.Tag).pgeneral;
							decimal costm = ((Element)lvi.Tag).cost;
							if (lvi.Checked)
							{
								bcost = bcost + costm;
							}
						}
						// The card's point sum is read as an int and must cover the ticked total:
						// 1200 points against 1500 ticked is refused.
						if (((int)loyalitycard.GetAttribute(LOYALITY_CARD.siaBallSumma))- bcost<0)
						{
							MessageBox.Show("Накопленных баллов не хватает для оплаты выбранных услуг");
							return false;
						}
					}
					else {
						MessageBox.Show("Отсутствует прикрепленная карта лояльности.Нельзя использовать данный вид оплаты");
						return false;
					}
				}
				payment.ContractType.Value = (int)ContractType.FREEPAY;
				foreach (ListViewItem lvi in ServicePaymentlistView.Items)
				{
					PAYMENT_BASE paybase = ((Element)lvi.Tag).pgeneral;
					decimal costm = ((Element)lvi.Tag).cost;
					if (lvi.Checked)
					{
						// For a guarantee payer, each ticked base must be a guarantee payment
						// linked to a letter.
						if (payment.PhysicalContract.WhoIsPayer.Value == (int)WhoIsPayer.Guarantee && ((PAYMENT_GUARANTEE)paybase).GuaranteePayLetter == null)
						{
							MessageBox.Show("Найдены услуги отсутствующие в гарантийном письме", "Ошибка");
							return false;
						}
						payment.PaymentBases.Add(paybase);
						// The base's cost becomes the Element amount: the full total or, for a
						// partly paid service, only the remainder.
						paybase.Cost.Value = costm;
						cost = cost + paybase.Cost.Value;
						paybase.Users = LocalConfiguration.CurrentUser;
						paybase.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
						i++;
					}
				}
				// With nothing ticked, the receipt is dropped and the close is passed on as a
				// discard.
				if (i == 0)
				{
					noclose = true;
					payment = null;
				}
				else
				{
					// The number comes from a generator keyed by the receipt type and by a key
					// built from the LpuMain code.
					payment.PaymentNumber.Value = GEN_NUMBERS.GenerateNumber("AKUZ.CONTRACT_PAYMENT", "PayMent_" + LocalConfiguration.LpuMain.LpuCode.Value);
					payment.Cost.Value = cost;
					decimal cashcost;
					if (payment.PaymentType.Value == (int)PaymentMode.CashAndElectronic)
					{
						// The cash share is kept only when it parses and lies strictly between
						// zero and the total. For a 3000 total, 1000 is stored, while 0 or 3000
						// leaves CashCost unchanged.
						if (decimal.TryParse(CashCostNumBox.Text, out cashcost) && cashcost > 0 && cashcost < cost)
						{
							payment.CashCost.Value = System.Convert.ToDecimal(cashcost);
						}
					}
				}
			}
			return base.CanClose(noclose);
		}

		/// <summary>
		/// User edits of the date go to the receipt and mark the form dirty; the rows are not
		/// rebuilt here. The assignment in RefreshNoDbcControls is skipped through internalRefresh.
		/// </summary>
		private void CreateDateTimePicker_ValueChanged(object sender, EventArgs e)
		{
			if (!internalRefresh)
			{
				payment.CreateDate.Value = CreateDateTimePicker.Value;
				SetDirty();
			}
		}

		/// <summary>
		/// Ticks every row with the handlers silenced by internalRefresh, so it makes the amounts
		/// positive itself and then recalculates the total once.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{                         
			internalRefresh = true;
			foreach (ListViewItem lvi in ServicePaymentlistView.Items)
			{
				lvi.Checked = true;

				Element elem = (Element)lvi.Tag;
				elem.cost = Math.Abs(elem.cost);
			}
			SetDirty();
			RefreshLimits();
			internalRefresh = false;
		}
		/// <summary>
		/// Sums the Element amounts of the ticked rows into the total label and its Tag. For limit
		/// payers it also reloads the remaining-limit text from the policy.
		/// </summary>
		private void RefreshLimits()
		{            
			CostContractLabel.Text   = string.Format("{0:C2}", 0);
			decimal costservise=0;
			foreach (ListViewItem lvi in ServicePaymentlistView.Items)
			{
				Element elem =  (Element)lvi.Tag;
				if (lvi.Checked)
				{
					costservise += elem.cost;
				}
			}
			CostContractLabel.Text = string.Format("{0:C2}", costservise);
			if (currentpolicy != null && payment.PhysicalContract.WhoIsPayer.Value == (int)WhoIsPayer.Limit)
			{
					LimitRemainsLabel.Text = string.Format("{0:C2}", (decimal)(currentpolicy.GetAttribute(new Path(DMS_POLICY.siaLimitRemains))));				
			}
			CostContractLabel.Tag = costservise;
		}
		/// <summary>
		/// Runs after a tick changes, but only once loading is done and outside internalRefresh. It
		/// walks all rows, making ticked amounts positive and unticked positive amounts negative. A
		/// service that already has a result can't be unticked: a message is shown and the row is
		/// ticked again.
		/// </summary>
		private void ServicePaymentlistView_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			if (firstRefresh) { return; }
			if (!internalRefresh)
			{
				decimal cost = 0;
				foreach (ListViewItem lvi in ServicePaymentlistView.Items)
				{
					Element elem = (Element)lvi.Tag;
					
					PAYMENT_BASE paybase = elem.pgeneral;
					if (lvi.Checked)
					{						
						// This sum uses each service's full total. RefreshLimits at the end
						// overwrites the label and the Tag with the sum of the Element amounts
						// instead.
						cost += (decimal)(paybase.EventService.GetAttribute(EVENT_SERVICE.siaServiceTotalCost));
						elem.cost = Math.Abs(elem.cost);
					}
					else
					{                        
						if (paybase.EventService.EventServiceResult != null)
						{
							MessageBox.Show("Нельзя отменять оплату оказанной услуге");
							lvi.Checked = true;
						}
						else if (elem.cost > 0)
						{
							// Negating marks the amount as deselected: 1500 becomes -1500 and
							// returns to 1500 when ticked again.
							elem.cost = 0 - elem.cost;
						}
					}
				}
				CostContractLabel.Text = string.Format("{0:C2}", cost);
				CostContractLabel.Tag = cost;
				SetDirty();
				RefreshLimits();
			}
		}

		/// <summary>
		/// Stores the chosen payment type and enables the cash box only for the mixed entry. The
		/// mixed entry is stored as twice its index, while the other entries are stored as their
		/// index. PrepareForm sets the index without internalRefresh, so a change made there also
		/// passes through here.
		/// </summary>
		private void PayTypeBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (internalRefresh || PayTypeBox.SelectedIndex==-1)
			{
				return;
			}
			if (PayTypeBox.SelectedIndex == (int)PeriodicType.MIXED)
			{
				CashCostNumBox.Enabled = true;
			}
			else {
				CashCostNumBox.Enabled = false;
			}
			payment.PaymentType.Value = PayTypeBox.SelectedIndex == (int)PeriodicType.MIXED ? PayTypeBox.SelectedIndex * 2 : PayTypeBox.SelectedIndex;
			this.Refresh();
			SetDirty();
		}

		/// <summary>
		/// Runs before a tick changes. The user can't toggle a row whose service has a base
		/// service: its new state is reset to the current one. Toggling any other row applies the
		/// same state to every row whose service's base service is this row's service.
		/// internalRefresh is set during those changes, so both check handlers skip them.
		/// </summary>
		private void ServicePaymentlistView_ItemCheck(object sender, ItemCheckEventArgs e)
		{			
			if (!internalRefresh)
			{                
				Element elem = ServicePaymentlistView.Items[e.Index].Tag as Element;
				if (elem.pgeneral.EventService.BaseEventService != null)
				{
					e.NewValue = e.CurrentValue;
				}
				else {					
					foreach (ListViewItem item in ServicePaymentlistView.Items)
					{						
						if (BaseObject.Equals(((Element)item.Tag).pgeneral.EventService.BaseEventService, elem.pgeneral.EventService))
						{
							internalRefresh = true;
							// The temporary item only carries the new tick state to copy.
							ListViewItem es=new ListViewItem();
							if (e.NewValue == CheckState.Checked)
							{								
							   es.Checked = true;								
							}
							else {								
								 es.Checked = false;
							}
							item.Checked = es.Checked;
							internalRefresh = false; 
						}						
					}
				
				}				
			}
		}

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
		/// Designer layout. The order of the PayTypeBox entries defines the index that PrepareForm
		/// and PayTypeBox_SelectedIndexChanged use as the stored payment type.
		/// </summary>
		private void InitializeComponent()
		{
			this.label2 = new System.Windows.Forms.Label();
			this.CostContractLabel = new System.Windows.Forms.Label();
			this.ServicePaymentlistView = new PriteTra.Controls.SimpleControls.SmartListView();
			this.Наименование = new System.Windows.Forms.ColumnHeader();
			this.Количество = new System.Windows.Forms.ColumnHeader();
			this.Стоимость = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			this.CreateDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.NameLabel = new System.Windows.Forms.Label();
			this.LimitRemainsLabel = new System.Windows.Forms.Label();
			this.Limitlabel = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.LimitgroupBox = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.PayTypeBox = new System.Windows.Forms.ComboBox();
			this.CashCost = new System.Windows.Forms.Label();
			this.CashCostNumBox = new System.Windows.Forms.TextBox();
			this.LimitgroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 401);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(108, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Всего по квитанции";
			// 
			// CostContractLabel
			// 
			this.CostContractLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CostContractLabel.AutoSize = true;
			this.CostContractLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.CostContractLabel.Location = new System.Drawing.Point(117, 401);
			this.CostContractLabel.Name = "CostContractLabel";
			this.CostContractLabel.Size = new System.Drawing.Size(41, 13);
			this.CostContractLabel.TabIndex = 6;
			this.CostContractLabel.Text = "label4";
			// 
			// ServicePaymentlistView
			// 
			this.ServicePaymentlistView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ServicePaymentlistView.CheckBoxes = true;
			this.ServicePaymentlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.Наименование,
			this.Количество,
			this.Стоимость});
			this.ServicePaymentlistView.FullRowSelect = true;
			this.ServicePaymentlistView.GridLines = true;
			this.ServicePaymentlistView.HeaderImages = null;
			this.ServicePaymentlistView.HideSelection = false;
			this.ServicePaymentlistView.Location = new System.Drawing.Point(8, 93);
			this.ServicePaymentlistView.MultiSelect = false;
			this.ServicePaymentlistView.Name = "ServicePaymentlistView";
			this.ServicePaymentlistView.ShowItemToolTips = true;
			this.ServicePaymentlistView.Size = new System.Drawing.Size(619, 298);
			this.ServicePaymentlistView.TabIndex = 5;
			this.ServicePaymentlistView.UseCompatibleStateImageBehavior = false;
			this.ServicePaymentlistView.View = System.Windows.Forms.View.Details;
			this.ServicePaymentlistView.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ServicePaymentlistView_ItemCheck);
			this.ServicePaymentlistView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.ServicePaymentlistView_ItemChecked);
			// 
			// Наименование
			// 
			this.Наименование.Text = "Наименование";
			this.Наименование.Width = 359;
			// 
			// Количество
			// 
			this.Количество.Text = "Количество";
			this.Количество.Width = 98;
			// 
			// Стоимость
			// 
			this.Стоимость.Text = "Стоимость";
			this.Стоимость.Width = 158;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 70);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(140, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "Дата создания квитанции";
			// 
			// CreateDateTimePicker
			// 
			this.CreateDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CreateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.CreateDateTimePicker.Location = new System.Drawing.Point(152, 67);
			this.CreateDateTimePicker.Name = "CreateDateTimePicker";
			this.CreateDateTimePicker.Size = new System.Drawing.Size(140, 20);
			this.CreateDateTimePicker.TabIndex = 2;
			this.CreateDateTimePicker.ValueChanged += new System.EventHandler(this.CreateDateTimePicker_ValueChanged);
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(513, 70);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(114, 13);
			this.linkLabel1.TabIndex = 4;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Добавить все услуги";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.NameLabel.Location = new System.Drawing.Point(6, 9);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(286, 13);
			this.NameLabel.TabIndex = 0;
			this.NameLabel.Text = "Оплата медицинских услуг физическим лицом";
			// 
			// LimitRemainsLabel
			// 
			this.LimitRemainsLabel.AutoSize = true;
			this.LimitRemainsLabel.Location = new System.Drawing.Point(122, 37);
			this.LimitRemainsLabel.Name = "LimitRemainsLabel";
			this.LimitRemainsLabel.Size = new System.Drawing.Size(22, 13);
			this.LimitRemainsLabel.TabIndex = 13;
			this.LimitRemainsLabel.Text = "0 р";
			// 
			// Limitlabel
			// 
			this.Limitlabel.AutoSize = true;
			this.Limitlabel.Location = new System.Drawing.Point(122, 16);
			this.Limitlabel.Name = "Limitlabel";
			this.Limitlabel.Size = new System.Drawing.Size(22, 13);
			this.Limitlabel.TabIndex = 14;
			this.Limitlabel.Text = "0 р";
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 37);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(93, 13);
			this.label5.TabIndex = 11;
			this.label5.Text = "Остаток средств";
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 16);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(106, 13);
			this.label4.TabIndex = 12;
			this.label4.Text = "Выделенный лимит";
			// 
			// LimitgroupBox
			// 
			this.LimitgroupBox.Controls.Add(this.label4);
			this.LimitgroupBox.Controls.Add(this.LimitRemainsLabel);
			this.LimitgroupBox.Controls.Add(this.label5);
			this.LimitgroupBox.Controls.Add(this.Limitlabel);
			this.LimitgroupBox.Location = new System.Drawing.Point(427, 3);
			this.LimitgroupBox.Name = "LimitgroupBox";
			this.LimitgroupBox.Size = new System.Drawing.Size(200, 59);
			this.LimitgroupBox.TabIndex = 1;
			this.LimitgroupBox.TabStop = false;
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(320, 402);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(69, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "Вид оплаты:";
			// 
			// PayTypeBox
			// 
			this.PayTypeBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.PayTypeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PayTypeBox.FormattingEnabled = true;
			this.PayTypeBox.Items.AddRange(new object[] {
			"Оплата наличными",
			"Оплата банковской картой",
			"Оплата по договору",
			"Оплата бонусными баллами",
			"Смешанная оплата"});
			this.PayTypeBox.Location = new System.Drawing.Point(395, 398);
			this.PayTypeBox.Name = "PayTypeBox";
			this.PayTypeBox.Size = new System.Drawing.Size(231, 21);
			this.PayTypeBox.TabIndex = 9;
			this.PayTypeBox.SelectedIndexChanged += new System.EventHandler(this.PayTypeBox_SelectedIndexChanged);
			// 
			// CashCost
			// 
			this.CashCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.CashCost.AutoSize = true;
			this.CashCost.Location = new System.Drawing.Point(320, 430);
			this.CashCost.Name = "CashCost";
			this.CashCost.Size = new System.Drawing.Size(110, 13);
			this.CashCost.TabIndex = 10;
			this.CashCost.Text = "Внесено наличными";
			// 
			// CashCostNumBox
			// 
			this.CashCostNumBox.Location = new System.Drawing.Point(436, 425);
			this.CashCostNumBox.Name = "CashCostNumBox";
			this.CashCostNumBox.Size = new System.Drawing.Size(100, 20);
			this.CashCostNumBox.TabIndex = 12;
			// 
			// PaymentGeneralForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CashCostNumBox);
			this.Controls.Add(this.CashCost);
			this.Controls.Add(this.PayTypeBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.LimitgroupBox);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.CreateDateTimePicker);
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ServicePaymentlistView);
			this.Controls.Add(this.CostContractLabel);
			this.Controls.Add(this.label2);
			this.MaximumSize = new System.Drawing.Size(630, 450);
			this.MinimumSize = new System.Drawing.Size(630, 450);
			this.Name = "PaymentGeneralForm";
			this.Size = new System.Drawing.Size(630, 450);
			this.LimitgroupBox.ResumeLayout(false);
			this.LimitgroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

	}
}
